/*
 * Windows Forms window that loads a semicolon-separated scout file (.dvw) into the shared line
 * list Variabili.dati. It shows the two teams and their rosters, runs the checked correction steps
 * over the lines of the [3SCOUT] section, and writes the lines back in the encoding they were read
 * with. Carica must run first: it fills Variabili.dati and the section table Variabili.indSezioni
 * that Sezione and Elabora rely on, and it enables the process and save buttons. Elabora walks the
 * scout lines once and dispatches each line by its fourth character to a per-skill method, which
 * calls static step classes in a fixed order. Steps that insert lines shift the index, and
 * ElaboraAttacco reports that shift back to the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VariabiliGlobali;

namespace MySuite
{
    public partial class FinestraPrincipale : Form
    {
        /// <summary>
        /// Roster entry kept per loaded player. numero is field index 1 reformatted to two digits,
        /// so it compares with characters 1-2 of a scout line; ruolo is field index 10. Role 5
        /// picks the default setter, and role 3 exempts an attacker from PulisceAttaccoOther.
        /// </summary>
        public struct RUOLI
        {
            public string numero;
            public int ruolo;
        }

        /// <summary>
        /// Rosters filled by Carica in file order; Elabora passes the home one for lines starting
        /// with '*' and the away one otherwise.
        /// </summary>
        internal List<RUOLI> ruoliCasa = new List<RUOLI>();
        internal List<RUOLI> ruoliOspiti = new List<RUOLI>();
        /// <summary>
        /// Encoding used by Salva: Encoding.Default until a file is loaded, then the encoding
        /// detected or chosen by Carica.
        /// </summary>
        private Encoding codifica = Encoding.Default;

        public FinestraPrincipale()
        {
            InitializeComponent();
        }

        private void btnApri_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = "Scout (*.dvw)|*.dvw";
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    Carica(dialogo.FileName);
            }
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            Elabora();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialogo = new SaveFileDialog())
            {
                dialogo.Filter = "Scout (*.dvw)|*.dvw";
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    Salva(dialogo.FileName);
            }
        }

        /// <summary>
        /// Copies the checkbox into the shared flag read by the step classes; neither Carica nor
        /// Elabora resets it.
        /// </summary>
        private void chkFlag2_CheckedChanged(object sender, EventArgs e)
        {
            Variabili.flag2 = chkFlag2.Checked;
        }

        // Legge il file riga per riga in Variabili.dati e mostra squadre, giocatori e alzatori.
        public void Carica(string percorso)
        {
            Variabili.dati.Clear();
            // The whole file is read as bytes first, so the raw start of the file can be compared
            // with the encoding's preamble after reading.
            byte[] contenuto = File.ReadAllBytes(percorso);
            // With detection on, a UTF-8 or UTF-16 byte order mark overrides Encoding.Default.
            // CurrentEncoding is read only after ReadLine has consumed the stream, because
            // detection happens on the first read.
            using (StreamReader lettore = new StreamReader(new MemoryStream(contenuto), Encoding.Default, true))
            {
                string riga;
                while ((riga = lettore.ReadLine()) != null)
                    Variabili.dati.Add(riga);
                codifica = lettore.CurrentEncoding;
            }
            // Dove Encoding.Default è UTF-8 con BOM (Mono), un file letto senza BOM si riscrive senza.
            byte[] preambolo = codifica.GetPreamble();
            // An encoding with an empty preamble always passes, since an empty sequence matches
            // the first zero bytes, so that encoding is kept.
            if (!contenuto.Take(preambolo.Length).SequenceEqual(preambolo))
                codifica = new UTF8Encoding(false);
            Array.Clear(Variabili.indSezioni, 0, Variabili.indSezioni.Length);
            int s = 0;
            for (int n = 1; n < Variabili.dati.Count && s < Variabili.indSezioni.Length; n++)
            {
                if (Variabili.dati[n].ToString().StartsWith("["))
                    Variabili.indSezioni[s++] = n;
            }
            // Sezione throws InvalidOperationException when no recorded header starts with the
            // name. The two team lines are the two lines right after [3TEAMS].
            int squadre = Sezione("[3TEAMS]");
            lblCasa.Text = MyFunction.SeparaLineaSquadra(Variabili.dati[squadre + 1].ToString());
            lblOspiti.Text = MyFunction.SeparaLineaSquadra(Variabili.dati[squadre + 2].ToString());
            CaricaGiocatori(Sezione("[3PLAYERS-H]"), lstCasa, ruoliCasa, cmbAlzatoreCasa);
            CaricaGiocatori(Sezione("[3PLAYERS-V]"), lstOspiti, ruoliOspiti, cmbAlzatoreOspiti);
            btnElabora.Enabled = true;
            btnSalva.Enabled = true;
        }

        /// <summary>
        /// Reads player lines from the line after the header up to the next '[' line or the end of
        /// the data. int.Parse throws on an empty or non-numeric field at index 1 or 10, and a line
        /// with fewer than 11 fields throws IndexOutOfRangeException. Number 5 becomes "05". When
        /// no player has role 5, FindIndex returns -1 and the setter box is left with no selection.
        /// </summary>
        private static void CaricaGiocatori(int sezione, ListBox lista, List<RUOLI> ruoli, ComboBox alzatore)
        {
            lista.Items.Clear();
            ruoli.Clear();
            alzatore.Items.Clear();
            for (int n = sezione + 1; n < Variabili.dati.Count && !Variabili.dati[n].ToString().StartsWith("["); n++)
            {
                string riga = Variabili.dati[n].ToString();
                string[] campi = riga.Split(';');
                RUOLI giocatore;
                giocatore.numero = int.Parse(campi[1]).ToString("00");
                giocatore.ruolo = int.Parse(campi[10]);
                ruoli.Add(giocatore);
                lista.Items.Add(MyFunction.RicavaGiocatore(riga));
                alzatore.Items.Add(giocatore.numero);
            }
            alzatore.SelectedIndex = ruoli.FindIndex(g => g.ruolo == 5);
        }

        /// <summary>
        /// Returns the first recorded header index whose line starts with nome. Because matching is
        /// by prefix, a name that prefixes several headers matches the earliest one.
        /// </summary>
        private static int Sezione(string nome)
        {
            return Variabili.indSezioni.First(n => Variabili.dati[n].ToString().StartsWith(nome));
        }

        /// <summary>
        /// ToList builds a new character list on each call, so changes to the returned list are not
        /// written back. Steps get fresh copies and store their results in Variabili.dati
        /// themselves.
        /// </summary>
        private static List<char> Riga(int numLinea)
        {
            return Variabili.dati[numLinea].ToString().ToList();
        }

        public void Salva(string percorso)
        {
            // Each stored object is written with WriteLine; a preamble is written first when
            // codifica has one.
            using (StreamWriter scrittore = new StreamWriter(percorso, false, codifica))
            {
                foreach (object riga in Variabili.dati)
                    scrittore.WriteLine(riga);
            }
        }

        // Un passaggio sulle righe di [3SCOUT] con i passi spuntati; ogni passo rilegge le sue
        // righe da Variabili.dati, perché ognuno riscrive.
        public void Elabora()
        {
            // The setters come from the current combo text, so the user's choice replaces the
            // role-5 default selected by Carica.
            Variabili.h_setter = cmbAlzatoreCasa.Text;
            Variabili.a_setter = cmbAlzatoreOspiti.Text;
            Variabili.c_errori = 0;
            Variabili.counterService = 0;
            Variabili.battitore = "";
            Variabili.ace = false;
            Variabili.T_Tecnico = false;
            Variabili.Segnato = false;
            Variabili.rigaAggiunta = false;
            Variabili.set = 0;
            // Count is re-read on each pass, so lines inserted by steps extend the loop. Stopping
            // before the last line guarantees that Riga(i + 1) exists for every step.
            for (int i = Sezione("[3SCOUT]") + 1; i < Variabili.dati.Count - 1; i++)
            {
                List<char> linea = Riga(i);
                // Lines with 'p' at position 1 get only TempiFineAzione and skip CopiaTempo.
                if (linea[1] == 'p')
                {
                    if (chkFineAzioneTempiFineAzione.Checked)
                        FineAzione.TempiFineAzione(i);
                    continue;
                }
                // Position 3 holds the skill letter. Other lines skip the skill steps but still
                // reach CopiaTempo.
                if ("SREABDF".IndexOf(linea[3]) >= 0)
                {
                    int set = MyFunction.Set(linea, i);
                    // A set number different from the last one seen resets the per-set counters
                    // and the initial-distribution flags.
                    if (set != Variabili.set)
                    {
                        Variabili.set = set;
                        Variabili.distroIniziale_home = true;
                        Variabili.distroIniziale_away = true;
                        Variabili.c_home = 0;
                        Variabili.c_away = 0;
                        Variabili.pf_home = 0;
                        Variabili.pf_away = 0;
                    }
                    if (chkMyFunctionNormalizza.Checked)
                        MyFunction.Normalizza(i, linea);
                    switch (linea[3])
                    {
                        case 'S':
                            ElaboraBattuta(i);
                            break;
                        case 'R':
                            ElaboraRicezione(i, linea[0] == '*' ? ruoliCasa : ruoliOspiti);
                            break;
                        case 'E':
                            ElaboraAlzata(i);
                            break;
                        case 'A':
                            // Takes back the attack's possibly shifted index, so the loop
                            // continues after the attack instead of processing it again.
                            i = ElaboraAttacco(i, linea[0] == '*' ? ruoliCasa : ruoliOspiti);
                            break;
                        case 'B':
                            ElaboraMuro(i);
                            break;
                        case 'D':
                            ElaboraDifesa(i);
                            break;
                        case 'F':
                            ElaboraFreeBall(i);
                            break;
                    }
                }
                // Runs after the skill steps, on skill lines and other non-point lines alike.
                if (chkMyFunctionCopiaTempo.Checked)
                    MyFunction.CopiaTempo(i, Riga(i), Riga(i + 1));
            }
            lblErrori.Text = "Errori: " + Variabili.c_errori;
        }

        private void ElaboraBattuta(int i)
        {
            if (chkBattutaPulisceBattute.Checked)
                Battuta.PulisceBattute(i, Riga(i));
            if (chkBattutaTrasformaBattuta.Checked)
                Battuta.TrasformaBattuta(i, cmbBattutaDa.Text[0], cmbBattutaA.Text[0], Riga(i), Riga(i + 1));
            if (chkBattutaSistemaZoneBattuta.Checked)
                Battuta.SistemaZoneBattuta(i, Riga(i), Riga(i + 1));
            // Steps that pair a serve with its reception run only when the next line is a
            // reception.
            if (Riga(i + 1)[3] == 'R')
            {
                if (chkBattutaCongruenzaDireBatRic.Checked)
                    Battuta.CongruenzaDireBatRic(i, Riga(i), Riga(i + 1));
                if (chkBattutaCopiaZonaBattuta.Checked)
                    Battuta.CopiaZonaBattuta(i, Riga(i), Riga(i + 1));
            }
            if (chkBattutaCounterBattuta.Checked)
                Battuta.CounterBattuta(i, Riga(i), Riga(i - 1), cmbTipoTecnico.SelectedIndex);
            // SpostaBattuta also reads the second line after the serve, which the loop bound alone
            // does not guarantee. The cast truncates the decimal toward zero.
            if (chkBattutaSpostaBattuta.Checked && i + 2 < Variabili.dati.Count)
                Battuta.SpostaBattuta(i, (int)numSpostamento.Value, Riga(i), Riga(i + 1), Riga(i + 2));
            if (chkBattutaVerificaBattitore.Checked)
                Battuta.VerificaBattitore(Riga(i), i);
        }

        private void ElaboraRicezione(int i, List<RUOLI> formazione)
        {
            if (chkRicezionePulisceRicezione.Checked)
                Ricezione.PulisceRicezione(i, Riga(i));
            if (chkRicezioneSistemaCaratteriSpecial.Checked)
                Ricezione.SistemaCaratteriSpecial(i, Riga(i), formazione);
            // The reception time is adjusted only when the previous line is the serve.
            if (chkRicezioneSistemaTempoRice.Checked && Riga(i - 1)[3] == 'S')
                Ricezione.SistemaTempoRice(i, Riga(i), Riga(i - 1));
            if (chkRicezioneCongruenzaBatRic.Checked)
                Ricezione.CongruenzaBatRic(i, Riga(i), Riga(i - 1));
        }

        private void ElaboraAlzata(int i)
        {
            if (chkAlzataPulisceAlzate.Checked)
                Alzata.PulisceAlzate(i, Riga(i));
            if (chkAlzataSistemaTipo.Checked)
                Alzata.SistemaTipo(i, Riga(i), Riga(i + 1));
            if (chkAlzataTrasformaAlzatePK.Checked)
                Alzata.TrasformaAlzatePK(i, Riga(i), Riga(i + 1));
            if (chkAlzataTutteBasiDP.Checked)
                Alzata.TutteBasiDP(i, Riga(i));
            if (chkAlzataSistemaTempoAlzate.Checked)
                Alzata.SistemaTempoAlzate(i, Riga(i), Riga(i - 1), Riga(i + 1));
            if (Riga(i + 1)[3] == 'A')
            {
                if (chkAlzataPrimoTempoSpostato.Checked)
                    Alzata.PrimoTempoSpostato(i, Riga(i), Riga(i + 1));
                if (chkAlzataAggiungiNumAttsuBase.Checked)
                {
                    // This Normalizza runs whenever the step is checked, whatever
                    // chkMyFunctionNormalizza says, so AggiungiNumAttsuBase gets a normalized set
                    // line.
                    MyFunction.Normalizza(i, Riga(i));
                    Alzata.AggiungiNumAttsuBase(i, Riga(i), Riga(i - 1), Riga(i + 1));
                }
            }
            if (chkAlzataDistribuzioneInizialeeFinale.Checked)
                Alzata.DistribuzioneInizialeeFinale(i, Riga(i), Riga(i - 1));
        }

        // Restituisce l'indice dell'attacco, che scende di una riga quando gli si aggiunge l'alzata.
        private int ElaboraAttacco(int i, List<RUOLI> formazione)
        {
            if (chkAttaccoAggiungiAlzate.Checked)
            {
                // Variabili.rigaAggiunta signals that a set line was inserted before the attack.
                // The attack then sits one line lower, so i follows it and the flag is cleared.
                // Example: an attack at 49 gets a set inserted at 49 and is processed at 50.
                Attacco.AggiungiAlzate(i, Riga(i), Riga(i - 1));
                if (Variabili.rigaAggiunta)
                {
                    Variabili.rigaAggiunta = false;
                    i++;
                }
            }
            // Characters 1-2 are the player number, compared with the two-digit roster numbers.
            string numero = Variabili.dati[i].ToString().Substring(1, 2);
            if (chkAttaccoPulisceAttaccoOther.Checked && !formazione.Any(g => g.numero == numero && g.ruolo == 3))
                Attacco.PulisceAttaccoOther(i, Riga(i));
            if (chkAttaccoToglieSpeciali.Checked)
                Attacco.ToglieSpeciali(i, Riga(i));
            if (chkAttaccoCaratteriCustom.Checked)
                Attacco.CaratteriCustom(i, Riga(i));
            if (chkAttaccoNumeroPersoneaMuro.Checked)
                Attacco.NumeroPersoneaMuro(i, Riga(i));
            if (chkAttaccoTogliMuriVeloci.Checked)
                Attacco.TogliMuriVeloci(i, Riga(i));
            // Gets the index of the line before the attack, which is the set when one was just
            // inserted.
            if (chkAttaccoAggiungiBasiStandard.Checked)
                Attacco.AggiungiBasiStandard(i - 1, Riga(i), Riga(i - 1));
            if (chkAttaccoCongruenzaLinea.Checked)
                Attacco.CongruenzaLinea(i, Riga(i));
            if (chkAttaccoCongruenzaBasi.Checked)
                Attacco.CongruenzaBasi(i, Riga(i), Riga(i - 1));
            if (chkAttaccoAggiungiRipetizioni.Checked)
                Attacco.AggiungiRipetizioni(i, Riga(i), Riga(i + 1), Riga(i), Riga(i));
            if (chkAttaccoFaseAttacco.Checked)
                Attacco.FaseAttacco(i, Riga(i));
            List<char> linea = Riga(i);
            char succ = Riga(i + 1)[3];
            // A defense is added after an attack only when the next line is neither a block nor a
            // defense and the evaluation at position 5 is none of '#', '=' or '/'.
            if (chkDifesaAggiungiDifesa.Checked && succ != 'B' && succ != 'D' && "#=/".IndexOf(linea[5]) < 0)
                AggiungiDifesa(i, linea);
            return i;
        }

        private void ElaboraMuro(int i)
        {
            if (chkMuroPulisciMuro.Checked)
                Muro.PulisciMuro(i, Riga(i));
            if (chkMuroSistemaTipo.Checked)
                Muro.SistemaTipo(i, Riga(i), Riga(i - 1));
            if (chkMuroVerificaLinea.Checked)
                Muro.VerificaLinea(i, Riga(i));
            List<char> linea = Riga(i);
            // After a block, a defense is added only for the evaluations '!', '-' or '+' and only
            // when no defense follows.
            if (chkDifesaAggiungiDifesa.Checked && Riga(i + 1)[3] != 'D' && "!-+".IndexOf(linea[5]) >= 0)
                AggiungiDifesa(i, linea);
        }

        // La difesa aggiunta è la riga seguente e riceve i passi della difesa al suo turno.
        private static void AggiungiDifesa(int i, List<char> linea)
        {
            Difesa.AggiungiDifesa(i, linea);
            // Clearing the flag stops ElaboraAttacco, which reads it to move its index, from
            // counting this insertion as an added set. The loop reaches the new line at i + 1 on
            // its next pass.
            Variabili.rigaAggiunta = false;
        }

        private void ElaboraDifesa(int i)
        {
            if (chkDifesaPulisceDifese.Checked)
                Difesa.PulisceDifese(i, Riga(i));
            if (chkDifesaTutteAlte.Checked)
                Difesa.TutteAlte(i, Riga(i));
            if (chkDifesaSistemaTempoMuriDifesa.Checked)
                Difesa.SistemaTempoMuriDifesa(i, Riga(i), Riga(i - 1));
        }

        private void ElaboraFreeBall(int i)
        {
            if (chkFreeBallPulisceFreeBall.Checked)
                FreeBall.PulisceFreeBall(i, Riga(i));
            if (chkFreeBallTutteAlte.Checked)
                FreeBall.TutteAlte(i, Riga(i));
            if (chkFreeBallTempoFreeball.Checked)
                FreeBall.TempoFreeball(i, Riga(i), Riga(i + 1), Riga(i - 1));
        }
    }
}
