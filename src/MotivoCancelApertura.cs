/*
 * Asks why a contract opening was cancelled and stores the code matching the chosen list item in
 * Program.motivo_cancelacion_apertura before closing. The dialog stays open until a list item is
 * chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlriMex
{
	public class MotivoCancelApertura : Form
	{
		private IContainer components = null;

		private ComboBox MTV_CNC;

		private Button BTN_ACE;

		public MotivoCancelApertura()
		{
			InitializeComponent();
		}

		private void BTN_ACE_Click(object sender, EventArgs e)
		{
			// Nothing is stored and the form does not close on this path, so any earlier value in
			// Program.motivo_cancelacion_apertura is left as it was.
			if (MTV_CNC.Text == "" || MTV_CNC.SelectedIndex < 0)
			{
				MessageBox.Show("Debe seleccionar el motivo de cancelación de apertura de contrato", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				MTV_CNC.Focus();
				return;
			}
			// Item index maps to codes "2" to "5". Typed text not in the list has SelectedIndex
			// -1 and is asked for again above.
			if (MTV_CNC.SelectedIndex == 0)
			{
				Program.motivo_cancelacion_apertura = "2";
			}
			else if (MTV_CNC.SelectedIndex == 1)
			{
				Program.motivo_cancelacion_apertura = "3";
			}
			else if (MTV_CNC.SelectedIndex == 2)
			{
				Program.motivo_cancelacion_apertura = "4";
			}
			else if (MTV_CNC.SelectedIndex == 3)
			{
				Program.motivo_cancelacion_apertura = "5";
			}
			// Reached only with an index from 0 to 3, so exactly one of the four codes has been
			// set.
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MotivoCancelApertura));
			MTV_CNC = new System.Windows.Forms.ComboBox();
			BTN_ACE = new System.Windows.Forms.Button();
			SuspendLayout();
			MTV_CNC.FormattingEnabled = true;
			MTV_CNC.Items.AddRange(new object[4] { "Error de captura", "Cliente no cuenta con fondos suficientes", "Problemas con el internet", "Problemas con la terminal" });
			MTV_CNC.Location = new System.Drawing.Point(12, 18);
			MTV_CNC.Name = "MTV_CNC";
			MTV_CNC.Size = new System.Drawing.Size(319, 24);
			MTV_CNC.TabIndex = 0;
			BTN_ACE.Image = AlriMex.Properties.Resources.check_bold1;
			BTN_ACE.Location = new System.Drawing.Point(337, 12);
			BTN_ACE.Name = "BTN_ACE";
			BTN_ACE.Size = new System.Drawing.Size(108, 34);
			BTN_ACE.TabIndex = 1;
			BTN_ACE.Text = "Aceptar";
			BTN_ACE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			BTN_ACE.UseVisualStyleBackColor = true;
			BTN_ACE.Click += new System.EventHandler(BTN_ACE_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(457, 57);
			Controls.Add(BTN_ACE);
			Controls.Add(MTV_CNC);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximumSize = new System.Drawing.Size(475, 104);
			MinimumSize = new System.Drawing.Size(475, 104);
			Name = "MotivoCancelApertura";
			Text = "Motivo de cancelación";
			ResumeLayout(false);
		}
	}
}
