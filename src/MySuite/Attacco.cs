/*
 * Applies corrections to the fixed-layout text lines stored in VariabiliGlobali.Variabili.dati,
 * where each line is passed in as a List<char> and its fields are separated by ';'. Most methods
 * overwrite single characters at fixed indices with RemoveAt followed by Insert, which keeps every
 * later index where it was, and then store the joined characters back into dati. AggiungiAlzate
 * instead inserts a whole new line and sets rigaAggiunta, while AggiungiRipetizioni,
 * AggiungiBasiStandard and FaseAttacco also read or write neighbouring entries of dati. The
 * consistency checks mark index 11 with 'E' and increment c_errori. Each method expects its list
 * to be long enough for the indices it reads, or the List indexer throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MySuite
{
    /// <summary>
    /// Contains only static methods and keeps no state of its own; everything shared lives in
    /// VariabiliGlobali.Variabili.
    /// </summary>
    class Attacco
    {
        //la funzione viene richiamata quando l'attacco è effettuato da un giocatore diverso dall'opposto. Ci pone di default il diventer dall'alzatore
        public static void PulisceAttaccoOther(int numLinea, List<char> linea)
        {
            // Walks indices 8 to 15: indices 8, 10, 11, 13 and 14 end up '~' and index 12 ends up
            // 'H', while 9 and 15 fall through the switch unchanged.
            for (int i = 8; i < 16; i++)
            {
                switch (i)
                {

                    case 8:
                    case 10:
                    case 11:
                    case 13:
                    case 14:
                        if(linea[i]!='~')
                        {
                            // Removing and then inserting at the same index replaces one character
                            // and keeps the line length, so the later indices in the loop still
                            // point at the same fields.
                            linea.RemoveAt(i);
                            linea.Insert(i, '~');
                        }
                        break;
                    case 12://l'attacco parallelo è gestito a parte cone diverter e attacco 
                        if (linea[i] != 'H')
                        {
                            linea.RemoveAt(i);
                            linea.Insert(i, 'H');
                        }
                        break;
                }
            }
            // The line is written back even when no character changed.
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());

        }
        public static void NumeroPersoneaMuro(int numLinea, List<char> linea)
        {
            // The block count at position 13 is filled in only while it is empty. The value
            // follows the attack type at position 4: 3 for H, 2 for M, T and U, and '~' again for
            // the other types.
            if (linea[13] == '~')
            {
                linea.RemoveAt(13);
                // Every branch, including default, inserts exactly one character, so the RemoveAt
                // above is always balanced. Index 4 is read after the removal and is still valid
                // because it lies before 13.
                switch (linea[04])
                {

                    case 'H':
                        linea.Insert(13, '3');
                        break;
                    case 'M':
                    case 'T':
                    case 'U':
                        linea.Insert(13, '2');
                        break;
                    case 'O':
                    case 'Q':
                        linea.Insert(13, '~');
                        break;
                    case 'N':
                    case 'P':
                    case 'R':
                    case 'S':
                    default:
                        linea.Insert(13, '~');
                        break;
                }
            }
            // Written back even when index 13 was already filled and nothing changed.
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
        public static void CaratteriCustom(int numLinea, List<char> linea)
        {
            // When index 15 is not among CUSTOM, the field starting at 15 is cut down to a single
            // 'R'. Example: with 'X' at 15, 'Y' at 16 and ';' at 17, both letters are removed, ';'
            // moves to 15, and 'R' is inserted before it.
            if (!VariabiliGlobali.Variabili.CUSTOM.Contains(linea[15]))
            {
                // The line must contain a ';' at or after index 15, or the removal loop runs past
                // the end of the list.
                if (linea[15] == ';')
                    linea.Insert(15, 'R');
                else
                    while (linea[15] != ';')
                        linea.RemoveAt(15);
                // This second check only fires after the removal loop, because in the ';' case
                // above index 15 already holds the inserted 'R'.
                if (linea[15] == ';')
                    linea.Insert(15, 'R');
            }
            else
                while (linea[16] != ';')
                    linea.RemoveAt(16);

            // In the CUSTOM branch above, only the character at 15 is kept and everything up to
            // the next ';' is dropped, so ';' ends up at index 16 in both branches.
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }

        public static void ToglieSpeciali(int numLinea, List<char> linea)
        {
            // Index 14 keeps only '~', 'N', 'I' or 'Z'; any other character is reset to '~'.
            if (linea[14] != '~' && linea[14] != 'N' && linea[14] != 'I' && linea[14] != 'Z')
            {
                linea.RemoveAt(14);
                linea.Insert(14, '~');
            }

            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());

        }
        //toglio i muri alti a veloce
        public static void TogliMuriVeloci(int numLinea, List<char> linea)
        {
            // Only a filled index 13 is cleared, and only for attack types 'Q' and 'O' at index 4;
            // the line is stored back in every case.
            if (linea[13] != '~')
            {
                if (linea[4] == 'Q' || linea[4] == 'O')
                {
                    linea.RemoveAt(13);
                    linea.Insert(13, '~');
                }
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());

        }
        public static void AggiungiAlzate(int numLinea, List<char> linea, List<char> lineaprec)
        {

            // No set line is added when indices 6–7 read "P2" or "PR", or when the previous line
            // is already an 'E' line for the same side character at index 0.
            if ((linea[6].ToString() + linea[7].ToString()) != "P2" && (linea[6].ToString() + linea[7].ToString()) != "PR" && (lineaprec[3] != 'E' || lineaprec[0] != linea[0]))
            {
                string set;
                if (linea[0] == '*')
                {
                    // The setter prefix depends only on whether index 0 is '*'.
                    set = "*" + VariabiliGlobali.Variabili.h_setter;
                }
                else
                {
                    set = "a" + VariabiliGlobali.Variabili.a_setter;
                }
                int i = 0;
                int j = 0;
                string linCompletaT = "";
                // The trailing fields are copied from the previous line only when it is an 'R'
                // line of the same side; otherwise they come from the attack line itself.
                if (lineaprec[3] == 'R' && lineaprec[0] == linea[0])
                {
                    // Skips past the seventh ';', so i points at the first character of the eighth
                    // field.
                    while (j < 7)
                    {
                        if (lineaprec[i] == ';')
                            j++;
                        i++;
                    }
                    j = 0;
                    // Copies the next 19 fields, each with its closing ';', so linCompletaT ends
                    // with ';'. The source needs at least 26 separators or indexing runs past its
                    // end.
                    while (j < 19)
                    {
                        linCompletaT += lineaprec[i];
                        if (lineaprec[i] == ';')
                            j++;
                        i++;
                    }
                }
                else
                {
                    while (j < 7) //riga E non trovata, riga attacco precedente -> riga alzata +ripretute
                    {
                        if (linea[i] == ';')
                            j++;
                        i++;
                    }
                    j = 0;
                    while (j < 19)
                    {
                        linCompletaT = linCompletaT + linea[i];
                        if (linea[i] == ';')
                            j++;
                        i++;
                    }//linea completa ripresa da battute
                }
                string segnoAlzata = "";
                // The sign is '-' when the attack line has 'K' at index 7 and '#' for every other
                // value.
                if (linea[7] == 'K') //prendo il setter
                    segnoAlzata = "-";
                else
                    segnoAlzata = "#";
                // If set is three characters long, as the three-character comparison in
                // AggiungiBasiStandard expects, 'E' lands at index 3, the attack type at 4 and the
                // sign at 5. Seven empty fields follow, then the copied tail.
                string newStringaAlzata = set + "E" + linea[4] + segnoAlzata + ";;;;;;;" + linCompletaT;
                // Inserting at numLinea pushes the attack line to numLinea + 1, so the linea list
                // passed in no longer matches dati[numLinea].
                VariabiliGlobali.Variabili.dati.Insert(numLinea, newStringaAlzata); //aggiungo nella riga attacco la stringa alzata
                List<char> linea1 = VariabiliGlobali.Variabili.dati[numLinea].ToString().ToList();
                // Normalizza gets a fresh list built from the inserted string, not the caller's
                // linea.
                MyFunction.Normalizza(numLinea, linea1); //normalizzo
                // rigaAggiunta is set only when a line was inserted.
                VariabiliGlobali.Variabili.rigaAggiunta = true;
            }
        }
        public static void AggiungiBasiStandard(int numLinea, List<char> linea, List<char> lineaprec)
        {
            // Built the same way as in AggiungiAlzate, so the setter prefix can be compared with
            // the first three characters of the previous line.
            string set0 = "";
            if (linea[0] == '*')
                set0 = '*' + VariabiliGlobali.Variabili.h_setter;
            else
                set0 = 'a' + VariabiliGlobali.Variabili.a_setter;
            string set1 = "";
            set1 = lineaprec[0].ToString() + lineaprec[1].ToString() + lineaprec[2].ToString();
            // Only a previous 'E' line of the same setter with the '#' sign, not yet marked 'K' at
            // index 6, is completed, and only when the attack line does not itself carry 'K' at
            // index 7.
            if (lineaprec[3] == 'E' && lineaprec[6] != 'K' && set1 == set0 && lineaprec[5] == '#' && linea[7] != 'K')
            {
                if (lineaprec[6] == ';')
                    MyFunction.Normalizza(numLinea, lineaprec);
                lineaprec.RemoveAt(6);
                lineaprec.Insert(6, 'K');
                // For attack type 'Q', index 7 of the set line is mapped from index 7 of the
                // attack line. Example: 'D' becomes 'L', and an empty index 8 then becomes 'C'.
                // Values not listed leave index 7 unchanged.
                if (linea[04] == 'Q')
                {
                    switch (linea[7])
                    {
                        case 'L':
                            lineaprec.RemoveAt(7);
                            lineaprec.Insert(7, 'M');
                            break;
                        case 'D':
                            lineaprec.RemoveAt(7);
                            lineaprec.Insert(7, 'L');
                            break;
                        case 'M':
                            lineaprec.RemoveAt(7);
                            lineaprec.Insert(7, 'K');
                            break;
                        case 'Z':
                            lineaprec.RemoveAt(7);
                            lineaprec.Insert(7, 'Z');
                            break;
                        // 'O' is the only case that also writes index 8 in this branch; the 'B' it
                        // sets is kept because the default 'C' below replaces only '~'.
                        case 'O':
                            lineaprec.RemoveAt(7);
                            lineaprec.Insert(7, '1');
                            lineaprec.RemoveAt(8);
                            lineaprec.Insert(8, 'B');
                            break;
                        case '2':
                        case 'S':
                            lineaprec.RemoveAt(7);
                            lineaprec.Insert(7, '2');
                            break;
                        case '1':
                        case 'C':
                        case 'G':
                            lineaprec.RemoveAt(7);
                            lineaprec.Insert(7, '1');
                            break;
                        case '7':
                            lineaprec.RemoveAt(7);
                            lineaprec.Insert(7, '7');
                            break;
                    }
                    if (lineaprec[8] == '~')
                    {
                        lineaprec.RemoveAt(8);
                        lineaprec.Insert(8, 'C');
                    }

                }
                else
                {
                    // For every other attack type, index 7 becomes '1'. Index 8 is then chosen
                    // from the attack line's index 7, and values not listed leave it unchanged.
                    // Example: attack index 7 '5' gives 'F'.
                    lineaprec.RemoveAt(7);
                    lineaprec.Insert(7, '1');
                    switch (linea[7])
                    {
                        case '1':
                        case '2':
                        case '7':
                        case 'S':
                            break;
                        case '3':
                        case '4':
                        case '6':
                        case '8':
                        case 'Q':
                            lineaprec.RemoveAt(8);
                            lineaprec.Insert(8, 'B');
                            break;
                        case 'B':
                        case 'R':
                            lineaprec.RemoveAt(8);
                            lineaprec.Insert(8, 'P');
                            break;
                        case 'T':
                        case '5':
                        case '9':
                        case '0':
                            lineaprec.RemoveAt(8);
                            lineaprec.Insert(8, 'F');
                            break;
                        case 'P': //palla bassa giocata nel centro
                            lineaprec.RemoveAt(8);
                            // The 'P' case also looks at the attack line's index 6: 'P' there
                            // gives 'S', anything else gives 'P'.
                            if (linea[6] == 'P')
                                lineaprec.Insert(8, 'S');
                            else
                                lineaprec.Insert(8, 'P');
                            break;
                    }
                }
                // The edited previous line, not linea, is what gets stored at index numLinea.
                VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", lineaprec.ToArray());
            }
        }
        public static void CongruenzaLinea(int numLinea, List<char> linea)
        {
            // Lines with 'P' at index 6 are skipped entirely.
            if (linea[6] != 'P')
            {
                // MyFunction.Linea decides which zone digits at index 9 are accepted: '2', '3' or
                // '4' when it returns 1, and '7', '8' or '9' for any other result. Example: result
                // 1 with '8' at index 9 marks an error.
                int linGioc = MyFunction.Linea(linea, numLinea);
                if (linGioc == 1)
                {

                    // An error is marked only while index 11 is still '~', so an existing value
                    // there is never overwritten and c_errori grows at most once per call. The
                    // line is stored back only in this case.
                    if (linea[09] != '4' && linea[09] != '3' && linea[09] != '2' && linea[11] == '~')
                    {
                        linea.RemoveAt(11);
                        linea.Insert(11, 'E');
                        VariabiliGlobali.Variabili.c_errori++;
                        VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                    }
                }
                else
                {
                    if (linea[09] != '7' && linea[09] != '8' && linea[09] != '9' && linea[11] == '~')
                    {
                        linea.RemoveAt(11);
                        linea.Insert(11, 'E');
                        VariabiliGlobali.Variabili.c_errori++;
                        VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                    }
                }
            }
        }
        //Attacco-palla alta
        public static void CongruenzaBasi(int numLinea, List<char> linea, List<char> lineaprec)
        {
            // Runs only when the previous line carries 'K' at index 6 and belongs to the same side
            // as the attack at index 0.
            if (lineaprec[6] == 'K' && lineaprec[0] == linea[0])
            {
                // Each value of the previous line's index 8 accepts a set of zones at index 9 or
                // of attack codes at index 7; either one is enough. Example: 'C' with '3' at index
                // 9 passes whatever index 7 holds. 'D' and unlisted values check nothing.
                switch (lineaprec[8])
                {
                    case 'B':
                        if (linea[09] != '2' && linea[09] != '9' && linea[09] != '1' && linea[7] != '3' && linea[7] != '4' && linea[11] == '~')
                        {
                            linea.RemoveAt(11);
                            linea.Insert(11, 'E');
                            VariabiliGlobali.Variabili.c_errori++;
                            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                        }
                        break;
                    case 'C':
                        if (linea[09] != '3' && linea[7] != '2' && linea[7] != '7' && linea[7] != 'S' && linea[7] != 'Z' && linea[7] != 'L' && linea[11] == '~')
                        {
                            linea.RemoveAt(11);
                            linea.Insert(11, 'E');
                            VariabiliGlobali.Variabili.c_errori++;
                            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                        }
                        break;
                    case 'F':
                        if (linea[09] != '4' && linea[09] != '5' && linea[09] != '7' && linea[7] != 'T' && linea[7] != '9' && linea[11] == '~')
                        {
                            linea.RemoveAt(11);
                            linea.Insert(11, 'E');
                            VariabiliGlobali.Variabili.c_errori++;
                            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                        }
                        break;
                    case 'D':
                        break;

                    case 'P':
                        // Here only index 9 counts; index 7 is not consulted.
                        if (linea[09] != '6' && linea[09] != '8')
                        {
                            if (linea[11] == '~')
                            {
                                linea.RemoveAt(11);
                                linea.Insert(11, 'E');
                                VariabiliGlobali.Variabili.c_errori++;
                                VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                            }
                        }
                        break;
                    case 'S':
                        // 'S' accepts only 'P' at index 7 and does not look at index 9.
                        if (linea[7] != 'P' && linea[11] == '~')
                        {
                            linea.RemoveAt(11);
                            linea.Insert(11, 'E');
                            VariabiliGlobali.Variabili.c_errori++;
                            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());

                        }
                        break;
                }
            }
        }
        public static void AggiungiRipetizioni(int numLinea, List<char> linea, List<char> lineaattsuc, List<char> linearice, List<char> lineaalzata)
        {
            int i = 1, j = 0, m = 0, n = 0, p = 0;
            string str = "";
            char c;
            string compare;
            // The first three characters identify the player; repeat codes are written only when
            // the later attack has the same three.
            compare = linea[0].ToString() + linea[1].ToString() + linea[2].ToString();

            // This branch handles lines with '/' or '=' at index 5, which start str as "1" or "2";
            // any other value except '#' goes to the else branch below.
            if (linea[05] == '/' || linea[05] == '=')
            {
                if (linea[05] == '/') //matto
                    str = "1";
                else
                    str = "2"; //aperto
                // Finds the first ';', and the next loop passes two separators, so n ends at the
                // first character of the third field. Example: "abc;x;r…" gives c = 'r'.
                while (linea[n] != ';')
                    n++;
                while (p < 2)
                {
                    if (linea[n] == ';')
                        p++;
                    n++;
                }
                c = linea[n];
                // Moves forward from numLinea + 1 to the first line with 'A' at index 3 or
                // starting with the same side character followed by 'P'. Reaching the end of dati
                // stops the search, and lineaattsuc stays the last line loaded.
                while (lineaattsuc[3] != 'A' && lineaattsuc[0].ToString() + lineaattsuc[1].ToString() != linea[0] + "P")
                {
                    i++;
                    if (numLinea + i >= VariabiliGlobali.Variabili.dati.Count)
                        break;
                    lineaattsuc = VariabiliGlobali.Variabili.dati[numLinea + i].ToString().ToList(); //rios succ
                }
                if (lineaattsuc[1] != 'P' && lineaattsuc[1] != '*')
                {
                    // When the third field does not start with 'r', str becomes "5" or "6" and the
                    // set line is found by walking back from the located attack.
                    if (c != 'r')
                    {
                        if (linea[05] == '/') //matto
                            str = "5";
                        else
                            str = "6"; //aperto
                        // Starts with the passed lineaalzata and then steps backwards from
                        // numLinea + i until an 'E' line is found; there is no lower bound check.
                        while (lineaalzata[3] != 'E') //esalzata
                        {
                            m++;
                            lineaalzata = VariabiliGlobali.Variabili.dati[numLinea + i - m].ToString().ToList();
                        }
                        if (lineaalzata[07] != 'E' && lineaalzata[07] != 'F' && lineaalzata[07] != 'O' && lineaalzata[07] != 'N' && lineaalzata[06] == 'K')
                        {
                            // Only a same-player attack whose index 16 is still ';' gets the code
                            // inserted, but the line is stored back in any case.
                            if (lineaattsuc[0].ToString() + lineaattsuc[1].ToString() + lineaattsuc[2].ToString() == compare && lineaattsuc[16] == ';')
                                lineaattsuc.InsertRange(16, str);
                            VariabiliGlobali.Variabili.dati[numLinea + i] = String.Join("", lineaattsuc.ToArray());

                        }
                    }
                    else
                    {
                        // For 'r', the nearest earlier 'R' line decides: its index 5 must not be
                        // '-', '=' or '/'.
                        while (linearice[3] != 'R') //ripresa precedente
                        {
                            j++;
                            linearice = VariabiliGlobali.Variabili.dati[numLinea + i - j].ToString().ToList();
                        }
                        if (linearice[5] != '-' && linearice[5] != '=' && linearice[5] != '/') {//!= matto
                            while (lineaalzata[3] != 'E') //esa precedente
                            {
                                m++;
                                lineaalzata = VariabiliGlobali.Variabili.dati[numLinea + i - m].ToString().ToList();
                            }
                            // Unlike the other branch, this set check does not require 'K' at
                            // index 6.
                            if (lineaalzata[07] != 'E' && lineaalzata[07] != 'F' && lineaalzata[07] != 'O' && lineaalzata[07] != 'N') //alzata ok
                            {
                                if (lineaattsuc[0].ToString() + lineaattsuc[1].ToString() + lineaattsuc[2].ToString() == compare) {
                                    // An empty field 16 becomes "~" plus "1" or "2". Otherwise the
                                    // digit goes at index 17, behind the character already at 16.
                                    if (lineaattsuc[16] == ';')
                                    {
                                        lineaattsuc.InsertRange(16, "~" + str);
                                    }
                                    else {
                                        lineaattsuc.Insert(17, str[0]);
                                    }
                                }
                                VariabiliGlobali.Variabili.dati[numLinea + i] = String.Join("", lineaattsuc.ToArray());
                            }
                        }
                    }
                }
            }
            else if (linea[05] != '#') //rigioc
            {
                // The search starts with the passed lineaalzata and steps back from numLinea.
                while (lineaalzata[3] != 'E') //esa battuta
                {
                    m++;
                    lineaalzata = VariabiliGlobali.Variabili.dati[numLinea - m].ToString().ToList();
                }
                if (lineaalzata[07] != 'E' && lineaalzata[07] != 'F' && lineaalzata[07] != 'O' && lineaalzata[07] != 'N' && lineaalzata[06] == 'K') //alzata ok
                {
                    m = 0;
                    // Walks forward until an attack of the same side or a line with 'p' at index
                    // 1; unlike the loop above, it does not stop at the end of dati.
                    while ((lineaattsuc[3] != 'A' || lineaattsuc[0] != linea[0]) && lineaattsuc[1] != 'p') //ricerca riga di attacco,se non c'è p
                    {
                        i++;
                        lineaattsuc = VariabiliGlobali.Variabili.dati[numLinea + i].ToString().ToList();
                    }
                    if (lineaattsuc[1] != 'p') //se non attacca prima punto
                    {
                        // Attacks whose indices 6–7 read "PR", "PK" or "P2" get no repeat code.
                        if (lineaattsuc[6].ToString() + lineaattsuc[7].ToString() != "PR" && lineaattsuc[6].ToString() + lineaattsuc[7].ToString() != "PK" && lineaattsuc[6].ToString() + lineaattsuc[7].ToString() != "P2")
                        {
                            // Starting from the attack line, which has 'A' rather than 'E' at
                            // index 3, forces at least one backward step to the set line before
                            // that attack.
                            lineaalzata = lineaattsuc;
                            while (lineaalzata[3] != 'E') //esa attacco
                            {
                                m++;
                                lineaalzata = VariabiliGlobali.Variabili.dati[numLinea + i - m].ToString().ToList();
                            }
                            if (lineaalzata[6] == 'K' && lineaalzata[07] != 'E' && lineaalzata[07] != 'F' && lineaalzata[07] != 'O' && lineaalzata[07] != 'N')
                            {
                                if (lineaattsuc[0].ToString() + lineaattsuc[1].ToString() + lineaattsuc[2].ToString() == compare) //se l'attaccante è uguale metto le ripetute la 3 barra
                                {
                                    // Same player: an empty field 16 on this line gets "3X". If
                                    // this line already has '1' or '2' at index 17, the code moves
                                    // to the later attack instead. Otherwise '5' or '6' here are
                                    // upgraded to "8X" or "9X".
                                    if (linea[16] == ';')
                                    {
                                        linea.InsertRange(16, "3X");
                                        VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                                    }
                                    else if (linea[17] == '1' || linea[17] == '2')
                                    {
                                        switch (lineaattsuc[16])
                                        {
                                            case ';':
                                                lineaattsuc.InsertRange(16, "3X");
                                                break;
                                            case '~':
                                                lineaattsuc.RemoveAt(16);
                                                lineaattsuc.InsertRange(16, "3X");
                                                break;
                                            case '5':
                                                lineaattsuc.RemoveAt(16);
                                                lineaattsuc.InsertRange(16, "8X");
                                                break;
                                            case '6':
                                                lineaattsuc.RemoveAt(16);
                                                lineaattsuc.InsertRange(16, "9X");
                                                break;
                                        }
                                        VariabiliGlobali.Variabili.dati[numLinea + i] = String.Join("", lineaattsuc.ToArray());
                                    }
                                    else
                                    {
                                        if (linea[16] == '5')
                                        {
                                            linea.RemoveAt(16);
                                            linea.InsertRange(16, "8X");
                                        }
                                        else if (linea[16] == '6')
                                        {
                                            linea.RemoveAt(16);
                                            linea.InsertRange(16, "9X");
                                        }
                                        VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                                    }

                                }
                                else
                                {
                                    // Different player: only this line changes, without the 'X'.
                                    // Example: '5' at index 16 becomes '8', '~' or an empty field
                                    // becomes '3'.
                                    switch (linea[16])
                                    {
                                        case ';':
                                            linea.InsertRange(16, "3");
                                            break;
                                        case '~':
                                            linea.RemoveAt(16);
                                            linea.InsertRange(16, "3");
                                            break;
                                        case '5':
                                            linea.RemoveAt(16);
                                            linea.InsertRange(16, "8");
                                            break;
                                        case '6':
                                            linea.RemoveAt(16);
                                            linea.InsertRange(16, "9");
                                            break;
                                    }
                                    VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                                }

                            }
                        }
                    }
                }

            }
        }
        public static void FaseAttacco(int numLinea, List<char> linea)
        {
            // Attacks with type 'O' at index 4 get no phase mark.
            if (linea[04] != 'O')
            {
                // The reference is the line two entries back, so numLinea must be at least 2.
                List<char> lineaprec = VariabiliGlobali.Variabili.dati[numLinea - 2].ToString().ToList();
                bool attRipr = false;
                string strFase = "";
                // An 'R' line two back from the same player gives phase "R"; any non-'R' line
                // gives "C"; an 'R' line from another player leaves the line without a phase.
                if (lineaprec[3] == 'R')
                {
                    string comparePrec, compareAtt;
                    comparePrec = lineaprec[0].ToString() + lineaprec[1].ToString() + lineaprec[2].ToString();
                    compareAtt = linea[0] + linea[1].ToString() + linea[2].ToString();
                    if (comparePrec == compareAtt)
                    {
                        attRipr = true;
                        strFase = "R";
                    }
                }
                else
                {
                    attRipr = true;
                    strFase = "C";
                }
                int i = 0;
                if (attRipr == true)
                {
                    // Finds the first ';'. The padding puts the phase character at index 18 when
                    // the first field is 16 to 18 characters long. Example: ';' at 17 gets "~R",
                    // so 'R' sits at 18 and ';' at 19. Other lengths get nothing.
                    while (linea[i] != ';')
                        i++;
                    switch (i)
                    {
                        case 16:
                            linea.InsertRange(i, "~~" + strFase);
                            break;
                        case 17:
                            linea.InsertRange(i, "~" + strFase);
                            break;
                        case 18:
                            linea.InsertRange(i, strFase);
                            break;
                    }
                    // Stored back for every line that reaches this block, even when the switch
                    // inserted nothing.
                    VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                }
            }

        }
    }
}
