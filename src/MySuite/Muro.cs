/*
 * Checks and repairs wall records in Variabili.dati. VerificaLinea uses MyFunction.Linea to
 * classify the record and, for type 2, puts 'E' at position 11, counting each change in
 * Variabili.c_errori. SistemaTipo takes position 4 from the previous record, and PulisciMuro
 * clears position 6 up to the next ';'.
 */
namespace MySuite
{
    using System.Collections.Generic;
    using System.Linq;

    using VariabiliGlobali;
    class Muro
    {
        public static void VerificaLinea(int numLinea, List<char> linea)
        {
            int tipomuro = MyFunction.Linea(linea, numLinea);
            if (tipomuro == 2)
            {
                // After this replacement position 11 holds 'E', so the branch below cannot also
                // run on the same call.
                if (linea[11] == '~')
                {
                    linea.RemoveAt(11);
                    linea.Insert(11, 'E');
                    Variabili.c_errori++;
                    Variabili.dati[numLinea] = string.Join("", linea.ToArray());
                }

                // An empty field at position 11 gets "~~~~~E" inserted before the record's first
                // ';', which shifts the rest of the record right.
                if (linea[11] == ';')
                {
                    int u = 0;
                    while (linea[u] != ';')
                    {
                        u++;
                    }
                    linea.InsertRange(u, "~~~~~E");
                    Variabili.c_errori++;
                    Variabili.dati[numLinea] = string.Join("", linea.ToArray());
                }
            }
        }

        public static void SistemaTipo(int numLinea, List<char> linea, List<char> lineaprec)
        {
            // Only a previous record with 'A' at position 3 passes its type character along;
            // anything else resets this one to 'H'.
            if (lineaprec[3] == 'A')
            {
                if (linea[4] != lineaprec[4])
                    linea[4] = lineaprec[4];
            }
            else
            {
                linea[4] = 'H';
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }
        public static void PulisciMuro(int numLinea, List<char> linea)
        {
            while (linea[6] != ';')
            {
                linea.RemoveAt(6);
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }
    }
}
