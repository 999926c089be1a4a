namespace MySuite
{
    partial class FinestraPrincipale
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.btnApri = new System.Windows.Forms.Button();
            this.btnElabora = new System.Windows.Forms.Button();
            this.btnSalva = new System.Windows.Forms.Button();
            this.lblErrori = new System.Windows.Forms.Label();
            this.lblCasa = new System.Windows.Forms.Label();
            this.lstCasa = new System.Windows.Forms.ListBox();
            this.lblAlzatoreCasa = new System.Windows.Forms.Label();
            this.cmbAlzatoreCasa = new System.Windows.Forms.ComboBox();
            this.lblOspiti = new System.Windows.Forms.Label();
            this.lstOspiti = new System.Windows.Forms.ListBox();
            this.lblAlzatoreOspiti = new System.Windows.Forms.Label();
            this.cmbAlzatoreOspiti = new System.Windows.Forms.ComboBox();
            this.chkBattutaPulisceBattute = new System.Windows.Forms.CheckBox();
            this.chkBattutaTrasformaBattuta = new System.Windows.Forms.CheckBox();
            this.cmbBattutaDa = new System.Windows.Forms.ComboBox();
            this.cmbBattutaA = new System.Windows.Forms.ComboBox();
            this.chkBattutaSistemaZoneBattuta = new System.Windows.Forms.CheckBox();
            this.chkBattutaCongruenzaDireBatRic = new System.Windows.Forms.CheckBox();
            this.chkBattutaCopiaZonaBattuta = new System.Windows.Forms.CheckBox();
            this.chkBattutaCounterBattuta = new System.Windows.Forms.CheckBox();
            this.cmbTipoTecnico = new System.Windows.Forms.ComboBox();
            this.chkBattutaSpostaBattuta = new System.Windows.Forms.CheckBox();
            this.numSpostamento = new System.Windows.Forms.NumericUpDown();
            this.chkBattutaVerificaBattitore = new System.Windows.Forms.CheckBox();
            this.grpBattuta = new System.Windows.Forms.GroupBox();
            this.chkRicezionePulisceRicezione = new System.Windows.Forms.CheckBox();
            this.chkRicezioneSistemaCaratteriSpecial = new System.Windows.Forms.CheckBox();
            this.chkRicezioneSistemaTempoRice = new System.Windows.Forms.CheckBox();
            this.chkRicezioneCongruenzaBatRic = new System.Windows.Forms.CheckBox();
            this.chkFlag2 = new System.Windows.Forms.CheckBox();
            this.grpRicezione = new System.Windows.Forms.GroupBox();
            this.chkAlzataPulisceAlzate = new System.Windows.Forms.CheckBox();
            this.chkAlzataSistemaTipo = new System.Windows.Forms.CheckBox();
            this.chkAlzataTrasformaAlzatePK = new System.Windows.Forms.CheckBox();
            this.chkAlzataTutteBasiDP = new System.Windows.Forms.CheckBox();
            this.chkAlzataSistemaTempoAlzate = new System.Windows.Forms.CheckBox();
            this.chkAlzataPrimoTempoSpostato = new System.Windows.Forms.CheckBox();
            this.chkAlzataAggiungiNumAttsuBase = new System.Windows.Forms.CheckBox();
            this.chkAlzataDistribuzioneInizialeeFinale = new System.Windows.Forms.CheckBox();
            this.grpAlzata = new System.Windows.Forms.GroupBox();
            this.chkAttaccoAggiungiAlzate = new System.Windows.Forms.CheckBox();
            this.chkAttaccoPulisceAttaccoOther = new System.Windows.Forms.CheckBox();
            this.chkAttaccoToglieSpeciali = new System.Windows.Forms.CheckBox();
            this.chkAttaccoCaratteriCustom = new System.Windows.Forms.CheckBox();
            this.chkAttaccoNumeroPersoneaMuro = new System.Windows.Forms.CheckBox();
            this.chkAttaccoTogliMuriVeloci = new System.Windows.Forms.CheckBox();
            this.chkAttaccoAggiungiBasiStandard = new System.Windows.Forms.CheckBox();
            this.chkAttaccoCongruenzaLinea = new System.Windows.Forms.CheckBox();
            this.chkAttaccoCongruenzaBasi = new System.Windows.Forms.CheckBox();
            this.chkAttaccoAggiungiRipetizioni = new System.Windows.Forms.CheckBox();
            this.chkAttaccoFaseAttacco = new System.Windows.Forms.CheckBox();
            this.grpAttacco = new System.Windows.Forms.GroupBox();
            this.chkMuroPulisciMuro = new System.Windows.Forms.CheckBox();
            this.chkMuroSistemaTipo = new System.Windows.Forms.CheckBox();
            this.chkMuroVerificaLinea = new System.Windows.Forms.CheckBox();
            this.grpMuro = new System.Windows.Forms.GroupBox();
            this.chkDifesaPulisceDifese = new System.Windows.Forms.CheckBox();
            this.chkDifesaTutteAlte = new System.Windows.Forms.CheckBox();
            this.chkDifesaSistemaTempoMuriDifesa = new System.Windows.Forms.CheckBox();
            this.chkDifesaAggiungiDifesa = new System.Windows.Forms.CheckBox();
            this.grpDifesa = new System.Windows.Forms.GroupBox();
            this.chkFreeBallPulisceFreeBall = new System.Windows.Forms.CheckBox();
            this.chkFreeBallTutteAlte = new System.Windows.Forms.CheckBox();
            this.chkFreeBallTempoFreeball = new System.Windows.Forms.CheckBox();
            this.grpFreeBall = new System.Windows.Forms.GroupBox();
            this.chkMyFunctionNormalizza = new System.Windows.Forms.CheckBox();
            this.chkMyFunctionCopiaTempo = new System.Windows.Forms.CheckBox();
            this.chkFineAzioneTempiFineAzione = new System.Windows.Forms.CheckBox();
            this.grpTempi = new System.Windows.Forms.GroupBox();
            this.grpBattuta.SuspendLayout();
            this.grpRicezione.SuspendLayout();
            this.grpAlzata.SuspendLayout();
            this.grpAttacco.SuspendLayout();
            this.grpMuro.SuspendLayout();
            this.grpDifesa.SuspendLayout();
            this.grpFreeBall.SuspendLayout();
            this.grpTempi.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnApri
            // 
            this.btnApri.Location = new System.Drawing.Point(12, 10);
            this.btnApri.Name = "btnApri";
            this.btnApri.Size = new System.Drawing.Size(90, 25);
            this.btnApri.Text = "Apri...";
            this.btnApri.Click += new System.EventHandler(this.btnApri_Click);
            // 
            // btnElabora
            // 
            this.btnElabora.Enabled = false;
            this.btnElabora.Location = new System.Drawing.Point(108, 10);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(90, 25);
            this.btnElabora.Text = "Elabora";
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // btnSalva
            // 
            this.btnSalva.Enabled = false;
            this.btnSalva.Location = new System.Drawing.Point(204, 10);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(90, 25);
            this.btnSalva.Text = "Salva...";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // lblErrori
            // 
            this.lblErrori.AutoSize = true;
            this.lblErrori.Location = new System.Drawing.Point(310, 16);
            this.lblErrori.Name = "lblErrori";
            this.lblErrori.Text = "Errori:";
            // 
            // lblCasa
            // 
            this.lblCasa.AutoSize = true;
            this.lblCasa.Location = new System.Drawing.Point(12, 44);
            this.lblCasa.Name = "lblCasa";
            this.lblCasa.Text = "Casa";
            // 
            // lstCasa
            // 
            this.lstCasa.Location = new System.Drawing.Point(12, 64);
            this.lstCasa.Name = "lstCasa";
            this.lstCasa.Size = new System.Drawing.Size(330, 199);
            // 
            // lblAlzatoreCasa
            // 
            this.lblAlzatoreCasa.AutoSize = true;
            this.lblAlzatoreCasa.Location = new System.Drawing.Point(12, 273);
            this.lblAlzatoreCasa.Name = "lblAlzatoreCasa";
            this.lblAlzatoreCasa.Text = "Alzatore:";
            // 
            // cmbAlzatoreCasa
            // 
            this.cmbAlzatoreCasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlzatoreCasa.Location = new System.Drawing.Point(80, 269);
            this.cmbAlzatoreCasa.Name = "cmbAlzatoreCasa";
            this.cmbAlzatoreCasa.Size = new System.Drawing.Size(60, 21);
            // 
            // lblOspiti
            // 
            this.lblOspiti.AutoSize = true;
            this.lblOspiti.Location = new System.Drawing.Point(12, 300);
            this.lblOspiti.Name = "lblOspiti";
            this.lblOspiti.Text = "Ospiti";
            // 
            // lstOspiti
            // 
            this.lstOspiti.Location = new System.Drawing.Point(12, 320);
            this.lstOspiti.Name = "lstOspiti";
            this.lstOspiti.Size = new System.Drawing.Size(330, 199);
            // 
            // lblAlzatoreOspiti
            // 
            this.lblAlzatoreOspiti.AutoSize = true;
            this.lblAlzatoreOspiti.Location = new System.Drawing.Point(12, 529);
            this.lblAlzatoreOspiti.Name = "lblAlzatoreOspiti";
            this.lblAlzatoreOspiti.Text = "Alzatore:";
            // 
            // cmbAlzatoreOspiti
            // 
            this.cmbAlzatoreOspiti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlzatoreOspiti.Location = new System.Drawing.Point(80, 525);
            this.cmbAlzatoreOspiti.Name = "cmbAlzatoreOspiti";
            this.cmbAlzatoreOspiti.Size = new System.Drawing.Size(60, 21);
            // 
            // chkBattutaPulisceBattute
            // 
            this.chkBattutaPulisceBattute.AutoSize = true;
            this.chkBattutaPulisceBattute.Location = new System.Drawing.Point(8, 19);
            this.chkBattutaPulisceBattute.Name = "chkBattutaPulisceBattute";
            this.chkBattutaPulisceBattute.Text = "PulisceBattute";
            // 
            // chkBattutaTrasformaBattuta
            // 
            this.chkBattutaTrasformaBattuta.AutoSize = true;
            this.chkBattutaTrasformaBattuta.Location = new System.Drawing.Point(8, 42);
            this.chkBattutaTrasformaBattuta.Name = "chkBattutaTrasformaBattuta";
            this.chkBattutaTrasformaBattuta.Text = "TrasformaBattuta";
            // 
            // cmbBattutaDa
            // 
            this.cmbBattutaDa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBattutaDa.Items.AddRange(new object[] {
            "H",
            "M",
            "Q",
            "T",
            "U",
            "N",
            "O"});
            this.cmbBattutaDa.Location = new System.Drawing.Point(170, 40);
            this.cmbBattutaDa.Name = "cmbBattutaDa";
            this.cmbBattutaDa.Size = new System.Drawing.Size(45, 21);
            this.cmbBattutaDa.SelectedIndex = 0;
            // 
            // cmbBattutaA
            // 
            this.cmbBattutaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBattutaA.Items.AddRange(new object[] {
            "H",
            "M",
            "Q",
            "T",
            "U",
            "N",
            "O"});
            this.cmbBattutaA.Location = new System.Drawing.Point(220, 40);
            this.cmbBattutaA.Name = "cmbBattutaA";
            this.cmbBattutaA.Size = new System.Drawing.Size(45, 21);
            this.cmbBattutaA.SelectedIndex = 0;
            // 
            // chkBattutaSistemaZoneBattuta
            // 
            this.chkBattutaSistemaZoneBattuta.AutoSize = true;
            this.chkBattutaSistemaZoneBattuta.Location = new System.Drawing.Point(8, 65);
            this.chkBattutaSistemaZoneBattuta.Name = "chkBattutaSistemaZoneBattuta";
            this.chkBattutaSistemaZoneBattuta.Text = "SistemaZoneBattuta";
            // 
            // chkBattutaCongruenzaDireBatRic
            // 
            this.chkBattutaCongruenzaDireBatRic.AutoSize = true;
            this.chkBattutaCongruenzaDireBatRic.Location = new System.Drawing.Point(8, 88);
            this.chkBattutaCongruenzaDireBatRic.Name = "chkBattutaCongruenzaDireBatRic";
            this.chkBattutaCongruenzaDireBatRic.Text = "CongruenzaDireBatRic";
            // 
            // chkBattutaCopiaZonaBattuta
            // 
            this.chkBattutaCopiaZonaBattuta.AutoSize = true;
            this.chkBattutaCopiaZonaBattuta.Location = new System.Drawing.Point(8, 111);
            this.chkBattutaCopiaZonaBattuta.Name = "chkBattutaCopiaZonaBattuta";
            this.chkBattutaCopiaZonaBattuta.Text = "CopiaZonaBattuta";
            // 
            // chkBattutaCounterBattuta
            // 
            this.chkBattutaCounterBattuta.AutoSize = true;
            this.chkBattutaCounterBattuta.Location = new System.Drawing.Point(8, 134);
            this.chkBattutaCounterBattuta.Name = "chkBattutaCounterBattuta";
            this.chkBattutaCounterBattuta.Text = "CounterBattuta";
            // 
            // cmbTipoTecnico
            // 
            this.cmbTipoTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTecnico.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbTipoTecnico.Location = new System.Drawing.Point(170, 132);
            this.cmbTipoTecnico.Name = "cmbTipoTecnico";
            this.cmbTipoTecnico.Size = new System.Drawing.Size(45, 21);
            this.cmbTipoTecnico.SelectedIndex = 0;
            // 
            // chkBattutaSpostaBattuta
            // 
            this.chkBattutaSpostaBattuta.AutoSize = true;
            this.chkBattutaSpostaBattuta.Location = new System.Drawing.Point(8, 157);
            this.chkBattutaSpostaBattuta.Name = "chkBattutaSpostaBattuta";
            this.chkBattutaSpostaBattuta.Text = "SpostaBattuta";
            // 
            // numSpostamento
            // 
            this.numSpostamento.Location = new System.Drawing.Point(170, 155);
            this.numSpostamento.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.numSpostamento.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numSpostamento.Name = "numSpostamento";
            this.numSpostamento.Size = new System.Drawing.Size(50, 20);
            // 
            // chkBattutaVerificaBattitore
            // 
            this.chkBattutaVerificaBattitore.AutoSize = true;
            this.chkBattutaVerificaBattitore.Location = new System.Drawing.Point(8, 180);
            this.chkBattutaVerificaBattitore.Name = "chkBattutaVerificaBattitore";
            this.chkBattutaVerificaBattitore.Text = "VerificaBattitore";
            // 
            // grpBattuta
            // 
            this.grpBattuta.Controls.Add(this.chkBattutaPulisceBattute);
            this.grpBattuta.Controls.Add(this.chkBattutaTrasformaBattuta);
            this.grpBattuta.Controls.Add(this.cmbBattutaDa);
            this.grpBattuta.Controls.Add(this.cmbBattutaA);
            this.grpBattuta.Controls.Add(this.chkBattutaSistemaZoneBattuta);
            this.grpBattuta.Controls.Add(this.chkBattutaCongruenzaDireBatRic);
            this.grpBattuta.Controls.Add(this.chkBattutaCopiaZonaBattuta);
            this.grpBattuta.Controls.Add(this.chkBattutaCounterBattuta);
            this.grpBattuta.Controls.Add(this.cmbTipoTecnico);
            this.grpBattuta.Controls.Add(this.chkBattutaSpostaBattuta);
            this.grpBattuta.Controls.Add(this.numSpostamento);
            this.grpBattuta.Controls.Add(this.chkBattutaVerificaBattitore);
            this.grpBattuta.Location = new System.Drawing.Point(360, 40);
            this.grpBattuta.Name = "grpBattuta";
            this.grpBattuta.Size = new System.Drawing.Size(280, 212);
            this.grpBattuta.Text = "Battuta";
            // 
            // chkRicezionePulisceRicezione
            // 
            this.chkRicezionePulisceRicezione.AutoSize = true;
            this.chkRicezionePulisceRicezione.Location = new System.Drawing.Point(8, 19);
            this.chkRicezionePulisceRicezione.Name = "chkRicezionePulisceRicezione";
            this.chkRicezionePulisceRicezione.Text = "PulisceRicezione";
            // 
            // chkRicezioneSistemaCaratteriSpecial
            // 
            this.chkRicezioneSistemaCaratteriSpecial.AutoSize = true;
            this.chkRicezioneSistemaCaratteriSpecial.Location = new System.Drawing.Point(8, 42);
            this.chkRicezioneSistemaCaratteriSpecial.Name = "chkRicezioneSistemaCaratteriSpecial";
            this.chkRicezioneSistemaCaratteriSpecial.Text = "SistemaCaratteriSpecial";
            // 
            // chkRicezioneSistemaTempoRice
            // 
            this.chkRicezioneSistemaTempoRice.AutoSize = true;
            this.chkRicezioneSistemaTempoRice.Location = new System.Drawing.Point(8, 65);
            this.chkRicezioneSistemaTempoRice.Name = "chkRicezioneSistemaTempoRice";
            this.chkRicezioneSistemaTempoRice.Text = "SistemaTempoRice";
            // 
            // chkRicezioneCongruenzaBatRic
            // 
            this.chkRicezioneCongruenzaBatRic.AutoSize = true;
            this.chkRicezioneCongruenzaBatRic.Location = new System.Drawing.Point(8, 88);
            this.chkRicezioneCongruenzaBatRic.Name = "chkRicezioneCongruenzaBatRic";
            this.chkRicezioneCongruenzaBatRic.Text = "CongruenzaBatRic";
            // 
            // chkFlag2
            // 
            this.chkFlag2.AutoSize = true;
            this.chkFlag2.Location = new System.Drawing.Point(8, 111);
            this.chkFlag2.Name = "chkFlag2";
            this.chkFlag2.Text = "flag2";
            this.chkFlag2.CheckedChanged += new System.EventHandler(this.chkFlag2_CheckedChanged);
            // 
            // grpRicezione
            // 
            this.grpRicezione.Controls.Add(this.chkRicezionePulisceRicezione);
            this.grpRicezione.Controls.Add(this.chkRicezioneSistemaCaratteriSpecial);
            this.grpRicezione.Controls.Add(this.chkRicezioneSistemaTempoRice);
            this.grpRicezione.Controls.Add(this.chkRicezioneCongruenzaBatRic);
            this.grpRicezione.Controls.Add(this.chkFlag2);
            this.grpRicezione.Location = new System.Drawing.Point(360, 258);
            this.grpRicezione.Name = "grpRicezione";
            this.grpRicezione.Size = new System.Drawing.Size(280, 143);
            this.grpRicezione.Text = "Ricezione";
            // 
            // chkAlzataPulisceAlzate
            // 
            this.chkAlzataPulisceAlzate.AutoSize = true;
            this.chkAlzataPulisceAlzate.Location = new System.Drawing.Point(8, 19);
            this.chkAlzataPulisceAlzate.Name = "chkAlzataPulisceAlzate";
            this.chkAlzataPulisceAlzate.Text = "PulisceAlzate";
            // 
            // chkAlzataSistemaTipo
            // 
            this.chkAlzataSistemaTipo.AutoSize = true;
            this.chkAlzataSistemaTipo.Location = new System.Drawing.Point(8, 42);
            this.chkAlzataSistemaTipo.Name = "chkAlzataSistemaTipo";
            this.chkAlzataSistemaTipo.Text = "SistemaTipo";
            // 
            // chkAlzataTrasformaAlzatePK
            // 
            this.chkAlzataTrasformaAlzatePK.AutoSize = true;
            this.chkAlzataTrasformaAlzatePK.Location = new System.Drawing.Point(8, 65);
            this.chkAlzataTrasformaAlzatePK.Name = "chkAlzataTrasformaAlzatePK";
            this.chkAlzataTrasformaAlzatePK.Text = "TrasformaAlzatePK";
            // 
            // chkAlzataTutteBasiDP
            // 
            this.chkAlzataTutteBasiDP.AutoSize = true;
            this.chkAlzataTutteBasiDP.Location = new System.Drawing.Point(8, 88);
            this.chkAlzataTutteBasiDP.Name = "chkAlzataTutteBasiDP";
            this.chkAlzataTutteBasiDP.Text = "TutteBasiDP";
            // 
            // chkAlzataSistemaTempoAlzate
            // 
            this.chkAlzataSistemaTempoAlzate.AutoSize = true;
            this.chkAlzataSistemaTempoAlzate.Location = new System.Drawing.Point(8, 111);
            this.chkAlzataSistemaTempoAlzate.Name = "chkAlzataSistemaTempoAlzate";
            this.chkAlzataSistemaTempoAlzate.Text = "SistemaTempoAlzate";
            // 
            // chkAlzataPrimoTempoSpostato
            // 
            this.chkAlzataPrimoTempoSpostato.AutoSize = true;
            this.chkAlzataPrimoTempoSpostato.Location = new System.Drawing.Point(8, 134);
            this.chkAlzataPrimoTempoSpostato.Name = "chkAlzataPrimoTempoSpostato";
            this.chkAlzataPrimoTempoSpostato.Text = "PrimoTempoSpostato";
            // 
            // chkAlzataAggiungiNumAttsuBase
            // 
            this.chkAlzataAggiungiNumAttsuBase.AutoSize = true;
            this.chkAlzataAggiungiNumAttsuBase.Location = new System.Drawing.Point(8, 157);
            this.chkAlzataAggiungiNumAttsuBase.Name = "chkAlzataAggiungiNumAttsuBase";
            this.chkAlzataAggiungiNumAttsuBase.Text = "AggiungiNumAttsuBase";
            // 
            // chkAlzataDistribuzioneInizialeeFinale
            // 
            this.chkAlzataDistribuzioneInizialeeFinale.AutoSize = true;
            this.chkAlzataDistribuzioneInizialeeFinale.Location = new System.Drawing.Point(8, 180);
            this.chkAlzataDistribuzioneInizialeeFinale.Name = "chkAlzataDistribuzioneInizialeeFinale";
            this.chkAlzataDistribuzioneInizialeeFinale.Text = "DistribuzioneInizialeeFinale";
            // 
            // grpAlzata
            // 
            this.grpAlzata.Controls.Add(this.chkAlzataPulisceAlzate);
            this.grpAlzata.Controls.Add(this.chkAlzataSistemaTipo);
            this.grpAlzata.Controls.Add(this.chkAlzataTrasformaAlzatePK);
            this.grpAlzata.Controls.Add(this.chkAlzataTutteBasiDP);
            this.grpAlzata.Controls.Add(this.chkAlzataSistemaTempoAlzate);
            this.grpAlzata.Controls.Add(this.chkAlzataPrimoTempoSpostato);
            this.grpAlzata.Controls.Add(this.chkAlzataAggiungiNumAttsuBase);
            this.grpAlzata.Controls.Add(this.chkAlzataDistribuzioneInizialeeFinale);
            this.grpAlzata.Location = new System.Drawing.Point(360, 407);
            this.grpAlzata.Name = "grpAlzata";
            this.grpAlzata.Size = new System.Drawing.Size(280, 212);
            this.grpAlzata.Text = "Alzata";
            // 
            // chkAttaccoAggiungiAlzate
            // 
            this.chkAttaccoAggiungiAlzate.AutoSize = true;
            this.chkAttaccoAggiungiAlzate.Location = new System.Drawing.Point(8, 19);
            this.chkAttaccoAggiungiAlzate.Name = "chkAttaccoAggiungiAlzate";
            this.chkAttaccoAggiungiAlzate.Text = "AggiungiAlzate";
            // 
            // chkAttaccoPulisceAttaccoOther
            // 
            this.chkAttaccoPulisceAttaccoOther.AutoSize = true;
            this.chkAttaccoPulisceAttaccoOther.Location = new System.Drawing.Point(8, 42);
            this.chkAttaccoPulisceAttaccoOther.Name = "chkAttaccoPulisceAttaccoOther";
            this.chkAttaccoPulisceAttaccoOther.Text = "PulisceAttaccoOther";
            // 
            // chkAttaccoToglieSpeciali
            // 
            this.chkAttaccoToglieSpeciali.AutoSize = true;
            this.chkAttaccoToglieSpeciali.Location = new System.Drawing.Point(8, 65);
            this.chkAttaccoToglieSpeciali.Name = "chkAttaccoToglieSpeciali";
            this.chkAttaccoToglieSpeciali.Text = "ToglieSpeciali";
            // 
            // chkAttaccoCaratteriCustom
            // 
            this.chkAttaccoCaratteriCustom.AutoSize = true;
            this.chkAttaccoCaratteriCustom.Location = new System.Drawing.Point(8, 88);
            this.chkAttaccoCaratteriCustom.Name = "chkAttaccoCaratteriCustom";
            this.chkAttaccoCaratteriCustom.Text = "CaratteriCustom";
            // 
            // chkAttaccoNumeroPersoneaMuro
            // 
            this.chkAttaccoNumeroPersoneaMuro.AutoSize = true;
            this.chkAttaccoNumeroPersoneaMuro.Location = new System.Drawing.Point(8, 111);
            this.chkAttaccoNumeroPersoneaMuro.Name = "chkAttaccoNumeroPersoneaMuro";
            this.chkAttaccoNumeroPersoneaMuro.Text = "NumeroPersoneaMuro";
            // 
            // chkAttaccoTogliMuriVeloci
            // 
            this.chkAttaccoTogliMuriVeloci.AutoSize = true;
            this.chkAttaccoTogliMuriVeloci.Location = new System.Drawing.Point(8, 134);
            this.chkAttaccoTogliMuriVeloci.Name = "chkAttaccoTogliMuriVeloci";
            this.chkAttaccoTogliMuriVeloci.Text = "TogliMuriVeloci";
            // 
            // chkAttaccoAggiungiBasiStandard
            // 
            this.chkAttaccoAggiungiBasiStandard.AutoSize = true;
            this.chkAttaccoAggiungiBasiStandard.Location = new System.Drawing.Point(8, 157);
            this.chkAttaccoAggiungiBasiStandard.Name = "chkAttaccoAggiungiBasiStandard";
            this.chkAttaccoAggiungiBasiStandard.Text = "AggiungiBasiStandard";
            // 
            // chkAttaccoCongruenzaLinea
            // 
            this.chkAttaccoCongruenzaLinea.AutoSize = true;
            this.chkAttaccoCongruenzaLinea.Location = new System.Drawing.Point(8, 180);
            this.chkAttaccoCongruenzaLinea.Name = "chkAttaccoCongruenzaLinea";
            this.chkAttaccoCongruenzaLinea.Text = "CongruenzaLinea";
            // 
            // chkAttaccoCongruenzaBasi
            // 
            this.chkAttaccoCongruenzaBasi.AutoSize = true;
            this.chkAttaccoCongruenzaBasi.Location = new System.Drawing.Point(8, 203);
            this.chkAttaccoCongruenzaBasi.Name = "chkAttaccoCongruenzaBasi";
            this.chkAttaccoCongruenzaBasi.Text = "CongruenzaBasi";
            // 
            // chkAttaccoAggiungiRipetizioni
            // 
            this.chkAttaccoAggiungiRipetizioni.AutoSize = true;
            this.chkAttaccoAggiungiRipetizioni.Location = new System.Drawing.Point(8, 226);
            this.chkAttaccoAggiungiRipetizioni.Name = "chkAttaccoAggiungiRipetizioni";
            this.chkAttaccoAggiungiRipetizioni.Text = "AggiungiRipetizioni";
            // 
            // chkAttaccoFaseAttacco
            // 
            this.chkAttaccoFaseAttacco.AutoSize = true;
            this.chkAttaccoFaseAttacco.Location = new System.Drawing.Point(8, 249);
            this.chkAttaccoFaseAttacco.Name = "chkAttaccoFaseAttacco";
            this.chkAttaccoFaseAttacco.Text = "FaseAttacco";
            // 
            // grpAttacco
            // 
            this.grpAttacco.Controls.Add(this.chkAttaccoAggiungiAlzate);
            this.grpAttacco.Controls.Add(this.chkAttaccoPulisceAttaccoOther);
            this.grpAttacco.Controls.Add(this.chkAttaccoToglieSpeciali);
            this.grpAttacco.Controls.Add(this.chkAttaccoCaratteriCustom);
            this.grpAttacco.Controls.Add(this.chkAttaccoNumeroPersoneaMuro);
            this.grpAttacco.Controls.Add(this.chkAttaccoTogliMuriVeloci);
            this.grpAttacco.Controls.Add(this.chkAttaccoAggiungiBasiStandard);
            this.grpAttacco.Controls.Add(this.chkAttaccoCongruenzaLinea);
            this.grpAttacco.Controls.Add(this.chkAttaccoCongruenzaBasi);
            this.grpAttacco.Controls.Add(this.chkAttaccoAggiungiRipetizioni);
            this.grpAttacco.Controls.Add(this.chkAttaccoFaseAttacco);
            this.grpAttacco.Location = new System.Drawing.Point(652, 40);
            this.grpAttacco.Name = "grpAttacco";
            this.grpAttacco.Size = new System.Drawing.Size(280, 281);
            this.grpAttacco.Text = "Attacco";
            // 
            // chkMuroPulisciMuro
            // 
            this.chkMuroPulisciMuro.AutoSize = true;
            this.chkMuroPulisciMuro.Location = new System.Drawing.Point(8, 19);
            this.chkMuroPulisciMuro.Name = "chkMuroPulisciMuro";
            this.chkMuroPulisciMuro.Text = "PulisciMuro";
            // 
            // chkMuroSistemaTipo
            // 
            this.chkMuroSistemaTipo.AutoSize = true;
            this.chkMuroSistemaTipo.Location = new System.Drawing.Point(8, 42);
            this.chkMuroSistemaTipo.Name = "chkMuroSistemaTipo";
            this.chkMuroSistemaTipo.Text = "SistemaTipo";
            // 
            // chkMuroVerificaLinea
            // 
            this.chkMuroVerificaLinea.AutoSize = true;
            this.chkMuroVerificaLinea.Location = new System.Drawing.Point(8, 65);
            this.chkMuroVerificaLinea.Name = "chkMuroVerificaLinea";
            this.chkMuroVerificaLinea.Text = "VerificaLinea";
            // 
            // grpMuro
            // 
            this.grpMuro.Controls.Add(this.chkMuroPulisciMuro);
            this.grpMuro.Controls.Add(this.chkMuroSistemaTipo);
            this.grpMuro.Controls.Add(this.chkMuroVerificaLinea);
            this.grpMuro.Location = new System.Drawing.Point(652, 327);
            this.grpMuro.Name = "grpMuro";
            this.grpMuro.Size = new System.Drawing.Size(280, 97);
            this.grpMuro.Text = "Muro";
            // 
            // chkDifesaPulisceDifese
            // 
            this.chkDifesaPulisceDifese.AutoSize = true;
            this.chkDifesaPulisceDifese.Location = new System.Drawing.Point(8, 19);
            this.chkDifesaPulisceDifese.Name = "chkDifesaPulisceDifese";
            this.chkDifesaPulisceDifese.Text = "PulisceDifese";
            // 
            // chkDifesaTutteAlte
            // 
            this.chkDifesaTutteAlte.AutoSize = true;
            this.chkDifesaTutteAlte.Location = new System.Drawing.Point(8, 42);
            this.chkDifesaTutteAlte.Name = "chkDifesaTutteAlte";
            this.chkDifesaTutteAlte.Text = "TutteAlte";
            // 
            // chkDifesaSistemaTempoMuriDifesa
            // 
            this.chkDifesaSistemaTempoMuriDifesa.AutoSize = true;
            this.chkDifesaSistemaTempoMuriDifesa.Location = new System.Drawing.Point(8, 65);
            this.chkDifesaSistemaTempoMuriDifesa.Name = "chkDifesaSistemaTempoMuriDifesa";
            this.chkDifesaSistemaTempoMuriDifesa.Text = "SistemaTempoMuriDifesa";
            // 
            // chkDifesaAggiungiDifesa
            // 
            this.chkDifesaAggiungiDifesa.AutoSize = true;
            this.chkDifesaAggiungiDifesa.Location = new System.Drawing.Point(8, 88);
            this.chkDifesaAggiungiDifesa.Name = "chkDifesaAggiungiDifesa";
            this.chkDifesaAggiungiDifesa.Text = "AggiungiDifesa";
            // 
            // grpDifesa
            // 
            this.grpDifesa.Controls.Add(this.chkDifesaPulisceDifese);
            this.grpDifesa.Controls.Add(this.chkDifesaTutteAlte);
            this.grpDifesa.Controls.Add(this.chkDifesaSistemaTempoMuriDifesa);
            this.grpDifesa.Controls.Add(this.chkDifesaAggiungiDifesa);
            this.grpDifesa.Location = new System.Drawing.Point(652, 430);
            this.grpDifesa.Name = "grpDifesa";
            this.grpDifesa.Size = new System.Drawing.Size(280, 120);
            this.grpDifesa.Text = "Difesa";
            // 
            // chkFreeBallPulisceFreeBall
            // 
            this.chkFreeBallPulisceFreeBall.AutoSize = true;
            this.chkFreeBallPulisceFreeBall.Location = new System.Drawing.Point(8, 19);
            this.chkFreeBallPulisceFreeBall.Name = "chkFreeBallPulisceFreeBall";
            this.chkFreeBallPulisceFreeBall.Text = "PulisceFreeBall";
            // 
            // chkFreeBallTutteAlte
            // 
            this.chkFreeBallTutteAlte.AutoSize = true;
            this.chkFreeBallTutteAlte.Location = new System.Drawing.Point(8, 42);
            this.chkFreeBallTutteAlte.Name = "chkFreeBallTutteAlte";
            this.chkFreeBallTutteAlte.Text = "TutteAlte";
            // 
            // chkFreeBallTempoFreeball
            // 
            this.chkFreeBallTempoFreeball.AutoSize = true;
            this.chkFreeBallTempoFreeball.Location = new System.Drawing.Point(8, 65);
            this.chkFreeBallTempoFreeball.Name = "chkFreeBallTempoFreeball";
            this.chkFreeBallTempoFreeball.Text = "TempoFreeball";
            // 
            // grpFreeBall
            // 
            this.grpFreeBall.Controls.Add(this.chkFreeBallPulisceFreeBall);
            this.grpFreeBall.Controls.Add(this.chkFreeBallTutteAlte);
            this.grpFreeBall.Controls.Add(this.chkFreeBallTempoFreeball);
            this.grpFreeBall.Location = new System.Drawing.Point(652, 556);
            this.grpFreeBall.Name = "grpFreeBall";
            this.grpFreeBall.Size = new System.Drawing.Size(280, 97);
            this.grpFreeBall.Text = "Free ball";
            // 
            // chkMyFunctionNormalizza
            // 
            this.chkMyFunctionNormalizza.AutoSize = true;
            this.chkMyFunctionNormalizza.Location = new System.Drawing.Point(8, 19);
            this.chkMyFunctionNormalizza.Name = "chkMyFunctionNormalizza";
            this.chkMyFunctionNormalizza.Text = "Normalizza";
            // 
            // chkMyFunctionCopiaTempo
            // 
            this.chkMyFunctionCopiaTempo.AutoSize = true;
            this.chkMyFunctionCopiaTempo.Location = new System.Drawing.Point(8, 42);
            this.chkMyFunctionCopiaTempo.Name = "chkMyFunctionCopiaTempo";
            this.chkMyFunctionCopiaTempo.Text = "CopiaTempo";
            // 
            // chkFineAzioneTempiFineAzione
            // 
            this.chkFineAzioneTempiFineAzione.AutoSize = true;
            this.chkFineAzioneTempiFineAzione.Location = new System.Drawing.Point(8, 65);
            this.chkFineAzioneTempiFineAzione.Name = "chkFineAzioneTempiFineAzione";
            this.chkFineAzioneTempiFineAzione.Text = "TempiFineAzione";
            // 
            // grpTempi
            // 
            this.grpTempi.Controls.Add(this.chkMyFunctionNormalizza);
            this.grpTempi.Controls.Add(this.chkMyFunctionCopiaTempo);
            this.grpTempi.Controls.Add(this.chkFineAzioneTempiFineAzione);
            this.grpTempi.Location = new System.Drawing.Point(12, 556);
            this.grpTempi.Name = "grpTempi";
            this.grpTempi.Size = new System.Drawing.Size(330, 97);
            this.grpTempi.Text = "Tempi";
            // 
            // FinestraPrincipale
            // 
            this.ClientSize = new System.Drawing.Size(944, 665);
            this.Controls.Add(this.btnApri);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.lblErrori);
            this.Controls.Add(this.lblCasa);
            this.Controls.Add(this.lstCasa);
            this.Controls.Add(this.lblAlzatoreCasa);
            this.Controls.Add(this.cmbAlzatoreCasa);
            this.Controls.Add(this.lblOspiti);
            this.Controls.Add(this.lstOspiti);
            this.Controls.Add(this.lblAlzatoreOspiti);
            this.Controls.Add(this.cmbAlzatoreOspiti);
            this.Controls.Add(this.grpBattuta);
            this.Controls.Add(this.grpRicezione);
            this.Controls.Add(this.grpAlzata);
            this.Controls.Add(this.grpAttacco);
            this.Controls.Add(this.grpMuro);
            this.Controls.Add(this.grpDifesa);
            this.Controls.Add(this.grpFreeBall);
            this.Controls.Add(this.grpTempi);
            this.Name = "FinestraPrincipale";
            this.Text = "MySuite";
            this.grpBattuta.ResumeLayout(false);
            this.grpBattuta.PerformLayout();
            this.grpRicezione.ResumeLayout(false);
            this.grpRicezione.PerformLayout();
            this.grpAlzata.ResumeLayout(false);
            this.grpAlzata.PerformLayout();
            this.grpAttacco.ResumeLayout(false);
            this.grpAttacco.PerformLayout();
            this.grpMuro.ResumeLayout(false);
            this.grpMuro.PerformLayout();
            this.grpDifesa.ResumeLayout(false);
            this.grpDifesa.PerformLayout();
            this.grpFreeBall.ResumeLayout(false);
            this.grpFreeBall.PerformLayout();
            this.grpTempi.ResumeLayout(false);
            this.grpTempi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button btnApri;
        internal System.Windows.Forms.Button btnElabora;
        internal System.Windows.Forms.Button btnSalva;
        internal System.Windows.Forms.Label lblErrori;
        internal System.Windows.Forms.Label lblCasa;
        internal System.Windows.Forms.ListBox lstCasa;
        internal System.Windows.Forms.Label lblAlzatoreCasa;
        internal System.Windows.Forms.ComboBox cmbAlzatoreCasa;
        internal System.Windows.Forms.Label lblOspiti;
        internal System.Windows.Forms.ListBox lstOspiti;
        internal System.Windows.Forms.Label lblAlzatoreOspiti;
        internal System.Windows.Forms.ComboBox cmbAlzatoreOspiti;
        internal System.Windows.Forms.CheckBox chkBattutaPulisceBattute;
        internal System.Windows.Forms.CheckBox chkBattutaTrasformaBattuta;
        internal System.Windows.Forms.ComboBox cmbBattutaDa;
        internal System.Windows.Forms.ComboBox cmbBattutaA;
        internal System.Windows.Forms.CheckBox chkBattutaSistemaZoneBattuta;
        internal System.Windows.Forms.CheckBox chkBattutaCongruenzaDireBatRic;
        internal System.Windows.Forms.CheckBox chkBattutaCopiaZonaBattuta;
        internal System.Windows.Forms.CheckBox chkBattutaCounterBattuta;
        internal System.Windows.Forms.ComboBox cmbTipoTecnico;
        internal System.Windows.Forms.CheckBox chkBattutaSpostaBattuta;
        internal System.Windows.Forms.NumericUpDown numSpostamento;
        internal System.Windows.Forms.CheckBox chkBattutaVerificaBattitore;
        internal System.Windows.Forms.GroupBox grpBattuta;
        internal System.Windows.Forms.CheckBox chkRicezionePulisceRicezione;
        internal System.Windows.Forms.CheckBox chkRicezioneSistemaCaratteriSpecial;
        internal System.Windows.Forms.CheckBox chkRicezioneSistemaTempoRice;
        internal System.Windows.Forms.CheckBox chkRicezioneCongruenzaBatRic;
        internal System.Windows.Forms.CheckBox chkFlag2;
        internal System.Windows.Forms.GroupBox grpRicezione;
        internal System.Windows.Forms.CheckBox chkAlzataPulisceAlzate;
        internal System.Windows.Forms.CheckBox chkAlzataSistemaTipo;
        internal System.Windows.Forms.CheckBox chkAlzataTrasformaAlzatePK;
        internal System.Windows.Forms.CheckBox chkAlzataTutteBasiDP;
        internal System.Windows.Forms.CheckBox chkAlzataSistemaTempoAlzate;
        internal System.Windows.Forms.CheckBox chkAlzataPrimoTempoSpostato;
        internal System.Windows.Forms.CheckBox chkAlzataAggiungiNumAttsuBase;
        internal System.Windows.Forms.CheckBox chkAlzataDistribuzioneInizialeeFinale;
        internal System.Windows.Forms.GroupBox grpAlzata;
        internal System.Windows.Forms.CheckBox chkAttaccoAggiungiAlzate;
        internal System.Windows.Forms.CheckBox chkAttaccoPulisceAttaccoOther;
        internal System.Windows.Forms.CheckBox chkAttaccoToglieSpeciali;
        internal System.Windows.Forms.CheckBox chkAttaccoCaratteriCustom;
        internal System.Windows.Forms.CheckBox chkAttaccoNumeroPersoneaMuro;
        internal System.Windows.Forms.CheckBox chkAttaccoTogliMuriVeloci;
        internal System.Windows.Forms.CheckBox chkAttaccoAggiungiBasiStandard;
        internal System.Windows.Forms.CheckBox chkAttaccoCongruenzaLinea;
        internal System.Windows.Forms.CheckBox chkAttaccoCongruenzaBasi;
        internal System.Windows.Forms.CheckBox chkAttaccoAggiungiRipetizioni;
        internal System.Windows.Forms.CheckBox chkAttaccoFaseAttacco;
        internal System.Windows.Forms.GroupBox grpAttacco;
        internal System.Windows.Forms.CheckBox chkMuroPulisciMuro;
        internal System.Windows.Forms.CheckBox chkMuroSistemaTipo;
        internal System.Windows.Forms.CheckBox chkMuroVerificaLinea;
        internal System.Windows.Forms.GroupBox grpMuro;
        internal System.Windows.Forms.CheckBox chkDifesaPulisceDifese;
        internal System.Windows.Forms.CheckBox chkDifesaTutteAlte;
        internal System.Windows.Forms.CheckBox chkDifesaSistemaTempoMuriDifesa;
        internal System.Windows.Forms.CheckBox chkDifesaAggiungiDifesa;
        internal System.Windows.Forms.GroupBox grpDifesa;
        internal System.Windows.Forms.CheckBox chkFreeBallPulisceFreeBall;
        internal System.Windows.Forms.CheckBox chkFreeBallTutteAlte;
        internal System.Windows.Forms.CheckBox chkFreeBallTempoFreeball;
        internal System.Windows.Forms.GroupBox grpFreeBall;
        internal System.Windows.Forms.CheckBox chkMyFunctionNormalizza;
        internal System.Windows.Forms.CheckBox chkMyFunctionCopiaTempo;
        internal System.Windows.Forms.CheckBox chkFineAzioneTempiFineAzione;
        internal System.Windows.Forms.GroupBox grpTempi;
    }
}
