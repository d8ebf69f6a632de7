/*
 * Runs card operations for the check-in and check-out tabs through the shared Program.cpIntegraEMV
 * object. For check-in, the read button asks the operator to confirm the amount, starts an EMV
 * read, fills in the card data and runs a Luhn test on the number. The charge button then sends
 * the check-in, shows the response, prints the voucher and records the operation. Check-out checks
 * the amount, the operation number and a contract made of "F" plus seven or eight digits, asks for
 * confirmation and sends it. Small helpers set which buttons are enabled after each step, and
 * tmrDisplay copies the reader's prompt to the screen while a read runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using cpIntegracionEMV;
using System.Text.RegularExpressions;

namespace AlriMex
{
    public partial class Principal : Form
    {
        /// <summary>
        /// Holds the response XML of the last check-in charge, saved at the end of BTN_COB_Click
        /// whatever the outcome.
        /// </summary>
        private string XML = "";
        /// <summary>
        /// Hold the merchant and customer voucher texts of the last approved charge, and the CVV
        /// that EjecutaCheckInBanda and EjecutaCobroBanda send; LeeTarjeta and BTN_COB_Click clear
        /// the two vouchers before they start.
        /// </summary>
        private string VComercio, VCliente, cvvAmex="";
        DataTable consultaMIT = null;
        string numeroOperacion = "";
        /// <summary>
        /// Keep the card number and name of an approved charge, because the on-screen card fields
        /// are cleared before the operation is recorded.
        /// </summary>
        string numeroTarjeta = "";
        string nombreTarjeta = "";

        #region Codigo Generado por Sistema
        IContainer components=null;
        private PictureBox pictureBox1;
        /// <summary>
        /// The tab control; tmrDisplay_Tick compares its selected tab with tabPage4 to pick the
        /// display box that gets the reader's prompt.
        /// </summary>
        private TabControl SEP;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button BTN_LEE;
        private GroupBox CAJ_1;
        private TextBox IMP;
        private Label IMP_TXT;
        private TextBox REF;
        private Label REF_TXT;
        private GroupBox CAJ_2;
        private TextBox NumTdc;
        private TextBox NomTdc ;
        private Label lblNombre;
        private Label lblNumTar;
        private ComboBox Mes;
        private ComboBox Anio ;
        private Label lblFechaVenc;
        private GroupBox CAJ_3;
        private TextBox txtDisplay;
        private Button BTN_COB;
        private Button BTN_VOU;
        private Button BTN_CNC_LEE;
        /// <summary>
        /// Runs only while a card read or charge is under way: LeeTarjeta starts it, and
        /// BTN_CNC_LEE_Click or the end of BTN_COB_Click stops it.
        /// </summary>
        private Timer tmrDisplay;
        private ComboBox cbxType;
        private TextBox txtOperType;
        public TextBox txtMerchant;
        private Label lblCc_Type;
        private Label lblTx_OperationType;
        private Label lblTx_Merchant;
        private GroupBox CAJ_OTR_DAT;
        private TextBox TxtVoucher;
        private GroupBox CAJ_VOU;
        public TextBox CNTR;
        public Label CNTR_TXT;
        private GroupBox CAJ_DAT_1;
        public TextBox NUM_OPE ;
        public Label NUM_OPE_TXT;
        private TextBox IMP_2 ;
        private Label IMP_2_TXT;
        private GroupBox CAJ_MSG_2;
        private TextBox txtDisplay2;
        private Button BTN_VOU_2;
        private Button BTN_PROC;
        private GroupBox CAJ_VOU_2;
        private TextBox TxtVoucher2;
        private TabPage tabPage3;
        private GroupBox groupBox3;
        private TextBox TxtVoucher3;
        private Button BTN_VOU_3;
        private Button BTN_PROC_2;
        private GroupBox groupBox2;
        private TextBox txtDisplay3;
        private GroupBox groupBox1;
        public TextBox NUM_OPE_2;
        public Label label1;
        private TextBox IMP_3;
        private Label label2;
        private TabPage tabPage4;
        private GroupBox groupBox8;
        private TextBox TxtVoucher4;
        private GroupBox groupBox7;
        public TextBox txtMerchant2;
        private TextBox txtCvvAmex2;
        private Label label6;
        private Label label7;
        private TextBox txtOperType2;
        private ComboBox cbxType2;
        private Label label9;
        private Label label10;
        private Button BTN_VOU_4;
        private Button BTN_COB_2;
        private Button BTN_CNC_LEE_2;
        private Button BTN_LEE_2;
        private GroupBox groupBox6;
        private TextBox txtDisplay4;
        private GroupBox groupBox5;
        private TextBox NumTdc2 ;
        private TextBox NomTdc2 ;
        private Label label3;
        private Label label4;
        private ComboBox Mes2 ;
        private ComboBox Anio2 ;
        private Label label5;
        private GroupBox groupBox4;
        private TextBox IMP_4 ;
        private Label IMP_4_TXT;
        private TextBox REF_2 ;
        private Label REF_2_TXT;
        private TabPage tabPage5;
        private GroupBox groupBox10;
        private TextBox txtDisplay5;
        private GroupBox groupBox9;
        public TextBox NUM_OPE_3 ;
        public Label label11;
        private TextBox IMP_5 ;
        private Label label12;
        private GroupBox groupBox11;
        private TextBox TxtVoucher5;
        private Button BTN_VOU_5;
        private Button BTN_PROC_3;
        private TextBox REF_3 ;
        private Label label13;
        private TabPage tabPage6;
        private GroupBox groupBox12;
        public TextBox NUM_OPE_4 ;
        public Label label15;
        private GroupBox groupBox14;
        private TextBox TxtVoucher6;
        private Button BTN_VOU_6;
        private Button BTN_PROC_4;
        private GroupBox groupBox13;
        private TextBox txtDisplay6;
        private TabPage tabPage7;
        private GroupBox groupBox15;
        private Label label14;
        private TextBox REF_4 ;
        private Label label16;
        private Button BTN_PROC_5;
        public DateTimePicker FCH;
        private TabPage tabPage8;
        private GroupBox groupBox21;
        public TextBox txtMerchant3;
        private  Label label24;
        private TextBox txtOperType3;
        private ComboBox cbxType3;
        private Label label26;
        private Label label27;
        private Button BTN_VOU_MOTO;
        private Button BTN_COB_MOTO;
        private GroupBox groupBox20;
        private TextBox txtDisplay8;
        private GroupBox groupBox19;
        private TextBox NUM_TAR ;
        private TextBox NAME_TAR ;
        private Label label20;
        private Label label21;
        private ComboBox MES_VNC ;
        private ComboBox AÑO_VNC ;
        private Label label22;
        private GroupBox groupBox18;
        public TextBox MOTO_NUM_CNTR ;
        public Label label17;
        private TextBox MOTO_IMP ;
        private Label label18;
        private TextBox MOTO_REF ;
        private Label label19;
        private GroupBox groupBox22;
        private TextBox TxtVoucher8;
        private TextBox txtCvvAmex;
        private Label lblCvvAmex;
        private TextBox COD_SEG ;
        private Label label23;
        private RadioButton CLO;
        private RadioButton PRE_PAG;
        private Label EMP_SUC_NAME;
        private Button BTN_CLN;
        private TabPage tabPage9;
        private GroupBox groupBox23;
        private TextBox TxtVoucher9;
        private GroupBox groupBox24;
        public TextBox txtMerchant4;
        private  Label label28;
        private TextBox txtOperType4;
        private ComboBox cbxType4;
        private Label label30;
        private Label label31;
        private Button BTN_VOU_MOTO2;
        private Button BTN_COB_MOTO2;
        private GroupBox groupBox25;
        private TextBox txtDisplay9;
        private GroupBox groupBox26;
        private TextBox COD_SEG2 ;
        private Label label32;
        private TextBox NUM_TAR2 ;
        private TextBox NAME_TAR2 ;
        private Label label33;
        private Label label34;
        private ComboBox MES_VNC2 ;
        private ComboBox AÑO_VNC2 ;
        private Label label35;
        private GroupBox groupBox27;
        private RadioButton CLO2;
        private RadioButton PRE_PAG2;
        private TextBox MOTO_IMP2 ;
        private Label label37;
        private TextBox MOTO_REF2 ;
        private Label label38;
        private Button BTN_TKN_ADD;
        private CheckBox UTI_TKN ;
        private TextBox NUM_TAR_OCU ;
        private Button BTN_TKN_ADD2;
        private CheckBox UTI_TKN2;
        private TextBox NUM_TAR_OCU2;
        private Button TST;
        private RadioButton DEP_GAR;
        private RadioButton DEP_GAR2;
        private Button BTN_WEB_SQL ;
        private TextBox DG_NUM_TAR_CNF ;
        private Label DG_TIT_2;
        private TextBox DG_NUM_TAR;
        private Label DG_TIT_1 ;
        private Label DG_TIT ;
        private TabPage tabPage10;
        private GroupBox groupBox28;
        private TextBox CAT_REF;
        private Label CAT_REF_TXT;
        private TextBox CAT_NUM_AUT ;
        private Label CAT_NUM_AUT_TXT;
        public TextBox CAT_NUM_OPE;
        public Label CAT_NUM_OPE_TXT;
        private TextBox CAT_IMP;
        private Label CAT_IMP_TXT;
        private GroupBox groupBox29;
        private TextBox TxtVoucherCAT ;
        private GroupBox groupBox30;
        private TextBox txtDisplayCAT;
        private Button BTN_VOU_CAT;
        private Button BTN_PROC_CAT;
        private TabPage tabPage11;
        private TextBox TxtPinPad;
        private TextBox txtNb_Street;
        private Label Nb_street;
        private TextBox txtNb_Branch;
        private Label label36;
        private TextBox txtNb_Company;
        private Label label39;
        private TextBox txtNb_User;
        private Label label40;
        private TextBox txtURL;
        private TextBox txtCountry;
        private TextBox txtIdBranch;
        private TextBox txtCompany;
        private TextBox txtUserTrx;
        private TextBox txtPassword ;
        private TextBox txtUsuario;
        private Label lbldbgSetUrl;
        private Label lblBs_Country;
        private Label lblBs_Branch;
        private Label lblBs_Company;
        private Label lblBs_UsrTransaction;
        private Label lblBs_Pwd;
        private Label lblBs_User;
        private Label label42;
        private Label label41;
        private GroupBox groupBox31;
        private Button cmdSetTime;
        private CheckBox chkMagtek;
        private CheckBox chkReverso;
        public TextBox txtTimeOut ;
        private Label label43;
        private CheckBox chkLog;
        private Label lblVersionDLL;
        private Label lblVerTest;
        private DataGridView CONSULTA;
        private Button BTN_VTA_MAS;
        private ProgressBar PROG_IMP_MAS;
        private Button BTN_VTA_MAS_TKN;
        private Button BTN_CAM_EMP;
        private TextBox PWD_DEV ;
        private Label PWD_DEV_TXT;
        private Label MES_TXT;
        private Label ANIO_TXT;
        private Label MES_2_TXT;
        private Label ANIO_2_TXT;
        private Label MES_3_TXT;
        private Label ANIO_3_TXT;
        private Label MES_4_TXT;
        private Label ANIO_4_TXT;
        private Button BTN_FAC_NEW;
        private Button BTN_PROC_LOT_COB;
        private RadioButton CHG_FOR_PAG;
        private RadioButton CHG_FOR_PAG2;
        public TextBox CO_NUM_CNTR ;
        public Label CO_NUM_CNTR_TXT;
        private Button BTN_CHKIN_TKN;
        private ProgressBar PROG_IMP_MAS_CI;
        private Button BTN_ATC_NEW;
        private Label LBL_MOD_PRU ;
        public Label TXT_DEV_AUT;
        private ProgressBar BAR_PROG;
        private Button BTN_DEV_AUT;
        private TextBox NUM_CNTR_DG ;
        private Label TXT_NUM_CNTR_DG;
        private PictureBox SEP_LIN ;
        private TextBox NUM_CNTR_V ;
        private Label TXT_NUM_CNTR_V;
        private TextBox NUM_CNTR_VM ;
        private Label TXT_NUM_CNTR_VM ;
        private Label TXT_PROC_APE;
        private Label IDE_APE ;
        private Label TXT_TOT_TO_COB ;
        private Label TOT_TO_COB;
        private Label TXT_TOT_COB ;
        private Label TOT_COB;
        private TextBox NUM_CNTR_REA ;
        private Label TXT_NUM_CNTR_REA;
        private Button BTN_INI_APE ;
        private Button BTN_CNC_APE ;
        private Button BTN_AJSON;
        private Button BTN_TI_BAJ ;
        private Button BTN_TI_ADD ;
        private Label TXT_TER_INL ;
        private ListBox LST_TER_INL ;
        private Button TST_HUM ;
        private Button BTN_CI_VTA ;
        private Button BTN_COB_INL_CI;
        private Button BTN_COB_INL_REA;
        private Button BTN_TER_INL_DEV ;
        private Button BTN_TER_INL_CNC;
        private Button BTN_TER_INL_CO;
        private TextBox nAuthReautTxt;
        private Label nAuthReautLbl;
        public Label label8;
        public TextBox nAutorizacionTxt;
        public Label nAutorizacionLbl;
        private Label label25;
        public Label label29;
        private Label label45;
        private Button BTN_SEL_PAT ;
        private TextBox PAT_CARS;
        private Button upd_PAT_CARS;

        public Principal()
        {
            // Builds the controls declared above, so it has to run before any handler touches
            // them.
            this.InitializeComponent();
        }

        #endregion

        #region Tarjetra Bancaria

        private void BTN_LEE_Click(object sender, EventArgs e)
        {
            // The read button only starts LeeTarjeta, which decides everything else.
            LeeTarjeta();
        }

        private void LeeTarjeta()
        {            
            // The read button is turned off before the confirmation dialog appears and is turned
            // back on only if the operator declines or leaves the amount empty.
            BTN_LEE.Enabled = false;
            if (validaBanda() == true)
            {
                tmrDisplay.Enabled = true;
                BTN_COB.Enabled = false;
                BTN_VOU.Enabled = false;
                BTN_LEE.Enabled = false;
                BTN_CNC_LEE.Enabled = true;
                BTN_COB_INL_CI.Enabled = false;
                // Earlier vouchers and card data are cleared so nothing from a previous read stays
                // on screen.
                this.VComercio = "";
                this.VCliente = "";
                TxtVoucher.Text = "";
                txtDisplay.Text = "";
                NumTdc.Text = "";
                NomTdc.Text = "";
                Mes.Text = "";
                Anio.Text = "";

                string url = Program.Url;
                // The connection URL, currency, popup flag and amount are passed to the shared
                // cpIntegraEMV object in this order, and dbgStartTxEMV starts the read for the
                // amount in IMP.
                Program.cpIntegraEMV.dbgSetUrl(url);
                Program.cpIntegraEMV.dbgSetCurrencyType("MXN");
                Program.cpIntegraEMV.dbgHidePopUp(Program.off_cobros_usd);
                Program.cpIntegraEMV.dbgStartTxEMV(IMP.Text);                
                tmrDisplay.Enabled = true;

                // An empty error code from the pin pad means the read worked and the card fields
                // can be filled from it.
                if (Program.cpIntegraEMV.chkPp_CdError() == "")
                {
                    NumTdc.Text = Program.cpIntegraEMV.chkCc_Number();
                    NomTdc.Text = Program.cpIntegraEMV.chkCc_Name();
                    Mes.Text = Program.cpIntegraEMV.chkCc_ExpMonth();
                    Anio.Text = Program.cpIntegraEMV.chkCc_ExpYear();

                    // A number that fails the Luhn test leaves the form in its failed-read state
                    // even though the reader gave no error.
                    if (ValidaNumTarLN(NumTdc.Text))
                    {
                        string canal = "11";          //11 -> check-in
                        // The merchant for the check-in channel fills txtMerchant, which the
                        // check-in request sends later.
                        string merchant = Program.cpIntegraEMV.dbgGetMerchantBanda(canal);
                        txtMerchant.Text = merchant;
                        LecturaCorrecta();
                    }
                    else
                        LecturaNoCorrecta();
                }
                else
                {
                    // Both the reader's error text and its code are shown so the operator can see
                    // why the read stopped.
                    txtDisplay.Text = "DescError = " + Program.cpIntegraEMV.chkPp_DsError() + "\r\n" + "CodError =  " + Program.cpIntegraEMV.chkPp_CdError();
                    LecturaNoCorrecta();
                }
            }
            else
            {
                BTN_LEE.Enabled = true;
            }
        }

        /// <summary>
        /// After a good read, the charge buttons and cancel are enabled; reading again and the
        /// voucher stay off until the charge ends or is cancelled.
        /// </summary>
        private void LecturaCorrecta()
        {
            BTN_LEE.Enabled = false;
            BTN_COB.Enabled = true;
            BTN_VOU.Enabled = false;
            BTN_CNC_LEE.Enabled = true;
            BTN_COB_INL_CI.Enabled = true;
        }

        /// <summary>
        /// After a failed read or a rejected charge, only a new read and cancel remain enabled.
        /// </summary>
        private void LecturaNoCorrecta()
        {
            BTN_LEE.Enabled = true;
            BTN_COB.Enabled = false;
            BTN_VOU.Enabled = false;
            BTN_CNC_LEE.Enabled = true;
            BTN_COB_INL_CI.Enabled = false;
        }

        /// <summary>
        /// After an approved charge, a new read, the voucher reprint and cancel are enabled, and
        /// charging again is off.
        /// </summary>
        private void CobroExitoso()
        {
            BTN_LEE.Enabled = true;
            BTN_COB.Enabled = false;
            BTN_VOU.Enabled = true;
            BTN_CNC_LEE.Enabled = true;
            BTN_COB_INL_CI.Enabled = false;
        }

        private bool validaBanda()
        {
            bool ret = false;
            // Only an empty amount is refused here; the text is not parsed as a number before the
            // confirmation.
            if (IMP.Text == "")
            {
                MessageBox.Show("Debe ingresar el importe a retener");
                IMP.Focus();
                ret = false;
            }
            else
            {
                // The result is the operator's answer in the confirmation dialog, labelled
                // "Check-in".
                ret = ConfirmaOperacion("Check-in", IMP.Text);
            }
            return ret;
        }

        /// <summary>
        /// Shows the operation and amount in Confirmación and returns whether the operator
        /// confirmed. The dialog only ever sets ConfirmaOK to true, so it is reset first.
        /// </summary>
        private bool ConfirmaOperacion(string operacion, string importe)
        {
            // The operation and amount go to the dialog through Program's static fields, so they
            // are set before the dialog opens.
            Program.OperacionConf = operacion;
            Program.ImporteConf = importe;
            Program.ConfirmaOK = false;
            using Confirmación frmConf = new Confirmación();
            // ShowDialog returns only when the dialog closes, so ConfirmaOK is read after the
            // operator has answered.
            frmConf.ShowDialog();
            return Program.ConfirmaOK;
        }

        /// <summary>
        /// Luhn check of a card number of 13 to 19 digits. A number the reader masks (not all
        /// digits) is not checked here. On failure the operator is told why.
        /// </summary>
        private bool ValidaNumTarLN(string numero)
        {
            // An empty string also fails this pattern and so passes without a check.
            if (!Regex.IsMatch(numero, "^[0-9]+$"))
            {
                return true;
            }
            if (numero.Length < 13 || numero.Length > 19)
            {
                MessageBox.Show("El número de tarjeta debe tener de 13 a 19 dígitos");
                return false;
            }
            // From the right, every second digit is doubled, and 9 is taken from a double above 9.
            int suma = 0;
            // Worked example: for 4111111111111111 the eight undoubled ones give 8, the seven
            // doubled ones give 14 and the leading 4 doubled gives 8, so the total is 30 and the
            // number passes.
            for (int i = 0; i < numero.Length; i++)
            {
                int digito = numero[numero.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    // For example, 7 doubled is 14, which is above 9, so it counts as 5; 4 doubled
                    // is 8 and counts as 8.
                    digito = digito * 2 > 9 ? digito * 2 - 9 : digito * 2;
                }
                suma += digito;
            }
            if (suma % 10 != 0)
            {
                MessageBox.Show("El número de tarjeta no es válido, verifique e intente de nuevo");
                return false;
            }
            return true;
        }

        private void EjecutaCobroBanda()
        {
            // Sends a direct sale using the login values from Program, the tab's card type,
            // merchant, reference and operation type, MXN as currency, and the stored CVV.
            Program.cpIntegraEMV.sndVtaDirectaEMV(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch, Program.Country, cbxType.Text, txtMerchant.Text, REF.Text, txtOperType.Text, "MXN",cvvAmex);
        }

        private void BTN_COB_Click(object sender, EventArgs e)
        {
            // ObtenerReferencia's result is split on '|': the first part becomes the reference
            // only when REF is empty, and the second part always replaces the contract number.
            string s = ObtenerReferencia();
            char c = '|';
            string[] split = s.Split(c);

            if (REF.Text == "")
            {
                REF.Text = split[0];
            }

            CNTR.Text = split[1];

            this.VComercio = "";
            this.VCliente = "";
            // The buttons are turned off while the charge runs, so it cannot be sent twice from
            // this tab.
            BTN_COB.Enabled = false;
            BTN_VOU.Enabled = false;
            BTN_LEE.Enabled = false;
            TxtVoucher.Text = "";
            txtDisplay.Text = "";
            // The CVV is copied before the request is built, because EjecutaCheckInBanda reads the
            // field and not the text box.
            this.cvvAmex = txtCvvAmex.Text;

            // The check-in request uses REF and CNTR as set just above, so this call has to come
            // after them.
            EjecutaCheckInBanda();

            // The response text picks the branch: "approved", "denied" and "error" each have their
            // own branch, and any other value, an empty one included, is shown as a connection
            // problem.
            switch (Program.cpIntegraEMV.getRspDsResponse())
            {
                case "approved":
                    txtDisplay.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                        "NAutorizacion = " + Program.cpIntegraEMV.getRspAuth() + "\r\n" +
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                        "Arqc = " + Program.cpIntegraEMV.getRspArqc() + "\r\n" +
                        "Aid = " + Program.cpIntegraEMV.getRspAppid() + "\r\n" +
                        "AidLabel = " + Program.cpIntegraEMV.getRspAppidlabel();

                    TxtVoucher.Text = Program.cpIntegraEMV.getRspVoucher();
                    string moneda = "MXN";

                    // IndexOf must be above zero, so " USD" anywhere after the first character
                    // marks the voucher as dollars; otherwise the currency stays MXN.
                    if (TxtVoucher.Text.IndexOf(" USD") > 0)
                    {
                        moneda = "USD";
                    }

                    // The separate merchant and customer vouchers are kept only when a customer
                    // voucher came back; the customer copy also gets the response's legend.
                    if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                    {
                        VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                        VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda();
                    }

                    // The card data is copied before the fields are cleared, because the recording
                    // calls below need it and the screen must not keep it.
                    numeroTarjeta = NumTdc.Text;
                    nombreTarjeta = NomTdc.Text;
                    NumTdc.Text = "";
                    Mes.Text = "";
                    Anio.Text = "";
                    NomTdc.Text = "";

                    // The voucher is printed and the buttons are reset before the operation is
                    // recorded, so a slow recording does not hold up the receipt.
                    imprVoucher();
                    CobroExitoso();
                    string nc = Program.ncontrato;

                    // When Program.id_apertura is above zero the operation goes to
                    // AddOperacionJson; otherwise it is recorded directly with the contract from
                    // Program.ncontrato.
                    if (Program.id_apertura > 0)
                    {
                        AddOperacionJson(REF.Text,IMP.Text,Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), "1", numeroTarjeta, nombreTarjeta, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(),moneda);
                    }
                    else
                    {
                        // RegistraMovimiento is tried up to three times and stops at the first
                        // attempt that returns true; the result of the third attempt is not
                        // checked.
                        if (!RegistraMovimiento(REF.Text, IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), nc, "1", numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "",moneda))
                        {
                            if (!RegistraMovimiento(REF.Text, IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), nc, "1", numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "",moneda))
                            {
                                RegistraMovimiento(REF.Text, IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), nc, "1", numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "",moneda);
                            }
                        }
                    }
                    // Only approved charges pass their authorization number to SET_AUT_PPL.
                    SET_AUT_PPL(Program.cpIntegraEMV.getRspAuth());
                    break;
                case "denied":
                    txtDisplay.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                        "NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\n" +
                        "CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\n" +
                        "Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();

                    // Unlike the error and default branches, a denial leaves the card fields on
                    // screen.
                    LecturaNoCorrecta();
                    break;
                case "error":
                    txtDisplay.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\n" +
                    "DescError = " + Program.cpIntegraEMV.getRspDsError() + "\r\n" +
                    "CodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" +
                    Program.cpIntegraEMV.getRspFriendlyResponse();

                    // After an error the card data is wiped, so the operator has to read the card
                    // again.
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
                    txtDisplay.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
                    LecturaNoCorrecta();
                    break;
            }
            // For every outcome, the response XML is kept, the operation is closed on cpIntegraEMV
            // and the display timer is stopped.
            XML = Program.cpIntegraEMV.getRspXML();
            Program.cpIntegraEMV.dbgEndOperation();
            tmrDisplay.Enabled = false;
        }

        private void imprVoucher()
        {
            // The voucher goes to the terminal printer only when the pin pad reports "1";
            // otherwise the operator is asked to note the operation number for a later reprint.
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                string VoucherStr = TxtVoucher.Text;
                Program.cpIntegraEMV.dbgPrintVoucher(VoucherStr);
            }
            else
            {
                MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
            }
        }

        private void imprVoucher2()
        {
            // Same as imprVoucher, but prints the check-out voucher held in TxtVoucher2.
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                string VoucherStr = TxtVoucher2.Text;
                Program.cpIntegraEMV.dbgPrintVoucher(VoucherStr);
            }
            else
            {
                MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
            }
        }

        private void BTN_VOU_Click(object sender, EventArgs e)
        {
            // Prints the voucher text still held in TxtVoucher again, so a reprint uses the last
            // charge made on this tab.
            imprVoucher();
        }

        private void BTN_CNC_LEE_Click(object sender, EventArgs e)
        {
            // The cancel button and the timer stop before the running operation is cancelled; then
            // the form goes back to its ready-to-read state.
            BTN_CNC_LEE.Enabled = false;
            tmrDisplay.Enabled = false;
            Program.cpIntegraEMV.dbgCancelOperation();
            BTN_LEE.Enabled = true;
            BTN_CNC_LEE.Enabled = true;
            BTN_COB.Enabled = false;
            BTN_VOU.Enabled = false;
            BTN_COB_INL_CI.Enabled = false;
        }

        /// <summary>
        /// While a card read runs, the reader's prompt is shown in the display of the tab it was
        /// started from: tab 4 (sale) or tab 1 (check-in).
        /// </summary>
        private void tmrDisplay_Tick(object sender, EventArgs e)
        {
            // Any tab other than tabPage4, not only tabPage1, sends the prompt to the check-in
            // display.
            if (SEP.SelectedTab == tabPage4)
            {
                txtDisplay4.Text = Program.cpIntegraEMV.dbgGetDisplay();
            }
            else
            {
                txtDisplay.Text = Program.cpIntegraEMV.dbgGetDisplay();
            }
        }

        private void EjecutaCheckInBanda()
        {
            // Sends the check-in with the branch name in the third position, where the direct sale
            // sends UsrTrx, and includes the contract number and CVV.
            Program.cpIntegraEMV.sndCheckInEMV(Program.User, Program.Pass, Program.SucursalNombre, Program.Company, Program.Branch, Program.Country, cbxType.Text, txtMerchant.Text, REF.Text, txtOperType.Text, "MXN", CNTR.Text, cvvAmex);
        }

        #endregion

        #region Check-Out
        private void BTN_PROC_Click(object sender, EventArgs e)
        {
            // The whole text must be one "F" followed by seven or eight digits.
            Regex rgx = new Regex("^[F]{1}[0-9]{7,8}$");
            // The checks run in order and each one stops at the first empty or invalid field,
            // putting the focus back on it.
            if (IMP_2.Text == "")
            {
                MessageBox.Show("Debe ingresar el importe del Check-Out");
                IMP_2.Focus();
                return;
            }
            
            // Any text that reads as zero ("0", "0.00", "00", ...) is rejected.
            if(decimal.TryParse(IMP_2.Text.Replace(",", ""), out decimal cero) && cero == 0)
            {
                MessageBox.Show("El importe del Check-Out no puede ser cero, el minimo aceptado es 0.01");
                IMP_2.Focus();
                return;
            }

            if (NUM_OPE.Text == "")
            {
                MessageBox.Show("Debe ingresar el Nº operación");
                NUM_OPE.Focus();
                return;
            }

            if (CO_NUM_CNTR.Text == "")
            {
                MessageBox.Show("Debe ingresar el N° contrato");
                CO_NUM_CNTR.Focus();
                return;
            }
            // For example, "F1234567" and "F12345678" pass, while "f1234567", "F123456" or
            // "F1234567 " fail because the pattern covers the whole text.
            if (!rgx.IsMatch(CO_NUM_CNTR.Text))
            {
                MessageBox.Show("El Nº de contrato: " + CO_NUM_CNTR.Text + " es incorrecto");
                CO_NUM_CNTR.Focus();
                return;
            }

            // The contract is kept as the pattern matched it, so "F12345678" keeps all its digits.
            CO_NUM_CNTR.Text = rgx.Match(CO_NUM_CNTR.Text).Value;

            // Nothing is sent unless the operator confirms the amount in the dialog labelled
            // "Check-out".
            if (ConfirmaOperacion("Check-out", IMP_2.Text))
            {
                ejecutaCheckout();
                // The response is checked against the contract number as validated above.
                validaRespuesta(CO_NUM_CNTR.Text);
            }
        }

        private void ejecutaCheckout()
        {
            // Sends the check-out with the login values from Program, the amount in IMP_2 and the
            // operation number in NUM_OPE.
            Program.cpIntegraEMV.sndCheckOutMOTO(Program.User, Program.Pass, Program.SucursalNombre, Program.Company, Program.Branch, Program.Country, IMP_2.Text, NUM_OPE.Text);
        }
        #endregion
    }
}
