/*
 * Parses and rewrites records of Variabili.dati held as char lists of ';'-separated fields. Single
 * fixed positions carry codes: 0 with '*' selects one side's field offsets, 1-2 hold a number, 3 a
 * letter code, 4 a type and 5 a sign. Most other values are found by counting ';' from the start
 * and reading up to the next one. The time is the field after the twelfth ';': TrovaTempo reads
 * it, SostituisciTempo and TrovaeModificaTempo rewrite it in place, and CopiaTempo uses them to
 * carry a time between neighbouring records and writes the changed ones back into dati.
 */
namespace MySuite
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using VariabiliGlobali;


    class MyFunction
    {
        // Metodo per normalizzare le vecchie righe di muro. Riempie i campi vuoti con ~
        public static void Normalizza(int numLinea, List<char> linea)
        {
            // Once a ';' is met between indexes 6 and 14, the insert pushes it to the next index,
            // where the next pass meets it again. So '~' fills every index from there to 14 and
            // that ';' lands at 15; for example, a ';' at 9 gives '~' at 9 through 14.
            for (int i = 6; i < 15; i++)
            {
                if (linea[i] == ';')
                {
                    linea.Insert(i, '~');
                }
            }

            // Position 11 is forced to '~' whatever it held.
            if (linea[11] != '~')
            {
                linea.RemoveAt(11);
                linea.Insert(11, '~');
            }
            VariabiliGlobali.Variabili.dati[numLinea] = string.Join("", linea.ToArray());

        }

        //Metodo per ricavare il tipo di muro dall'analisi di una linea
        public static int Linea(List<char> linea, int numLinea)
        {
            int tipo = 0;
            int contatore = 0;
            int finemuro = 0;
            int counter = 0;
            int indice = 0;
            string fascia = "";
            string numero_giocatore = "";
            bool skip = false;
            // The '*' side's wall data starts after 14 ';', the other side's after 20.
            if (linea[0] == '*')//on HOME
            {
                finemuro = 14;
            }
            else //ON AWAY
            {
                finemuro = 20;
            }
            while (contatore < finemuro)
            {
                if (linea[indice] == ';')
                    contatore++;
                indice++;
            }
            // fascia is the number at positions 1-2 without a leading '0': "07" gives "7", and
            // "12" stays "12".
            if (linea[1] == '0')
            {
                fascia = linea[2].ToString();
            }
            else
            {
                fascia = linea[1].ToString() + linea[2];
            }

            //SONO ALL'INIZIO DELLE INFORMAZIONI DEL MURO, RICERCO LA PRIMA
            contatore = 0;
            skip = false;
            // Reads up to five fields. counter ends as the 1-based position of the first field
            // equal to fascia, or 5 when none matches.
            while (contatore < 5 && !skip)
            {
                while (linea[indice] != ';')
                {
                    numero_giocatore += linea[indice];
                    indice++;
                }
                counter++;
                if (numero_giocatore == fascia)
                    skip = true;
                else
                {
                    indice++;
                    numero_giocatore = "";
                }
                contatore++;
            }


            // So a match in field 2, 3 or 4 gives 1, while a match in field 1 or 5, or no match,
            // gives 2.
            if (counter == 2 || counter == 3 || counter == 4)
            { tipo = 1; }    // MURO A TRE
            else { tipo = 2; }  // MURO A DUE
            return tipo;
        }


        public static string CentraleAVVPrimaLinea(List<char> linea, int numLinea)
        {

            int indice = 0;
            int contatore = 0;
            int finemuro = 0;

            int Rotation = 0;
            int posizione = 0;
            string centrale = "";

            // These offsets are the reverse of Linea's, so this reads the block that Linea skips
            // for the same record.
            if (linea[0] == '*')//on HOME
            {
                finemuro = 20;
            }
            else //ON AWAY
            {
                finemuro = 14;
            }
            while (contatore < finemuro)
            {
                if (linea[indice] == ';')
                    contatore++;
                indice++;
            }
            Rotation = MyFunction.RotazioneAVV(numLinea, linea);

            // Rotations 1/4, 2/5 and 3/6 put the middle at the same front-row position. Any other
            // value leaves posizione at 0 and the skip loop does nothing.
            switch (Rotation)
            {
                case 1:
                case 4:
                    posizione = 3;
                    break;

                case 2:
                case 5:
                    posizione = 4;
                    break;

                case 3:
                case 6:
                    posizione = 2;
                    break;
            }
            contatore = 0;

            // Skips posizione-1 fields, so the read below takes field number posizione of the
            // block; for example, rotation 2 reads the fourth field.
            while (contatore < posizione - 1)
            {
                if (linea[indice] == ';')
                    contatore++;
                indice++;
            }

            while (linea[indice] != ';')
            {
                centrale += linea[indice];
                indice++;
            }
            // An empty field gives "$$" and a number below 10 gets a leading '0', so "7" becomes
            // "07". Non-numeric text makes Convert.ToInt16 throw.
            if (centrale == "")
            {
                centrale = "$$";
            }
            else if (Convert.ToInt16(centrale) < 10)
            {
                centrale = '0' + centrale;
            }
            return centrale;
        }


        public static int Set(List<char> linea, int numLinea)
        {
            int indice = 0;
            int contatore = 0;
            while (contatore < 8)
            {
                if (linea[indice] == ';')
                    contatore++;
                indice++;
            }
            // Only the single character right after the eighth ';' is parsed, and a non-digit
            // there throws.
            return int.Parse(linea[indice].ToString());
        }

        public static void Punteggio(List<char> linea, int numLinea)
        {
            int i = 0;
            // Walks back through dati from the given record until one has 'p' at position 1, '['
            // at 0 or '*' at 1; the passed list is checked first. If no such record exists, the
            // index goes below 0 and the ArrayList indexer throws.
            while (linea[1] != 'p' && linea[0] != '[' && linea[1] != '*')
            {
                i++;
                linea = VariabiliGlobali.Variabili.dati[numLinea - i].ToString().ToList<char>();
            }
            // Stopping on '[' or '*' resets both scores to 0.
            if (linea[0] == '[' || linea[1] == '*')
            {
                VariabiliGlobali.Variabili.p_home = 0;
                VariabiliGlobali.Variabili.p_away = 0;
                return;
            }
            // Otherwise positions 2-3 and 5-6 are read as two-digit scores: "12" and "08" give 12
            // and 8.
            VariabiliGlobali.Variabili.p_home = int.Parse(linea[2].ToString() + linea[3]);
            VariabiliGlobali.Variabili.p_away = int.Parse(linea[5].ToString() + linea[6]);
        }

        public static int TrovaTempo(List<char> linea, int numLinea)
        {
            string tempoStringa = "";
            int tempo = 0;
            int indice = 0;
            int contatore = 0;
            while (contatore < 12)
            {
                if (linea[indice] == ';')
                    contatore++;
                indice++;
            }
            while (linea[indice] != ';')
            {
                tempoStringa += linea[indice];
                indice++;
            }

            // An empty field counts as 0, the same as a real 0. Any other non-numeric text makes
            // int.Parse throw.
            if (tempoStringa == "")
            {
                tempo = 0;
            }

            else
            {
                tempo = int.Parse(tempoStringa);
            }
            return tempo;
        }


        // Metodo che effettua la sostituzione del tempo con il tempo passato.
        public static void SostituisciTempo(int newTime, List<char> linea)
        {
            string newTimeStr = "";
            int indice = 0;
            int contatore = 0;

            // Stops on the first ';', which the next loop counts as the first of eleven, leaving
            // indice at the start of the field after the eleventh ';'.
            while (linea[indice] != ';')
                indice++;

            while (contatore < 11)
            {

                if (linea[indice] == ';')
                    contatore++;
                indice++;
            }
            // The +2 below assumes that field is one character long. An empty one gets '1', so the
            // step still lands at the start of the time field after the twelfth ';'.
            if (linea[indice] == ';')
                linea.Insert(indice, '1');
            indice += 2;
            int copy = indice;
            newTimeStr = newTime.ToString();
            // The old digits are removed and the new ones inserted in order, so a time of any
            // length fits; 98 written over 105 gives "98".
            while (linea[copy] != ';')
            {
                linea.RemoveAt(copy);
            }
            foreach (char c in newTimeStr)
            {
                linea.Insert(copy, c);
                copy++;
            }

        }

        public static void TrovaeModificaTempo(int shift, List<char> linea)
        {
            string oldTime = "";
            string newTimeStr = "";
            int newtime;
            int indice = 0;
            int contatore = 0;
            while (linea[indice] != ';')
            {
                indice++;
            }
            // As in SostituisciTempo, the first ';' is counted again here, so indice ends just
            // after the twelfth ';'.
            while (contatore < 12)
            {
                if (linea[indice] == ';')
                    contatore++;
                indice++;
            }
            int copy = indice;
            while (linea[indice] != ';')
            {
                oldTime += linea[indice];
                indice++;
            }
            // An empty time makes int.Parse throw. 120 with shift -5 becomes "115".
            newtime = int.Parse(oldTime) + shift;
            newTimeStr = newtime.ToString();
            while (linea[copy] != ';')
            {
                linea.RemoveAt(copy);
            }
            foreach (char c in newTimeStr)
            {
                linea.Insert(copy, c);
                copy++;
            }

        }

        public static int Rotazione(int numLinea, List<char> linea)
        {
            int rotazione = 0;
            int contatore = 0;
            int indice = 1;
            // Starts at index 1 and reads the single digit after the ninth ';' for a '*' record,
            // or after the tenth otherwise. RotazioneAVV swaps the two counts to read the other
            // side's rotation.
            if (linea[0] == '*')//on HOME
            {
                contatore = 9;
            }
            else //ON AWAY
            {
                contatore = 10;
            }
            while (contatore > 0)
            {
                if (linea[indice] == ';')
                    contatore--;
                indice++;
            }

            rotazione = int.Parse(linea[indice].ToString());
            return rotazione;
        }
        public static int RotazioneAVV(int numLinea, List<char> linea)
        {
            int rotazione = 0;
            int contatore = 0;
            int indice = 1;
            int semi_contatore = 0;

            if (linea[0] == '*')//on HOME
            {
                contatore = 10;
            }
            else //ON AWAY
            {
                contatore = 9;
            }
            while (semi_contatore < contatore)
            {
                if (linea[indice] == ';')
                    semi_contatore++;
                indice++;
            }
            rotazione = int.Parse(linea[indice].ToString());
            return rotazione;
        }

        public static string SeparaLineaSquadra(string sq)
        {
            string numero = "";
            string nome = "";
            string ruolo = "";
            string spec = "";
            int l = 0;
            int contatore = 0;
            bool skip = false;
            // Keeps fields 0, 1, 3 and 4 of the line, skips field 2 and stops after the fifth ';'.
            // "5;N;x;S;A;..." returns 5, N, S and A joined by tabs. A string with fewer than five
            // ';' throws.
            while (!skip && contatore < 5)
            {
                if (sq[l] != ';')
                {
                    switch (contatore)
                    {
                        case 0:
                            numero += sq[l];
                            l++;
                            break;
                        case 1:
                            nome += sq[l];
                            l++;
                            break;
                        case 2:
                            l++;
                            break;
                        case 3:
                            ruolo += sq[l];
                            l++;
                            break;
                        case 4:
                            spec += sq[l];
                            l++;
                            break;
                        case 5:
                            skip = true;
                            break;
                    }
                }
                if (sq[l] == ';')
                {
                    contatore++;
                    l++;
                }
            }
            return numero + "\t" + nome + "\t" + ruolo + "\t" + spec;
        }

        public static string RicavaGiocatore(string gio)
        {
            string numeroGiocatore = "";
            string cognome = "";
            string nome = "";
            string ruoloGiocatore = "";
            string ruoloPezzo = "";
            string codice = "";
            string speciali = "";
            int i = 0;
            int count = 0;
            bool skipper = false;
            // count is the number of ';' passed. Field 0 is skipped and field 1 is the number.
            // Case 2 jumps straight past the eighth ';'. Fields 8 to 13 fill cognome, nome,
            // ruoloGiocatore, codice, ruoloPezzo and speciali, and the fourteenth ';' stops the
            // loop.
            while (!skipper)
            {
                switch (count)
                {
                    case 0:
                        i++;
                        break;

                    case 1:
                        numeroGiocatore += gio[i];
                        i++;
                        break;

                    case 2:
                        while (count < 8)
                        {
                            if (gio[i] == ';')
                                count++;
                            i++;
                        }
                        break;

                    case 8:
                        if (gio[i] != ';')
                        {
                            cognome += gio[i];
                            i++;
                        }
                        break;

                    case 9:
                        if (gio[i] != ';')
                        {
                            nome += gio[i];
                            i++;
                        }
                        break;

                    case 10:
                        if (gio[i] != ';')
                        {
                            ruoloGiocatore += gio[i];
                            i++;
                        }
                        break;

                    case 11:
                        if (gio[i] != ';')
                        {
                            codice += gio[i];
                            i++;
                        }
                        break;

                    case 12:
                        // Field 12 keeps only an 'L' or a 'C', the last one seen; any other
                        // character is skipped.
                        if (gio[i] == 'L')
                        {
                            ruoloPezzo = "L";
                            i++;
                        }
                        else if (gio[i] == 'C')
                        {
                            ruoloPezzo = "C";
                            i++;
                        }
                        else if (gio[i] != ';')
                            i++;
                        break;


                    case 13:
                        if (gio[i] != ';')
                        {
                            speciali += gio[i];
                            i++;
                        }
                        break;

                    case 14:
                        skipper = true;
                        break;
                }
                if (gio[i] == ';')
                {
                    count++;
                    i++;
                }
            }
            // Both layouts put six tabs between nome and ruoloGiocatore. A found ruoloPezzo goes
            // after the fourth tab, so the columns line up either way.
            if (ruoloPezzo == "")
            {
                return numeroGiocatore + "\t" + cognome + "\t" + nome + "\t\t\t\t\t\t" + ruoloGiocatore + "\t" + speciali + "\t" + codice + "\tFalse\tFalse";

            }
            return numeroGiocatore + "\t" + cognome + "\t" + nome + "\t\t\t\t" + ruoloPezzo + "\t\t" + ruoloGiocatore + "\t" + speciali + "\t" + codice + "\tFalse\tFalse";
        }

        public static void CopiaTempo(int numLinea, List<char> linea, List<char> lineasuc)
        {
            int tempolinea = TrovaTempo(linea, numLinea);
            int tempolineasuc = TrovaTempo(lineasuc, (numLinea + 1));
            // With a time set, the code at position 3 chooses the pair. 'S' gives its time to a
            // next 'R', 'R' to a next 'E', 'A' to a next 'B' or 'D', and 'B' to a next 'D'. 'C'
            // and 'D' do nothing.
            if (tempolinea != 0)
            {
                switch (linea[3])
                {
                    case 'C':
                        break;
                    case 'D':
                        break;
                    case 'S':
                        if (lineasuc[3] == 'R' && tempolinea != tempolineasuc)
                        {
                            MyFunction.SostituisciTempo(tempolinea, lineasuc);
                            Variabili.dati[numLinea + 1] = string.Join("", lineasuc.ToArray());
                        }
                        break;
                    case 'R':
                        if (lineasuc[3] == 'E' && tempolinea != tempolineasuc)
                        {
                            MyFunction.SostituisciTempo(tempolinea, lineasuc);
                            Variabili.dati[numLinea + 1] = string.Join("", lineasuc.ToArray());
                        }
                        break;
                    // 'E' takes the previous record's time when that record is 'R', even a 0 from
                    // an empty field. Only otherwise does it push its own time to a following 'A'.
                    case 'E':
                        List<char> lineaprec = VariabiliGlobali.Variabili.dati[numLinea - 1].ToString().ToList<char>();
                        int tempoprec = MyFunction.TrovaTempo(lineaprec, numLinea - 1);
                        if (lineaprec[3] == 'R')
                        {
                            if (tempolinea != tempoprec)
                            {
                                MyFunction.SostituisciTempo(tempoprec, linea);
                                Variabili.dati[numLinea] = string.Join("", linea.ToArray());
                            }
                        }
                        else if (lineasuc[3] == 'A' && tempolinea != tempolineasuc)
                        {
                            MyFunction.SostituisciTempo(tempolinea, lineasuc);
                            Variabili.dati[numLinea + 1] = string.Join("", lineasuc.ToArray());
                        }
                        break;
                    case 'A':
                        if ((lineasuc[3] == 'B' || lineasuc[3] == 'D') && tempolinea != tempolineasuc)
                        {
                            MyFunction.SostituisciTempo(tempolinea, lineasuc);
                            Variabili.dati[numLinea + 1] = string.Join("", lineasuc.ToArray());
                        }
                        break;
                    case 'B':
                        if (lineasuc[3] == 'D' && tempolinea != tempolineasuc)
                        {
                            MyFunction.SostituisciTempo(tempolinea, lineasuc);
                            Variabili.dati[numLinea + 1] = string.Join("", lineasuc.ToArray());
                        }
                        break;
                    case 'F':
                        // With a known time, 'F' moves only when the 'E' is more than four units
                        // later; with time 0 it moves whenever the 'E' has a time.
                        if (lineasuc[3] == 'E' && (tempolineasuc - tempolinea) > 4)
                        {
                            // For example, 'F' at 100 with 'E' at 106 moves 'F' to 104, while 'E'
                            // at 103 leaves it alone.
                            MyFunction.SostituisciTempo(tempolineasuc - 2, linea);
                            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
                        }
                        break;
                    // '&' takes the previous record's time whether or not it has its own.
                    case '&':
                        List<char> prec = VariabiliGlobali.Variabili.dati[numLinea - 1].ToString().ToList<char>();
                        int timeprec = MyFunction.TrovaTempo(prec, numLinea - 1);
                        if (tempolinea != timeprec)
                        {
                            MyFunction.SostituisciTempo(timeprec, linea);
                            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
                        }
                        break;

                }
            }

            else
            {
                // Without a time only '&' and 'F' are handled; any other code, 'E' included, is
                // left as it is.
                switch (linea[3])
                {
                    case '&':
                        List<char> prec = VariabiliGlobali.Variabili.dati[numLinea - 1].ToString().ToList<char>();
                        int timeprec = MyFunction.TrovaTempo(prec, numLinea - 1);
                        if (tempolinea != timeprec)
                        {
                            MyFunction.SostituisciTempo(timeprec, linea);
                            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
                        }
                        break;
                    case 'F':
                        if (lineasuc[3] == 'E' && tempolineasuc != 0)
                        {
                            MyFunction.SostituisciTempo(tempolineasuc - 2, linea);
                            Variabili.dati[numLinea] = string.Join("", linea.ToArray());
                        }
                        break;
                }
            }
        }
    }
}
