/*
 * Shows a fixed-size About box with the game's name and a short description; its single Ok button,
 * anchored bottom-right and set as the accept button so that Enter also presses it, closes the
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PlaneFury
{
	/// <summary>
	/// The About box: the game's name and what it is
	/// </summary>
	public class frmHelp : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblAbout;
		private System.Windows.Forms.Button bttOk;

		/// <summary>
		/// Initializes a new instance of the frmHelp class
		/// </summary>
		public frmHelp()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblName = new System.Windows.Forms.Label();
			this.lblAbout = new System.Windows.Forms.Label();
			this.bttOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
			this.lblName.Location = new System.Drawing.Point(12, 9);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(276, 30);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Plane Fury";
			// 
			// lblAbout
			// 
			this.lblAbout.Location = new System.Drawing.Point(12, 45);
			this.lblAbout.Name = "lblAbout";
			this.lblAbout.Size = new System.Drawing.Size(276, 45);
			this.lblAbout.TabIndex = 1;
			this.lblAbout.Text = "An arcade shooter: fly your aircraft over the stars, shoot down the enemies coming from the right and collect pickups.";
			// 
			// bttOk
			// 
			this.bttOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bttOk.Location = new System.Drawing.Point(213, 97);
			this.bttOk.Name = "bttOk";
			this.bttOk.Size = new System.Drawing.Size(75, 23);
			this.bttOk.TabIndex = 2;
			this.bttOk.Text = "&Ok";
			this.bttOk.UseVisualStyleBackColor = true;
			this.bttOk.Click += new System.EventHandler(this.bttOk_Click);
			// 
			// frmHelp
			// 
			this.AcceptButton = this.bttOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 132);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblAbout);
			this.Controls.Add(this.bttOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHelp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);

		}
		#endregion

		private void bttOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
