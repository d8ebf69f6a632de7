/*
 * Shows a dialog in which the user can go on to generate an invoice, or skip it and record a
 * reason on the server once a five-minute wait has passed. Load sets the countdown to 5:00 and
 * starts the one-second timer. Each tick lowers minutos and segundos and rewrites the countdown
 * label. At 0:00 the timer stops and the skip button, created disabled, is enabled. That button
 * posts the company, branch and a reason code to the server, sets Program.FacturaOK to true and
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace AlriMex
{
	public class InformaFactura : Form
	{
		/// <summary>
		/// Remaining countdown minutes and seconds, set to 5:00 by InformaFactura_Load and lowered
		/// by TMR_Tick.
		/// </summary>
		private int minutos;

		private int segundos;

		private IContainer components = null;

		private Label MSG;

		private PictureBox IMG_MSG;

		private Label CNF_NXT;

		private Button BTN_FAC;

		private GroupBox groupBox1;

		private Button BTN_OMT_FAC;

		private Label MSG_NO_FAC;

		private ComboBox MOT;

		private Label MOT_TXT;

		private Label TMR_DSC;

		private Timer TMR;

		public InformaFactura()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Closes the form without changing Program.FacturaOK, unlike the skip path.
		/// </summary>
		private void BTN_FAC_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void BTN_OMT_FAC_Click(object sender, EventArgs e)
		{
			bool puedo_avanzar = true;
			if (MOT.Text == "")
			{
				MessageBox.Show("Debe seleccionar el motivo de omisión de facturación");
				MOT.Focus();
				puedo_avanzar = false;
			}
			if (puedo_avanzar)
			{
				string motivo_omision = "";
				// List index 0 gives code "1" and index 1 gives "2"; any other index gives "3".
				if (MOT.SelectedIndex == 0)
				{
					motivo_omision = "1";
				}
				else if (MOT.SelectedIndex == 1)
				{
					motivo_omision = "2";
				}
				else
				{
					motivo_omision = "3";
				}
				try
				{
					string url = "";
					string postData = "";
					url = Program.servidor + "API_PCP_REG_OMI_FAC";
					// Form-encoded body carrying Program.Empresa, Program.Sucursal and the reason
					// code.
					postData = "EMP_ID=" + Program.Empresa + "&SUC_ID=" + Program.Sucursal + "&MTV=" + motivo_omision;
					HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(url);
					httpWReq.Method = "POST";
					byte[] data = Encoding.UTF8.GetBytes(postData);
					httpWReq.ContentType = "application/x-www-form-urlencoded";
					httpWReq.ContentLength = data.Length;
					using (Stream stream = httpWReq.GetRequestStream())
					{
						stream.Write(data, 0, data.Length);
					}
					HttpWebResponse response = (HttpWebResponse)httpWReq.GetResponse();
					StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
					string responseString = reader.ReadToEnd();
					reader.Close();
					JObject JsObjeto = JObject.Parse(responseString);
					// The reply must be JSON with an integer "estado"; a parse or network failure
					// lands in the catch below.
					int estado = int.Parse(JsObjeto["estado"].ToString());
					if (estado == 200 || estado == 208)
					{
						Program.FacturaOK = true;
						Close();
					}
					else
					{
						Program.FacturaOK = true;
						Close();
					}
				}
				catch
				{
					Program.FacturaOK = true;
					Close();
				}
			}
		}

		private void TMR_Tick(object sender, EventArgs e)
		{
			// A minute is borrowed when seconds reach zero, so 5:00 becomes 4:59 and is shown as
			// "04:59"; at 0:00 the countdown ends instead.
			if (segundos == 0)
			{
				if (minutos == 0)
				{
					TMR.Enabled = false;
					BTN_OMT_FAC.Enabled = true;
				}
				else
				{
					minutos--;
					segundos = 59;
				}
			}
			else
			{
				segundos--;
			}
			char completar = '0';
			TMR_DSC.Text = "Podrá omitir la facturación en " + minutos.ToString().PadLeft(2, completar) + ":" + segundos.ToString().PadLeft(2, completar);
		}

		private void InformaFactura_Load(object sender, EventArgs e)
		{
			minutos = 5;
			segundos = 0;
			TMR.Enabled = true;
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
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(InformaFactura));
			MSG = new System.Windows.Forms.Label();
			IMG_MSG = new System.Windows.Forms.PictureBox();
			CNF_NXT = new System.Windows.Forms.Label();
			BTN_FAC = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			BTN_OMT_FAC = new System.Windows.Forms.Button();
			MSG_NO_FAC = new System.Windows.Forms.Label();
			MOT = new System.Windows.Forms.ComboBox();
			MOT_TXT = new System.Windows.Forms.Label();
			TMR_DSC = new System.Windows.Forms.Label();
			TMR = new System.Windows.Forms.Timer(components);
			((System.ComponentModel.ISupportInitialize)IMG_MSG).BeginInit();
			groupBox1.SuspendLayout();
			SuspendLayout();
			MSG.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			MSG.ForeColor = System.Drawing.Color.Red;
			MSG.Location = new System.Drawing.Point(12, 9);
			MSG.Name = "MSG";
			MSG.Size = new System.Drawing.Size(645, 74);
			MSG.TabIndex = 1;
			MSG.Text = resources.GetString("MSG.Text");
			MSG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			IMG_MSG.Image = (System.Drawing.Image)resources.GetObject("IMG_MSG.Image");
			IMG_MSG.InitialImage = null;
			IMG_MSG.Location = new System.Drawing.Point(113, 86);
			IMG_MSG.Name = "IMG_MSG";
			IMG_MSG.Size = new System.Drawing.Size(436, 253);
			IMG_MSG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			IMG_MSG.TabIndex = 1;
			IMG_MSG.TabStop = false;
			CNF_NXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			CNF_NXT.Location = new System.Drawing.Point(12, 346);
			CNF_NXT.Name = "CNF_NXT";
			CNF_NXT.Size = new System.Drawing.Size(645, 22);
			CNF_NXT.TabIndex = 2;
			CNF_NXT.Text = "¿Que desea hacer?";
			CNF_NXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			BTN_FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			BTN_FAC.Location = new System.Drawing.Point(114, 375);
			BTN_FAC.Name = "BTN_FAC";
			BTN_FAC.Size = new System.Drawing.Size(436, 23);
			BTN_FAC.TabIndex = 3;
			BTN_FAC.Text = "Generar Factura";
			BTN_FAC.UseVisualStyleBackColor = true;
			BTN_FAC.Click += new System.EventHandler(BTN_FAC_Click);
			groupBox1.Controls.Add(TMR_DSC);
			groupBox1.Controls.Add(BTN_OMT_FAC);
			groupBox1.Controls.Add(MSG_NO_FAC);
			groupBox1.Controls.Add(MOT);
			groupBox1.Controls.Add(MOT_TXT);
			groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			groupBox1.Location = new System.Drawing.Point(15, 408);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(641, 147);
			groupBox1.TabIndex = 4;
			groupBox1.TabStop = false;
			groupBox1.Text = "No Facturar";
			BTN_OMT_FAC.Enabled = false;
			BTN_OMT_FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			BTN_OMT_FAC.Location = new System.Drawing.Point(97, 114);
			BTN_OMT_FAC.Name = "BTN_OMT_FAC";
			BTN_OMT_FAC.Size = new System.Drawing.Size(436, 23);
			BTN_OMT_FAC.TabIndex = 8;
			BTN_OMT_FAC.Text = "No Facturar";
			BTN_OMT_FAC.UseVisualStyleBackColor = true;
			BTN_OMT_FAC.Click += new System.EventHandler(BTN_OMT_FAC_Click);
			MSG_NO_FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			MSG_NO_FAC.ForeColor = System.Drawing.Color.Red;
			MSG_NO_FAC.Location = new System.Drawing.Point(15, 49);
			MSG_NO_FAC.Name = "MSG_NO_FAC";
			MSG_NO_FAC.Size = new System.Drawing.Size(610, 37);
			MSG_NO_FAC.TabIndex = 7;
			MSG_NO_FAC.Text = "El motivo de no generación de factura será almacenado para posteriores auditorías de omisión de facturación.";
			MSG_NO_FAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			MOT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			MOT.FormattingEnabled = true;
			MOT.Items.AddRange(new object[3] { "El contrato es Cash, no se ha asociado el anticipo y no se cual es el procedimiento.", "Error de conexión a internet.", "Errores en timbrado." });
			MOT.Location = new System.Drawing.Point(97, 20);
			MOT.Name = "MOT";
			MOT.Size = new System.Drawing.Size(528, 24);
			MOT.TabIndex = 6;
			MOT_TXT.AutoSize = true;
			MOT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			MOT_TXT.Location = new System.Drawing.Point(15, 23);
			MOT_TXT.Name = "MOT_TXT";
			MOT_TXT.Size = new System.Drawing.Size(48, 16);
			MOT_TXT.TabIndex = 5;
			MOT_TXT.Text = "Motivo";
			TMR_DSC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TMR_DSC.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			TMR_DSC.Location = new System.Drawing.Point(15, 91);
			TMR_DSC.Name = "TMR_DSC";
			TMR_DSC.Size = new System.Drawing.Size(610, 16);
			TMR_DSC.TabIndex = 9;
			TMR_DSC.Text = "Podrá omitir la facturación en 05:00";
			TMR_DSC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			TMR.Interval = 1000;
			TMR.Tick += new System.EventHandler(TMR_Tick);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(669, 567);
			Controls.Add(BTN_FAC);
			Controls.Add(groupBox1);
			Controls.Add(CNF_NXT);
			Controls.Add(IMG_MSG);
			Controls.Add(MSG);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "InformaFactura";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Omisión de Factura";
			Load += new System.EventHandler(InformaFactura_Load);
			((System.ComponentModel.ISupportInitialize)IMG_MSG).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
