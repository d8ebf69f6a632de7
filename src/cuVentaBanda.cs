/*
 * Runs a card-present charge screen in two steps: a chip or stripe read, then a charge. All device
 * and service calls go through the shared Program.cpIntegraEMV object, which holds the read and
 * response state between calls. LeeTarjeta validates the fields for Program.tabSelected, starts
 * the read and fills the card boxes. CmdEnviar_Click then sends one of three operations chosen by
 * the tab, reads the response from the same object, shows or prints the voucher and captures a
 * signature. LecturaCorrecta, LecturaNoCorrecta and CobroExitoso set which buttons are enabled, so
 * Cobrar can be pressed only after a successful read.
 */
using System;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace AlriMex
{
    public partial class cuVentaBanda : UserControl
    {
        /// <summary>
        /// One dialog instance is created with the control and reused by every click of Obtener
        /// XML.
        /// </summary>
        private frmXML frmxml = new frmXML();
        /// <summary>
        /// VComercio and VCliente hold the merchant and customer voucher copies; they are reset at
        /// the start of each read and each charge, and set only when the response carries a
        /// customer copy.
        /// </summary>
        string VComercio;
        string VCliente;
        /// <summary>
        /// Response XML from the last charge, captured whatever the outcome; it stays empty until
        /// the first charge.
        /// </summary>
        string XML = "";
        /// <summary>
        /// Copied from txtCvvAmex when Cobrar is pressed and passed to all three send methods.
        /// </summary>
        string cvvAmex = "";
        /// <summary>
        /// Set only on the signature path, just before saving the signature; button1_Click reuses
        /// it, so a mail refers to the last charge whose signature reached the save step.
        /// </summary>
        string numeroOperacion = "";

        public cuVentaBanda()
        {
            InitializeComponent();
        }

        private void CmdLeer_Click(object sender, EventArgs e)
        {
            LeeTarjeta();
        }

        /// <summary>
        /// Starts a read only when validaBanda passes for the current tab. The read button is
        /// disabled only once validation has passed.
        /// </summary>
        private void LeeTarjeta()
        {
            // When validation fails, validaBanda has already shown its message, so no button or
            // field changes here.
            if (validaBanda(Program.tabSelected))
            {
                // Polling of the device display starts before the read, and every action but
                // Cancelar is disabled while it runs.
                tmrDisplay.Enabled = true;
                CmdEnviar.Enabled = false;
                CmdVoucher.Enabled = false;
                CmdLeer.Enabled = false;
                CmdXML.Enabled = false;
                CmdCancel.Enabled = true;

                // Outputs from the previous read or charge are cleared first, so a failed read
                // leaves no stale card data on screen.
                VComercio = "";
                VCliente = "";
                TxtVoucher.Text = "";
                TxtParametros.Text = "";
                NumTdc.Text = "";
                NomTdc.Text = "";
                Mes.Text = "";
                Anio.Text = "";
                txtTraksVales.Text = "";
                txtBanco.Text = "";
                txtMarca.Text = "";
                txtProducto.Text = "";
                txtCB.Text = "";
                txtInstrumento.Text = "";

                // The URL and currency are set on the shared object before the read starts; the
                // amount goes as the raw text of txtTx_Amount, whose keys are filtered by
                // Tools.isAmount.
                string Url = Program.Url;
                Program.cpIntegraEMV.dbgSetUrl(Url);
                Program.cpIntegraEMV.dbgSetCurrencyType(txtCurrency.Text);
                Program.cpIntegraEMV.dbgStartTxEMV(txtTx_Amount.Text);
                tmrDisplay.Enabled = true;

                // An empty error code is taken as a good read; any other value shows the
                // description and code and calls LecturaNoCorrecta so reading can be retried.
                if (Program.cpIntegraEMV.chkPp_CdError() == "")
                {
                    // The card boxes are disabled in the designer, so these values are for display
                    // only.
                    NumTdc.Text = Program.cpIntegraEMV.chkCc_Number();
                    NomTdc.Text = Program.cpIntegraEMV.chkCc_Name();
                    Mes.Text = Program.cpIntegraEMV.chkCc_ExpMonth();
                    Anio.Text = Program.cpIntegraEMV.chkCc_ExpYear();

                    // The same fixed channel is sent on every read to fetch the merchant.
                    string canal = "11";
                    string merchant = Program.cpIntegraEMV.dbgGetMerchantBanda(canal);

                    // When checked, the merchant text goes to TxtVoucher and txtMerchant keeps its
                    // value; otherwise txtMerchant is overwritten, and the send methods read that
                    // box.
                    if (chbHideMerchant.Checked == true)
                    {
                        TxtVoucher.Text = merchant;
                    }
                    else
                    {
                        txtMerchant.Text = merchant;
                    }

                    // This is the only place that enables Cobrar.
                    LecturaCorrecta();
                }
                else
                {
                    TxtParametros.Text = " DescError = " + Program.cpIntegraEMV.chkPp_DsError() + " CodError =  " + Program.cpIntegraEMV.chkPp_CdError();
                    LecturaNoCorrecta();
                }
            }
        }

        /// <summary>
        /// Stops display polling and asks the shared object to cancel, then returns to the state
        /// where only a new read is possible; the mail controls are hidden too.
        /// </summary>
        private void CmdCancel_Click(object sender, EventArgs e)
        {
            CmdCancel.Enabled = false;
            tmrDisplay.Enabled = false;

            Program.cpIntegraEMV.dbgCancelOperation();

            CmdLeer.Enabled = true;
            CmdCancel.Enabled = true;
            CmdEnviar.Enabled = false;
            CmdVoucher.Enabled = false;
            CmdXML.Enabled = false;
            txtMail.Visible = false;
            lblMail.Visible = false;
            btnMail.Visible = false;
        }

        /// <summary>
        /// After a good read: charging is allowed, and a new read is blocked until the charge ends
        /// or the user cancels.
        /// </summary>
        private void LecturaCorrecta()
        {
            CmdLeer.Enabled = false;
            CmdEnviar.Enabled = true;
            CmdVoucher.Enabled = false;
            CmdXML.Enabled = false;
            CmdCancel.Enabled = true;
        }

        /// <summary>
        /// Used after a failed read and after denied, error or unknown responses: reading is
        /// allowed again, and charge, voucher and XML stay off.
        /// </summary>
        private void LecturaNoCorrecta()
        {
            CmdLeer.Enabled = true;
            CmdEnviar.Enabled = false;
            CmdVoucher.Enabled = false;
            CmdXML.Enabled = false;
            CmdCancel.Enabled = true;
        }

        /// <summary>
        /// After an approval: voucher and XML become usable, and Cobrar is off, so the next charge
        /// needs a fresh read.
        /// </summary>
        private void CobroExitoso()
        {
            CmdLeer.Enabled = true;
            CmdEnviar.Enabled = false;
            CmdVoucher.Enabled = true;
            CmdXML.Enabled = true;
            CmdCancel.Enabled = true;
        }

        /// <summary>
        /// Clears the voucher copies and disables every action except Cancelar while the operation
        /// is sent.
        /// </summary>
        private void CmdEnviar_Click(object sender, EventArgs e)
        {
            VComercio = "";
            VCliente = "";
            CmdEnviar.Enabled = false;
            CmdVoucher.Enabled = false;
            CmdLeer.Enabled = false;
            CmdXML.Enabled = false;

            TxtVoucher.Text = "";
            TxtParametros.Text = "";
            cvvAmex = txtCvvAmex.Text;
            txtMail.Visible = false;
            lblMail.Visible = false;
            btnMail.Visible = false;

            // Each known tab value calls its own send method; all of them read the form boxes and
            // cvvAmex.
            switch (Program.tabSelected)
            {
                case "Venta Banda":
                    EjecutaCobroBanda();
                    break;
                case "Checkin Banda":
                    EjecutaCheckInBanda();
                    break;
                case "Consumo":
                    EjecutaPreventaPropina();
                    break;
            }

            // The response text stored on the shared object chooses the branch; any value other
            // than approved, denied or error is reported as a connection problem.
            switch (Program.cpIntegraEMV.getRspDsResponse())
            {
                case "approved":
                    TxtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() +
                        " NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() +
                        " NAutorizacion = " + Program.cpIntegraEMV.getRspAuth() +
                        " CDResp = " + Program.cpIntegraEMV.getRspCdResponse() +
                        " Ref = " + Program.cpIntegraEMV.getTx_Reference() +
                        " Arqc = " + Program.cpIntegraEMV.getRspArqc() +
                        " Aid = " + Program.cpIntegraEMV.getRspAppid() +
                        " AidLabel = " + Program.cpIntegraEMV.getRspAppidlabel();

                    TxtVoucher.Text = Program.cpIntegraEMV.getRspVoucher();

                    // Separate copies are kept only when a customer voucher exists, with the
                    // legend appended to it; otherwise both stay empty from the reset and
                    // imprVoucher falls back to TxtVoucher.
                    if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                    {
                        VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                        VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda();
                    }

                    NumTdc.Text = "";
                    Mes.Text = "";
                    Anio.Text = "";
                    NomTdc.Text = "";

                    // The voucher is printed or shown before the buttons switch to CobroExitoso
                    // and before the signature is captured.
                    imprVoucher();
                    CobroExitoso();

                    // Text shown with the signature capture: folio, authorization, amount, date
                    // and merchant, followed by a signature line.
                    var mensajeFirma = new System.Text.StringBuilder();
                    mensajeFirma.Append("Folio: " + Program.cpIntegraEMV.getRspOperationNumber());
                    mensajeFirma.Append("\nAuth: " + Program.cpIntegraEMV.getRspAuth());
                    mensajeFirma.Append("\nImporte: " + Program.cpIntegraEMV.getTx_Amount());
                    mensajeFirma.Append("\nFecha: " + Program.cpIntegraEMV.getRspDate());
                    mensajeFirma.Append("\nMerchant: " + Program.cpIntegraEMV.getRspDsMerchant());
                    mensajeFirma.Append("\n ");
                    mensajeFirma.Append("\n___________________");
                    mensajeFirma.Append("\nFIRMA DIGITALIZADA:");

                    bool EsNIP = false;
                    bool poderVueltos = false;

                    string strFirma = string.Empty;

                    string strUrl = Program.Url;


                    // Example: if chkCc_IsPin returns "01", EsNIP is true and poderVueltos stays
                    // false; if it returns "00" and the voucher contains the marker text,
                    // poderVueltos becomes true.
                    if (Program.cpIntegraEMV.chkCc_IsPin().Equals("01"))
                    {
                        EsNIP = true;
                    }

                    if (Program.cpIntegraEMV.getRspVoucher().Contains("@cnn Autorizado sin Firma ") && EsNIP == false)
                    {
                        poderVueltos = true;
                    }

                    // There are two capture paths: a touch device through objFirmaTouch, or else
                    // the reader panel when the response says it supports it. Both save through
                    // sndGuardaFirmaPanel with the URL, operation number and reader serial, and
                    // the mail controls appear only after a successful save.
                    if (Program.objFirmaTouch.EsTouch())
                    {
                        Program.objFirmaTouch.ObtieneFirmaPanel(mensajeFirma.ToString());

                        // On the touch path, an empty or null Error means the capture worked.
                        if (string.IsNullOrEmpty(Program.objFirmaTouch.Error))
                        {
                            strFirma = Program.objFirmaTouch.TextoHEXFirmaPanel;

                            numeroOperacion = Program.cpIntegraEMV.getRspOperationNumber();
                            if (Program.cpIntegraEMV.sndGuardaFirmaPanel(strFirma, strUrl, numeroOperacion, Program.cpIntegraEMV.chkPp_Serial()))
                            {
                                MessageBox.Show("Firma guardada correctamente");

                                txtMail.Visible = true;
                                lblMail.Visible = true;
                                btnMail.Visible = true;
                            }
                            else
                            {
                                MessageBox.Show("No se pudo guardar la firma correctamente");
                            }
                        }
                        else
                        {
                            MessageBox.Show("No se pudo obtener la firma desde el dispositivo" + Program.objFirmaTouch.Error);
                        }
                    }
                    else
                    {
                        if (Program.cpIntegraEMV.getRspSoportaFirmaPanel() == true)
                        {
                            strFirma = Program.cpIntegraEMV.sndObtieneFirmaPanel(false, mensajeFirma.ToString(), Program.cpIntegraEMV.getRspVoucher(), EsNIP, Program.cpIntegraEMV.chkPp_Trademark(), 1, poderVueltos);

                            // On the panel path, any returned text containing "Error" is taken as
                            // a failure, and that text is appended to the message.
                            if (!strFirma.Contains("Error"))
                            {
                                numeroOperacion = Program.cpIntegraEMV.getRspOperationNumber();
                                if (Program.cpIntegraEMV.sndGuardaFirmaPanel(strFirma, strUrl, numeroOperacion, Program.cpIntegraEMV.chkPp_Serial()))
                                {
                                    MessageBox.Show("Firma guardada correctamente");

                                    txtMail.Visible = true;
                                    lblMail.Visible = true;
                                    btnMail.Visible = true;
                                }
                                else
                                {
                                    MessageBox.Show("No se pudo guardar la firma correctamente");
                                }
                            }
                            else
                            {
                                MessageBox.Show("No se pudo obtener la firma desde el dispositivo" + strFirma);
                            }
                        }
                        else
                        {
                            MessageBox.Show("El dispositivo NO soporta firma en panel");
                        }
                    }

                    break;
                // Unlike the error and default branches, a denial keeps the card boxes filled.
                case "denied":
                    TxtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() +
                        " NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() +
                        " CDResp = " + Program.cpIntegraEMV.getRspCdResponse() +
                        " Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" + Program.cpIntegraEMV.getRspFriendlyResponse();
                    LecturaNoCorrecta();
                    break;
                // On error the card boxes are cleared and reading is enabled again.
                case "error":
                    TxtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() +
                        " DescError = " + Program.cpIntegraEMV.getRspDsError() +
                        " CodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" + Program.cpIntegraEMV.getRspFriendlyResponse();
                    NumTdc.Text = "";
                    NomTdc.Text = "";
                    Mes.Text = "";
                    Anio.Text = "";
                    LecturaNoCorrecta();
                    break;
                default:
                    NumTdc.Text = "";
                    NomTdc.Text = "";
                    Mes.Text = "";
                    Anio.Text = "";
                    TxtParametros.Text = "Ocurrio un problema de conexion" + Program.cpIntegraEMV.getRspDsError();
                    LecturaNoCorrecta();
                    break;
            }

            // This runs after every branch: the XML is read before dbgEndOperation, polling stops,
            // and the withdrawal amount is reset to "0" and hidden.
            XML = Program.cpIntegraEMV.getRspXML();
            Program.cpIntegraEMV.dbgEndOperation();
            tmrDisplay.Enabled = false;

            lblMontoRetiro.Visible = false;
            txtMontoRetiro.Text = "0";
            txtMontoRetiro.Visible = false;
        }

        /// <summary>
        /// Check-in sends the sale fields plus txtOptional, whose designer label reads Room.
        /// </summary>
        private void EjecutaCheckInBanda()
        {
            Program.cpIntegraEMV.sndCheckInEMV(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch,
                Program.Country, cbxType.Text, txtMerchant.Text, txtRef.Text, txtOperType.Text, txtCurrency.Text, txtOptional.Text, cvvAmex);
        }

        /// <summary>
        /// The direct sale sends the shared credentials and the base form fields, without the
        /// optional, waiter, shift or table values.
        /// </summary>
        private void EjecutaCobroBanda()
        {
            Program.cpIntegraEMV.sndVtaDirectaEMV(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch,
                Program.Country, cbxType.Text, txtMerchant.Text, txtRef.Text, txtOperType.Text, txtCurrency.Text, cvvAmex);
        }

        /// <summary>
        /// Consumo adds waiter, shifts, the optional value and the table to the base fields.
        /// </summary>
        private void EjecutaPreventaPropina()
        {
            string strMesa = txtMesa.Text;

            Program.cpIntegraEMV.sndPreventaPropinaEMV(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch,
                Program.Country, cbxType.Text, txtMerchant.Text, txtRef.Text, txtOperType.Text, txtCurrency.Text,
                txtWaiter.Text, txtShifts.Text, txtOptional.Text, cvvAmex, strMesa);
        }

        /// <summary>
        /// Reprints through the same routine used after an approval, so it follows the same printer
        /// or message-box choice.
        /// </summary>
        private void CmdVoucher_Click(object sender, EventArgs e)
        {
            imprVoucher();
        }

        /// <summary>
        /// Shows the XML captured by the last charge in the shared dialog, modally.
        /// </summary>
        private void CmdXML_Click(object sender, EventArgs e)
        {
            frmxml.TxtXML.Text = XML;
            frmxml.ShowDialog();
        }

        /// <summary>
        /// When chkPp_Printer returns "1", the whole TxtVoucher text goes to the printer. Otherwise
        /// the voucher is shown in message boxes: the merchant copy then the customer copy when
        /// VCliente is not empty, or else TxtVoucher in a single box.
        /// </summary>
        private void imprVoucher()
        {
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                string tVoucherCompleto = TxtVoucher.Text;
                Program.cpIntegraEMV.dbgPrintVoucher(tVoucherCompleto);
            }
            else
            {
                if (VCliente != "")
                {
                    MessageBox.Show(VComercio);
                    MessageBox.Show(VCliente);
                }
                else
                {
                    MessageBox.Show(TxtVoucher.Text);
                }
            }
        }

        /// <summary>
        /// Index 0 selects "V/MC", the first designer item. An empty trademark from the reader
        /// query leads to an offer to search for the reader, with the URL set first.
        /// </summary>
        private void cuVentaBanda_Load(object sender, EventArgs e)
        {
            cbxType.SelectedIndex = 0;

            if (string.IsNullOrEmpty(Program.cpIntegraEMV.chkPp_Trademark()))
            {
                if (MessageBox.Show("No se encrontró lector conectado. \r\n ¿Quieres buscar el lector?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string Url = Program.Url;
                    Program.cpIntegraEMV.dbgSetUrl(Url);
                    Program.cpIntegraEMV.dbgSetReader();
                }
            }
        }

        /// <summary>
        /// Fires every 200 ms (designer interval) while enabled, copying the device display text
        /// into txtDisplay.
        /// </summary>
        private void tmrDisplay_Tick(object sender, EventArgs e)
        {
            txtDisplay.Text = Program.cpIntegraEMV.dbgGetDisplay();
        }

        /// <summary>
        /// Returns true only when every field the tab requires is filled in. A tab value not listed
        /// returns false. The first check shows its message and returns, so a missing field is
        /// reported once; otherwise the switch decides the result.
        /// </summary>
        private Boolean validaBanda(String operativa)
        {
            Boolean validacion = false;
            if (txtRef.Text == "" || txtOperType.Text == "" || txtTx_Amount.Text == "" || txtCurrency.Text == "")
            {
                MessageBox.Show("Ingrese la información solicitada");
                validacion = false;
                return validacion;
            }

            // Example: on "Consumo" with the four common boxes filled but txtMesa empty, a message
            // is shown and false is returned; "Venta Banda" does not check txtMerchant.
            switch (operativa)
            {
                case "Venta Banda":
                    if (txtRef.Text == "" || txtOperType.Text == "" || cbxType.Text == "" || txtTx_Amount.Text == "" || txtCurrency.Text == "")
                    {
                        MessageBox.Show("Ingrese la información solicitada");
                        validacion = false;
                    }
                    else
                    {
                        validacion = true;
                    }
                    break;
                case "Checkin Banda":
                    if (txtMerchant.Text == "" || txtRef.Text == "" || txtOperType.Text == "" || cbxType.Text == "" || txtTx_Amount.Text == "" || txtCurrency.Text == "" || txtOptional.Text == "")
                    {
                        MessageBox.Show("Ingrese la información solicitada");
                        validacion = false;
                    }
                    else
                    {
                        validacion = true;
                    }
                    break;
                case "Consumo":
                    if (txtMerchant.Text == "" || txtRef.Text == "" || txtOperType.Text == "" || cbxType.Text == "" || txtTx_Amount.Text == "" || txtCurrency.Text == "" || txtOptional.Text == "" || txtMesa.Text == "" || txtShifts.Text == "" || txtWaiter.Text == "")
                    {
                        MessageBox.Show("Ingrese la información solicitada");
                        validacion = false;
                    }
                    else
                    {
                        validacion = true;
                    }
                    break;
            }

            return validacion;
        }

        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting Handled to true drops the key; Tools.isAmount decides from the key and the
        /// current text.
        /// </summary>
        private void txtTx_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Tools.isAmount(e, txtTx_Amount.Text);
        }

        /// <summary>
        /// Digits are filtered by Tools.isNumeric; the designer also limits the box to 4
        /// characters.
        /// </summary>
        private void txtCvvAmex_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Tools.isNumeric(e, txtCvvAmex.Text);
        }

        /// <summary>
        /// The amount filter applies only on the Consumo tab; on other tabs any key is accepted.
        /// </summary>
        private void txtOptional_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Program.tabSelected == "Consumo")
            {
                e.Handled = Tools.isAmount(e, txtOptional.Text);
            }
        }

        /// <summary>
        /// Filtered by Tools.isNumeric; the designer limits the box to 2 characters, and its
        /// default is "11".
        /// </summary>
        private void txtOperType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Tools.isNumeric(e, txtOperType.Text);
        }

        /// <summary>
        /// Passes the checkbox state to the shared object each time it changes.
        /// </summary>
        private void chbHideMerchant_CheckedChanged(object sender, EventArgs e)
        {
            if (chbHideMerchant.Checked == true)
            {
                Program.cpIntegraEMV.dbgSetHidePopUpMerchant(true);
            }
            else
            {
                Program.cpIntegraEMV.dbgSetHidePopUpMerchant(false);
            }
        }

        /// <summary>
        /// Sends the address with numeroOperacion and with the company, branch, country, user and
        /// password read back from the shared object, plus the URL; the Boolean result picks the
        /// message shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var mail = txtMail.Text;
            var strUrl = Program.Url;

            if (Program.cpIntegraEMV.sndEnviaMailFirmaPanel(mail, numeroOperacion, Program.cpIntegraEMV.dbgGetId_Company(), Program.cpIntegraEMV.dbgGetId_Branch(), Program.cpIntegraEMV.dbgGetCountry(), Program.cpIntegraEMV.dbgGetUser(), Program.cpIntegraEMV.dbgGetPass(), strUrl) == true)
            {
                MessageBox.Show("correo electrónico enviado correctamente");
            }
            else
            {
                MessageBox.Show("correo electrónico no se pudo enviar correctamente");
            }
        }
    }
}
