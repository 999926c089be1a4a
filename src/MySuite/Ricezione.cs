/*
 * Repairs reception records of Variabili.dati. It clears position 14 up to the next ';', checks
 * position 12 against LATORICE, fills a missing digit at position 13 from position 10 and the
 * lineup roles, copies the previous record's time, and makes the previous 'S' record's sign agree
 * with this one's. Each method edits a char list in place and joins it back into dati;
 * CongruenzaBatRic writes only the previous record.
 */
namespace MySuite
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using VariabiliGlobali;

    class Ricezione
    {
        public static void PulisceRicezione(int numLinea, List<char> linea)
        {
            while (linea[14] != ';')
            {
                linea.RemoveAt(14);
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }
        public static void SistemaCaratteriSpecial(int numLinea, List<char> linea, List<FinestraPrincipale.RUOLI> formazione)
        {
            int numRuolo = 0;

            // A position-12 character outside Variabili.LATORICE is replaced by 'M'.
            if (!Variabili.LATORICE.Contains<char>(linea[12]))
            {
                linea.RemoveAt(12);
                linea.Insert(12, 'M');
            }

            int count = 0;

            if (formazione.Count > 0)
            {
                // Only the first five lineup entries are searched, by string equality with
                // positions 1-2 as written, so "07" must match exactly. With no match numRuolo
                // stays 0.
                while (count < 5 && count < formazione.Count)
                {
                    if (formazione[count].numero == (linea[1].ToString() + linea[2].ToString()))
                    {
                        numRuolo = formazione[count].ruolo;
                        break;
                    }
                    count++;
                }
            }

            if (numRuolo != 5 && numRuolo != 4)
            {
                // char.GetNumericValue gives -1 for letters and ';', so anything but a digit from
                // 1 to 9 at position 13 gets rewritten.
                if ((char.GetNumericValue(linea[13]) < 1) || (char.GetNumericValue(linea[1]) > 9))
                {
                    linea.RemoveAt(13);
                    // Position 10 chooses the digit, and a 'Q' at position 4 or Variabili.flag2
                    // picks the higher one: '3' gives 4 instead of 2. Any other character at
                    // position 10 leaves position 13 removed with nothing inserted, so the record
                    // is one character shorter.
                    switch (linea[10])
                    {
                        case '1':
                        case '2':
                        case '9':
                            if (linea[4] == 'Q' || Variabili.flag2)
                                linea.Insert(13, '5');
                            else
                                linea.Insert(13, '2');
                            break;
                        case '3':
                        case '6':
                        case '8':
                            if (linea[4] == 'Q' || Variabili.flag2)
                                linea.Insert(13, '4');
                            else
                                linea.Insert(13, '2');
                            break;
                        case '4':
                        case '5':
                        case '7':
                            if (linea[4] == 'Q' || Variabili.flag2)
                                linea.Insert(13, '3');
                            else
                                linea.Insert(13, '1');
                            break;
                    }
                }
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }

        public static void SistemaTempoRice(int numLinea, List<char> linea, List<char> lineaprec)
        {
            int tempolinea = MyFunction.TrovaTempo(linea, numLinea);
            // TrovaTempo does not use its index argument, so passing numLinea here still reads the
            // previous record.
            int tempolineaprec = MyFunction.TrovaTempo(lineaprec, numLinea);
            // Unlike the defence version, a previous time of 0 is copied too.
            if (tempolinea != tempolineaprec)
            {
                MyFunction.SostituisciTempo(tempolineaprec, linea);
            }
            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
        }


        public static void CongruenzaBatRic(int numLinea, List<char> linea, List<char> lineaprec)
        {
            // The previous record changes only when it has 'S' at position 3. Its sign becomes '-'
            // for '#' or '+', '!' for '!', '+' for '-' and '#' for '='; other signs leave it
            // unchanged.
            switch (linea[5])
            {
                case '#':
                case '+':
                    if (lineaprec[5] != '-' && lineaprec[3] == 'S')
                    {

                        lineaprec.RemoveAt(5);
                        lineaprec.Insert(5, '-');
                        Variabili.dati[numLinea - 1] = string.Join("", lineaprec.ToArray());

                    }

                    break;



                case '!':
                    if (lineaprec[5] != '!' && lineaprec[3] == 'S')
                    {
                        lineaprec.RemoveAt(5);
                        lineaprec.Insert(5, '!');
                        Variabili.dati[numLinea - 1] = string.Join("", lineaprec.ToArray());

                    }
                    break;

                case '-':
                    if (lineaprec[5] != '+' && lineaprec[3] == 'S')
                    {
                        lineaprec.RemoveAt(5);
                        lineaprec.Insert(5, '+');
                        Variabili.dati[numLinea - 1] = string.Join("", lineaprec.ToArray());

                    }
                    break;

                case '=':
                    if (lineaprec[5] != '#' && lineaprec[3] == 'S')
                    {

                        lineaprec.RemoveAt(5);
                        lineaprec.Insert(5, '#');
                        Variabili.dati[numLinea - 1] = string.Join("", lineaprec.ToArray());

                    }
                    break;

            }
        }
    }
}
