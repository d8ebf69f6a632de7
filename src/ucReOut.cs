/*
 * Runs card operations from one panel (reauthorization, check-out, cancellation and return,
 * reprint and a query by date), picking the operation from the global Program.tabSelected string
 * and sending the values typed in txtOptional1 to txtOptional3 through Program.cpIntegraEMV. The
 * process button sends the request through one ejecuta method. Except for a query, validaRespuesta
 * then reads the response back from that same component and fills the result and voucher boxes.
 * The voucher button shows or prints the stored vouchers through imprVoucher, and the XML button
 * shows the last raw response in a dialog. The send must come before validaRespuesta, because that
 * method only reads whatever response the component currently holds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlriMex
{
	public class ucReOut : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Merchant copy of the voucher. It is set only on an approval that also returns a customer
		/// voucher.
		/// </summary>
		private string VComercio;
        /// <summary>
        /// Customer copy, with the legend text added. When it is non-empty, imprVoucher shows it
        /// instead of txtVoucher.
        /// </summary>
        private string VCliente;
        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Panel pnlReaut;
        public Button CmdEnviar;
        public Label lblOptional1;
        public Label lblOptional2;
        public TextBox txtOptional1;
        public TextBox txtOptional2;
        public Label lblOptional3;
        public TextBox txtOptional3;
        public TextBox txtParametros;
        public Button CmdXML;
        public TextBox txtVoucher;
        public Button CmdVoucher;
        public DateTimePicker mcConsulta;
        private TextBox txtMail;
        private Label lblMail;
        private Button btnMail;
        /// <summary>
        /// One dialog is created with the control and reused by every CmdXML_Click.
        /// </summary>
        private frmXML frmxml = new frmXML();
        private string XML = "";
        private string numeroOperacion = "";

        public ucReOut()
		{
			InitializeComponent();
		}
		/// <summary>
		/// A zero or empty amount on the reauthorization tab returns before anything is sent, so
		/// validaRespuesta does not run. A tab name that matches no case sends nothing, but
		/// validaRespuesta still reads the component's current response.
		/// </summary>
		private void CmdEnviar_Click(object sender, System.EventArgs e)
		{
			switch (Program.tabSelected)
			{
				case "Reautorización":
					if (this.txtOptional1.Text != "" && Convert.ToDecimal(this.txtOptional1.Text) != decimal.Zero)
					{
						this.ejecutaReaut();
					}
					else
					{
						MessageBox.Show("Por favor, verifique el monto");
                        return;
					}
					break;
				case "Check Out":
					this.ejecutaCheckout();
					break;
				case "Cancelación/Devolución":
					this.ejecutaCancelacion();
					break;
				case "Devolución":
					this.ejecutaDevolucion();
					break;
				case "Reimpresión":
					this.ejecutaReimpresion();
					break;
				case "Consulta":
					this.ejecutaConsulta();
					break;
			}
            // A query writes its own result into txtVoucher and has no approved, denied or error
            // response to read.
            if (Program.tabSelected != "Consulta")
            {
                validaRespuesta();
            }
	    }
		private void CmdXML_Click(object sender, System.EventArgs e)
		{
            this.frmxml.TxtXML.Text = this.XML;
            this.frmxml.ShowDialog();
		}
		private void imprVoucher()
		{
            // When the component reports "1", only txtVoucher is printed, even if separate
            // merchant and customer copies are stored.
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
			{
				Program.cpIntegraEMV.dbgPrintVoucher(this.txtVoucher.Text);
			}
			else
			{
				// The split copies appear as two message boxes, merchant first.
				if (!string.IsNullOrEmpty(this.VCliente))
				{
					MessageBox.Show(this.VComercio);
					MessageBox.Show(this.VCliente);
				}
				else
				{
					MessageBox.Show(this.txtVoucher.Text);
				}
            }
        }
        private void ejecutaReaut()
        {
            Program.cpIntegraEMV.sndReautorizacionMOTO(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch, Program.Country, txtOptional1.Text, txtOptional2.Text);
        }
        private void ejecutaCheckout()
        {
            Program.cpIntegraEMV.sndCheckOutMOTO(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch, Program.Country, txtOptional1.Text, txtOptional2.Text);
        }
        /// <summary>
        /// Each branch writes txtParametros from the component's response getters. Only "approved"
        /// enables CmdVoucher and prints the voucher at once. On "error" or an unknown status, the
        /// amount and operation number boxes are cleared.
        /// </summary>
        private void validaRespuesta()
        {
            switch (Program.cpIntegraEMV.getRspDsResponse())
            {
                case "approved":
                    this.txtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() + " NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + " NAutorizacion = " + Program.cpIntegraEMV.getRspAuth() + " CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + " Ref = " + Program.cpIntegraEMV.getTx_Reference() ;
                    this.txtVoucher.Text = Program.cpIntegraEMV.getRspVoucher();
                    // The customer voucher has the legend text appended. The merchant copy is
                    // stored as returned. Both are cleared first, so an approval without a
                    // customer voucher does not show the previous one.
                    this.VComercio = "";
                    this.VCliente = "";
                    if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                    {
                        this.VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                        this.VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda();
                    }
                    this.CmdVoucher.Enabled = true;
                    this.imprVoucher();
                    this.CmdXML.Enabled = true;
                    break;
                case "denied":
                    this.txtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() + " NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + " CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + " Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" + Program.cpIntegraEMV.getRspFriendlyResponse();
                    this.CmdXML.Enabled = false;
                    this.CmdVoucher.Enabled = false;
                    break;
                case "error":
                    this.txtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() + " DescError = " + Program.cpIntegraEMV.getRspDsError() + " CodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" + Program.cpIntegraEMV.getRspFriendlyResponse();
                    this.txtOptional2.Text = "";
                    this.txtOptional1.Text = "";
                    this.CmdXML.Enabled = false;
                    this.CmdVoucher.Enabled = false;
                    break;
                default:
                    this.txtOptional2.Text = "";
                    this.txtOptional1.Text = "";
                    this.txtParametros.Text = "Ocurrio un problema de conexion" + Program.cpIntegraEMV.getRspDsError();
                    this.CmdXML.Enabled = false;
                    this.CmdVoucher.Enabled = false;
                    break;
            }
            // This runs after every branch, so the XML button ends up enabled for any response,
            // and XML keeps the raw response that CmdXML_Click shows.
            this.CmdXML.Enabled = true;
            XML = Program.cpIntegraEMV.getRspXML();
        }
        private void ejecutaCancelacion()
        {
            // Thousands separators are removed from the amount, so "1,250.00" is sent as
            // "1250.00".
            Program.cpIntegraEMV.sndCancelacion(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch, Program.Country, this.txtOptional1.Text.Replace(",",""), this.txtOptional2.Text, this.txtOptional3.Text);
        }
        private void ejecutaDevolucion()
        {
            // Sends the same sndCancelacion request, with the same fields, as ejecutaCancelacion.
            Program.cpIntegraEMV.sndCancelacion(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch, Program.Country, this.txtOptional1.Text.Replace(",", ""), this.txtOptional2.Text, this.txtOptional3.Text);
        }
        private void ejecutaReimpresion()
        {
            // Only the operation number from txtOptional2 is sent. No amount, reference or UsrTrx
            // goes with it.
            Program.cpIntegraEMV.sndReimpresion(Program.User, Program.Pass, Program.Company, Program.Branch, Program.Country, this.txtOptional2.Text);
        }
        private void ejecutaConsulta()
        {
            // The typed or picked date is parsed with the current culture, then re-sent as
            // "dd/MM/yyyy", so a day picked without padding reaches the gateway as two digits. The
            // query result goes straight into the voucher box instead of through validaRespuesta.
            // An empty or unreadable date sends nothing.
            DateTime fecha;
            if (!DateTime.TryParse(this.txtOptional2.Text, out fecha))
            {
                MessageBox.Show("Por favor, verifique la fecha");
                return;
            }
            this.txtVoucher.Text = Program.cpIntegraEMV.sndConsulta(Program.User, Program.Pass, Program.Company, Program.Branch, fecha.ToString("dd/MM/yyyy"), this.txtOptional3.Text);
        }
        private void CmdVoucher_Click(object sender, System.EventArgs e)
		{
			this.imprVoucher();
		}

        private void txtOptional1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tools.isAmount's result becomes Handled, and a true value makes the text box drop
            // the key.
            e.Handled = Tools.isAmount(e, txtOptional1.Text);
        }

        private void txtOptional2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On the query tab every key is accepted, so a date with separators can be typed into
            // the same box.
            if (Program.tabSelected != "Consulta")
            {
                e.Handled = Tools.isNumeric(e, txtOptional2.Text);
            }
        }

        private void mcConsulta_CloseUp(object sender, EventArgs e)
        {
            if (Program.tabSelected == "Consulta")
            {
                txtOptional2.MaxLength = 10;
                // The month is padded by prefixing "0" and keeping the last two characters. Month
                // 3 gives "03" and month 11 gives "11". The day is not padded, so day 5 of month 3
                // gives "5/03/" followed by the year.
                String mes = "0" + mcConsulta.Value.Month.ToString();
                txtOptional2.Text = mcConsulta.Value.Day.ToString() + "/" + mes.Substring(mes.Length - 2) + "/" + mcConsulta.Value.Year.ToString();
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

        /// <summary>
        /// txtOptional3, its label, the date picker and the mail controls start hidden, and CmdXML
        /// and CmdVoucher start disabled until a response enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlReaut = new System.Windows.Forms.Panel();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.btnMail = new System.Windows.Forms.Button();
            this.txtOptional3 = new System.Windows.Forms.TextBox();
            this.lblOptional3 = new System.Windows.Forms.Label();
            this.CmdEnviar = new System.Windows.Forms.Button();
            this.txtParametros = new System.Windows.Forms.TextBox();
            this.CmdXML = new System.Windows.Forms.Button();
            this.txtVoucher = new System.Windows.Forms.TextBox();
            this.lblOptional1 = new System.Windows.Forms.Label();
            this.CmdVoucher = new System.Windows.Forms.Button();
            this.lblOptional2 = new System.Windows.Forms.Label();
            this.txtOptional1 = new System.Windows.Forms.TextBox();
            this.txtOptional2 = new System.Windows.Forms.TextBox();
            this.mcConsulta = new System.Windows.Forms.DateTimePicker();
            this.pnlReaut.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlReaut
            // 
            this.pnlReaut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReaut.Controls.Add(this.txtMail);
            this.pnlReaut.Controls.Add(this.lblMail);
            this.pnlReaut.Controls.Add(this.btnMail);
            this.pnlReaut.Controls.Add(this.txtOptional3);
            this.pnlReaut.Controls.Add(this.lblOptional3);
            this.pnlReaut.Controls.Add(this.CmdEnviar);
            this.pnlReaut.Controls.Add(this.txtParametros);
            this.pnlReaut.Controls.Add(this.CmdXML);
            this.pnlReaut.Controls.Add(this.txtVoucher);
            this.pnlReaut.Controls.Add(this.lblOptional1);
            this.pnlReaut.Controls.Add(this.CmdVoucher);
            this.pnlReaut.Controls.Add(this.lblOptional2);
            this.pnlReaut.Controls.Add(this.txtOptional1);
            this.pnlReaut.Controls.Add(this.txtOptional2);
            this.pnlReaut.Controls.Add(this.mcConsulta);
            this.pnlReaut.Location = new System.Drawing.Point(13, 12);
            this.pnlReaut.Name = "pnlReaut";
            this.pnlReaut.Size = new System.Drawing.Size(902, 252);
            this.pnlReaut.TabIndex = 10;
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(6, 136);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(96, 20);
            this.txtMail.TabIndex = 58;
            this.txtMail.Text = "usuario.prueba@correo.example";
            this.txtMail.Visible = false;
            // 
            // lblMail
            // 
            this.lblMail.Location = new System.Drawing.Point(3, 114);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(99, 16);
            this.lblMail.TabIndex = 57;
            this.lblMail.Text = "Correo electrónico";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMail.Visible = false;
            // 
            // btnMail
            // 
            this.btnMail.Location = new System.Drawing.Point(6, 162);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(53, 20);
            this.btnMail.TabIndex = 56;
            this.btnMail.Text = "Enviar";
            this.btnMail.UseVisualStyleBackColor = true;
            this.btnMail.Visible = false;
            // 
            // txtOptional3
            // 
            this.txtOptional3.Location = new System.Drawing.Point(125, 67);
            this.txtOptional3.Name = "txtOptional3";
            this.txtOptional3.Size = new System.Drawing.Size(100, 20);
            this.txtOptional3.TabIndex = 10;
            this.txtOptional3.Visible = false;
            // 
            // lblOptional3
            // 
            this.lblOptional3.Location = new System.Drawing.Point(44, 67);
            this.lblOptional3.Name = "lblOptional3";
            this.lblOptional3.Size = new System.Drawing.Size(75, 13);
            this.lblOptional3.TabIndex = 9;
            this.lblOptional3.Text = "Tx_Reference";
            this.lblOptional3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional3.Visible = false;
            // 
            // CmdEnviar
            // 
            this.CmdEnviar.Location = new System.Drawing.Point(135, 93);
            this.CmdEnviar.Name = "CmdEnviar";
            this.CmdEnviar.Size = new System.Drawing.Size(90, 41);
            this.CmdEnviar.TabIndex = 6;
            this.CmdEnviar.Text = "&Procesar";
            this.CmdEnviar.UseVisualStyleBackColor = true;
            this.CmdEnviar.Click += new System.EventHandler(this.CmdEnviar_Click);
            // 
            // txtParametros
            // 
            this.txtParametros.Location = new System.Drawing.Point(253, 136);
            this.txtParametros.Multiline = true;
            this.txtParametros.Name = "txtParametros";
            this.txtParametros.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtParametros.Size = new System.Drawing.Size(637, 92);
            this.txtParametros.TabIndex = 5;
            // 
            // CmdXML
            // 
            this.CmdXML.Enabled = false;
            this.CmdXML.Location = new System.Drawing.Point(135, 187);
            this.CmdXML.Name = "CmdXML";
            this.CmdXML.Size = new System.Drawing.Size(90, 41);
            this.CmdXML.TabIndex = 8;
            this.CmdXML.Text = "Obtener XML";
            this.CmdXML.UseVisualStyleBackColor = true;
            this.CmdXML.Click += new System.EventHandler(this.CmdXML_Click);
            // 
            // txtVoucher
            // 
            this.txtVoucher.Location = new System.Drawing.Point(253, 14);
            this.txtVoucher.Multiline = true;
            this.txtVoucher.Name = "txtVoucher";
            this.txtVoucher.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVoucher.Size = new System.Drawing.Size(637, 116);
            this.txtVoucher.TabIndex = 4;
            // 
            // lblOptional1
            // 
            this.lblOptional1.Location = new System.Drawing.Point(58, 18);
            this.lblOptional1.Name = "lblOptional1";
            this.lblOptional1.Size = new System.Drawing.Size(61, 13);
            this.lblOptional1.TabIndex = 0;
            this.lblOptional1.Text = "Tx_Amount";
            this.lblOptional1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmdVoucher
            // 
            this.CmdVoucher.Enabled = false;
            this.CmdVoucher.Location = new System.Drawing.Point(135, 140);
            this.CmdVoucher.Name = "CmdVoucher";
            this.CmdVoucher.Size = new System.Drawing.Size(90, 41);
            this.CmdVoucher.TabIndex = 7;
            this.CmdVoucher.Text = "Voucher";
            this.CmdVoucher.UseVisualStyleBackColor = true;
            this.CmdVoucher.Click += new System.EventHandler(this.CmdVoucher_Click);
            // 
            // lblOptional2
            // 
            this.lblOptional2.Location = new System.Drawing.Point(11, 44);
            this.lblOptional2.Name = "lblOptional2";
            this.lblOptional2.Size = new System.Drawing.Size(108, 13);
            this.lblOptional2.TabIndex = 1;
            this.lblOptional2.Text = "Tx_OperationNumber";
            this.lblOptional2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOptional1
            // 
            this.txtOptional1.Location = new System.Drawing.Point(125, 15);
            this.txtOptional1.Name = "txtOptional1";
            this.txtOptional1.Size = new System.Drawing.Size(100, 20);
            this.txtOptional1.TabIndex = 2;
            this.txtOptional1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional1_KeyPress);
            // 
            // txtOptional2
            // 
            this.txtOptional2.Location = new System.Drawing.Point(125, 40);
            this.txtOptional2.Name = "txtOptional2";
            this.txtOptional2.Size = new System.Drawing.Size(100, 20);
            this.txtOptional2.TabIndex = 3;
            this.txtOptional2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional2_KeyPress);
            // 
            // mcConsulta
            // 
            this.mcConsulta.CustomFormat = "";
            this.mcConsulta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mcConsulta.Location = new System.Drawing.Point(203, -1);
            this.mcConsulta.Name = "mcConsulta";
            this.mcConsulta.Size = new System.Drawing.Size(113, 20);
            this.mcConsulta.TabIndex = 11;
            this.mcConsulta.Value = new System.DateTime(2012, 8, 31, 0, 0, 0, 0);
            this.mcConsulta.Visible = false;
            this.mcConsulta.CloseUp += new System.EventHandler(this.mcConsulta_CloseUp);
            // 
            // ucReOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlReaut);
            this.Name = "ucReOut";
            this.Size = new System.Drawing.Size(928, 276);
            this.pnlReaut.ResumeLayout(false);
            this.pnlReaut.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
