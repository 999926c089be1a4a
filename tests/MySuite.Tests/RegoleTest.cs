/*
 * Tests for the rule steps. Most tests open the sample file and replace its scout rows with rows
 * written for the case. They tick one option, run Elabora and read codes or times back from
 * Variabili.dati by index. Two tests skip the window and call Attacco methods on a list holding
 * only their own rows. They reset the error counter first, because both the rows and the counter
 * are global; the assembly attribute in Scout turns off parallel runs for that reason.
 */
using System.Collections.Generic;
using System.Linq;
using VariabiliGlobali;
using Xunit;

namespace MySuite.Tests
{
    // Le regole su cui poggiano i passi, su righe di scout scritte per ciascuna.
    public class RegoleTest
    {
        [Theory]
        [InlineData(1, "p12:05 p12:06 p13:06", "1T 2 3")]
        [InlineData(2, "p08:03 p09:03 p16:03", "1T 2 3T")]
        [InlineData(2, "p03:08 p03:08 p03:09", "1T 2 3")]
        [InlineData(0, "p12:05 p08:03 p16:03", "1 2 3")]
        public void CounterBattutaSegnaITempiTecnici(int tipoTecnico, string punteggi, string attesi)
        {
            FinestraPrincipale finestra = Scout.Apri();
            List<string> righe = new List<string>();
            foreach (string punteggio in punteggi.Split(' '))
            {
                // Each score row comes before its serve, so the three serves sit at indices 33, 35
                // and 37.
                righe.Add(Scout.Riga("*" + punteggio));
                righe.Add(Scout.Riga("*05SQ+~~~~~~~~~~"));
            }
            righe.Add(Scout.Riga("*p20:20"));
            Scout.Scrivi(righe.ToArray());
            finestra.chkBattutaCounterBattuta.Checked = true;
            finestra.cmbTipoTecnico.SelectedIndex = tipoTecnico;

            finestra.Elabora();

            // Only the code from index 15 on is compared, where a serve code like
            // "*05SQ+~~~~~~~~~~" gains a suffix such as "1T".
            Assert.Equal(attesi.Split(' '), new[] { 33, 35, 37 }.Select(n => Scout.Codice(n).Substring(15)));
        }

        [Fact]
        public void DistribuzioneNumeraIPrimiTreAttacchiEIFinaliERicominciaAlNuovoSet()
        {
            FinestraPrincipale finestra = Scout.Apri();
            List<string> righe = new List<string>();
            // Four reception and set pairs fill indices 32 to 39, so the sets are at 33, 35, 37
            // and 39.
            for (int n = 0; n < 4; n++)
                righe.AddRange(new[] { Scout.Riga("a12RQ#~~~~~~~~~~"), Scout.Riga("a12EQ#K1C~~~~~~") });
            // After the 20:19 score row at 40, the next set lands at 42.
            righe.AddRange(new[] { Scout.Riga("ap20:19"), Scout.Riga("a12RQ+~~~~~~~~~~"), Scout.Riga("a12EQ#K1C~~~~~~") });
            // Set number 2 in the row fields starts a new set; its set is at 44 and is expected to
            // count from 1 again.
            righe.AddRange(new[] { Scout.Riga("a12RQ#~~~~~~~~~~", 2), Scout.Riga("a12EQ#K1C~~~~~~", 2), Scout.Riga("*p01:00", 2) });
            Scout.Scrivi(righe.ToArray());
            finestra.chkAlzataDistribuzioneInizialeeFinale.Checked = true;

            finestra.Elabora();

            Assert.Equal(new[] { "a12EQ#K1C~1~~~~", "a12EQ#K1C~2~~~~", "a12EQ#K1C~3~~~~", "a12EQ#K1C~~~~~~", "a12EQ#K1C~2A~~~", "a12EQ#K1C~1~~~~" },
                new[] { 33, 35, 37, 39, 42, 44 }.Select(Scout.Codice));
        }

        [Fact]
        public void TempiFineAzioneDopoUnaRigaSenzaGiocatore()
        {
            FinestraPrincipale finestra = Scout.Apri();
            // Rows 33 and 37 have "$$" in place of a player number; the rows carry times 104 and
            // 110 unless given none, which means 100.
            Scout.Scrivi(Scout.Riga("*02SQ-", 1, 100), Scout.Riga("a$$&H#", 1, 104), Scout.Riga("*p01:00", 1, 104), Scout.Riga("*z1", 1, 104),
                Scout.Riga("*02SQ=", 1, 110), Scout.Riga("*$$&H#", 1, 110), Scout.Riga("ap01:01", 1, 110), Scout.Riga("*p01:01"));
            finestra.chkFineAzioneTempiFineAzione.Checked = true;

            finestra.Elabora();

            // Row 33 goes from 104 to 100, rows 34 and 35 from 104 to 103, row 37 keeps 110 and
            // row 38 goes from 110 to 118; row 36 is not checked.
            Assert.Equal(new[] { "100", "103", "103", "110", "118" }, new[] { 33, 34, 35, 37, 38 }.Select(Scout.Tempo));
        }

        [Theory]
        [InlineData("*13AH+V5~94~~~~~", "*13AH+V5~94E~~~~")] // davanti (posizione 4), da zona 9
        [InlineData("*05AH+V5~44~~~~~", "*05AH+V5~44E~~~~")] // dietro (posizione 1), da zona 4
        [InlineData("*01AH+V5~84~~~~~", "*01AH+V5~84~~~~~")] // dietro (posizione 6), da zona 8
        [InlineData("a14AH+V5~44~~~~~", "a14AH+V5~44~~~~~")] // ospiti davanti (posizione 2), da zona 4
        [InlineData("*05AH+V5~44E~~~~", "*05AH+V5~44E~~~~")] // già segnato: non si conta di nuovo
        public void CongruenzaLineaDallaPrimaOSecondaLinea(string attacco, string atteso)
        {
            // The list holds only this row at index 0, with no sample file loaded.
            Variabili.c_errori = 0;
            Variabili.dati.Clear();
            Variabili.dati.Add(Scout.Riga(attacco));

            Attacco.CongruenzaLinea(0, Variabili.dati[0].ToString().ToList());

            Assert.Equal(atteso, Scout.Codice(0));
            // An error is counted only when the code was changed.
            Assert.Equal(atteso == attacco ? 0 : 1, Variabili.c_errori);
        }

        [Theory]
        [InlineData("*05EH#K1B", "*13AH+V5~44~~~~~", true)]
        [InlineData("*05EH#K1B", "*13AH+X3~44~~~~~", false)] // il codice d'attacco basta
        [InlineData("*05EH#K1C", "*13AH+V5~44~~~~~", true)]
        [InlineData("*05EH#K1F", "*13AH+V5~24~~~~~", true)]
        [InlineData("*05EH#K1D", "*13AH+V5~24~~~~~", false)]
        [InlineData("*05EH#K1P", "*13AH+V5~44~~~~~", true)]
        [InlineData("*05EH#K1S", "*13AH+V5~44~~~~~", true)]
        [InlineData("a12EH#K1C", "*13AH+V5~44~~~~~", false)] // alzata dell'altra squadra
        public void CongruenzaBasiSecondoLaZonaDellaChiamata(string alzata, string attacco, bool segnato)
        {
            Variabili.c_errori = 0;
            Variabili.dati.Clear();
            Variabili.dati.AddRange(new[] { Scout.Riga(alzata), Scout.Riga(attacco) });

            // The set is passed as the row before the attack, both as character lists.
            Attacco.CongruenzaBasi(1, Variabili.dati[1].ToString().ToList(), Variabili.dati[0].ToString().ToList());

            // Index 11 of the code is where the 'E' mark goes.
            Assert.Equal(segnato ? 'E' : '~', Scout.Codice(1)[11]);
            Assert.Equal(segnato ? 1 : 0, Variabili.c_errori);
        }

        [Theory]
        [InlineData("*13AH+V5~24~~~~~", "*13AH#V5~24~~~~~", "*13AH+V5~24~~~~~3X", "*13AH#V5~24~~~~~")] // lo stesso attacca ancora
        [InlineData("*13AH+V5~24~~~~~", "*02AH#V5~24~~~~~", "*13AH+V5~24~~~~~3", "*02AH#V5~24~~~~~")] // attacca un altro
        [InlineData("*13AH=V5~24~~~~~", "*13AH#V5~24~~~~~", "*13AH=V5~24~~~~~", "*13AH#V5~24~~~~~6")] // dopo un errore
        public void AggiungiRipetizioniSegnaGliAttacchiRipetuti(string primo, string secondo, string primoAtteso, string secondoAtteso)
        {
            FinestraPrincipale finestra = Scout.Apri();
            // The first attack is at 33 and the second at 36, each after a set by the same player,
            // with an opponent row between them at 34.
            Scout.Scrivi(Scout.Riga("*05EH#K1F~~~~~~"), Scout.Riga(primo), Scout.Riga("a14DH+"), Scout.Riga("*05EH#K1F~~~~~~"),
                Scout.Riga(secondo), Scout.Riga("*p01:00"));
            // When the first attack is an error ('=' at index 5), row 34 becomes a point row for
            // the other team.
            if (primo[5] == '=')
                Variabili.dati[34] = Scout.Riga("ap01:01");
            finestra.chkAttaccoAggiungiRipetizioni.Checked = true;

            finestra.Elabora();

            Assert.Equal(new[] { primoAtteso, secondoAtteso }, new[] { 33, 36 }.Select(Scout.Codice));
        }
    }
}
