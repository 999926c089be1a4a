/*
 * Repairs one free-ball record of Variabili.dati in place: it clears position 6 up to the next
 * ';', forces type 'H' and places its time relative to the records around it, each time writing
 * the list back at the same index.
 */
namespace MySuite
{
    using System.Collections.Generic;
    using System.Linq;

    using VariabiliGlobali;

    class FreeBall
    {


        public static void PulisceFreeBall(int numLinea, List<char> linea)
        {
            while (linea[6] != ';')
            {
                linea.RemoveAt(6);
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }

        public static void TutteAlte(int numLinea, List<char> linea)
        {
            if (linea[4] != 'H')
            {
                linea[4] = 'H';
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }



        public static void TempoFreeball(int numLinea, List<char> linea, List<char> lineasuc, List<char> lineaprec)
        {
            int tempolinea = MyFunction.TrovaTempo(linea, numLinea);
            int tempolineasuc = MyFunction.TrovaTempo(lineasuc, numLinea + 1);
            int tempolineaprec = MyFunction.TrovaTempo(lineaprec, numLinea - 1);
            // The target is two units before the next record's time, but not below the previous
            // time. With next 20, this 15 and previous 10, the line becomes 18. A next time of 0
            // (an empty field) leaves the line untouched.
            if ((tempolinea != tempolineasuc - 2 || tempolinea < tempolineaprec) && tempolineasuc != 0)
            {
                if (tempolineasuc - 2 > tempolineaprec)
                {
                    MyFunction.SostituisciTempo(tempolineasuc - 2, linea);
                }
                else
                {
                    MyFunction.SostituisciTempo(tempolineaprec, linea);
                }
            }

            Variabili.dati[numLinea] = string.Join("", linea.ToArray());

        }
    }
}
