/*
 * Lets the player choose the seven game colours and the scrolling and plane speeds. Load copies
 * the current values into a working array and two spinners. Picking a list entry shows its colour
 * in the panel, and the Colour button edits that entry. Ok writes everything back to Globals;
 * Cancel closes through its DialogResult and applies nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PlaneFury
{
	/// <summary>
	/// Options > Customise: the colours of the game and the scrolling and plane speeds
	/// </summary>
	public class frmOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lstColours;
		private System.Windows.Forms.Panel pnlColour;
		private System.Windows.Forms.Button bttColour;
		private System.Windows.Forms.Label lblScrolling;
		private System.Windows.Forms.Label lblPlane;
		private System.Windows.Forms.NumericUpDown nudScrolling;
		private System.Windows.Forms.NumericUpDown nudPlane;
		private System.Windows.Forms.Button bttOk;
		private System.Windows.Forms.Button bttCancel;
		private System.Windows.Forms.ColorDialog dlgColour;
		private Color[] Colours; //The colours being chosen, in Module1.getColours' order; only Ok applies them.

		/// <summary>
		/// Initializes a new instance of the frmOptions class
		/// </summary>
		public frmOptions()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lstColours = new System.Windows.Forms.ListBox();
			this.pnlColour = new System.Windows.Forms.Panel();
			this.bttColour = new System.Windows.Forms.Button();
			this.lblScrolling = new System.Windows.Forms.Label();
			this.lblPlane = new System.Windows.Forms.Label();
			this.nudScrolling = new System.Windows.Forms.NumericUpDown();
			this.nudPlane = new System.Windows.Forms.NumericUpDown();
			this.bttOk = new System.Windows.Forms.Button();
			this.bttCancel = new System.Windows.Forms.Button();
			this.dlgColour = new System.Windows.Forms.ColorDialog();
			((System.ComponentModel.ISupportInitialize)(this.nudScrolling)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlane)).BeginInit();
			this.SuspendLayout();
			// 
			// lstColours
			// 
			this.lstColours.Items.AddRange(new object[] {
			"Player",
			"Sprayer",
			"Smasher",
			"Striker",
			"Pickup",
			"Background",
			"Misc."});
			this.lstColours.Location = new System.Drawing.Point(12, 12);
			this.lstColours.Name = "lstColours";
			this.lstColours.Size = new System.Drawing.Size(120, 95);
			this.lstColours.TabIndex = 0;
			this.lstColours.SelectedIndexChanged += new System.EventHandler(this.lstColours_SelectedIndexChanged);
			// 
			// pnlColour
			// 
			this.pnlColour.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlColour.Location = new System.Drawing.Point(138, 12);
			this.pnlColour.Name = "pnlColour";
			this.pnlColour.Size = new System.Drawing.Size(75, 23);
			// 
			// bttColour
			// 
			this.bttColour.Location = new System.Drawing.Point(138, 41);
			this.bttColour.Name = "bttColour";
			this.bttColour.Size = new System.Drawing.Size(75, 23);
			this.bttColour.TabIndex = 1;
			this.bttColour.Text = "&Colour...";
			this.bttColour.UseVisualStyleBackColor = true;
			this.bttColour.Click += new System.EventHandler(this.bttColour_Click);
			// 
			// lblScrolling
			// 
			this.lblScrolling.Location = new System.Drawing.Point(12, 119);
			this.lblScrolling.Name = "lblScrolling";
			this.lblScrolling.Size = new System.Drawing.Size(120, 20);
			this.lblScrolling.Text = "Scrolling Speed:";
			this.lblScrolling.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPlane
			// 
			this.lblPlane.Location = new System.Drawing.Point(12, 145);
			this.lblPlane.Name = "lblPlane";
			this.lblPlane.Size = new System.Drawing.Size(120, 20);
			this.lblPlane.Text = "Plane Speed:";
			this.lblPlane.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudScrolling
			// 
			this.nudScrolling.Increment = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudScrolling.Location = new System.Drawing.Point(138, 119);
			this.nudScrolling.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.nudScrolling.Name = "nudScrolling";
			this.nudScrolling.Size = new System.Drawing.Size(75, 20);
			this.nudScrolling.TabIndex = 2;
			// 
			// nudPlane
			// 
			this.nudPlane.Increment = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudPlane.Location = new System.Drawing.Point(138, 145);
			this.nudPlane.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.nudPlane.Name = "nudPlane";
			this.nudPlane.Size = new System.Drawing.Size(75, 20);
			this.nudPlane.TabIndex = 3;
			// 
			// bttOk
			// 
			this.bttOk.Location = new System.Drawing.Point(57, 177);
			this.bttOk.Name = "bttOk";
			this.bttOk.Size = new System.Drawing.Size(75, 23);
			this.bttOk.TabIndex = 4;
			this.bttOk.Text = "&Ok";
			this.bttOk.UseVisualStyleBackColor = true;
			this.bttOk.Click += new System.EventHandler(this.bttOk_Click);
			// 
			// bttCancel
			// 
			this.bttCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bttCancel.Location = new System.Drawing.Point(138, 177);
			this.bttCancel.Name = "bttCancel";
			this.bttCancel.Size = new System.Drawing.Size(75, 23);
			this.bttCancel.TabIndex = 5;
			this.bttCancel.Text = "C&ancel";
			this.bttCancel.UseVisualStyleBackColor = true;
			// 
			// frmOptions
			// 
			this.AcceptButton = this.bttOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bttCancel;
			this.ClientSize = new System.Drawing.Size(225, 212);
			this.Controls.Add(this.lstColours);
			this.Controls.Add(this.pnlColour);
			this.Controls.Add(this.bttColour);
			this.Controls.Add(this.lblScrolling);
			this.Controls.Add(this.lblPlane);
			this.Controls.Add(this.nudScrolling);
			this.Controls.Add(this.nudPlane);
			this.Controls.Add(this.bttOk);
			this.Controls.Add(this.bttCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Customise";
			this.Load += new System.EventHandler(this.frmOptions_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudScrolling)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlane)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmOptions_Load(object sender, System.EventArgs e)
		{
			Colours = Module1.getColours();
			// Setting Value throws if the saved speed lies outside the spinners' range of 0 to
			// 1000.
			nudScrolling.Value = Globals.ScrollingSpeed;
			nudPlane.Value = Globals.PlaneSpeed;
			// Setting the index raises SelectedIndexChanged, so the panel shows the first colour;
			// this must come after Colours is filled, since the handler reads it.
			lstColours.SelectedIndex = 0;
		}

		private void lstColours_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			pnlColour.BackColor = Colours[lstColours.SelectedIndex];
		}

		private void bttColour_Click(object sender, System.EventArgs e)
		{
			// The dialog starts from the selected colour, and a cancelled dialog changes nothing.
			dlgColour.Color = Colours[lstColours.SelectedIndex];
			if (dlgColour.ShowDialog() == DialogResult.OK)
			{
				Colours[lstColours.SelectedIndex] = dlgColour.Color;
				pnlColour.BackColor = dlgColour.Color;
			}
		}

		private void bttOk_Click(object sender, System.EventArgs e)
		{
			Module1.setColours(Colours);
			Globals.ScrollingSpeed = Convert.ToInt32(nudScrolling.Value);
			Globals.PlaneSpeed = Convert.ToInt32(nudPlane.Value);
			this.Close();
		}
	}
}
