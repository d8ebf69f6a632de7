/*
 * Runs the card-terminal screens of the form: re-authorizations, card read and charge,
 * guarantee-deposit refunds and voucher printing, all through the shared Program.cpIntegraEMV
 * object. Each flow validates the on-screen fields, asks for confirmation, sends one request, then
 * reads the result from Program.cpIntegraEMV with getRsp* calls, so a response handler must run
 * right after its send call and before any other request. Approved results are recorded with
 * RegistraMovimiento under a movement type code, or with AddOperacionJson when an opening id is
 * set, and some flows then keep an invoice dialog open until Program.FacturaOK is true. The charge
 * flow is gated by button states: a successful card read enables the charge button, and the
 * charge, a failure or a cancel returns the buttons to a known state.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace AlriMex
{

    public partial class Principal : Form
    {


        /// <summary>
        /// Handles the latest response after an operation on the second tab, reading every value
        /// from Program.cpIntegraEMV, so it must run straight after the request it reports on. On
        /// approval it records a type "3" movement against sncontrato, runs invoicing and may start
        /// automatic refunds; on any other outcome it only updates the display and buttons.
        /// </summary>
        private void validaRespuesta(string sncontrato)
        {
            // The comparison is exact and case-sensitive, so any other value, including an empty
            // string, goes to the default branch and is shown as a connection problem.
            switch (Program.cpIntegraEMV.getRspDsResponse())
            {
                case "approved":
                    txtDisplay2.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" + 
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" + 
                        "NAutorizacion = " + Program.cpIntegraEMV.getRspAuth() + "\r\n" + 
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" + 
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference();
                    TxtVoucher2.Text = Program.cpIntegraEMV.getRspVoucher();

                    // Currency comes from the voucher text: "MXN" unless " USD" is found past its
                    // first character. For example, a voucher line "TOTAL 150.00 USD" gives "USD".
                    string sncurrency = "MXN";
                    if (TxtVoucher2.Text.IndexOf(" USD") > 0)
                    { sncurrency = "USD"; }

                    // Both voucher copies are replaced only when the customer copy is non-empty;
                    // otherwise VComercio and VCliente keep whatever they held before this
                    // response.
                    if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                    {
                        VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                        VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda(); 
                    }
                    BTN_VOU_2.Enabled = true;
                    imprVoucher2();
                    // The authorization and amount are stored in static Program fields, so they
                    // outlive this call and the form.
                    Program.h_autorizacion = Program.cpIntegraEMV.getRspAuth();
                    Program.h_importe = IMP_2.Text;
                    // Recording is tried up to three times with identical arguments: the second
                    // call runs only if the first returns false, the third only if the second
                    // does, and the third result is not checked.
                    if (!RegistraMovimiento(NUM_OPE.Text, IMP_2.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.h_autorizacion, sncontrato, "3", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", sncurrency))
                        if (!RegistraMovimiento(NUM_OPE.Text, IMP_2.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.h_autorizacion, sncontrato, "3", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", sncurrency))
                            RegistraMovimiento(NUM_OPE.Text, IMP_2.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.h_autorizacion, sncontrato, "3", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", sncurrency);

                    SET_AUT_PPL(Program.cpIntegraEMV.getRspAuth());
                    Program.ncontrato = sncontrato;
                    // Reset before invoicing, so that the check after the loop only acts on a lot
                    // id set during this run, not on a value left by an earlier operation.
                    Program.id_lote_dev_aut = 0;
                    // In test mode the invoice dialog and the automatic refunds are both skipped;
                    // the result display and movement record above still happen.
                    if (!Program.ModoPruebas)
                    {
                        Program.FacturaOK = false;
                        // Nothing in this loop sets FacturaOK, so the dialog is shown again each
                        // time it closes until that shared flag has been set to true.
                        while (Program.FacturaOK == false)
                        {
                            // The invoice inputs are reassigned on every pass, so a dialog that
                            // changed these shared fields cannot leave altered values for the next
                            // pass. "S" with amount "0" is used here, while the charge flow uses
                            // "N" with the charged amount.
                            Program.fe_es_cierre = "S";
                            Program.fe_importe = "0";
                            Program.num_operacion = Program.cpIntegraEMV.getRspOperationNumber();
                            Program.ValidaDepositoGarantiaEnFact = false;
                            using FacturarN fncfac = new FacturarN();
                            fncfac.ShowDialog();
                        }
                        // A positive lot id after invoicing starts the automatic refunds for the
                        // same contract, after a notice to the operator.
                        if (Program.id_lote_dev_aut > 0)
                        {
                            MessageBox.Show("A continuación se procesarán las devoluciones automáticas de la renta.");
                            PROC_LOT_DEV(Program.id_lote_dev_aut.ToString(), sncontrato);
                        }
                    }
                    // The label is rebuilt as "company (branch)", e.g. "Norte (Centro)", from the
                    // current Program values.
                    EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
                    break;
                // A denial keeps the operation number and amount on screen so the operator can try
                // again, unlike the error and default branches, which clear them.
                case "denied":
                    txtDisplay2.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                    BTN_VOU_2.Enabled = false;
                    break;
                case "error":
                    txtDisplay2.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                                                            "DescError = " + Program.cpIntegraEMV.getRspDsError() + "\r\n" +
                                                            "CodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" +
                                                            Program.cpIntegraEMV.getRspFriendlyResponse();
                    // After an error the inputs are cleared and voucher reprint is disabled, since
                    // no approved voucher exists.
                    NUM_OPE.Text = "";
                    IMP_2.Text = "";
                    BTN_VOU_2.Enabled = false;
                    break;
                default:
                    NUM_OPE.Text = "";
                    IMP_2.Text = "";
                    txtDisplay2.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
                    BTN_VOU_2.Enabled = false;
                    break;
            }
            // The raw response XML is kept for every outcome, including errors and connection
            // problems.
            XML = Program.cpIntegraEMV.getRspXML();
        }

        /// <summary>
        /// Prints the voucher again from the same source as the automatic print after approval.
        /// </summary>
        private void BTN_VOU_2_Click(System.Object sender, System.EventArgs e)
        {
            imprVoucher2();
        }



        /// <summary>
        /// Validates the re-authorization inputs in order; the first empty or malformed field shows
        /// a message, takes focus and stops the click. Only after all pass and the operator
        /// confirms is the request sent and its response handled.
        /// </summary>
        private void BTN_PROC_2_Click(System.Object sender, System.EventArgs e)
        {
            // The whole text must be "F" followed by 7 or 8 digits. For example, "F1234567" and
            // "F12345678" pass and "XF1234567" does not.
            Regex regex2 = new Regex("^[F]{1}[0-9]{7,8}$");
            // Only an empty field is refused here; text of spaces or letters passes this check.
            if (IMP_3.Text == "")
            {
                MessageBox.Show("Debe ingresar el importe");
                IMP_3.Focus();
                return;
            }
            if (NUM_OPE_2.Text == "")
            {
                MessageBox.Show("Debe ingresar el Nº operación");
                NUM_OPE_2.Focus();
                return;
            }
            if (NUM_CNTR_REA.Text == "")
            {
                MessageBox.Show("Debe ingresar el N° contrato");
                NUM_CNTR_REA.Focus();
                return;
            }

            if (regex2.IsMatch(NUM_CNTR_REA.Text) == false)
            {
                MessageBox.Show("El Nº de contrato: " + NUM_CNTR_REA.Text + " es incorrecto");
                NUM_CNTR_REA.Focus();
                return;
            }
            // The send and the response handling run only when the operator confirms, and always
            // in this order, since validaRespuesta2 reads the reply to ejecautaReaut's request.
            if (ConfirmaOperacion("Reautorización", IMP_3.Text))
            {
                ejecutaReaut();
                validaRespuesta2();
            }
        }

        /// <summary>
        /// Sends the re-authorization with the credentials and branch data held in Program, plus
        /// the amount and operation number exactly as typed.
        /// </summary>
        private void ejecutaReaut()
        {
            Program.cpIntegraEMV.sndReautorizacionMOTO(Program.User, Program.Pass, Program.SucursalNombre, Program.Company, Program.Branch, Program.Country, IMP_3.Text, NUM_OPE_2.Text);
        }

        /// <summary>
        /// Handles the re-authorization response for the third tab. It follows validaRespuesta, but
        /// an approval records movement type "2" against the contract typed in NUM_CNTR_REA and
        /// opens no invoice dialog.
        /// </summary>
        private void validaRespuesta2()
        {
            switch (Program.cpIntegraEMV.getRspDsResponse())
            {
                case "approved":
                    txtDisplay3.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                        "NAutorizacion = " + Program.cpIntegraEMV.getRspAuth() + "\r\n" +
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference();
                    TxtVoucher3.Text = Program.cpIntegraEMV.getRspVoucher();

                    string sncurrency = "MXN";
                    // Same currency rule as the other handlers: "USD" only when " USD" appears
                    // past the first character of the voucher.
                    if (TxtVoucher3.Text.IndexOf(" USD") > 0)
                    { sncurrency = "USD"; }

                    if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                    {
                        VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                        VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda();
                    }
                    BTN_VOU_3.Enabled = true;
                    imprVoucher3();
                    // Program.ncontrato is set before recording, and the same value is passed to
                    // each recording attempt below.
                    Program.ncontrato = NUM_CNTR_REA.Text;
                    // Up to three recording attempts, each run only if the previous returned
                    // false; the last result is ignored.
                    if (!RegistraMovimiento(NUM_OPE_2.Text, IMP_3.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), Program.ncontrato, "2", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", sncurrency))
                        if (!RegistraMovimiento(NUM_OPE_2.Text, IMP_3.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), Program.ncontrato, "2", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", sncurrency))
                            RegistraMovimiento(NUM_OPE_2.Text, IMP_3.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), Program.ncontrato, "2", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", sncurrency);
                    SET_AUT_PPL(Program.cpIntegraEMV.getRspAuth());
                    break;
                case "denied":
                    txtDisplay3.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                    BTN_VOU_3.Enabled = false;
                    break;
                case "error":
                    txtDisplay3.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "DescError = " + Program.cpIntegraEMV.getRspDsError() + "\r\n" +
                        "CodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                    // An error clears the operation number and amount, so they must be typed again
                    // before retrying.
                    NUM_OPE_2.Text = "";
                    IMP_3.Text = "";
                    BTN_VOU_3.Enabled = false;
                    break;
                default:
                    NUM_OPE_2.Text = "";
                    IMP_3.Text = "";
                    txtDisplay3.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
                    BTN_VOU_3.Enabled = false;
                    break;
            }
            XML = Program.cpIntegraEMV.getRspXML();
        }

        /// <summary>
        /// Prints whatever TxtVoucher3 holds, so the reprint button repeats the voucher currently
        /// shown. Printing happens only when chkPp_Printer returns exactly "1"; any other value
        /// shows a notice asking the operator to keep the operation number for a later reprint.
        /// </summary>
        private void imprVoucher3()
        {
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                string lcVoucher = TxtVoucher3.Text;
                Program.cpIntegraEMV.dbgPrintVoucher(lcVoucher);
            }
            else
            {
                MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
            }
        }

        /// <summary>
        /// Reprint of the re-authorization voucher shown on screen.
        /// </summary>
        private void BTN_VOU_3_Click(System.Object sender, System.EventArgs e)
        {
            imprVoucher3();
        }


        /// <summary>
        /// Starts the card read for the charge tab.
        /// </summary>
        private void BTN_LEE_2_Click(System.Object sender, System.EventArgs e)
        {
            LeeTarjeta2();
        }

        /// <summary>
        /// Reads a card for a charge: validates the inputs, clears the previous results, configures
        /// the reader and starts the transaction with the amount in IMP_4. An empty reader error
        /// code means the card was read; the card data is then shown, the merchant is looked up and
        /// the charge button is enabled through LecturaCorrecta2. Any failure re-enables the read
        /// button instead.
        /// </summary>
        private void LeeTarjeta2()
        {
            string cdError;
            // Disabled before validation, which can show several message boxes, so the read cannot
            // be started twice; it is enabled again if validation fails.
            BTN_LEE_2.Enabled = false;
            if (validaBanda2())
            {
                tmrDisplay.Enabled = true;
                BTN_COB_2.Enabled = false;
                BTN_VOU_4.Enabled = false;
                BTN_LEE_2.Enabled = false;
                BTN_CNC_LEE_2.Enabled = true;
                // Earlier vouchers and card data are cleared so a failed read cannot leave a
                // previous card or receipt on screen.
                this.VComercio = "";
                this.VCliente = "";
                TxtVoucher4.Text = "";
                txtDisplay4.Text = "";
                NumTdc2.Text = "";
                NomTdc2.Text = "";
                Mes2.Text = "";
                Anio2.Text = "";

                string urlLine = Program.Url;

                Program.cpIntegraEMV.dbgSetUrl(urlLine);
                // The read always uses "MXN", and EjecutaCobroBanda1 sends "MXN" too.
                Program.cpIntegraEMV.dbgSetCurrencyType("MXN");
                Program.cpIntegraEMV.dbgHidePopUp(Program.off_cobros_usd);
                Program.cpIntegraEMV.dbgStartTxEMV(IMP_4.Text);
                tmrDisplay.Enabled = true;
                // An empty error code is the only value treated as a successful read.
                cdError = Program.cpIntegraEMV.chkPp_CdError();
                if (cdError == "")
                {
                    NumTdc2.Text = Program.cpIntegraEMV.chkCc_Number();
                    NomTdc2.Text = Program.cpIntegraEMV.chkCc_Name();
                    Mes2.Text = Program.cpIntegraEMV.chkCc_ExpMonth();
                    Anio2.Text = Program.cpIntegraEMV.chkCc_ExpYear();
                    string otc = "";
                    string merchantId = "";
                    // Outside guarantee deposits the card number read from the reader must pass
                    // ValidaNumTarLN; for a deposit, validaBanda2 has already checked the typed
                    // card number, so the merchant lookup follows directly.
                    if (DEP_GAR.Checked == false)
                    {
                        if (ValidaNumTarLN(NumTdc2.Text))
                        {
                            otc = "11";
                            // The merchant id obtained with code "11" is put in txtMerchant2, and
                            // EjecutaCobroBanda1 later sends that text with the charge.
                            merchantId = Program.cpIntegraEMV.dbgGetMerchantBanda(otc);
                            txtMerchant2.Text = merchantId;
                            LecturaCorrecta2();
                        }
                        else
                        {
                            LecturaNoCorrecta2();
                        }
                    }
                    else
                    {
                        string otc2 = "11";
                        string merchantId2 = Program.cpIntegraEMV.dbgGetMerchantBanda(otc2);
                        txtMerchant2.Text = merchantId2;
                        LecturaCorrecta2();
                    }
                }
                else
                {
                    // The message is built from the reader's own error description and code, and
                    // the read button is enabled again for a retry.
                    txtDisplay4.Text = "DescError = " + Program.cpIntegraEMV.chkPp_DsError() + "\r\n" +
                                        "CodError =  " + Program.cpIntegraEMV.chkPp_CdError();
                    LecturaNoCorrecta2();
                }
            }
            else
            {
                BTN_LEE_2.Enabled = true;
            }
        }

        /// <summary>
        /// Returns true only when every input check passes and the operator confirms the operation.
        /// Checks run in order: amount, contract (skipped when an opening id is set), then for
        /// guarantee deposits the typed card number, its confirmation, a debit-only check, the
        /// number check and a visual confirmation. Each failure shows a message and focuses the
        /// field.
        /// </summary>
        private bool validaBanda2()
        {
            bool tdcValida = false;

            if (IMP_4.Text == "")
            {
                MessageBox.Show("Debe ingresar el importe a cobrar");
                IMP_4.Focus();
                tdcValida = false;
            }
            else if (NUM_CNTR_V.Text == "" && Program.id_apertura == 0)
            {
                // The contract is required only when Program.id_apertura is 0; with an opening id
                // the charge is later added with AddOperacionJson rather than recorded against a
                // contract.
                MessageBox.Show("Debe ingresar el N° contrato");
                NUM_CNTR_V.Focus();
                tdcValida = false;
            }
            else if (DEP_GAR.Checked == true)
            {
                if (DG_NUM_TAR.Text == "")
                {
                    MessageBox.Show("Debe ingresar el N° de tarjeta para depósito en garantía");
                    DG_NUM_TAR.Focus();
                    tdcValida = false;
                }
                else if (DG_NUM_TAR_CNF.Text == "")
                {
                    MessageBox.Show("Debe confirmar el N° de tarjeta para depósito en garantía");
                    DG_NUM_TAR_CNF.Focus();
                    tdcValida = false;
                }
                else if (DG_NUM_TAR.Text != DG_NUM_TAR_CNF.Text)
                {
                    MessageBox.Show("El N° de tarjeta y la confirmación de N° de tarjeta son diferentes, verifique e intente de nuevo.");
                    DG_NUM_TAR_CNF.Focus();
                    tdcValida = false;
                }
                else if (ValidaTarjetaWS(DG_NUM_TAR.Text) != "DEBIT")
                {
                    // The web check must return exactly "DEBIT"; any other value, including an
                    // empty one, refuses the deposit.
                    MessageBox.Show("Sólo puede realizar depósitos en garantía con tarjetas de débito.");
                    DG_NUM_TAR.Focus();
                    tdcValida = false;
                }
                else
                {
                    // Builds a display copy of the number in blocks of four separated by two
                    // spaces. contChar counts the characters in the current block; at 4 a
                    // separator is added and the count restarts at 1. For example,
                    // "4111111111111111" becomes "4111  1111  1111  1111".
                    string spaces = "";
                    int contChar = 0;
                    for (int i = 0; i < DG_NUM_TAR.TextLength; i++)
                    {
                        if (contChar == 4)
                        {
                            spaces += "  ";
                            spaces += DG_NUM_TAR.Text.Substring(i, 1);
                            contChar = 1;
                        }
                        else
                        {
                            spaces += DG_NUM_TAR.Text.Substring(i, 1);
                            contChar++;
                        }
                    }
                    // When ValidaNumTarLN returns false the method returns false with no question
                    // or message from this method.
                    tdcValida = ValidaNumTarLN(DG_NUM_TAR.Text);
                    if (tdcValida)
                    {
                        // If the operator answers No, the card is refused and nothing is read or
                        // charged.
                        if (MessageBox.Show("¿El N° de tarjeta es correcto?" + "\n\n" +
                                      spaces, "OblaBex PcPay", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            tdcValida = false;
                        }
                    }
                }
            }
            else { tdcValida = true; }
            // Only one confirmation is asked, for the first checked option in this order. When
            // none of the four options is checked, tdcValida stays true and no confirmation is
            // shown.
            if (tdcValida)
            {
                if (DEP_GAR.Checked)
                {
                    tdcValida = ConfirmaOperacion("Depósito en garantía", IMP_4.Text);
                }
                else if (PRE_PAG.Checked)
                {
                    tdcValida = ConfirmaOperacion("Prepago", IMP_4.Text);
                }
                else if (CLO.Checked)
                {
                    tdcValida = ConfirmaOperacion("Venta", IMP_4.Text);
                }
                else if (CHG_FOR_PAG.Checked)
                {
                    tdcValida = ConfirmaOperacion("Cambio de forma de pago", IMP_4.Text);
                }
            }
            return tdcValida;
        }

        /// <summary>
        /// After a good read only the charge and cancel buttons are usable; this is what makes a
        /// read the precondition of a charge.
        /// </summary>
        private void LecturaCorrecta2()
        {
            BTN_LEE_2.Enabled = false;
            BTN_COB_2.Enabled = true;
            BTN_VOU_4.Enabled = false;
            BTN_CNC_LEE_2.Enabled = true;
        }

        /// <summary>
        /// After a failed read, denial or error the operator can read again or cancel but cannot
        /// charge.
        /// </summary>
        private void LecturaNoCorrecta2()
        {
            BTN_LEE_2.Enabled = true;
            BTN_COB_2.Enabled = false;
            BTN_VOU_4.Enabled = false;
            BTN_CNC_LEE_2.Enabled = true;
        }

        /// <summary>
        /// Charges the card that was read and handles the response. The reference field is filled
        /// from ObtenerReferencia only when empty. An approval is recorded with a type code chosen
        /// from the checked option and, for a sale without an opening id, invoiced. After every
        /// outcome the reader operation is ended and the display timer stopped.
        /// </summary>
        private void BTN_COB_2_Click(System.Object sender, System.EventArgs e)
        {
            string spResult = ObtenerReferencia();
            // ObtenerReferencia's result is split on '|' and its first field is used; e.g.
            // "R1029|X" gives "R1029", and text without '|' is used whole.
            string[] lref = spResult.Split('|');
            if (REF_2.Text == "")
            {
                this.REF_2.Text = lref[0];
            }

            this.VComercio = "";
            this.VCliente = "";
            BTN_COB_2.Enabled = false;
            BTN_VOU_4.Enabled = false;
            BTN_LEE_2.Enabled = false;
            TxtVoucher4.Text = "";
            txtDisplay4.Text = "";
            // The CVV is copied into a field before the send, because EjecutaCobroBanda1 reads it
            // from there.
            cvvAmex = txtCvvAmex2.Text;
            // The charge is sent, and then the switch reads its reply.
            EjecutaCobroBanda1();
            switch (Program.cpIntegraEMV.getRspDsResponse()) 
            {
                case "approved":
                txtDisplay4.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                    "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                    "NAutorizacion = " + Program.cpIntegraEMV.getRspAuth() + "\r\n" +
                    "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                    "Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                    "Arqc = " + Program.cpIntegraEMV.getRspArqc() + "\r\n" +
                    "Aid = " + Program.cpIntegraEMV.getRspAppid() + "\r\n" +
                    "AidLabel = " + Program.cpIntegraEMV.getRspAppidlabel() ;
                TxtVoucher4.Text = Program.cpIntegraEMV.getRspVoucher();

                string sncurrency = "MXN";
                if (TxtVoucher4.Text.IndexOf(" USD") > 0)
                { sncurrency = "USD"; }

                if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                {
                    VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                    VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda(); 
                }

                // Card number and name are kept in fields before the on-screen boxes are cleared,
                // because both are recorded below.
                numeroTarjeta = NumTdc2.Text;
                nombreTarjeta = NomTdc2.Text;

                NumTdc2.Text = "";
                Mes2.Text = "";
                Anio2.Text = "";
                NomTdc2.Text = "";

                imprVoucher4();
                CobroExitoso2();
                BTN_VOU_4.Enabled = true;
                Program.h_autorizacion = Program.cpIntegraEMV.getRspAuth();
                Program.h_importe = IMP_4.Text;
                // Type codes: prepaid "4", sale "5", guarantee deposit "7", payment-method change
                // "8". If no option is checked the type stays empty. Types "2", "3" and "6" are
                // used by the other flows.
                string sntipo = "";
                if (PRE_PAG.Checked)
                {
                    sntipo = "4";
                }
                else if (CLO.Checked)
                {
                    sntipo = "5";
                }
                else if (DEP_GAR.Checked)
                {
                    sntipo = "7";

                }
                else if (CHG_FOR_PAG.Checked)
                {
                    sntipo = "8";
                }

                // With an opening id the operation is added with AddOperacionJson, called once,
                // instead of the three recording attempts against the contract.
                if (Program.id_apertura > 0)
                {
                    AddOperacionJson(REF_2.Text, IMP_4.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.h_autorizacion, sntipo, numeroTarjeta, nombreTarjeta, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), sncurrency);
                }
                else
                {
                    if (!RegistraMovimiento(REF_2.Text, IMP_4.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.h_autorizacion, NUM_CNTR_V.Text, sntipo, numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(),
                                 Program.cpIntegraEMV.getRspAppidlabel(), "", sncurrency))
                        if (!RegistraMovimiento(REF_2.Text, IMP_4.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.h_autorizacion, NUM_CNTR_V.Text, sntipo, numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(),
                                        Program.cpIntegraEMV.getRspAppidlabel(), "", sncurrency))
                            RegistraMovimiento(REF_2.Text, IMP_4.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.h_autorizacion, NUM_CNTR_V.Text, sntipo, numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(),
                            Program.cpIntegraEMV.getRspAppidlabel(), "", sncurrency);
                }


                SET_AUT_PPL(Program.cpIntegraEMV.getRspAuth());
                // Invoicing runs only for a sale (type "5"), outside test mode and without an
                // opening id.
                if (!Program.ModoPruebas & sntipo == "5" && Program.id_apertura == 0)
                {
                    Program.ncontrato = NUM_CNTR_V.Text;
                    Program.id_lote_dev_aut = 0;
                    Program.FacturaOK = false;
                    // The reader's display must not overwrite the approved result while the invoice is open.
                    tmrDisplay.Enabled = false;
                    // The dialog reopens until Program.FacturaOK is true; the inputs are set again
                    // on each pass.
                    while (Program.FacturaOK == false)
                    {
                        // "N" with the charged amount, whereas the closing and refund flows use
                        // "S" with "0".
                        Program.fe_es_cierre = "N";
                        Program.fe_importe = IMP_4.Text;
                        Program.num_operacion = Program.cpIntegraEMV.getRspOperationNumber();
                        Program.ValidaDepositoGarantiaEnFact = false;
                        using FacturarN fncfac = new FacturarN();
                        fncfac.ShowDialog();
                    }
                    EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
                }
                break;
                case "denied":
                    txtDisplay4.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                // A denial keeps the card data on screen and allows a new read, but not another
                // charge.
                LecturaNoCorrecta2();
                break;
                case "error":
                    txtDisplay4.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                                                        "DescError = " + Program.cpIntegraEMV.getRspDsError() + "\r\n" +
                                                        "CodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" +
                                                        Program.cpIntegraEMV.getRspFriendlyResponse();
                // After an error the card data is cleared and only a new read is allowed.
                NumTdc2.Text = "";
                NomTdc2.Text = "";
                Mes2.Text = "";
                Anio2.Text = "";
                LecturaNoCorrecta2();
                break;
                default:
                NumTdc2.Text = "";
                NomTdc2.Text = "";
                Mes2.Text = "";
                Anio2.Text = "";
                txtDisplay4.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
                LecturaNoCorrecta2();
                break;
            }
            // These steps follow every branch, so the reader operation is ended and the timer
            // stopped even after errors or connection problems.
            XML = Program.cpIntegraEMV.getRspXML();
            Program.cpIntegraEMV.dbgEndOperation();
            tmrDisplay.Enabled = false;
        }

        /// <summary>
        /// Sends the direct sale using the card type, the merchant found at read time, the
        /// reference, the operation type, fixed currency "MXN" and the CVV held in cvvAmex.
        /// </summary>
        private void EjecutaCobroBanda1()
        {
            Program.cpIntegraEMV.sndVtaDirectaEMV(Program.User, Program.Pass, Program.SucursalNombre,
                                                Program.Company, Program.Branch, Program.Country, cbxType2.Text, txtMerchant2.Text, REF_2.Text, 
                                                txtOperType2.Text, "MXN", cvvAmex);
        }

        /// <summary>
        /// After an approval the charge button is disabled so the same read cannot be charged
        /// twice; reprint and a new read stay available.
        /// </summary>
        private void CobroExitoso2()
        {
            BTN_LEE_2.Enabled = true;
            BTN_COB_2.Enabled = false;
            BTN_VOU_4.Enabled = true;
            BTN_CNC_LEE_2.Enabled = true;
        }


        /// <summary>
        /// Prints TxtVoucher4 when chkPp_Printer returns exactly "1"; otherwise it asks the
        /// operator to note the operation number for a later reprint.
        /// </summary>
        private void imprVoucher4()
        {
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                string lcVoucher = TxtVoucher4.Text;
                Program.cpIntegraEMV.dbgPrintVoucher(lcVoucher);
            }
            else
            {
                MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
            }
        }


        /// <summary>
        /// Reprint of the charge voucher currently shown.
        /// </summary>
        private void BTN_VOU_4_Click(System.Object sender, System.EventArgs e)
        {
            imprVoucher4();
        }

        /// <summary>
        /// Cancels the reader operation and returns to the state before a read. The cancel button
        /// is disabled during the cancel call to block repeated clicks, then enabled again.
        /// </summary>
        private void BTN_CNC_LEE_2_Click(System.Object sender, System.EventArgs e)
        {
            BTN_CNC_LEE_2.Enabled = false;
            tmrDisplay.Enabled = false;
            Program.cpIntegraEMV.dbgCancelOperation();
            BTN_LEE_2.Enabled = true;
            BTN_CNC_LEE_2.Enabled = true;
            BTN_COB_2.Enabled = false;
            BTN_VOU_4.Enabled = false;
        }

        /// <summary>
        /// Refunds a guarantee deposit: requires contract, amount, operation number and
        /// authorization, then checks the deposit with ValidaDevDepGar. An empty result stops here;
        /// otherwise, after confirmation, the cancellation is sent and its response handled with
        /// the movement id from the check.
        /// </summary>
        private void BTN_PROC_3_Click(System.Object sender, System.EventArgs e)
        {
            if (NUM_CNTR_DG.Text == "")
            {
                MessageBox.Show("Debe ingresar el N° contrato");
                NUM_CNTR_DG.Focus();
                return;
            }
            if (IMP_5.Text == "")
            {
                MessageBox.Show("Debe ingresar el importe de la devolución");
                IMP_5.Focus();
                return;
            }
            if (NUM_OPE_3.Text == "")
            {
                MessageBox.Show("Debe ingresar el Nº operación");
                NUM_OPE_3.Focus();
                return;
            }
            if (REF_3.Text == "")
            {
                MessageBox.Show("Debe ingresar el N° autorización");
                REF_3.Focus();
                return;
            }

            // The deposit check must return a non-empty value shaped like "id|contract". Its
            // first field becomes the movement id linked to the refund record. The second field is
            // read but never used, so the contract typed on screen is the one recorded.
            string ldp = ValidaDevDepGar(NUM_OPE_3.Text, "", IMP_5.Text);
            if (ldp != "")
            {
                if (ConfirmaOperacion("Devolución de depósito en garantía", IMP_5.Text))
                {
                    string[] lvalues = ldp.Split('|');
                    string lid_movimiento = lvalues[0];
                    // A result without '|' makes this index throw IndexOutOfRangeException before
                    // any cancellation is sent.
                    string lncontrato = lvalues[1];
                    // Sending comes before validaRespuesta3 because the handler reads the reply to
                    // this request.
                    ejecutaCancelacion();
                    validaRespuesta3(lid_movimiento, NUM_CNTR_DG.Text);
                }
            }
        }

        /// <summary>
        /// Commas are removed from the amount before sending, e.g. "1,250.00" is sent as "1250.00";
        /// the operation number and authorization go as typed.
        /// </summary>
        private void ejecutaCancelacion()
        {
            Program.cpIntegraEMV.sndCancelacion(Program.User, Program.Pass, Program.SucursalNombre, Program.Company, Program.Branch, Program.Country,
                                                    IMP_5.Text.Replace(",", ""), NUM_OPE_3.Text , REF_3.Text);
        }

        /// <summary>
        /// Prints TxtVoucher5 only when chkPp_Printer returns exactly "1"; otherwise the operator
        /// is asked to note the operation number.
        /// </summary>
        private void imprVoucher5()
        {
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                string lcVoucher = TxtVoucher5.Text;
                Program.cpIntegraEMV.dbgPrintVoucher(lcVoucher);
            }
            else
            {
                MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
            }
        }


        /// <summary>
        /// Handles the refund response. An approval records movement type "6" linked to
        /// id_movimiento, with a reference joining operation number and authorization, e.g.
        /// "123456-789012", then invoicing runs outside test mode; there is no automatic refund
        /// step here.
        /// </summary>
        private void validaRespuesta3(string id_movimiento, string sncontrato)
        {
            switch (Program.cpIntegraEMV.getRspDsResponse())
            {
                case "approved":
                    txtDisplay5.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                        "NAutorizacion = " + Program.cpIntegraEMV.getRspAuth() + "\r\n" +
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference();
                    TxtVoucher5.Text = Program.cpIntegraEMV.getRspVoucher();
                    string sncurrency = "MXN";
                    if (TxtVoucher5.Text.IndexOf(" USD") > 0)
                    { sncurrency = "USD"; }

                    if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                    {
                        VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                        VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda();
                    }
                    BTN_VOU_5.Enabled = true;
                    imprVoucher5();
                    // Up to three recording attempts, each only after the previous returned false.
                    if (!RegistraMovimiento(NUM_OPE_3.Text + "-" + REF_3.Text, IMP_5.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), sncontrato, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", id_movimiento, sncurrency))
                        if (!RegistraMovimiento(NUM_OPE_3.Text + "-" + REF_3.Text, IMP_5.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), sncontrato, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", id_movimiento, sncurrency))
                            RegistraMovimiento(NUM_OPE_3.Text + "-" + REF_3.Text, IMP_5.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), sncontrato, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", id_movimiento, sncurrency);
                    SET_AUT_PPL(Program.cpIntegraEMV.getRspAuth());
                    Program.ncontrato = sncontrato;
                    if (!Program.ModoPruebas)
                    {
                        Program.FacturaOK = false;
                        while (Program.FacturaOK == false)
                        {
                            // Same closing-style invoice inputs as validaRespuesta: "S" with
                            // amount "0".
                            Program.fe_es_cierre = "S";
                            Program.fe_importe = "0";
                            Program.num_operacion = Program.cpIntegraEMV.getRspOperationNumber();
                            Program.ValidaDepositoGarantiaEnFact = false;
                            using FacturarN fncfac = new FacturarN();
                            fncfac.ShowDialog();
                        }
                    }
                    EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
                    break;
                case "denied":
                    txtDisplay5.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                    BTN_VOU_5.Enabled = false;
                    break;
                case "error":
                    txtDisplay5.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "DescError = " + Program.cpIntegraEMV.getRspDsError() + "\r\n" +
                        "CodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                    // After an error the operation number and amount are cleared; the contract and
                    // authorization fields keep their values.
                    NUM_OPE_3.Text = "";
                    IMP_5.Text = "";
                    BTN_VOU_5.Enabled = false;
                    break;
                default:
                    NUM_OPE_3.Text = "";
                    IMP_5.Text = "";
                    txtDisplay5.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
                    BTN_VOU_5.Enabled = false;
                    break;
            }
            XML = Program.cpIntegraEMV.getRspXML();
        }

        private void BTN_VOU_5_Click(System.Object sender, System.EventArgs e)
        {
            imprVoucher5();
        }

        /// <summary>
        /// Reprint request: only the operation number is required; the request is sent and then its
        /// response handled, in that order.
        /// </summary>
        private void BTN_PROC_4_Click(System.Object sender, System.EventArgs e)
        {
            if (NUM_OPE_4.Text == "")
            {
                MessageBox.Show("Debe ingresar el Nº operación");
                NUM_OPE_4.Focus();
                return;
            }
            ejecutaReimpresion();
            validaRespuesta4();
        }

        /// <summary>
        /// Prints TxtVoucher6 when chkPp_Printer returns exactly "1"; any other value shows the
        /// same notice as the other print methods.
        /// </summary>
        private void imprVoucher6()
        {
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                string lcVoucher = TxtVoucher6.Text;
                Program.cpIntegraEMV.dbgPrintVoucher(lcVoucher);
            }
            else
            {
                MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
            }
        }


    }
}
