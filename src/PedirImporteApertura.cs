/*
 * Asks for the total amount of a new contract opening. Once the text parses as a decimal, it is
 * stored in Program.total_apertura and the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlriMex
{
	public class PedirImporteApertura : Form
	{
		private IContainer components = null;

		private TextBox TOT_TO_PROC;

		private Label TXT_TOT_TO_PROC;

		private Button BTN_ACE;

		public PedirImporteApertura()
		{
			InitializeComponent();
		}

		private void BTN_ACE_Click(object sender, EventArgs e)
		{
			// An empty box, or text that is not an amount in the current culture, is asked for again.
			decimal total;
			if (TOT_TO_PROC.Text == "" || !decimal.TryParse(TOT_TO_PROC.Text, out total))
			{
				MessageBox.Show("Debe ingresar el importe total de la apertura a procesar", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				TOT_TO_PROC.Focus();
			}
			else
			{
				// total holds the parsed value here; for example, "1500.50" gives 1500.50 under a
				// culture that uses a dot as the decimal separator.
				Program.total_apertura = total;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PedirImporteApertura));
			TOT_TO_PROC = new System.Windows.Forms.TextBox();
			TXT_TOT_TO_PROC = new System.Windows.Forms.Label();
			BTN_ACE = new System.Windows.Forms.Button();
			SuspendLayout();
			TOT_TO_PROC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TOT_TO_PROC.Location = new System.Drawing.Point(197, 20);
			TOT_TO_PROC.Name = "TOT_TO_PROC";
			TOT_TO_PROC.Size = new System.Drawing.Size(122, 30);
			TOT_TO_PROC.TabIndex = 0;
			TXT_TOT_TO_PROC.AutoSize = true;
			TXT_TOT_TO_PROC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TXT_TOT_TO_PROC.Location = new System.Drawing.Point(8, 20);
			TXT_TOT_TO_PROC.Name = "TXT_TOT_TO_PROC";
			TXT_TOT_TO_PROC.Size = new System.Drawing.Size(153, 25);
			TXT_TOT_TO_PROC.TabIndex = 1;
			TXT_TOT_TO_PROC.Text = "Total a procesar";
			BTN_ACE.Image = AlriMex.Properties.Resources.check_bold2;
			BTN_ACE.Location = new System.Drawing.Point(328, 12);
			BTN_ACE.Name = "BTN_ACE";
			BTN_ACE.Size = new System.Drawing.Size(101, 47);
			BTN_ACE.TabIndex = 2;
			BTN_ACE.Text = "Aceptar";
			BTN_ACE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			BTN_ACE.UseVisualStyleBackColor = true;
			BTN_ACE.Click += new System.EventHandler(BTN_ACE_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(441, 70);
			Controls.Add(BTN_ACE);
			Controls.Add(TXT_TOT_TO_PROC);
			Controls.Add(TOT_TO_PROC);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximumSize = new System.Drawing.Size(459, 117);
			MinimumSize = new System.Drawing.Size(459, 117);
			Name = "PedirImporteApertura";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Nueva Apertura de Contrato";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
