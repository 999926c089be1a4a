/*
 * xUnit tests that load a sample scout file through the Scout helper, turn on chosen processing
 * checkboxes and check the window's labels and rosters, plus the resulting lines in the shared
 * Variabili.dati by index. Because Variabili is static, each test loads the file again before
 * acting, and the expected indices count lines inserted during Elabora. Scout.Codice and
 * Scout.Tempo return a line's code and time as strings.
 */
using System.IO;
using System.Linq;
using System.Text;
using VariabiliGlobali;
using Xunit;

namespace MySuite.Tests
{
    public class FinestraPrincipaleTest
    {
        [Fact]
        public void CaricaMostraSquadreGiocatoriEAlzatori()
        {
            // The returned window already has the sample loaded, as the label and roster
            // assertions show.
            FinestraPrincipale finestra = Scout.Apri();

            Assert.Equal(69, Variabili.dati.Count);
            Assert.Equal(new[] { 2, 4, 7, 8, 9, 11, 19, 26, 27, 28, 29, 30, 31 }, Variabili.indSezioni);
            Assert.Equal("CAS\tVolley Casa\tBianchi\tVerdi", finestra.lblCasa.Text);
            Assert.Equal("OSP\tVolley Ospiti\tNeri\tGialli", finestra.lblOspiti.Text);
            Assert.Equal(7, finestra.lstCasa.Items.Count);
            Assert.Equal(6, finestra.lstOspiti.Items.Count);
            Assert.StartsWith("13\tConti\tMarco", finestra.lstCasa.Items[3].ToString());
            // The home player with number 13 has role 3, and away number 4 is stored padded as
            // "04".
            Assert.Contains(finestra.ruoliCasa, g => g.numero == "13" && g.ruolo == 3);
            Assert.Contains(finestra.ruoliOspiti, g => g.numero == "04" && g.ruolo == 3);
            // The selected setters are the first role-5 players of each roster.
            Assert.Equal("05", finestra.cmbAlzatoreCasa.Text);
            Assert.Equal("12", finestra.cmbAlzatoreOspiti.Text);
            Assert.True(finestra.btnElabora.Enabled && finestra.btnSalva.Enabled);
        }

        [Fact]
        public void CaricaRigheConCampiVuoti()
        {
            string percorso = Path.GetTempFileName();
            // Empties a home team field, drops an away team field, empties a player's first name
            // and fills an empty player field. The assertions below show the labels unchanged and
            // how the list items render.
            File.WriteAllText(percorso, File.ReadAllText(Scout.Esempio).Replace("Verdi;CAS01;", "Verdi;;").Replace("Gialli;OSP01;", "Gialli;")
                .Replace("Ferri;Ugo;", "Ferri;;").Replace("MOR-ENZ;;", "MOR-ENZ;X;"));
            FinestraPrincipale finestra = new FinestraPrincipale();

            finestra.Carica(percorso);

            Assert.Equal("CAS\tVolley Casa\tBianchi\tVerdi", finestra.lblCasa.Text);
            Assert.Equal("OSP\tVolley Ospiti\tNeri\tGialli", finestra.lblOspiti.Text);
            // The empty first name appears as an empty tab-separated column.
            Assert.Equal("10\tFerri\t\t\t\t\t\t\t2\t\tFER-UGO\tFalse\tFalse", finestra.lstCasa.Items[4].ToString());
            // The 'X' written after MOR-ENZ does not appear in the list item.
            Assert.Equal("1\tMoro\tEnzo\t\t\t\t\t\t4\t\tMOR-ENZ\tFalse\tFalse", finestra.lstCasa.Items[5].ToString());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SalvaRiscriveLeRigheNellaCodificaLetta(bool bom)
        {
            string originale = Path.GetTempFileName(), salvato = Path.GetTempFileName();
            // The accented character encodes differently across encodings, so the byte comparison
            // checks both the encoding and whether a BOM was written.
            string testo = File.ReadAllText(Scout.Esempio).Replace("Rossi", "Rossì");
            File.WriteAllText(originale, testo, new UTF8Encoding(bom));
            FinestraPrincipale finestra = new FinestraPrincipale();
            finestra.Carica(originale);

            finestra.Salva(salvato);

            Assert.Equal(File.ReadAllBytes(originale), File.ReadAllBytes(salvato));
        }

        [Fact]
        public void ElaboraConTuttiIPassiArrivaInFondo()
        {
            FinestraPrincipale finestra = Scout.Apri();
            // Ticks every checkbox that sits directly inside a group box on the form.
            foreach (var gruppo in finestra.Controls.OfType<System.Windows.Forms.GroupBox>())
                foreach (var casella in gruppo.Controls.OfType<System.Windows.Forms.CheckBox>())
                    casella.Checked = true;

            finestra.Elabora();

            // Three lines are inserted, and the last line is still the final point line.
            Assert.Equal(72, Variabili.dati.Count);
            Assert.Equal("*p04:01", Scout.Codice(71));
            Assert.Equal("Errori: 6", finestra.lblErrori.Text);
        }

        [Fact]
        public void ElaboraBattute()
        {
            FinestraPrincipale finestra = Scout.Apri();
            finestra.chkBattutaPulisceBattute.Checked = true;
            finestra.chkBattutaTrasformaBattuta.Checked = true;
            finestra.cmbBattutaDa.Text = "Q";
            finestra.cmbBattutaA.Text = "T";
            finestra.chkBattutaSistemaZoneBattuta.Checked = true;
            finestra.chkBattutaSpostaBattuta.Checked = true;
            finestra.numSpostamento.Value = -1;
            finestra.chkBattutaVerificaBattitore.Checked = true;

            finestra.Elabora();

            Assert.Equal("*05ST+~~~15~~~~", Scout.Codice(36));
            Assert.Equal("a12RT#~~~15CW~~~", Scout.Codice(37));
            Assert.Equal(new[] { "100", "102", "103" }, new[] { Scout.Tempo(36), Scout.Tempo(37), Scout.Tempo(38) });
            Assert.Equal("a09SM=~~~16E~~O", Scout.Codice(55));
            Assert.Equal("*02ST+~~~15E~~~", Scout.Codice(62));
            Assert.Equal("Errori: 3", finestra.lblErrori.Text);
        }

        [Fact]
        public void ElaboraContaLeBattuteDiSeguito()
        {
            FinestraPrincipale finestra = Scout.Apri();
            finestra.chkBattutaCounterBattuta.Checked = true;
            // Index 1 is the value passed to CounterBattuta. The count is appended to each serve
            // code and restarts at 1, as the expected codes show.
            finestra.cmbTipoTecnico.SelectedIndex = 1;

            finestra.Elabora();

            Assert.Equal(new[] { "*05SQ+~~~97C~~~1", "*05SQ-~~~16B~~~2", "a09SM=~~~16B~~~1", "*02SM#~~~19A~~~1T", "*02SQ+~~~97~~~~2~A" },
                new[] { 36, 45, 55, 59, 62 }.Select(Scout.Codice));
        }

        [Fact]
        public void ElaboraRicezioni()
        {
            FinestraPrincipale finestra = Scout.Apri();
            finestra.chkRicezionePulisceRicezione.Checked = true;
            finestra.chkRicezioneSistemaCaratteriSpecial.Checked = true;
            finestra.chkRicezioneSistemaTempoRice.Checked = true;
            finestra.chkRicezioneCongruenzaBatRic.Checked = true;
            // Set through the checkbox, so the reception steps run with Variabili.flag2 true.
            finestra.chkFlag2.Checked = true;

            finestra.Elabora();

            Assert.Equal("*05SQ-~~~97C~~~00", Scout.Codice(36));
            Assert.Equal("a12RQ#~~~97CW~", Scout.Codice(37));
            Assert.Equal("101", Scout.Tempo(37));
            Assert.Equal("a01RQ+~~~16BM4", Scout.Codice(46));
            Assert.Equal("a14RM=~~~19AW5", Scout.Codice(60));
            Assert.Equal("*02SQ!~~~97~~~~~~", Scout.Codice(62));
        }

        [Fact]
        public void ElaboraAlzate()
        {
            FinestraPrincipale finestra = Scout.Apri();
            // Ticks every set step, including AggiungiNumAttsuBase, which normalizes the set line
            // by itself.
            foreach (var casella in finestra.grpAlzata.Controls.OfType<System.Windows.Forms.CheckBox>())
                casella.Checked = true;

            finestra.Elabora();

            Assert.Equal("a12EQ#K1C~1~~~~14#17", Scout.Codice(38));
            Assert.Equal("103", Scout.Tempo(38));
            Assert.Equal("a12EQ#K1C~2~~~~04+17", Scout.Codice(47));
            Assert.Equal("a12EH-", Scout.Codice(64));
            Assert.Equal("137", Scout.Tempo(64));
            Assert.Equal("*05EH#~~~~~~~~~", Scout.Codice(66));
        }

        [Fact]
        public void ElaboraTempi()
        {
            FinestraPrincipale finestra = Scout.Apri();
            finestra.chkMyFunctionNormalizza.Checked = true;
            finestra.chkMyFunctionCopiaTempo.Checked = true;
            finestra.chkFineAzioneTempiFineAzione.Checked = true;
            Variabili.dati[65] = Variabili.dati[65].ToString().Replace(";139;", ";;"); // free ball senza tempo
            Variabili.dati[66] = Variabili.dati[66].ToString().Replace(";140;", ";;"); // alzata senza tempo

            finestra.Elabora();

            Assert.Equal("*05SQ+~~~97~~~~00", Scout.Codice(36));
            Assert.Equal("*17BQ-~~~~~~~~~", Scout.Codice(40));
            Assert.Equal(new[] { "105", "105" }, new[] { Scout.Tempo(40), Scout.Tempo(41) });
            Assert.Equal("112", Scout.Tempo(44)); // attacco a 109, +3
            Assert.Equal(new[] { "125", "133" }, new[] { Scout.Tempo(56), Scout.Tempo(57) }); // battuta = a 125, +8
            Assert.Equal("", Scout.Tempo(65));
        }

        [Fact]
        public void ElaboraAttacchi()
        {
            FinestraPrincipale finestra = Scout.Apri();
            finestra.chkAttaccoAggiungiAlzate.Checked = true;
            finestra.chkAttaccoPulisceAttaccoOther.Checked = true;
            finestra.chkAttaccoCongruenzaBasi.Checked = true;

            finestra.Elabora();

            // One set line is inserted before an attack, so that attack moves from 49 to 50 while
            // earlier lines keep their indices.
            Assert.Equal(70, Variabili.dati.Count);
            Assert.Equal("*05EH#~~~~~~~~~", Scout.Codice(49));
            Assert.Equal("*02AH+V5~4~~H~~~", Scout.Codice(50));
            Assert.Equal("*13AH#V5~24~~~~~", Scout.Codice(43));
            Assert.Equal("a14AQ+X5~4~EH~~2", Scout.Codice(39));
            Assert.Equal("a04AQ-X6~24E~~~~", Scout.Codice(48));
            Assert.Equal("Errori: 2", finestra.lblErrori.Text);
        }

        [Fact]
        public void ElaboraNumeroPersoneaMuro()
        {
            FinestraPrincipale finestra = Scout.Apri();
            // Writes two attack lines and a point line with Scout.Scrivi; the assertion reads the
            // attacks back at 32 and 33.
            Scout.Scrivi(Scout.Riga("a14AH+X5~46~~~~~"), Scout.Riga("a04AN-X6~24~~~~~"), Scout.Riga("ap01:00"));
            finestra.chkAttaccoNumeroPersoneaMuro.Checked = true;

            finestra.Elabora();

            // Only the first attack gets the block count 3.
            Assert.Equal(new[] { "a14AH+X5~46~~3~~", "a04AN-X6~24~~~~~" }, new[] { 32, 33 }.Select(Scout.Codice));
        }

        [Fact]
        public void ElaboraMuriConDifesaAggiunta()
        {
            FinestraPrincipale finestra = Scout.Apri();
            // The block is given another player and type, and the defense after it is removed, so
            // AggiungiDifesa has to insert one.
            Variabili.dati[40] = Variabili.dati[40].ToString().Replace("*17BQ-", "*05BT-");
            Variabili.dati.RemoveAt(41);
            finestra.chkMuroPulisciMuro.Checked = true;
            finestra.chkMuroSistemaTipo.Checked = true;
            finestra.chkMuroVerificaLinea.Checked = true;
            finestra.chkDifesaAggiungiDifesa.Checked = true;

            finestra.Elabora();

            Assert.Equal("*05BQ-~~~~~E", Scout.Codice(40));
            // The inserted defense has '$$' in the number positions.
            Assert.Equal("*$$DH-~~~~~~~~~", Scout.Codice(41));
            Assert.Equal("Errori: 1", finestra.lblErrori.Text);
        }

        [Fact]
        public void ElaboraDifeseEFreeBall()
        {
            FinestraPrincipale finestra = Scout.Apri();
            finestra.chkDifesaPulisceDifese.Checked = true;
            finestra.chkDifesaTutteAlte.Checked = true;
            finestra.chkDifesaSistemaTempoMuriDifesa.Checked = true;
            finestra.chkDifesaAggiungiDifesa.Checked = true;
            finestra.chkFreeBallPulisceFreeBall.Checked = true;
            finestra.chkFreeBallTutteAlte.Checked = true;
            finestra.chkFreeBallTempoFreeball.Checked = true;

            finestra.Elabora();

            // Two defense lines are added, one at 49 and one at 69, so later lines move down.
            Assert.Equal(71, Variabili.dati.Count);
            Assert.Equal("*02DH+", Scout.Codice(41));
            Assert.Equal("106", Scout.Tempo(41));
            // La difesa aggiunta dopo l'attacco ha tutti i campi della riga e riceve i passi della difesa.
            Assert.Equal(Scout.Riga("*$$DH#", 1, 116).Replace("10.00.00", "10.00.56"), Scout.Righe()[49]);
            Assert.Equal("a$$DH#", Scout.Codice(69));
            Assert.Equal("138", Scout.Tempo(66));
        }
    }
}
