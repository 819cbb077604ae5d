namespace V1._1
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.taskbarIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.taskbarMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trackerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableNotificationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableNotificationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerUpdateEvents = new System.Windows.Forms.Timer(this.components);
            this.chkTempleofMelandru = new System.Windows.Forms.CheckBox();
            this.chkTempleofLyssa = new System.Windows.Forms.CheckBox();
            this.chkTempleofGrenth = new System.Windows.Forms.CheckBox();
            this.chkTempleofDwayna = new System.Windows.Forms.CheckBox();
            this.chkTempleofBalthazar = new System.Windows.Forms.CheckBox();
            this.chkTequatltheSunless = new System.Windows.Forms.CheckBox();
            this.chkTaidhaConvington = new System.Windows.Forms.CheckBox();
            this.chkTheShatterer = new System.Windows.Forms.CheckBox();
            this.chkShadowBehemoth = new System.Windows.Forms.CheckBox();
            this.chkModniirUlgoth = new System.Windows.Forms.CheckBox();
            this.chkMegaDestroyer = new System.Windows.Forms.CheckBox();
            this.chkGolemMarkII = new System.Windows.Forms.CheckBox();
            this.chkGreatJungleWurm = new System.Windows.Forms.CheckBox();
            this.chkGatesofArah = new System.Windows.Forms.CheckBox();
            this.chkTheFrozenMaw = new System.Windows.Forms.CheckBox();
            this.chkFoulbearChieftan = new System.Windows.Forms.CheckBox();
            this.chkFireShaman = new System.Windows.Forms.CheckBox();
            this.chkFireElemental = new System.Windows.Forms.CheckBox();
            this.chkEyeofZhaitan = new System.Windows.Forms.CheckBox();
            this.chkDredgeCommissar = new System.Windows.Forms.CheckBox();
            this.chkClawofJormag = new System.Windows.Forms.CheckBox();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.lblCurrentWorld = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.lblCurrentDate = new System.Windows.Forms.Label();
            this.lblResetDate = new System.Windows.Forms.Label();
            this.btnTestActive = new System.Windows.Forms.Button();
            this.btnTestPreparation = new System.Windows.Forms.Button();
            this.popupNotifier = new NotificationWindow.PopupNotifier();
            this.btnLog = new System.Windows.Forms.Button();
            this.lblMusicPath = new System.Windows.Forms.Label();
            this.chkKarkaQueen = new System.Windows.Forms.CheckBox();
            this.taskbarMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskbarIcon
            // 
            this.taskbarIcon.ContextMenuStrip = this.taskbarMenuStrip;
            this.taskbarIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("taskbarIcon.Icon")));
            this.taskbarIcon.Text = "Guild Wars 2 Event Manager";
            this.taskbarIcon.Visible = true;
            this.taskbarIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.taskbarIcon_MouseDoubleClick);
            // 
            // taskbarMenuStrip
            // 
            this.taskbarMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trackerToolStripMenuItem,
            this.viewLogToolStripMenuItem,
            this.enableNotificationsToolStripMenuItem,
            this.disableNotificationsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.taskbarMenuStrip.Name = "taskbarMenuStrip";
            this.taskbarMenuStrip.Size = new System.Drawing.Size(201, 114);
            // 
            // trackerToolStripMenuItem
            // 
            this.trackerToolStripMenuItem.Name = "trackerToolStripMenuItem";
            this.trackerToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.trackerToolStripMenuItem.Text = "Tracker";
            this.trackerToolStripMenuItem.Click += new System.EventHandler(this.trackerToolStripMenuItem_Click);
            // 
            // viewLogToolStripMenuItem
            // 
            this.viewLogToolStripMenuItem.Name = "viewLogToolStripMenuItem";
            this.viewLogToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.viewLogToolStripMenuItem.Text = "View Log";
            this.viewLogToolStripMenuItem.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // enableNotificationsToolStripMenuItem
            // 
            this.enableNotificationsToolStripMenuItem.Name = "enableNotificationsToolStripMenuItem";
            this.enableNotificationsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.enableNotificationsToolStripMenuItem.Text = "Enable All Notifications";
            this.enableNotificationsToolStripMenuItem.Click += new System.EventHandler(this.enableNotificationsToolStripMenuItem_Click);
            // 
            // disableNotificationsToolStripMenuItem
            // 
            this.disableNotificationsToolStripMenuItem.Name = "disableNotificationsToolStripMenuItem";
            this.disableNotificationsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.disableNotificationsToolStripMenuItem.Text = "Disable All Notifications";
            this.disableNotificationsToolStripMenuItem.Click += new System.EventHandler(this.disableNotificationsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // timerUpdateEvents
            // 
            this.timerUpdateEvents.Enabled = true;
            this.timerUpdateEvents.Interval = 8000;
            this.timerUpdateEvents.Tick += new System.EventHandler(this.timerUpdateEvents_Tick);
            // 
            // chkTempleofMelandru
            // 
            this.chkTempleofMelandru.AutoSize = true;
            this.chkTempleofMelandru.BackColor = System.Drawing.Color.Transparent;
            this.chkTempleofMelandru.ForeColor = System.Drawing.Color.Black;
            this.chkTempleofMelandru.Location = new System.Drawing.Point(412, 102);
            this.chkTempleofMelandru.Name = "chkTempleofMelandru";
            this.chkTempleofMelandru.Size = new System.Drawing.Size(149, 17);
            this.chkTempleofMelandru.TabIndex = 68;
            this.chkTempleofMelandru.Tag = "Temple of Melandru";
            this.chkTempleofMelandru.Text = "Temple of Melandru : N/A";
            this.chkTempleofMelandru.UseVisualStyleBackColor = false;
            this.chkTempleofMelandru.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkTempleofLyssa
            // 
            this.chkTempleofLyssa.AutoSize = true;
            this.chkTempleofLyssa.BackColor = System.Drawing.Color.Transparent;
            this.chkTempleofLyssa.ForeColor = System.Drawing.Color.Black;
            this.chkTempleofLyssa.Location = new System.Drawing.Point(412, 79);
            this.chkTempleofLyssa.Name = "chkTempleofLyssa";
            this.chkTempleofLyssa.Size = new System.Drawing.Size(132, 17);
            this.chkTempleofLyssa.TabIndex = 67;
            this.chkTempleofLyssa.Tag = "Temple of Lyssa";
            this.chkTempleofLyssa.Text = "Temple of Lyssa : N/A";
            this.chkTempleofLyssa.UseVisualStyleBackColor = false;
            this.chkTempleofLyssa.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkTempleofGrenth
            // 
            this.chkTempleofGrenth.AutoSize = true;
            this.chkTempleofGrenth.BackColor = System.Drawing.Color.Transparent;
            this.chkTempleofGrenth.ForeColor = System.Drawing.Color.Black;
            this.chkTempleofGrenth.Location = new System.Drawing.Point(412, 58);
            this.chkTempleofGrenth.Name = "chkTempleofGrenth";
            this.chkTempleofGrenth.Size = new System.Drawing.Size(137, 17);
            this.chkTempleofGrenth.TabIndex = 66;
            this.chkTempleofGrenth.Tag = "Temple of Grenth";
            this.chkTempleofGrenth.Text = "Temple of Grenth : N/A";
            this.chkTempleofGrenth.UseVisualStyleBackColor = false;
            this.chkTempleofGrenth.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkTempleofDwayna
            // 
            this.chkTempleofDwayna.AutoSize = true;
            this.chkTempleofDwayna.BackColor = System.Drawing.Color.Transparent;
            this.chkTempleofDwayna.ForeColor = System.Drawing.Color.Black;
            this.chkTempleofDwayna.Location = new System.Drawing.Point(412, 35);
            this.chkTempleofDwayna.Name = "chkTempleofDwayna";
            this.chkTempleofDwayna.Size = new System.Drawing.Size(144, 17);
            this.chkTempleofDwayna.TabIndex = 65;
            this.chkTempleofDwayna.Tag = "Temple of Dwayna";
            this.chkTempleofDwayna.Text = "Temple of Dwayna : N/A";
            this.chkTempleofDwayna.UseVisualStyleBackColor = false;
            this.chkTempleofDwayna.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkTempleofBalthazar
            // 
            this.chkTempleofBalthazar.AutoSize = true;
            this.chkTempleofBalthazar.BackColor = System.Drawing.Color.Transparent;
            this.chkTempleofBalthazar.ForeColor = System.Drawing.Color.Black;
            this.chkTempleofBalthazar.Location = new System.Drawing.Point(412, 12);
            this.chkTempleofBalthazar.Name = "chkTempleofBalthazar";
            this.chkTempleofBalthazar.Size = new System.Drawing.Size(149, 17);
            this.chkTempleofBalthazar.TabIndex = 64;
            this.chkTempleofBalthazar.Tag = "Temple of Balthazar";
            this.chkTempleofBalthazar.Text = "Temple of Balthazar : N/A";
            this.chkTempleofBalthazar.UseVisualStyleBackColor = false;
            this.chkTempleofBalthazar.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkTequatltheSunless
            // 
            this.chkTequatltheSunless.AutoSize = true;
            this.chkTequatltheSunless.BackColor = System.Drawing.Color.Transparent;
            this.chkTequatltheSunless.ForeColor = System.Drawing.Color.Black;
            this.chkTequatltheSunless.Location = new System.Drawing.Point(210, 175);
            this.chkTequatltheSunless.Name = "chkTequatltheSunless";
            this.chkTequatltheSunless.Size = new System.Drawing.Size(149, 17);
            this.chkTequatltheSunless.TabIndex = 63;
            this.chkTequatltheSunless.Tag = "Tequatl the Sunless";
            this.chkTequatltheSunless.Text = "Tequatl the Sunless : N/A";
            this.chkTequatltheSunless.UseVisualStyleBackColor = false;
            this.chkTequatltheSunless.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkTaidhaConvington
            // 
            this.chkTaidhaConvington.AutoSize = true;
            this.chkTaidhaConvington.BackColor = System.Drawing.Color.Transparent;
            this.chkTaidhaConvington.ForeColor = System.Drawing.Color.Black;
            this.chkTaidhaConvington.Location = new System.Drawing.Point(210, 150);
            this.chkTaidhaConvington.Name = "chkTaidhaConvington";
            this.chkTaidhaConvington.Size = new System.Drawing.Size(145, 17);
            this.chkTaidhaConvington.TabIndex = 62;
            this.chkTaidhaConvington.Tag = "Taidha Convington";
            this.chkTaidhaConvington.Text = "Taidha Convington : N/A";
            this.chkTaidhaConvington.UseVisualStyleBackColor = false;
            this.chkTaidhaConvington.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkTheShatterer
            // 
            this.chkTheShatterer.AutoSize = true;
            this.chkTheShatterer.BackColor = System.Drawing.Color.Transparent;
            this.chkTheShatterer.ForeColor = System.Drawing.Color.Black;
            this.chkTheShatterer.Location = new System.Drawing.Point(210, 127);
            this.chkTheShatterer.Name = "chkTheShatterer";
            this.chkTheShatterer.Size = new System.Drawing.Size(120, 17);
            this.chkTheShatterer.TabIndex = 61;
            this.chkTheShatterer.Tag = "The Shatterer";
            this.chkTheShatterer.Text = "The Shatterer : N/A";
            this.chkTheShatterer.UseVisualStyleBackColor = false;
            this.chkTheShatterer.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkShadowBehemoth
            // 
            this.chkShadowBehemoth.AutoSize = true;
            this.chkShadowBehemoth.BackColor = System.Drawing.Color.Transparent;
            this.chkShadowBehemoth.ForeColor = System.Drawing.Color.Black;
            this.chkShadowBehemoth.Location = new System.Drawing.Point(210, 104);
            this.chkShadowBehemoth.Name = "chkShadowBehemoth";
            this.chkShadowBehemoth.Size = new System.Drawing.Size(145, 17);
            this.chkShadowBehemoth.TabIndex = 60;
            this.chkShadowBehemoth.Tag = "Shadow Behemoth";
            this.chkShadowBehemoth.Text = "Shadow Behemoth : N/A";
            this.chkShadowBehemoth.UseVisualStyleBackColor = false;
            this.chkShadowBehemoth.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkModniirUlgoth
            // 
            this.chkModniirUlgoth.AutoSize = true;
            this.chkModniirUlgoth.BackColor = System.Drawing.Color.Transparent;
            this.chkModniirUlgoth.ForeColor = System.Drawing.Color.Black;
            this.chkModniirUlgoth.Location = new System.Drawing.Point(210, 81);
            this.chkModniirUlgoth.Name = "chkModniirUlgoth";
            this.chkModniirUlgoth.Size = new System.Drawing.Size(123, 17);
            this.chkModniirUlgoth.TabIndex = 59;
            this.chkModniirUlgoth.Tag = "Modniir Ulgoth";
            this.chkModniirUlgoth.Text = "Modniir Ulgoth : N/A";
            this.chkModniirUlgoth.UseVisualStyleBackColor = false;
            this.chkModniirUlgoth.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkMegaDestroyer
            // 
            this.chkMegaDestroyer.AutoSize = true;
            this.chkMegaDestroyer.BackColor = System.Drawing.Color.Transparent;
            this.chkMegaDestroyer.ForeColor = System.Drawing.Color.Black;
            this.chkMegaDestroyer.Location = new System.Drawing.Point(210, 58);
            this.chkMegaDestroyer.Name = "chkMegaDestroyer";
            this.chkMegaDestroyer.Size = new System.Drawing.Size(130, 17);
            this.chkMegaDestroyer.TabIndex = 58;
            this.chkMegaDestroyer.Tag = "Mega Destroyer";
            this.chkMegaDestroyer.Text = "Mega Destroyer : N/A";
            this.chkMegaDestroyer.UseVisualStyleBackColor = false;
            this.chkMegaDestroyer.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkGolemMarkII
            // 
            this.chkGolemMarkII.AutoSize = true;
            this.chkGolemMarkII.BackColor = System.Drawing.Color.Transparent;
            this.chkGolemMarkII.ForeColor = System.Drawing.Color.Black;
            this.chkGolemMarkII.Location = new System.Drawing.Point(210, 35);
            this.chkGolemMarkII.Name = "chkGolemMarkII";
            this.chkGolemMarkII.Size = new System.Drawing.Size(121, 17);
            this.chkGolemMarkII.TabIndex = 57;
            this.chkGolemMarkII.Tag = "Golem Mark II";
            this.chkGolemMarkII.Text = "Golem Mark II : N/A";
            this.chkGolemMarkII.UseVisualStyleBackColor = false;
            this.chkGolemMarkII.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkGreatJungleWurm
            // 
            this.chkGreatJungleWurm.AutoSize = true;
            this.chkGreatJungleWurm.BackColor = System.Drawing.Color.Transparent;
            this.chkGreatJungleWurm.ForeColor = System.Drawing.Color.Black;
            this.chkGreatJungleWurm.Location = new System.Drawing.Point(210, 12);
            this.chkGreatJungleWurm.Name = "chkGreatJungleWurm";
            this.chkGreatJungleWurm.Size = new System.Drawing.Size(146, 17);
            this.chkGreatJungleWurm.TabIndex = 56;
            this.chkGreatJungleWurm.Tag = "Great Jungle Wurm";
            this.chkGreatJungleWurm.Text = "Great Jungle Wurm : N/A";
            this.chkGreatJungleWurm.UseVisualStyleBackColor = false;
            this.chkGreatJungleWurm.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkGatesofArah
            // 
            this.chkGatesofArah.AutoSize = true;
            this.chkGatesofArah.BackColor = System.Drawing.Color.Transparent;
            this.chkGatesofArah.ForeColor = System.Drawing.Color.Black;
            this.chkGatesofArah.Location = new System.Drawing.Point(10, 173);
            this.chkGatesofArah.Name = "chkGatesofArah";
            this.chkGatesofArah.Size = new System.Drawing.Size(120, 17);
            this.chkGatesofArah.TabIndex = 55;
            this.chkGatesofArah.Tag = "Gates of Arah";
            this.chkGatesofArah.Text = "Gates of Arah : N/A";
            this.chkGatesofArah.UseVisualStyleBackColor = false;
            this.chkGatesofArah.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkTheFrozenMaw
            // 
            this.chkTheFrozenMaw.AutoSize = true;
            this.chkTheFrozenMaw.BackColor = System.Drawing.Color.Transparent;
            this.chkTheFrozenMaw.ForeColor = System.Drawing.Color.Black;
            this.chkTheFrozenMaw.Location = new System.Drawing.Point(10, 150);
            this.chkTheFrozenMaw.Name = "chkTheFrozenMaw";
            this.chkTheFrozenMaw.Size = new System.Drawing.Size(135, 17);
            this.chkTheFrozenMaw.TabIndex = 54;
            this.chkTheFrozenMaw.Tag = "The Frozen Maw";
            this.chkTheFrozenMaw.Text = "The Frozen Maw : N/A";
            this.chkTheFrozenMaw.UseVisualStyleBackColor = false;
            this.chkTheFrozenMaw.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkFoulbearChieftan
            // 
            this.chkFoulbearChieftan.AutoSize = true;
            this.chkFoulbearChieftan.BackColor = System.Drawing.Color.Transparent;
            this.chkFoulbearChieftan.ForeColor = System.Drawing.Color.Black;
            this.chkFoulbearChieftan.Location = new System.Drawing.Point(10, 127);
            this.chkFoulbearChieftan.Name = "chkFoulbearChieftan";
            this.chkFoulbearChieftan.Size = new System.Drawing.Size(140, 17);
            this.chkFoulbearChieftan.TabIndex = 53;
            this.chkFoulbearChieftan.Tag = "Foulbear Chieftain";
            this.chkFoulbearChieftan.Text = "Foulbear Chieftain : N/A";
            this.chkFoulbearChieftan.UseVisualStyleBackColor = false;
            this.chkFoulbearChieftan.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkFireShaman
            // 
            this.chkFireShaman.AutoSize = true;
            this.chkFireShaman.BackColor = System.Drawing.Color.Transparent;
            this.chkFireShaman.ForeColor = System.Drawing.Color.Black;
            this.chkFireShaman.Location = new System.Drawing.Point(10, 104);
            this.chkFireShaman.Name = "chkFireShaman";
            this.chkFireShaman.Size = new System.Drawing.Size(114, 17);
            this.chkFireShaman.TabIndex = 52;
            this.chkFireShaman.Tag = "Fire Shaman";
            this.chkFireShaman.Text = "Fire Shaman : N/A";
            this.chkFireShaman.UseVisualStyleBackColor = false;
            this.chkFireShaman.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkFireElemental
            // 
            this.chkFireElemental.AutoSize = true;
            this.chkFireElemental.BackColor = System.Drawing.Color.Transparent;
            this.chkFireElemental.ForeColor = System.Drawing.Color.Black;
            this.chkFireElemental.Location = new System.Drawing.Point(10, 81);
            this.chkFireElemental.Name = "chkFireElemental";
            this.chkFireElemental.Size = new System.Drawing.Size(121, 17);
            this.chkFireElemental.TabIndex = 51;
            this.chkFireElemental.Tag = "Fire Elemental";
            this.chkFireElemental.Text = "Fire Elemental : N/A";
            this.chkFireElemental.UseVisualStyleBackColor = false;
            this.chkFireElemental.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkEyeofZhaitan
            // 
            this.chkEyeofZhaitan.AutoSize = true;
            this.chkEyeofZhaitan.BackColor = System.Drawing.Color.Transparent;
            this.chkEyeofZhaitan.ForeColor = System.Drawing.Color.Black;
            this.chkEyeofZhaitan.Location = new System.Drawing.Point(10, 58);
            this.chkEyeofZhaitan.Name = "chkEyeofZhaitan";
            this.chkEyeofZhaitan.Size = new System.Drawing.Size(124, 17);
            this.chkEyeofZhaitan.TabIndex = 50;
            this.chkEyeofZhaitan.Tag = "Eye of Zhaitan";
            this.chkEyeofZhaitan.Text = "Eye of Zhaitan : N/A";
            this.chkEyeofZhaitan.UseVisualStyleBackColor = false;
            this.chkEyeofZhaitan.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkDredgeCommissar
            // 
            this.chkDredgeCommissar.AutoSize = true;
            this.chkDredgeCommissar.BackColor = System.Drawing.Color.Transparent;
            this.chkDredgeCommissar.ForeColor = System.Drawing.Color.Black;
            this.chkDredgeCommissar.Location = new System.Drawing.Point(10, 35);
            this.chkDredgeCommissar.Name = "chkDredgeCommissar";
            this.chkDredgeCommissar.Size = new System.Drawing.Size(143, 17);
            this.chkDredgeCommissar.TabIndex = 49;
            this.chkDredgeCommissar.Tag = "Dredge Commissar";
            this.chkDredgeCommissar.Text = "Dredge Commissar : N/A";
            this.chkDredgeCommissar.UseVisualStyleBackColor = false;
            this.chkDredgeCommissar.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // chkClawofJormag
            // 
            this.chkClawofJormag.AutoSize = true;
            this.chkClawofJormag.BackColor = System.Drawing.Color.Transparent;
            this.chkClawofJormag.ForeColor = System.Drawing.Color.Black;
            this.chkClawofJormag.Location = new System.Drawing.Point(10, 12);
            this.chkClawofJormag.Name = "chkClawofJormag";
            this.chkClawofJormag.Size = new System.Drawing.Size(127, 17);
            this.chkClawofJormag.TabIndex = 48;
            this.chkClawofJormag.Tag = "Claw of Jormag";
            this.chkClawofJormag.Text = "Claw of Jormag : N/A";
            this.chkClawofJormag.UseVisualStyleBackColor = false;
            this.chkClawofJormag.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Location = new System.Drawing.Point(12, 240);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(48, 13);
            this.lblUpdate.TabIndex = 92;
            this.lblUpdate.Text = "Update: ";
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(412, 171);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(50, 23);
            this.btnEdit.TabIndex = 94;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnHide
            // 
            this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide.Location = new System.Drawing.Point(468, 144);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(50, 23);
            this.btnHide.TabIndex = 96;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // lblCurrentWorld
            // 
            this.lblCurrentWorld.AutoSize = true;
            this.lblCurrentWorld.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentWorld.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentWorld.Location = new System.Drawing.Point(7, 198);
            this.lblCurrentWorld.Name = "lblCurrentWorld";
            this.lblCurrentWorld.Size = new System.Drawing.Size(78, 13);
            this.lblCurrentWorld.TabIndex = 98;
            this.lblCurrentWorld.Text = "Current Server:";
            this.lblCurrentWorld.Visible = false;
            // 
            // btnSetup
            // 
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Location = new System.Drawing.Point(412, 144);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(50, 23);
            this.btnSetup.TabIndex = 99;
            this.btnSetup.Text = "Setup";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // lblCurrentDate
            // 
            this.lblCurrentDate.AutoSize = true;
            this.lblCurrentDate.Location = new System.Drawing.Point(12, 253);
            this.lblCurrentDate.Name = "lblCurrentDate";
            this.lblCurrentDate.Size = new System.Drawing.Size(35, 13);
            this.lblCurrentDate.TabIndex = 100;
            this.lblCurrentDate.Text = "label1";
            // 
            // lblResetDate
            // 
            this.lblResetDate.AutoSize = true;
            this.lblResetDate.Location = new System.Drawing.Point(12, 269);
            this.lblResetDate.Name = "lblResetDate";
            this.lblResetDate.Size = new System.Drawing.Size(35, 13);
            this.lblResetDate.TabIndex = 101;
            this.lblResetDate.Text = "label2";
            // 
            // btnTestActive
            // 
            this.btnTestActive.Location = new System.Drawing.Point(12, 214);
            this.btnTestActive.Name = "btnTestActive";
            this.btnTestActive.Size = new System.Drawing.Size(75, 23);
            this.btnTestActive.TabIndex = 102;
            this.btnTestActive.Text = "Tester 1";
            this.btnTestActive.UseVisualStyleBackColor = true;
            this.btnTestActive.Click += new System.EventHandler(this.btnTestActive_Click);
            // 
            // btnTestPreparation
            // 
            this.btnTestPreparation.Location = new System.Drawing.Point(93, 214);
            this.btnTestPreparation.Name = "btnTestPreparation";
            this.btnTestPreparation.Size = new System.Drawing.Size(75, 23);
            this.btnTestPreparation.TabIndex = 103;
            this.btnTestPreparation.Text = "Tester 2";
            this.btnTestPreparation.UseVisualStyleBackColor = true;
            this.btnTestPreparation.Click += new System.EventHandler(this.btnTestPreparation_Click);
            // 
            // popupNotifier
            // 
            this.popupNotifier.AnimationDuration = 500;
            this.popupNotifier.BorderColor = System.Drawing.Color.Black;
            this.popupNotifier.ButtonBorderColor = System.Drawing.Color.Black;
            this.popupNotifier.ButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.popupNotifier.ContentColor = System.Drawing.Color.Black;
            this.popupNotifier.ContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.popupNotifier.ContentHoverColor = System.Drawing.Color.Black;
            this.popupNotifier.ContentText = null;
            this.popupNotifier.Delay = 5500;
            this.popupNotifier.GradientPower = 0;
            this.popupNotifier.HeaderColor = System.Drawing.Color.Black;
            this.popupNotifier.HeaderHeight = 1;
            this.popupNotifier.Image = null;
            this.popupNotifier.OptionsMenu = null;
            this.popupNotifier.ShowGrip = false;
            this.popupNotifier.Size = new System.Drawing.Size(0, 0);
            this.popupNotifier.TitleColor = System.Drawing.Color.Black;
            this.popupNotifier.TitleFont = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.popupNotifier.TitleText = null;
            this.popupNotifier.Click += new System.EventHandler(this.trackerToolStripMenuItem_Click);
            // 
            // btnLog
            // 
            this.btnLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLog.Location = new System.Drawing.Point(468, 171);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(50, 23);
            this.btnLog.TabIndex = 104;
            this.btnLog.Text = "Log";
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // lblMusicPath
            // 
            this.lblMusicPath.AutoSize = true;
            this.lblMusicPath.Location = new System.Drawing.Point(12, 282);
            this.lblMusicPath.Name = "lblMusicPath";
            this.lblMusicPath.Size = new System.Drawing.Size(67, 13);
            this.lblMusicPath.TabIndex = 105;
            this.lblMusicPath.Text = "lblMusicPath";
            // 
            // chkKarkaQueen
            // 
            this.chkKarkaQueen.AutoSize = true;
            this.chkKarkaQueen.BackColor = System.Drawing.Color.Transparent;
            this.chkKarkaQueen.ForeColor = System.Drawing.Color.Black;
            this.chkKarkaQueen.Location = new System.Drawing.Point(412, 125);
            this.chkKarkaQueen.Name = "chkKarkaQueen";
            this.chkKarkaQueen.Size = new System.Drawing.Size(118, 17);
            this.chkKarkaQueen.TabIndex = 106;
            this.chkKarkaQueen.Tag = "Karka Queen";
            this.chkKarkaQueen.Text = "Karka Queen : N/A";
            this.chkKarkaQueen.UseVisualStyleBackColor = false;
            this.chkKarkaQueen.TextChanged += new System.EventHandler(this.EventStatusChange);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 197);
            this.Controls.Add(this.chkKarkaQueen);
            this.Controls.Add(this.lblMusicPath);
            this.Controls.Add(this.btnLog);
            this.Controls.Add(this.btnTestPreparation);
            this.Controls.Add(this.btnTestActive);
            this.Controls.Add(this.lblResetDate);
            this.Controls.Add(this.lblCurrentDate);
            this.Controls.Add(this.btnSetup);
            this.Controls.Add(this.lblCurrentWorld);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.chkTempleofMelandru);
            this.Controls.Add(this.chkTempleofLyssa);
            this.Controls.Add(this.chkTempleofGrenth);
            this.Controls.Add(this.chkTempleofDwayna);
            this.Controls.Add(this.chkTempleofBalthazar);
            this.Controls.Add(this.chkTequatltheSunless);
            this.Controls.Add(this.chkTaidhaConvington);
            this.Controls.Add(this.chkTheShatterer);
            this.Controls.Add(this.chkShadowBehemoth);
            this.Controls.Add(this.chkModniirUlgoth);
            this.Controls.Add(this.chkMegaDestroyer);
            this.Controls.Add(this.chkGolemMarkII);
            this.Controls.Add(this.chkGreatJungleWurm);
            this.Controls.Add(this.chkGatesofArah);
            this.Controls.Add(this.chkTheFrozenMaw);
            this.Controls.Add(this.chkFoulbearChieftan);
            this.Controls.Add(this.chkFireShaman);
            this.Controls.Add(this.chkFireElemental);
            this.Controls.Add(this.chkEyeofZhaitan);
            this.Controls.Add(this.chkDredgeCommissar);
            this.Controls.Add(this.chkClawofJormag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 235);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GW2 Events Tracer [BETA] v0.9.2";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.taskbarMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NotifyIcon taskbarIcon;
        private System.Windows.Forms.ContextMenuStrip taskbarMenuStrip;
        private System.Windows.Forms.Timer timerUpdateEvents;
        private System.Windows.Forms.CheckBox chkTempleofMelandru;
        private System.Windows.Forms.CheckBox chkTempleofLyssa;
        private System.Windows.Forms.CheckBox chkTempleofGrenth;
        private System.Windows.Forms.CheckBox chkTempleofDwayna;
        private System.Windows.Forms.CheckBox chkTempleofBalthazar;
        private System.Windows.Forms.CheckBox chkTequatltheSunless;
        private System.Windows.Forms.CheckBox chkTaidhaConvington;
        private System.Windows.Forms.CheckBox chkTheShatterer;
        private System.Windows.Forms.CheckBox chkShadowBehemoth;
        private System.Windows.Forms.CheckBox chkModniirUlgoth;
        private System.Windows.Forms.CheckBox chkMegaDestroyer;
        private System.Windows.Forms.CheckBox chkGolemMarkII;
        private System.Windows.Forms.CheckBox chkGreatJungleWurm;
        private System.Windows.Forms.CheckBox chkGatesofArah;
        private System.Windows.Forms.CheckBox chkTheFrozenMaw;
        private System.Windows.Forms.CheckBox chkFoulbearChieftan;
        private System.Windows.Forms.CheckBox chkFireShaman;
        private System.Windows.Forms.CheckBox chkFireElemental;
        private System.Windows.Forms.CheckBox chkEyeofZhaitan;
        private System.Windows.Forms.CheckBox chkDredgeCommissar;
        private System.Windows.Forms.CheckBox chkClawofJormag;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Label lblCurrentWorld;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Label lblCurrentDate;
        private System.Windows.Forms.Label lblResetDate;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Button btnTestActive;
        private System.Windows.Forms.ToolStripMenuItem trackerToolStripMenuItem;
        private System.Windows.Forms.Button btnTestPreparation;
        private NotificationWindow.PopupNotifier popupNotifier;
        private System.Windows.Forms.ToolStripMenuItem enableNotificationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableNotificationsToolStripMenuItem;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.Label lblMusicPath;
        private System.Windows.Forms.CheckBox chkKarkaQueen;
    }
}
