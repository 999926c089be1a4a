/*
 * Rewrites fields of fixed-layout, ';'-separated text records held in
 * VariabiliGlobali.Variabili.dati, with one record per index. Each method receives a record, and
 * often its neighbours, as a List<char>. It changes characters at fixed positions and stores the
 * result by joining the list back into the dati entry at the matching index. Lists passed as
 * lineaprec, linea, lineasucc and lineasuccsucc must therefore come from entries numLinea-1,
 * numLinea, numLinea+1 and numLinea+2. Several methods also read and update counters, scores and
 * flags in Variabili that persist between calls, so CounterBattuta and the distribution methods
 * give correct results only when records are processed in order. FineAzione differs in that it
 * loads its four neighbouring records from dati itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MySuite
{

    /// <summary>
    /// Static helpers that edit one record and, in several cases, mirror the change onto the record
    /// that follows.
    /// </summary>
    public static class Battuta
    {
        /// <summary>
        /// Checks the server code against a name field further along the record and marks the
        /// record when they disagree. The code is built from positions 1 and 2 with a leading '0'
        /// dropped, so "05" becomes "5" and "12" stays "12". The field is the text after the
        /// semicolon that ends the numPlayers count. On a mismatch, position 11 becomes 'E',
        /// c_errori grows by one and the record is stored; otherwise nothing is written.
        /// </summary>
        public static void VerificaBattitore(List<char> linea, int numLinea)
        {
            int v = 0; //indice all'interno di linea ************ indice attuale (in loop)
            int i = 0; //serve per dire se il nome del giocatore termina o ne inizia un altro
            int numPlayers = 0; //numero di players nella linea, potrebbe variare (14 o 20)
            string battitoreC = ""; //battito servito dal giocatore con coordinate
            string battitore = ""; //battitore servito dal giocatore

            //controllo
            if (linea[0] == '*')
            {
                numPlayers = 14;    //15 player di battuta (punto che finisce 15;)
            }
            else
            {
                numPlayers = 20; //21 player di battuta (punto che finisce 21;)
            }

            // Each ';' counted raises i, so v stops one past the numPlayers-th ';', at the first
            // character of the field read below. A record with fewer separators runs v past the
            // end, and the list indexer throws.
            while (i < numPlayers)
            {
                if (linea[v] == ';')
                {
                    i++;
                }
                v++;
            }            
            if (linea[1] == '0')
            {
                battitoreC = linea[2].ToString();
            }
            else
            {
                battitoreC = linea[1].ToString() + linea[2].ToString();
            }
            i = 0;
            // Collects characters up to the next ';'. An empty field leaves battitore as "", which
            // never equals battitoreC because that always holds at least one character.
            while (linea[v] != ';')
            {
                battitore = battitore + linea[v].ToString();
                v++;
            }
            
            // Only a record whose position 11 still holds '~' is marked, so running this twice on
            // the same record counts the error once.
            if (battitoreC != battitore && linea[11]=='~')
            {
                // RemoveAt followed by Insert at the same index swaps a single character and keeps
                // the list length, so later fixed positions stay valid; the same pair is used
                // throughout.
                linea.RemoveAt(11); linea.Insert(11, 'E');
                VariabiliGlobali.Variabili.c_errori++;

                VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
            }
        }
        /// <summary>
        /// Resets a record to a standard shape. Position 11 is forced to '~', the field at position
        /// 15 is cut to a single leading digit 1-9 or emptied, and position 14 becomes 'O' when
        /// position 5 is '=' and 14 is still '~'. The record is always stored.
        /// </summary>
        public static void PulisceBattute(int numLinea, List<char> linea)
        {
            if (linea[11] != '~')
            {
                linea.RemoveAt(11); linea.Insert(11, '~');
            }
            // Char.GetNumericValue gives -1 for non-digits and 0 for '0', so anything but 1-9
            // empties the field. For example, "3A;" becomes "3;", while "0;" or "X2;" becomes ";".
            if (Char.GetNumericValue(linea[15]) < 1 || Char.GetNumericValue(linea[15]) > 9)
            {
                while (linea[15] != ';')
                {
                    linea.RemoveAt(15);
                }
            }
            else
            {
                while (linea[16] != ';')
                {
                    linea.RemoveAt(16);
                }
            }
            if (linea[5]=='='&&linea[14]=='~')
            {
                linea.RemoveAt(14); linea.Insert(14, 'O');
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
        /// <summary>
        /// Maps serve-zone digits at positions 9 and 10 onto other digits. When the next record has
        /// 'R' at position 3, the same digit is written into it. Both records are stored at the end
        /// whether or not anything changed.
        /// </summary>
        public static void SistemaZoneBattuta(int numLinea, List<char> linea,List<char> lineasucc)
        {
            if (linea[9] != '1' || linea[9] != '6' || linea[9] != '5')
            {                                              
                // Only '9' and '7' have cases here, giving '1' and '5'; any other character at
                // position 9 is left as it is.
                switch (linea[9])
                {
                    case '9':
                        {
                            linea.RemoveAt(9); linea.Insert(9, '1');
                            if (lineasucc[3] == 'R')
                            {
                                // When the next record still holds the ';' separator at this
                                // position, Normalizza is called on it before the character there
                                // is replaced.
                                if (lineasucc[9] == ';')
                                    MyFunction.Normalizza(numLinea, lineasucc);
                                lineasucc.RemoveAt(9); lineasucc.Insert(9, '1');
                            }
                            break;
                        }
                    case '7':
                        {
                            linea.RemoveAt(9); linea.Insert(9, '5');
                            if (lineasucc[3] == 'R')
                            {
                                if (lineasucc[9] == ';')
                                    MyFunction.Normalizza(numLinea, lineasucc);
                                lineasucc.RemoveAt(9); lineasucc.Insert(9, '5');
                            }
                            break;
                        }
                }
            }
            // Position 10 has a third mapping, '8' to '6'. For example, "97" at positions 9-10
            // becomes "15", and a next record with 'R' at position 3 receives both digits.
            if (linea[10] == '7' || linea[10] == '8' || linea[10] == '9')
            { 
                switch (linea[10])
                {                                   
                    case '9':
                        {
                            linea.RemoveAt(10); linea.Insert(10, '1');
                            if (lineasucc[3] == 'R')
                            {
                                if (lineasucc[10] == ';')
                                    MyFunction.Normalizza(numLinea, lineasucc);
                                lineasucc.RemoveAt(10); lineasucc.Insert(10, '1');
                            }
                            break;
                        }
                    case '7':
                        {
                            linea.RemoveAt(10); linea.Insert(10, '5');
                            if (lineasucc[3] == 'R')
                            {

                                if (lineasucc[10] == ';')
                                    MyFunction.Normalizza(numLinea, lineasucc);
                                lineasucc.RemoveAt(10); lineasucc.Insert(10, '5');
                            }
                            break;
                        }
                    case '8':
                        {
                            linea.RemoveAt(10); linea.Insert(10, '6');
                            if (lineasucc[3] == 'R')
                            {
                                if (lineasucc[10] == ';')
                                    MyFunction.Normalizza(numLinea, lineasucc);
                                lineasucc.RemoveAt(10); lineasucc.Insert(10, '6');
                            }
                            break;
                        }
                }
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
            VariabiliGlobali.Variabili.dati[numLinea + 1] = String.Join("", lineasucc.ToArray());
        }
        /// <summary>
        /// Makes positions 9 and 10 of the next record agree with this record, skipping any
        /// position where this record holds '~'. Only the next record is stored, and only when a
        /// position was copied. For example, '5' here against '1' there turns the next record's
        /// character into '5'.
        /// </summary>
        public static void CongruenzaDireBatRic(int numLinea, List<char> linea,List<char> lineasucc)
        {
            if (linea[9] != '~' && (linea[9] != lineasucc[9]))
            {                
                // Normalizza is given the next record's index when that record still has ';' at
                // this position, before the assignment below.
                if (lineasucc[9] == ';')
                {
                    MyFunction.Normalizza(numLinea + 1, lineasucc);
                }
                lineasucc[9]= linea[9];
                VariabiliGlobali.Variabili.dati[numLinea+1] = String.Join("", lineasucc.ToArray());
            }            
            if (linea[10] != '~' && (linea[10] != lineasucc[10]))
            {
                if (lineasucc[10] == ';')
                {
                    MyFunction.Normalizza(numLinea + 1, lineasucc);
                }
                lineasucc[10]= linea[10];
                VariabiliGlobali.Variabili.dati[numLinea+1] = String.Join("", lineasucc.ToArray());
            }
            

        }
        /// <summary>
        /// Applies the same shift through TrovaeModificaTempo to three consecutive records and
        /// stores them at numLinea, numLinea+1 and numLinea+2, so dati must hold at least two
        /// entries after numLinea.
        /// </summary>
        public static void SpostaBattuta(int numLinea, int shift, List<char> linea, List<char> lineasucc, List<char> lineasuccsucc)
        {
            MyFunction.TrovaeModificaTempo(shift, linea);     
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());

            MyFunction.TrovaeModificaTempo(shift, lineasucc);
            VariabiliGlobali.Variabili.dati[numLinea + 1] = String.Join("", lineasucc.ToArray());

            MyFunction.TrovaeModificaTempo(shift, lineasuccsucc);
            VariabiliGlobali.Variabili.dati[numLinea + 2] = String.Join("", lineasuccsucc.ToArray());

        }
        /// <summary>
        /// Replaces position 4 with New only when it equals Old, and copies New into the next
        /// record when that record has 'R' at position 3. When position 4 differs, neither record
        /// is stored.
        /// </summary>
        public static void TrasformaBattuta(int numLinea, char Old, char New, List<char> linea, List<char> lineasucc)
        {
            if (linea[4] == Old)
            {
                linea.RemoveAt(4); linea.Insert(4, New);
                if (lineasucc[3] == 'R')
                {
                    lineasucc.RemoveAt(4); lineasucc.Insert(4, New);
                }

                VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
                VariabiliGlobali.Variabili.dati[numLinea + 1] = String.Join("", lineasucc.ToArray());
            }                        
        }
        /// <summary>
        /// Writes the service counter into the field at position 15: the number of consecutive
        /// records served by the same three-character code, followed by 'T', 'TA' or '~A' markers.
        /// TipoTecnico selects score thresholds that are checked only in sets 1-4 (type 1 uses 12;
        /// type 2 uses 8 and 16). Reaching a threshold while Segnato is false raises T_Tecnico.
        /// </summary>
        public static void CounterBattuta(int numLinea, List<char> linea,List<char> lineaprec, int TipoTecnico )
        {           
            string battitore = linea[0].ToString() + linea[1].ToString() + linea[2].ToString();
            // Punteggio and Set run on this record before p_home and p_away are compared, and the
            // set number decides whether the threshold checks run at all.
            MyFunction.Punteggio(linea, numLinea);
            int set = MyFunction.Set(linea, numLinea);
            if (set <= 4&&TipoTecnico!=0)
            {
                // The side that strictly leads is checked. A tie falls to the away branch, where
                // type 1 still tests p_away but type 2 needs a strict away lead. For example,
                // TipoTecnico 2 at 8-5 with Segnato false sets T_Tecnico, and at 9-5 Segnato is
                // cleared, ready for 16.
                if (VariabiliGlobali.Variabili.p_home > VariabiliGlobali.Variabili.p_away)
                {
                    switch (TipoTecnico)
                    {
                        case 1:
                            {
                                if (VariabiliGlobali.Variabili.p_home == 12&&!VariabiliGlobali.Variabili.Segnato)
                                    VariabiliGlobali.Variabili.T_Tecnico = true;
                                else
                                {
                                    // The score one past the threshold clears Segnato, which
                                    // re-arms the check for the next threshold or set.
                                    if(VariabiliGlobali.Variabili.p_home == 13)
                                        VariabiliGlobali.Variabili.Segnato = false;
                                }
                                break;
                            }
                        case 2:
                            {
                                if (VariabiliGlobali.Variabili.p_home == 8|| VariabiliGlobali.Variabili.p_home == 16)
                                {
                                    if (!VariabiliGlobali.Variabili.Segnato)
                                    {
                                        VariabiliGlobali.Variabili.T_Tecnico = true;
                                    }

                                }
                                else
                                {
                                    if(VariabiliGlobali.Variabili.p_home == 9||VariabiliGlobali.Variabili.p_home == 17)
                                        VariabiliGlobali.Variabili.Segnato = false;
                                }
                                    
                                break;
                            }
                    }
                }
                else
                {
                    switch (TipoTecnico)
                    {
                        case 1:
                            {
                                if (VariabiliGlobali.Variabili.p_away == 12 && !VariabiliGlobali.Variabili.Segnato)
                                    VariabiliGlobali.Variabili.T_Tecnico = true;
                                else
                                {
                                    if (VariabiliGlobali.Variabili.p_away == 13)
                                        VariabiliGlobali.Variabili.Segnato = false;
                                }
                                break;
                            }
                        case 2:
                            {
                                if(VariabiliGlobali.Variabili.p_home< VariabiliGlobali.Variabili.p_away)
                                {
                                    if (VariabiliGlobali.Variabili.p_away == 8 || VariabiliGlobali.Variabili.p_away == 16)
                                    {
                                        if (!VariabiliGlobali.Variabili.Segnato)
                                        {
                                            VariabiliGlobali.Variabili.T_Tecnico = true;
                                        }

                                    }
                                    else
                                    {
                                        if (VariabiliGlobali.Variabili.p_away == 9 || VariabiliGlobali.Variabili.p_away == 17)
                                            VariabiliGlobali.Variabili.Segnato = false;
                                    }
                                }
                                
                                break;
                            }

                    }
                }
            }

           
            while (linea[15] != ';')//pulisco tutto per scrivere una singola volta il numero del counter
            {
                linea.RemoveAt(15);
            }
            // counterService resets to 1 when the server code differs from the one stored by the
            // previous call, and grows by one otherwise. For example, three records in a row from
            // the same server get 1, 2 and 3.
            if (battitore != VariabiliGlobali.Variabili.battitore)
            {
                VariabiliGlobali.Variabili.counterService = 1;
                VariabiliGlobali.Variabili.battitore = battitore;
            }
            else
            {
                VariabiliGlobali.Variabili.counterService = VariabiliGlobali.Variabili.counterService + 1;
            }
            // ace was set at the end of the previous call when that record had '#' at position 5,
            // so the 'A' marker lands on the record after it. The flag is cleared once used.
            if (VariabiliGlobali.Variabili.ace == false)
            {
                
                if (lineaprec[1]=='T'||VariabiliGlobali.Variabili.T_Tecnico==true )
                {
                    // InsertRange takes the string as a sequence of characters. For example,
                    // counterService 2 with T_Tecnico true inserts "2T" before the ';'.
                    linea.InsertRange(15, VariabiliGlobali.Variabili.counterService.ToString() + "T");
                }
                else
                {
                    linea.InsertRange(15, VariabiliGlobali.Variabili.counterService.ToString());
                }
            }
            else
            {
                VariabiliGlobali.Variabili.ace = false;
                if (lineaprec[1] == 'T'|| VariabiliGlobali.Variabili.T_Tecnico == true)
                {
                    linea.InsertRange(15, VariabiliGlobali.Variabili.counterService.ToString() + "TA");
                }
                else
                {
                    // With a pending ace and no 'T', a '~' fills the marker slot, so counter 3
                    // gives "3~A".
                    linea.InsertRange(15, VariabiliGlobali.Variabili.counterService.ToString() + "~A");
                }
                
            }
            // T_Tecnico lasts for one record: it is cleared and Segnato is set, so the same
            // threshold is not reported again until Segnato is reset.
            if(VariabiliGlobali.Variabili.T_Tecnico == true)
            {
                VariabiliGlobali.Variabili.T_Tecnico = false;
                VariabiliGlobali.Variabili.Segnato = true;
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
            // This is checked after the record is stored, so the flag affects only the next call.
            if (linea[5] == '#')
            {
                VariabiliGlobali.Variabili.ace = true;
            }
        }
        /// <summary>
        /// Copies position 9 into the next record and stores only that record.
        /// </summary>
        public static void CopiaZonaBattuta(int numLinea, List<char> linea, List<char> lineasuc)
        {
            lineasuc[9] = linea[9];
            VariabiliGlobali.Variabili.dati[numLinea+1] = String.Join("", lineasuc.ToArray());

        }
    }

    /// <summary>
    /// Helpers that edit a record and sometimes its neighbours, and that number qualifying records
    /// while an initial flag is set or when the score is close late in a set.
    /// </summary>
    class Alzata
    {
        /// <summary>
        /// Replaces 'R' at position 15 of the next record with 'F' and stores that record only when
        /// the change is made.
        /// </summary>
        public static void PrimoTempoSpostato(int numLinea, List<char> linea, List<char> lineasuc)
        {
            if (lineasuc[15] == 'R')
            {
                lineasuc.RemoveAt(15); lineasuc.Insert(15, 'F');
                VariabiliGlobali.Variabili.dati[numLinea + 1] = String.Join("", lineasuc.ToArray());
            }
        }
        /// <summary>
        /// For records whose position 5 is one of the six listed characters, truncates the record's
        /// field. With 'K' at position 6, everything from position 9 to the ';' is removed;
        /// otherwise everything from position 6 is removed. The record is stored in every case.
        /// </summary>
        public static void PulisceAlzate(int numLinea, List<char> linea)
        {
            switch (linea[5])
            {
                case '!':
                case '#':
                case '=':
                case '+':
                case '-':
                case '/':
                    {
                        if (linea[6] == 'K')
                        {
                            while (linea[9] != ';')
                            {
                                linea.RemoveAt(9);
                            };
                        }
                        else
                        {
                            while (linea[6] != ';')
                            {
                                linea.RemoveAt(6);
                            };
                        }
                        break;
                    }
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
        /// <summary>
        /// Sets position 4. It is copied from the next record when that record has 'A' at position
        /// 3. Otherwise, with 'K' at position 6, it is chosen by position 8: B or F give 'T', C
        /// gives 'Q', P gives 'M', and D, E or any other letter leave it unchanged. Without 'K', it
        /// becomes 'H'.
        /// </summary>
        public static void SistemaTipo(int numLinea, List<char> linea, List<char> lineasucc)
        {
            if (lineasucc[3] == 'A')
            {
                if (linea[4] != lineasucc[4])
                {
                    linea[4] = lineasucc[4];
                }
            }
            else
            {
                if (linea[6] == 'K')
                {
                    switch (linea[8])
                    {
                        case 'B':
                        case 'F':
                            {
                                linea[4] = 'T';
                                break;
                            }
                        case 'C':
                            {
                                linea[4] = 'Q';
                                break;
                            }
                        case 'D':
                        case 'E':
                            {
                                break;
                            }
                        case 'P':
                            {
                                linea[4] = 'M';
                                break;
                            }

                    }
                }
                else
                {
                    linea[4] = 'H';
                }
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
        /// <summary>
        /// Sets position 5 to '#' when position 6 is 'K' and position 5 is neither '=' nor '-'. A
        /// '-' also becomes '#', with or without 'K', when the next record, read directly from
        /// dati[numLinea + 1], has 'A' at position 3, so a following entry must exist.
        /// </summary>
        public static void TutteBasiDP(int numLinea, List<char> linea)
        {
            if (linea[6] == 'K' && (linea[5] != '=') && linea[5] != '-')
            {
                if (linea[5] != '#')
                {
                    linea[5] = '#';
                }
            }
            else
            {
                if (linea[5] == '-')
                {
                    List<char> lineasucc = VariabiliGlobali.Variabili.dati[numLinea + 1].ToString().ToList();
                    if (lineasucc[3] == 'A')
                    {
                        linea[5] = '#';
                    }
                }
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
        /// <summary>
        /// Sets position 5 to '-' when positions 6 and 7 of the next record read "PK"; the record
        /// is stored either way.
        /// </summary>
        public static void TrasformaAlzatePK(int numLinea, List<char> linea, List<char> lineasucc)
        {

            if (lineasucc[6] == 'P' && lineasucc[7] == 'K' && linea[5] != '-')
            {
                linea[5] = '-';
            }

            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());

        }
        /// <summary>
        /// Aligns this record's time with a neighbour that has the same first character: the
        /// previous record when it has 'R' at position 3, otherwise the next one. For example,
        /// TrovaTempo giving 40 here and 38 on the matching neighbour rewrites this record to 38.
        /// </summary>
        public static void SistemaTempoAlzate(int numLinea, List<char> linea,List<char> lineaprec,List<char> lineasucc)
        {
            int num = 0;
            int numprec = 0;
            if (lineaprec[3] == 'R')
            {
                if (linea[0] == lineaprec[0])
                {
                    num = MyFunction.TrovaTempo(linea, numLinea);
                    numprec = MyFunction.TrovaTempo(lineaprec, numLinea-1);
                    if (num != numprec)
                    {
                        MyFunction.SostituisciTempo(numprec, linea);
                    }
                }
            }
            else
            {
                if (linea[0] == lineasucc[0])
                {
                    num = MyFunction.TrovaTempo(linea, numLinea);
                    numprec = MyFunction.TrovaTempo(lineasucc, numLinea+1);
                    if (num != numprec)
                    {
                        // In this branch, a zero time from the next record leaves this record's
                        // time unchanged.
                        if(numprec!=0)
                        MyFunction.SostituisciTempo(numprec, linea);
                    }
                }
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
        /// <summary>
        /// Runs only for records with 'K' at position 6 and '#' at position 5. It replaces the
        /// field at position 15 with the next record's characters 1 and 2, then either the previous
        /// record's position 5 (when that record has 'R' at position 3) or 'C', then the result of
        /// CentraleAVVPrimaLinea.
        /// </summary>
        public static void AggiungiNumAttsuBase(int numLinea,List<char> linea,List<char> lineaprec,List<char> lineasucc)
        {
            string s = "";
            if (linea[6] == 'K' && linea[5]=='#')
            {
                if (lineaprec[3] == 'R')
                {
                    // Calling ToString on the second character makes + a string concatenation; two
                    // chars alone would be added as integers.
                    s = lineasucc[1] + lineasucc[2].ToString() + lineaprec[5] + MyFunction.CentraleAVVPrimaLinea(linea, numLinea);
                }
                else
                {
                    s = lineasucc[1] + lineasucc[2].ToString() + "C" + MyFunction.CentraleAVVPrimaLinea(linea, numLinea);
                }
                while (linea[15]!=';')
                {
                    linea.RemoveAt(15);
                }
                linea.InsertRange(15, s);
                VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
            }
        }
        /// <summary>
        /// Sends a record to the initial numbering while its side's distroIniziale flag is set.
        /// Otherwise it sends the record to the final numbering when the score is close. The side
        /// comes from position 0: '*' uses the home counters and 'a' the away ones, while other
        /// records only run Punteggio and Set.
        /// </summary>
        public static void DistribuzioneInizialeeFinale(int numLinea, List<char> linea, List<char> lineaprec)
        {
            //distribuzione iniziale home
            if (linea[0] == '*' && VariabiliGlobali.Variabili.distroIniziale_home)
            {
                DistribuzioneIniziale(numLinea, linea, lineaprec, ref VariabiliGlobali.Variabili.c_home, ref VariabiliGlobali.Variabili.distroIniziale_home);

                return;
            }
            else
            {
                if (linea[0] == 'a' && VariabiliGlobali.Variabili.distroIniziale_away)
                {
                    DistribuzioneIniziale(numLinea, linea, lineaprec, ref VariabiliGlobali.Variabili.c_away, ref VariabiliGlobali.Variabili.distroIniziale_away);

                    return;
                }

            }

            MyFunction.Punteggio(linea, numLinea);

            int endSet = 0;
            int Set = MyFunction.Set(linea, numLinea);

            // endSet is 19 in sets 1 to 4 and 9 from set 5 on. Final numbering needs either score
            // above it with a gap of at most 2. For example, set 2 at 20-19 qualifies, 22-18 does
            // not, and set 5 at 10-8 qualifies.
            if (Set < 5)
            {
                endSet = 19;
            }
            else
            {
                endSet = 9;
            }

            if (linea[0] == '*') 
            {
                if (VariabiliGlobali.Variabili.p_home > endSet || VariabiliGlobali.Variabili.p_away > endSet)
                {
                    if (Math.Abs(VariabiliGlobali.Variabili.p_home - VariabiliGlobali.Variabili.p_away) <= 2)
                    {
                        DistribuzioneFinale(numLinea, linea, lineaprec, ref VariabiliGlobali.Variabili.pf_home);
                        return;
                    }
                }
            }
            else
            {
                if (linea[0] == 'a')
                {
                    if (VariabiliGlobali.Variabili.p_away > endSet || VariabiliGlobali.Variabili.p_home > endSet)
                    {
                        if (Math.Abs(VariabiliGlobali.Variabili.p_home - VariabiliGlobali.Variabili.p_away) <= 2)
                        {
                            DistribuzioneFinale(numLinea, linea, lineaprec, ref VariabiliGlobali.Variabili.pf_away);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Numbers up to three qualifying records through the ref counter, writing the count after
        /// a '~' at position 9. A record qualifies when the previous one has 'R' at position 3 and
        /// none of '=', '-' or '/' at position 5, and this one has 'K' at position 6 and none of E,
        /// F, O or N at position 7.
        /// </summary>
        public static void DistribuzioneIniziale(int numLinea, List<char> linea, List<char> lineaprec, ref int counter, ref bool distro)
        {
            if (counter < 3)
            {
                if (lineaprec[3] == 'R' && lineaprec[5] != '=' && lineaprec[5] != '-' && lineaprec[5] != '/')
                {
                    if (linea[6] == 'K')
                    {

                        if (linea[7] != 'E' && linea[7] != 'F' && linea[7] != 'O' && linea[7] != 'N')
                        {
                            counter++;
                            if (linea[9] == ';')
                            {
                                // A bare ';' at position 9 gets "~" plus the counter inserted
                                // before it, so counter 0 becomes 1 and ";" turns into "~1;". A
                                // "~~" pair at positions 9-10 has its second '~' replaced instead.
                                linea.InsertRange(9, "~" + counter);
                            }
                            if (linea[9] == '~' && linea[10] == '~')
                            {
                                linea.RemoveAt(10);
                                linea.InsertRange(10, counter.ToString());
                            }
                        }
                    }
                }
            }
            else
            {
                // A call made after the counter has reached 3 writes no number, resets the counter
                // to 0 and clears the flag, so later records go to the final check.
                counter = 0;
                distro = false;
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
        /// <summary>
        /// Uses the same qualifying tests as DistribuzioneIniziale but writes the text at
        /// CONTATOREFINALE[counter]. The counter is incremented after writing, with no limit or
        /// reset in this method.
        /// </summary>
        public static void DistribuzioneFinale(int numLinea, List<char> linea, List<char> lineaprec, ref int counter)
        {
            if (lineaprec[3] == 'R' && lineaprec[5] != '=' && lineaprec[5] != '-' && lineaprec[5] != '/')
            {
                if (linea[6] == 'K')
                {

                    if (linea[7] != 'E' && linea[7] != 'F' && linea[7] != 'O' && linea[7] != 'N')
                    {

                        if (linea[9] == ';')
                        {
                            linea.InsertRange(9, "~" + VariabiliGlobali.Variabili.CONTATOREFINALE[counter]);
                        }
                        if (linea[9] == '~' && linea[10] == '~')
                        {
                            // Two characters starting at position 10 are removed before the text
                            // is inserted there.
                            linea.RemoveRange(10, 2);
                            linea.InsertRange(10, VariabiliGlobali.Variabili.CONTATOREFINALE[counter]);
                        }
                        counter++;
                    }
                }
            }
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
    }

    /// <summary>
    /// Aligns the time on the record that closes an action.
    /// </summary>
    class FineAzione
    {
        /// <summary>
        /// Sets the time on the record at numLinea, and on the next one when it has 'z' at position
        /// 1, from an earlier record. It loads records numLinea-2 to numLinea+1 from dati, so
        /// numLinea must be at least 2 and have a following entry.
        /// </summary>
        public static void TempiFineAzione(int numLinea)
        {
            List<char> linea = VariabiliGlobali.Variabili.dati[numLinea].ToString().ToList();
            List<char> lineaprec = VariabiliGlobali.Variabili.dati[numLinea - 1].ToString().ToList();
            List<char> lineaprecprec = VariabiliGlobali.Variabili.dati[numLinea - 2].ToString().ToList();
            List<char> lineasucc = VariabiliGlobali.Variabili.dati[numLinea + 1].ToString().ToList();
            int shift = 0;

            // When the previous record has '$' at position 1, the time comes from two records
            // back. The previous record gets that time unchanged, and this one gets it plus 8 when
            // the earlier record has '=' at position 5 and 'S' or 'E' at position 3, or plus 3
            // otherwise. For example, 100 with '=' and 'S' gives 100 and 108.
            if (lineaprec[1] == '$')
            {
                if (lineaprecprec[5] == '=')
                {
                    if (lineaprecprec[3] == 'S' || lineaprecprec[3] == 'E')
                    {
                        shift = 8;
                    }
                    else
                    {
                        shift = 3;
                    }
                }
                else
                {
                    shift = 3;
                }
                int num = MyFunction.TrovaTempo(lineaprecprec, numLinea - 2);
                if (num != 0)
                {
                    MyFunction.SostituisciTempo(num, lineaprec);
                    MyFunction.SostituisciTempo(num + shift, linea);
                    if (lineasucc[1] == 'z')
                    {
                        MyFunction.SostituisciTempo(num + shift, lineasucc);
                        VariabiliGlobali.Variabili.dati[numLinea + 1] = String.Join("", lineasucc.ToArray());
                    }
                    VariabiliGlobali.Variabili.dati[numLinea - 1] = String.Join("", lineaprec.ToArray());
                }
            }
            else
            {
                // Otherwise this record takes the previous record's time plus 3. In either branch,
                // a zero time means no time is replaced.
                int num = MyFunction.TrovaTempo(lineaprec, numLinea - 1);
                if (num != 0)
                {
                    MyFunction.SostituisciTempo(num + 3, linea);
                    if (lineasucc[1] == 'z')
                    {
                        MyFunction.SostituisciTempo(num + 3, lineasucc);
                        VariabiliGlobali.Variabili.dati[numLinea + 1] = String.Join("", lineasucc.ToArray());
                    }
                }
            }
            // Stored in every case, including when no time was replaced.
            VariabiliGlobali.Variabili.dati[numLinea] = String.Join("", linea.ToArray());
        }
    }
}
