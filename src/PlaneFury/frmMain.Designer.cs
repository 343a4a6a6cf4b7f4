namespace PlaneFury
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pctDisplay = new System.Windows.Forms.PictureBox();
            this.tmrTick = new System.Windows.Forms.Timer(this.components);
            this.mnu = new System.Windows.Forms.MenuStrip();
            this.mnuGame = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewSurvival = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNewLeveled = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenLeveled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInstruction = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pctDisplay)).BeginInit();
            this.mnu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pctDisplay
            // 
            this.pctDisplay.BackColor = System.Drawing.Color.Black;
            this.pctDisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pctDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctDisplay.Location = new System.Drawing.Point(0, 24);
            this.pctDisplay.Name = "pctDisplay";
            this.pctDisplay.Size = new System.Drawing.Size(284, 238);
            this.pctDisplay.TabIndex = 1;
            this.pctDisplay.TabStop = false;
            this.pctDisplay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pctDisplay_MouseMove);
            this.pctDisplay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pctDisplay_MouseDown);
            this.pctDisplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pctDisplay_MouseUp);
            // 
            // tmrTick
            // 
            this.tmrTick.Enabled = true;
            this.tmrTick.Interval = 42;
            this.tmrTick.Tick += new System.EventHandler(this.tmrTick_Tick);
            // 
            // mnu
            // 
            this.mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGame,
            this.mnuOptions,
            this.mnuHelp});
            this.mnu.Location = new System.Drawing.Point(0, 0);
            this.mnu.Name = "mnu";
            this.mnu.Size = new System.Drawing.Size(284, 24);
            this.mnu.TabIndex = 2;
            this.mnu.Text = "Menu";
            // 
            // mnuGame
            // 
            this.mnuGame.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewSurvival,
            this.toolStripMenuItem1,
            this.mnuNewLeveled,
            this.mnuOpenLeveled,
            this.toolStripMenuItem2,
            this.mnuStatistics,
            this.toolStripMenuItem3,
            this.mnuExit});
            this.mnuGame.Name = "mnuGame";
            this.mnuGame.Size = new System.Drawing.Size(50, 20);
            this.mnuGame.Text = "&Game";
            // 
            // mnuNewSurvival
            // 
            this.mnuNewSurvival.Image = ((System.Drawing.Image)(resources.GetObject("mnuNewSurvival.Image")));
            this.mnuNewSurvival.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuNewSurvival.Name = "mnuNewSurvival";
            this.mnuNewSurvival.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.mnuNewSurvival.Size = new System.Drawing.Size(231, 22);
            this.mnuNewSurvival.Text = "&New Survival";
            this.mnuNewSurvival.Click += new System.EventHandler(this.mnuNewSurvival_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuNewLeveled
            // 
            this.mnuNewLeveled.Image = ((System.Drawing.Image)(resources.GetObject("mnuNewLeveled.Image")));
            this.mnuNewLeveled.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuNewLeveled.Name = "mnuNewLeveled";
            this.mnuNewLeveled.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.N;
            this.mnuNewLeveled.Size = new System.Drawing.Size(231, 22);
            this.mnuNewLeveled.Text = "New &Levelled ...";
            this.mnuNewLeveled.Click += new System.EventHandler(this.mnuNewLeveled_Click);
            // 
            // mnuOpenLeveled
            // 
            this.mnuOpenLeveled.Image = ((System.Drawing.Image)(resources.GetObject("mnuOpenLeveled.Image")));
            this.mnuOpenLeveled.Name = "mnuOpenLeveled";
            this.mnuOpenLeveled.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.mnuOpenLeveled.Size = new System.Drawing.Size(231, 22);
            this.mnuOpenLeveled.Text = "&Open Levelled ...";
            this.mnuOpenLeveled.Click += new System.EventHandler(this.mnuOpenLeveled_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuStatistics
            // 
            this.mnuStatistics.Image = ((System.Drawing.Image)(resources.GetObject("mnuStatistics.Image")));
            this.mnuStatistics.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuStatistics.Name = "mnuStatistics";
            this.mnuStatistics.Size = new System.Drawing.Size(231, 22);
            this.mnuStatistics.Text = "Statistics ...";
            this.mnuStatistics.Click += new System.EventHandler(this.mnuStatistics_Click_1);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Image = ((System.Drawing.Image)(resources.GetObject("mnuExit.Image")));
            this.mnuExit.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(231, 22);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuOptions
            // 
            this.mnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFullScreen,
            this.mnuCustomise});
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(61, 20);
            this.mnuOptions.Text = "&Options";
            // 
            // mnuFullScreen
            // 
            this.mnuFullScreen.Name = "mnuFullScreen";
            this.mnuFullScreen.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuFullScreen.Size = new System.Drawing.Size(156, 22);
            this.mnuFullScreen.Text = "&Full Screen";
            this.mnuFullScreen.Click += new System.EventHandler(this.mnuFullScreen_Click);
            // 
            // mnuCustomise
            // 
            this.mnuCustomise.Name = "mnuCustomise";
            this.mnuCustomise.Size = new System.Drawing.Size(156, 22);
            this.mnuCustomise.Text = "Customise...";
            this.mnuCustomise.Click += new System.EventHandler(this.mnuCustomise_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInstruction,
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(44, 20);
            this.mnuHelp.Text = "&Help";
            // 
            // mnuInstruction
            // 
            this.mnuInstruction.Image = ((System.Drawing.Image)(resources.GetObject("mnuInstruction.Image")));
            this.mnuInstruction.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuInstruction.Name = "mnuInstruction";
            this.mnuInstruction.Size = new System.Drawing.Size(148, 22);
            this.mnuInstruction.Text = "&Instructions ...";
            this.mnuInstruction.Click += new System.EventHandler(this.mnuInstruction_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = ((System.Drawing.Image)(resources.GetObject("mnuAbout.Image")));
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(148, 22);
            this.mnuAbout.Text = "&About ...";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click_1);
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Plane Fury Save Files|*.pfs";
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.pctDisplay);
            this.Controls.Add(this.mnu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnu;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "frmMain";
            this.Text = "Plane Fury";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMain_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pctDisplay)).EndInit();
            this.mnu.ResumeLayout(false);
            this.mnu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer tmrTick;
        private System.Windows.Forms.MenuStrip mnu;
        private System.Windows.Forms.ToolStripMenuItem mnuGame;
        private System.Windows.Forms.ToolStripMenuItem mnuNewSurvival;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuNewLeveled;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenLeveled;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuInstruction;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuStatistics;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuFullScreen;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomise;
        public System.Windows.Forms.PictureBox pctDisplay;
    }
}
