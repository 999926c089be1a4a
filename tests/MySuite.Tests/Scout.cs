using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VariabiliGlobali;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MySuite.Tests
{
    // Il file di prova e le righe di Variabili.dati come le vedono i test.
    static class Scout
    {
        public static readonly string Esempio = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "esempio.dvw");
        public const int InizioScout = 32; // la riga dopo [3SCOUT] in esempio.dvw

        public static FinestraPrincipale Apri()
        {
            FinestraPrincipale finestra = new FinestraPrincipale();
            finestra.Carica(Esempio);
            return finestra;
        }

        // Sostituisce le righe di [3SCOUT] con quelle date.
        public static void Scrivi(params string[] righe)
        {
            Variabili.dati.RemoveRange(InizioScout, Variabili.dati.Count - InizioScout);
            Variabili.dati.AddRange(righe);
        }

        // Una riga di scout con la formazione di esempio.dvw.
        public static string Riga(string codice, int set = 1, int tempo = 100)
        {
            return codice + ";;;;;;;10.00.00;" + set + ";1;1;1;" + tempo + ";;5;2;17;13;10;1;12;14;5;4;1;9;";
        }

        public static List<string> Righe()
        {
            return Variabili.dati.Cast<object>().Select(r => r.ToString()).ToList();
        }

        public static string Codice(int n)
        {
            return Righe()[n].Split(';')[0];
        }

        public static string Tempo(int n)
        {
            return Righe()[n].Split(';')[12];
        }
    }
}
