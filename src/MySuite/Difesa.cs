/*
 * Edits single records of the shared Variabili.dati list, each a string of ';'-separated fields
 * handled as a char list with fixed positions. Each method takes the record's index and its char
 * list, changes the list in place, then joins it back into dati at that index. AggiungiDifesa is
 * the only one that adds a record: it builds one from the current record and inserts it right
 * after.
 */
using System.Collections.Generic;
using System.Linq;
using VariabiliGlobali;

namespace MySuite
{
    public static class Difesa
    {
        public static void TutteAlte(int numLinea, List<char> linea)
        {
            if (linea[4] != 'H')
            {
                linea[4] = 'H';
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }
        public static void PulisceDifese(int numLinea, List<char> linea)
        {
            // Deletes characters from position 6 up to, but not including, the next ';'. If there
            // is no ';' from position 6 on, RemoveAt eventually runs past the end and throws.
            while (linea[6] != ';')
            {
                linea.RemoveAt(6);
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }
        public static void AggiungiDifesa(int numLinea, List<char> linea)
        {
            string segno = "";
            string squadra = "";
            if (linea[5] == '!')
            {
                segno = "!";
            }
            else
            {
                segno = "#";
            }
            // A 'A' at position 3 gives the new record to the other side: '*' becomes "a", and
            // anything else becomes "*".
            if (linea[3] == 'A')
            {
                if (linea[0] == '*')
                {
                    squadra = "a";
                }
                else
                {
                    squadra = "*";
                }
            }
            else
            {
                // Otherwise position 5 decides. ',' leaves squadra empty, '!' flips the side as
                // above, and '+' and '-' keep position 0, with '-' also making segno "-". Any
                // other value leaves squadra empty.
                switch (linea[5])
                {
                    case ',':
                        break;
                    case '!':
                        if (linea[0] == '*')
                        {
                            squadra = "a";
                        }
                        else
                        {
                            squadra = "*";
                        }
                        break;
                    case '-':
                        squadra = linea[0].ToString();
                        segno = "-";
                        break;

                    case '+':
                        squadra = linea[0].ToString();
                        break;
                    default:
                        break;
                }
            }
            // Keeps the first seven ';' fields fixed and copies the nineteen fields after them;
            // the source must contain at least 26 ';' or indexing runs past the end.
            string inizioLinea = squadra + "$$DH" + segno + ";;;;;;;";
            string fineLinea = "";
            int contatore = 0;
            int k = 0;
            while (contatore < 7)
            {
                if (linea[k] == ';')
                    contatore++;
                k++;
            }
            contatore = 0;
            while (contatore < 19)
            {
                fineLinea += linea[k];
                if (linea[k] == ';')
                    contatore++;
                k++;
            }
            string output = inizioLinea + fineLinea;
            // Inserting shifts every later record in dati down one index.
            Variabili.dati.Insert((numLinea + 1), output);
            List<char> nextline = Variabili.dati[numLinea + 1].ToString().ToList<char>();
            MyFunction.Normalizza(numLinea + 1, nextline);
            // Variabili.rigaAggiunta is only set here, after a line has been inserted.
            Variabili.rigaAggiunta = true;
        }

        public static void SistemaTempoMuriDifesa(int numLinea, List<char> linea, List<char> lineaprec)
        {
            int tempolinea = MyFunction.TrovaTempo(linea, numLinea);
            int tempolineaprec = MyFunction.TrovaTempo(lineaprec, numLinea - 1);
            // TrovaTempo gives 0 for an empty time field, so a previous record without a time
            // never overwrites this one.
            if (tempolinea != tempolineaprec && tempolineaprec != 0)
            {
                MyFunction.SostituisciTempo(tempolineaprec, linea);
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }
    }
}
