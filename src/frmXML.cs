/*
 * Shows text in a public multiline box, TxtXML, that other code can fill or read; the accept
 * button only closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlriMex
{
	public class frmXML : Form
	{
		private IContainer components = null;

		private Button btnAceptar;

		/// <summary>
		/// Public, unlike the button, so code outside the form can reach it.
		/// </summary>
		public TextBox TxtXML;

		public frmXML()
		{
			InitializeComponent();
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmXML));
			TxtXML = new System.Windows.Forms.TextBox();
			btnAceptar = new System.Windows.Forms.Button();
			SuspendLayout();
			TxtXML.Location = new System.Drawing.Point(12, 12);
			TxtXML.Multiline = true;
			TxtXML.Name = "TxtXML";
			TxtXML.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			TxtXML.Size = new System.Drawing.Size(654, 354);
			TxtXML.TabIndex = 0;
			btnAceptar.Location = new System.Drawing.Point(305, 391);
			btnAceptar.Name = "btnAceptar";
			btnAceptar.Size = new System.Drawing.Size(75, 23);
			btnAceptar.TabIndex = 1;
			btnAceptar.Text = "&Aceptar";
			btnAceptar.UseVisualStyleBackColor = true;
			btnAceptar.Click += new System.EventHandler(btnAceptar_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(678, 427);
			Controls.Add(btnAceptar);
			Controls.Add(TxtXML);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "frmXML";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "frmXML";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
