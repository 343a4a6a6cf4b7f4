/*
 * A Windows Forms dialog shown between levels that displays the fighter's statistics from Globals
 * and lets the player spend upgrade points on them. showStats copies the shared Globals values
 * into the labels when the form loads and again after each upgrade. The Upgrade button reads each
 * cost from the cost label's text, then changes Globals directly. Saving goes through
 * Module1.saveLeveledGame using Globals.GameFilePath. Closing the form by any route calls
 * Module1.startLeveledGame.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PlaneFury
{
	/// <summary>
	/// Represents a Levelled Game, from which the user can spend Upgrade Points on
	/// his Fighter
	/// </summary>
	public class frmLevel : System.Windows.Forms.Form
	{
		/// <summary>
		/// These radio buttons all sit in tblLayout, so checking one unchecks the others; the
		/// checked one decides what bttUpgrade_Click buys.
		/// </summary>
		private System.Windows.Forms.RadioButton rdbDamage;
		private System.Windows.Forms.RadioButton rdbSpeed;
		private System.Windows.Forms.RadioButton rdbRate;
		private System.Windows.Forms.RadioButton rdbHealth;
		private System.Windows.Forms.RadioButton rdbGenHealth;
		private System.Windows.Forms.Label lblFScore;
		private System.Windows.Forms.Label lblFPoints;
		private System.Windows.Forms.Label lblDScore;
		private System.Windows.Forms.Label lblDPoints;
		/// <summary>
		/// These labels hold the upgrade costs (40, 40, 80, 200, 500 as set below);
		/// bttUpgrade_Click parses their Text with Convert.ToInt32, so it must stay a plain
		/// integer.
		/// </summary>
		private System.Windows.Forms.Label lblDamage;
		private System.Windows.Forms.Label lblSpeed;
		private System.Windows.Forms.Label lblRate;
		private System.Windows.Forms.Label lblHealth;
		private System.Windows.Forms.Label lblGenHealth;
		private System.Windows.Forms.Label lblInfoCost;
		private System.Windows.Forms.Button bttSave;
		private System.Windows.Forms.Button bttUpgrade;
		private System.Windows.Forms.Button bttOk;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
		private System.Windows.Forms.Label lblInfoRadio;
		private System.Windows.Forms.Label lblDLevels;
		private System.Windows.Forms.Label lblFLevels;
		private System.Windows.Forms.Label lblInfoStat;
		/// <summary>
		/// The Stat labels show current Globals values and are rewritten by showStats.
		/// </summary>
		private System.Windows.Forms.Label lblGenHealthStat;
		private System.Windows.Forms.Label lblHealthStat;
		private System.Windows.Forms.Label lblRateStat;
		private System.Windows.Forms.Label lblSpeedStat;
		private System.Windows.Forms.Label lblDamageStat;
		private System.Windows.Forms.SaveFileDialog dlgSave;
		private System.Windows.Forms.Label lblInfoClose;
		private System.Windows.Forms.ToolTip tltInfo;
		private IContainer components;

		/// <summary>
		/// Initializes a new instance of the frmLevel class conatining all the informaiton
		/// of the Levelled Game
		/// </summary>
		public frmLevel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLevel));
			this.rdbDamage = new System.Windows.Forms.RadioButton();
			this.rdbSpeed = new System.Windows.Forms.RadioButton();
			this.rdbRate = new System.Windows.Forms.RadioButton();
			this.rdbHealth = new System.Windows.Forms.RadioButton();
			this.rdbGenHealth = new System.Windows.Forms.RadioButton();
			this.lblFScore = new System.Windows.Forms.Label();
			this.lblFPoints = new System.Windows.Forms.Label();
			this.lblDScore = new System.Windows.Forms.Label();
			this.lblDPoints = new System.Windows.Forms.Label();
			this.lblDamage = new System.Windows.Forms.Label();
			this.lblSpeed = new System.Windows.Forms.Label();
			this.lblRate = new System.Windows.Forms.Label();
			this.lblHealth = new System.Windows.Forms.Label();
			this.lblGenHealth = new System.Windows.Forms.Label();
			this.lblInfoCost = new System.Windows.Forms.Label();
			this.bttSave = new System.Windows.Forms.Button();
			this.bttUpgrade = new System.Windows.Forms.Button();
			this.bttOk = new System.Windows.Forms.Button();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.lblDLevels = new System.Windows.Forms.Label();
			this.lblFLevels = new System.Windows.Forms.Label();
			this.lblInfoRadio = new System.Windows.Forms.Label();
			this.lblInfoStat = new System.Windows.Forms.Label();
			this.lblGenHealthStat = new System.Windows.Forms.Label();
			this.lblHealthStat = new System.Windows.Forms.Label();
			this.lblRateStat = new System.Windows.Forms.Label();
			this.lblSpeedStat = new System.Windows.Forms.Label();
			this.lblDamageStat = new System.Windows.Forms.Label();
			this.dlgSave = new System.Windows.Forms.SaveFileDialog();
			this.lblInfoClose = new System.Windows.Forms.Label();
			this.tltInfo = new System.Windows.Forms.ToolTip(this.components);
			this.tblLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// rdbDamage
			// 
			this.rdbDamage.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdbDamage.Location = new System.Drawing.Point(3, 84);
			this.rdbDamage.Name = "rdbDamage";
			this.rdbDamage.Size = new System.Drawing.Size(116, 17);
			this.rdbDamage.TabIndex = 0;
			this.rdbDamage.TabStop = true;
			this.rdbDamage.Text = "Laser Damge";
			this.tltInfo.SetToolTip(this.rdbDamage, "The amount of damage per laser.");
			this.rdbDamage.UseVisualStyleBackColor = true;
			// 
			// rdbSpeed
			// 
			this.rdbSpeed.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdbSpeed.Location = new System.Drawing.Point(3, 107);
			this.rdbSpeed.Name = "rdbSpeed";
			this.rdbSpeed.Size = new System.Drawing.Size(116, 17);
			this.rdbSpeed.TabIndex = 1;
			this.rdbSpeed.TabStop = true;
			this.rdbSpeed.Text = "Laser Speed";
			this.tltInfo.SetToolTip(this.rdbSpeed, "The speed the laser travels.");
			this.rdbSpeed.UseVisualStyleBackColor = true;
			// 
			// rdbRate
			// 
			this.rdbRate.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdbRate.Location = new System.Drawing.Point(3, 130);
			this.rdbRate.Name = "rdbRate";
			this.rdbRate.Size = new System.Drawing.Size(116, 17);
			this.rdbRate.TabIndex = 2;
			this.rdbRate.TabStop = true;
			this.rdbRate.Text = "Rate Of Fire";
			this.tltInfo.SetToolTip(this.rdbRate, "The rate of the lasers fired from the plane.");
			this.rdbRate.UseVisualStyleBackColor = true;
			// 
			// rdbHealth
			// 
			this.rdbHealth.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdbHealth.Location = new System.Drawing.Point(3, 153);
			this.rdbHealth.Name = "rdbHealth";
			this.rdbHealth.Size = new System.Drawing.Size(116, 17);
			this.rdbHealth.TabIndex = 3;
			this.rdbHealth.TabStop = true;
			this.rdbHealth.Text = "Max Health";
			this.tltInfo.SetToolTip(this.rdbHealth, "The maximum amount of health.");
			this.rdbHealth.UseVisualStyleBackColor = true;
			// 
			// rdbGenHealth
			// 
			this.rdbGenHealth.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdbGenHealth.Location = new System.Drawing.Point(3, 176);
			this.rdbGenHealth.Name = "rdbGenHealth";
			this.rdbGenHealth.Size = new System.Drawing.Size(116, 17);
			this.rdbGenHealth.TabIndex = 4;
			this.rdbGenHealth.TabStop = true;
			this.rdbGenHealth.Text = "Regenerate Health";
			this.tltInfo.SetToolTip(this.rdbGenHealth, "The amount of health being charged.");
			this.rdbGenHealth.UseVisualStyleBackColor = true;
			// 
			// lblFScore
			// 
			this.lblFScore.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFScore.Location = new System.Drawing.Point(3, 20);
			this.lblFScore.Name = "lblFScore";
			this.lblFScore.Size = new System.Drawing.Size(116, 22);
			this.lblFScore.TabIndex = 6;
			this.lblFScore.Text = "Total Score:";
			this.lblFScore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFPoints
			// 
			this.lblFPoints.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFPoints.Location = new System.Drawing.Point(3, 42);
			this.lblFPoints.Name = "lblFPoints";
			this.lblFPoints.Size = new System.Drawing.Size(116, 22);
			this.lblFPoints.TabIndex = 7;
			this.lblFPoints.Text = "Upgrade Points:";
			this.lblFPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDScore
			// 
			this.lblDScore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDScore.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDScore.Location = new System.Drawing.Point(125, 20);
			this.lblDScore.Name = "lblDScore";
			this.lblDScore.Size = new System.Drawing.Size(116, 17);
			this.lblDScore.TabIndex = 8;
			this.lblDScore.Text = "0";
			this.tltInfo.SetToolTip(this.lblDScore, "Total Score over all levels played.");
			// 
			// lblDPoints
			// 
			this.lblDPoints.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDPoints.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDPoints.Location = new System.Drawing.Point(125, 42);
			this.lblDPoints.Name = "lblDPoints";
			this.lblDPoints.Size = new System.Drawing.Size(116, 17);
			this.lblDPoints.TabIndex = 9;
			this.lblDPoints.Text = "0";
			this.tltInfo.SetToolTip(this.lblDPoints, "Number of points to upgrade the plane.");
			// 
			// lblDamage
			// 
			this.lblDamage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDamage.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDamage.Location = new System.Drawing.Point(125, 81);
			this.lblDamage.Name = "lblDamage";
			this.lblDamage.Size = new System.Drawing.Size(116, 17);
			this.lblDamage.TabIndex = 10;
			this.lblDamage.Text = "40";
			// 
			// lblSpeed
			// 
			this.lblSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSpeed.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSpeed.Location = new System.Drawing.Point(125, 104);
			this.lblSpeed.Name = "lblSpeed";
			this.lblSpeed.Size = new System.Drawing.Size(116, 17);
			this.lblSpeed.TabIndex = 11;
			this.lblSpeed.Text = "40";
			// 
			// lblRate
			// 
			this.lblRate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRate.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblRate.Location = new System.Drawing.Point(125, 127);
			this.lblRate.Name = "lblRate";
			this.lblRate.Size = new System.Drawing.Size(116, 17);
			this.lblRate.TabIndex = 12;
			this.lblRate.Text = "80";
			// 
			// lblHealth
			// 
			this.lblHealth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHealth.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHealth.Location = new System.Drawing.Point(125, 150);
			this.lblHealth.Name = "lblHealth";
			this.lblHealth.Size = new System.Drawing.Size(116, 17);
			this.lblHealth.TabIndex = 13;
			this.lblHealth.Text = "200";
			// 
			// lblGenHealth
			// 
			this.lblGenHealth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblGenHealth.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblGenHealth.Location = new System.Drawing.Point(125, 173);
			this.lblGenHealth.Name = "lblGenHealth";
			this.lblGenHealth.Size = new System.Drawing.Size(116, 17);
			this.lblGenHealth.TabIndex = 14;
			this.lblGenHealth.Text = "500";
			// 
			// lblInfoCost
			// 
			this.lblInfoCost.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblInfoCost.Location = new System.Drawing.Point(125, 64);
			this.lblInfoCost.Name = "lblInfoCost";
			this.lblInfoCost.Size = new System.Drawing.Size(116, 17);
			this.lblInfoCost.TabIndex = 16;
			this.lblInfoCost.Text = "Cost To Upgrade";
			// 
			// bttSave
			// 
			this.bttSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bttSave.Location = new System.Drawing.Point(118, 222);
			this.bttSave.Name = "bttSave";
			this.bttSave.Size = new System.Drawing.Size(75, 23);
			this.bttSave.TabIndex = 17;
			this.bttSave.Text = "&Save As...";
			this.tltInfo.SetToolTip(this.bttSave, "Saves the current game.");
			this.bttSave.UseVisualStyleBackColor = true;
			this.bttSave.Click += new System.EventHandler(this.bttSave_Click);
			// 
			// bttUpgrade
			// 
			this.bttUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bttUpgrade.Location = new System.Drawing.Point(199, 222);
			this.bttUpgrade.Name = "bttUpgrade";
			this.bttUpgrade.Size = new System.Drawing.Size(75, 23);
			this.bttUpgrade.TabIndex = 18;
			this.bttUpgrade.Text = "&Upgrade";
			this.tltInfo.SetToolTip(this.bttUpgrade, "Upgrades the selected item.");
			this.bttUpgrade.UseVisualStyleBackColor = true;
			this.bttUpgrade.Click += new System.EventHandler(this.bttUpgrade_Click);
			// 
			// bttOk
			// 
			this.bttOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bttOk.Location = new System.Drawing.Point(280, 222);
			this.bttOk.Name = "bttOk";
			this.bttOk.Size = new System.Drawing.Size(75, 23);
			this.bttOk.TabIndex = 19;
			this.bttOk.Text = "&Ok";
			this.tltInfo.SetToolTip(this.bttOk, "Saves the game, and closes the form to start playing.");
			this.bttOk.UseVisualStyleBackColor = true;
			this.bttOk.Click += new System.EventHandler(this.bttOk_Click);
			// 
			// tblLayout
			// 
			this.tblLayout.AutoSize = true;
			this.tblLayout.ColumnCount = 3;
			this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			this.tblLayout.Controls.Add(this.lblDLevels, 1, 0);
			this.tblLayout.Controls.Add(this.lblFLevels, 0, 0);
			this.tblLayout.Controls.Add(this.lblInfoRadio, 0, 3);
			this.tblLayout.Controls.Add(this.lblDamage, 1, 4);
			this.tblLayout.Controls.Add(this.lblSpeed, 1, 5);
			this.tblLayout.Controls.Add(this.lblRate, 1, 6);
			this.tblLayout.Controls.Add(this.lblFPoints, 0, 2);
			this.tblLayout.Controls.Add(this.lblDPoints, 1, 2);
			this.tblLayout.Controls.Add(this.lblFScore, 0, 1);
			this.tblLayout.Controls.Add(this.lblHealth, 1, 7);
			this.tblLayout.Controls.Add(this.lblDScore, 1, 1);
			this.tblLayout.Controls.Add(this.lblGenHealth, 1, 8);
			this.tblLayout.Controls.Add(this.rdbDamage, 0, 4);
			this.tblLayout.Controls.Add(this.rdbSpeed, 0, 5);
			this.tblLayout.Controls.Add(this.rdbGenHealth, 0, 8);
			this.tblLayout.Controls.Add(this.rdbRate, 0, 6);
			this.tblLayout.Controls.Add(this.rdbHealth, 0, 7);
			this.tblLayout.Controls.Add(this.lblInfoCost, 1, 3);
			this.tblLayout.Controls.Add(this.lblInfoStat, 2, 3);
			this.tblLayout.Controls.Add(this.lblGenHealthStat, 2, 8);
			this.tblLayout.Controls.Add(this.lblHealthStat, 2, 7);
			this.tblLayout.Controls.Add(this.lblRateStat, 2, 6);
			this.tblLayout.Controls.Add(this.lblSpeedStat, 2, 5);
			this.tblLayout.Controls.Add(this.lblDamageStat, 2, 4);
			this.tblLayout.Dock = System.Windows.Forms.DockStyle.Top;
			this.tblLayout.Location = new System.Drawing.Point(0, 0);
			this.tblLayout.Name = "tblLayout";
			this.tblLayout.RowCount = 10;
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblLayout.Size = new System.Drawing.Size(367, 196);
			this.tblLayout.TabIndex = 20;
			// 
			// lblDLevels
			// 
			this.lblDLevels.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDLevels.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDLevels.Location = new System.Drawing.Point(125, 0);
			this.lblDLevels.Name = "lblDLevels";
			this.lblDLevels.Size = new System.Drawing.Size(116, 17);
			this.lblDLevels.TabIndex = 20;
			this.lblDLevels.Text = "0";
			this.tltInfo.SetToolTip(this.lblDLevels, "Number of levels completed.");
			// 
			// lblFLevels
			// 
			this.lblFLevels.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFLevels.Location = new System.Drawing.Point(3, 0);
			this.lblFLevels.Name = "lblFLevels";
			this.lblFLevels.Size = new System.Drawing.Size(116, 20);
			this.lblFLevels.TabIndex = 19;
			this.lblFLevels.Text = "Levels Completed:";
			this.lblFLevels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInfoRadio
			// 
			this.lblInfoRadio.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblInfoRadio.Location = new System.Drawing.Point(3, 64);
			this.lblInfoRadio.Name = "lblInfoRadio";
			this.lblInfoRadio.Size = new System.Drawing.Size(116, 17);
			this.lblInfoRadio.TabIndex = 17;
			this.lblInfoRadio.Text = "Select A Upgrade";
			// 
			// lblInfoStat
			// 
			this.lblInfoStat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInfoStat.Location = new System.Drawing.Point(247, 64);
			this.lblInfoStat.Name = "lblInfoStat";
			this.lblInfoStat.Size = new System.Drawing.Size(117, 17);
			this.lblInfoStat.TabIndex = 18;
			this.lblInfoStat.Text = "Statistic:";
			// 
			// lblGenHealthStat
			// 
			this.lblGenHealthStat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblGenHealthStat.Location = new System.Drawing.Point(247, 173);
			this.lblGenHealthStat.Name = "lblGenHealthStat";
			this.lblGenHealthStat.Size = new System.Drawing.Size(111, 17);
			this.lblGenHealthStat.TabIndex = 25;
			this.lblGenHealthStat.Text = "0";
			// 
			// lblHealthStat
			// 
			this.lblHealthStat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHealthStat.Location = new System.Drawing.Point(247, 150);
			this.lblHealthStat.Name = "lblHealthStat";
			this.lblHealthStat.Size = new System.Drawing.Size(111, 17);
			this.lblHealthStat.TabIndex = 24;
			this.lblHealthStat.Text = "0";
			// 
			// lblRateStat
			// 
			this.lblRateStat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRateStat.Location = new System.Drawing.Point(247, 127);
			this.lblRateStat.Name = "lblRateStat";
			this.lblRateStat.Size = new System.Drawing.Size(111, 17);
			this.lblRateStat.TabIndex = 23;
			this.lblRateStat.Text = "0";
			// 
			// lblSpeedStat
			// 
			this.lblSpeedStat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSpeedStat.Location = new System.Drawing.Point(247, 104);
			this.lblSpeedStat.Name = "lblSpeedStat";
			this.lblSpeedStat.Size = new System.Drawing.Size(111, 17);
			this.lblSpeedStat.TabIndex = 22;
			this.lblSpeedStat.Text = "0";
			// 
			// lblDamageStat
			// 
			this.lblDamageStat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDamageStat.Location = new System.Drawing.Point(247, 81);
			this.lblDamageStat.Name = "lblDamageStat";
			this.lblDamageStat.Size = new System.Drawing.Size(111, 17);
			this.lblDamageStat.TabIndex = 21;
			this.lblDamageStat.Text = "0";
			// 
			// dlgSave
			// 
			this.dlgSave.Filter = "Plane Fury Save Files|*.pfs";
			// 
			// lblInfoClose
			// 
			this.lblInfoClose.AutoSize = true;
			this.lblInfoClose.Location = new System.Drawing.Point(12, 199);
			this.lblInfoClose.Name = "lblInfoClose";
			this.lblInfoClose.Size = new System.Drawing.Size(272, 13);
			this.lblInfoClose.TabIndex = 21;
			this.lblInfoClose.Text = "When this form is closed, the game will start immediately.";
			// 
			// frmLevel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(367, 257);
			this.Controls.Add(this.lblInfoClose);
			this.Controls.Add(this.tblLayout);
			this.Controls.Add(this.bttOk);
			this.Controls.Add(this.bttUpgrade);
			this.Controls.Add(this.bttSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLevel";
			this.Text = "Levelled Game";
			this.Load += new System.EventHandler(this.frmLevel_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLevel_FormClosing);
			this.tblLayout.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void frmLevel_Load(object sender, System.EventArgs e)
		{
			// Fills the labels from Globals before the form is first shown.
			showStats();
			rdbDamage.Select();
		}

		private void bttSave_Click(object sender, System.EventArgs e)
		{
			DialogResult Chosen = dlgSave.ShowDialog();
			// A cancelled dialog leaves FileName as it was, so only Save writes the file.
			if (Chosen == DialogResult.OK && dlgSave.FileName != "")
			{
				Globals.GameFilePath = dlgSave.FileName;
				Module1.saveLeveledGame();
			}
		}

		/// <summary>
		/// Runs on every close, whether from bttOk or the title bar, so the next level starts
		/// either way.
		/// </summary>
		private void frmLevel_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Module1.startLeveledGame();
		}

		/// <summary>
		/// Each branch spends points only if the player can afford the cost and the stat is under
		/// its limit. For example, with 100 points and gBulletDamage 900, the cost of 40 is
		/// affordable and 900 &lt; 1000, so damage becomes 1000 and points become 60. A second
		/// click then does nothing, because 1000 is not below 1000. Rate of fire goes down by 1
		/// while above 0, and regeneration has no limit.
		/// </summary>
		private void bttUpgrade_Click(object sender, System.EventArgs e)
		{
			if (rdbDamage.Checked)
			{
				if (Globals.gUpgradePoints >= Convert.ToInt32(lblDamage.Text) && 
					Globals.gBulletDamage < 1000)
				{
					Globals.gBulletDamage += 100;
					Globals.gUpgradePoints -= Convert.ToInt32(lblDamage.Text);
				}
			}
			else if (rdbSpeed.Checked)
			{
				if (Globals.gUpgradePoints >= Convert.ToInt32(lblSpeed.Text) &&
					Globals.gBulletSpeed < 800)
				{
					Globals.gBulletSpeed += 100;
					Globals.gUpgradePoints -= Convert.ToInt32(lblSpeed.Text);
				}
			}
			else if (rdbRate.Checked)
			{
				if (Globals.gUpgradePoints >= Convert.ToInt32(lblRate.Text) &&
					Globals.gRateOfFire > 0)
				{
					Globals.gRateOfFire -= 1;
					Globals.gUpgradePoints -= Convert.ToInt32(lblRate.Text);
				}
			}
			else if (rdbHealth.Checked)
			{
				if (Globals.gUpgradePoints >= Convert.ToInt32(lblHealth.Text) &&
					Globals.gMaxHealth < 1000)
				{
					Globals.gMaxHealth += 100;
					Globals.gUpgradePoints -= Convert.ToInt32(lblHealth.Text);
				}
			}
			else if (rdbGenHealth.Checked)
			{
				if (Globals.gUpgradePoints >= Convert.ToInt32(lblGenHealth.Text))
				{
					Globals.gRegenerateHealth += 1;
					Globals.gUpgradePoints -= Convert.ToInt32(lblGenHealth.Text);
				}
			}
			// Refreshes the display after every click, including one where nothing was bought or
			// no button was checked.
			showStats();
		}

		private void bttOk_Click(object sender, System.EventArgs e)
		{
			// Saves to whatever Globals.GameFilePath already holds; Close then raises FormClosing,
			// which starts the game.
			Module1.saveLeveledGame();
			this.Close();
		}

		/// <summary>
		/// Only the level, score, points and stat labels change; the cost labels keep their
		/// designer values.
		/// </summary>
		private void showStats()
		{
			int score, points, levels, damage, speed, rate, health, genHealth; 
			//Calcaultes all of the Statistics
			
			levels = Globals.gLevelsCompleted;
			lblDLevels.Text = Convert.ToString(levels);
			score = Globals.gTotalScore;
			lblDScore.Text = Convert.ToString(score);
			points = Globals.gUpgradePoints;
			lblDPoints.Text = Convert.ToString(points);
			damage = Globals.gBulletDamage;
			lblDamageStat.Text = Convert.ToString(damage);
			speed = Globals.gBulletSpeed;
			lblSpeedStat.Text = Convert.ToString(speed);
			rate = Globals.gRateOfFire;
			lblRateStat.Text = Convert.ToString(rate);
			health = Globals.gMaxHealth;
			lblHealthStat.Text = Convert.ToString(health);
			genHealth = Globals.gRegenerateHealth;
			lblGenHealthStat.Text = Convert.ToString(genHealth);					
		}
	}
}
