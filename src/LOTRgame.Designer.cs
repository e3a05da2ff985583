namespace LOTRgame
{
    partial class LOTRgame
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOTRgame));
            this.labelheartsp1 = new System.Windows.Forms.Label();
            this.labelringsp1 = new System.Windows.Forms.Label();
            this.labelsunsp1 = new System.Windows.Forms.Label();
            this.labelsunsp2 = new System.Windows.Forms.Label();
            this.labelringsp2 = new System.Windows.Forms.Label();
            this.labelheartsp2 = new System.Windows.Forms.Label();
            this.labelsunsp3 = new System.Windows.Forms.Label();
            this.labelringsp3 = new System.Windows.Forms.Label();
            this.labelheartsp3 = new System.Windows.Forms.Label();
            this.labelsunsp4 = new System.Windows.Forms.Label();
            this.labelringsp4 = new System.Windows.Forms.Label();
            this.labelheartsp4 = new System.Windows.Forms.Label();
            this.labelsunsp5 = new System.Windows.Forms.Label();
            this.labelringsp5 = new System.Windows.Forms.Label();
            this.labelheartsp5 = new System.Windows.Forms.Label();
            this.labelshieldsp2 = new System.Windows.Forms.Label();
            this.labelshieldsp1 = new System.Windows.Forms.Label();
            this.labelshieldsp3 = new System.Windows.Forms.Label();
            this.labelshieldsp4 = new System.Windows.Forms.Label();
            this.labelshieldsp5 = new System.Windows.Forms.Label();
            this.buttonvcp1 = new System.Windows.Forms.Button();
            this.buttonpcp1 = new System.Windows.Forms.Button();
            this.buttonmbp1 = new System.Windows.Forms.Button();
            this.buttonpup1 = new System.Windows.Forms.Button();
            this.buttoncgp1 = new System.Windows.Forms.Button();
            this.buttonprp1 = new System.Windows.Forms.Button();
            this.buttonpyp1 = new System.Windows.Forms.Button();
            this.buttonpyp2 = new System.Windows.Forms.Button();
            this.buttonprp2 = new System.Windows.Forms.Button();
            this.buttoncgp2 = new System.Windows.Forms.Button();
            this.buttonpup2 = new System.Windows.Forms.Button();
            this.buttonmbp2 = new System.Windows.Forms.Button();
            this.buttonpcp2 = new System.Windows.Forms.Button();
            this.buttonvcp2 = new System.Windows.Forms.Button();
            this.buttonpyp3 = new System.Windows.Forms.Button();
            this.buttonprp3 = new System.Windows.Forms.Button();
            this.buttoncgp3 = new System.Windows.Forms.Button();
            this.buttonpup3 = new System.Windows.Forms.Button();
            this.buttonmbp3 = new System.Windows.Forms.Button();
            this.buttonpcp3 = new System.Windows.Forms.Button();
            this.buttonvcp3 = new System.Windows.Forms.Button();
            this.buttonpyp4 = new System.Windows.Forms.Button();
            this.buttonprp4 = new System.Windows.Forms.Button();
            this.buttoncgp4 = new System.Windows.Forms.Button();
            this.buttonpup4 = new System.Windows.Forms.Button();
            this.buttonmbp4 = new System.Windows.Forms.Button();
            this.buttonpcp4 = new System.Windows.Forms.Button();
            this.buttonvcp4 = new System.Windows.Forms.Button();
            this.buttonpyp5 = new System.Windows.Forms.Button();
            this.buttonprp5 = new System.Windows.Forms.Button();
            this.buttoncgp5 = new System.Windows.Forms.Button();
            this.buttonpup5 = new System.Windows.Forms.Button();
            this.buttonmbp5 = new System.Windows.Forms.Button();
            this.buttonpcp5 = new System.Windows.Forms.Button();
            this.buttonvcp5 = new System.Windows.Forms.Button();
            this.pichobbit5 = new System.Windows.Forms.PictureBox();
            this.pichobbit4 = new System.Windows.Forms.PictureBox();
            this.pichobbit3 = new System.Windows.Forms.PictureBox();
            this.pichobbit2 = new System.Windows.Forms.PictureBox();
            this.pichobbit1 = new System.Windows.Forms.PictureBox();
            this.picsauron = new System.Windows.Forms.PictureBox();
            this.piclotrrules = new System.Windows.Forms.PictureBox();
            this.picshieldp5 = new System.Windows.Forms.PictureBox();
            this.picshieldp4 = new System.Windows.Forms.PictureBox();
            this.picshieldp3 = new System.Windows.Forms.PictureBox();
            this.picshieldp1 = new System.Windows.Forms.PictureBox();
            this.picshieldp2 = new System.Windows.Forms.PictureBox();
            this.picsunp5 = new System.Windows.Forms.PictureBox();
            this.picringp5 = new System.Windows.Forms.PictureBox();
            this.picheartp5 = new System.Windows.Forms.PictureBox();
            this.picsunp4 = new System.Windows.Forms.PictureBox();
            this.picringp4 = new System.Windows.Forms.PictureBox();
            this.picheartp4 = new System.Windows.Forms.PictureBox();
            this.picsunp3 = new System.Windows.Forms.PictureBox();
            this.picringp3 = new System.Windows.Forms.PictureBox();
            this.picheartp3 = new System.Windows.Forms.PictureBox();
            this.picsunp2 = new System.Windows.Forms.PictureBox();
            this.picringp2 = new System.Windows.Forms.PictureBox();
            this.picheartp2 = new System.Windows.Forms.PictureBox();
            this.picsunp1 = new System.Windows.Forms.PictureBox();
            this.picringp1 = new System.Windows.Forms.PictureBox();
            this.picheartp1 = new System.Windows.Forms.PictureBox();
            this.piconeringp5 = new System.Windows.Forms.PictureBox();
            this.piconeringp4 = new System.Windows.Forms.PictureBox();
            this.piconeringp3 = new System.Windows.Forms.PictureBox();
            this.piconeringp2 = new System.Windows.Forms.PictureBox();
            this.piconeringp1 = new System.Windows.Forms.PictureBox();
            this.piclocspire = new System.Windows.Forms.PictureBox();
            this.piceventspire = new System.Windows.Forms.PictureBox();
            this.pichspire = new System.Windows.Forms.PictureBox();
            this.pictspire = new System.Windows.Forms.PictureBox();
            this.picfispire = new System.Windows.Forms.PictureBox();
            this.picnamep5 = new System.Windows.Forms.PictureBox();
            this.picnamep4 = new System.Windows.Forms.PictureBox();
            this.picnamep3 = new System.Windows.Forms.PictureBox();
            this.picnamep2 = new System.Windows.Forms.PictureBox();
            this.picnamep1 = new System.Windows.Forms.PictureBox();
            this.picdice = new System.Windows.Forms.PictureBox();
            this.piclotrhof = new System.Windows.Forms.PictureBox();
            this.picbigshields = new System.Windows.Forms.PictureBox();
            this.picediscard = new System.Windows.Forms.PictureBox();
            this.picetiles = new System.Windows.Forms.PictureBox();
            this.pichdiscard = new System.Windows.Forms.PictureBox();
            this.pichdeck = new System.Windows.Forms.PictureBox();
            this.picgandalf5 = new System.Windows.Forms.PictureBox();
            this.picgandalf4 = new System.Windows.Forms.PictureBox();
            this.picgandalf3 = new System.Windows.Forms.PictureBox();
            this.picgandalf2 = new System.Windows.Forms.PictureBox();
            this.picgandalf1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picfrspire = new System.Windows.Forms.PictureBox();
            this.pichandp1 = new System.Windows.Forms.PictureBox();
            this.pichandp2 = new System.Windows.Forms.PictureBox();
            this.pichandp3 = new System.Windows.Forms.PictureBox();
            this.pichandp4 = new System.Windows.Forms.PictureBox();
            this.pichandp5 = new System.Windows.Forms.PictureBox();
            this.buttonMENU = new System.Windows.Forms.Button();
            this.piccurrplayer = new System.Windows.Forms.PictureBox();
            this.labelcurrplayer = new System.Windows.Forms.Label();
            this.labelcurrphase = new System.Windows.Forms.Label();
            this.labelphase = new System.Windows.Forms.Label();
            this.labelextracardsp1 = new System.Windows.Forms.Label();
            this.labelextracardsp2 = new System.Windows.Forms.Label();
            this.labelextracardsp3 = new System.Windows.Forms.Label();
            this.labelextracardsp4 = new System.Windows.Forms.Label();
            this.labelextracardsp5 = new System.Windows.Forms.Label();
            this.pichalloffame = new System.Windows.Forms.PictureBox();
            this.tboxhalloffame = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pice1 = new System.Windows.Forms.PictureBox();
            this.pice2 = new System.Windows.Forms.PictureBox();
            this.pice3 = new System.Windows.Forms.PictureBox();
            this.pice4 = new System.Windows.Forms.PictureBox();
            this.pice5 = new System.Windows.Forms.PictureBox();
            this.pice6 = new System.Windows.Forms.PictureBox();
            this.labelcredit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsauron)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclotrrules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclocspire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piceventspire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichspire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictspire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picfispire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picdice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclotrhof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbigshields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picediscard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picetiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichdiscard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichdeck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picfrspire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piccurrplayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichalloffame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice6)).BeginInit();
            this.SuspendLayout();
            // 
            // labelheartsp1
            // 
            this.labelheartsp1.AutoSize = true;
            this.labelheartsp1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelheartsp1.Location = new System.Drawing.Point(228, 699);
            this.labelheartsp1.Name = "labelheartsp1";
            this.labelheartsp1.Size = new System.Drawing.Size(21, 13);
            this.labelheartsp1.TabIndex = 136;
            this.labelheartsp1.Text = "x []";
            // 
            // labelringsp1
            // 
            this.labelringsp1.AutoSize = true;
            this.labelringsp1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelringsp1.Location = new System.Drawing.Point(288, 699);
            this.labelringsp1.Name = "labelringsp1";
            this.labelringsp1.Size = new System.Drawing.Size(21, 13);
            this.labelringsp1.TabIndex = 137;
            this.labelringsp1.Text = "x []";
            // 
            // labelsunsp1
            // 
            this.labelsunsp1.AutoSize = true;
            this.labelsunsp1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelsunsp1.Location = new System.Drawing.Point(350, 699);
            this.labelsunsp1.Name = "labelsunsp1";
            this.labelsunsp1.Size = new System.Drawing.Size(21, 13);
            this.labelsunsp1.TabIndex = 138;
            this.labelsunsp1.Text = "x []";
            // 
            // labelsunsp2
            // 
            this.labelsunsp2.AutoSize = true;
            this.labelsunsp2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelsunsp2.Location = new System.Drawing.Point(550, 699);
            this.labelsunsp2.Name = "labelsunsp2";
            this.labelsunsp2.Size = new System.Drawing.Size(21, 13);
            this.labelsunsp2.TabIndex = 144;
            this.labelsunsp2.Text = "x []";
            // 
            // labelringsp2
            // 
            this.labelringsp2.AutoSize = true;
            this.labelringsp2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelringsp2.Location = new System.Drawing.Point(488, 699);
            this.labelringsp2.Name = "labelringsp2";
            this.labelringsp2.Size = new System.Drawing.Size(21, 13);
            this.labelringsp2.TabIndex = 143;
            this.labelringsp2.Text = "x []";
            // 
            // labelheartsp2
            // 
            this.labelheartsp2.AutoSize = true;
            this.labelheartsp2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelheartsp2.Location = new System.Drawing.Point(428, 699);
            this.labelheartsp2.Name = "labelheartsp2";
            this.labelheartsp2.Size = new System.Drawing.Size(21, 13);
            this.labelheartsp2.TabIndex = 142;
            this.labelheartsp2.Text = "x []";
            // 
            // labelsunsp3
            // 
            this.labelsunsp3.AutoSize = true;
            this.labelsunsp3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelsunsp3.Location = new System.Drawing.Point(750, 699);
            this.labelsunsp3.Name = "labelsunsp3";
            this.labelsunsp3.Size = new System.Drawing.Size(21, 13);
            this.labelsunsp3.TabIndex = 150;
            this.labelsunsp3.Text = "x []";
            // 
            // labelringsp3
            // 
            this.labelringsp3.AutoSize = true;
            this.labelringsp3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelringsp3.Location = new System.Drawing.Point(688, 699);
            this.labelringsp3.Name = "labelringsp3";
            this.labelringsp3.Size = new System.Drawing.Size(21, 13);
            this.labelringsp3.TabIndex = 149;
            this.labelringsp3.Text = "x []";
            // 
            // labelheartsp3
            // 
            this.labelheartsp3.AutoSize = true;
            this.labelheartsp3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelheartsp3.Location = new System.Drawing.Point(628, 699);
            this.labelheartsp3.Name = "labelheartsp3";
            this.labelheartsp3.Size = new System.Drawing.Size(21, 13);
            this.labelheartsp3.TabIndex = 148;
            this.labelheartsp3.Text = "x []";
            // 
            // labelsunsp4
            // 
            this.labelsunsp4.AutoSize = true;
            this.labelsunsp4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelsunsp4.Location = new System.Drawing.Point(950, 699);
            this.labelsunsp4.Name = "labelsunsp4";
            this.labelsunsp4.Size = new System.Drawing.Size(21, 13);
            this.labelsunsp4.TabIndex = 156;
            this.labelsunsp4.Text = "x []";
            // 
            // labelringsp4
            // 
            this.labelringsp4.AutoSize = true;
            this.labelringsp4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelringsp4.Location = new System.Drawing.Point(888, 699);
            this.labelringsp4.Name = "labelringsp4";
            this.labelringsp4.Size = new System.Drawing.Size(21, 13);
            this.labelringsp4.TabIndex = 155;
            this.labelringsp4.Text = "x []";
            // 
            // labelheartsp4
            // 
            this.labelheartsp4.AutoSize = true;
            this.labelheartsp4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelheartsp4.Location = new System.Drawing.Point(828, 699);
            this.labelheartsp4.Name = "labelheartsp4";
            this.labelheartsp4.Size = new System.Drawing.Size(21, 13);
            this.labelheartsp4.TabIndex = 154;
            this.labelheartsp4.Text = "x []";
            // 
            // labelsunsp5
            // 
            this.labelsunsp5.AutoSize = true;
            this.labelsunsp5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelsunsp5.Location = new System.Drawing.Point(1150, 699);
            this.labelsunsp5.Name = "labelsunsp5";
            this.labelsunsp5.Size = new System.Drawing.Size(21, 13);
            this.labelsunsp5.TabIndex = 162;
            this.labelsunsp5.Text = "x []";
            // 
            // labelringsp5
            // 
            this.labelringsp5.AutoSize = true;
            this.labelringsp5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelringsp5.Location = new System.Drawing.Point(1088, 699);
            this.labelringsp5.Name = "labelringsp5";
            this.labelringsp5.Size = new System.Drawing.Size(21, 13);
            this.labelringsp5.TabIndex = 161;
            this.labelringsp5.Text = "x []";
            // 
            // labelheartsp5
            // 
            this.labelheartsp5.AutoSize = true;
            this.labelheartsp5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelheartsp5.Location = new System.Drawing.Point(1028, 699);
            this.labelheartsp5.Name = "labelheartsp5";
            this.labelheartsp5.Size = new System.Drawing.Size(21, 13);
            this.labelheartsp5.TabIndex = 160;
            this.labelheartsp5.Text = "x []";
            // 
            // labelshieldsp2
            // 
            this.labelshieldsp2.AutoSize = true;
            this.labelshieldsp2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelshieldsp2.Location = new System.Drawing.Point(484, 640);
            this.labelshieldsp2.Name = "labelshieldsp2";
            this.labelshieldsp2.Size = new System.Drawing.Size(21, 13);
            this.labelshieldsp2.TabIndex = 165;
            this.labelshieldsp2.Text = "x []";
            // 
            // labelshieldsp1
            // 
            this.labelshieldsp1.AutoSize = true;
            this.labelshieldsp1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelshieldsp1.Location = new System.Drawing.Point(284, 640);
            this.labelshieldsp1.Name = "labelshieldsp1";
            this.labelshieldsp1.Size = new System.Drawing.Size(21, 13);
            this.labelshieldsp1.TabIndex = 167;
            this.labelshieldsp1.Text = "x []";
            // 
            // labelshieldsp3
            // 
            this.labelshieldsp3.AutoSize = true;
            this.labelshieldsp3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelshieldsp3.Location = new System.Drawing.Point(684, 640);
            this.labelshieldsp3.Name = "labelshieldsp3";
            this.labelshieldsp3.Size = new System.Drawing.Size(21, 13);
            this.labelshieldsp3.TabIndex = 169;
            this.labelshieldsp3.Text = "x []";
            // 
            // labelshieldsp4
            // 
            this.labelshieldsp4.AutoSize = true;
            this.labelshieldsp4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelshieldsp4.Location = new System.Drawing.Point(884, 640);
            this.labelshieldsp4.Name = "labelshieldsp4";
            this.labelshieldsp4.Size = new System.Drawing.Size(21, 13);
            this.labelshieldsp4.TabIndex = 171;
            this.labelshieldsp4.Text = "x []";
            // 
            // labelshieldsp5
            // 
            this.labelshieldsp5.AutoSize = true;
            this.labelshieldsp5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelshieldsp5.Location = new System.Drawing.Point(1084, 640);
            this.labelshieldsp5.Name = "labelshieldsp5";
            this.labelshieldsp5.Size = new System.Drawing.Size(21, 13);
            this.labelshieldsp5.TabIndex = 173;
            this.labelshieldsp5.Text = "x []";
            // 
            // buttonvcp1
            // 
            this.buttonvcp1.BackColor = System.Drawing.Color.Khaki;
            this.buttonvcp1.Location = new System.Drawing.Point(195, 796);
            this.buttonvcp1.Name = "buttonvcp1";
            this.buttonvcp1.Size = new System.Drawing.Size(75, 23);
            this.buttonvcp1.TabIndex = 174;
            this.buttonvcp1.Text = "view cards";
            this.buttonvcp1.UseVisualStyleBackColor = false;
            this.buttonvcp1.Click += new System.EventHandler(this.buttonvcp1_Click);
            // 
            // buttonpcp1
            // 
            this.buttonpcp1.BackColor = System.Drawing.Color.Gold;
            this.buttonpcp1.Location = new System.Drawing.Point(275, 796);
            this.buttonpcp1.Name = "buttonpcp1";
            this.buttonpcp1.Size = new System.Drawing.Size(75, 23);
            this.buttonpcp1.TabIndex = 175;
            this.buttonpcp1.Text = "play cards";
            this.buttonpcp1.UseVisualStyleBackColor = false;
            this.buttonpcp1.Click += new System.EventHandler(this.buttonpcp1_Click);
            // 
            // buttonmbp1
            // 
            this.buttonmbp1.BackColor = System.Drawing.Color.Gold;
            this.buttonmbp1.Location = new System.Drawing.Point(275, 854);
            this.buttonmbp1.Name = "buttonmbp1";
            this.buttonmbp1.Size = new System.Drawing.Size(75, 23);
            this.buttonmbp1.TabIndex = 176;
            this.buttonmbp1.Text = "move back";
            this.buttonmbp1.UseVisualStyleBackColor = false;
            this.buttonmbp1.Click += new System.EventHandler(this.buttonmbp1_Click);
            // 
            // buttonpup1
            // 
            this.buttonpup1.BackColor = System.Drawing.Color.Gold;
            this.buttonpup1.Location = new System.Drawing.Point(275, 825);
            this.buttonpup1.Name = "buttonpup1";
            this.buttonpup1.Size = new System.Drawing.Size(75, 23);
            this.buttonpup1.TabIndex = 177;
            this.buttonpup1.Text = "pick up 2";
            this.buttonpup1.UseVisualStyleBackColor = false;
            this.buttonpup1.Click += new System.EventHandler(this.buttonpup1_Click);
            // 
            // buttoncgp1
            // 
            this.buttoncgp1.BackColor = System.Drawing.Color.Khaki;
            this.buttoncgp1.Location = new System.Drawing.Point(194, 854);
            this.buttoncgp1.Name = "buttoncgp1";
            this.buttoncgp1.Size = new System.Drawing.Size(75, 23);
            this.buttoncgp1.TabIndex = 178;
            this.buttoncgp1.Text = "call Gandalf";
            this.buttoncgp1.UseVisualStyleBackColor = false;
            this.buttoncgp1.Click += new System.EventHandler(this.buttoncgp1_Click);
            // 
            // buttonprp1
            // 
            this.buttonprp1.BackColor = System.Drawing.Color.Black;
            this.buttonprp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonprp1.ForeColor = System.Drawing.Color.Red;
            this.buttonprp1.Location = new System.Drawing.Point(225, 883);
            this.buttonprp1.Name = "buttonprp1";
            this.buttonprp1.Size = new System.Drawing.Size(95, 23);
            this.buttonprp1.TabIndex = 179;
            this.buttonprp1.Text = "put on ring";
            this.buttonprp1.UseVisualStyleBackColor = false;
            this.buttonprp1.Click += new System.EventHandler(this.buttonprp1_Click);
            // 
            // buttonpyp1
            // 
            this.buttonpyp1.BackColor = System.Drawing.Color.Khaki;
            this.buttonpyp1.Location = new System.Drawing.Point(195, 825);
            this.buttonpyp1.Name = "buttonpyp1";
            this.buttonpyp1.Size = new System.Drawing.Size(75, 23);
            this.buttonpyp1.TabIndex = 180;
            this.buttonpyp1.Text = "play yellow";
            this.buttonpyp1.UseVisualStyleBackColor = false;
            this.buttonpyp1.Click += new System.EventHandler(this.buttonpyp1_Click);
            // 
            // buttonpyp2
            // 
            this.buttonpyp2.BackColor = System.Drawing.Color.Khaki;
            this.buttonpyp2.Location = new System.Drawing.Point(395, 825);
            this.buttonpyp2.Name = "buttonpyp2";
            this.buttonpyp2.Size = new System.Drawing.Size(75, 23);
            this.buttonpyp2.TabIndex = 187;
            this.buttonpyp2.Text = "play yellow";
            this.buttonpyp2.UseVisualStyleBackColor = false;
            this.buttonpyp2.Click += new System.EventHandler(this.buttonpyp2_Click);
            // 
            // buttonprp2
            // 
            this.buttonprp2.BackColor = System.Drawing.Color.Black;
            this.buttonprp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonprp2.ForeColor = System.Drawing.Color.Red;
            this.buttonprp2.Location = new System.Drawing.Point(425, 883);
            this.buttonprp2.Name = "buttonprp2";
            this.buttonprp2.Size = new System.Drawing.Size(95, 23);
            this.buttonprp2.TabIndex = 186;
            this.buttonprp2.Text = "put on ring";
            this.buttonprp2.UseVisualStyleBackColor = false;
            this.buttonprp2.Click += new System.EventHandler(this.buttonprp2_Click);
            // 
            // buttoncgp2
            // 
            this.buttoncgp2.BackColor = System.Drawing.Color.Khaki;
            this.buttoncgp2.Location = new System.Drawing.Point(395, 854);
            this.buttoncgp2.Name = "buttoncgp2";
            this.buttoncgp2.Size = new System.Drawing.Size(75, 23);
            this.buttoncgp2.TabIndex = 185;
            this.buttoncgp2.Text = "call Gandalf";
            this.buttoncgp2.UseVisualStyleBackColor = false;
            this.buttoncgp2.Click += new System.EventHandler(this.buttoncgp2_Click);
            // 
            // buttonpup2
            // 
            this.buttonpup2.BackColor = System.Drawing.Color.OrangeRed;
            this.buttonpup2.Location = new System.Drawing.Point(475, 825);
            this.buttonpup2.Name = "buttonpup2";
            this.buttonpup2.Size = new System.Drawing.Size(75, 23);
            this.buttonpup2.TabIndex = 184;
            this.buttonpup2.Text = "pick up 2";
            this.buttonpup2.UseVisualStyleBackColor = false;
            this.buttonpup2.Click += new System.EventHandler(this.buttonpup2_Click);
            // 
            // buttonmbp2
            // 
            this.buttonmbp2.BackColor = System.Drawing.Color.OrangeRed;
            this.buttonmbp2.Location = new System.Drawing.Point(475, 854);
            this.buttonmbp2.Name = "buttonmbp2";
            this.buttonmbp2.Size = new System.Drawing.Size(75, 23);
            this.buttonmbp2.TabIndex = 183;
            this.buttonmbp2.Text = "move back";
            this.buttonmbp2.UseVisualStyleBackColor = false;
            this.buttonmbp2.Click += new System.EventHandler(this.buttonmbp2_Click);
            // 
            // buttonpcp2
            // 
            this.buttonpcp2.BackColor = System.Drawing.Color.OrangeRed;
            this.buttonpcp2.Location = new System.Drawing.Point(475, 796);
            this.buttonpcp2.Name = "buttonpcp2";
            this.buttonpcp2.Size = new System.Drawing.Size(75, 23);
            this.buttonpcp2.TabIndex = 182;
            this.buttonpcp2.Text = "play cards";
            this.buttonpcp2.UseVisualStyleBackColor = false;
            this.buttonpcp2.Click += new System.EventHandler(this.buttonpcp2_Click);
            // 
            // buttonvcp2
            // 
            this.buttonvcp2.BackColor = System.Drawing.Color.Khaki;
            this.buttonvcp2.Location = new System.Drawing.Point(395, 796);
            this.buttonvcp2.Name = "buttonvcp2";
            this.buttonvcp2.Size = new System.Drawing.Size(75, 23);
            this.buttonvcp2.TabIndex = 181;
            this.buttonvcp2.Text = "view cards";
            this.buttonvcp2.UseVisualStyleBackColor = false;
            this.buttonvcp2.Click += new System.EventHandler(this.buttonvcp2_Click);
            // 
            // buttonpyp3
            // 
            this.buttonpyp3.BackColor = System.Drawing.Color.Khaki;
            this.buttonpyp3.Location = new System.Drawing.Point(596, 825);
            this.buttonpyp3.Name = "buttonpyp3";
            this.buttonpyp3.Size = new System.Drawing.Size(75, 23);
            this.buttonpyp3.TabIndex = 194;
            this.buttonpyp3.Text = "play yellow";
            this.buttonpyp3.UseVisualStyleBackColor = false;
            this.buttonpyp3.Click += new System.EventHandler(this.buttonpyp3_Click);
            // 
            // buttonprp3
            // 
            this.buttonprp3.BackColor = System.Drawing.Color.Black;
            this.buttonprp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonprp3.ForeColor = System.Drawing.Color.Red;
            this.buttonprp3.Location = new System.Drawing.Point(626, 883);
            this.buttonprp3.Name = "buttonprp3";
            this.buttonprp3.Size = new System.Drawing.Size(95, 23);
            this.buttonprp3.TabIndex = 193;
            this.buttonprp3.Text = "put on ring";
            this.buttonprp3.UseVisualStyleBackColor = false;
            this.buttonprp3.Click += new System.EventHandler(this.buttonprp3_Click);
            // 
            // buttoncgp3
            // 
            this.buttoncgp3.BackColor = System.Drawing.Color.Khaki;
            this.buttoncgp3.Location = new System.Drawing.Point(596, 854);
            this.buttoncgp3.Name = "buttoncgp3";
            this.buttoncgp3.Size = new System.Drawing.Size(75, 23);
            this.buttoncgp3.TabIndex = 192;
            this.buttoncgp3.Text = "call Gandalf";
            this.buttoncgp3.UseVisualStyleBackColor = false;
            this.buttoncgp3.Click += new System.EventHandler(this.buttoncgp3_Click);
            // 
            // buttonpup3
            // 
            this.buttonpup3.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonpup3.Location = new System.Drawing.Point(676, 825);
            this.buttonpup3.Name = "buttonpup3";
            this.buttonpup3.Size = new System.Drawing.Size(75, 23);
            this.buttonpup3.TabIndex = 191;
            this.buttonpup3.Text = "pick up 2";
            this.buttonpup3.UseVisualStyleBackColor = false;
            this.buttonpup3.Click += new System.EventHandler(this.buttonpup3_Click);
            // 
            // buttonmbp3
            // 
            this.buttonmbp3.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonmbp3.Location = new System.Drawing.Point(676, 854);
            this.buttonmbp3.Name = "buttonmbp3";
            this.buttonmbp3.Size = new System.Drawing.Size(75, 23);
            this.buttonmbp3.TabIndex = 190;
            this.buttonmbp3.Text = "move back";
            this.buttonmbp3.UseVisualStyleBackColor = false;
            this.buttonmbp3.Click += new System.EventHandler(this.buttonmbp3_Click);
            // 
            // buttonpcp3
            // 
            this.buttonpcp3.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonpcp3.Location = new System.Drawing.Point(676, 796);
            this.buttonpcp3.Name = "buttonpcp3";
            this.buttonpcp3.Size = new System.Drawing.Size(75, 23);
            this.buttonpcp3.TabIndex = 189;
            this.buttonpcp3.Text = "play cards";
            this.buttonpcp3.UseVisualStyleBackColor = false;
            this.buttonpcp3.Click += new System.EventHandler(this.buttonpcp3_Click);
            // 
            // buttonvcp3
            // 
            this.buttonvcp3.BackColor = System.Drawing.Color.Khaki;
            this.buttonvcp3.Location = new System.Drawing.Point(596, 796);
            this.buttonvcp3.Name = "buttonvcp3";
            this.buttonvcp3.Size = new System.Drawing.Size(75, 23);
            this.buttonvcp3.TabIndex = 188;
            this.buttonvcp3.Text = "view cards";
            this.buttonvcp3.UseVisualStyleBackColor = false;
            this.buttonvcp3.Click += new System.EventHandler(this.buttonvcp3_Click);
            // 
            // buttonpyp4
            // 
            this.buttonpyp4.BackColor = System.Drawing.Color.Khaki;
            this.buttonpyp4.Location = new System.Drawing.Point(795, 825);
            this.buttonpyp4.Name = "buttonpyp4";
            this.buttonpyp4.Size = new System.Drawing.Size(75, 23);
            this.buttonpyp4.TabIndex = 201;
            this.buttonpyp4.Text = "play yellow";
            this.buttonpyp4.UseVisualStyleBackColor = false;
            this.buttonpyp4.Click += new System.EventHandler(this.buttonpyp4_Click);
            // 
            // buttonprp4
            // 
            this.buttonprp4.BackColor = System.Drawing.Color.Black;
            this.buttonprp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonprp4.ForeColor = System.Drawing.Color.Red;
            this.buttonprp4.Location = new System.Drawing.Point(825, 883);
            this.buttonprp4.Name = "buttonprp4";
            this.buttonprp4.Size = new System.Drawing.Size(95, 23);
            this.buttonprp4.TabIndex = 200;
            this.buttonprp4.Text = "put on ring";
            this.buttonprp4.UseVisualStyleBackColor = false;
            this.buttonprp4.Click += new System.EventHandler(this.buttonprp4_Click);
            // 
            // buttoncgp4
            // 
            this.buttoncgp4.BackColor = System.Drawing.Color.Khaki;
            this.buttoncgp4.Location = new System.Drawing.Point(795, 854);
            this.buttoncgp4.Name = "buttoncgp4";
            this.buttoncgp4.Size = new System.Drawing.Size(75, 23);
            this.buttoncgp4.TabIndex = 199;
            this.buttoncgp4.Text = "call Gandalf";
            this.buttoncgp4.UseVisualStyleBackColor = false;
            this.buttoncgp4.Click += new System.EventHandler(this.buttoncgp4_Click);
            // 
            // buttonpup4
            // 
            this.buttonpup4.BackColor = System.Drawing.Color.Green;
            this.buttonpup4.Location = new System.Drawing.Point(875, 825);
            this.buttonpup4.Name = "buttonpup4";
            this.buttonpup4.Size = new System.Drawing.Size(75, 23);
            this.buttonpup4.TabIndex = 198;
            this.buttonpup4.Text = "pick up 2";
            this.buttonpup4.UseVisualStyleBackColor = false;
            this.buttonpup4.Click += new System.EventHandler(this.buttonpup4_Click);
            // 
            // buttonmbp4
            // 
            this.buttonmbp4.BackColor = System.Drawing.Color.Green;
            this.buttonmbp4.Location = new System.Drawing.Point(875, 854);
            this.buttonmbp4.Name = "buttonmbp4";
            this.buttonmbp4.Size = new System.Drawing.Size(75, 23);
            this.buttonmbp4.TabIndex = 197;
            this.buttonmbp4.Text = "move back";
            this.buttonmbp4.UseVisualStyleBackColor = false;
            this.buttonmbp4.Click += new System.EventHandler(this.buttonmbp4_Click);
            // 
            // buttonpcp4
            // 
            this.buttonpcp4.BackColor = System.Drawing.Color.Green;
            this.buttonpcp4.Location = new System.Drawing.Point(875, 796);
            this.buttonpcp4.Name = "buttonpcp4";
            this.buttonpcp4.Size = new System.Drawing.Size(75, 23);
            this.buttonpcp4.TabIndex = 196;
            this.buttonpcp4.Text = "play cards";
            this.buttonpcp4.UseVisualStyleBackColor = false;
            this.buttonpcp4.Click += new System.EventHandler(this.buttonpcp4_Click);
            // 
            // buttonvcp4
            // 
            this.buttonvcp4.BackColor = System.Drawing.Color.Khaki;
            this.buttonvcp4.Location = new System.Drawing.Point(795, 796);
            this.buttonvcp4.Name = "buttonvcp4";
            this.buttonvcp4.Size = new System.Drawing.Size(75, 23);
            this.buttonvcp4.TabIndex = 195;
            this.buttonvcp4.Text = "view cards";
            this.buttonvcp4.UseVisualStyleBackColor = false;
            this.buttonvcp4.Click += new System.EventHandler(this.buttonvcp4_Click);
            // 
            // buttonpyp5
            // 
            this.buttonpyp5.BackColor = System.Drawing.Color.Khaki;
            this.buttonpyp5.Location = new System.Drawing.Point(995, 825);
            this.buttonpyp5.Name = "buttonpyp5";
            this.buttonpyp5.Size = new System.Drawing.Size(75, 23);
            this.buttonpyp5.TabIndex = 208;
            this.buttonpyp5.Text = "play yellow";
            this.buttonpyp5.UseVisualStyleBackColor = false;
            this.buttonpyp5.Click += new System.EventHandler(this.buttonpyp5_Click);
            // 
            // buttonprp5
            // 
            this.buttonprp5.BackColor = System.Drawing.Color.Black;
            this.buttonprp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonprp5.ForeColor = System.Drawing.Color.Red;
            this.buttonprp5.Location = new System.Drawing.Point(1025, 883);
            this.buttonprp5.Name = "buttonprp5";
            this.buttonprp5.Size = new System.Drawing.Size(95, 23);
            this.buttonprp5.TabIndex = 207;
            this.buttonprp5.Text = "put on ring";
            this.buttonprp5.UseVisualStyleBackColor = false;
            this.buttonprp5.Click += new System.EventHandler(this.buttonprp5_Click);
            // 
            // buttoncgp5
            // 
            this.buttoncgp5.BackColor = System.Drawing.Color.Khaki;
            this.buttoncgp5.Location = new System.Drawing.Point(995, 854);
            this.buttoncgp5.Name = "buttoncgp5";
            this.buttoncgp5.Size = new System.Drawing.Size(75, 23);
            this.buttoncgp5.TabIndex = 206;
            this.buttoncgp5.Text = "call Gandalf";
            this.buttoncgp5.UseVisualStyleBackColor = false;
            this.buttoncgp5.Click += new System.EventHandler(this.buttoncgp5_Click);
            // 
            // buttonpup5
            // 
            this.buttonpup5.BackColor = System.Drawing.Color.DarkOrange;
            this.buttonpup5.Location = new System.Drawing.Point(1075, 825);
            this.buttonpup5.Name = "buttonpup5";
            this.buttonpup5.Size = new System.Drawing.Size(75, 23);
            this.buttonpup5.TabIndex = 205;
            this.buttonpup5.Text = "pick up 2";
            this.buttonpup5.UseVisualStyleBackColor = false;
            this.buttonpup5.Click += new System.EventHandler(this.buttonpup5_Click);
            // 
            // buttonmbp5
            // 
            this.buttonmbp5.BackColor = System.Drawing.Color.DarkOrange;
            this.buttonmbp5.Location = new System.Drawing.Point(1075, 854);
            this.buttonmbp5.Name = "buttonmbp5";
            this.buttonmbp5.Size = new System.Drawing.Size(75, 23);
            this.buttonmbp5.TabIndex = 204;
            this.buttonmbp5.Text = "move back";
            this.buttonmbp5.UseVisualStyleBackColor = false;
            this.buttonmbp5.Click += new System.EventHandler(this.buttonmbp5_Click);
            // 
            // buttonpcp5
            // 
            this.buttonpcp5.BackColor = System.Drawing.Color.DarkOrange;
            this.buttonpcp5.Location = new System.Drawing.Point(1075, 796);
            this.buttonpcp5.Name = "buttonpcp5";
            this.buttonpcp5.Size = new System.Drawing.Size(75, 23);
            this.buttonpcp5.TabIndex = 203;
            this.buttonpcp5.Text = "play cards";
            this.buttonpcp5.UseVisualStyleBackColor = false;
            this.buttonpcp5.Click += new System.EventHandler(this.buttonpcp5_Click);
            // 
            // buttonvcp5
            // 
            this.buttonvcp5.BackColor = System.Drawing.Color.Khaki;
            this.buttonvcp5.Location = new System.Drawing.Point(995, 796);
            this.buttonvcp5.Name = "buttonvcp5";
            this.buttonvcp5.Size = new System.Drawing.Size(75, 23);
            this.buttonvcp5.TabIndex = 202;
            this.buttonvcp5.Text = "view cards";
            this.buttonvcp5.UseVisualStyleBackColor = false;
            this.buttonvcp5.Click += new System.EventHandler(this.buttonvcp5_Click);
            // 
            // pichobbit5
            // 
            this.pichobbit5.BackColor = System.Drawing.Color.Transparent;
            this.pichobbit5.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits_orange;
            this.pichobbit5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichobbit5.Location = new System.Drawing.Point(325, 160);
            this.pichobbit5.Name = "pichobbit5";
            this.pichobbit5.Size = new System.Drawing.Size(20, 27);
            this.pichobbit5.TabIndex = 215;
            this.pichobbit5.TabStop = false;
            // 
            // pichobbit4
            // 
            this.pichobbit4.BackColor = System.Drawing.Color.Transparent;
            this.pichobbit4.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits_green;
            this.pichobbit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichobbit4.Location = new System.Drawing.Point(296, 160);
            this.pichobbit4.Name = "pichobbit4";
            this.pichobbit4.Size = new System.Drawing.Size(20, 27);
            this.pichobbit4.TabIndex = 214;
            this.pichobbit4.TabStop = false;
            // 
            // pichobbit3
            // 
            this.pichobbit3.BackColor = System.Drawing.Color.Transparent;
            this.pichobbit3.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits_blue;
            this.pichobbit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichobbit3.Location = new System.Drawing.Point(311, 160);
            this.pichobbit3.Name = "pichobbit3";
            this.pichobbit3.Size = new System.Drawing.Size(20, 27);
            this.pichobbit3.TabIndex = 213;
            this.pichobbit3.TabStop = false;
            // 
            // pichobbit2
            // 
            this.pichobbit2.BackColor = System.Drawing.Color.Transparent;
            this.pichobbit2.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits_red;
            this.pichobbit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichobbit2.Location = new System.Drawing.Point(318, 133);
            this.pichobbit2.Name = "pichobbit2";
            this.pichobbit2.Size = new System.Drawing.Size(20, 27);
            this.pichobbit2.TabIndex = 212;
            this.pichobbit2.TabStop = false;
            // 
            // pichobbit1
            // 
            this.pichobbit1.BackColor = System.Drawing.Color.Transparent;
            this.pichobbit1.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits_yellow;
            this.pichobbit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichobbit1.Location = new System.Drawing.Point(300, 133);
            this.pichobbit1.Name = "pichobbit1";
            this.pichobbit1.Size = new System.Drawing.Size(20, 27);
            this.pichobbit1.TabIndex = 211;
            this.pichobbit1.TabStop = false;
            // 
            // picsauron
            // 
            this.picsauron.BackColor = System.Drawing.Color.Transparent;
            this.picsauron.BackgroundImage = global::LOTRgame.Properties.Resources.sauron;
            this.picsauron.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picsauron.Location = new System.Drawing.Point(1028, 119);
            this.picsauron.Name = "picsauron";
            this.picsauron.Size = new System.Drawing.Size(44, 53);
            this.picsauron.TabIndex = 210;
            this.picsauron.TabStop = false;
            // 
            // piclotrrules
            // 
            this.piclotrrules.BackgroundImage = global::LOTRgame.Properties.Resources.rulebook_s;
            this.piclotrrules.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piclotrrules.Location = new System.Drawing.Point(28, 72);
            this.piclotrrules.Name = "piclotrrules";
            this.piclotrrules.Size = new System.Drawing.Size(126, 177);
            this.piclotrrules.TabIndex = 209;
            this.piclotrrules.TabStop = false;
            this.piclotrrules.Click += new System.EventHandler(this.piclotrrules_Click);
            // 
            // picshieldp5
            // 
            this.picshieldp5.BackColor = System.Drawing.Color.Transparent;
            this.picshieldp5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picshieldp5.BackgroundImage")));
            this.picshieldp5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picshieldp5.Location = new System.Drawing.Point(1048, 615);
            this.picshieldp5.Name = "picshieldp5";
            this.picshieldp5.Size = new System.Drawing.Size(38, 38);
            this.picshieldp5.TabIndex = 172;
            this.picshieldp5.TabStop = false;
            // 
            // picshieldp4
            // 
            this.picshieldp4.BackColor = System.Drawing.Color.Transparent;
            this.picshieldp4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picshieldp4.BackgroundImage")));
            this.picshieldp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picshieldp4.Location = new System.Drawing.Point(848, 615);
            this.picshieldp4.Name = "picshieldp4";
            this.picshieldp4.Size = new System.Drawing.Size(38, 38);
            this.picshieldp4.TabIndex = 170;
            this.picshieldp4.TabStop = false;
            // 
            // picshieldp3
            // 
            this.picshieldp3.BackColor = System.Drawing.Color.Transparent;
            this.picshieldp3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picshieldp3.BackgroundImage")));
            this.picshieldp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picshieldp3.Location = new System.Drawing.Point(648, 615);
            this.picshieldp3.Name = "picshieldp3";
            this.picshieldp3.Size = new System.Drawing.Size(38, 38);
            this.picshieldp3.TabIndex = 168;
            this.picshieldp3.TabStop = false;
            // 
            // picshieldp1
            // 
            this.picshieldp1.BackColor = System.Drawing.Color.Transparent;
            this.picshieldp1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picshieldp1.BackgroundImage")));
            this.picshieldp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picshieldp1.Location = new System.Drawing.Point(248, 615);
            this.picshieldp1.Name = "picshieldp1";
            this.picshieldp1.Size = new System.Drawing.Size(38, 38);
            this.picshieldp1.TabIndex = 166;
            this.picshieldp1.TabStop = false;
            // 
            // picshieldp2
            // 
            this.picshieldp2.BackColor = System.Drawing.Color.Transparent;
            this.picshieldp2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picshieldp2.BackgroundImage")));
            this.picshieldp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picshieldp2.Location = new System.Drawing.Point(448, 615);
            this.picshieldp2.Name = "picshieldp2";
            this.picshieldp2.Size = new System.Drawing.Size(38, 38);
            this.picshieldp2.TabIndex = 164;
            this.picshieldp2.TabStop = false;
            // 
            // picsunp5
            // 
            this.picsunp5.BackColor = System.Drawing.Color.Transparent;
            this.picsunp5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picsunp5.BackgroundImage")));
            this.picsunp5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picsunp5.Location = new System.Drawing.Point(1112, 674);
            this.picsunp5.Name = "picsunp5";
            this.picsunp5.Size = new System.Drawing.Size(38, 38);
            this.picsunp5.TabIndex = 159;
            this.picsunp5.TabStop = false;
            // 
            // picringp5
            // 
            this.picringp5.BackColor = System.Drawing.Color.Transparent;
            this.picringp5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picringp5.BackgroundImage")));
            this.picringp5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picringp5.Location = new System.Drawing.Point(1052, 674);
            this.picringp5.Name = "picringp5";
            this.picringp5.Size = new System.Drawing.Size(38, 38);
            this.picringp5.TabIndex = 158;
            this.picringp5.TabStop = false;
            // 
            // picheartp5
            // 
            this.picheartp5.BackColor = System.Drawing.Color.Transparent;
            this.picheartp5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picheartp5.BackgroundImage")));
            this.picheartp5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picheartp5.Location = new System.Drawing.Point(992, 674);
            this.picheartp5.Name = "picheartp5";
            this.picheartp5.Size = new System.Drawing.Size(38, 38);
            this.picheartp5.TabIndex = 157;
            this.picheartp5.TabStop = false;
            // 
            // picsunp4
            // 
            this.picsunp4.BackColor = System.Drawing.Color.Transparent;
            this.picsunp4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picsunp4.BackgroundImage")));
            this.picsunp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picsunp4.Location = new System.Drawing.Point(912, 674);
            this.picsunp4.Name = "picsunp4";
            this.picsunp4.Size = new System.Drawing.Size(38, 38);
            this.picsunp4.TabIndex = 153;
            this.picsunp4.TabStop = false;
            // 
            // picringp4
            // 
            this.picringp4.BackColor = System.Drawing.Color.Transparent;
            this.picringp4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picringp4.BackgroundImage")));
            this.picringp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picringp4.Location = new System.Drawing.Point(852, 674);
            this.picringp4.Name = "picringp4";
            this.picringp4.Size = new System.Drawing.Size(38, 38);
            this.picringp4.TabIndex = 152;
            this.picringp4.TabStop = false;
            // 
            // picheartp4
            // 
            this.picheartp4.BackColor = System.Drawing.Color.Transparent;
            this.picheartp4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picheartp4.BackgroundImage")));
            this.picheartp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picheartp4.Location = new System.Drawing.Point(792, 674);
            this.picheartp4.Name = "picheartp4";
            this.picheartp4.Size = new System.Drawing.Size(38, 38);
            this.picheartp4.TabIndex = 151;
            this.picheartp4.TabStop = false;
            // 
            // picsunp3
            // 
            this.picsunp3.BackColor = System.Drawing.Color.Transparent;
            this.picsunp3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picsunp3.BackgroundImage")));
            this.picsunp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picsunp3.Location = new System.Drawing.Point(712, 674);
            this.picsunp3.Name = "picsunp3";
            this.picsunp3.Size = new System.Drawing.Size(38, 38);
            this.picsunp3.TabIndex = 147;
            this.picsunp3.TabStop = false;
            // 
            // picringp3
            // 
            this.picringp3.BackColor = System.Drawing.Color.Transparent;
            this.picringp3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picringp3.BackgroundImage")));
            this.picringp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picringp3.Location = new System.Drawing.Point(652, 674);
            this.picringp3.Name = "picringp3";
            this.picringp3.Size = new System.Drawing.Size(38, 38);
            this.picringp3.TabIndex = 146;
            this.picringp3.TabStop = false;
            // 
            // picheartp3
            // 
            this.picheartp3.BackColor = System.Drawing.Color.Transparent;
            this.picheartp3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picheartp3.BackgroundImage")));
            this.picheartp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picheartp3.Location = new System.Drawing.Point(592, 674);
            this.picheartp3.Name = "picheartp3";
            this.picheartp3.Size = new System.Drawing.Size(38, 38);
            this.picheartp3.TabIndex = 145;
            this.picheartp3.TabStop = false;
            // 
            // picsunp2
            // 
            this.picsunp2.BackColor = System.Drawing.Color.Transparent;
            this.picsunp2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picsunp2.BackgroundImage")));
            this.picsunp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picsunp2.Location = new System.Drawing.Point(512, 674);
            this.picsunp2.Name = "picsunp2";
            this.picsunp2.Size = new System.Drawing.Size(38, 38);
            this.picsunp2.TabIndex = 141;
            this.picsunp2.TabStop = false;
            // 
            // picringp2
            // 
            this.picringp2.BackColor = System.Drawing.Color.Transparent;
            this.picringp2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picringp2.BackgroundImage")));
            this.picringp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picringp2.Location = new System.Drawing.Point(452, 674);
            this.picringp2.Name = "picringp2";
            this.picringp2.Size = new System.Drawing.Size(38, 38);
            this.picringp2.TabIndex = 140;
            this.picringp2.TabStop = false;
            // 
            // picheartp2
            // 
            this.picheartp2.BackColor = System.Drawing.Color.Transparent;
            this.picheartp2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picheartp2.BackgroundImage")));
            this.picheartp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picheartp2.Location = new System.Drawing.Point(392, 674);
            this.picheartp2.Name = "picheartp2";
            this.picheartp2.Size = new System.Drawing.Size(38, 38);
            this.picheartp2.TabIndex = 139;
            this.picheartp2.TabStop = false;
            // 
            // picsunp1
            // 
            this.picsunp1.BackColor = System.Drawing.Color.Transparent;
            this.picsunp1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picsunp1.BackgroundImage")));
            this.picsunp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picsunp1.Location = new System.Drawing.Point(312, 674);
            this.picsunp1.Name = "picsunp1";
            this.picsunp1.Size = new System.Drawing.Size(38, 38);
            this.picsunp1.TabIndex = 135;
            this.picsunp1.TabStop = false;
            // 
            // picringp1
            // 
            this.picringp1.BackColor = System.Drawing.Color.Transparent;
            this.picringp1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picringp1.BackgroundImage")));
            this.picringp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picringp1.Location = new System.Drawing.Point(252, 674);
            this.picringp1.Name = "picringp1";
            this.picringp1.Size = new System.Drawing.Size(38, 38);
            this.picringp1.TabIndex = 134;
            this.picringp1.TabStop = false;
            // 
            // picheartp1
            // 
            this.picheartp1.BackColor = System.Drawing.Color.Transparent;
            this.picheartp1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picheartp1.BackgroundImage")));
            this.picheartp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picheartp1.Location = new System.Drawing.Point(192, 674);
            this.picheartp1.Name = "picheartp1";
            this.picheartp1.Size = new System.Drawing.Size(38, 38);
            this.picheartp1.TabIndex = 133;
            this.picheartp1.TabStop = false;
            // 
            // piconeringp5
            // 
            this.piconeringp5.BackColor = System.Drawing.Color.Transparent;
            this.piconeringp5.BackgroundImage = global::LOTRgame.Properties.Resources.ring;
            this.piconeringp5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piconeringp5.Location = new System.Drawing.Point(1111, 595);
            this.piconeringp5.Name = "piconeringp5";
            this.piconeringp5.Size = new System.Drawing.Size(60, 58);
            this.piconeringp5.TabIndex = 78;
            this.piconeringp5.TabStop = false;
            this.piconeringp5.Visible = false;
            // 
            // piconeringp4
            // 
            this.piconeringp4.BackColor = System.Drawing.Color.Transparent;
            this.piconeringp4.BackgroundImage = global::LOTRgame.Properties.Resources.ring;
            this.piconeringp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piconeringp4.Location = new System.Drawing.Point(911, 595);
            this.piconeringp4.Name = "piconeringp4";
            this.piconeringp4.Size = new System.Drawing.Size(60, 58);
            this.piconeringp4.TabIndex = 77;
            this.piconeringp4.TabStop = false;
            this.piconeringp4.Visible = false;
            // 
            // piconeringp3
            // 
            this.piconeringp3.BackColor = System.Drawing.Color.Transparent;
            this.piconeringp3.BackgroundImage = global::LOTRgame.Properties.Resources.ring;
            this.piconeringp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piconeringp3.Location = new System.Drawing.Point(711, 595);
            this.piconeringp3.Name = "piconeringp3";
            this.piconeringp3.Size = new System.Drawing.Size(60, 58);
            this.piconeringp3.TabIndex = 76;
            this.piconeringp3.TabStop = false;
            this.piconeringp3.Visible = false;
            // 
            // piconeringp2
            // 
            this.piconeringp2.BackColor = System.Drawing.Color.Transparent;
            this.piconeringp2.BackgroundImage = global::LOTRgame.Properties.Resources.ring;
            this.piconeringp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piconeringp2.Location = new System.Drawing.Point(511, 595);
            this.piconeringp2.Name = "piconeringp2";
            this.piconeringp2.Size = new System.Drawing.Size(60, 58);
            this.piconeringp2.TabIndex = 75;
            this.piconeringp2.TabStop = false;
            this.piconeringp2.Visible = false;
            // 
            // piconeringp1
            // 
            this.piconeringp1.BackColor = System.Drawing.Color.Transparent;
            this.piconeringp1.BackgroundImage = global::LOTRgame.Properties.Resources.ring;
            this.piconeringp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piconeringp1.Location = new System.Drawing.Point(311, 595);
            this.piconeringp1.Name = "piconeringp1";
            this.piconeringp1.Size = new System.Drawing.Size(60, 58);
            this.piconeringp1.TabIndex = 74;
            this.piconeringp1.TabStop = false;
            // 
            // piclocspire
            // 
            this.piclocspire.BackColor = System.Drawing.Color.Transparent;
            this.piclocspire.BackgroundImage = global::LOTRgame.Properties.Resources.spire;
            this.piclocspire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piclocspire.Location = new System.Drawing.Point(324, 75);
            this.piclocspire.Name = "piclocspire";
            this.piclocspire.Size = new System.Drawing.Size(27, 42);
            this.piclocspire.TabIndex = 43;
            this.piclocspire.TabStop = false;
            // 
            // piceventspire
            // 
            this.piceventspire.BackColor = System.Drawing.Color.Transparent;
            this.piceventspire.BackgroundImage = global::LOTRgame.Properties.Resources.spire;
            this.piceventspire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piceventspire.Location = new System.Drawing.Point(298, 193);
            this.piceventspire.Name = "piceventspire";
            this.piceventspire.Size = new System.Drawing.Size(27, 42);
            this.piceventspire.TabIndex = 36;
            this.piceventspire.TabStop = false;
            // 
            // pichspire
            // 
            this.pichspire.BackColor = System.Drawing.Color.Transparent;
            this.pichspire.BackgroundImage = global::LOTRgame.Properties.Resources.spire;
            this.pichspire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichspire.Location = new System.Drawing.Point(454, 531);
            this.pichspire.Name = "pichspire";
            this.pichspire.Size = new System.Drawing.Size(27, 42);
            this.pichspire.TabIndex = 35;
            this.pichspire.TabStop = false;
            // 
            // pictspire
            // 
            this.pictspire.BackColor = System.Drawing.Color.Transparent;
            this.pictspire.BackgroundImage = global::LOTRgame.Properties.Resources.spire;
            this.pictspire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictspire.Location = new System.Drawing.Point(807, 531);
            this.pictspire.Name = "pictspire";
            this.pictspire.Size = new System.Drawing.Size(27, 42);
            this.pictspire.TabIndex = 34;
            this.pictspire.TabStop = false;
            // 
            // picfispire
            // 
            this.picfispire.BackColor = System.Drawing.Color.Transparent;
            this.picfispire.BackgroundImage = global::LOTRgame.Properties.Resources.spire;
            this.picfispire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picfispire.Location = new System.Drawing.Point(548, 435);
            this.picfispire.Name = "picfispire";
            this.picfispire.Size = new System.Drawing.Size(27, 42);
            this.picfispire.TabIndex = 33;
            this.picfispire.TabStop = false;
            // 
            // picnamep5
            // 
            this.picnamep5.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits5;
            this.picnamep5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picnamep5.Location = new System.Drawing.Point(992, 595);
            this.picnamep5.Name = "picnamep5";
            this.picnamep5.Size = new System.Drawing.Size(50, 72);
            this.picnamep5.TabIndex = 32;
            this.picnamep5.TabStop = false;
            // 
            // picnamep4
            // 
            this.picnamep4.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits4;
            this.picnamep4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picnamep4.Location = new System.Drawing.Point(792, 595);
            this.picnamep4.Name = "picnamep4";
            this.picnamep4.Size = new System.Drawing.Size(50, 72);
            this.picnamep4.TabIndex = 31;
            this.picnamep4.TabStop = false;
            // 
            // picnamep3
            // 
            this.picnamep3.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits3;
            this.picnamep3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picnamep3.Location = new System.Drawing.Point(592, 595);
            this.picnamep3.Name = "picnamep3";
            this.picnamep3.Size = new System.Drawing.Size(50, 72);
            this.picnamep3.TabIndex = 30;
            this.picnamep3.TabStop = false;
            // 
            // picnamep2
            // 
            this.picnamep2.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits2;
            this.picnamep2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picnamep2.Location = new System.Drawing.Point(392, 595);
            this.picnamep2.Name = "picnamep2";
            this.picnamep2.Size = new System.Drawing.Size(50, 72);
            this.picnamep2.TabIndex = 29;
            this.picnamep2.TabStop = false;
            // 
            // picnamep1
            // 
            this.picnamep1.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits1;
            this.picnamep1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picnamep1.Location = new System.Drawing.Point(192, 595);
            this.picnamep1.Name = "picnamep1";
            this.picnamep1.Size = new System.Drawing.Size(50, 72);
            this.picnamep1.TabIndex = 28;
            this.picnamep1.TabStop = false;
            // 
            // picdice
            // 
            this.picdice.BackColor = System.Drawing.Color.Transparent;
            this.picdice.BackgroundImage = global::LOTRgame.Properties.Resources.dice_blank;
            this.picdice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picdice.Location = new System.Drawing.Point(1111, 522);
            this.picdice.Name = "picdice";
            this.picdice.Size = new System.Drawing.Size(47, 47);
            this.picdice.TabIndex = 22;
            this.picdice.TabStop = false;
            this.picdice.Click += new System.EventHandler(this.picdice_Click);
            // 
            // piclotrhof
            // 
            this.piclotrhof.BackgroundImage = global::LOTRgame.Properties.Resources.halloffame_thin;
            this.piclotrhof.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piclotrhof.Location = new System.Drawing.Point(1218, 718);
            this.piclotrhof.Name = "piclotrhof";
            this.piclotrhof.Size = new System.Drawing.Size(120, 171);
            this.piclotrhof.TabIndex = 20;
            this.piclotrhof.TabStop = false;
            this.piclotrhof.Click += new System.EventHandler(this.piclotrhof_Click);
            // 
            // picbigshields
            // 
            this.picbigshields.BackColor = System.Drawing.Color.Transparent;
            this.picbigshields.BackgroundImage = global::LOTRgame.Properties.Resources.bigshields;
            this.picbigshields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picbigshields.Location = new System.Drawing.Point(184, 467);
            this.picbigshields.Name = "picbigshields";
            this.picbigshields.Size = new System.Drawing.Size(100, 83);
            this.picbigshields.TabIndex = 19;
            this.picbigshields.TabStop = false;
            this.picbigshields.Click += new System.EventHandler(this.picbigshields_Click);
            // 
            // picediscard
            // 
            this.picediscard.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.picediscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picediscard.Location = new System.Drawing.Point(201, 391);
            this.picediscard.Name = "picediscard";
            this.picediscard.Size = new System.Drawing.Size(60, 60);
            this.picediscard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picediscard.TabIndex = 10;
            this.picediscard.TabStop = false;
            // 
            // picetiles
            // 
            this.picetiles.BackgroundImage = global::LOTRgame.Properties.Resources.tiles_back;
            this.picetiles.Image = ((System.Drawing.Image)(resources.GetObject("picetiles.Image")));
            this.picetiles.Location = new System.Drawing.Point(201, 324);
            this.picetiles.Name = "picetiles";
            this.picetiles.Size = new System.Drawing.Size(60, 60);
            this.picetiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picetiles.TabIndex = 9;
            this.picetiles.TabStop = false;
            this.picetiles.Click += new System.EventHandler(this.picetiles_Click);
            // 
            // pichdiscard
            // 
            this.pichdiscard.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pichdiscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichdiscard.Location = new System.Drawing.Point(236, 220);
            this.pichdiscard.Name = "pichdiscard";
            this.pichdiscard.Size = new System.Drawing.Size(50, 72);
            this.pichdiscard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pichdiscard.TabIndex = 8;
            this.pichdiscard.TabStop = false;
            // 
            // pichdeck
            // 
            this.pichdeck.BackgroundImage = global::LOTRgame.Properties.Resources.hcard_back;
            this.pichdeck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichdeck.Location = new System.Drawing.Point(182, 220);
            this.pichdeck.Name = "pichdeck";
            this.pichdeck.Size = new System.Drawing.Size(50, 72);
            this.pichdeck.TabIndex = 7;
            this.pichdeck.TabStop = false;
            this.pichdeck.Click += new System.EventHandler(this.pichdeck_Click);
            // 
            // picgandalf5
            // 
            this.picgandalf5.BackgroundImage = global::LOTRgame.Properties.Resources.gandalf_persistence_horiz;
            this.picgandalf5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picgandalf5.Location = new System.Drawing.Point(1099, 458);
            this.picgandalf5.Name = "picgandalf5";
            this.picgandalf5.Size = new System.Drawing.Size(72, 50);
            this.picgandalf5.TabIndex = 6;
            this.picgandalf5.TabStop = false;
            this.picgandalf5.Click += new System.EventHandler(this.picgandalf5_Click);
            // 
            // picgandalf4
            // 
            this.picgandalf4.BackgroundImage = global::LOTRgame.Properties.Resources.gandalf_magic_horiz;
            this.picgandalf4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picgandalf4.Location = new System.Drawing.Point(1099, 391);
            this.picgandalf4.Name = "picgandalf4";
            this.picgandalf4.Size = new System.Drawing.Size(72, 50);
            this.picgandalf4.TabIndex = 5;
            this.picgandalf4.TabStop = false;
            this.picgandalf4.Click += new System.EventHandler(this.picgandalf4_Click);
            // 
            // picgandalf3
            // 
            this.picgandalf3.BackgroundImage = global::LOTRgame.Properties.Resources.gandalf_healing_horiz;
            this.picgandalf3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picgandalf3.Location = new System.Drawing.Point(1099, 324);
            this.picgandalf3.Name = "picgandalf3";
            this.picgandalf3.Size = new System.Drawing.Size(72, 50);
            this.picgandalf3.TabIndex = 4;
            this.picgandalf3.TabStop = false;
            this.picgandalf3.Click += new System.EventHandler(this.picgandalf3_Click);
            // 
            // picgandalf2
            // 
            this.picgandalf2.BackgroundImage = global::LOTRgame.Properties.Resources.gandalf_guidance_horiz;
            this.picgandalf2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picgandalf2.Location = new System.Drawing.Point(1099, 259);
            this.picgandalf2.Name = "picgandalf2";
            this.picgandalf2.Size = new System.Drawing.Size(72, 50);
            this.picgandalf2.TabIndex = 3;
            this.picgandalf2.TabStop = false;
            this.picgandalf2.Click += new System.EventHandler(this.picgandalf2_Click);
            // 
            // picgandalf1
            // 
            this.picgandalf1.BackgroundImage = global::LOTRgame.Properties.Resources.gandalf_foresight_horiz;
            this.picgandalf1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picgandalf1.Location = new System.Drawing.Point(1099, 193);
            this.picgandalf1.Name = "picgandalf1";
            this.picgandalf1.Size = new System.Drawing.Size(72, 50);
            this.picgandalf1.TabIndex = 2;
            this.picgandalf1.TabStop = false;
            this.picgandalf1.Click += new System.EventHandler(this.picgandalf1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(292, 193);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(785, 389);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // picfrspire
            // 
            this.picfrspire.BackColor = System.Drawing.Color.Transparent;
            this.picfrspire.BackgroundImage = global::LOTRgame.Properties.Resources.spire;
            this.picfrspire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picfrspire.Location = new System.Drawing.Point(1045, 193);
            this.picfrspire.Name = "picfrspire";
            this.picfrspire.Size = new System.Drawing.Size(27, 42);
            this.picfrspire.TabIndex = 216;
            this.picfrspire.TabStop = false;
            this.picfrspire.Visible = false;
            // 
            // pichandp1
            // 
            this.pichandp1.BackColor = System.Drawing.Color.Transparent;
            this.pichandp1.BackgroundImage = global::LOTRgame.Properties.Resources.player_hand_10;
            this.pichandp1.Location = new System.Drawing.Point(192, 718);
            this.pichandp1.Name = "pichandp1";
            this.pichandp1.Size = new System.Drawing.Size(184, 72);
            this.pichandp1.TabIndex = 217;
            this.pichandp1.TabStop = false;
            // 
            // pichandp2
            // 
            this.pichandp2.BackColor = System.Drawing.Color.Transparent;
            this.pichandp2.BackgroundImage = global::LOTRgame.Properties.Resources.player_hand_10;
            this.pichandp2.Location = new System.Drawing.Point(392, 718);
            this.pichandp2.Name = "pichandp2";
            this.pichandp2.Size = new System.Drawing.Size(184, 72);
            this.pichandp2.TabIndex = 218;
            this.pichandp2.TabStop = false;
            // 
            // pichandp3
            // 
            this.pichandp3.BackColor = System.Drawing.Color.Transparent;
            this.pichandp3.BackgroundImage = global::LOTRgame.Properties.Resources.player_hand_10;
            this.pichandp3.Location = new System.Drawing.Point(592, 718);
            this.pichandp3.Name = "pichandp3";
            this.pichandp3.Size = new System.Drawing.Size(184, 72);
            this.pichandp3.TabIndex = 219;
            this.pichandp3.TabStop = false;
            // 
            // pichandp4
            // 
            this.pichandp4.BackColor = System.Drawing.Color.Transparent;
            this.pichandp4.BackgroundImage = global::LOTRgame.Properties.Resources.player_hand_10;
            this.pichandp4.Location = new System.Drawing.Point(792, 718);
            this.pichandp4.Name = "pichandp4";
            this.pichandp4.Size = new System.Drawing.Size(184, 72);
            this.pichandp4.TabIndex = 220;
            this.pichandp4.TabStop = false;
            // 
            // pichandp5
            // 
            this.pichandp5.BackColor = System.Drawing.Color.Transparent;
            this.pichandp5.BackgroundImage = global::LOTRgame.Properties.Resources.player_hand_10;
            this.pichandp5.Location = new System.Drawing.Point(992, 718);
            this.pichandp5.Name = "pichandp5";
            this.pichandp5.Size = new System.Drawing.Size(184, 72);
            this.pichandp5.TabIndex = 221;
            this.pichandp5.TabStop = false;
            // 
            // buttonMENU
            // 
            this.buttonMENU.BackgroundImage = global::LOTRgame.Properties.Resources.lotr_smallbg;
            this.buttonMENU.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMENU.ForeColor = System.Drawing.Color.Gold;
            this.buttonMENU.Location = new System.Drawing.Point(54, 25);
            this.buttonMENU.Name = "buttonMENU";
            this.buttonMENU.Size = new System.Drawing.Size(75, 31);
            this.buttonMENU.TabIndex = 223;
            this.buttonMENU.Text = "MENU";
            this.buttonMENU.UseVisualStyleBackColor = true;
            this.buttonMENU.Click += new System.EventHandler(this.buttonMENU_Click);
            // 
            // piccurrplayer
            // 
            this.piccurrplayer.BackgroundImage = global::LOTRgame.Properties.Resources.hobbits1;
            this.piccurrplayer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piccurrplayer.Location = new System.Drawing.Point(1218, 75);
            this.piccurrplayer.Name = "piccurrplayer";
            this.piccurrplayer.Size = new System.Drawing.Size(120, 158);
            this.piccurrplayer.TabIndex = 225;
            this.piccurrplayer.TabStop = false;
            // 
            // labelcurrplayer
            // 
            this.labelcurrplayer.AutoSize = true;
            this.labelcurrplayer.BackColor = System.Drawing.Color.Transparent;
            this.labelcurrplayer.Font = new System.Drawing.Font("Segoe Print", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelcurrplayer.ForeColor = System.Drawing.Color.Gold;
            this.labelcurrplayer.Location = new System.Drawing.Point(1215, 46);
            this.labelcurrplayer.Name = "labelcurrplayer";
            this.labelcurrplayer.Size = new System.Drawing.Size(114, 23);
            this.labelcurrplayer.TabIndex = 226;
            this.labelcurrplayer.Text = "Current player:";
            // 
            // labelcurrphase
            // 
            this.labelcurrphase.AutoSize = true;
            this.labelcurrphase.BackColor = System.Drawing.Color.Transparent;
            this.labelcurrphase.Font = new System.Drawing.Font("Segoe Print", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelcurrphase.ForeColor = System.Drawing.Color.Gold;
            this.labelcurrphase.Location = new System.Drawing.Point(1215, 257);
            this.labelcurrphase.Name = "labelcurrphase";
            this.labelcurrphase.Size = new System.Drawing.Size(108, 23);
            this.labelcurrphase.TabIndex = 227;
            this.labelcurrphase.Text = "Current phase:";
            // 
            // labelphase
            // 
            this.labelphase.AutoSize = true;
            this.labelphase.BackColor = System.Drawing.Color.Transparent;
            this.labelphase.Font = new System.Drawing.Font("Segoe Print", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelphase.ForeColor = System.Drawing.Color.White;
            this.labelphase.Location = new System.Drawing.Point(1214, 280);
            this.labelphase.Name = "labelphase";
            this.labelphase.Size = new System.Drawing.Size(55, 28);
            this.labelphase.TabIndex = 228;
            this.labelphase.Text = "event";
            // 
            // labelextracardsp1
            // 
            this.labelextracardsp1.AutoSize = true;
            this.labelextracardsp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelextracardsp1.ForeColor = System.Drawing.SystemColors.Control;
            this.labelextracardsp1.Location = new System.Drawing.Point(336, 746);
            this.labelextracardsp1.Name = "labelextracardsp1";
            this.labelextracardsp1.Size = new System.Drawing.Size(24, 20);
            this.labelextracardsp1.TabIndex = 229;
            this.labelextracardsp1.Text = "x[]";
            this.labelextracardsp1.Visible = false;
            // 
            // labelextracardsp2
            // 
            this.labelextracardsp2.AutoSize = true;
            this.labelextracardsp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelextracardsp2.ForeColor = System.Drawing.SystemColors.Control;
            this.labelextracardsp2.Location = new System.Drawing.Point(535, 746);
            this.labelextracardsp2.Name = "labelextracardsp2";
            this.labelextracardsp2.Size = new System.Drawing.Size(24, 20);
            this.labelextracardsp2.TabIndex = 230;
            this.labelextracardsp2.Text = "x[]";
            this.labelextracardsp2.Visible = false;
            // 
            // labelextracardsp3
            // 
            this.labelextracardsp3.AutoSize = true;
            this.labelextracardsp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelextracardsp3.ForeColor = System.Drawing.SystemColors.Control;
            this.labelextracardsp3.Location = new System.Drawing.Point(736, 746);
            this.labelextracardsp3.Name = "labelextracardsp3";
            this.labelextracardsp3.Size = new System.Drawing.Size(24, 20);
            this.labelextracardsp3.TabIndex = 231;
            this.labelextracardsp3.Text = "x[]";
            this.labelextracardsp3.Visible = false;
            // 
            // labelextracardsp4
            // 
            this.labelextracardsp4.AutoSize = true;
            this.labelextracardsp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelextracardsp4.ForeColor = System.Drawing.SystemColors.Control;
            this.labelextracardsp4.Location = new System.Drawing.Point(938, 746);
            this.labelextracardsp4.Name = "labelextracardsp4";
            this.labelextracardsp4.Size = new System.Drawing.Size(24, 20);
            this.labelextracardsp4.TabIndex = 232;
            this.labelextracardsp4.Text = "x[]";
            this.labelextracardsp4.Visible = false;
            // 
            // labelextracardsp5
            // 
            this.labelextracardsp5.AutoSize = true;
            this.labelextracardsp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelextracardsp5.ForeColor = System.Drawing.SystemColors.Control;
            this.labelextracardsp5.Location = new System.Drawing.Point(1134, 746);
            this.labelextracardsp5.Name = "labelextracardsp5";
            this.labelextracardsp5.Size = new System.Drawing.Size(24, 20);
            this.labelextracardsp5.TabIndex = 233;
            this.labelextracardsp5.Text = "x[]";
            this.labelextracardsp5.Visible = false;
            // 
            // pichalloffame
            // 
            this.pichalloffame.BackColor = System.Drawing.Color.Transparent;
            this.pichalloffame.BackgroundImage = global::LOTRgame.Properties.Resources.halloffame_rectangle;
            this.pichalloffame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pichalloffame.Location = new System.Drawing.Point(0, 0);
            this.pichalloffame.Name = "pichalloffame";
            this.pichalloffame.Size = new System.Drawing.Size(10, 10);
            this.pichalloffame.TabIndex = 234;
            this.pichalloffame.TabStop = false;
            this.pichalloffame.Visible = false;
            this.pichalloffame.Click += new System.EventHandler(this.pichalloffame_Click);
            // 
            // tboxhalloffame
            // 
            this.tboxhalloffame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboxhalloffame.Cursor = System.Windows.Forms.Cursors.Default;
            this.tboxhalloffame.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxhalloffame.Location = new System.Drawing.Point(0, 12);
            this.tboxhalloffame.Multiline = true;
            this.tboxhalloffame.Name = "tboxhalloffame";
            this.tboxhalloffame.ReadOnly = true;
            this.tboxhalloffame.Size = new System.Drawing.Size(10, 20);
            this.tboxhalloffame.TabIndex = 235;
            this.tboxhalloffame.Visible = false;
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::LOTRgame.Properties.Resources.lotr_smallbg;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Gold;
            this.button1.Location = new System.Drawing.Point(195, 46);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 31);
            this.button1.TabIndex = 236;
            this.button1.Text = "DEBUG";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe Print", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gold;
            this.label1.Location = new System.Drawing.Point(18, 259);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 336);
            this.label1.TabIndex = 237;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // pice1
            // 
            this.pice1.BackColor = System.Drawing.Color.Transparent;
            this.pice1.Location = new System.Drawing.Point(300, 242);
            this.pice1.Name = "pice1";
            this.pice1.Size = new System.Drawing.Size(100, 58);
            this.pice1.TabIndex = 238;
            this.pice1.TabStop = false;
            this.pice1.Click += new System.EventHandler(this.pice1_Click);
            // 
            // pice2
            // 
            this.pice2.BackColor = System.Drawing.Color.Transparent;
            this.pice2.Location = new System.Drawing.Point(300, 299);
            this.pice2.Name = "pice2";
            this.pice2.Size = new System.Drawing.Size(100, 60);
            this.pice2.TabIndex = 239;
            this.pice2.TabStop = false;
            this.pice2.Click += new System.EventHandler(this.pice2_Click);
            // 
            // pice3
            // 
            this.pice3.BackColor = System.Drawing.Color.Transparent;
            this.pice3.Location = new System.Drawing.Point(300, 356);
            this.pice3.Name = "pice3";
            this.pice3.Size = new System.Drawing.Size(100, 79);
            this.pice3.TabIndex = 240;
            this.pice3.TabStop = false;
            this.pice3.Click += new System.EventHandler(this.pice3_Click);
            // 
            // pice4
            // 
            this.pice4.BackColor = System.Drawing.Color.Transparent;
            this.pice4.Location = new System.Drawing.Point(300, 435);
            this.pice4.Name = "pice4";
            this.pice4.Size = new System.Drawing.Size(100, 49);
            this.pice4.TabIndex = 241;
            this.pice4.TabStop = false;
            this.pice4.Click += new System.EventHandler(this.pice4_Click);
            // 
            // pice5
            // 
            this.pice5.BackColor = System.Drawing.Color.Transparent;
            this.pice5.Location = new System.Drawing.Point(300, 482);
            this.pice5.Name = "pice5";
            this.pice5.Size = new System.Drawing.Size(100, 49);
            this.pice5.TabIndex = 242;
            this.pice5.TabStop = false;
            this.pice5.Click += new System.EventHandler(this.pice5_Click);
            // 
            // pice6
            // 
            this.pice6.BackColor = System.Drawing.Color.Transparent;
            this.pice6.Location = new System.Drawing.Point(300, 531);
            this.pice6.Name = "pice6";
            this.pice6.Size = new System.Drawing.Size(100, 42);
            this.pice6.TabIndex = 243;
            this.pice6.TabStop = false;
            this.pice6.Click += new System.EventHandler(this.pice6_Click);
            // 
            // labelcredit
            // 
            this.labelcredit.AutoSize = true;
            this.labelcredit.BackColor = System.Drawing.SystemColors.Control;
            this.labelcredit.Location = new System.Drawing.Point(-3, 0);
            this.labelcredit.Name = "labelcredit";
            this.labelcredit.Size = new System.Drawing.Size(947, 13);
            this.labelcredit.TabIndex = 244;
            this.labelcredit.Text = "Created by Dana Merrow ( dana.merrow@mail.example ). Based on the board game \'" +
    "Lord of the Rings\' by Reiner Knizia. This adaptation is not for commercial use. " +
    " Images from boardgamegeek.com.";
            // 
            // LOTRgame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.BackgroundImage = global::LOTRgame.Properties.Resources.lotr_bg_moria_temp2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1368, 921);
            this.Controls.Add(this.labelcredit);
            this.Controls.Add(this.tboxhalloffame);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pichalloffame);
            this.Controls.Add(this.labelextracardsp5);
            this.Controls.Add(this.labelextracardsp4);
            this.Controls.Add(this.labelextracardsp3);
            this.Controls.Add(this.labelextracardsp2);
            this.Controls.Add(this.labelextracardsp1);
            this.Controls.Add(this.labelphase);
            this.Controls.Add(this.labelcurrphase);
            this.Controls.Add(this.labelcurrplayer);
            this.Controls.Add(this.piccurrplayer);
            this.Controls.Add(this.buttonMENU);
            this.Controls.Add(this.pichandp5);
            this.Controls.Add(this.pichandp4);
            this.Controls.Add(this.pichandp3);
            this.Controls.Add(this.pichandp2);
            this.Controls.Add(this.pichandp1);
            this.Controls.Add(this.picfrspire);
            this.Controls.Add(this.pichobbit4);
            this.Controls.Add(this.pichobbit3);
            this.Controls.Add(this.pichobbit2);
            this.Controls.Add(this.pichobbit1);
            this.Controls.Add(this.picsauron);
            this.Controls.Add(this.piclotrrules);
            this.Controls.Add(this.buttonpyp5);
            this.Controls.Add(this.buttonprp5);
            this.Controls.Add(this.buttoncgp5);
            this.Controls.Add(this.buttonpup5);
            this.Controls.Add(this.buttonmbp5);
            this.Controls.Add(this.buttonpcp5);
            this.Controls.Add(this.buttonvcp5);
            this.Controls.Add(this.buttonpyp4);
            this.Controls.Add(this.buttonprp4);
            this.Controls.Add(this.buttoncgp4);
            this.Controls.Add(this.buttonpup4);
            this.Controls.Add(this.buttonmbp4);
            this.Controls.Add(this.buttonpcp4);
            this.Controls.Add(this.buttonvcp4);
            this.Controls.Add(this.buttonpyp3);
            this.Controls.Add(this.buttonprp3);
            this.Controls.Add(this.buttoncgp3);
            this.Controls.Add(this.buttonpup3);
            this.Controls.Add(this.buttonmbp3);
            this.Controls.Add(this.buttonpcp3);
            this.Controls.Add(this.buttonvcp3);
            this.Controls.Add(this.buttonpyp2);
            this.Controls.Add(this.buttonprp2);
            this.Controls.Add(this.buttoncgp2);
            this.Controls.Add(this.buttonpup2);
            this.Controls.Add(this.buttonmbp2);
            this.Controls.Add(this.buttonpcp2);
            this.Controls.Add(this.buttonvcp2);
            this.Controls.Add(this.buttonpyp1);
            this.Controls.Add(this.buttonprp1);
            this.Controls.Add(this.buttoncgp1);
            this.Controls.Add(this.buttonpup1);
            this.Controls.Add(this.buttonmbp1);
            this.Controls.Add(this.buttonpcp1);
            this.Controls.Add(this.buttonvcp1);
            this.Controls.Add(this.labelshieldsp5);
            this.Controls.Add(this.picshieldp5);
            this.Controls.Add(this.labelshieldsp4);
            this.Controls.Add(this.picshieldp4);
            this.Controls.Add(this.labelshieldsp3);
            this.Controls.Add(this.picshieldp3);
            this.Controls.Add(this.labelshieldsp1);
            this.Controls.Add(this.picshieldp1);
            this.Controls.Add(this.labelshieldsp2);
            this.Controls.Add(this.picshieldp2);
            this.Controls.Add(this.labelsunsp5);
            this.Controls.Add(this.labelringsp5);
            this.Controls.Add(this.labelheartsp5);
            this.Controls.Add(this.picsunp5);
            this.Controls.Add(this.picringp5);
            this.Controls.Add(this.picheartp5);
            this.Controls.Add(this.labelsunsp4);
            this.Controls.Add(this.labelringsp4);
            this.Controls.Add(this.labelheartsp4);
            this.Controls.Add(this.picsunp4);
            this.Controls.Add(this.picringp4);
            this.Controls.Add(this.picheartp4);
            this.Controls.Add(this.labelsunsp3);
            this.Controls.Add(this.labelringsp3);
            this.Controls.Add(this.labelheartsp3);
            this.Controls.Add(this.picsunp3);
            this.Controls.Add(this.picringp3);
            this.Controls.Add(this.picheartp3);
            this.Controls.Add(this.labelsunsp2);
            this.Controls.Add(this.labelringsp2);
            this.Controls.Add(this.labelheartsp2);
            this.Controls.Add(this.picsunp2);
            this.Controls.Add(this.picringp2);
            this.Controls.Add(this.picheartp2);
            this.Controls.Add(this.labelsunsp1);
            this.Controls.Add(this.labelringsp1);
            this.Controls.Add(this.labelheartsp1);
            this.Controls.Add(this.picsunp1);
            this.Controls.Add(this.picringp1);
            this.Controls.Add(this.picheartp1);
            this.Controls.Add(this.piconeringp5);
            this.Controls.Add(this.piconeringp4);
            this.Controls.Add(this.piconeringp3);
            this.Controls.Add(this.piconeringp2);
            this.Controls.Add(this.piconeringp1);
            this.Controls.Add(this.piclocspire);
            this.Controls.Add(this.piceventspire);
            this.Controls.Add(this.pichspire);
            this.Controls.Add(this.pictspire);
            this.Controls.Add(this.picfispire);
            this.Controls.Add(this.picnamep5);
            this.Controls.Add(this.picnamep4);
            this.Controls.Add(this.picnamep3);
            this.Controls.Add(this.picnamep2);
            this.Controls.Add(this.picnamep1);
            this.Controls.Add(this.picdice);
            this.Controls.Add(this.piclotrhof);
            this.Controls.Add(this.picbigshields);
            this.Controls.Add(this.picediscard);
            this.Controls.Add(this.picetiles);
            this.Controls.Add(this.pichdiscard);
            this.Controls.Add(this.pichdeck);
            this.Controls.Add(this.picgandalf5);
            this.Controls.Add(this.picgandalf4);
            this.Controls.Add(this.picgandalf3);
            this.Controls.Add(this.picgandalf2);
            this.Controls.Add(this.picgandalf1);
            this.Controls.Add(this.pichobbit5);
            this.Controls.Add(this.pice6);
            this.Controls.Add(this.pice5);
            this.Controls.Add(this.pice4);
            this.Controls.Add(this.pice3);
            this.Controls.Add(this.pice2);
            this.Controls.Add(this.pice1);
            this.Controls.Add(this.pictureBox2);
            this.Name = "LOTRgame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOTR";
            this.Load += new System.EventHandler(this.LOTRgame_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichobbit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsauron)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclotrrules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picshieldp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsunp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picringp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picheartp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piconeringp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclocspire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piceventspire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichspire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictspire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picfispire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picnamep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picdice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclotrhof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbigshields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picediscard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picetiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichdiscard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichdeck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgandalf1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picfrspire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichandp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piccurrplayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichalloffame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pice6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
