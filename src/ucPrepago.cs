/*
 * Builds a form for prepaid card operations and sends the operation named by Program.tabSelected
 * through the shared Program.PPOperacion object. A send sets the gateway address and the amount,
 * activates the card reader and takes its tracks for the operations that read a card, then calls
 * the send method for that operation. It reads the response fields back from the same object to
 * fill the result boxes and to enable or disable the voucher and XML buttons. The response XML is
 * kept in a field for the XML dialog, and key handlers filter typing in the input boxes according
 * to the tab captured when the control was built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlriMex
{
    public class ucPrepago : UserControl
    {
        private IContainer components;
        /// <summary>
        /// The labels and boxes are public so code outside this class can set their captions,
        /// contents and visibility for each operation.
        /// </summary>
        public Label lblOptional1;
        public Label lblOptional2;
        public Label lblOptional3;
        public Label lblOptional4;
        public Label lblOptional5;
        public Label lblOptional6;
        public Label lblOptional7;
        public Label lblOptional8;
        public TextBox txtOptional1;
        public TextBox txtOptional2;
        public TextBox txtOptional3;
        public TextBox txtOptional4;
        public TextBox txtOptional5;
        public TextBox txtOptional6;
        public TextBox txtOptional7;
        public TextBox txtOptional8;
        /// <summary>
        /// One dialog instance is created with the control and reused by every XML button click.
        /// </summary>
        private frmXML frmxml = new frmXML();

        private TextBox PPtxtConsulta;
        private Button CmdEnviar;
        private Button CmdVoucher;
        private Button CmdXML;
        private Button cmdCancelar;
        public GroupBox gbConsulta;
        public TextBox TxtVoucher;
        public TextBox TxtParametros;
        /// <summary>
        /// Holds the card tracks from the latest reader activation. Only the card-reading
        /// operations use it.
        /// </summary>
        private string Tracks = "";
        /// <summary>
        /// Holds the response XML from the last send that ran to the end. The XML button shows this
        /// value.
        /// </summary>
        private string XML = "";
        /// <summary>
        /// Read only once, when the control is constructed, so the key filters follow that tab. The
        /// send path reads Program.tabSelected again at each click.
        /// </summary>
        private string ts = Program.tabSelected;
        public TextBox txtProducts;
        public ucPrepago()
        {
            InitializeComponent();
        }

        private void CmdEnviar_Click(object sender, EventArgs e)
        {
            CmdEnviar.Enabled = true;
            sendtransaccionPrepago();
        }

        private void sendtransaccionPrepago()
        {
            // Cleared first, so tracks from an earlier read never reach a send for which the
            // reader was not activated.
            Tracks = "";
            string url = Program.Url;
            // When Program.Url is one of three particular addresses, a different address goes to
            // the reader component; any other address passes through unchanged. Program.Url itself
            // is never modified.
            if (Program.Url == "https://vip.pagos.example" || Program.Url == "https://ssl.pagos.example") {
                url = "https://bc.pasarela.example";
            }
            if (Program.Url == "https://qa3.pasarela.example")
            {
                url = "https://qa5.pasarela.example";
            }
            // The address must be set before the reader is activated or any operation is sent.
            Program.PPOperacion.dbgSetUrl(url);
            string tabSelected = Program.tabSelected;

            // Picks which box holds the amount. For example, "Cobro Moto" sends txtOptional4,
            // while "Recarga", which has no case of its own, falls to the default and sends
            // txtOptional2.
            switch (tabSelected)
            {
                case "Cancelación":
                    Program.PPOperacion.setTrxAmount(this.txtOptional1.Text);
                    break;

                case "Recarga IdPersonal":
                    Program.PPOperacion.setTrxAmount(this.txtOptional6.Text);
                    break;

                case "Cancelación Moto":
                    Program.PPOperacion.setTrxAmount(this.txtOptional6.Text);
                    break;

                case "Cobro Moto":
                    Program.PPOperacion.setTrxAmount(this.txtOptional4.Text);
                    break;

                default:
                    Program.PPOperacion.setTrxAmount(this.txtOptional2.Text);
                    break;
            }

            // Se Validan los servicios que leen la tarjeta.
            if (tabSelected == "Activación" ||
               tabSelected == "Cobro" ||
               tabSelected == "Recarga" ||
               tabSelected == "Cancelación" ||
               tabSelected == "Reporte" ||
               tabSelected == "PelneRel")
            {
                // These operations go ahead only if the reader becomes active. If it does not,
                // nothing is sent, only the gateway error is shown, and the earlier result's
                // voucher and XML buttons are disabled.
                if (Program.PPOperacion.dbgActivaLector())
                {
                    // Tracks are read only after a successful activation and are then passed to
                    // whichever send call follows.
                    Tracks = Program.PPOperacion.getPPTracks();
                    switch (tabSelected)
                    {
                        case "Activación":
                            Program.PPOperacion.sndPrePagoActivacion
                                (Program.User, Program.Pass, Program.Company, Program.Branch,
                                "MX", this.txtOptional1.Text, "11", this.Tracks, this.txtOptional2.Text,
                                this.txtOptional3.Text, Program.UsrTrx);
                            break;
                        case "Cobro":
                            Program.PPOperacion.sndPrePagoCobro
                                (Program.User, Program.Pass, Program.Company, Program.Branch,
                                "MX", this.txtOptional1.Text, "11", this.Tracks, this.txtOptional2.Text,
                                this.txtOptional3.Text, Program.UsrTrx);
                            break;
                        case "Recarga":
                            Program.PPOperacion.sndPrePagoRecarga
                                (Program.User, Program.Pass, Program.Company, Program.Branch,
                                "MX", this.txtOptional1.Text, "11", this.Tracks, this.txtOptional2.Text,
                                this.txtOptional3.Text, Program.UsrTrx);
                            break;
                        case "Cancelación":
                            // The argument order differs from the other three card operations: the
                            // literal "11" and the tracks come before txtOptional1.
                            Program.PPOperacion.sndPrePagoCancelacion
                                (Program.User, Program.Pass, Program.Company, Program.Branch,
                                "MX", "11", this.Tracks, this.txtOptional1.Text, this.txtOptional2.Text,
                                this.txtOptional3.Text, Program.UsrTrx);
                            break;
                    }
                }
                else
                {
                    this.TxtParametros.Text = " DescError = " + Program.PPOperacion.getRspDsError() + " CodError =  " + Program.PPOperacion.getRspCdError();
                    CmdEnviar.Enabled = true;
                    CmdXML.Enabled = false;
                    CmdVoucher.Enabled = false;
                    return;
                }
                // Se Validan los servicios que no leen la tarjeta.
            }
            else
            {
                switch (tabSelected)
                {
                    case "Recarga IdPersonal":
                        // txtOptional6 serves both as the amount set above and as an argument
                        // here, so both calls use the same value.
                        Program.PPOperacion.sndPrePagoRecargaIdPersonal
                             (Program.User, Program.Pass, Program.Company, Program.Branch,
                             "MX", "", txtOptional2.Text, "", "", txtOptional5.Text,
                             "11", txtOptional6.Text, txtOptional7.Text, Program.UsrTrx);
                        break;

                    case "Cancelación Moto":
                        Program.PPOperacion.sndPrePagoCancelacionM
                               (Program.User, Program.Pass, Program.Company, Program.Branch,
                                "MX", this.txtOptional1.Text, "", "", this.txtOptional2.Text, "11",
                                this.txtOptional5.Text, this.txtOptional6.Text, this.txtOptional7.Text,
                                "MONEDA", Program.UsrTrx);
                        break;

                    case "Cobro Moto":
                        Program.PPOperacion.sndPrePagoCobroM
                               (Program.User, Program.Pass, Program.Company, Program.Branch,
                                "MX", this.txtOptional1.Text, "11", this.txtOptional2.Text, this.txtOptional3.Text,
                                this.txtOptional4.Text, this.txtOptional5.Text,
                                Program.UsrTrx);
                        break;
                }
            }
            // The outcome is decided only by the response text left in Program.PPOperacion. Any
            // value other than the three handled ones, an empty one included, is reported as a
            // connection problem and disables both result buttons.
            switch (Program.PPOperacion.getRspDsResponse())
            {
                case "approved":
                    this.TxtParametros.Text = Program.PPOperacion.getRspDsResponse() +
                        " NOperacion = " + Program.PPOperacion.getRspOperationNumber() +
                        " NAutorizacion = " + Program.PPOperacion.getRspAuth() +
                        " CDResp = " + Program.PPOperacion.getRspCdResponse() +
                        " Ref = " + Program.PPOperacion.getTx_Reference();
                    // An approval can still carry an error description, which is appended on its
                    // own line.
                    if (Program.PPOperacion.getRspDsError() != "")
                    {
                        TxtParametros.Text = TxtParametros.Text + "\r\n" + Program.PPOperacion.getRspDsError();
                    }

                    // The ticket is shown and printed right away. The voucher button stays enabled
                    // so the same ticket can be printed again later.
                    this.TxtVoucher.Text = Program.PPOperacion.getRspTicket();
                    this.imprimeTicket();
                    CmdXML.Enabled = true;
                    CmdVoucher.Enabled = true;
                    break;
                case "denied":
                    this.TxtParametros.Text = Program.PPOperacion.getRspDsResponse() +
                            " NOperacion = " + Program.PPOperacion.getRspOperationNumber() +
                            " CDResp = " + Program.PPOperacion.getRspCdResponse() +
                            " Ref = " + Program.PPOperacion.getTx_Reference();
                    CmdXML.Enabled = false;
                    CmdVoucher.Enabled = false;
                    break;
                case "error":
                    this.TxtParametros.Text = Program.PPOperacion.getRspDsResponse() + " DescError = " + Program.PPOperacion.getRspDsError() + " CodError =  " + Program.PPOperacion.getRspCdError();
                    CmdXML.Enabled = false;
                    CmdVoucher.Enabled = false;
                    break;
                default:
                    this.TxtParametros.Text = "Ocurrio un problema de conexion";
                    CmdXML.Enabled = false;
                    CmdVoucher.Enabled = false;
                    break;
            }
            // Reached on every path except a failed reader activation, which returns early. In
            // that case the earlier XML stays in the field, but the XML button is disabled.
            this.XML = Program.PPOperacion.getRspXML();
        }

        private void CmdVoucher_Click(object sender, EventArgs e)
        {
            this.imprimeTicket();
        }

        /// <summary>
        /// Prints on the device when the printer check returns "1". Any other value shows the
        /// ticket text in a message box instead. The ticket is fetched fresh from
        /// Program.PPOperacion each time, so a reprint shows the last response held there.
        /// </summary>
        private void imprimeTicket()
        {
            if (Program.PPOperacion.chkPp_Printer() == "1")
                Program.PPOperacion.dbgPrintTicket(Program.PPOperacion.getRspTicket());
            else
                MessageBox.Show(Program.PPOperacion.getRspTicket(), "");
        }

        public void inicia()
        {
        }

        private void CmdXML_Click(object sender, EventArgs e)
        {
            // The text is assigned just before the modal dialog opens, so it always shows the XML
            // from the last completed send.
            this.frmxml.TxtXML.Text = XML;
            this.frmxml.ShowDialog();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // The button is disabled while the cancel call runs and is re-enabled after it. The
            // result buttons are disabled because no valid result remains after a cancel.
            cmdCancelar.Enabled = false;
            Program.PPOperacion.dbgCancelOperation();
            CmdXML.Enabled = false;
            CmdVoucher.Enabled = false;
            cmdCancelar.Enabled = true;
        }

        /*
         * Valida los campos de las captura
        */
        private void txtOptional1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting e.Handled to true discards the keystroke. Each handler applies a numeric or
            // amount filter only for the listed tabs and leaves typing unfiltered on any other
            // tab.
            if (ts == "Recarga IdPersonal" || ts == "Cancelación Moto" || ts == "Reimpresión")
            {
                e.Handled = Tools.isNumeric(e, txtOptional1.Text);
            }
            else if (ts == "Cancelación")
            {
                e.Handled = Tools.isAmount(e, txtOptional1.Text);
            }
        }

        private void txtOptional2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same box is filtered as an amount on the card-reading tabs and as a plain number
            // on "Cancelación" and "Cobro Moto".
            if (ts == "Activación" || ts == "Cobro" || ts == "Recarga")
            {
                e.Handled = Tools.isAmount(e, txtOptional2.Text);
            }
            else if (ts == "Cancelación" || ts == "Cobro Moto")
            {
                e.Handled = Tools.isNumeric(e, txtOptional2.Text);
            }
        }

        private void txtOptional4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ts == "Cobro Moto")
            {
                e.Handled = Tools.isAmount(e, txtOptional4.Text);
            }
        }

        private void txtOptional5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ts == "Cancelación Moto")
            {
                e.Handled = Tools.isNumeric(e, txtOptional5.Text);
            }
        }

        private void txtOptional6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ts == "Recarga IdPersonal" || ts == "Cancelación Moto")
            {
                e.Handled = Tools.isAmount(e, txtOptional6.Text);
            }
        }

        private void txtOptional7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ts == "Cancelación Moto")
            {
                e.Handled = Tools.isNumeric(e, txtOptional7.Text);
            }
        }

        /// <summary>
        /// Releases the designer components container, when there is one, before the base control
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. Only the first label and box start visible, while the other
        /// fields and the query group start hidden. The voucher and XML buttons start disabled
        /// until a send is approved. Only boxes 1, 2 and 4 to 7 get key filters.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOptional1 = new System.Windows.Forms.Label();
            this.lblOptional2 = new System.Windows.Forms.Label();
            this.lblOptional3 = new System.Windows.Forms.Label();
            this.lblOptional4 = new System.Windows.Forms.Label();
            this.lblOptional5 = new System.Windows.Forms.Label();
            this.lblOptional6 = new System.Windows.Forms.Label();
            this.lblOptional7 = new System.Windows.Forms.Label();
            this.lblOptional8 = new System.Windows.Forms.Label();
            this.txtOptional1 = new System.Windows.Forms.TextBox();
            this.txtOptional2 = new System.Windows.Forms.TextBox();
            this.txtOptional3 = new System.Windows.Forms.TextBox();
            this.txtOptional4 = new System.Windows.Forms.TextBox();
            this.txtOptional5 = new System.Windows.Forms.TextBox();
            this.txtOptional6 = new System.Windows.Forms.TextBox();
            this.txtOptional7 = new System.Windows.Forms.TextBox();
            this.txtOptional8 = new System.Windows.Forms.TextBox();
            this.TxtVoucher = new System.Windows.Forms.TextBox();
            this.TxtParametros = new System.Windows.Forms.TextBox();
            this.PPtxtConsulta = new System.Windows.Forms.TextBox();
            this.gbConsulta = new System.Windows.Forms.GroupBox();
            this.CmdEnviar = new System.Windows.Forms.Button();
            this.CmdVoucher = new System.Windows.Forms.Button();
            this.CmdXML = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.txtProducts = new System.Windows.Forms.TextBox();
            this.gbConsulta.SuspendLayout();
            this.SuspendLayout();
            //
            // lblOptional1
            //
            this.lblOptional1.AutoEllipsis = true;
            this.lblOptional1.Location = new System.Drawing.Point(3, 20);
            this.lblOptional1.Name = "lblOptional1";
            this.lblOptional1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOptional1.Size = new System.Drawing.Size(121, 13);
            this.lblOptional1.TabIndex = 0;
            this.lblOptional1.Text = ".";
            this.lblOptional1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblOptional2
            //
            this.lblOptional2.Location = new System.Drawing.Point(3, 46);
            this.lblOptional2.Name = "lblOptional2";
            this.lblOptional2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOptional2.Size = new System.Drawing.Size(121, 13);
            this.lblOptional2.TabIndex = 1;
            this.lblOptional2.Text = ".";
            this.lblOptional2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional2.Visible = false;
            //
            // lblOptional3
            //
            this.lblOptional3.Location = new System.Drawing.Point(3, 72);
            this.lblOptional3.Name = "lblOptional3";
            this.lblOptional3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOptional3.Size = new System.Drawing.Size(121, 13);
            this.lblOptional3.TabIndex = 2;
            this.lblOptional3.Text = ".";
            this.lblOptional3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional3.Visible = false;
            //
            // lblOptional4
            //
            this.lblOptional4.Location = new System.Drawing.Point(3, 98);
            this.lblOptional4.Name = "lblOptional4";
            this.lblOptional4.Size = new System.Drawing.Size(121, 13);
            this.lblOptional4.TabIndex = 3;
            this.lblOptional4.Text = ".";
            this.lblOptional4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional4.Visible = false;
            //
            // lblOptional5
            //
            this.lblOptional5.Location = new System.Drawing.Point(3, 124);
            this.lblOptional5.Name = "lblOptional5";
            this.lblOptional5.Size = new System.Drawing.Size(121, 13);
            this.lblOptional5.TabIndex = 4;
            this.lblOptional5.Text = ".";
            this.lblOptional5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional5.Visible = false;
            //
            // lblOptional6
            //
            this.lblOptional6.Location = new System.Drawing.Point(0, 150);
            this.lblOptional6.Name = "lblOptional6";
            this.lblOptional6.Size = new System.Drawing.Size(124, 13);
            this.lblOptional6.TabIndex = 5;
            this.lblOptional6.Text = ".";
            this.lblOptional6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional6.Visible = false;
            //
            // lblOptional7
            //
            this.lblOptional7.Location = new System.Drawing.Point(0, 176);
            this.lblOptional7.Name = "lblOptional7";
            this.lblOptional7.Size = new System.Drawing.Size(124, 13);
            this.lblOptional7.TabIndex = 6;
            this.lblOptional7.Text = ".";
            this.lblOptional7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional7.Visible = false;
            //
            // lblOptional8
            //
            this.lblOptional8.Location = new System.Drawing.Point(0, 202);
            this.lblOptional8.Name = "lblOptional8";
            this.lblOptional8.Size = new System.Drawing.Size(124, 13);
            this.lblOptional8.TabIndex = 7;
            this.lblOptional8.Text = ".";
            this.lblOptional8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional8.Visible = false;
            //
            // txtOptional1
            //
            this.txtOptional1.Location = new System.Drawing.Point(130, 17);
            this.txtOptional1.MaxLength = 40;
            this.txtOptional1.Name = "txtOptional1";
            this.txtOptional1.Size = new System.Drawing.Size(100, 20);
            this.txtOptional1.TabIndex = 11;
            this.txtOptional1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional1_KeyPress);
            //
            // txtOptional2
            //
            this.txtOptional2.Location = new System.Drawing.Point(130, 43);
            this.txtOptional2.MaxLength = 40;
            this.txtOptional2.Name = "txtOptional2";
            this.txtOptional2.Size = new System.Drawing.Size(100, 20);
            this.txtOptional2.TabIndex = 12;
            this.txtOptional2.Visible = false;
            this.txtOptional2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional2_KeyPress);
            //
            // txtOptional3
            //
            this.txtOptional3.Location = new System.Drawing.Point(130, 69);
            this.txtOptional3.MaxLength = 40;
            this.txtOptional3.Name = "txtOptional3";
            this.txtOptional3.Size = new System.Drawing.Size(100, 20);
            this.txtOptional3.TabIndex = 13;
            this.txtOptional3.Visible = false;
            //
            // txtOptional4
            //
            this.txtOptional4.Location = new System.Drawing.Point(130, 95);
            this.txtOptional4.MaxLength = 40;
            this.txtOptional4.Name = "txtOptional4";
            this.txtOptional4.Size = new System.Drawing.Size(100, 20);
            this.txtOptional4.TabIndex = 14;
            this.txtOptional4.Visible = false;
            this.txtOptional4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional4_KeyPress);
            //
            // txtOptional5
            //
            this.txtOptional5.Location = new System.Drawing.Point(130, 121);
            this.txtOptional5.MaxLength = 40;
            this.txtOptional5.Name = "txtOptional5";
            this.txtOptional5.Size = new System.Drawing.Size(100, 20);
            this.txtOptional5.TabIndex = 15;
            this.txtOptional5.Visible = false;
            this.txtOptional5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional5_KeyPress);
            //
            // txtOptional6
            //
            this.txtOptional6.Location = new System.Drawing.Point(130, 147);
            this.txtOptional6.MaxLength = 40;
            this.txtOptional6.Name = "txtOptional6";
            this.txtOptional6.Size = new System.Drawing.Size(100, 20);
            this.txtOptional6.TabIndex = 16;
            this.txtOptional6.Visible = false;
            this.txtOptional6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional6_KeyPress);
            //
            // txtOptional7
            //
            this.txtOptional7.Location = new System.Drawing.Point(130, 173);
            this.txtOptional7.MaxLength = 40;
            this.txtOptional7.Name = "txtOptional7";
            this.txtOptional7.Size = new System.Drawing.Size(100, 20);
            this.txtOptional7.TabIndex = 17;
            this.txtOptional7.Visible = false;
            this.txtOptional7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional7_KeyPress);
            //
            // txtOptional8
            //
            this.txtOptional8.Location = new System.Drawing.Point(130, 199);
            this.txtOptional8.MaxLength = 40;
            this.txtOptional8.Name = "txtOptional8";
            this.txtOptional8.Size = new System.Drawing.Size(100, 20);
            this.txtOptional8.TabIndex = 18;
            this.txtOptional8.Visible = false;
            //
            // TxtVoucher
            //
            this.TxtVoucher.Location = new System.Drawing.Point(249, 17);
            this.TxtVoucher.Multiline = true;
            this.TxtVoucher.Name = "TxtVoucher";
            this.TxtVoucher.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher.Size = new System.Drawing.Size(328, 94);
            this.TxtVoucher.TabIndex = 22;
            //
            // TxtParametros
            //
            this.TxtParametros.Location = new System.Drawing.Point(249, 117);
            this.TxtParametros.Multiline = true;
            this.TxtParametros.Name = "TxtParametros";
            this.TxtParametros.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtParametros.Size = new System.Drawing.Size(328, 69);
            this.TxtParametros.TabIndex = 23;
            //
            // PPtxtConsulta
            //
            this.PPtxtConsulta.Location = new System.Drawing.Point(6, 19);
            this.PPtxtConsulta.Multiline = true;
            this.PPtxtConsulta.Name = "PPtxtConsulta";
            this.PPtxtConsulta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PPtxtConsulta.Size = new System.Drawing.Size(440, 119);
            this.PPtxtConsulta.TabIndex = 24;
            //
            // gbConsulta
            //
            this.gbConsulta.Controls.Add(this.PPtxtConsulta);
            this.gbConsulta.Location = new System.Drawing.Point(249, 192);
            this.gbConsulta.Name = "gbConsulta";
            this.gbConsulta.Size = new System.Drawing.Size(446, 147);
            this.gbConsulta.TabIndex = 25;
            this.gbConsulta.TabStop = false;
            this.gbConsulta.Text = "Consulta";
            this.gbConsulta.Visible = false;
            //
            // CmdEnviar
            //
            this.CmdEnviar.Location = new System.Drawing.Point(595, 17);
            this.CmdEnviar.Name = "CmdEnviar";
            this.CmdEnviar.Size = new System.Drawing.Size(100, 35);
            this.CmdEnviar.TabIndex = 26;
            this.CmdEnviar.Text = "&Enviar";
            this.CmdEnviar.UseVisualStyleBackColor = true;
            this.CmdEnviar.Click += new System.EventHandler(this.CmdEnviar_Click);
            //
            // CmdVoucher
            //
            this.CmdVoucher.Enabled = false;
            this.CmdVoucher.Location = new System.Drawing.Point(595, 58);
            this.CmdVoucher.Name = "CmdVoucher";
            this.CmdVoucher.Size = new System.Drawing.Size(100, 35);
            this.CmdVoucher.TabIndex = 27;
            this.CmdVoucher.Text = "Comprobante";
            this.CmdVoucher.UseVisualStyleBackColor = true;
            this.CmdVoucher.Click += new System.EventHandler(this.CmdVoucher_Click);
            //
            // CmdXML
            //
            this.CmdXML.Enabled = false;
            this.CmdXML.Location = new System.Drawing.Point(595, 99);
            this.CmdXML.Name = "CmdXML";
            this.CmdXML.Size = new System.Drawing.Size(100, 35);
            this.CmdXML.TabIndex = 28;
            this.CmdXML.Text = "Obtener XML";
            this.CmdXML.UseVisualStyleBackColor = true;
            this.CmdXML.Click += new System.EventHandler(this.CmdXML_Click);
            //
            // cmdCancelar
            //
            this.cmdCancelar.Location = new System.Drawing.Point(595, 140);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(100, 35);
            this.cmdCancelar.TabIndex = 29;
            this.cmdCancelar.Text = "Cancelar Lectura";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            //
            // txtProducts
            //
            this.txtProducts.Location = new System.Drawing.Point(6, 245);
            this.txtProducts.Multiline = true;
            this.txtProducts.Name = "txtProducts";
            this.txtProducts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProducts.Size = new System.Drawing.Size(224, 94);
            this.txtProducts.TabIndex = 30;
            this.txtProducts.Text = "<products><product><sku_code>A0000001</sku_code><amount>100</amount></product><pr" +
    "oduct><sku_code>A0000001</sku_code><amount>100</amount></product></products><pro" +
    "ducts>";
            this.txtProducts.Visible = false;
            //
            // ucPrepago
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtProducts);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.CmdXML);
            this.Controls.Add(this.CmdVoucher);
            this.Controls.Add(this.CmdEnviar);
            this.Controls.Add(this.gbConsulta);
            this.Controls.Add(this.TxtParametros);
            this.Controls.Add(this.TxtVoucher);
            this.Controls.Add(this.txtOptional8);
            this.Controls.Add(this.txtOptional7);
            this.Controls.Add(this.txtOptional6);
            this.Controls.Add(this.txtOptional5);
            this.Controls.Add(this.txtOptional4);
            this.Controls.Add(this.txtOptional3);
            this.Controls.Add(this.txtOptional2);
            this.Controls.Add(this.txtOptional1);
            this.Controls.Add(this.lblOptional8);
            this.Controls.Add(this.lblOptional7);
            this.Controls.Add(this.lblOptional6);
            this.Controls.Add(this.lblOptional5);
            this.Controls.Add(this.lblOptional4);
            this.Controls.Add(this.lblOptional3);
            this.Controls.Add(this.lblOptional2);
            this.Controls.Add(this.lblOptional1);
            this.Name = "ucPrepago";
            this.Size = new System.Drawing.Size(714, 359);
            this.gbConsulta.ResumeLayout(false);
            this.gbConsulta.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
