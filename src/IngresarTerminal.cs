/*
 * Asks for a wireless terminal serial number. When the box is not empty, the value is stored in
 * Program.serie_inalambrica and the dialog closes; an empty box shows a message and puts focus
 * back on the input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlriMex
{
	public class IngresarTerminal : Form
	{
		private IContainer components = null;

		private Button BTN_ACE;

		private Label TXT_NUM_SER;

		private TextBox NUM_SER_TER;

		public IngresarTerminal()
		{
			InitializeComponent();
		}

		private void BTN_ACE_Click(object sender, EventArgs e)
		{
			// Only the empty string is rejected; text made only of spaces is accepted as typed.
			if (NUM_SER_TER.Text == "")
			{
				MessageBox.Show("Debe ingresar el N° serie de la terminal inalambrica", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				NUM_SER_TER.Focus();
			}
			else
			{
				Program.serie_inalambrica = NUM_SER_TER.Text;
				Close();
			}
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(IngresarTerminal));
			TXT_NUM_SER = new System.Windows.Forms.Label();
			NUM_SER_TER = new System.Windows.Forms.TextBox();
			BTN_ACE = new System.Windows.Forms.Button();
			SuspendLayout();
			TXT_NUM_SER.AutoSize = true;
			TXT_NUM_SER.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TXT_NUM_SER.Location = new System.Drawing.Point(20, 19);
			TXT_NUM_SER.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			TXT_NUM_SER.Name = "TXT_NUM_SER";
			TXT_NUM_SER.Size = new System.Drawing.Size(145, 20);
			TXT_NUM_SER.TabIndex = 4;
			TXT_NUM_SER.Text = "N° serie de terminal";
			NUM_SER_TER.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			NUM_SER_TER.Location = new System.Drawing.Point(181, 16);
			NUM_SER_TER.Margin = new System.Windows.Forms.Padding(2);
			NUM_SER_TER.Name = "NUM_SER_TER";
			NUM_SER_TER.Size = new System.Drawing.Size(215, 26);
			NUM_SER_TER.TabIndex = 3;
			BTN_ACE.Image = AlriMex.Properties.Resources.check_bold2;
			BTN_ACE.Location = new System.Drawing.Point(415, 11);
			BTN_ACE.Margin = new System.Windows.Forms.Padding(2);
			BTN_ACE.Name = "BTN_ACE";
			BTN_ACE.Size = new System.Drawing.Size(76, 38);
			BTN_ACE.TabIndex = 5;
			BTN_ACE.Text = "Aceptar";
			BTN_ACE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			BTN_ACE.UseVisualStyleBackColor = true;
			BTN_ACE.Click += new System.EventHandler(BTN_ACE_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(508, 61);
			Controls.Add(BTN_ACE);
			Controls.Add(TXT_NUM_SER);
			Controls.Add(NUM_SER_TER);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "IngresarTerminal";
			Text = "Nueva Terminal Inalambrica";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
