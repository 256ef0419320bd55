namespace NNmarket
{
    public partial class NNmarket
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ZGCwykres = new ZedGraph.ZedGraphControl();
            this.flpRynek = new System.Windows.Forms.FlowLayoutPanel();
            this.rbPL = new System.Windows.Forms.RadioButton();
            this.rbUSA = new System.Windows.Forms.RadioButton();
            this.cbxNazwaSpolki = new System.Windows.Forms.ComboBox();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.txtOptymalizujOgranicznik = new System.Windows.Forms.TextBox();
            this.btnOptymalizuj = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbSygnalyKS = new System.Windows.Forms.RadioButton();
            this.rbSygnalyAT = new System.Windows.Forms.RadioButton();
            this.rbProsteNN = new System.Windows.Forms.RadioButton();
            this.rbKupNN = new System.Windows.Forms.RadioButton();
            this.rbSprzedajNN = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTworzWykres = new System.Windows.Forms.Button();
            this.cbxRodzajWykresu = new System.Windows.Forms.ComboBox();
            this.txtParametrWskaznika = new System.Windows.Forms.TextBox();
            this.chbautosygnaly = new System.Windows.Forms.CheckBox();
            this.chbfiltr = new System.Windows.Forms.CheckBox();
            this.txtIloscPunktowNaWykresie = new System.Windows.Forms.TextBox();
            this.chbTrybUczenia = new System.Windows.Forms.CheckBox();
            this.txtOdciecieTrybUczenia = new System.Windows.Forms.TextBox();
            this.lbWybraneWejscia = new System.Windows.Forms.ListBox();
            this.lblSMA = new System.Windows.Forms.Label();
            this.lblROC = new System.Windows.Forms.Label();
            this.lblCCI = new System.Windows.Forms.Label();
            this.lblATR = new System.Windows.Forms.Label();
            this.lblRSI = new System.Windows.Forms.Label();
            this.lblSO = new System.Windows.Forms.Label();
            this.btnSMAdodajw = new System.Windows.Forms.Button();
            this.btnSMAdodajs = new System.Windows.Forms.Button();
            this.btnROCdodajw = new System.Windows.Forms.Button();
            this.btnROCdodajs = new System.Windows.Forms.Button();
            this.btnCCIdodajw = new System.Windows.Forms.Button();
            this.btnCCIdodajs = new System.Windows.Forms.Button();
            this.btnATRdodajw = new System.Windows.Forms.Button();
            this.btnATRdodajs = new System.Windows.Forms.Button();
            this.btnRSIdodajw = new System.Windows.Forms.Button();
            this.btnRSIdodajs = new System.Windows.Forms.Button();
            this.btnSOdodajw = new System.Windows.Forms.Button();
            this.btnSOdodajs = new System.Windows.Forms.Button();
            this.chbTrwaloscSygnalow = new System.Windows.Forms.CheckBox();
            this.txtTrwaloscSygnalowParametr = new System.Windows.Forms.TextBox();
            this.lblSygnalySwiece = new System.Windows.Forms.Label();
            this.lblt1 = new System.Windows.Forms.Label();
            this.lblt2 = new System.Windows.Forms.Label();
            this.lblt3 = new System.Windows.Forms.Label();
            this.lblOtwarcie = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblZamkniecie = new System.Windows.Forms.Label();
            this.lblWolumen = new System.Windows.Forms.Label();
            this.lblN2 = new System.Windows.Forms.Label();
            this.lblN16 = new System.Windows.Forms.Label();
            this.lblN8 = new System.Windows.Forms.Label();
            this.lblN32 = new System.Windows.Forms.Label();
            this.lblN4 = new System.Windows.Forms.Label();
            this.lblN64 = new System.Windows.Forms.Label();
            this.btnSSs = new System.Windows.Forms.Button();
            this.btnOtww = new System.Windows.Forms.Button();
            this.btnMaxw = new System.Windows.Forms.Button();
            this.btnMinw = new System.Windows.Forms.Button();
            this.btnZamknw = new System.Windows.Forms.Button();
            this.btnWolumw = new System.Windows.Forms.Button();
            this.btnN2w = new System.Windows.Forms.Button();
            this.btnN4w = new System.Windows.Forms.Button();
            this.btnN8w = new System.Windows.Forms.Button();
            this.btnN16w = new System.Windows.Forms.Button();
            this.btnt1w = new System.Windows.Forms.Button();
            this.btnN32w = new System.Windows.Forms.Button();
            this.btnt3w = new System.Windows.Forms.Button();
            this.btnN64w = new System.Windows.Forms.Button();
            this.btnt2w = new System.Windows.Forms.Button();
            this.btnlblWybraneWejsciaUsun = new System.Windows.Forms.Button();
            this.btnWczytajSygnaly = new System.Windows.Forms.Button();
            this.btnZapiszSygnaly = new System.Windows.Forms.Button();
            this.sfdProfil = new System.Windows.Forms.SaveFileDialog();
            this.opfWczytajProfil = new System.Windows.Forms.OpenFileDialog();
            this.sfdWyniki = new System.Windows.Forms.SaveFileDialog();
            this.sfdWynikiCaly = new System.Windows.Forms.SaveFileDialog();
            this.sfdZapiszSygnaly = new System.Windows.Forms.SaveFileDialog();
            this.btnZapiszTestowy = new System.Windows.Forms.Button();
            this.btnZapiszUczacy = new System.Windows.Forms.Button();
            this.btnZapiszWyniki = new System.Windows.Forms.Button();
            this.txtZbiorUczacy = new System.Windows.Forms.TextBox();
            this.lblZbiorUczacy = new System.Windows.Forms.Label();
            this.cbxIleWarstw = new System.Windows.Forms.ComboBox();
            this.txtLiczbaNeuronow1 = new System.Windows.Forms.TextBox();
            this.txtLiczbaNeuronow2 = new System.Windows.Forms.TextBox();
            this.lblIloscNeuronow = new System.Windows.Forms.Label();
            this.lblEpoki = new System.Windows.Forms.Label();
            this.txtIloscCykliUczenia = new System.Windows.Forms.TextBox();
            this.txtWspolczynnikUczenia = new System.Windows.Forms.TextBox();
            this.lblWspUczenia = new System.Windows.Forms.Label();
            this.btnUcz = new System.Windows.Forms.Button();
            this.btnTestuj = new System.Windows.Forms.Button();
            this.btnCalyZbior = new System.Windows.Forms.Button();
            this.btnDoucz = new System.Windows.Forms.Button();
            this.btnZapiszSiec = new System.Windows.Forms.Button();
            this.btnWczytajSiec = new System.Windows.Forms.Button();
            this.chbMomentum = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbonline = new System.Windows.Forms.RadioButton();
            this.rboffline = new System.Windows.Forms.RadioButton();
            this.lblIleTestowych = new System.Windows.Forms.Label();
            this.lblIleUczacych = new System.Windows.Forms.Label();
            this.sfdZapiszSiec = new System.Windows.Forms.SaveFileDialog();
            this.opfWczytajSiec = new System.Windows.Forms.OpenFileDialog();
            this.btnSygnalyDoSelekcji = new System.Windows.Forms.Button();
            this.btnSygnalyDoSelekcji2 = new System.Windows.Forms.Button();
            this.sfdDoTestera = new System.Windows.Forms.SaveFileDialog();
            this.btnDoTestera = new System.Windows.Forms.Button();
            this.btnZapisWalid = new System.Windows.Forms.Button();
            this.flpRynek.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            //ZGCwykres
            // 
            this.ZGCwykres.Location = new System.Drawing.Point(12, 68);
            this.ZGCwykres.Name = "ZGCwykres";
            this.ZGCwykres.ScrollGrace = 0D;
            this.ZGCwykres.ScrollMaxX = 0D;
            this.ZGCwykres.ScrollMaxY = 0D;
            this.ZGCwykres.ScrollMaxY2 = 0D;
            this.ZGCwykres.ScrollMinX = 0D;
            this.ZGCwykres.ScrollMinY = 0D;
            this.ZGCwykres.ScrollMinY2 = 0D;
            this.ZGCwykres.Size = new System.Drawing.Size(785, 542);
            this.ZGCwykres.TabIndex = 1;
            // 
            // flpRynek
            // 
            this.flpRynek.Controls.Add(this.rbPL);
            this.flpRynek.Controls.Add(this.rbUSA);
            this.flpRynek.Location = new System.Drawing.Point(13, 12);
            this.flpRynek.Name = "flpRynek";
            this.flpRynek.Size = new System.Drawing.Size(97, 23);
            this.flpRynek.TabIndex = 2;
            // 
            // rbPL
            // 
            this.rbPL.AutoSize = true;
            this.rbPL.Checked = true;
            this.rbPL.Location = new System.Drawing.Point(3, 3);
            this.rbPL.Name = "rbPL";
            this.rbPL.Size = new System.Drawing.Size(38, 17);
            this.rbPL.TabIndex = 1;
            this.rbPL.TabStop = true;
            this.rbPL.Text = "PL";
            this.rbPL.UseVisualStyleBackColor = true;
            this.rbPL.CheckedChanged += new System.EventHandler(this.rbPL_CheckedChanged);
            // 
            // rbUSA
            // 
            this.rbUSA.AutoSize = true;
            this.rbUSA.Location = new System.Drawing.Point(47, 3);
            this.rbUSA.Name = "rbUSA";
            this.rbUSA.Size = new System.Drawing.Size(47, 17);
            this.rbUSA.TabIndex = 0;
            this.rbUSA.Text = "USA";
            this.rbUSA.UseVisualStyleBackColor = true;
            this.rbUSA.CheckedChanged += new System.EventHandler(this.rbUSA_CheckedChanged);
            // 
            // cbxNazwaSpolki
            // 
            this.cbxNazwaSpolki.FormattingEnabled = true;
            this.cbxNazwaSpolki.Location = new System.Drawing.Point(116, 14);
            this.cbxNazwaSpolki.Name = "cbxNazwaSpolki";
            this.cbxNazwaSpolki.Size = new System.Drawing.Size(134, 21);
            this.cbxNazwaSpolki.TabIndex = 3;
            
            this.cbxNazwaSpolki.SelectedIndexChanged += new System.EventHandler(this.cbxNazwaSpolki_SelectedIndexChanged);
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new System.Drawing.Point(257, 14);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(540, 48);
            this.txtInfo.TabIndex = 4;
            // 
            // txtOptymalizujOgranicznik
            // 
            this.txtOptymalizujOgranicznik.Location = new System.Drawing.Point(12, 42);
            this.txtOptymalizujOgranicznik.Name = "txtOptymalizujOgranicznik";
            this.txtOptymalizujOgranicznik.Size = new System.Drawing.Size(98, 20);
            this.txtOptymalizujOgranicznik.TabIndex = 5;
            this.txtOptymalizujOgranicznik.Text = "60";
            // 
            // btnOptymalizuj
            // 
            this.btnOptymalizuj.Location = new System.Drawing.Point(116, 42);
            this.btnOptymalizuj.Name = "btnOptymalizuj";
            this.btnOptymalizuj.Size = new System.Drawing.Size(134, 20);
            this.btnOptymalizuj.TabIndex = 6;
            this.btnOptymalizuj.Text = "Optymalizuj";
            this.btnOptymalizuj.UseVisualStyleBackColor = true;
            this.btnOptymalizuj.Click += new System.EventHandler(this.btnOptymalizuj_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rbSygnalyKS);
            this.flowLayoutPanel1.Controls.Add(this.rbSygnalyAT);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 616);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(176, 26);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // rbSygnalyKS
            // 
            this.rbSygnalyKS.AutoSize = true;
            this.rbSygnalyKS.Checked = true;
            this.rbSygnalyKS.Location = new System.Drawing.Point(3, 3);
            this.rbSygnalyKS.Name = "rbSygnalyKS";
            this.rbSygnalyKS.Size = new System.Drawing.Size(84, 17);
            this.rbSygnalyKS.TabIndex = 0;
            this.rbSygnalyKS.TabStop = true;
            this.rbSygnalyKS.Text = "Sygnaly K/S";
            this.rbSygnalyKS.UseVisualStyleBackColor = true;
            // 
            // rbSygnalyAT
            // 
            this.rbSygnalyAT.AutoSize = true;
            this.rbSygnalyAT.Location = new System.Drawing.Point(93, 3);
            this.rbSygnalyAT.Name = "rbSygnalyAT";
            this.rbSygnalyAT.Size = new System.Drawing.Size(79, 17);
            this.rbSygnalyAT.TabIndex = 1;
            this.rbSygnalyAT.Text = "Sygnaly AT";
            this.rbSygnalyAT.UseVisualStyleBackColor = true;
            // 
            // rbProsteNN
            // 
            this.rbProsteNN.AutoSize = true;
            this.rbProsteNN.Checked = true;
            this.rbProsteNN.Location = new System.Drawing.Point(3, 3);
            this.rbProsteNN.Name = "rbProsteNN";
            this.rbProsteNN.Size = new System.Drawing.Size(55, 17);
            this.rbProsteNN.TabIndex = 8;
            this.rbProsteNN.TabStop = true;
            this.rbProsteNN.Text = "Proste";
            this.rbProsteNN.UseVisualStyleBackColor = true;
            // 
            // rbKupNN
            // 
            this.rbKupNN.AutoSize = true;
            this.rbKupNN.Location = new System.Drawing.Point(64, 3);
            this.rbKupNN.Name = "rbKupNN";
            this.rbKupNN.Size = new System.Drawing.Size(44, 17);
            this.rbKupNN.TabIndex = 9;
            this.rbKupNN.Text = "Kup";
            this.rbKupNN.UseVisualStyleBackColor = true;
            // 
            // rbSprzedajNN
            // 
            this.rbSprzedajNN.AutoSize = true;
            this.rbSprzedajNN.Location = new System.Drawing.Point(114, 3);
            this.rbSprzedajNN.Name = "rbSprzedajNN";
            this.rbSprzedajNN.Size = new System.Drawing.Size(66, 17);
            this.rbSprzedajNN.TabIndex = 10;
            this.rbSprzedajNN.Text = "Sprzedaj";
            this.rbSprzedajNN.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.rbProsteNN);
            this.flowLayoutPanel2.Controls.Add(this.rbKupNN);
            this.flowLayoutPanel2.Controls.Add(this.rbSprzedajNN);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(205, 616);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(186, 26);
            this.flowLayoutPanel2.TabIndex = 11;
            // 
            // btnTworzWykres
            // 
            this.btnTworzWykres.Location = new System.Drawing.Point(525, 619);
            this.btnTworzWykres.Name = "btnTworzWykres";
            this.btnTworzWykres.Size = new System.Drawing.Size(75, 23);
            this.btnTworzWykres.TabIndex = 12;
            this.btnTworzWykres.Text = "Wykres";
            this.btnTworzWykres.UseVisualStyleBackColor = true;
            this.btnTworzWykres.Click += new System.EventHandler(this.btnTworzWykres_Click);
            // 
            // cbxRodzajWykresu
            // 
            this.cbxRodzajWykresu.FormattingEnabled = true;
            this.cbxRodzajWykresu.Items.AddRange(new object[] {
            "Świece",
            "Słupki",
            "Punkty"});
            this.cbxRodzajWykresu.Location = new System.Drawing.Point(398, 620);
            this.cbxRodzajWykresu.Name = "cbxRodzajWykresu";
            this.cbxRodzajWykresu.Size = new System.Drawing.Size(121, 21);
            this.cbxRodzajWykresu.TabIndex = 13;
            // 
            // txtParametrWskaznika
            // 
            this.txtParametrWskaznika.Location = new System.Drawing.Point(804, 14);
            this.txtParametrWskaznika.Name = "txtParametrWskaznika";
            this.txtParametrWskaznika.Size = new System.Drawing.Size(97, 20);
            this.txtParametrWskaznika.TabIndex = 14;
            this.txtParametrWskaznika.Text = "6";
            // 
            // chbautosygnaly
            // 
            this.chbautosygnaly.AutoSize = true;
            this.chbautosygnaly.Location = new System.Drawing.Point(15, 649);
            this.chbautosygnaly.Name = "chbautosygnaly";
            this.chbautosygnaly.Size = new System.Drawing.Size(47, 17);
            this.chbautosygnaly.TabIndex = 15;
            this.chbautosygnaly.Text = "auto";
            this.chbautosygnaly.UseVisualStyleBackColor = true;
            // 
            // chbfiltr
            // 
            this.chbfiltr.AutoSize = true;
            this.chbfiltr.Location = new System.Drawing.Point(61, 649);
            this.chbfiltr.Name = "chbfiltr";
            this.chbfiltr.Size = new System.Drawing.Size(39, 17);
            this.chbfiltr.TabIndex = 16;
            this.chbfiltr.Text = "filtr";
            this.chbfiltr.UseVisualStyleBackColor = true;
            // 
            // txtIloscPunktowNaWykresie
            // 
            this.txtIloscPunktowNaWykresie.Location = new System.Drawing.Point(607, 619);
            this.txtIloscPunktowNaWykresie.Name = "txtIloscPunktowNaWykresie";
            this.txtIloscPunktowNaWykresie.Size = new System.Drawing.Size(73, 20);
            this.txtIloscPunktowNaWykresie.TabIndex = 17;
            // 
            // chbTrybUczenia
            // 
            this.chbTrybUczenia.AutoSize = true;
            this.chbTrybUczenia.Checked = true;
            this.chbTrybUczenia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTrybUczenia.Location = new System.Drawing.Point(872, 340);
            this.chbTrybUczenia.Name = "chbTrybUczenia";
            this.chbTrybUczenia.Size = new System.Drawing.Size(89, 17);
            this.chbTrybUczenia.TabIndex = 18;
            this.chbTrybUczenia.Text = "Tryb Uczenia";
            this.chbTrybUczenia.UseVisualStyleBackColor = true;
            this.chbTrybUczenia.CheckedChanged += new System.EventHandler(this.chbTrybUczenia_CheckedChanged);
            // 
            // txtOdciecieTrybUczenia
            // 
            this.txtOdciecieTrybUczenia.Location = new System.Drawing.Point(967, 334);
            this.txtOdciecieTrybUczenia.Name = "txtOdciecieTrybUczenia";
            this.txtOdciecieTrybUczenia.Size = new System.Drawing.Size(34, 20);
            this.txtOdciecieTrybUczenia.TabIndex = 19;
            this.txtOdciecieTrybUczenia.Text = "20";
            // 
            // lbWybraneWejscia
            // 
            this.lbWybraneWejscia.FormattingEnabled = true;
            this.lbWybraneWejscia.Location = new System.Drawing.Point(803, 40);
            this.lbWybraneWejscia.Name = "lbWybraneWejscia";
            this.lbWybraneWejscia.Size = new System.Drawing.Size(98, 264);
            this.lbWybraneWejscia.TabIndex = 20;
            // 
            // lblSMA
            // 
            this.lblSMA.AutoSize = true;
            this.lblSMA.Location = new System.Drawing.Point(910, 40);
            this.lblSMA.Name = "lblSMA";
            this.lblSMA.Size = new System.Drawing.Size(30, 13);
            this.lblSMA.TabIndex = 21;
            this.lblSMA.Text = "SMA";
            // 
            // lblROC
            // 
            this.lblROC.AutoSize = true;
            this.lblROC.Location = new System.Drawing.Point(910, 66);
            this.lblROC.Name = "lblROC";
            this.lblROC.Size = new System.Drawing.Size(30, 13);
            this.lblROC.TabIndex = 22;
            this.lblROC.Text = "ROC";
            // 
            // lblCCI
            // 
            this.lblCCI.AutoSize = true;
            this.lblCCI.Location = new System.Drawing.Point(916, 88);
            this.lblCCI.Name = "lblCCI";
            this.lblCCI.Size = new System.Drawing.Size(24, 13);
            this.lblCCI.TabIndex = 23;
            this.lblCCI.Text = "CCI";
            // 
            // lblATR
            // 
            this.lblATR.AutoSize = true;
            this.lblATR.Location = new System.Drawing.Point(911, 118);
            this.lblATR.Name = "lblATR";
            this.lblATR.Size = new System.Drawing.Size(29, 13);
            this.lblATR.TabIndex = 24;
            this.lblATR.Text = "ATR";
            // 
            // lblRSI
            // 
            this.lblRSI.AutoSize = true;
            this.lblRSI.Location = new System.Drawing.Point(915, 147);
            this.lblRSI.Name = "lblRSI";
            this.lblRSI.Size = new System.Drawing.Size(25, 13);
            this.lblRSI.TabIndex = 25;
            this.lblRSI.Text = "RSI";
            // 
            // lblSO
            // 
            this.lblSO.AutoSize = true;
            this.lblSO.Location = new System.Drawing.Point(918, 173);
            this.lblSO.Name = "lblSO";
            this.lblSO.Size = new System.Drawing.Size(22, 13);
            this.lblSO.TabIndex = 26;
            this.lblSO.Text = "SO";
            // 
            // btnSMAdodajw
            // 
            this.btnSMAdodajw.Location = new System.Drawing.Point(946, 36);
            this.btnSMAdodajw.Name = "btnSMAdodajw";
            this.btnSMAdodajw.Size = new System.Drawing.Size(25, 20);
            this.btnSMAdodajw.TabIndex = 27;
            this.btnSMAdodajw.Text = "W";
            this.btnSMAdodajw.UseVisualStyleBackColor = true;
            this.btnSMAdodajw.Click += new System.EventHandler(this.btnSMAdodajw_Click);
            // 
            // btnSMAdodajs
            // 
            this.btnSMAdodajs.Location = new System.Drawing.Point(976, 36);
            this.btnSMAdodajs.Name = "btnSMAdodajs";
            this.btnSMAdodajs.Size = new System.Drawing.Size(25, 20);
            this.btnSMAdodajs.TabIndex = 28;
            this.btnSMAdodajs.Text = "S";
            this.btnSMAdodajs.UseVisualStyleBackColor = true;
            this.btnSMAdodajs.Click += new System.EventHandler(this.btnSMAdodajs_Click);
            // 
            // btnROCdodajw
            // 
            this.btnROCdodajw.Location = new System.Drawing.Point(946, 62);
            this.btnROCdodajw.Name = "btnROCdodajw";
            this.btnROCdodajw.Size = new System.Drawing.Size(25, 20);
            this.btnROCdodajw.TabIndex = 29;
            this.btnROCdodajw.Text = "W";
            this.btnROCdodajw.UseVisualStyleBackColor = true;
            this.btnROCdodajw.Click += new System.EventHandler(this.btnROCdodajw_Click);
            // 
            // btnROCdodajs
            // 
            this.btnROCdodajs.Location = new System.Drawing.Point(976, 62);
            this.btnROCdodajs.Name = "btnROCdodajs";
            this.btnROCdodajs.Size = new System.Drawing.Size(25, 20);
            this.btnROCdodajs.TabIndex = 30;
            this.btnROCdodajs.Text = "S";
            this.btnROCdodajs.UseVisualStyleBackColor = true;
            this.btnROCdodajs.Click += new System.EventHandler(this.btnROCdodajs_Click);
            // 
            // btnCCIdodajw
            // 
            this.btnCCIdodajw.Location = new System.Drawing.Point(946, 88);
            this.btnCCIdodajw.Name = "btnCCIdodajw";
            this.btnCCIdodajw.Size = new System.Drawing.Size(25, 20);
            this.btnCCIdodajw.TabIndex = 31;
            this.btnCCIdodajw.Text = "W";
            this.btnCCIdodajw.UseVisualStyleBackColor = true;
            this.btnCCIdodajw.Click += new System.EventHandler(this.btnCCIdodajw_Click);
            // 
            // btnCCIdodajs
            // 
            this.btnCCIdodajs.Location = new System.Drawing.Point(976, 88);
            this.btnCCIdodajs.Name = "btnCCIdodajs";
            this.btnCCIdodajs.Size = new System.Drawing.Size(25, 20);
            this.btnCCIdodajs.TabIndex = 32;
            this.btnCCIdodajs.Text = "S";
            this.btnCCIdodajs.UseVisualStyleBackColor = true;
            this.btnCCIdodajs.Click += new System.EventHandler(this.btnCCIdodajs_Click);
            // 
            // btnATRdodajw
            // 
            this.btnATRdodajw.Location = new System.Drawing.Point(946, 114);
            this.btnATRdodajw.Name = "btnATRdodajw";
            this.btnATRdodajw.Size = new System.Drawing.Size(25, 20);
            this.btnATRdodajw.TabIndex = 33;
            this.btnATRdodajw.Text = "W";
            this.btnATRdodajw.UseVisualStyleBackColor = true;
            this.btnATRdodajw.Click += new System.EventHandler(this.btnATRdodajw_Click);
            // 
            // btnATRdodajs
            // 
            this.btnATRdodajs.Location = new System.Drawing.Point(976, 114);
            this.btnATRdodajs.Name = "btnATRdodajs";
            this.btnATRdodajs.Size = new System.Drawing.Size(25, 20);
            this.btnATRdodajs.TabIndex = 34;
            this.btnATRdodajs.Text = "S";
            this.btnATRdodajs.UseVisualStyleBackColor = true;
            this.btnATRdodajs.Click += new System.EventHandler(this.btnATRdodajs_Click);
            // 
            // btnRSIdodajw
            // 
            this.btnRSIdodajw.Location = new System.Drawing.Point(946, 140);
            this.btnRSIdodajw.Name = "btnRSIdodajw";
            this.btnRSIdodajw.Size = new System.Drawing.Size(25, 20);
            this.btnRSIdodajw.TabIndex = 35;
            this.btnRSIdodajw.Text = "W";
            this.btnRSIdodajw.UseVisualStyleBackColor = true;
            this.btnRSIdodajw.Click += new System.EventHandler(this.btnRSIdodajw_Click);
            // 
            // btnRSIdodajs
            // 
            this.btnRSIdodajs.Location = new System.Drawing.Point(976, 140);
            this.btnRSIdodajs.Name = "btnRSIdodajs";
            this.btnRSIdodajs.Size = new System.Drawing.Size(25, 20);
            this.btnRSIdodajs.TabIndex = 36;
            this.btnRSIdodajs.Text = "S";
            this.btnRSIdodajs.UseVisualStyleBackColor = true;
            this.btnRSIdodajs.Click += new System.EventHandler(this.btnRSIdodajs_Click);
            // 
            // btnSOdodajw
            // 
            this.btnSOdodajw.Location = new System.Drawing.Point(946, 166);
            this.btnSOdodajw.Name = "btnSOdodajw";
            this.btnSOdodajw.Size = new System.Drawing.Size(25, 20);
            this.btnSOdodajw.TabIndex = 37;
            this.btnSOdodajw.Text = "W";
            this.btnSOdodajw.UseVisualStyleBackColor = true;
            this.btnSOdodajw.Click += new System.EventHandler(this.btnSOdodajw_Click);
            // 
            // btnSOdodajs
            // 
            this.btnSOdodajs.Location = new System.Drawing.Point(976, 166);
            this.btnSOdodajs.Name = "btnSOdodajs";
            this.btnSOdodajs.Size = new System.Drawing.Size(25, 20);
            this.btnSOdodajs.TabIndex = 38;
            this.btnSOdodajs.Text = "S";
            this.btnSOdodajs.UseVisualStyleBackColor = true;
            this.btnSOdodajs.Click += new System.EventHandler(this.btnSOdodajs_Click);
            // 
            // chbTrwaloscSygnalow
            // 
            this.chbTrwaloscSygnalow.AutoSize = true;
            this.chbTrwaloscSygnalow.Checked = true;
            this.chbTrwaloscSygnalow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTrwaloscSygnalow.Location = new System.Drawing.Point(908, 17);
            this.chbTrwaloscSygnalow.Name = "chbTrwaloscSygnalow";
            this.chbTrwaloscSygnalow.Size = new System.Drawing.Size(71, 17);
            this.chbTrwaloscSygnalow.TabIndex = 39;
            this.chbTrwaloscSygnalow.Text = "Trwałość";
            this.chbTrwaloscSygnalow.UseVisualStyleBackColor = true;
            this.chbTrwaloscSygnalow.Visible = false;
            // 
            // txtTrwaloscSygnalowParametr
            // 
            this.txtTrwaloscSygnalowParametr.Location = new System.Drawing.Point(976, 14);
            this.txtTrwaloscSygnalowParametr.Name = "txtTrwaloscSygnalowParametr";
            this.txtTrwaloscSygnalowParametr.Size = new System.Drawing.Size(25, 20);
            this.txtTrwaloscSygnalowParametr.TabIndex = 40;
            this.txtTrwaloscSygnalowParametr.Text = "3";
            this.txtTrwaloscSygnalowParametr.Visible = false;
            // 
            // lblSygnalySwiece
            // 
            this.lblSygnalySwiece.AutoSize = true;
            this.lblSygnalySwiece.Location = new System.Drawing.Point(927, 199);
            this.lblSygnalySwiece.Name = "lblSygnalySwiece";
            this.lblSygnalySwiece.Size = new System.Drawing.Size(42, 13);
            this.lblSygnalySwiece.TabIndex = 41;
            this.lblSygnalySwiece.Text = "Swiece";
            // 
            // lblt1
            // 
            this.lblt1.AutoSize = true;
            this.lblt1.Location = new System.Drawing.Point(814, 494);
            this.lblt1.Name = "lblt1";
            this.lblt1.Size = new System.Drawing.Size(19, 13);
            this.lblt1.TabIndex = 42;
            this.lblt1.Text = "t-1";
            // 
            // lblt2
            // 
            this.lblt2.AutoSize = true;
            this.lblt2.Location = new System.Drawing.Point(814, 519);
            this.lblt2.Name = "lblt2";
            this.lblt2.Size = new System.Drawing.Size(19, 13);
            this.lblt2.TabIndex = 43;
            this.lblt2.Text = "t-2";
            // 
            // lblt3
            // 
            this.lblt3.AutoSize = true;
            this.lblt3.Location = new System.Drawing.Point(814, 544);
            this.lblt3.Name = "lblt3";
            this.lblt3.Size = new System.Drawing.Size(19, 13);
            this.lblt3.TabIndex = 44;
            this.lblt3.Text = "t-3";
            // 
            // lblOtwarcie
            // 
            this.lblOtwarcie.AutoSize = true;
            this.lblOtwarcie.Location = new System.Drawing.Point(920, 222);
            this.lblOtwarcie.Name = "lblOtwarcie";
            this.lblOtwarcie.Size = new System.Drawing.Size(49, 13);
            this.lblOtwarcie.TabIndex = 45;
            this.lblOtwarcie.Text = "Otwarcie";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(942, 245);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(27, 13);
            this.lblMax.TabIndex = 46;
            this.lblMax.Text = "Max";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(945, 268);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(24, 13);
            this.lblMin.TabIndex = 47;
            this.lblMin.Text = "Min";
            // 
            // lblZamkniecie
            // 
            this.lblZamkniecie.AutoSize = true;
            this.lblZamkniecie.Location = new System.Drawing.Point(907, 291);
            this.lblZamkniecie.Name = "lblZamkniecie";
            this.lblZamkniecie.Size = new System.Drawing.Size(62, 13);
            this.lblZamkniecie.TabIndex = 48;
            this.lblZamkniecie.Text = "Zamkniecie";
            // 
            // lblWolumen
            // 
            this.lblWolumen.AutoSize = true;
            this.lblWolumen.Location = new System.Drawing.Point(917, 314);
            this.lblWolumen.Name = "lblWolumen";
            this.lblWolumen.Size = new System.Drawing.Size(52, 13);
            this.lblWolumen.TabIndex = 49;
            this.lblWolumen.Text = "Wolumen";
            // 
            // lblN2
            // 
            this.lblN2.AutoSize = true;
            this.lblN2.Location = new System.Drawing.Point(812, 345);
            this.lblN2.Name = "lblN2";
            this.lblN2.Size = new System.Drawing.Size(21, 13);
            this.lblN2.TabIndex = 50;
            this.lblN2.Text = "N2";
            // 
            // lblN16
            // 
            this.lblN16.AutoSize = true;
            this.lblN16.Location = new System.Drawing.Point(806, 419);
            this.lblN16.Name = "lblN16";
            this.lblN16.Size = new System.Drawing.Size(27, 13);
            this.lblN16.TabIndex = 51;
            this.lblN16.Text = "N16";
            // 
            // lblN8
            // 
            this.lblN8.AutoSize = true;
            this.lblN8.Location = new System.Drawing.Point(812, 394);
            this.lblN8.Name = "lblN8";
            this.lblN8.Size = new System.Drawing.Size(21, 13);
            this.lblN8.TabIndex = 52;
            this.lblN8.Text = "N8";
            // 
            // lblN32
            // 
            this.lblN32.AutoSize = true;
            this.lblN32.Location = new System.Drawing.Point(806, 444);
            this.lblN32.Name = "lblN32";
            this.lblN32.Size = new System.Drawing.Size(27, 13);
            this.lblN32.TabIndex = 53;
            this.lblN32.Text = "N32";
            // 
            // lblN4
            // 
            this.lblN4.AutoSize = true;
            this.lblN4.Location = new System.Drawing.Point(812, 369);
            this.lblN4.Name = "lblN4";
            this.lblN4.Size = new System.Drawing.Size(21, 13);
            this.lblN4.TabIndex = 54;
            this.lblN4.Text = "N4";
            // 
            // lblN64
            // 
            this.lblN64.AutoSize = true;
            this.lblN64.Location = new System.Drawing.Point(806, 469);
            this.lblN64.Name = "lblN64";
            this.lblN64.Size = new System.Drawing.Size(27, 13);
            this.lblN64.TabIndex = 55;
            this.lblN64.Text = "N64";
            // 
            // btnSSs
            // 
            this.btnSSs.Location = new System.Drawing.Point(975, 192);
            this.btnSSs.Name = "btnSSs";
            this.btnSSs.Size = new System.Drawing.Size(25, 20);
            this.btnSSs.TabIndex = 56;
            this.btnSSs.Text = "S";
            this.btnSSs.UseVisualStyleBackColor = true;
            this.btnSSs.Click += new System.EventHandler(this.btnSSs_Click);
            // 
            // btnOtww
            // 
            this.btnOtww.Location = new System.Drawing.Point(976, 218);
            this.btnOtww.Name = "btnOtww";
            this.btnOtww.Size = new System.Drawing.Size(25, 20);
            this.btnOtww.TabIndex = 57;
            this.btnOtww.Text = "W";
            this.btnOtww.UseVisualStyleBackColor = true;
            this.btnOtww.Click += new System.EventHandler(this.btnOtww_Click);
            // 
            // btnMaxw
            // 
            this.btnMaxw.Location = new System.Drawing.Point(976, 241);
            this.btnMaxw.Name = "btnMaxw";
            this.btnMaxw.Size = new System.Drawing.Size(25, 20);
            this.btnMaxw.TabIndex = 58;
            this.btnMaxw.Text = "W";
            this.btnMaxw.UseVisualStyleBackColor = true;
            this.btnMaxw.Click += new System.EventHandler(this.btnMaxw_Click);
            // 
            // btnMinw
            // 
            this.btnMinw.Location = new System.Drawing.Point(976, 264);
            this.btnMinw.Name = "btnMinw";
            this.btnMinw.Size = new System.Drawing.Size(25, 20);
            this.btnMinw.TabIndex = 59;
            this.btnMinw.Text = "W";
            this.btnMinw.UseVisualStyleBackColor = true;
            this.btnMinw.Click += new System.EventHandler(this.btnMinw_Click);
            // 
            // btnZamknw
            // 
            this.btnZamknw.Location = new System.Drawing.Point(976, 287);
            this.btnZamknw.Name = "btnZamknw";
            this.btnZamknw.Size = new System.Drawing.Size(25, 20);
            this.btnZamknw.TabIndex = 60;
            this.btnZamknw.Text = "W";
            this.btnZamknw.UseVisualStyleBackColor = true;
            this.btnZamknw.Click += new System.EventHandler(this.btnZamknw_Click);
            // 
            // btnWolumw
            // 
            this.btnWolumw.Location = new System.Drawing.Point(976, 310);
            this.btnWolumw.Name = "btnWolumw";
            this.btnWolumw.Size = new System.Drawing.Size(25, 20);
            this.btnWolumw.TabIndex = 61;
            this.btnWolumw.Text = "W";
            this.btnWolumw.UseVisualStyleBackColor = true;
            this.btnWolumw.Click += new System.EventHandler(this.btnWolumw_Click);
            // 
            // btnN2w
            // 
            this.btnN2w.Location = new System.Drawing.Point(839, 341);
            this.btnN2w.Name = "btnN2w";
            this.btnN2w.Size = new System.Drawing.Size(25, 20);
            this.btnN2w.TabIndex = 62;
            this.btnN2w.Text = "W";
            this.btnN2w.UseVisualStyleBackColor = true;
            this.btnN2w.Click += new System.EventHandler(this.btnN2w_Click);
            // 
            // btnN4w
            // 
            this.btnN4w.Location = new System.Drawing.Point(839, 365);
            this.btnN4w.Name = "btnN4w";
            this.btnN4w.Size = new System.Drawing.Size(25, 20);
            this.btnN4w.TabIndex = 63;
            this.btnN4w.Text = "W";
            this.btnN4w.UseVisualStyleBackColor = true;
            this.btnN4w.Click += new System.EventHandler(this.btnN4w_Click);
            // 
            // btnN8w
            // 
            this.btnN8w.Location = new System.Drawing.Point(839, 390);
            this.btnN8w.Name = "btnN8w";
            this.btnN8w.Size = new System.Drawing.Size(25, 20);
            this.btnN8w.TabIndex = 64;
            this.btnN8w.Text = "W";
            this.btnN8w.UseVisualStyleBackColor = true;
            this.btnN8w.Click += new System.EventHandler(this.btnN8w_Click);
            // 
            // btnN16w
            // 
            this.btnN16w.Location = new System.Drawing.Point(839, 415);
            this.btnN16w.Name = "btnN16w";
            this.btnN16w.Size = new System.Drawing.Size(25, 20);
            this.btnN16w.TabIndex = 65;
            this.btnN16w.Text = "W";
            this.btnN16w.UseVisualStyleBackColor = true;
            this.btnN16w.Click += new System.EventHandler(this.btnN16w_Click);
            // 
            // btnt1w
            // 
            this.btnt1w.Location = new System.Drawing.Point(839, 490);
            this.btnt1w.Name = "btnt1w";
            this.btnt1w.Size = new System.Drawing.Size(25, 20);
            this.btnt1w.TabIndex = 66;
            this.btnt1w.Text = "W";
            this.btnt1w.UseVisualStyleBackColor = true;
            this.btnt1w.Click += new System.EventHandler(this.btnt1w_Click);
            // 
            // btnN32w
            // 
            this.btnN32w.Location = new System.Drawing.Point(839, 440);
            this.btnN32w.Name = "btnN32w";
            this.btnN32w.Size = new System.Drawing.Size(25, 20);
            this.btnN32w.TabIndex = 67;
            this.btnN32w.Text = "W";
            this.btnN32w.UseVisualStyleBackColor = true;
            this.btnN32w.Click += new System.EventHandler(this.btnN32w_Click);
            // 
            // btnt3w
            // 
            this.btnt3w.Location = new System.Drawing.Point(839, 540);
            this.btnt3w.Name = "btnt3w";
            this.btnt3w.Size = new System.Drawing.Size(25, 20);
            this.btnt3w.TabIndex = 68;
            this.btnt3w.Text = "W";
            this.btnt3w.UseVisualStyleBackColor = true;
            this.btnt3w.Click += new System.EventHandler(this.btnt3w_Click);
            // 
            // btnN64w
            // 
            this.btnN64w.Location = new System.Drawing.Point(839, 465);
            this.btnN64w.Name = "btnN64w";
            this.btnN64w.Size = new System.Drawing.Size(25, 20);
            this.btnN64w.TabIndex = 69;
            this.btnN64w.Text = "W";
            this.btnN64w.UseVisualStyleBackColor = true;
            this.btnN64w.Click += new System.EventHandler(this.btnN64w_Click);
            // 
            // btnt2w
            // 
            this.btnt2w.Location = new System.Drawing.Point(839, 515);
            this.btnt2w.Name = "btnt2w";
            this.btnt2w.Size = new System.Drawing.Size(25, 20);
            this.btnt2w.TabIndex = 70;
            this.btnt2w.Text = "W";
            this.btnt2w.UseVisualStyleBackColor = true;
            this.btnt2w.Click += new System.EventHandler(this.btnt2w_Click);
            // 
            // btnlblWybraneWejsciaUsun
            // 
            this.btnlblWybraneWejsciaUsun.Location = new System.Drawing.Point(804, 307);
            this.btnlblWybraneWejsciaUsun.Name = "btnlblWybraneWejsciaUsun";
            this.btnlblWybraneWejsciaUsun.Size = new System.Drawing.Size(97, 23);
            this.btnlblWybraneWejsciaUsun.TabIndex = 71;
            this.btnlblWybraneWejsciaUsun.Text = "Usuń";
            this.btnlblWybraneWejsciaUsun.UseVisualStyleBackColor = true;
            this.btnlblWybraneWejsciaUsun.Click += new System.EventHandler(this.btnlblWybraneWejsciaUsun_Click);
            // 
            // btnWczytajSygnaly
            // 
            this.btnWczytajSygnaly.Location = new System.Drawing.Point(106, 645);
            this.btnWczytajSygnaly.Name = "btnWczytajSygnaly";
            this.btnWczytajSygnaly.Size = new System.Drawing.Size(102, 23);
            this.btnWczytajSygnaly.TabIndex = 72;
            this.btnWczytajSygnaly.Text = "Wczytaj Sygnaly";
            this.btnWczytajSygnaly.UseVisualStyleBackColor = true;
            this.btnWczytajSygnaly.Click += new System.EventHandler(this.btnWczytajSygnaly_Click);
            // 
            // btnZapiszSygnaly
            // 
            this.btnZapiszSygnaly.Location = new System.Drawing.Point(214, 645);
            this.btnZapiszSygnaly.Name = "btnZapiszSygnaly";
            this.btnZapiszSygnaly.Size = new System.Drawing.Size(108, 23);
            this.btnZapiszSygnaly.TabIndex = 73;
            this.btnZapiszSygnaly.Text = "Zapisz Sygnaly";
            this.btnZapiszSygnaly.UseVisualStyleBackColor = true;
            this.btnZapiszSygnaly.Click += new System.EventHandler(this.btnZapiszSygnaly_Click);
            // 
            // opfWczytajProfil
            // 
            this.opfWczytajProfil.FileName = "openFileDialog1";
            // 
            // btnZapiszTestowy
            // 
            this.btnZapiszTestowy.Location = new System.Drawing.Point(456, 645);
            this.btnZapiszTestowy.Name = "btnZapiszTestowy";
            this.btnZapiszTestowy.Size = new System.Drawing.Size(115, 23);
            this.btnZapiszTestowy.TabIndex = 74;
            this.btnZapiszTestowy.Text = "Zapisz Walidacyjny";
            this.btnZapiszTestowy.UseVisualStyleBackColor = true;
            this.btnZapiszTestowy.Click += new System.EventHandler(this.btnZapiszTestowy_Click);
            // 
            // btnZapiszUczacy
            // 
            this.btnZapiszUczacy.Location = new System.Drawing.Point(342, 645);
            this.btnZapiszUczacy.Name = "btnZapiszUczacy";
            this.btnZapiszUczacy.Size = new System.Drawing.Size(108, 23);
            this.btnZapiszUczacy.TabIndex = 75;
            this.btnZapiszUczacy.Text = "Zapisz Uczący";
            this.btnZapiszUczacy.UseVisualStyleBackColor = true;
            this.btnZapiszUczacy.Click += new System.EventHandler(this.btnZapiszUczacy_Click);
            // 
            // btnZapiszWyniki
            // 
            this.btnZapiszWyniki.Location = new System.Drawing.Point(577, 645);
            this.btnZapiszWyniki.Name = "btnZapiszWyniki";
            this.btnZapiszWyniki.Size = new System.Drawing.Size(93, 23);
            this.btnZapiszWyniki.TabIndex = 76;
            this.btnZapiszWyniki.Text = "Zapisz Testowy";
            this.btnZapiszWyniki.UseVisualStyleBackColor = true;
            this.btnZapiszWyniki.Click += new System.EventHandler(this.btnZapiszWyniki_Click);
            // 
            // txtZbiorUczacy
            // 
            this.txtZbiorUczacy.Location = new System.Drawing.Point(967, 366);
            this.txtZbiorUczacy.Name = "txtZbiorUczacy";
            this.txtZbiorUczacy.Size = new System.Drawing.Size(34, 20);
            this.txtZbiorUczacy.TabIndex = 77;
            this.txtZbiorUczacy.Text = "80";
            // 
            // lblZbiorUczacy
            // 
            this.lblZbiorUczacy.AutoSize = true;
            this.lblZbiorUczacy.Location = new System.Drawing.Point(880, 369);
            this.lblZbiorUczacy.Name = "lblZbiorUczacy";
            this.lblZbiorUczacy.Size = new System.Drawing.Size(81, 13);
            this.lblZbiorUczacy.TabIndex = 78;
            this.lblZbiorUczacy.Text = "Zbiór Uczący %";
            // 
            // cbxIleWarstw
            // 
            this.cbxIleWarstw.FormattingEnabled = true;
            this.cbxIleWarstw.Items.AddRange(new object[] {
            "1 warstwa ukryta",
            "2 warstwy ukryte"});
            this.cbxIleWarstw.Location = new System.Drawing.Point(879, 392);
            this.cbxIleWarstw.Name = "cbxIleWarstw";
            this.cbxIleWarstw.Size = new System.Drawing.Size(121, 21);
            this.cbxIleWarstw.TabIndex = 79;
            this.cbxIleWarstw.SelectedIndexChanged += new System.EventHandler(this.cbxIleWarstw_SelectedIndexChanged);
            // 
            // txtLiczbaNeuronow1
            // 
            this.txtLiczbaNeuronow1.Location = new System.Drawing.Point(879, 439);
            this.txtLiczbaNeuronow1.Name = "txtLiczbaNeuronow1";
            this.txtLiczbaNeuronow1.Size = new System.Drawing.Size(55, 20);
            this.txtLiczbaNeuronow1.TabIndex = 80;
            this.txtLiczbaNeuronow1.Text = "12";
            // 
            // txtLiczbaNeuronow2
            // 
            this.txtLiczbaNeuronow2.Location = new System.Drawing.Point(945, 439);
            this.txtLiczbaNeuronow2.Name = "txtLiczbaNeuronow2";
            this.txtLiczbaNeuronow2.Size = new System.Drawing.Size(55, 20);
            this.txtLiczbaNeuronow2.TabIndex = 81;
            this.txtLiczbaNeuronow2.Text = "6";
            // 
            // lblIloscNeuronow
            // 
            this.lblIloscNeuronow.AutoSize = true;
            this.lblIloscNeuronow.Location = new System.Drawing.Point(900, 423);
            this.lblIloscNeuronow.Name = "lblIloscNeuronow";
            this.lblIloscNeuronow.Size = new System.Drawing.Size(79, 13);
            this.lblIloscNeuronow.TabIndex = 82;
            this.lblIloscNeuronow.Text = "Ilość neuronów";
            // 
            // lblEpoki
            // 
            this.lblEpoki.AutoSize = true;
            this.lblEpoki.Location = new System.Drawing.Point(880, 468);
            this.lblEpoki.Name = "lblEpoki";
            this.lblEpoki.Size = new System.Drawing.Size(34, 13);
            this.lblEpoki.TabIndex = 83;
            this.lblEpoki.Text = "Epoki";
            // 
            // txtIloscCykliUczenia
            // 
            this.txtIloscCykliUczenia.Location = new System.Drawing.Point(917, 465);
            this.txtIloscCykliUczenia.Name = "txtIloscCykliUczenia";
            this.txtIloscCykliUczenia.Size = new System.Drawing.Size(83, 20);
            this.txtIloscCykliUczenia.TabIndex = 84;
            this.txtIloscCykliUczenia.Text = "20";
            // 
            // txtWspolczynnikUczenia
            // 
            this.txtWspolczynnikUczenia.Location = new System.Drawing.Point(945, 491);
            this.txtWspolczynnikUczenia.Name = "txtWspolczynnikUczenia";
            this.txtWspolczynnikUczenia.Size = new System.Drawing.Size(55, 20);
            this.txtWspolczynnikUczenia.TabIndex = 85;
            this.txtWspolczynnikUczenia.Text = "0.2";
            // 
            // lblWspUczenia
            // 
            this.lblWspUczenia.AutoSize = true;
            this.lblWspUczenia.Location = new System.Drawing.Point(876, 494);
            this.lblWspUczenia.Name = "lblWspUczenia";
            this.lblWspUczenia.Size = new System.Drawing.Size(69, 13);
            this.lblWspUczenia.TabIndex = 86;
            this.lblWspUczenia.Text = "wsp. uczenia";
            // 
            // btnUcz
            // 
            this.btnUcz.Location = new System.Drawing.Point(879, 515);
            this.btnUcz.Name = "btnUcz";
            this.btnUcz.Size = new System.Drawing.Size(40, 20);
            this.btnUcz.TabIndex = 87;
            this.btnUcz.Text = "Ucz";
            this.btnUcz.UseVisualStyleBackColor = true;
            this.btnUcz.Click += new System.EventHandler(this.btnUcz_Click);
            // 
            // btnTestuj
            // 
            this.btnTestuj.Location = new System.Drawing.Point(925, 515);
            this.btnTestuj.Name = "btnTestuj";
            this.btnTestuj.Size = new System.Drawing.Size(76, 20);
            this.btnTestuj.TabIndex = 88;
            this.btnTestuj.Text = "Testuj";
            this.btnTestuj.UseVisualStyleBackColor = true;
            this.btnTestuj.Click += new System.EventHandler(this.btnTestuj_Click);
            // 
            // btnCalyZbior
            // 
            this.btnCalyZbior.Location = new System.Drawing.Point(879, 540);
            this.btnCalyZbior.Name = "btnCalyZbior";
            this.btnCalyZbior.Size = new System.Drawing.Size(66, 20);
            this.btnCalyZbior.TabIndex = 89;
            this.btnCalyZbior.Text = "Cały zbiór";
            this.btnCalyZbior.UseVisualStyleBackColor = true;
            this.btnCalyZbior.Click += new System.EventHandler(this.btnCalyZbior_Click);
            // 
            // btnDoucz
            // 
            this.btnDoucz.Location = new System.Drawing.Point(945, 540);
            this.btnDoucz.Name = "btnDoucz";
            this.btnDoucz.Size = new System.Drawing.Size(56, 20);
            this.btnDoucz.TabIndex = 90;
            this.btnDoucz.Text = "Doucz";
            this.btnDoucz.UseVisualStyleBackColor = true;
            this.btnDoucz.Click += new System.EventHandler(this.btnDoucz_Click);
            // 
            // btnZapiszSiec
            // 
            this.btnZapiszSiec.Location = new System.Drawing.Point(817, 564);
            this.btnZapiszSiec.Name = "btnZapiszSiec";
            this.btnZapiszSiec.Size = new System.Drawing.Size(92, 23);
            this.btnZapiszSiec.TabIndex = 91;
            this.btnZapiszSiec.Text = "Zapisz sieć";
            this.btnZapiszSiec.UseVisualStyleBackColor = true;
            this.btnZapiszSiec.Click += new System.EventHandler(this.btnZapiszSiec_Click);
            // 
            // btnWczytajSiec
            // 
            this.btnWczytajSiec.Location = new System.Drawing.Point(908, 564);
            this.btnWczytajSiec.Name = "btnWczytajSiec";
            this.btnWczytajSiec.Size = new System.Drawing.Size(92, 23);
            this.btnWczytajSiec.TabIndex = 92;
            this.btnWczytajSiec.Text = "Wczytaj Sieć";
            this.btnWczytajSiec.UseVisualStyleBackColor = true;
            this.btnWczytajSiec.Click += new System.EventHandler(this.btnWczytajSiec_Click);
            // 
            // chbMomentum
            // 
            this.chbMomentum.AutoSize = true;
            this.chbMomentum.Checked = true;
            this.chbMomentum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbMomentum.Location = new System.Drawing.Point(803, 593);
            this.chbMomentum.Name = "chbMomentum";
            this.chbMomentum.Size = new System.Drawing.Size(78, 17);
            this.chbMomentum.TabIndex = 93;
            this.chbMomentum.Text = "Momentum";
            this.chbMomentum.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.rbonline);
            this.flowLayoutPanel3.Controls.Add(this.rboffline);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(876, 586);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(125, 24);
            this.flowLayoutPanel3.TabIndex = 94;
            // 
            // rbonline
            // 
            this.rbonline.AutoSize = true;
            this.rbonline.Checked = true;
            this.rbonline.Location = new System.Drawing.Point(3, 3);
            this.rbonline.Name = "rbonline";
            this.rbonline.Size = new System.Drawing.Size(55, 17);
            this.rbonline.TabIndex = 0;
            this.rbonline.TabStop = true;
            this.rbonline.Text = "Online";
            this.rbonline.UseVisualStyleBackColor = true;
            this.rbonline.Visible = false;
            // 
            // rboffline
            // 
            this.rboffline.AutoSize = true;
            this.rboffline.Location = new System.Drawing.Point(64, 3);
            this.rboffline.Name = "rboffline";
            this.rboffline.Size = new System.Drawing.Size(55, 17);
            this.rboffline.TabIndex = 1;
            this.rboffline.TabStop = true;
            this.rboffline.Text = "Offline";
            this.rboffline.UseVisualStyleBackColor = true;
            this.rboffline.Visible = false;
            // 
            // lblIleTestowych
            // 
            this.lblIleTestowych.AutoSize = true;
            this.lblIleTestowych.Location = new System.Drawing.Point(941, 620);
            this.lblIleTestowych.Name = "lblIleTestowych";
            this.lblIleTestowych.Size = new System.Drawing.Size(59, 13);
            this.lblIleTestowych.TabIndex = 95;
            this.lblIleTestowych.Text = "Testowych";
            // 
            // lblIleUczacych
            // 
            this.lblIleUczacych.AutoSize = true;
            this.lblIleUczacych.Location = new System.Drawing.Point(880, 619);
            this.lblIleUczacych.Name = "lblIleUczacych";
            this.lblIleUczacych.Size = new System.Drawing.Size(55, 13);
            this.lblIleUczacych.TabIndex = 96;
            this.lblIleUczacych.Text = "Uczących";
            // 
            // opfWczytajSiec
            // 
            this.opfWczytajSiec.FileName = "openFileDialog1";
            // 
            // btnSygnalyDoSelekcji
            // 
            this.btnSygnalyDoSelekcji.Location = new System.Drawing.Point(692, 619);
            this.btnSygnalyDoSelekcji.Name = "btnSygnalyDoSelekcji";
            this.btnSygnalyDoSelekcji.Size = new System.Drawing.Size(141, 23);
            this.btnSygnalyDoSelekcji.TabIndex = 97;
            this.btnSygnalyDoSelekcji.Text = "Sygnaly Do Selekcji";
            this.btnSygnalyDoSelekcji.UseVisualStyleBackColor = true;
            this.btnSygnalyDoSelekcji.Click += new System.EventHandler(this.btnSygnalyDoSelekcji_Click);
            // 
            // btnSygnalyDoSelekcji2
            // 
            this.btnSygnalyDoSelekcji2.Location = new System.Drawing.Point(692, 645);
            this.btnSygnalyDoSelekcji2.Name = "btnSygnalyDoSelekcji2";
            this.btnSygnalyDoSelekcji2.Size = new System.Drawing.Size(141, 23);
            this.btnSygnalyDoSelekcji2.TabIndex = 98;
            this.btnSygnalyDoSelekcji2.Text = "Sygnaly Do Selekcji 2";
            this.btnSygnalyDoSelekcji2.UseVisualStyleBackColor = true;
            this.btnSygnalyDoSelekcji2.Visible = false;
            this.btnSygnalyDoSelekcji2.Click += new System.EventHandler(this.btnSygnalyDoSelekcji2_Click);
            // 
            // btnDoTestera
            // 
            this.btnDoTestera.Location = new System.Drawing.Point(839, 645);
            this.btnDoTestera.Name = "btnDoTestera";
            this.btnDoTestera.Size = new System.Drawing.Size(95, 23);
            this.btnDoTestera.TabIndex = 99;
            this.btnDoTestera.Text = "Zapis Test";
            this.btnDoTestera.UseVisualStyleBackColor = true;
            this.btnDoTestera.Click += new System.EventHandler(this.btnDoTestera_Click);
            // 
            // btnZapisWalid
            // 
            this.btnZapisWalid.Location = new System.Drawing.Point(940, 645);
            this.btnZapisWalid.Name = "btnZapisWalid";
            this.btnZapisWalid.Size = new System.Drawing.Size(75, 23);
            this.btnZapisWalid.TabIndex = 100;
            this.btnZapisWalid.Text = "Zapis Walid";
            this.btnZapisWalid.UseVisualStyleBackColor = true;
            this.btnZapisWalid.Click += new System.EventHandler(this.btnZapisWalid_Click);
            // 
            // NNmarket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 686);
            this.Controls.Add(this.btnZapisWalid);
            this.Controls.Add(this.btnDoTestera);
            this.Controls.Add(this.btnSygnalyDoSelekcji2);
            this.Controls.Add(this.btnSygnalyDoSelekcji);
            this.Controls.Add(this.lblIleUczacych);
            this.Controls.Add(this.lblIleTestowych);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.chbMomentum);
            this.Controls.Add(this.btnWczytajSiec);
            this.Controls.Add(this.btnZapiszSiec);
            this.Controls.Add(this.btnDoucz);
            this.Controls.Add(this.btnCalyZbior);
            this.Controls.Add(this.btnTestuj);
            this.Controls.Add(this.btnUcz);
            this.Controls.Add(this.lblWspUczenia);
            this.Controls.Add(this.txtWspolczynnikUczenia);
            this.Controls.Add(this.txtIloscCykliUczenia);
            this.Controls.Add(this.lblEpoki);
            this.Controls.Add(this.lblIloscNeuronow);
            this.Controls.Add(this.txtLiczbaNeuronow2);
            this.Controls.Add(this.txtLiczbaNeuronow1);
            this.Controls.Add(this.cbxIleWarstw);
            this.Controls.Add(this.lblZbiorUczacy);
            this.Controls.Add(this.txtZbiorUczacy);
            this.Controls.Add(this.btnZapiszWyniki);
            this.Controls.Add(this.btnZapiszUczacy);
            this.Controls.Add(this.btnZapiszTestowy);
            this.Controls.Add(this.btnZapiszSygnaly);
            this.Controls.Add(this.btnWczytajSygnaly);
            this.Controls.Add(this.btnlblWybraneWejsciaUsun);
            this.Controls.Add(this.btnt2w);
            this.Controls.Add(this.btnN64w);
            this.Controls.Add(this.btnt3w);
            this.Controls.Add(this.btnN32w);
            this.Controls.Add(this.btnt1w);
            this.Controls.Add(this.btnN16w);
            this.Controls.Add(this.btnN8w);
            this.Controls.Add(this.btnN4w);
            this.Controls.Add(this.btnN2w);
            this.Controls.Add(this.btnWolumw);
            this.Controls.Add(this.btnZamknw);
            this.Controls.Add(this.btnMinw);
            this.Controls.Add(this.btnMaxw);
            this.Controls.Add(this.btnOtww);
            this.Controls.Add(this.btnSSs);
            this.Controls.Add(this.lblN64);
            this.Controls.Add(this.lblN4);
            this.Controls.Add(this.lblN32);
            this.Controls.Add(this.lblN8);
            this.Controls.Add(this.lblN16);
            this.Controls.Add(this.lblN2);
            this.Controls.Add(this.lblWolumen);
            this.Controls.Add(this.lblZamkniecie);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblOtwarcie);
            this.Controls.Add(this.lblt3);
            this.Controls.Add(this.lblt2);
            this.Controls.Add(this.lblt1);
            this.Controls.Add(this.lblSygnalySwiece);
            this.Controls.Add(this.txtTrwaloscSygnalowParametr);
            this.Controls.Add(this.chbTrwaloscSygnalow);
            this.Controls.Add(this.btnSOdodajs);
            this.Controls.Add(this.btnSOdodajw);
            this.Controls.Add(this.btnRSIdodajs);
            this.Controls.Add(this.btnRSIdodajw);
            this.Controls.Add(this.btnATRdodajs);
            this.Controls.Add(this.btnATRdodajw);
            this.Controls.Add(this.btnCCIdodajs);
            this.Controls.Add(this.btnCCIdodajw);
            this.Controls.Add(this.btnROCdodajs);
            this.Controls.Add(this.btnROCdodajw);
            this.Controls.Add(this.btnSMAdodajs);
            this.Controls.Add(this.btnSMAdodajw);
            this.Controls.Add(this.lblSO);
            this.Controls.Add(this.lblRSI);
            this.Controls.Add(this.lblATR);
            this.Controls.Add(this.lblCCI);
            this.Controls.Add(this.lblROC);
            this.Controls.Add(this.lblSMA);
            this.Controls.Add(this.lbWybraneWejscia);
            this.Controls.Add(this.txtOdciecieTrybUczenia);
            this.Controls.Add(this.chbTrybUczenia);
            this.Controls.Add(this.txtIloscPunktowNaWykresie);
            this.Controls.Add(this.chbfiltr);
            this.Controls.Add(this.chbautosygnaly);
            this.Controls.Add(this.txtParametrWskaznika);
            this.Controls.Add(this.cbxRodzajWykresu);
            this.Controls.Add(this.btnTworzWykres);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnOptymalizuj);
            this.Controls.Add(this.txtOptymalizujOgranicznik);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.cbxNazwaSpolki);
            this.Controls.Add(this.flpRynek);
            this.Controls.Add(this.ZGCwykres);
            this.Name = "NNmarket";
            this.Text = "NNMarket";
            this.Load += new System.EventHandler(this.NNmarket_Load);
            this.flpRynek.ResumeLayout(false);
            this.flpRynek.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private ZedGraph.ZedGraphControl ZGCwykres;
        private System.Windows.Forms.FlowLayoutPanel flpRynek;
        private System.Windows.Forms.RadioButton rbPL;
        private System.Windows.Forms.RadioButton rbUSA;
        private System.Windows.Forms.ComboBox cbxNazwaSpolki;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.TextBox txtOptymalizujOgranicznik;
        private System.Windows.Forms.Button btnOptymalizuj;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton rbSygnalyKS;
        private System.Windows.Forms.RadioButton rbSygnalyAT;
        private System.Windows.Forms.RadioButton rbProsteNN;
        private System.Windows.Forms.RadioButton rbKupNN;
        private System.Windows.Forms.RadioButton rbSprzedajNN;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button btnTworzWykres;
        private System.Windows.Forms.ComboBox cbxRodzajWykresu;
        private System.Windows.Forms.TextBox txtParametrWskaznika;
        private System.Windows.Forms.CheckBox chbautosygnaly;
        private System.Windows.Forms.CheckBox chbfiltr;
        private System.Windows.Forms.TextBox txtIloscPunktowNaWykresie;
        private System.Windows.Forms.CheckBox chbTrybUczenia;
        private System.Windows.Forms.TextBox txtOdciecieTrybUczenia;
        private System.Windows.Forms.ListBox lbWybraneWejscia;
        private System.Windows.Forms.Label lblSMA;
        private System.Windows.Forms.Label lblROC;
        private System.Windows.Forms.Label lblCCI;
        private System.Windows.Forms.Label lblATR;
        private System.Windows.Forms.Label lblRSI;
        private System.Windows.Forms.Label lblSO;
        private System.Windows.Forms.Button btnSMAdodajw;
        private System.Windows.Forms.Button btnSMAdodajs;
        private System.Windows.Forms.Button btnROCdodajw;
        private System.Windows.Forms.Button btnROCdodajs;
        private System.Windows.Forms.Button btnCCIdodajw;
        private System.Windows.Forms.Button btnCCIdodajs;
        private System.Windows.Forms.Button btnATRdodajw;
        private System.Windows.Forms.Button btnATRdodajs;
        private System.Windows.Forms.Button btnRSIdodajw;
        private System.Windows.Forms.Button btnRSIdodajs;
        private System.Windows.Forms.Button btnSOdodajw;
        private System.Windows.Forms.Button btnSOdodajs;
        private System.Windows.Forms.CheckBox chbTrwaloscSygnalow;
        private System.Windows.Forms.TextBox txtTrwaloscSygnalowParametr;
        private System.Windows.Forms.Label lblSygnalySwiece;
        private System.Windows.Forms.Label lblt1;
        private System.Windows.Forms.Label lblt2;
        private System.Windows.Forms.Label lblt3;
        private System.Windows.Forms.Label lblOtwarcie;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblZamkniecie;
        private System.Windows.Forms.Label lblWolumen;
        private System.Windows.Forms.Label lblN2;
        private System.Windows.Forms.Label lblN16;
        private System.Windows.Forms.Label lblN8;
        private System.Windows.Forms.Label lblN32;
        private System.Windows.Forms.Label lblN4;
        private System.Windows.Forms.Label lblN64;
        private System.Windows.Forms.Button btnSSs;
        private System.Windows.Forms.Button btnOtww;
        private System.Windows.Forms.Button btnMaxw;
        private System.Windows.Forms.Button btnMinw;
        private System.Windows.Forms.Button btnZamknw;
        private System.Windows.Forms.Button btnWolumw;
        private System.Windows.Forms.Button btnN2w;
        private System.Windows.Forms.Button btnN4w;
        private System.Windows.Forms.Button btnN8w;
        private System.Windows.Forms.Button btnN16w;
        private System.Windows.Forms.Button btnt1w;
        private System.Windows.Forms.Button btnN32w;
        private System.Windows.Forms.Button btnt3w;
        private System.Windows.Forms.Button btnN64w;
        private System.Windows.Forms.Button btnt2w;
        private System.Windows.Forms.Button btnlblWybraneWejsciaUsun;
        private System.Windows.Forms.Button btnWczytajSygnaly;
        private System.Windows.Forms.Button btnZapiszSygnaly;
        private System.Windows.Forms.SaveFileDialog sfdProfil;
        private System.Windows.Forms.OpenFileDialog opfWczytajProfil;
        private System.Windows.Forms.SaveFileDialog sfdWyniki;
        private System.Windows.Forms.SaveFileDialog sfdWynikiCaly;
        private System.Windows.Forms.SaveFileDialog sfdZapiszSygnaly;
        private System.Windows.Forms.Button btnZapiszTestowy;
        private System.Windows.Forms.Button btnZapiszUczacy;
        private System.Windows.Forms.Button btnZapiszWyniki;
        private System.Windows.Forms.TextBox txtZbiorUczacy;
        private System.Windows.Forms.Label lblZbiorUczacy;
        private System.Windows.Forms.ComboBox cbxIleWarstw;
        private System.Windows.Forms.TextBox txtLiczbaNeuronow1;
        private System.Windows.Forms.TextBox txtLiczbaNeuronow2;
        private System.Windows.Forms.Label lblIloscNeuronow;
        private System.Windows.Forms.Label lblEpoki;
        private System.Windows.Forms.TextBox txtIloscCykliUczenia;
        private System.Windows.Forms.TextBox txtWspolczynnikUczenia;
        private System.Windows.Forms.Label lblWspUczenia;
        private System.Windows.Forms.Button btnUcz;
        private System.Windows.Forms.Button btnTestuj;
        private System.Windows.Forms.Button btnCalyZbior;
        private System.Windows.Forms.Button btnDoucz;
        private System.Windows.Forms.Button btnZapiszSiec;
        private System.Windows.Forms.Button btnWczytajSiec;
        private System.Windows.Forms.CheckBox chbMomentum;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.RadioButton rbonline;
        private System.Windows.Forms.RadioButton rboffline;
        private System.Windows.Forms.Label lblIleTestowych;
        private System.Windows.Forms.Label lblIleUczacych;
        private System.Windows.Forms.SaveFileDialog sfdZapiszSiec;
        private System.Windows.Forms.OpenFileDialog opfWczytajSiec;
        private System.Windows.Forms.Button btnSygnalyDoSelekcji;
        private System.Windows.Forms.Button btnSygnalyDoSelekcji2;
        private System.Windows.Forms.SaveFileDialog sfdDoTestera;
        private System.Windows.Forms.Button btnDoTestera;
        private System.Windows.Forms.Button btnZapisWalid;
        #endregion
    }
}
