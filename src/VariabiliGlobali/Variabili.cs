/*
 * Holds the state that the MySuite helpers share through static fields. The records live in dati
 * and are edited by index, so an insertion shifts every later index. The remaining fields are
 * flags, counters, scores and lookup tables.
 */
using System.Collections;

namespace VariabiliGlobali
{
    public static class Variabili
    {
        /// <summary>
        /// The ArrayList stores the records as object, so readers call ToString before turning one
        /// into a char list.
        /// </summary>
        public static ArrayList dati = new ArrayList();
        public static int[] indSezioni = new int[13];
        public static char[] CUSTOM = new char[] { 'R', 'S', 'V', 'B', 'F', 'L' };
        /// <summary>
        /// Allowed position-12 characters for Ricezione.SistemaCaratteriSpecial; any other
        /// character is replaced by 'M'.
        /// </summary>
        public static char[] LATORICE = new char[] { 'L', 'R', 'W', 'O', 'M' };
        public static string[] CONTATOREFINALE = new string[] { "2A", "2B", "2C", "2D", "3A", "3B", "3C", "3D", "4A", "4B", "4C", "4D", "5A", "5B", "5C", "5D", "6A", "6B", "6C", "6D" };
        public static string h_setter = "";
        public static string a_setter = "";
        public static bool rigaAggiunta = false;
        /// <summary>
        /// When true, SistemaCaratteriSpecial picks the higher digit for position 13, as if
        /// position 4 were 'Q'.
        /// </summary>
        public static bool flag2 = false;
        public static bool ace = false;
        public static bool cambio_pall = false;
        public static bool distroIniziale_home = true;
        public static bool distroIniziale_away = true;
        public static bool T_Tecnico = false;
        public static bool Segnato = false;
        public static int counterService = 0;
        public static int c_home = 0;
        public static int c_away = 0;
        /// <summary>
        /// Set by MyFunction.Punteggio from the nearest earlier score record, or reset to 0.
        /// </summary>
        public static int p_home = 0;
        public static int p_away = 0;
        public static int pf_home = 0;
        public static int pf_away = 0;
        /// <summary>
        /// Increased by Muro.VerificaLinea once for each record it marks with 'E'.
        /// </summary>
        public static int c_errori = 0;
        public static int set = 0;
        public static int rotIni_home = 0;
        public static int rotIni_away = 0;
        public static string battitore = "";
        public static string[,] PRIMALINEA = new string[6, 6] {{"234","345","456","561","612","123"},
                                        {"123","234","345","456","561","612"},
                                       {"126","123","234","345","456","561"},
                                      {"156","126","123","234","345","456"},
                                      {"456","561","612","123","234","345"},
                                     {"345","456","651","612","123","234"} };

        public static int[,] CENTRALE = new int[,] {{3,3,6,6,6,3},
                                        {4,4,1,1,1,4},
                                       {5,5,2,2,2,5},
                                      {6,6,3,3,3,6},
                                      {1,1,4,4,4,1},
                                     {2,2,5,5,5,2} };
    }
}
