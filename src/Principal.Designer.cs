namespace AlriMex
{
    partial class Principal
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.EMP_SUC_NAME = new System.Windows.Forms.Label();
            this.BTN_INI_APE = new System.Windows.Forms.Button();
            this.BTN_CNC_APE = new System.Windows.Forms.Button();
            this.BTN_AJSON = new System.Windows.Forms.Button();
            this.TXT_PROC_APE = new System.Windows.Forms.Label();
            this.IDE_APE = new System.Windows.Forms.Label();
            this.TXT_TOT_TO_COB = new System.Windows.Forms.Label();
            this.TOT_TO_COB = new System.Windows.Forms.Label();
            this.TXT_TOT_COB = new System.Windows.Forms.Label();
            this.TOT_COB = new System.Windows.Forms.Label();
            this.BTN_FAC_NEW = new System.Windows.Forms.Button();
            this.BTN_ATC_NEW = new System.Windows.Forms.Button();
            this.LBL_MOD_PRU = new System.Windows.Forms.Label();
            this.BTN_CAM_EMP = new System.Windows.Forms.Button();
            this.BTN_CLN = new System.Windows.Forms.Button();
            this.TST = new System.Windows.Forms.Button();
            this.SEP_LIN = new System.Windows.Forms.PictureBox();
            this.SEP = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.CAJ_1 = new System.Windows.Forms.GroupBox();
            this.IMP_TXT = new System.Windows.Forms.Label();
            this.IMP = new System.Windows.Forms.TextBox();
            this.REF_TXT = new System.Windows.Forms.Label();
            this.REF = new System.Windows.Forms.TextBox();
            this.CNTR_TXT = new System.Windows.Forms.Label();
            this.CNTR = new System.Windows.Forms.TextBox();
            this.CAJ_2 = new System.Windows.Forms.GroupBox();
            this.lblNumTar = new System.Windows.Forms.Label();
            this.NumTdc = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.NomTdc = new System.Windows.Forms.TextBox();
            this.lblFechaVenc = new System.Windows.Forms.Label();
            this.MES_TXT = new System.Windows.Forms.Label();
            this.Mes = new System.Windows.Forms.ComboBox();
            this.ANIO_TXT = new System.Windows.Forms.Label();
            this.Anio = new System.Windows.Forms.ComboBox();
            this.lblCvvAmex = new System.Windows.Forms.Label();
            this.txtCvvAmex = new System.Windows.Forms.TextBox();
            this.CAJ_OTR_DAT = new System.Windows.Forms.GroupBox();
            this.lblCc_Type = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.lblTx_OperationType = new System.Windows.Forms.Label();
            this.txtOperType = new System.Windows.Forms.TextBox();
            this.lblTx_Merchant = new System.Windows.Forms.Label();
            this.txtMerchant = new System.Windows.Forms.TextBox();
            this.BTN_LEE = new System.Windows.Forms.Button();
            this.BTN_COB = new System.Windows.Forms.Button();
            this.BTN_CNC_LEE = new System.Windows.Forms.Button();
            this.BTN_VOU = new System.Windows.Forms.Button();
            this.BTN_COB_INL_CI = new System.Windows.Forms.Button();
            this.CAJ_3 = new System.Windows.Forms.GroupBox();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.CAJ_VOU = new System.Windows.Forms.GroupBox();
            this.TxtVoucher = new System.Windows.Forms.TextBox();
            this.CAJ_DAT_1 = new System.Windows.Forms.GroupBox();
            this.NUM_OPE_TXT = new System.Windows.Forms.Label();
            this.NUM_OPE = new System.Windows.Forms.TextBox();
            this.BTN_WEB_SQL = new System.Windows.Forms.Button();
            this.IMP_2_TXT = new System.Windows.Forms.Label();
            this.IMP_2 = new System.Windows.Forms.TextBox();
            this.CO_NUM_CNTR_TXT = new System.Windows.Forms.Label();
            this.CO_NUM_CNTR = new System.Windows.Forms.TextBox();
            this.nAutorizacionLbl = new System.Windows.Forms.Label();
            this.nAutorizacionTxt = new System.Windows.Forms.TextBox();
            this.BTN_PROC = new System.Windows.Forms.Button();
            this.BTN_VOU_2 = new System.Windows.Forms.Button();
            this.BTN_TER_INL_CO = new System.Windows.Forms.Button();
            this.CAJ_DEV_AUT = new System.Windows.Forms.GroupBox();
            this.TXT_DEV_AUT = new System.Windows.Forms.Label();
            this.BAR_PROG = new System.Windows.Forms.ProgressBar();
            this.BTN_DEV_AUT = new System.Windows.Forms.Button();
            this.CAJ_MSG_2 = new System.Windows.Forms.GroupBox();
            this.txtDisplay2 = new System.Windows.Forms.TextBox();
            this.CAJ_VOU_2 = new System.Windows.Forms.GroupBox();
            this.TxtVoucher2 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NUM_OPE_2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.IMP_3 = new System.Windows.Forms.TextBox();
            this.TXT_NUM_CNTR_REA = new System.Windows.Forms.Label();
            this.NUM_CNTR_REA = new System.Windows.Forms.TextBox();
            this.nAuthReautLbl = new System.Windows.Forms.Label();
            this.nAuthReautTxt = new System.Windows.Forms.TextBox();
            this.BTN_PROC_2 = new System.Windows.Forms.Button();
            this.BTN_VOU_3 = new System.Windows.Forms.Button();
            this.BTN_COB_INL_REA = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDisplay3 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TxtVoucher3 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CLO = new System.Windows.Forms.RadioButton();
            this.PRE_PAG = new System.Windows.Forms.RadioButton();
            this.DEP_GAR = new System.Windows.Forms.RadioButton();
            this.CHG_FOR_PAG = new System.Windows.Forms.RadioButton();
            this.IMP_4_TXT = new System.Windows.Forms.Label();
            this.IMP_4 = new System.Windows.Forms.TextBox();
            this.REF_2_TXT = new System.Windows.Forms.Label();
            this.REF_2 = new System.Windows.Forms.TextBox();
            this.TXT_NUM_CNTR_V = new System.Windows.Forms.Label();
            this.NUM_CNTR_V = new System.Windows.Forms.TextBox();
            this.DG_TIT = new System.Windows.Forms.Label();
            this.DG_TIT_1 = new System.Windows.Forms.Label();
            this.DG_NUM_TAR = new System.Windows.Forms.TextBox();
            this.DG_TIT_2 = new System.Windows.Forms.Label();
            this.DG_NUM_TAR_CNF = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.NumTdc2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NomTdc2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.MES_2_TXT = new System.Windows.Forms.Label();
            this.Mes2 = new System.Windows.Forms.ComboBox();
            this.ANIO_2_TXT = new System.Windows.Forms.Label();
            this.Anio2 = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbxType2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtOperType2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMerchant2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCvvAmex2 = new System.Windows.Forms.TextBox();
            this.BTN_LEE_2 = new System.Windows.Forms.Button();
            this.BTN_COB_2 = new System.Windows.Forms.Button();
            this.BTN_CNC_LEE_2 = new System.Windows.Forms.Button();
            this.BTN_VOU_4 = new System.Windows.Forms.Button();
            this.BTN_CI_VTA = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtDisplay4 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.TxtVoucher4 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.NUM_OPE_3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.IMP_5 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.REF_3 = new System.Windows.Forms.TextBox();
            this.TXT_NUM_CNTR_DG = new System.Windows.Forms.Label();
            this.NUM_CNTR_DG = new System.Windows.Forms.TextBox();
            this.BTN_PROC_3 = new System.Windows.Forms.Button();
            this.BTN_VOU_5 = new System.Windows.Forms.Button();
            this.BTN_TER_INL_DEV = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtDisplay5 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.TxtVoucher5 = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.NUM_OPE_4 = new System.Windows.Forms.TextBox();
            this.BTN_PROC_4 = new System.Windows.Forms.Button();
            this.BTN_VOU_6 = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txtDisplay6 = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.TxtVoucher6 = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.FCH = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.REF_4 = new System.Windows.Forms.TextBox();
            this.BTN_PROC_5 = new System.Windows.Forms.Button();
            this.CONSULTA = new System.Windows.Forms.DataGridView();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.MOTO_IMP = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.MOTO_REF = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.MOTO_NUM_CNTR = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.NUM_TAR = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.NAME_TAR = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.MES_3_TXT = new System.Windows.Forms.Label();
            this.MES_VNC = new System.Windows.Forms.ComboBox();
            this.ANIO_3_TXT = new System.Windows.Forms.Label();
            this.AÑO_VNC = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.COD_SEG = new System.Windows.Forms.TextBox();
            this.UTI_TKN = new System.Windows.Forms.CheckBox();
            this.NUM_TAR_OCU = new System.Windows.Forms.TextBox();
            this.BTN_TKN_ADD = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbxType3 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtOperType3 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtMerchant3 = new System.Windows.Forms.TextBox();
            this.BTN_COB_MOTO = new System.Windows.Forms.Button();
            this.BTN_VOU_MOTO = new System.Windows.Forms.Button();
            this.BTN_CHKIN_TKN = new System.Windows.Forms.Button();
            this.PROG_IMP_MAS_CI = new System.Windows.Forms.ProgressBar();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.txtDisplay8 = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.TxtVoucher8 = new System.Windows.Forms.TextBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.CLO2 = new System.Windows.Forms.RadioButton();
            this.PRE_PAG2 = new System.Windows.Forms.RadioButton();
            this.DEP_GAR2 = new System.Windows.Forms.RadioButton();
            this.CHG_FOR_PAG2 = new System.Windows.Forms.RadioButton();
            this.label37 = new System.Windows.Forms.Label();
            this.MOTO_IMP2 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.MOTO_REF2 = new System.Windows.Forms.TextBox();
            this.TXT_NUM_CNTR_VM = new System.Windows.Forms.Label();
            this.NUM_CNTR_VM = new System.Windows.Forms.TextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.NUM_TAR2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.NAME_TAR2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.MES_4_TXT = new System.Windows.Forms.Label();
            this.MES_VNC2 = new System.Windows.Forms.ComboBox();
            this.ANIO_4_TXT = new System.Windows.Forms.Label();
            this.AÑO_VNC2 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.COD_SEG2 = new System.Windows.Forms.TextBox();
            this.UTI_TKN2 = new System.Windows.Forms.CheckBox();
            this.NUM_TAR_OCU2 = new System.Windows.Forms.TextBox();
            this.BTN_TKN_ADD2 = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cbxType4 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtOperType4 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtMerchant4 = new System.Windows.Forms.TextBox();
            this.BTN_COB_MOTO2 = new System.Windows.Forms.Button();
            this.BTN_VOU_MOTO2 = new System.Windows.Forms.Button();
            this.BTN_PROC_LOT_COB = new System.Windows.Forms.Button();
            this.BTN_VTA_MAS = new System.Windows.Forms.Button();
            this.BTN_VTA_MAS_TKN = new System.Windows.Forms.Button();
            this.PROG_IMP_MAS = new System.Windows.Forms.ProgressBar();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.txtDisplay9 = new System.Windows.Forms.TextBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.TxtVoucher9 = new System.Windows.Forms.TextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.CAT_NUM_OPE_TXT = new System.Windows.Forms.Label();
            this.CAT_NUM_OPE = new System.Windows.Forms.TextBox();
            this.CAT_NUM_AUT_TXT = new System.Windows.Forms.Label();
            this.CAT_NUM_AUT = new System.Windows.Forms.TextBox();
            this.CAT_IMP_TXT = new System.Windows.Forms.Label();
            this.CAT_IMP = new System.Windows.Forms.TextBox();
            this.CAT_REF_TXT = new System.Windows.Forms.Label();
            this.CAT_REF = new System.Windows.Forms.TextBox();
            this.PWD_DEV_TXT = new System.Windows.Forms.Label();
            this.PWD_DEV = new System.Windows.Forms.TextBox();
            this.BTN_PROC_CAT = new System.Windows.Forms.Button();
            this.BTN_VOU_CAT = new System.Windows.Forms.Button();
            this.BTN_TER_INL_CNC = new System.Windows.Forms.Button();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.txtDisplayCAT = new System.Windows.Forms.TextBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.TxtVoucherCAT = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.lblBs_User = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.lblBs_Pwd = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblBs_UsrTransaction = new System.Windows.Forms.Label();
            this.txtUserTrx = new System.Windows.Forms.TextBox();
            this.lblBs_Company = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblBs_Branch = new System.Windows.Forms.Label();
            this.txtIdBranch = new System.Windows.Forms.TextBox();
            this.lblBs_Country = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.lbldbgSetUrl = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtNb_User = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtNb_Company = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNb_Branch = new System.Windows.Forms.TextBox();
            this.Nb_street = new System.Windows.Forms.Label();
            this.txtNb_Street = new System.Windows.Forms.TextBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtTimeOut = new System.Windows.Forms.TextBox();
            this.cmdSetTime = new System.Windows.Forms.Button();
            this.chkMagtek = new System.Windows.Forms.CheckBox();
            this.chkReverso = new System.Windows.Forms.CheckBox();
            this.chkLog = new System.Windows.Forms.CheckBox();
            this.lblVersionDLL = new System.Windows.Forms.Label();
            this.lblVerTest = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.TxtPinPad = new System.Windows.Forms.TextBox();
            this.TXT_TER_INL = new System.Windows.Forms.Label();
            this.LST_TER_INL = new System.Windows.Forms.ListBox();
            this.BTN_TI_ADD = new System.Windows.Forms.Button();
            this.BTN_TI_BAJ = new System.Windows.Forms.Button();
            this.TST_HUM = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.PAT_CARS = new System.Windows.Forms.TextBox();
            this.BTN_SEL_PAT = new System.Windows.Forms.Button();
            this.upd_PAT_CARS = new System.Windows.Forms.Button();
            this.tmrDisplay = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEP_LIN)).BeginInit();
            this.SEP.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.CAJ_1.SuspendLayout();
            this.CAJ_2.SuspendLayout();
            this.CAJ_OTR_DAT.SuspendLayout();
            this.CAJ_3.SuspendLayout();
            this.CAJ_VOU.SuspendLayout();
            this.CAJ_DAT_1.SuspendLayout();
            this.CAJ_DEV_AUT.SuspendLayout();
            this.CAJ_MSG_2.SuspendLayout();
            this.CAJ_VOU_2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CONSULTA)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tabPageServicios = new System.Windows.Forms.TabPage();
            this.tabServicios = new System.Windows.Forms.TabControl();
            this.tpTiempoAire = new System.Windows.Forms.TabPage();
            this.tpTAEEfectivo = new System.Windows.Forms.TabPage();
            this.tpVentaBanda = new System.Windows.Forms.TabPage();
            this.tpCheckinBanda = new System.Windows.Forms.TabPage();
            this.tpConsumo = new System.Windows.Forms.TabPage();
            this.tpVentaMoto = new System.Windows.Forms.TabPage();
            this.tpCheckinMoto = new System.Windows.Forms.TabPage();
            this.tpReautorizacion = new System.Windows.Forms.TabPage();
            this.tpCheckOut = new System.Windows.Forms.TabPage();
            this.tpCancelacionDevolucion = new System.Windows.Forms.TabPage();
            this.tpDevolucion = new System.Windows.Forms.TabPage();
            this.tpReimpresion = new System.Windows.Forms.TabPage();
            this.tpConsulta = new System.Windows.Forms.TabPage();
            this.tpActivacion = new System.Windows.Forms.TabPage();
            this.tpCobro = new System.Windows.Forms.TabPage();
            this.tpRecarga = new System.Windows.Forms.TabPage();
            this.tpCancelacion = new System.Windows.Forms.TabPage();
            this.tpRecargaIdPersonal = new System.Windows.Forms.TabPage();
            this.tpCancelacionManual = new System.Windows.Forms.TabPage();
            this.tpCobroManual = new System.Windows.Forms.TabPage();
            this.ucTAE1 = new AlriMex.ucTAE();
            this.ucTAE2 = new AlriMex.ucTAE();
            this.cuVentaBanda1 = new AlriMex.cuVentaBanda();
            this.cuVentaBanda2 = new AlriMex.cuVentaBanda();
            this.cuVentaBanda3 = new AlriMex.cuVentaBanda();
            this.cuVentaMoto1 = new AlriMex.cuVentaMoto();
            this.cuVentaMoto2 = new AlriMex.cuVentaMoto();
            this.ucReOut1 = new AlriMex.ucReOut();
            this.ucReOut2 = new AlriMex.ucReOut();
            this.ucReOut3 = new AlriMex.ucReOut();
            this.ucReOut4 = new AlriMex.ucReOut();
            this.ucReOut5 = new AlriMex.ucReOut();
            this.ucReOut6 = new AlriMex.ucReOut();
            Program.tabSelected = "Activación";
            this.ucPrepago1 = new AlriMex.ucPrepago();
            Program.tabSelected = "Cobro";
            this.ucPrepago2 = new AlriMex.ucPrepago();
            Program.tabSelected = "Recarga";
            this.ucPrepago3 = new AlriMex.ucPrepago();
            Program.tabSelected = "Cancelación";
            this.ucPrepago4 = new AlriMex.ucPrepago();
            Program.tabSelected = "Recarga IdPersonal";
            this.ucPrepago5 = new AlriMex.ucPrepago();
            Program.tabSelected = "Cancelación Moto";
            this.ucPrepago6 = new AlriMex.ucPrepago();
            Program.tabSelected = "Cobro Moto";
            this.ucPrepago7 = new AlriMex.ucPrepago();
            Program.tabSelected = "Tiempo Aire";
            this.tabPageServicios.SuspendLayout();
            this.tabServicios.SuspendLayout();
            this.tpTiempoAire.SuspendLayout();
            this.tpTAEEfectivo.SuspendLayout();
            this.tpVentaBanda.SuspendLayout();
            this.tpCheckinBanda.SuspendLayout();
            this.tpConsumo.SuspendLayout();
            this.tpVentaMoto.SuspendLayout();
            this.tpCheckinMoto.SuspendLayout();
            this.tpReautorizacion.SuspendLayout();
            this.tpCheckOut.SuspendLayout();
            this.tpCancelacionDevolucion.SuspendLayout();
            this.tpDevolucion.SuspendLayout();
            this.tpReimpresion.SuspendLayout();
            this.tpConsulta.SuspendLayout();
            this.tpActivacion.SuspendLayout();
            this.tpCobro.SuspendLayout();
            this.tpRecarga.SuspendLayout();
            this.tpCancelacion.SuspendLayout();
            this.tpRecargaIdPersonal.SuspendLayout();
            this.tpCancelacionManual.SuspendLayout();
            this.tpCobroManual.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // EMP_SUC_NAME
            // 
            this.EMP_SUC_NAME.AutoSize = true;
            this.EMP_SUC_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EMP_SUC_NAME.Location = new System.Drawing.Point(175, 12);
            this.EMP_SUC_NAME.Name = "EMP_SUC_NAME";
            this.EMP_SUC_NAME.Size = new System.Drawing.Size(113, 13);
            this.EMP_SUC_NAME.TabIndex = 0;
            this.EMP_SUC_NAME.Text = "Empresa (Sucursal)";
            // 
            // BTN_INI_APE
            // 
            this.BTN_INI_APE.Location = new System.Drawing.Point(175, 42);
            this.BTN_INI_APE.Name = "BTN_INI_APE";
            this.BTN_INI_APE.Size = new System.Drawing.Size(120, 26);
            this.BTN_INI_APE.TabIndex = 1;
            this.BTN_INI_APE.Text = "Iniciar apertura";
            this.BTN_INI_APE.UseVisualStyleBackColor = true;
            this.BTN_INI_APE.Click += new System.EventHandler(this.BTN_INI_APE_Click);
            // 
            // BTN_CNC_APE
            // 
            this.BTN_CNC_APE.Enabled = false;
            this.BTN_CNC_APE.Location = new System.Drawing.Point(301, 42);
            this.BTN_CNC_APE.Name = "BTN_CNC_APE";
            this.BTN_CNC_APE.Size = new System.Drawing.Size(120, 26);
            this.BTN_CNC_APE.TabIndex = 2;
            this.BTN_CNC_APE.Text = "Cancelar apertura";
            this.BTN_CNC_APE.UseVisualStyleBackColor = true;
            this.BTN_CNC_APE.Click += new System.EventHandler(this.BTN_CNC_APE_Click);
            // 
            // BTN_AJSON
            // 
            this.BTN_AJSON.Location = new System.Drawing.Point(427, 42);
            this.BTN_AJSON.Name = "BTN_AJSON";
            this.BTN_AJSON.Size = new System.Drawing.Size(110, 26);
            this.BTN_AJSON.TabIndex = 3;
            this.BTN_AJSON.Text = "Agregar JSON";
            this.BTN_AJSON.UseVisualStyleBackColor = true;
            this.BTN_AJSON.Visible = false;
            this.BTN_AJSON.Click += new System.EventHandler(this.BTN_AJSON_Click);
            // 
            // TXT_PROC_APE
            // 
            this.TXT_PROC_APE.AutoSize = true;
            this.TXT_PROC_APE.Location = new System.Drawing.Point(175, 78);
            this.TXT_PROC_APE.Name = "TXT_PROC_APE";
            this.TXT_PROC_APE.Size = new System.Drawing.Size(126, 13);
            this.TXT_PROC_APE.TabIndex = 4;
            this.TXT_PROC_APE.Text = "Apertura en proceso:";
            this.TXT_PROC_APE.Visible = false;
            // 
            // IDE_APE
            // 
            this.IDE_APE.AutoSize = true;
            this.IDE_APE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IDE_APE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDE_APE.ForeColor = System.Drawing.Color.Blue;
            this.IDE_APE.Location = new System.Drawing.Point(290, 78);
            this.IDE_APE.Name = "IDE_APE";
            this.IDE_APE.Size = new System.Drawing.Size(88, 13);
            this.IDE_APE.TabIndex = 5;
            this.IDE_APE.Text = "ID de apertura";
            this.IDE_APE.Visible = false;
            this.IDE_APE.Click += new System.EventHandler(this.IDE_APE_Click);
            // 
            // TXT_TOT_TO_COB
            // 
            this.TXT_TOT_TO_COB.AutoSize = true;
            this.TXT_TOT_TO_COB.Location = new System.Drawing.Point(480, 78);
            this.TXT_TOT_TO_COB.Name = "TXT_TOT_TO_COB";
            this.TXT_TOT_TO_COB.Size = new System.Drawing.Size(95, 13);
            this.TXT_TOT_TO_COB.TabIndex = 6;
            this.TXT_TOT_TO_COB.Text = "Total a cobrar:";
            this.TXT_TOT_TO_COB.Visible = false;
            // 
            // TOT_TO_COB
            // 
            this.TOT_TO_COB.AutoSize = true;
            this.TOT_TO_COB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_TO_COB.Location = new System.Drawing.Point(565, 78);
            this.TOT_TO_COB.Name = "TOT_TO_COB";
            this.TOT_TO_COB.Size = new System.Drawing.Size(33, 13);
            this.TOT_TO_COB.TabIndex = 7;
            this.TOT_TO_COB.Text = "$0.00";
            this.TOT_TO_COB.Visible = false;
            // 
            // TXT_TOT_COB
            // 
            this.TXT_TOT_COB.AutoSize = true;
            this.TXT_TOT_COB.Location = new System.Drawing.Point(680, 78);
            this.TXT_TOT_COB.Name = "TXT_TOT_COB";
            this.TXT_TOT_COB.Size = new System.Drawing.Size(88, 13);
            this.TXT_TOT_COB.TabIndex = 8;
            this.TXT_TOT_COB.Text = "Total cobrado:";
            this.TXT_TOT_COB.Visible = false;
            // 
            // TOT_COB
            // 
            this.TOT_COB.AutoSize = true;
            this.TOT_COB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_COB.Location = new System.Drawing.Point(762, 78);
            this.TOT_COB.Name = "TOT_COB";
            this.TOT_COB.Size = new System.Drawing.Size(33, 13);
            this.TOT_COB.TabIndex = 9;
            this.TOT_COB.Text = "$0.00";
            this.TOT_COB.Visible = false;
            // 
            // BTN_FAC_NEW
            // 
            this.BTN_FAC_NEW.Location = new System.Drawing.Point(742, 10);
            this.BTN_FAC_NEW.Name = "BTN_FAC_NEW";
            this.BTN_FAC_NEW.Size = new System.Drawing.Size(120, 26);
            this.BTN_FAC_NEW.TabIndex = 10;
            this.BTN_FAC_NEW.Text = "Facturar";
            this.BTN_FAC_NEW.UseVisualStyleBackColor = true;
            this.BTN_FAC_NEW.Visible = false;
            this.BTN_FAC_NEW.Click += new System.EventHandler(this.BTN_CFDI_Click);
            // 
            // BTN_ATC_NEW
            // 
            this.BTN_ATC_NEW.Location = new System.Drawing.Point(742, 40);
            this.BTN_ATC_NEW.Name = "BTN_ATC_NEW";
            this.BTN_ATC_NEW.Size = new System.Drawing.Size(120, 26);
            this.BTN_ATC_NEW.TabIndex = 11;
            this.BTN_ATC_NEW.Text = "Anticipo";
            this.BTN_ATC_NEW.UseVisualStyleBackColor = true;
            this.BTN_ATC_NEW.Visible = false;
            this.BTN_ATC_NEW.Click += new System.EventHandler(this.BTN_ATC_NEW_Click);
            // 
            // LBL_MOD_PRU
            // 
            this.LBL_MOD_PRU.AutoSize = true;
            this.LBL_MOD_PRU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_MOD_PRU.ForeColor = System.Drawing.Color.Red;
            this.LBL_MOD_PRU.Location = new System.Drawing.Point(545, 48);
            this.LBL_MOD_PRU.Name = "LBL_MOD_PRU";
            this.LBL_MOD_PRU.Size = new System.Drawing.Size(107, 13);
            this.LBL_MOD_PRU.TabIndex = 12;
            this.LBL_MOD_PRU.Text = "(Modo de Pruebas)";
            this.LBL_MOD_PRU.Visible = false;
            // 
            // BTN_CAM_EMP
            // 
            this.BTN_CAM_EMP.Location = new System.Drawing.Point(868, 10);
            this.BTN_CAM_EMP.Name = "BTN_CAM_EMP";
            this.BTN_CAM_EMP.Size = new System.Drawing.Size(120, 26);
            this.BTN_CAM_EMP.TabIndex = 13;
            this.BTN_CAM_EMP.Text = "Cambiar empresa";
            this.BTN_CAM_EMP.UseVisualStyleBackColor = true;
            this.BTN_CAM_EMP.Click += new System.EventHandler(this.BTN_CAM_EMP_Click);
            // 
            // BTN_CLN
            // 
            this.BTN_CLN.Location = new System.Drawing.Point(868, 40);
            this.BTN_CLN.Name = "BTN_CLN";
            this.BTN_CLN.Size = new System.Drawing.Size(120, 26);
            this.BTN_CLN.TabIndex = 14;
            this.BTN_CLN.Text = "Limpiar datos";
            this.BTN_CLN.UseVisualStyleBackColor = true;
            this.BTN_CLN.Click += new System.EventHandler(this.BTN_CLN_Click);
            // 
            // TST
            // 
            this.TST.Location = new System.Drawing.Point(868, 70);
            this.TST.Name = "TST";
            this.TST.Size = new System.Drawing.Size(120, 26);
            this.TST.TabIndex = 15;
            this.TST.Text = "Prueba";
            this.TST.UseVisualStyleBackColor = true;
            this.TST.Visible = false;
            // 
            // SEP_LIN
            // 
            this.SEP_LIN.BackColor = System.Drawing.SystemColors.ControlDark;
            this.SEP_LIN.Location = new System.Drawing.Point(12, 101);
            this.SEP_LIN.Name = "SEP_LIN";
            this.SEP_LIN.Size = new System.Drawing.Size(976, 2);
            this.SEP_LIN.TabStop = false;
            // 
            // SEP
            // 
            this.SEP.Controls.Add(this.tabPage1);
            this.SEP.Controls.Add(this.tabPage2);
            this.SEP.Controls.Add(this.tabPage3);
            this.SEP.Controls.Add(this.tabPage4);
            this.SEP.Controls.Add(this.tabPage5);
            this.SEP.Controls.Add(this.tabPage6);
            this.SEP.Controls.Add(this.tabPage7);
            this.SEP.Controls.Add(this.tabPage8);
            this.SEP.Controls.Add(this.tabPage9);
            this.SEP.Controls.Add(this.tabPage10);
            this.SEP.Controls.Add(this.tabPage11);
            this.SEP.Controls.Add(this.tabPageServicios);
            this.SEP.Location = new System.Drawing.Point(12, 108);
            this.SEP.Name = "SEP";
            this.SEP.SelectedIndex = 0;
            this.SEP.Size = new System.Drawing.Size(976, 600);
            this.SEP.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.CAJ_1);
            this.tabPage1.Controls.Add(this.CAJ_2);
            this.tabPage1.Controls.Add(this.CAJ_OTR_DAT);
            this.tabPage1.Controls.Add(this.BTN_LEE);
            this.tabPage1.Controls.Add(this.BTN_COB);
            this.tabPage1.Controls.Add(this.BTN_CNC_LEE);
            this.tabPage1.Controls.Add(this.BTN_VOU);
            this.tabPage1.Controls.Add(this.BTN_COB_INL_CI);
            this.tabPage1.Controls.Add(this.CAJ_3);
            this.tabPage1.Controls.Add(this.CAJ_VOU);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(968, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Check-In";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.CAJ_DAT_1);
            this.tabPage2.Controls.Add(this.BTN_PROC);
            this.tabPage2.Controls.Add(this.BTN_VOU_2);
            this.tabPage2.Controls.Add(this.BTN_TER_INL_CO);
            this.tabPage2.Controls.Add(this.CAJ_DEV_AUT);
            this.tabPage2.Controls.Add(this.CAJ_MSG_2);
            this.tabPage2.Controls.Add(this.CAJ_VOU_2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(968, 574);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Check-Out";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.BTN_PROC_2);
            this.tabPage3.Controls.Add(this.BTN_VOU_3);
            this.tabPage3.Controls.Add(this.BTN_COB_INL_REA);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(968, 574);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Reautorización";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.BTN_LEE_2);
            this.tabPage4.Controls.Add(this.BTN_COB_2);
            this.tabPage4.Controls.Add(this.BTN_CNC_LEE_2);
            this.tabPage4.Controls.Add(this.BTN_VOU_4);
            this.tabPage4.Controls.Add(this.BTN_CI_VTA);
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(968, 574);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Venta / Prepago / Depósito";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Controls.Add(this.BTN_PROC_3);
            this.tabPage5.Controls.Add(this.BTN_VOU_5);
            this.tabPage5.Controls.Add(this.BTN_TER_INL_DEV);
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(968, 574);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Devolución Depósito";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox12);
            this.tabPage6.Controls.Add(this.BTN_PROC_4);
            this.tabPage6.Controls.Add(this.BTN_VOU_6);
            this.tabPage6.Controls.Add(this.groupBox13);
            this.tabPage6.Controls.Add(this.groupBox14);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(968, 574);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Reimpresión";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox15);
            this.tabPage7.Controls.Add(this.CONSULTA);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(968, 574);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Consulta";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox18);
            this.tabPage8.Controls.Add(this.groupBox19);
            this.tabPage8.Controls.Add(this.groupBox21);
            this.tabPage8.Controls.Add(this.BTN_COB_MOTO);
            this.tabPage8.Controls.Add(this.BTN_VOU_MOTO);
            this.tabPage8.Controls.Add(this.BTN_CHKIN_TKN);
            this.tabPage8.Controls.Add(this.PROG_IMP_MAS_CI);
            this.tabPage8.Controls.Add(this.label25);
            this.tabPage8.Controls.Add(this.groupBox20);
            this.tabPage8.Controls.Add(this.groupBox22);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(968, 574);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Check-In MOTO";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox27);
            this.tabPage9.Controls.Add(this.groupBox26);
            this.tabPage9.Controls.Add(this.groupBox24);
            this.tabPage9.Controls.Add(this.BTN_COB_MOTO2);
            this.tabPage9.Controls.Add(this.BTN_VOU_MOTO2);
            this.tabPage9.Controls.Add(this.BTN_PROC_LOT_COB);
            this.tabPage9.Controls.Add(this.BTN_VTA_MAS);
            this.tabPage9.Controls.Add(this.BTN_VTA_MAS_TKN);
            this.tabPage9.Controls.Add(this.PROG_IMP_MAS);
            this.tabPage9.Controls.Add(this.groupBox25);
            this.tabPage9.Controls.Add(this.groupBox23);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(968, 574);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Venta MOTO";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox28);
            this.tabPage10.Controls.Add(this.BTN_PROC_CAT);
            this.tabPage10.Controls.Add(this.BTN_VOU_CAT);
            this.tabPage10.Controls.Add(this.BTN_TER_INL_CNC);
            this.tabPage10.Controls.Add(this.groupBox30);
            this.tabPage10.Controls.Add(this.groupBox29);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(968, 574);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Cancelación/Devolución";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label42);
            this.tabPage11.Controls.Add(this.lblBs_User);
            this.tabPage11.Controls.Add(this.txtUsuario);
            this.tabPage11.Controls.Add(this.lblBs_Pwd);
            this.tabPage11.Controls.Add(this.txtPassword);
            this.tabPage11.Controls.Add(this.lblBs_UsrTransaction);
            this.tabPage11.Controls.Add(this.txtUserTrx);
            this.tabPage11.Controls.Add(this.lblBs_Company);
            this.tabPage11.Controls.Add(this.txtCompany);
            this.tabPage11.Controls.Add(this.lblBs_Branch);
            this.tabPage11.Controls.Add(this.txtIdBranch);
            this.tabPage11.Controls.Add(this.lblBs_Country);
            this.tabPage11.Controls.Add(this.txtCountry);
            this.tabPage11.Controls.Add(this.lbldbgSetUrl);
            this.tabPage11.Controls.Add(this.txtURL);
            this.tabPage11.Controls.Add(this.label40);
            this.tabPage11.Controls.Add(this.txtNb_User);
            this.tabPage11.Controls.Add(this.label39);
            this.tabPage11.Controls.Add(this.txtNb_Company);
            this.tabPage11.Controls.Add(this.label36);
            this.tabPage11.Controls.Add(this.txtNb_Branch);
            this.tabPage11.Controls.Add(this.Nb_street);
            this.tabPage11.Controls.Add(this.txtNb_Street);
            this.tabPage11.Controls.Add(this.groupBox31);
            this.tabPage11.Controls.Add(this.lblVersionDLL);
            this.tabPage11.Controls.Add(this.lblVerTest);
            this.tabPage11.Controls.Add(this.label41);
            this.tabPage11.Controls.Add(this.TxtPinPad);
            this.tabPage11.Controls.Add(this.TXT_TER_INL);
            this.tabPage11.Controls.Add(this.LST_TER_INL);
            this.tabPage11.Controls.Add(this.BTN_TI_ADD);
            this.tabPage11.Controls.Add(this.BTN_TI_BAJ);
            this.tabPage11.Controls.Add(this.TST_HUM);
            this.tabPage11.Controls.Add(this.label45);
            this.tabPage11.Controls.Add(this.PAT_CARS);
            this.tabPage11.Controls.Add(this.BTN_SEL_PAT);
            this.tabPage11.Controls.Add(this.upd_PAT_CARS);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(968, 574);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "Configuración";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // CAJ_1
            // 
            this.CAJ_1.Controls.Add(this.IMP_TXT);
            this.CAJ_1.Controls.Add(this.IMP);
            this.CAJ_1.Controls.Add(this.REF_TXT);
            this.CAJ_1.Controls.Add(this.REF);
            this.CAJ_1.Controls.Add(this.CNTR_TXT);
            this.CAJ_1.Controls.Add(this.CNTR);
            this.CAJ_1.Location = new System.Drawing.Point(6, 6);
            this.CAJ_1.Name = "CAJ_1";
            this.CAJ_1.Size = new System.Drawing.Size(470, 112);
            this.CAJ_1.TabIndex = 0;
            this.CAJ_1.TabStop = false;
            this.CAJ_1.Text = "Datos del check-in";
            // 
            // IMP_TXT
            // 
            this.IMP_TXT.AutoSize = true;
            this.IMP_TXT.Location = new System.Drawing.Point(12, 25);
            this.IMP_TXT.Name = "IMP_TXT";
            this.IMP_TXT.Size = new System.Drawing.Size(113, 13);
            this.IMP_TXT.TabIndex = 0;
            this.IMP_TXT.Text = "Importe a retener:";
            // 
            // IMP
            // 
            this.IMP.Location = new System.Drawing.Point(160, 22);
            this.IMP.Name = "IMP";
            this.IMP.Size = new System.Drawing.Size(290, 20);
            this.IMP.TabIndex = 1;
            this.IMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // REF_TXT
            // 
            this.REF_TXT.AutoSize = true;
            this.REF_TXT.Location = new System.Drawing.Point(12, 53);
            this.REF_TXT.Name = "REF_TXT";
            this.REF_TXT.Size = new System.Drawing.Size(70, 13);
            this.REF_TXT.TabIndex = 2;
            this.REF_TXT.Text = "Referencia:";
            // 
            // REF
            // 
            this.REF.Location = new System.Drawing.Point(160, 50);
            this.REF.Name = "REF";
            this.REF.Size = new System.Drawing.Size(290, 20);
            this.REF.TabIndex = 3;
            // 
            // CNTR_TXT
            // 
            this.CNTR_TXT.AutoSize = true;
            this.CNTR_TXT.Location = new System.Drawing.Point(12, 81);
            this.CNTR_TXT.Name = "CNTR_TXT";
            this.CNTR_TXT.Size = new System.Drawing.Size(57, 13);
            this.CNTR_TXT.TabIndex = 4;
            this.CNTR_TXT.Text = "Contrato:";
            // 
            // CNTR
            // 
            this.CNTR.Location = new System.Drawing.Point(160, 78);
            this.CNTR.Name = "CNTR";
            this.CNTR.Size = new System.Drawing.Size(290, 20);
            this.CNTR.TabIndex = 5;
            // 
            // CAJ_2
            // 
            this.CAJ_2.Controls.Add(this.lblNumTar);
            this.CAJ_2.Controls.Add(this.NumTdc);
            this.CAJ_2.Controls.Add(this.lblNombre);
            this.CAJ_2.Controls.Add(this.NomTdc);
            this.CAJ_2.Controls.Add(this.lblFechaVenc);
            this.CAJ_2.Controls.Add(this.MES_TXT);
            this.CAJ_2.Controls.Add(this.Mes);
            this.CAJ_2.Controls.Add(this.ANIO_TXT);
            this.CAJ_2.Controls.Add(this.Anio);
            this.CAJ_2.Controls.Add(this.lblCvvAmex);
            this.CAJ_2.Controls.Add(this.txtCvvAmex);
            this.CAJ_2.Location = new System.Drawing.Point(6, 120);
            this.CAJ_2.Name = "CAJ_2";
            this.CAJ_2.Size = new System.Drawing.Size(470, 140);
            this.CAJ_2.TabIndex = 1;
            this.CAJ_2.TabStop = false;
            this.CAJ_2.Text = "Datos de la tarjeta";
            // 
            // lblNumTar
            // 
            this.lblNumTar.AutoSize = true;
            this.lblNumTar.Location = new System.Drawing.Point(12, 25);
            this.lblNumTar.Name = "lblNumTar";
            this.lblNumTar.Size = new System.Drawing.Size(113, 13);
            this.lblNumTar.TabIndex = 0;
            this.lblNumTar.Text = "Número de tarjeta:";
            // 
            // NumTdc
            // 
            this.NumTdc.Location = new System.Drawing.Point(160, 22);
            this.NumTdc.Name = "NumTdc";
            this.NumTdc.ReadOnly = true;
            this.NumTdc.Size = new System.Drawing.Size(290, 20);
            this.NumTdc.TabIndex = 1;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(12, 53);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(119, 13);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "Nombre del titular:";
            // 
            // NomTdc
            // 
            this.NomTdc.Location = new System.Drawing.Point(160, 50);
            this.NomTdc.Name = "NomTdc";
            this.NomTdc.ReadOnly = true;
            this.NomTdc.Size = new System.Drawing.Size(290, 20);
            this.NomTdc.TabIndex = 3;
            // 
            // lblFechaVenc
            // 
            this.lblFechaVenc.AutoSize = true;
            this.lblFechaVenc.Location = new System.Drawing.Point(12, 81);
            this.lblFechaVenc.Name = "lblFechaVenc";
            this.lblFechaVenc.Size = new System.Drawing.Size(76, 13);
            this.lblFechaVenc.TabIndex = 4;
            this.lblFechaVenc.Text = "Vencimiento:";
            // 
            // MES_TXT
            // 
            this.MES_TXT.AutoSize = true;
            this.MES_TXT.Location = new System.Drawing.Point(160, 81);
            this.MES_TXT.Name = "MES_TXT";
            this.MES_TXT.Size = new System.Drawing.Size(26, 13);
            this.MES_TXT.TabIndex = 5;
            this.MES_TXT.Text = "Mes:";
            // 
            // Mes
            // 
            this.Mes.FormattingEnabled = true;
            this.Mes.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.Mes.Location = new System.Drawing.Point(192, 78);
            this.Mes.Name = "Mes";
            this.Mes.Size = new System.Drawing.Size(50, 21);
            this.Mes.TabIndex = 6;
            // 
            // ANIO_TXT
            // 
            this.ANIO_TXT.AutoSize = true;
            this.ANIO_TXT.Location = new System.Drawing.Point(260, 81);
            this.ANIO_TXT.Name = "ANIO_TXT";
            this.ANIO_TXT.Size = new System.Drawing.Size(26, 13);
            this.ANIO_TXT.TabIndex = 7;
            this.ANIO_TXT.Text = "Año:";
            // 
            // Anio
            // 
            this.Anio.FormattingEnabled = true;
            this.Anio.Items.AddRange(new object[] {
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36"});
            this.Anio.Location = new System.Drawing.Point(292, 78);
            this.Anio.Name = "Anio";
            this.Anio.Size = new System.Drawing.Size(50, 21);
            this.Anio.TabIndex = 8;
            // 
            // lblCvvAmex
            // 
            this.lblCvvAmex.AutoSize = true;
            this.lblCvvAmex.Location = new System.Drawing.Point(12, 109);
            this.lblCvvAmex.Name = "lblCvvAmex";
            this.lblCvvAmex.Size = new System.Drawing.Size(70, 13);
            this.lblCvvAmex.TabIndex = 9;
            this.lblCvvAmex.Text = "CVV (AMEX):";
            // 
            // txtCvvAmex
            // 
            this.txtCvvAmex.Location = new System.Drawing.Point(160, 106);
            this.txtCvvAmex.MaxLength = 4;
            this.txtCvvAmex.Name = "txtCvvAmex";
            this.txtCvvAmex.PasswordChar = '*';
            this.txtCvvAmex.Size = new System.Drawing.Size(60, 20);
            this.txtCvvAmex.TabIndex = 10;
            // 
            // CAJ_OTR_DAT
            // 
            this.CAJ_OTR_DAT.Controls.Add(this.lblCc_Type);
            this.CAJ_OTR_DAT.Controls.Add(this.cbxType);
            this.CAJ_OTR_DAT.Controls.Add(this.lblTx_OperationType);
            this.CAJ_OTR_DAT.Controls.Add(this.txtOperType);
            this.CAJ_OTR_DAT.Controls.Add(this.lblTx_Merchant);
            this.CAJ_OTR_DAT.Controls.Add(this.txtMerchant);
            this.CAJ_OTR_DAT.Location = new System.Drawing.Point(6, 262);
            this.CAJ_OTR_DAT.Name = "CAJ_OTR_DAT";
            this.CAJ_OTR_DAT.Size = new System.Drawing.Size(470, 84);
            this.CAJ_OTR_DAT.TabIndex = 2;
            this.CAJ_OTR_DAT.TabStop = false;
            this.CAJ_OTR_DAT.Text = "Otros datos";
            // 
            // lblCc_Type
            // 
            this.lblCc_Type.AutoSize = true;
            this.lblCc_Type.Location = new System.Drawing.Point(12, 25);
            this.lblCc_Type.Name = "lblCc_Type";
            this.lblCc_Type.Size = new System.Drawing.Size(101, 13);
            this.lblCc_Type.TabIndex = 0;
            this.lblCc_Type.Text = "Tipo de tarjeta:";
            // 
            // cbxType
            // 
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "V/MC",
            "AMEX"});
            this.cbxType.Location = new System.Drawing.Point(110, 22);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(100, 21);
            this.cbxType.TabIndex = 1;
            this.cbxType.Text = "V/MC";
            // 
            // lblTx_OperationType
            // 
            this.lblTx_OperationType.AutoSize = true;
            this.lblTx_OperationType.Location = new System.Drawing.Point(240, 25);
            this.lblTx_OperationType.Name = "lblTx_OperationType";
            this.lblTx_OperationType.Size = new System.Drawing.Size(113, 13);
            this.lblTx_OperationType.TabIndex = 2;
            this.lblTx_OperationType.Text = "Tipo de operación:";
            // 
            // txtOperType
            // 
            this.txtOperType.Location = new System.Drawing.Point(350, 22);
            this.txtOperType.MaxLength = 2;
            this.txtOperType.Name = "txtOperType";
            this.txtOperType.ReadOnly = true;
            this.txtOperType.Size = new System.Drawing.Size(98, 20);
            this.txtOperType.TabIndex = 3;
            this.txtOperType.Text = "11";
            // 
            // lblTx_Merchant
            // 
            this.lblTx_Merchant.AutoSize = true;
            this.lblTx_Merchant.Location = new System.Drawing.Point(12, 53);
            this.lblTx_Merchant.Name = "lblTx_Merchant";
            this.lblTx_Merchant.Size = new System.Drawing.Size(57, 13);
            this.lblTx_Merchant.TabIndex = 4;
            this.lblTx_Merchant.Text = "Comercio:";
            // 
            // txtMerchant
            // 
            this.txtMerchant.Location = new System.Drawing.Point(110, 50);
            this.txtMerchant.Name = "txtMerchant";
            this.txtMerchant.ReadOnly = true;
            this.txtMerchant.Size = new System.Drawing.Size(100, 20);
            this.txtMerchant.TabIndex = 5;
            // 
            // BTN_LEE
            // 
            this.BTN_LEE.Location = new System.Drawing.Point(6, 352);
            this.BTN_LEE.Name = "BTN_LEE";
            this.BTN_LEE.Size = new System.Drawing.Size(112, 28);
            this.BTN_LEE.TabIndex = 3;
            this.BTN_LEE.Text = "Leer tarjeta";
            this.BTN_LEE.UseVisualStyleBackColor = true;
            this.BTN_LEE.Click += new System.EventHandler(this.BTN_LEE_Click);
            // 
            // BTN_COB
            // 
            this.BTN_COB.Enabled = false;
            this.BTN_COB.Location = new System.Drawing.Point(125, 352);
            this.BTN_COB.Name = "BTN_COB";
            this.BTN_COB.Size = new System.Drawing.Size(112, 28);
            this.BTN_COB.TabIndex = 4;
            this.BTN_COB.Text = "Cobrar";
            this.BTN_COB.UseVisualStyleBackColor = true;
            this.BTN_COB.Click += new System.EventHandler(this.BTN_COB_Click);
            // 
            // BTN_CNC_LEE
            // 
            this.BTN_CNC_LEE.Enabled = false;
            this.BTN_CNC_LEE.Location = new System.Drawing.Point(244, 352);
            this.BTN_CNC_LEE.Name = "BTN_CNC_LEE";
            this.BTN_CNC_LEE.Size = new System.Drawing.Size(112, 28);
            this.BTN_CNC_LEE.TabIndex = 5;
            this.BTN_CNC_LEE.Text = "Cancelar lectura";
            this.BTN_CNC_LEE.UseVisualStyleBackColor = true;
            this.BTN_CNC_LEE.Click += new System.EventHandler(this.BTN_CNC_LEE_Click);
            // 
            // BTN_VOU
            // 
            this.BTN_VOU.Enabled = false;
            this.BTN_VOU.Location = new System.Drawing.Point(363, 352);
            this.BTN_VOU.Name = "BTN_VOU";
            this.BTN_VOU.Size = new System.Drawing.Size(113, 28);
            this.BTN_VOU.TabIndex = 6;
            this.BTN_VOU.Text = "Imprimir voucher";
            this.BTN_VOU.UseVisualStyleBackColor = true;
            this.BTN_VOU.Click += new System.EventHandler(this.BTN_VOU_Click);
            // 
            // BTN_COB_INL_CI
            // 
            this.BTN_COB_INL_CI.Location = new System.Drawing.Point(6, 388);
            this.BTN_COB_INL_CI.Name = "BTN_COB_INL_CI";
            this.BTN_COB_INL_CI.Size = new System.Drawing.Size(231, 28);
            this.BTN_COB_INL_CI.TabIndex = 7;
            this.BTN_COB_INL_CI.Text = "Check-in con terminal inalámbrica";
            this.BTN_COB_INL_CI.UseVisualStyleBackColor = true;
            this.BTN_COB_INL_CI.Click += new System.EventHandler(this.BTN_COB_INL_CI_Click);
            // 
            // CAJ_3
            // 
            this.CAJ_3.Controls.Add(this.txtDisplay);
            this.CAJ_3.Location = new System.Drawing.Point(486, 6);
            this.CAJ_3.Name = "CAJ_3";
            this.CAJ_3.Size = new System.Drawing.Size(472, 140);
            this.CAJ_3.TabIndex = 8;
            this.CAJ_3.TabStop = false;
            this.CAJ_3.Text = "Mensajes";
            // 
            // txtDisplay
            // 
            this.txtDisplay.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplay.Location = new System.Drawing.Point(6, 19);
            this.txtDisplay.Multiline = true;
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.ReadOnly = true;
            this.txtDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay.Size = new System.Drawing.Size(460, 115);
            this.txtDisplay.TabIndex = 0;
            // 
            // CAJ_VOU
            // 
            this.CAJ_VOU.Controls.Add(this.TxtVoucher);
            this.CAJ_VOU.Location = new System.Drawing.Point(486, 152);
            this.CAJ_VOU.Name = "CAJ_VOU";
            this.CAJ_VOU.Size = new System.Drawing.Size(472, 414);
            this.CAJ_VOU.TabIndex = 9;
            this.CAJ_VOU.TabStop = false;
            this.CAJ_VOU.Text = "Voucher";
            // 
            // TxtVoucher
            // 
            this.TxtVoucher.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucher.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucher.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucher.Multiline = true;
            this.TxtVoucher.Name = "TxtVoucher";
            this.TxtVoucher.ReadOnly = true;
            this.TxtVoucher.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucher.TabIndex = 0;
            // 
            // CAJ_DAT_1
            // 
            this.CAJ_DAT_1.Controls.Add(this.NUM_OPE_TXT);
            this.CAJ_DAT_1.Controls.Add(this.NUM_OPE);
            this.CAJ_DAT_1.Controls.Add(this.BTN_WEB_SQL);
            this.CAJ_DAT_1.Controls.Add(this.IMP_2_TXT);
            this.CAJ_DAT_1.Controls.Add(this.IMP_2);
            this.CAJ_DAT_1.Controls.Add(this.CO_NUM_CNTR_TXT);
            this.CAJ_DAT_1.Controls.Add(this.CO_NUM_CNTR);
            this.CAJ_DAT_1.Controls.Add(this.nAutorizacionLbl);
            this.CAJ_DAT_1.Controls.Add(this.nAutorizacionTxt);
            this.CAJ_DAT_1.Location = new System.Drawing.Point(6, 6);
            this.CAJ_DAT_1.Name = "CAJ_DAT_1";
            this.CAJ_DAT_1.Size = new System.Drawing.Size(470, 140);
            this.CAJ_DAT_1.TabIndex = 0;
            this.CAJ_DAT_1.TabStop = false;
            this.CAJ_DAT_1.Text = "Datos del check-out";
            // 
            // NUM_OPE_TXT
            // 
            this.NUM_OPE_TXT.AutoSize = true;
            this.NUM_OPE_TXT.Location = new System.Drawing.Point(12, 25);
            this.NUM_OPE_TXT.Name = "NUM_OPE_TXT";
            this.NUM_OPE_TXT.Size = new System.Drawing.Size(169, 13);
            this.NUM_OPE_TXT.TabIndex = 0;
            this.NUM_OPE_TXT.Text = "Nº de operación (check-in):";
            // 
            // NUM_OPE
            // 
            this.NUM_OPE.Location = new System.Drawing.Point(160, 22);
            this.NUM_OPE.Name = "NUM_OPE";
            this.NUM_OPE.Size = new System.Drawing.Size(180, 20);
            this.NUM_OPE.TabIndex = 1;
            // 
            // BTN_WEB_SQL
            // 
            this.BTN_WEB_SQL.Location = new System.Drawing.Point(346, 20);
            this.BTN_WEB_SQL.Name = "BTN_WEB_SQL";
            this.BTN_WEB_SQL.Size = new System.Drawing.Size(104, 24);
            this.BTN_WEB_SQL.TabIndex = 2;
            this.BTN_WEB_SQL.Text = "Consultar";
            this.BTN_WEB_SQL.UseVisualStyleBackColor = true;
            this.BTN_WEB_SQL.Click += new System.EventHandler(this.BTN_WEB_SQL_Click);
            // 
            // IMP_2_TXT
            // 
            this.IMP_2_TXT.AutoSize = true;
            this.IMP_2_TXT.Location = new System.Drawing.Point(12, 53);
            this.IMP_2_TXT.Name = "IMP_2_TXT";
            this.IMP_2_TXT.Size = new System.Drawing.Size(51, 13);
            this.IMP_2_TXT.TabIndex = 3;
            this.IMP_2_TXT.Text = "Importe:";
            // 
            // IMP_2
            // 
            this.IMP_2.Location = new System.Drawing.Point(160, 50);
            this.IMP_2.Name = "IMP_2";
            this.IMP_2.Size = new System.Drawing.Size(290, 20);
            this.IMP_2.TabIndex = 4;
            this.IMP_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CO_NUM_CNTR_TXT
            // 
            this.CO_NUM_CNTR_TXT.AutoSize = true;
            this.CO_NUM_CNTR_TXT.Location = new System.Drawing.Point(12, 81);
            this.CO_NUM_CNTR_TXT.Name = "CO_NUM_CNTR_TXT";
            this.CO_NUM_CNTR_TXT.Size = new System.Drawing.Size(57, 13);
            this.CO_NUM_CNTR_TXT.TabIndex = 5;
            this.CO_NUM_CNTR_TXT.Text = "Contrato:";
            // 
            // CO_NUM_CNTR
            // 
            this.CO_NUM_CNTR.Location = new System.Drawing.Point(160, 78);
            this.CO_NUM_CNTR.Name = "CO_NUM_CNTR";
            this.CO_NUM_CNTR.Size = new System.Drawing.Size(290, 20);
            this.CO_NUM_CNTR.TabIndex = 6;
            // 
            // nAutorizacionLbl
            // 
            this.nAutorizacionLbl.AutoSize = true;
            this.nAutorizacionLbl.Location = new System.Drawing.Point(12, 109);
            this.nAutorizacionLbl.Name = "nAutorizacionLbl";
            this.nAutorizacionLbl.Size = new System.Drawing.Size(119, 13);
            this.nAutorizacionLbl.TabIndex = 7;
            this.nAutorizacionLbl.Text = "Nº de autorización:";
            // 
            // nAutorizacionTxt
            // 
            this.nAutorizacionTxt.Location = new System.Drawing.Point(160, 106);
            this.nAutorizacionTxt.Name = "nAutorizacionTxt";
            this.nAutorizacionTxt.Size = new System.Drawing.Size(290, 20);
            this.nAutorizacionTxt.TabIndex = 8;
            // 
            // BTN_PROC
            // 
            this.BTN_PROC.Location = new System.Drawing.Point(6, 148);
            this.BTN_PROC.Name = "BTN_PROC";
            this.BTN_PROC.Size = new System.Drawing.Size(150, 28);
            this.BTN_PROC.TabIndex = 1;
            this.BTN_PROC.Text = "Procesar check-out";
            this.BTN_PROC.UseVisualStyleBackColor = true;
            this.BTN_PROC.Click += new System.EventHandler(this.BTN_PROC_Click);
            // 
            // BTN_VOU_2
            // 
            this.BTN_VOU_2.Enabled = false;
            this.BTN_VOU_2.Location = new System.Drawing.Point(162, 148);
            this.BTN_VOU_2.Name = "BTN_VOU_2";
            this.BTN_VOU_2.Size = new System.Drawing.Size(150, 28);
            this.BTN_VOU_2.TabIndex = 2;
            this.BTN_VOU_2.Text = "Imprimir voucher";
            this.BTN_VOU_2.UseVisualStyleBackColor = true;
            this.BTN_VOU_2.Click += new System.EventHandler(this.BTN_VOU_2_Click);
            // 
            // BTN_TER_INL_CO
            // 
            this.BTN_TER_INL_CO.Location = new System.Drawing.Point(6, 184);
            this.BTN_TER_INL_CO.Name = "BTN_TER_INL_CO";
            this.BTN_TER_INL_CO.Size = new System.Drawing.Size(306, 28);
            this.BTN_TER_INL_CO.TabIndex = 3;
            this.BTN_TER_INL_CO.Text = "Check-out con terminal inalámbrica";
            this.BTN_TER_INL_CO.UseVisualStyleBackColor = true;
            this.BTN_TER_INL_CO.Click += new System.EventHandler(this.BTN_TER_INL_CO_Click);
            // 
            // CAJ_DEV_AUT
            // 
            this.CAJ_DEV_AUT.Controls.Add(this.TXT_DEV_AUT);
            this.CAJ_DEV_AUT.Controls.Add(this.BAR_PROG);
            this.CAJ_DEV_AUT.Controls.Add(this.BTN_DEV_AUT);
            this.CAJ_DEV_AUT.Location = new System.Drawing.Point(6, 226);
            this.CAJ_DEV_AUT.Name = "CAJ_DEV_AUT";
            this.CAJ_DEV_AUT.Size = new System.Drawing.Size(470, 124);
            this.CAJ_DEV_AUT.TabIndex = 4;
            this.CAJ_DEV_AUT.TabStop = false;
            this.CAJ_DEV_AUT.Text = "Devoluciones automáticas de depósitos";
            // 
            // TXT_DEV_AUT
            // 
            this.TXT_DEV_AUT.AutoSize = true;
            this.TXT_DEV_AUT.Location = new System.Drawing.Point(12, 22);
            this.TXT_DEV_AUT.Name = "TXT_DEV_AUT";
            this.TXT_DEV_AUT.Size = new System.Drawing.Size(175, 13);
            this.TXT_DEV_AUT.TabIndex = 0;
            this.TXT_DEV_AUT.Text = "Sin devoluciones en proceso.";
            // 
            // BAR_PROG
            // 
            this.BAR_PROG.Location = new System.Drawing.Point(12, 48);
            this.BAR_PROG.Name = "BAR_PROG";
            this.BAR_PROG.Size = new System.Drawing.Size(446, 20);
            this.BAR_PROG.TabIndex = 1;
            // 
            // BTN_DEV_AUT
            // 
            this.BTN_DEV_AUT.Location = new System.Drawing.Point(12, 78);
            this.BTN_DEV_AUT.Name = "BTN_DEV_AUT";
            this.BTN_DEV_AUT.Size = new System.Drawing.Size(230, 28);
            this.BTN_DEV_AUT.TabIndex = 2;
            this.BTN_DEV_AUT.Text = "Procesar devoluciones automáticas";
            this.BTN_DEV_AUT.UseVisualStyleBackColor = true;
            this.BTN_DEV_AUT.Click += new System.EventHandler(this.BTN_DEV_AUT_Click);
            // 
            // CAJ_MSG_2
            // 
            this.CAJ_MSG_2.Controls.Add(this.txtDisplay2);
            this.CAJ_MSG_2.Location = new System.Drawing.Point(486, 6);
            this.CAJ_MSG_2.Name = "CAJ_MSG_2";
            this.CAJ_MSG_2.Size = new System.Drawing.Size(472, 140);
            this.CAJ_MSG_2.TabIndex = 5;
            this.CAJ_MSG_2.TabStop = false;
            this.CAJ_MSG_2.Text = "Mensajes";
            // 
            // txtDisplay2
            // 
            this.txtDisplay2.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplay2.Location = new System.Drawing.Point(6, 19);
            this.txtDisplay2.Multiline = true;
            this.txtDisplay2.Name = "txtDisplay2";
            this.txtDisplay2.ReadOnly = true;
            this.txtDisplay2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay2.Size = new System.Drawing.Size(460, 115);
            this.txtDisplay2.TabIndex = 0;
            // 
            // CAJ_VOU_2
            // 
            this.CAJ_VOU_2.Controls.Add(this.TxtVoucher2);
            this.CAJ_VOU_2.Location = new System.Drawing.Point(486, 152);
            this.CAJ_VOU_2.Name = "CAJ_VOU_2";
            this.CAJ_VOU_2.Size = new System.Drawing.Size(472, 414);
            this.CAJ_VOU_2.TabIndex = 6;
            this.CAJ_VOU_2.TabStop = false;
            this.CAJ_VOU_2.Text = "Voucher";
            // 
            // TxtVoucher2
            // 
            this.TxtVoucher2.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucher2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucher2.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucher2.Multiline = true;
            this.TxtVoucher2.Name = "TxtVoucher2";
            this.TxtVoucher2.ReadOnly = true;
            this.TxtVoucher2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher2.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucher2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.NUM_OPE_2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.IMP_3);
            this.groupBox1.Controls.Add(this.TXT_NUM_CNTR_REA);
            this.groupBox1.Controls.Add(this.NUM_CNTR_REA);
            this.groupBox1.Controls.Add(this.nAuthReautLbl);
            this.groupBox1.Controls.Add(this.nAuthReautTxt);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de la reautorización";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nº de operación (check-in):";
            // 
            // NUM_OPE_2
            // 
            this.NUM_OPE_2.Location = new System.Drawing.Point(160, 22);
            this.NUM_OPE_2.Name = "NUM_OPE_2";
            this.NUM_OPE_2.Size = new System.Drawing.Size(290, 20);
            this.NUM_OPE_2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Importe:";
            // 
            // IMP_3
            // 
            this.IMP_3.Location = new System.Drawing.Point(160, 50);
            this.IMP_3.Name = "IMP_3";
            this.IMP_3.Size = new System.Drawing.Size(290, 20);
            this.IMP_3.TabIndex = 3;
            this.IMP_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TXT_NUM_CNTR_REA
            // 
            this.TXT_NUM_CNTR_REA.AutoSize = true;
            this.TXT_NUM_CNTR_REA.Location = new System.Drawing.Point(12, 81);
            this.TXT_NUM_CNTR_REA.Name = "TXT_NUM_CNTR_REA";
            this.TXT_NUM_CNTR_REA.Size = new System.Drawing.Size(57, 13);
            this.TXT_NUM_CNTR_REA.TabIndex = 4;
            this.TXT_NUM_CNTR_REA.Text = "Contrato:";
            // 
            // NUM_CNTR_REA
            // 
            this.NUM_CNTR_REA.Location = new System.Drawing.Point(160, 78);
            this.NUM_CNTR_REA.Name = "NUM_CNTR_REA";
            this.NUM_CNTR_REA.Size = new System.Drawing.Size(290, 20);
            this.NUM_CNTR_REA.TabIndex = 5;
            // 
            // nAuthReautLbl
            // 
            this.nAuthReautLbl.AutoSize = true;
            this.nAuthReautLbl.Location = new System.Drawing.Point(12, 109);
            this.nAuthReautLbl.Name = "nAuthReautLbl";
            this.nAuthReautLbl.Size = new System.Drawing.Size(119, 13);
            this.nAuthReautLbl.TabIndex = 6;
            this.nAuthReautLbl.Text = "Nº de autorización:";
            // 
            // nAuthReautTxt
            // 
            this.nAuthReautTxt.Location = new System.Drawing.Point(160, 106);
            this.nAuthReautTxt.Name = "nAuthReautTxt";
            this.nAuthReautTxt.Size = new System.Drawing.Size(290, 20);
            this.nAuthReautTxt.TabIndex = 7;
            // 
            // BTN_PROC_2
            // 
            this.BTN_PROC_2.Location = new System.Drawing.Point(6, 148);
            this.BTN_PROC_2.Name = "BTN_PROC_2";
            this.BTN_PROC_2.Size = new System.Drawing.Size(150, 28);
            this.BTN_PROC_2.TabIndex = 1;
            this.BTN_PROC_2.Text = "Procesar reautorización";
            this.BTN_PROC_2.UseVisualStyleBackColor = true;
            this.BTN_PROC_2.Click += new System.EventHandler(this.BTN_PROC_2_Click);
            // 
            // BTN_VOU_3
            // 
            this.BTN_VOU_3.Enabled = false;
            this.BTN_VOU_3.Location = new System.Drawing.Point(162, 148);
            this.BTN_VOU_3.Name = "BTN_VOU_3";
            this.BTN_VOU_3.Size = new System.Drawing.Size(150, 28);
            this.BTN_VOU_3.TabIndex = 2;
            this.BTN_VOU_3.Text = "Imprimir voucher";
            this.BTN_VOU_3.UseVisualStyleBackColor = true;
            this.BTN_VOU_3.Click += new System.EventHandler(this.BTN_VOU_3_Click);
            // 
            // BTN_COB_INL_REA
            // 
            this.BTN_COB_INL_REA.Location = new System.Drawing.Point(6, 184);
            this.BTN_COB_INL_REA.Name = "BTN_COB_INL_REA";
            this.BTN_COB_INL_REA.Size = new System.Drawing.Size(306, 28);
            this.BTN_COB_INL_REA.TabIndex = 3;
            this.BTN_COB_INL_REA.Text = "Reautorizar con terminal inalámbrica";
            this.BTN_COB_INL_REA.UseVisualStyleBackColor = true;
            this.BTN_COB_INL_REA.Click += new System.EventHandler(this.BTN_COB_INL_REA_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDisplay3);
            this.groupBox2.Location = new System.Drawing.Point(486, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(472, 140);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mensajes";
            // 
            // txtDisplay3
            // 
            this.txtDisplay3.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplay3.Location = new System.Drawing.Point(6, 19);
            this.txtDisplay3.Multiline = true;
            this.txtDisplay3.Name = "txtDisplay3";
            this.txtDisplay3.ReadOnly = true;
            this.txtDisplay3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay3.Size = new System.Drawing.Size(460, 115);
            this.txtDisplay3.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TxtVoucher3);
            this.groupBox3.Location = new System.Drawing.Point(486, 152);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(472, 414);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Voucher";
            // 
            // TxtVoucher3
            // 
            this.TxtVoucher3.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucher3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucher3.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucher3.Multiline = true;
            this.TxtVoucher3.Name = "TxtVoucher3";
            this.TxtVoucher3.ReadOnly = true;
            this.TxtVoucher3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher3.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucher3.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.CLO);
            this.groupBox4.Controls.Add(this.PRE_PAG);
            this.groupBox4.Controls.Add(this.DEP_GAR);
            this.groupBox4.Controls.Add(this.CHG_FOR_PAG);
            this.groupBox4.Controls.Add(this.IMP_4_TXT);
            this.groupBox4.Controls.Add(this.IMP_4);
            this.groupBox4.Controls.Add(this.REF_2_TXT);
            this.groupBox4.Controls.Add(this.REF_2);
            this.groupBox4.Controls.Add(this.TXT_NUM_CNTR_V);
            this.groupBox4.Controls.Add(this.NUM_CNTR_V);
            this.groupBox4.Controls.Add(this.DG_TIT);
            this.groupBox4.Controls.Add(this.DG_TIT_1);
            this.groupBox4.Controls.Add(this.DG_NUM_TAR);
            this.groupBox4.Controls.Add(this.DG_TIT_2);
            this.groupBox4.Controls.Add(this.DG_NUM_TAR_CNF);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(470, 232);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Datos de la operación";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Operación:";
            // 
            // CLO
            // 
            this.CLO.AutoSize = true;
            this.CLO.Checked = true;
            this.CLO.Location = new System.Drawing.Point(160, 22);
            this.CLO.Name = "CLO";
            this.CLO.Size = new System.Drawing.Size(56, 17);
            this.CLO.TabIndex = 1;
            this.CLO.TabStop = true;
            this.CLO.Text = "Venta";
            this.CLO.UseVisualStyleBackColor = true;
            // 
            // PRE_PAG
            // 
            this.PRE_PAG.AutoSize = true;
            this.PRE_PAG.Location = new System.Drawing.Point(230, 22);
            this.PRE_PAG.Name = "PRE_PAG";
            this.PRE_PAG.Size = new System.Drawing.Size(64, 17);
            this.PRE_PAG.TabIndex = 2;
            this.PRE_PAG.Text = "Prepago";
            this.PRE_PAG.UseVisualStyleBackColor = true;
            // 
            // DEP_GAR
            // 
            this.DEP_GAR.AutoSize = true;
            this.DEP_GAR.Location = new System.Drawing.Point(310, 22);
            this.DEP_GAR.Name = "DEP_GAR";
            this.DEP_GAR.Size = new System.Drawing.Size(128, 17);
            this.DEP_GAR.TabIndex = 3;
            this.DEP_GAR.Text = "Depósito en garantía";
            this.DEP_GAR.UseVisualStyleBackColor = true;
            // 
            // CHG_FOR_PAG
            // 
            this.CHG_FOR_PAG.AutoSize = true;
            this.CHG_FOR_PAG.Location = new System.Drawing.Point(160, 44);
            this.CHG_FOR_PAG.Name = "CHG_FOR_PAG";
            this.CHG_FOR_PAG.Size = new System.Drawing.Size(148, 17);
            this.CHG_FOR_PAG.TabIndex = 4;
            this.CHG_FOR_PAG.Text = "Cambio de forma de pago";
            this.CHG_FOR_PAG.UseVisualStyleBackColor = true;
            // 
            // IMP_4_TXT
            // 
            this.IMP_4_TXT.AutoSize = true;
            this.IMP_4_TXT.Location = new System.Drawing.Point(12, 71);
            this.IMP_4_TXT.Name = "IMP_4_TXT";
            this.IMP_4_TXT.Size = new System.Drawing.Size(51, 13);
            this.IMP_4_TXT.TabIndex = 5;
            this.IMP_4_TXT.Text = "Importe:";
            // 
            // IMP_4
            // 
            this.IMP_4.Location = new System.Drawing.Point(160, 68);
            this.IMP_4.Name = "IMP_4";
            this.IMP_4.Size = new System.Drawing.Size(290, 20);
            this.IMP_4.TabIndex = 6;
            this.IMP_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // REF_2_TXT
            // 
            this.REF_2_TXT.AutoSize = true;
            this.REF_2_TXT.Location = new System.Drawing.Point(12, 99);
            this.REF_2_TXT.Name = "REF_2_TXT";
            this.REF_2_TXT.Size = new System.Drawing.Size(70, 13);
            this.REF_2_TXT.TabIndex = 7;
            this.REF_2_TXT.Text = "Referencia:";
            // 
            // REF_2
            // 
            this.REF_2.Location = new System.Drawing.Point(160, 96);
            this.REF_2.Name = "REF_2";
            this.REF_2.Size = new System.Drawing.Size(290, 20);
            this.REF_2.TabIndex = 8;
            // 
            // TXT_NUM_CNTR_V
            // 
            this.TXT_NUM_CNTR_V.AutoSize = true;
            this.TXT_NUM_CNTR_V.Location = new System.Drawing.Point(12, 127);
            this.TXT_NUM_CNTR_V.Name = "TXT_NUM_CNTR_V";
            this.TXT_NUM_CNTR_V.Size = new System.Drawing.Size(57, 13);
            this.TXT_NUM_CNTR_V.TabIndex = 9;
            this.TXT_NUM_CNTR_V.Text = "Contrato:";
            // 
            // NUM_CNTR_V
            // 
            this.NUM_CNTR_V.Location = new System.Drawing.Point(160, 124);
            this.NUM_CNTR_V.Name = "NUM_CNTR_V";
            this.NUM_CNTR_V.Size = new System.Drawing.Size(290, 20);
            this.NUM_CNTR_V.TabIndex = 10;
            // 
            // DG_TIT
            // 
            this.DG_TIT.AutoSize = true;
            this.DG_TIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DG_TIT.Location = new System.Drawing.Point(12, 156);
            this.DG_TIT.Name = "DG_TIT";
            this.DG_TIT.Size = new System.Drawing.Size(287, 13);
            this.DG_TIT.TabIndex = 11;
            this.DG_TIT.Text = "Depósito en garantía (sólo tarjeta de débito):";
            // 
            // DG_TIT_1
            // 
            this.DG_TIT_1.AutoSize = true;
            this.DG_TIT_1.Location = new System.Drawing.Point(12, 177);
            this.DG_TIT_1.Name = "DG_TIT_1";
            this.DG_TIT_1.Size = new System.Drawing.Size(88, 13);
            this.DG_TIT_1.TabIndex = 12;
            this.DG_TIT_1.Text = "Nº de tarjeta:";
            // 
            // DG_NUM_TAR
            // 
            this.DG_NUM_TAR.Location = new System.Drawing.Point(160, 174);
            this.DG_NUM_TAR.MaxLength = 19;
            this.DG_NUM_TAR.Name = "DG_NUM_TAR";
            this.DG_NUM_TAR.Size = new System.Drawing.Size(290, 20);
            this.DG_NUM_TAR.TabIndex = 13;
            // 
            // DG_TIT_2
            // 
            this.DG_TIT_2.AutoSize = true;
            this.DG_TIT_2.Location = new System.Drawing.Point(12, 205);
            this.DG_TIT_2.Name = "DG_TIT_2";
            this.DG_TIT_2.Size = new System.Drawing.Size(163, 13);
            this.DG_TIT_2.TabIndex = 14;
            this.DG_TIT_2.Text = "Confirme el Nº de tarjeta:";
            // 
            // DG_NUM_TAR_CNF
            // 
            this.DG_NUM_TAR_CNF.Location = new System.Drawing.Point(160, 202);
            this.DG_NUM_TAR_CNF.MaxLength = 19;
            this.DG_NUM_TAR_CNF.Name = "DG_NUM_TAR_CNF";
            this.DG_NUM_TAR_CNF.Size = new System.Drawing.Size(290, 20);
            this.DG_NUM_TAR_CNF.TabIndex = 15;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.NumTdc2);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.NomTdc2);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.MES_2_TXT);
            this.groupBox5.Controls.Add(this.Mes2);
            this.groupBox5.Controls.Add(this.ANIO_2_TXT);
            this.groupBox5.Controls.Add(this.Anio2);
            this.groupBox5.Location = new System.Drawing.Point(6, 244);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(470, 112);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Datos de la tarjeta";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Número de tarjeta:";
            // 
            // NumTdc2
            // 
            this.NumTdc2.Location = new System.Drawing.Point(160, 22);
            this.NumTdc2.Name = "NumTdc2";
            this.NumTdc2.ReadOnly = true;
            this.NumTdc2.Size = new System.Drawing.Size(290, 20);
            this.NumTdc2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Nombre del titular:";
            // 
            // NomTdc2
            // 
            this.NomTdc2.Location = new System.Drawing.Point(160, 50);
            this.NomTdc2.Name = "NomTdc2";
            this.NomTdc2.ReadOnly = true;
            this.NomTdc2.Size = new System.Drawing.Size(290, 20);
            this.NomTdc2.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Vencimiento:";
            // 
            // MES_2_TXT
            // 
            this.MES_2_TXT.AutoSize = true;
            this.MES_2_TXT.Location = new System.Drawing.Point(160, 81);
            this.MES_2_TXT.Name = "MES_2_TXT";
            this.MES_2_TXT.Size = new System.Drawing.Size(26, 13);
            this.MES_2_TXT.TabIndex = 5;
            this.MES_2_TXT.Text = "Mes:";
            // 
            // Mes2
            // 
            this.Mes2.FormattingEnabled = true;
            this.Mes2.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.Mes2.Location = new System.Drawing.Point(192, 78);
            this.Mes2.Name = "Mes2";
            this.Mes2.Size = new System.Drawing.Size(50, 21);
            this.Mes2.TabIndex = 6;
            // 
            // ANIO_2_TXT
            // 
            this.ANIO_2_TXT.AutoSize = true;
            this.ANIO_2_TXT.Location = new System.Drawing.Point(260, 81);
            this.ANIO_2_TXT.Name = "ANIO_2_TXT";
            this.ANIO_2_TXT.Size = new System.Drawing.Size(26, 13);
            this.ANIO_2_TXT.TabIndex = 7;
            this.ANIO_2_TXT.Text = "Año:";
            // 
            // Anio2
            // 
            this.Anio2.FormattingEnabled = true;
            this.Anio2.Items.AddRange(new object[] {
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36"});
            this.Anio2.Location = new System.Drawing.Point(292, 78);
            this.Anio2.Name = "Anio2";
            this.Anio2.Size = new System.Drawing.Size(50, 21);
            this.Anio2.TabIndex = 8;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.cbxType2);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.txtOperType2);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.txtMerchant2);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.txtCvvAmex2);
            this.groupBox7.Location = new System.Drawing.Point(6, 358);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(470, 84);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Otros datos";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Tipo de tarjeta:";
            // 
            // cbxType2
            // 
            this.cbxType2.FormattingEnabled = true;
            this.cbxType2.Items.AddRange(new object[] {
            "V/MC",
            "AMEX"});
            this.cbxType2.Location = new System.Drawing.Point(110, 22);
            this.cbxType2.Name = "cbxType2";
            this.cbxType2.Size = new System.Drawing.Size(100, 21);
            this.cbxType2.TabIndex = 1;
            this.cbxType2.Text = "V/MC";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(240, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Tipo de operación:";
            // 
            // txtOperType2
            // 
            this.txtOperType2.Location = new System.Drawing.Point(350, 22);
            this.txtOperType2.MaxLength = 2;
            this.txtOperType2.Name = "txtOperType2";
            this.txtOperType2.ReadOnly = true;
            this.txtOperType2.Size = new System.Drawing.Size(98, 20);
            this.txtOperType2.TabIndex = 3;
            this.txtOperType2.Text = "11";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Comercio:";
            // 
            // txtMerchant2
            // 
            this.txtMerchant2.Location = new System.Drawing.Point(110, 50);
            this.txtMerchant2.Name = "txtMerchant2";
            this.txtMerchant2.ReadOnly = true;
            this.txtMerchant2.Size = new System.Drawing.Size(100, 20);
            this.txtMerchant2.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(240, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "CVV (AMEX):";
            // 
            // txtCvvAmex2
            // 
            this.txtCvvAmex2.Location = new System.Drawing.Point(350, 50);
            this.txtCvvAmex2.MaxLength = 4;
            this.txtCvvAmex2.Name = "txtCvvAmex2";
            this.txtCvvAmex2.PasswordChar = '*';
            this.txtCvvAmex2.Size = new System.Drawing.Size(98, 20);
            this.txtCvvAmex2.TabIndex = 7;
            // 
            // BTN_LEE_2
            // 
            this.BTN_LEE_2.Location = new System.Drawing.Point(6, 448);
            this.BTN_LEE_2.Name = "BTN_LEE_2";
            this.BTN_LEE_2.Size = new System.Drawing.Size(112, 28);
            this.BTN_LEE_2.TabIndex = 3;
            this.BTN_LEE_2.Text = "Leer tarjeta";
            this.BTN_LEE_2.UseVisualStyleBackColor = true;
            this.BTN_LEE_2.Click += new System.EventHandler(this.BTN_LEE_2_Click);
            // 
            // BTN_COB_2
            // 
            this.BTN_COB_2.Enabled = false;
            this.BTN_COB_2.Location = new System.Drawing.Point(125, 448);
            this.BTN_COB_2.Name = "BTN_COB_2";
            this.BTN_COB_2.Size = new System.Drawing.Size(112, 28);
            this.BTN_COB_2.TabIndex = 4;
            this.BTN_COB_2.Text = "Cobrar";
            this.BTN_COB_2.UseVisualStyleBackColor = true;
            this.BTN_COB_2.Click += new System.EventHandler(this.BTN_COB_2_Click);
            // 
            // BTN_CNC_LEE_2
            // 
            this.BTN_CNC_LEE_2.Enabled = false;
            this.BTN_CNC_LEE_2.Location = new System.Drawing.Point(244, 448);
            this.BTN_CNC_LEE_2.Name = "BTN_CNC_LEE_2";
            this.BTN_CNC_LEE_2.Size = new System.Drawing.Size(112, 28);
            this.BTN_CNC_LEE_2.TabIndex = 5;
            this.BTN_CNC_LEE_2.Text = "Cancelar lectura";
            this.BTN_CNC_LEE_2.UseVisualStyleBackColor = true;
            this.BTN_CNC_LEE_2.Click += new System.EventHandler(this.BTN_CNC_LEE_2_Click);
            // 
            // BTN_VOU_4
            // 
            this.BTN_VOU_4.Enabled = false;
            this.BTN_VOU_4.Location = new System.Drawing.Point(363, 448);
            this.BTN_VOU_4.Name = "BTN_VOU_4";
            this.BTN_VOU_4.Size = new System.Drawing.Size(113, 28);
            this.BTN_VOU_4.TabIndex = 6;
            this.BTN_VOU_4.Text = "Imprimir voucher";
            this.BTN_VOU_4.UseVisualStyleBackColor = true;
            this.BTN_VOU_4.Click += new System.EventHandler(this.BTN_VOU_4_Click);
            // 
            // BTN_CI_VTA
            // 
            this.BTN_CI_VTA.Location = new System.Drawing.Point(6, 484);
            this.BTN_CI_VTA.Name = "BTN_CI_VTA";
            this.BTN_CI_VTA.Size = new System.Drawing.Size(231, 28);
            this.BTN_CI_VTA.TabIndex = 7;
            this.BTN_CI_VTA.Text = "Cobrar con terminal inalámbrica";
            this.BTN_CI_VTA.UseVisualStyleBackColor = true;
            this.BTN_CI_VTA.Click += new System.EventHandler(this.BTN_CI_VTA_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtDisplay4);
            this.groupBox6.Location = new System.Drawing.Point(486, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(472, 140);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Mensajes";
            // 
            // txtDisplay4
            // 
            this.txtDisplay4.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplay4.Location = new System.Drawing.Point(6, 19);
            this.txtDisplay4.Multiline = true;
            this.txtDisplay4.Name = "txtDisplay4";
            this.txtDisplay4.ReadOnly = true;
            this.txtDisplay4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay4.Size = new System.Drawing.Size(460, 115);
            this.txtDisplay4.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.TxtVoucher4);
            this.groupBox8.Location = new System.Drawing.Point(486, 152);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(472, 414);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Voucher";
            // 
            // TxtVoucher4
            // 
            this.TxtVoucher4.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucher4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucher4.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucher4.Multiline = true;
            this.TxtVoucher4.Name = "TxtVoucher4";
            this.TxtVoucher4.ReadOnly = true;
            this.TxtVoucher4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher4.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucher4.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.NUM_OPE_3);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.IMP_5);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.REF_3);
            this.groupBox9.Controls.Add(this.TXT_NUM_CNTR_DG);
            this.groupBox9.Controls.Add(this.NUM_CNTR_DG);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(470, 140);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Datos de la devolución";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(169, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Nº de operación (depósito):";
            // 
            // NUM_OPE_3
            // 
            this.NUM_OPE_3.Location = new System.Drawing.Point(160, 22);
            this.NUM_OPE_3.Name = "NUM_OPE_3";
            this.NUM_OPE_3.Size = new System.Drawing.Size(290, 20);
            this.NUM_OPE_3.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(119, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Importe a devolver:";
            // 
            // IMP_5
            // 
            this.IMP_5.Location = new System.Drawing.Point(160, 50);
            this.IMP_5.Name = "IMP_5";
            this.IMP_5.Size = new System.Drawing.Size(290, 20);
            this.IMP_5.TabIndex = 3;
            this.IMP_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 81);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "N° autorización:";
            // 
            // REF_3
            // 
            this.REF_3.Location = new System.Drawing.Point(160, 78);
            this.REF_3.Name = "REF_3";
            this.REF_3.Size = new System.Drawing.Size(290, 20);
            this.REF_3.TabIndex = 5;
            // 
            // TXT_NUM_CNTR_DG
            // 
            this.TXT_NUM_CNTR_DG.AutoSize = true;
            this.TXT_NUM_CNTR_DG.Location = new System.Drawing.Point(12, 109);
            this.TXT_NUM_CNTR_DG.Name = "TXT_NUM_CNTR_DG";
            this.TXT_NUM_CNTR_DG.Size = new System.Drawing.Size(57, 13);
            this.TXT_NUM_CNTR_DG.TabIndex = 6;
            this.TXT_NUM_CNTR_DG.Text = "Contrato:";
            // 
            // NUM_CNTR_DG
            // 
            this.NUM_CNTR_DG.Location = new System.Drawing.Point(160, 106);
            this.NUM_CNTR_DG.Name = "NUM_CNTR_DG";
            this.NUM_CNTR_DG.Size = new System.Drawing.Size(290, 20);
            this.NUM_CNTR_DG.TabIndex = 7;
            // 
            // BTN_PROC_3
            // 
            this.BTN_PROC_3.Location = new System.Drawing.Point(6, 148);
            this.BTN_PROC_3.Name = "BTN_PROC_3";
            this.BTN_PROC_3.Size = new System.Drawing.Size(150, 28);
            this.BTN_PROC_3.TabIndex = 1;
            this.BTN_PROC_3.Text = "Procesar devolución";
            this.BTN_PROC_3.UseVisualStyleBackColor = true;
            this.BTN_PROC_3.Click += new System.EventHandler(this.BTN_PROC_3_Click);
            // 
            // BTN_VOU_5
            // 
            this.BTN_VOU_5.Enabled = false;
            this.BTN_VOU_5.Location = new System.Drawing.Point(162, 148);
            this.BTN_VOU_5.Name = "BTN_VOU_5";
            this.BTN_VOU_5.Size = new System.Drawing.Size(150, 28);
            this.BTN_VOU_5.TabIndex = 2;
            this.BTN_VOU_5.Text = "Imprimir voucher";
            this.BTN_VOU_5.UseVisualStyleBackColor = true;
            this.BTN_VOU_5.Click += new System.EventHandler(this.BTN_VOU_5_Click);
            // 
            // BTN_TER_INL_DEV
            // 
            this.BTN_TER_INL_DEV.Location = new System.Drawing.Point(6, 184);
            this.BTN_TER_INL_DEV.Name = "BTN_TER_INL_DEV";
            this.BTN_TER_INL_DEV.Size = new System.Drawing.Size(306, 28);
            this.BTN_TER_INL_DEV.TabIndex = 3;
            this.BTN_TER_INL_DEV.Text = "Devolver con terminal inalámbrica";
            this.BTN_TER_INL_DEV.UseVisualStyleBackColor = true;
            this.BTN_TER_INL_DEV.Click += new System.EventHandler(this.BTN_TER_INL_DEV_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtDisplay5);
            this.groupBox10.Location = new System.Drawing.Point(486, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(472, 140);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Mensajes";
            // 
            // txtDisplay5
            // 
            this.txtDisplay5.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplay5.Location = new System.Drawing.Point(6, 19);
            this.txtDisplay5.Multiline = true;
            this.txtDisplay5.Name = "txtDisplay5";
            this.txtDisplay5.ReadOnly = true;
            this.txtDisplay5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay5.Size = new System.Drawing.Size(460, 115);
            this.txtDisplay5.TabIndex = 0;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.TxtVoucher5);
            this.groupBox11.Location = new System.Drawing.Point(486, 152);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(472, 414);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Voucher";
            // 
            // TxtVoucher5
            // 
            this.TxtVoucher5.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucher5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucher5.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucher5.Multiline = true;
            this.TxtVoucher5.Name = "TxtVoucher5";
            this.TxtVoucher5.ReadOnly = true;
            this.TxtVoucher5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher5.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucher5.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label15);
            this.groupBox12.Controls.Add(this.NUM_OPE_4);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(470, 56);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Datos de la reimpresión";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Nº de operación:";
            // 
            // NUM_OPE_4
            // 
            this.NUM_OPE_4.Location = new System.Drawing.Point(160, 22);
            this.NUM_OPE_4.Name = "NUM_OPE_4";
            this.NUM_OPE_4.Size = new System.Drawing.Size(290, 20);
            this.NUM_OPE_4.TabIndex = 1;
            // 
            // BTN_PROC_4
            // 
            this.BTN_PROC_4.Location = new System.Drawing.Point(6, 64);
            this.BTN_PROC_4.Name = "BTN_PROC_4";
            this.BTN_PROC_4.Size = new System.Drawing.Size(150, 28);
            this.BTN_PROC_4.TabIndex = 1;
            this.BTN_PROC_4.Text = "Reimprimir";
            this.BTN_PROC_4.UseVisualStyleBackColor = true;
            this.BTN_PROC_4.Click += new System.EventHandler(this.BTN_PROC_4_Click);
            // 
            // BTN_VOU_6
            // 
            this.BTN_VOU_6.Enabled = false;
            this.BTN_VOU_6.Location = new System.Drawing.Point(162, 64);
            this.BTN_VOU_6.Name = "BTN_VOU_6";
            this.BTN_VOU_6.Size = new System.Drawing.Size(150, 28);
            this.BTN_VOU_6.TabIndex = 2;
            this.BTN_VOU_6.Text = "Imprimir voucher";
            this.BTN_VOU_6.UseVisualStyleBackColor = true;
            this.BTN_VOU_6.Click += new System.EventHandler(this.BTN_VOU_6_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.txtDisplay6);
            this.groupBox13.Location = new System.Drawing.Point(486, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(472, 140);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Mensajes";
            // 
            // txtDisplay6
            // 
            this.txtDisplay6.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplay6.Location = new System.Drawing.Point(6, 19);
            this.txtDisplay6.Multiline = true;
            this.txtDisplay6.Name = "txtDisplay6";
            this.txtDisplay6.ReadOnly = true;
            this.txtDisplay6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay6.Size = new System.Drawing.Size(460, 115);
            this.txtDisplay6.TabIndex = 0;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.TxtVoucher6);
            this.groupBox14.Location = new System.Drawing.Point(486, 152);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(472, 414);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Voucher";
            // 
            // TxtVoucher6
            // 
            this.TxtVoucher6.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucher6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucher6.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucher6.Multiline = true;
            this.TxtVoucher6.Name = "TxtVoucher6";
            this.TxtVoucher6.ReadOnly = true;
            this.TxtVoucher6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher6.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucher6.TabIndex = 0;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label14);
            this.groupBox15.Controls.Add(this.FCH);
            this.groupBox15.Controls.Add(this.label16);
            this.groupBox15.Controls.Add(this.REF_4);
            this.groupBox15.Controls.Add(this.BTN_PROC_5);
            this.groupBox15.Location = new System.Drawing.Point(6, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(952, 56);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Criterios de consulta";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Fecha:";
            // 
            // FCH
            // 
            this.FCH.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FCH.Location = new System.Drawing.Point(60, 21);
            this.FCH.Name = "FCH";
            this.FCH.Size = new System.Drawing.Size(110, 20);
            this.FCH.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(200, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Referencia:";
            // 
            // REF_4
            // 
            this.REF_4.Location = new System.Drawing.Point(270, 21);
            this.REF_4.Name = "REF_4";
            this.REF_4.Size = new System.Drawing.Size(200, 20);
            this.REF_4.TabIndex = 3;
            // 
            // BTN_PROC_5
            // 
            this.BTN_PROC_5.Location = new System.Drawing.Point(490, 18);
            this.BTN_PROC_5.Name = "BTN_PROC_5";
            this.BTN_PROC_5.Size = new System.Drawing.Size(120, 26);
            this.BTN_PROC_5.TabIndex = 4;
            this.BTN_PROC_5.Text = "Consultar";
            this.BTN_PROC_5.UseVisualStyleBackColor = true;
            this.BTN_PROC_5.Click += new System.EventHandler(this.BTN_PROC_5_Click);
            // 
            // CONSULTA
            // 
            this.CONSULTA.AllowUserToAddRows = false;
            this.CONSULTA.AllowUserToDeleteRows = false;
            this.CONSULTA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CONSULTA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CONSULTA.Location = new System.Drawing.Point(6, 68);
            this.CONSULTA.Name = "CONSULTA";
            this.CONSULTA.ReadOnly = true;
            this.CONSULTA.Size = new System.Drawing.Size(952, 498);
            this.CONSULTA.TabIndex = 1;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label18);
            this.groupBox18.Controls.Add(this.MOTO_IMP);
            this.groupBox18.Controls.Add(this.label19);
            this.groupBox18.Controls.Add(this.MOTO_REF);
            this.groupBox18.Controls.Add(this.label17);
            this.groupBox18.Controls.Add(this.MOTO_NUM_CNTR);
            this.groupBox18.Location = new System.Drawing.Point(6, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(470, 112);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Datos del check-in";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Importe a retener:";
            // 
            // MOTO_IMP
            // 
            this.MOTO_IMP.Location = new System.Drawing.Point(160, 22);
            this.MOTO_IMP.Name = "MOTO_IMP";
            this.MOTO_IMP.Size = new System.Drawing.Size(290, 20);
            this.MOTO_IMP.TabIndex = 1;
            this.MOTO_IMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 53);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Referencia:";
            // 
            // MOTO_REF
            // 
            this.MOTO_REF.Location = new System.Drawing.Point(160, 50);
            this.MOTO_REF.Name = "MOTO_REF";
            this.MOTO_REF.Size = new System.Drawing.Size(290, 20);
            this.MOTO_REF.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Contrato:";
            // 
            // MOTO_NUM_CNTR
            // 
            this.MOTO_NUM_CNTR.Location = new System.Drawing.Point(160, 78);
            this.MOTO_NUM_CNTR.Name = "MOTO_NUM_CNTR";
            this.MOTO_NUM_CNTR.Size = new System.Drawing.Size(290, 20);
            this.MOTO_NUM_CNTR.TabIndex = 5;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label20);
            this.groupBox19.Controls.Add(this.NUM_TAR);
            this.groupBox19.Controls.Add(this.label21);
            this.groupBox19.Controls.Add(this.NAME_TAR);
            this.groupBox19.Controls.Add(this.label22);
            this.groupBox19.Controls.Add(this.MES_3_TXT);
            this.groupBox19.Controls.Add(this.MES_VNC);
            this.groupBox19.Controls.Add(this.ANIO_3_TXT);
            this.groupBox19.Controls.Add(this.AÑO_VNC);
            this.groupBox19.Controls.Add(this.label23);
            this.groupBox19.Controls.Add(this.COD_SEG);
            this.groupBox19.Controls.Add(this.UTI_TKN);
            this.groupBox19.Controls.Add(this.NUM_TAR_OCU);
            this.groupBox19.Controls.Add(this.BTN_TKN_ADD);
            this.groupBox19.Location = new System.Drawing.Point(6, 120);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(470, 168);
            this.groupBox19.TabIndex = 1;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Datos de la tarjeta";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Número de tarjeta:";
            // 
            // NUM_TAR
            // 
            this.NUM_TAR.Location = new System.Drawing.Point(160, 22);
            this.NUM_TAR.MaxLength = 19;
            this.NUM_TAR.Name = "NUM_TAR";
            this.NUM_TAR.Size = new System.Drawing.Size(290, 20);
            this.NUM_TAR.TabIndex = 1;
            this.NUM_TAR.Leave += new System.EventHandler(this.NUM_TAR_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(119, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Nombre del titular:";
            // 
            // NAME_TAR
            // 
            this.NAME_TAR.Location = new System.Drawing.Point(160, 50);
            this.NAME_TAR.Name = "NAME_TAR";
            this.NAME_TAR.Size = new System.Drawing.Size(290, 20);
            this.NAME_TAR.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 81);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Vencimiento:";
            // 
            // MES_3_TXT
            // 
            this.MES_3_TXT.AutoSize = true;
            this.MES_3_TXT.Location = new System.Drawing.Point(160, 81);
            this.MES_3_TXT.Name = "MES_3_TXT";
            this.MES_3_TXT.Size = new System.Drawing.Size(26, 13);
            this.MES_3_TXT.TabIndex = 5;
            this.MES_3_TXT.Text = "Mes:";
            // 
            // MES_VNC
            // 
            this.MES_VNC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MES_VNC.FormattingEnabled = true;
            this.MES_VNC.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.MES_VNC.Location = new System.Drawing.Point(192, 78);
            this.MES_VNC.Name = "MES_VNC";
            this.MES_VNC.Size = new System.Drawing.Size(50, 21);
            this.MES_VNC.TabIndex = 6;
            // 
            // ANIO_3_TXT
            // 
            this.ANIO_3_TXT.AutoSize = true;
            this.ANIO_3_TXT.Location = new System.Drawing.Point(260, 81);
            this.ANIO_3_TXT.Name = "ANIO_3_TXT";
            this.ANIO_3_TXT.Size = new System.Drawing.Size(26, 13);
            this.ANIO_3_TXT.TabIndex = 7;
            this.ANIO_3_TXT.Text = "Año:";
            // 
            // AÑO_VNC
            // 
            this.AÑO_VNC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AÑO_VNC.FormattingEnabled = true;
            this.AÑO_VNC.Items.AddRange(new object[] {
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36"});
            this.AÑO_VNC.Location = new System.Drawing.Point(292, 78);
            this.AÑO_VNC.Name = "AÑO_VNC";
            this.AÑO_VNC.Size = new System.Drawing.Size(50, 21);
            this.AÑO_VNC.TabIndex = 8;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 109);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(126, 13);
            this.label23.TabIndex = 9;
            this.label23.Text = "Código de seguridad:";
            // 
            // COD_SEG
            // 
            this.COD_SEG.Location = new System.Drawing.Point(160, 106);
            this.COD_SEG.MaxLength = 4;
            this.COD_SEG.Name = "COD_SEG";
            this.COD_SEG.PasswordChar = '*';
            this.COD_SEG.Size = new System.Drawing.Size(60, 20);
            this.COD_SEG.TabIndex = 10;
            // 
            // UTI_TKN
            // 
            this.UTI_TKN.AutoSize = true;
            this.UTI_TKN.Location = new System.Drawing.Point(12, 136);
            this.UTI_TKN.Name = "UTI_TKN";
            this.UTI_TKN.Size = new System.Drawing.Size(78, 17);
            this.UTI_TKN.TabIndex = 11;
            this.UTI_TKN.Text = "Usar token";
            this.UTI_TKN.UseVisualStyleBackColor = true;
            // 
            // NUM_TAR_OCU
            // 
            this.NUM_TAR_OCU.Location = new System.Drawing.Point(160, 134);
            this.NUM_TAR_OCU.Name = "NUM_TAR_OCU";
            this.NUM_TAR_OCU.ReadOnly = true;
            this.NUM_TAR_OCU.Size = new System.Drawing.Size(180, 20);
            this.NUM_TAR_OCU.TabIndex = 12;
            this.NUM_TAR_OCU.Visible = false;
            // 
            // BTN_TKN_ADD
            // 
            this.BTN_TKN_ADD.Location = new System.Drawing.Point(346, 132);
            this.BTN_TKN_ADD.Name = "BTN_TKN_ADD";
            this.BTN_TKN_ADD.Size = new System.Drawing.Size(104, 24);
            this.BTN_TKN_ADD.TabIndex = 13;
            this.BTN_TKN_ADD.Text = "Agregar token";
            this.BTN_TKN_ADD.UseVisualStyleBackColor = true;
            this.BTN_TKN_ADD.Visible = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label26);
            this.groupBox21.Controls.Add(this.cbxType3);
            this.groupBox21.Controls.Add(this.label27);
            this.groupBox21.Controls.Add(this.txtOperType3);
            this.groupBox21.Controls.Add(this.label24);
            this.groupBox21.Controls.Add(this.txtMerchant3);
            this.groupBox21.Location = new System.Drawing.Point(6, 292);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(470, 84);
            this.groupBox21.TabIndex = 2;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Otros datos";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 25);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Tipo de tarjeta:";
            // 
            // cbxType3
            // 
            this.cbxType3.FormattingEnabled = true;
            this.cbxType3.Items.AddRange(new object[] {
            "V/MC",
            "AMEX"});
            this.cbxType3.Location = new System.Drawing.Point(110, 22);
            this.cbxType3.Name = "cbxType3";
            this.cbxType3.Size = new System.Drawing.Size(100, 21);
            this.cbxType3.TabIndex = 1;
            this.cbxType3.Text = "V/MC";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(240, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(113, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "Tipo de operación:";
            // 
            // txtOperType3
            // 
            this.txtOperType3.Location = new System.Drawing.Point(350, 22);
            this.txtOperType3.MaxLength = 2;
            this.txtOperType3.Name = "txtOperType3";
            this.txtOperType3.ReadOnly = true;
            this.txtOperType3.Size = new System.Drawing.Size(98, 20);
            this.txtOperType3.TabIndex = 3;
            this.txtOperType3.Text = "12";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(57, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Comercio:";
            // 
            // txtMerchant3
            // 
            this.txtMerchant3.Location = new System.Drawing.Point(110, 50);
            this.txtMerchant3.Name = "txtMerchant3";
            this.txtMerchant3.ReadOnly = true;
            this.txtMerchant3.Size = new System.Drawing.Size(100, 20);
            this.txtMerchant3.TabIndex = 5;
            // 
            // BTN_COB_MOTO
            // 
            this.BTN_COB_MOTO.Location = new System.Drawing.Point(6, 382);
            this.BTN_COB_MOTO.Name = "BTN_COB_MOTO";
            this.BTN_COB_MOTO.Size = new System.Drawing.Size(150, 28);
            this.BTN_COB_MOTO.TabIndex = 3;
            this.BTN_COB_MOTO.Text = "Cobrar check-in";
            this.BTN_COB_MOTO.UseVisualStyleBackColor = true;
            this.BTN_COB_MOTO.Click += new System.EventHandler(this.BTN_COB_MOTO_Click);
            // 
            // BTN_VOU_MOTO
            // 
            this.BTN_VOU_MOTO.Enabled = false;
            this.BTN_VOU_MOTO.Location = new System.Drawing.Point(162, 382);
            this.BTN_VOU_MOTO.Name = "BTN_VOU_MOTO";
            this.BTN_VOU_MOTO.Size = new System.Drawing.Size(150, 28);
            this.BTN_VOU_MOTO.TabIndex = 4;
            this.BTN_VOU_MOTO.Text = "Imprimir voucher";
            this.BTN_VOU_MOTO.UseVisualStyleBackColor = true;
            this.BTN_VOU_MOTO.Click += new System.EventHandler(this.BTN_VOU_MOTO_Click);
            // 
            // BTN_CHKIN_TKN
            // 
            this.BTN_CHKIN_TKN.Location = new System.Drawing.Point(318, 382);
            this.BTN_CHKIN_TKN.Name = "BTN_CHKIN_TKN";
            this.BTN_CHKIN_TKN.Size = new System.Drawing.Size(158, 28);
            this.BTN_CHKIN_TKN.TabIndex = 5;
            this.BTN_CHKIN_TKN.Text = "Check-in con token";
            this.BTN_CHKIN_TKN.UseVisualStyleBackColor = true;
            // 
            // PROG_IMP_MAS_CI
            // 
            this.PROG_IMP_MAS_CI.Location = new System.Drawing.Point(6, 418);
            this.PROG_IMP_MAS_CI.Name = "PROG_IMP_MAS_CI";
            this.PROG_IMP_MAS_CI.Size = new System.Drawing.Size(470, 20);
            this.PROG_IMP_MAS_CI.TabIndex = 6;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 448);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(454, 13);
            this.label25.TabIndex = 7;
            this.label25.Text = "Cargo sin tarjeta presente: capture los datos que proporcione el cliente.";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.txtDisplay8);
            this.groupBox20.Location = new System.Drawing.Point(486, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(472, 140);
            this.groupBox20.TabIndex = 8;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Mensajes";
            // 
            // txtDisplay8
            // 
            this.txtDisplay8.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplay8.Location = new System.Drawing.Point(6, 19);
            this.txtDisplay8.Multiline = true;
            this.txtDisplay8.Name = "txtDisplay8";
            this.txtDisplay8.ReadOnly = true;
            this.txtDisplay8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay8.Size = new System.Drawing.Size(460, 115);
            this.txtDisplay8.TabIndex = 0;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.TxtVoucher8);
            this.groupBox22.Location = new System.Drawing.Point(486, 152);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(472, 414);
            this.groupBox22.TabIndex = 9;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Voucher";
            // 
            // TxtVoucher8
            // 
            this.TxtVoucher8.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucher8.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucher8.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucher8.Multiline = true;
            this.TxtVoucher8.Name = "TxtVoucher8";
            this.TxtVoucher8.ReadOnly = true;
            this.TxtVoucher8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher8.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucher8.TabIndex = 0;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label29);
            this.groupBox27.Controls.Add(this.CLO2);
            this.groupBox27.Controls.Add(this.PRE_PAG2);
            this.groupBox27.Controls.Add(this.DEP_GAR2);
            this.groupBox27.Controls.Add(this.CHG_FOR_PAG2);
            this.groupBox27.Controls.Add(this.label37);
            this.groupBox27.Controls.Add(this.MOTO_IMP2);
            this.groupBox27.Controls.Add(this.label38);
            this.groupBox27.Controls.Add(this.MOTO_REF2);
            this.groupBox27.Controls.Add(this.TXT_NUM_CNTR_VM);
            this.groupBox27.Controls.Add(this.NUM_CNTR_VM);
            this.groupBox27.Location = new System.Drawing.Point(6, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(470, 162);
            this.groupBox27.TabIndex = 0;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Datos de la venta";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(64, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Operación:";
            // 
            // CLO2
            // 
            this.CLO2.AutoSize = true;
            this.CLO2.Checked = true;
            this.CLO2.Location = new System.Drawing.Point(160, 22);
            this.CLO2.Name = "CLO2";
            this.CLO2.Size = new System.Drawing.Size(56, 17);
            this.CLO2.TabIndex = 1;
            this.CLO2.TabStop = true;
            this.CLO2.Text = "Venta";
            this.CLO2.UseVisualStyleBackColor = true;
            // 
            // PRE_PAG2
            // 
            this.PRE_PAG2.AutoSize = true;
            this.PRE_PAG2.Location = new System.Drawing.Point(230, 22);
            this.PRE_PAG2.Name = "PRE_PAG2";
            this.PRE_PAG2.Size = new System.Drawing.Size(64, 17);
            this.PRE_PAG2.TabIndex = 2;
            this.PRE_PAG2.Text = "Prepago";
            this.PRE_PAG2.UseVisualStyleBackColor = true;
            // 
            // DEP_GAR2
            // 
            this.DEP_GAR2.AutoSize = true;
            this.DEP_GAR2.Location = new System.Drawing.Point(310, 22);
            this.DEP_GAR2.Name = "DEP_GAR2";
            this.DEP_GAR2.Size = new System.Drawing.Size(128, 17);
            this.DEP_GAR2.TabIndex = 3;
            this.DEP_GAR2.Text = "Depósito en garantía";
            this.DEP_GAR2.UseVisualStyleBackColor = true;
            // 
            // CHG_FOR_PAG2
            // 
            this.CHG_FOR_PAG2.AutoSize = true;
            this.CHG_FOR_PAG2.Location = new System.Drawing.Point(160, 44);
            this.CHG_FOR_PAG2.Name = "CHG_FOR_PAG2";
            this.CHG_FOR_PAG2.Size = new System.Drawing.Size(148, 17);
            this.CHG_FOR_PAG2.TabIndex = 4;
            this.CHG_FOR_PAG2.Text = "Cambio de forma de pago";
            this.CHG_FOR_PAG2.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 71);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(51, 13);
            this.label37.TabIndex = 5;
            this.label37.Text = "Importe:";
            // 
            // MOTO_IMP2
            // 
            this.MOTO_IMP2.Location = new System.Drawing.Point(160, 68);
            this.MOTO_IMP2.Name = "MOTO_IMP2";
            this.MOTO_IMP2.Size = new System.Drawing.Size(290, 20);
            this.MOTO_IMP2.TabIndex = 6;
            this.MOTO_IMP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 99);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(70, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = "Referencia:";
            // 
            // MOTO_REF2
            // 
            this.MOTO_REF2.Location = new System.Drawing.Point(160, 96);
            this.MOTO_REF2.Name = "MOTO_REF2";
            this.MOTO_REF2.Size = new System.Drawing.Size(290, 20);
            this.MOTO_REF2.TabIndex = 8;
            // 
            // TXT_NUM_CNTR_VM
            // 
            this.TXT_NUM_CNTR_VM.AutoSize = true;
            this.TXT_NUM_CNTR_VM.Location = new System.Drawing.Point(12, 127);
            this.TXT_NUM_CNTR_VM.Name = "TXT_NUM_CNTR_VM";
            this.TXT_NUM_CNTR_VM.Size = new System.Drawing.Size(57, 13);
            this.TXT_NUM_CNTR_VM.TabIndex = 9;
            this.TXT_NUM_CNTR_VM.Text = "Contrato:";
            // 
            // NUM_CNTR_VM
            // 
            this.NUM_CNTR_VM.Location = new System.Drawing.Point(160, 124);
            this.NUM_CNTR_VM.Name = "NUM_CNTR_VM";
            this.NUM_CNTR_VM.Size = new System.Drawing.Size(290, 20);
            this.NUM_CNTR_VM.TabIndex = 10;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label33);
            this.groupBox26.Controls.Add(this.NUM_TAR2);
            this.groupBox26.Controls.Add(this.label34);
            this.groupBox26.Controls.Add(this.NAME_TAR2);
            this.groupBox26.Controls.Add(this.label35);
            this.groupBox26.Controls.Add(this.MES_4_TXT);
            this.groupBox26.Controls.Add(this.MES_VNC2);
            this.groupBox26.Controls.Add(this.ANIO_4_TXT);
            this.groupBox26.Controls.Add(this.AÑO_VNC2);
            this.groupBox26.Controls.Add(this.label32);
            this.groupBox26.Controls.Add(this.COD_SEG2);
            this.groupBox26.Controls.Add(this.UTI_TKN2);
            this.groupBox26.Controls.Add(this.NUM_TAR_OCU2);
            this.groupBox26.Controls.Add(this.BTN_TKN_ADD2);
            this.groupBox26.Location = new System.Drawing.Point(6, 174);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(470, 168);
            this.groupBox26.TabIndex = 1;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Datos de la tarjeta";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(113, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Número de tarjeta:";
            // 
            // NUM_TAR2
            // 
            this.NUM_TAR2.Location = new System.Drawing.Point(160, 22);
            this.NUM_TAR2.MaxLength = 19;
            this.NUM_TAR2.Name = "NUM_TAR2";
            this.NUM_TAR2.Size = new System.Drawing.Size(290, 20);
            this.NUM_TAR2.TabIndex = 1;
            this.NUM_TAR2.Leave += new System.EventHandler(this.NUM_TAR2_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 53);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(119, 13);
            this.label34.TabIndex = 2;
            this.label34.Text = "Nombre del titular:";
            // 
            // NAME_TAR2
            // 
            this.NAME_TAR2.Location = new System.Drawing.Point(160, 50);
            this.NAME_TAR2.Name = "NAME_TAR2";
            this.NAME_TAR2.Size = new System.Drawing.Size(290, 20);
            this.NAME_TAR2.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 81);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(76, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "Vencimiento:";
            // 
            // MES_4_TXT
            // 
            this.MES_4_TXT.AutoSize = true;
            this.MES_4_TXT.Location = new System.Drawing.Point(160, 81);
            this.MES_4_TXT.Name = "MES_4_TXT";
            this.MES_4_TXT.Size = new System.Drawing.Size(26, 13);
            this.MES_4_TXT.TabIndex = 5;
            this.MES_4_TXT.Text = "Mes:";
            // 
            // MES_VNC2
            // 
            this.MES_VNC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MES_VNC2.FormattingEnabled = true;
            this.MES_VNC2.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.MES_VNC2.Location = new System.Drawing.Point(192, 78);
            this.MES_VNC2.Name = "MES_VNC2";
            this.MES_VNC2.Size = new System.Drawing.Size(50, 21);
            this.MES_VNC2.TabIndex = 6;
            // 
            // ANIO_4_TXT
            // 
            this.ANIO_4_TXT.AutoSize = true;
            this.ANIO_4_TXT.Location = new System.Drawing.Point(260, 81);
            this.ANIO_4_TXT.Name = "ANIO_4_TXT";
            this.ANIO_4_TXT.Size = new System.Drawing.Size(26, 13);
            this.ANIO_4_TXT.TabIndex = 7;
            this.ANIO_4_TXT.Text = "Año:";
            // 
            // AÑO_VNC2
            // 
            this.AÑO_VNC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AÑO_VNC2.FormattingEnabled = true;
            this.AÑO_VNC2.Items.AddRange(new object[] {
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36"});
            this.AÑO_VNC2.Location = new System.Drawing.Point(292, 78);
            this.AÑO_VNC2.Name = "AÑO_VNC2";
            this.AÑO_VNC2.Size = new System.Drawing.Size(50, 21);
            this.AÑO_VNC2.TabIndex = 8;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 109);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(126, 13);
            this.label32.TabIndex = 9;
            this.label32.Text = "Código de seguridad:";
            // 
            // COD_SEG2
            // 
            this.COD_SEG2.Location = new System.Drawing.Point(160, 106);
            this.COD_SEG2.MaxLength = 4;
            this.COD_SEG2.Name = "COD_SEG2";
            this.COD_SEG2.PasswordChar = '*';
            this.COD_SEG2.Size = new System.Drawing.Size(60, 20);
            this.COD_SEG2.TabIndex = 10;
            // 
            // UTI_TKN2
            // 
            this.UTI_TKN2.AutoSize = true;
            this.UTI_TKN2.Location = new System.Drawing.Point(12, 136);
            this.UTI_TKN2.Name = "UTI_TKN2";
            this.UTI_TKN2.Size = new System.Drawing.Size(78, 17);
            this.UTI_TKN2.TabIndex = 11;
            this.UTI_TKN2.Text = "Usar token";
            this.UTI_TKN2.UseVisualStyleBackColor = true;
            // 
            // NUM_TAR_OCU2
            // 
            this.NUM_TAR_OCU2.Location = new System.Drawing.Point(160, 134);
            this.NUM_TAR_OCU2.Name = "NUM_TAR_OCU2";
            this.NUM_TAR_OCU2.ReadOnly = true;
            this.NUM_TAR_OCU2.Size = new System.Drawing.Size(180, 20);
            this.NUM_TAR_OCU2.TabIndex = 12;
            this.NUM_TAR_OCU2.Visible = false;
            // 
            // BTN_TKN_ADD2
            // 
            this.BTN_TKN_ADD2.Location = new System.Drawing.Point(346, 132);
            this.BTN_TKN_ADD2.Name = "BTN_TKN_ADD2";
            this.BTN_TKN_ADD2.Size = new System.Drawing.Size(104, 24);
            this.BTN_TKN_ADD2.TabIndex = 13;
            this.BTN_TKN_ADD2.Text = "Agregar token";
            this.BTN_TKN_ADD2.UseVisualStyleBackColor = true;
            this.BTN_TKN_ADD2.Visible = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label30);
            this.groupBox24.Controls.Add(this.cbxType4);
            this.groupBox24.Controls.Add(this.label31);
            this.groupBox24.Controls.Add(this.txtOperType4);
            this.groupBox24.Controls.Add(this.label28);
            this.groupBox24.Controls.Add(this.txtMerchant4);
            this.groupBox24.Location = new System.Drawing.Point(6, 346);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(470, 84);
            this.groupBox24.TabIndex = 2;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Otros datos";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(101, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Tipo de tarjeta:";
            // 
            // cbxType4
            // 
            this.cbxType4.FormattingEnabled = true;
            this.cbxType4.Items.AddRange(new object[] {
            "V/MC",
            "AMEX"});
            this.cbxType4.Location = new System.Drawing.Point(110, 22);
            this.cbxType4.Name = "cbxType4";
            this.cbxType4.Size = new System.Drawing.Size(100, 21);
            this.cbxType4.TabIndex = 1;
            this.cbxType4.Text = "V/MC";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(240, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(113, 13);
            this.label31.TabIndex = 2;
            this.label31.Text = "Tipo de operación:";
            // 
            // txtOperType4
            // 
            this.txtOperType4.Location = new System.Drawing.Point(350, 22);
            this.txtOperType4.MaxLength = 2;
            this.txtOperType4.Name = "txtOperType4";
            this.txtOperType4.ReadOnly = true;
            this.txtOperType4.Size = new System.Drawing.Size(98, 20);
            this.txtOperType4.TabIndex = 3;
            this.txtOperType4.Text = "12";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 53);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(57, 13);
            this.label28.TabIndex = 4;
            this.label28.Text = "Comercio:";
            // 
            // txtMerchant4
            // 
            this.txtMerchant4.Location = new System.Drawing.Point(110, 50);
            this.txtMerchant4.Name = "txtMerchant4";
            this.txtMerchant4.ReadOnly = true;
            this.txtMerchant4.Size = new System.Drawing.Size(100, 20);
            this.txtMerchant4.TabIndex = 5;
            // 
            // BTN_COB_MOTO2
            // 
            this.BTN_COB_MOTO2.Location = new System.Drawing.Point(6, 436);
            this.BTN_COB_MOTO2.Name = "BTN_COB_MOTO2";
            this.BTN_COB_MOTO2.Size = new System.Drawing.Size(150, 28);
            this.BTN_COB_MOTO2.TabIndex = 3;
            this.BTN_COB_MOTO2.Text = "Cobrar";
            this.BTN_COB_MOTO2.UseVisualStyleBackColor = true;
            this.BTN_COB_MOTO2.Click += new System.EventHandler(this.BTN_COB_MOTO2_Click);
            // 
            // BTN_VOU_MOTO2
            // 
            this.BTN_VOU_MOTO2.Enabled = false;
            this.BTN_VOU_MOTO2.Location = new System.Drawing.Point(162, 436);
            this.BTN_VOU_MOTO2.Name = "BTN_VOU_MOTO2";
            this.BTN_VOU_MOTO2.Size = new System.Drawing.Size(150, 28);
            this.BTN_VOU_MOTO2.TabIndex = 4;
            this.BTN_VOU_MOTO2.Text = "Imprimir voucher";
            this.BTN_VOU_MOTO2.UseVisualStyleBackColor = true;
            this.BTN_VOU_MOTO2.Click += new System.EventHandler(this.BTN_VOU_MOTO2_Click);
            // 
            // BTN_PROC_LOT_COB
            // 
            this.BTN_PROC_LOT_COB.Location = new System.Drawing.Point(318, 436);
            this.BTN_PROC_LOT_COB.Name = "BTN_PROC_LOT_COB";
            this.BTN_PROC_LOT_COB.Size = new System.Drawing.Size(158, 28);
            this.BTN_PROC_LOT_COB.TabIndex = 5;
            this.BTN_PROC_LOT_COB.Text = "Procesar lote de cobros";
            this.BTN_PROC_LOT_COB.UseVisualStyleBackColor = true;
            // 
            // BTN_VTA_MAS
            // 
            this.BTN_VTA_MAS.Location = new System.Drawing.Point(6, 472);
            this.BTN_VTA_MAS.Name = "BTN_VTA_MAS";
            this.BTN_VTA_MAS.Size = new System.Drawing.Size(150, 28);
            this.BTN_VTA_MAS.TabIndex = 6;
            this.BTN_VTA_MAS.Text = "Venta masiva";
            this.BTN_VTA_MAS.UseVisualStyleBackColor = true;
            // 
            // BTN_VTA_MAS_TKN
            // 
            this.BTN_VTA_MAS_TKN.Location = new System.Drawing.Point(162, 472);
            this.BTN_VTA_MAS_TKN.Name = "BTN_VTA_MAS_TKN";
            this.BTN_VTA_MAS_TKN.Size = new System.Drawing.Size(150, 28);
            this.BTN_VTA_MAS_TKN.TabIndex = 7;
            this.BTN_VTA_MAS_TKN.Text = "Venta masiva con token";
            this.BTN_VTA_MAS_TKN.UseVisualStyleBackColor = true;
            // 
            // PROG_IMP_MAS
            // 
            this.PROG_IMP_MAS.Location = new System.Drawing.Point(6, 508);
            this.PROG_IMP_MAS.Name = "PROG_IMP_MAS";
            this.PROG_IMP_MAS.Size = new System.Drawing.Size(470, 20);
            this.PROG_IMP_MAS.TabIndex = 8;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.txtDisplay9);
            this.groupBox25.Location = new System.Drawing.Point(486, 6);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(472, 140);
            this.groupBox25.TabIndex = 9;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Mensajes";
            // 
            // txtDisplay9
            // 
            this.txtDisplay9.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplay9.Location = new System.Drawing.Point(6, 19);
            this.txtDisplay9.Multiline = true;
            this.txtDisplay9.Name = "txtDisplay9";
            this.txtDisplay9.ReadOnly = true;
            this.txtDisplay9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay9.Size = new System.Drawing.Size(460, 115);
            this.txtDisplay9.TabIndex = 0;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.TxtVoucher9);
            this.groupBox23.Location = new System.Drawing.Point(486, 152);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(472, 414);
            this.groupBox23.TabIndex = 10;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Voucher";
            // 
            // TxtVoucher9
            // 
            this.TxtVoucher9.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucher9.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucher9.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucher9.Multiline = true;
            this.TxtVoucher9.Name = "TxtVoucher9";
            this.TxtVoucher9.ReadOnly = true;
            this.TxtVoucher9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher9.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucher9.TabIndex = 0;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.CAT_NUM_OPE_TXT);
            this.groupBox28.Controls.Add(this.CAT_NUM_OPE);
            this.groupBox28.Controls.Add(this.CAT_NUM_AUT_TXT);
            this.groupBox28.Controls.Add(this.CAT_NUM_AUT);
            this.groupBox28.Controls.Add(this.CAT_IMP_TXT);
            this.groupBox28.Controls.Add(this.CAT_IMP);
            this.groupBox28.Controls.Add(this.CAT_REF_TXT);
            this.groupBox28.Controls.Add(this.CAT_REF);
            this.groupBox28.Controls.Add(this.PWD_DEV_TXT);
            this.groupBox28.Controls.Add(this.PWD_DEV);
            this.groupBox28.Location = new System.Drawing.Point(6, 6);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(470, 168);
            this.groupBox28.TabIndex = 0;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Datos de la cancelación/devolución";
            // 
            // CAT_NUM_OPE_TXT
            // 
            this.CAT_NUM_OPE_TXT.AutoSize = true;
            this.CAT_NUM_OPE_TXT.Location = new System.Drawing.Point(12, 25);
            this.CAT_NUM_OPE_TXT.Name = "CAT_NUM_OPE_TXT";
            this.CAT_NUM_OPE_TXT.Size = new System.Drawing.Size(101, 13);
            this.CAT_NUM_OPE_TXT.TabIndex = 0;
            this.CAT_NUM_OPE_TXT.Text = "Nº de operación:";
            // 
            // CAT_NUM_OPE
            // 
            this.CAT_NUM_OPE.Location = new System.Drawing.Point(160, 22);
            this.CAT_NUM_OPE.Name = "CAT_NUM_OPE";
            this.CAT_NUM_OPE.Size = new System.Drawing.Size(290, 20);
            this.CAT_NUM_OPE.TabIndex = 1;
            // 
            // CAT_NUM_AUT_TXT
            // 
            this.CAT_NUM_AUT_TXT.AutoSize = true;
            this.CAT_NUM_AUT_TXT.Location = new System.Drawing.Point(12, 53);
            this.CAT_NUM_AUT_TXT.Name = "CAT_NUM_AUT_TXT";
            this.CAT_NUM_AUT_TXT.Size = new System.Drawing.Size(119, 13);
            this.CAT_NUM_AUT_TXT.TabIndex = 2;
            this.CAT_NUM_AUT_TXT.Text = "Nº de autorización:";
            // 
            // CAT_NUM_AUT
            // 
            this.CAT_NUM_AUT.Location = new System.Drawing.Point(160, 50);
            this.CAT_NUM_AUT.Name = "CAT_NUM_AUT";
            this.CAT_NUM_AUT.Size = new System.Drawing.Size(290, 20);
            this.CAT_NUM_AUT.TabIndex = 3;
            // 
            // CAT_IMP_TXT
            // 
            this.CAT_IMP_TXT.AutoSize = true;
            this.CAT_IMP_TXT.Location = new System.Drawing.Point(12, 81);
            this.CAT_IMP_TXT.Name = "CAT_IMP_TXT";
            this.CAT_IMP_TXT.Size = new System.Drawing.Size(51, 13);
            this.CAT_IMP_TXT.TabIndex = 4;
            this.CAT_IMP_TXT.Text = "Importe:";
            // 
            // CAT_IMP
            // 
            this.CAT_IMP.Location = new System.Drawing.Point(160, 78);
            this.CAT_IMP.Name = "CAT_IMP";
            this.CAT_IMP.Size = new System.Drawing.Size(290, 20);
            this.CAT_IMP.TabIndex = 5;
            this.CAT_IMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CAT_REF_TXT
            // 
            this.CAT_REF_TXT.AutoSize = true;
            this.CAT_REF_TXT.Location = new System.Drawing.Point(12, 109);
            this.CAT_REF_TXT.Name = "CAT_REF_TXT";
            this.CAT_REF_TXT.Size = new System.Drawing.Size(70, 13);
            this.CAT_REF_TXT.TabIndex = 6;
            this.CAT_REF_TXT.Text = "Referencia:";
            // 
            // CAT_REF
            // 
            this.CAT_REF.Location = new System.Drawing.Point(160, 106);
            this.CAT_REF.Name = "CAT_REF";
            this.CAT_REF.Size = new System.Drawing.Size(290, 20);
            this.CAT_REF.TabIndex = 7;
            // 
            // PWD_DEV_TXT
            // 
            this.PWD_DEV_TXT.AutoSize = true;
            this.PWD_DEV_TXT.Location = new System.Drawing.Point(12, 137);
            this.PWD_DEV_TXT.Name = "PWD_DEV_TXT";
            this.PWD_DEV_TXT.Size = new System.Drawing.Size(70, 13);
            this.PWD_DEV_TXT.TabIndex = 8;
            this.PWD_DEV_TXT.Text = "Contraseña:";
            // 
            // PWD_DEV
            // 
            this.PWD_DEV.Location = new System.Drawing.Point(160, 134);
            this.PWD_DEV.Name = "PWD_DEV";
            this.PWD_DEV.PasswordChar = '*';
            this.PWD_DEV.Size = new System.Drawing.Size(180, 20);
            this.PWD_DEV.TabIndex = 9;
            // 
            // BTN_PROC_CAT
            // 
            this.BTN_PROC_CAT.Location = new System.Drawing.Point(6, 176);
            this.BTN_PROC_CAT.Name = "BTN_PROC_CAT";
            this.BTN_PROC_CAT.Size = new System.Drawing.Size(150, 28);
            this.BTN_PROC_CAT.TabIndex = 1;
            this.BTN_PROC_CAT.Text = "Procesar";
            this.BTN_PROC_CAT.UseVisualStyleBackColor = true;
            this.BTN_PROC_CAT.Click += new System.EventHandler(this.BTN_PROC_CAT_Click);
            // 
            // BTN_VOU_CAT
            // 
            this.BTN_VOU_CAT.Enabled = false;
            this.BTN_VOU_CAT.Location = new System.Drawing.Point(162, 176);
            this.BTN_VOU_CAT.Name = "BTN_VOU_CAT";
            this.BTN_VOU_CAT.Size = new System.Drawing.Size(150, 28);
            this.BTN_VOU_CAT.TabIndex = 2;
            this.BTN_VOU_CAT.Text = "Imprimir voucher";
            this.BTN_VOU_CAT.UseVisualStyleBackColor = true;
            this.BTN_VOU_CAT.Click += new System.EventHandler(this.BTN_VOU_CAT_Click);
            // 
            // BTN_TER_INL_CNC
            // 
            this.BTN_TER_INL_CNC.Location = new System.Drawing.Point(6, 212);
            this.BTN_TER_INL_CNC.Name = "BTN_TER_INL_CNC";
            this.BTN_TER_INL_CNC.Size = new System.Drawing.Size(306, 28);
            this.BTN_TER_INL_CNC.TabIndex = 3;
            this.BTN_TER_INL_CNC.Text = "Cancelar con terminal inalámbrica";
            this.BTN_TER_INL_CNC.UseVisualStyleBackColor = true;
            this.BTN_TER_INL_CNC.Click += new System.EventHandler(this.BTN_TER_INL_CNC_Click);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.txtDisplayCAT);
            this.groupBox30.Location = new System.Drawing.Point(486, 6);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(472, 140);
            this.groupBox30.TabIndex = 4;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Mensajes";
            // 
            // txtDisplayCAT
            // 
            this.txtDisplayCAT.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplayCAT.Location = new System.Drawing.Point(6, 19);
            this.txtDisplayCAT.Multiline = true;
            this.txtDisplayCAT.Name = "txtDisplayCAT";
            this.txtDisplayCAT.ReadOnly = true;
            this.txtDisplayCAT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplayCAT.Size = new System.Drawing.Size(460, 115);
            this.txtDisplayCAT.TabIndex = 0;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.TxtVoucherCAT);
            this.groupBox29.Location = new System.Drawing.Point(486, 152);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(472, 414);
            this.groupBox29.TabIndex = 5;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Voucher";
            // 
            // TxtVoucherCAT
            // 
            this.TxtVoucherCAT.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVoucherCAT.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVoucherCAT.Location = new System.Drawing.Point(6, 19);
            this.TxtVoucherCAT.Multiline = true;
            this.TxtVoucherCAT.Name = "TxtVoucherCAT";
            this.TxtVoucherCAT.ReadOnly = true;
            this.TxtVoucherCAT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucherCAT.Size = new System.Drawing.Size(460, 389);
            this.TxtVoucherCAT.TabIndex = 0;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(12, 10);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(113, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "Datos de la cuenta";
            // 
            // lblBs_User
            // 
            this.lblBs_User.AutoSize = true;
            this.lblBs_User.Location = new System.Drawing.Point(12, 35);
            this.lblBs_User.Name = "lblBs_User";
            this.lblBs_User.Size = new System.Drawing.Size(51, 13);
            this.lblBs_User.TabIndex = 1;
            this.lblBs_User.Text = "Usuario:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(160, 32);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(300, 20);
            this.txtUsuario.TabIndex = 2;
            // 
            // lblBs_Pwd
            // 
            this.lblBs_Pwd.AutoSize = true;
            this.lblBs_Pwd.Location = new System.Drawing.Point(12, 61);
            this.lblBs_Pwd.Name = "lblBs_Pwd";
            this.lblBs_Pwd.Size = new System.Drawing.Size(70, 13);
            this.lblBs_Pwd.TabIndex = 3;
            this.lblBs_Pwd.Text = "Contraseña:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(160, 58);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = true;
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.TabIndex = 4;
            // 
            // lblBs_UsrTransaction
            // 
            this.lblBs_UsrTransaction.AutoSize = true;
            this.lblBs_UsrTransaction.Location = new System.Drawing.Point(12, 87);
            this.lblBs_UsrTransaction.Name = "lblBs_UsrTransaction";
            this.lblBs_UsrTransaction.Size = new System.Drawing.Size(144, 13);
            this.lblBs_UsrTransaction.TabIndex = 5;
            this.lblBs_UsrTransaction.Text = "Usuario de transacción:";
            // 
            // txtUserTrx
            // 
            this.txtUserTrx.Location = new System.Drawing.Point(160, 84);
            this.txtUserTrx.Name = "txtUserTrx";
            this.txtUserTrx.ReadOnly = true;
            this.txtUserTrx.Size = new System.Drawing.Size(300, 20);
            this.txtUserTrx.TabIndex = 6;
            // 
            // lblBs_Company
            // 
            this.lblBs_Company.AutoSize = true;
            this.lblBs_Company.Location = new System.Drawing.Point(12, 113);
            this.lblBs_Company.Name = "lblBs_Company";
            this.lblBs_Company.Size = new System.Drawing.Size(70, 13);
            this.lblBs_Company.TabIndex = 7;
            this.lblBs_Company.Text = "Id empresa:";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(160, 110);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(300, 20);
            this.txtCompany.TabIndex = 8;
            // 
            // lblBs_Branch
            // 
            this.lblBs_Branch.AutoSize = true;
            this.lblBs_Branch.Location = new System.Drawing.Point(12, 139);
            this.lblBs_Branch.Name = "lblBs_Branch";
            this.lblBs_Branch.Size = new System.Drawing.Size(76, 13);
            this.lblBs_Branch.TabIndex = 9;
            this.lblBs_Branch.Text = "Id sucursal:";
            // 
            // txtIdBranch
            // 
            this.txtIdBranch.Location = new System.Drawing.Point(160, 136);
            this.txtIdBranch.Name = "txtIdBranch";
            this.txtIdBranch.ReadOnly = true;
            this.txtIdBranch.Size = new System.Drawing.Size(300, 20);
            this.txtIdBranch.TabIndex = 10;
            // 
            // lblBs_Country
            // 
            this.lblBs_Country.AutoSize = true;
            this.lblBs_Country.Location = new System.Drawing.Point(12, 165);
            this.lblBs_Country.Name = "lblBs_Country";
            this.lblBs_Country.Size = new System.Drawing.Size(33, 13);
            this.lblBs_Country.TabIndex = 11;
            this.lblBs_Country.Text = "País:";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(160, 162);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.ReadOnly = true;
            this.txtCountry.Size = new System.Drawing.Size(300, 20);
            this.txtCountry.TabIndex = 12;
            // 
            // lbldbgSetUrl
            // 
            this.lbldbgSetUrl.AutoSize = true;
            this.lbldbgSetUrl.Location = new System.Drawing.Point(12, 191);
            this.lbldbgSetUrl.Name = "lbldbgSetUrl";
            this.lbldbgSetUrl.Size = new System.Drawing.Size(26, 13);
            this.lbldbgSetUrl.TabIndex = 13;
            this.lbldbgSetUrl.Text = "URL:";
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(160, 188);
            this.txtURL.Name = "txtURL";
            this.txtURL.ReadOnly = true;
            this.txtURL.Size = new System.Drawing.Size(300, 20);
            this.txtURL.TabIndex = 14;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 217);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(119, 13);
            this.label40.TabIndex = 15;
            this.label40.Text = "Nombre del usuario:";
            // 
            // txtNb_User
            // 
            this.txtNb_User.Location = new System.Drawing.Point(160, 214);
            this.txtNb_User.Name = "txtNb_User";
            this.txtNb_User.ReadOnly = true;
            this.txtNb_User.Size = new System.Drawing.Size(300, 20);
            this.txtNb_User.TabIndex = 16;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 243);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(132, 13);
            this.label39.TabIndex = 17;
            this.label39.Text = "Nombre de la empresa:";
            // 
            // txtNb_Company
            // 
            this.txtNb_Company.Location = new System.Drawing.Point(160, 240);
            this.txtNb_Company.Name = "txtNb_Company";
            this.txtNb_Company.ReadOnly = true;
            this.txtNb_Company.Size = new System.Drawing.Size(300, 20);
            this.txtNb_Company.TabIndex = 18;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 269);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(138, 13);
            this.label36.TabIndex = 19;
            this.label36.Text = "Nombre de la sucursal:";
            // 
            // txtNb_Branch
            // 
            this.txtNb_Branch.Location = new System.Drawing.Point(160, 266);
            this.txtNb_Branch.Name = "txtNb_Branch";
            this.txtNb_Branch.ReadOnly = true;
            this.txtNb_Branch.Size = new System.Drawing.Size(300, 20);
            this.txtNb_Branch.TabIndex = 20;
            // 
            // Nb_street
            // 
            this.Nb_street.AutoSize = true;
            this.Nb_street.Location = new System.Drawing.Point(12, 295);
            this.Nb_street.Name = "Nb_street";
            this.Nb_street.Size = new System.Drawing.Size(64, 13);
            this.Nb_street.TabIndex = 21;
            this.Nb_street.Text = "Dirección:";
            // 
            // txtNb_Street
            // 
            this.txtNb_Street.Location = new System.Drawing.Point(160, 292);
            this.txtNb_Street.Name = "txtNb_Street";
            this.txtNb_Street.ReadOnly = true;
            this.txtNb_Street.Size = new System.Drawing.Size(300, 20);
            this.txtNb_Street.TabIndex = 22;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label43);
            this.groupBox31.Controls.Add(this.txtTimeOut);
            this.groupBox31.Controls.Add(this.cmdSetTime);
            this.groupBox31.Controls.Add(this.chkMagtek);
            this.groupBox31.Controls.Add(this.chkReverso);
            this.groupBox31.Controls.Add(this.chkLog);
            this.groupBox31.Location = new System.Drawing.Point(6, 326);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(470, 92);
            this.groupBox31.TabIndex = 23;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Parámetros de la terminal";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 25);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(175, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "Tiempo de espera (segundos):";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Location = new System.Drawing.Point(180, 22);
            this.txtTimeOut.MaxLength = 3;
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(50, 20);
            this.txtTimeOut.TabIndex = 1;
            this.txtTimeOut.Text = "60";
            // 
            // cmdSetTime
            // 
            this.cmdSetTime.Location = new System.Drawing.Point(240, 19);
            this.cmdSetTime.Name = "cmdSetTime";
            this.cmdSetTime.Size = new System.Drawing.Size(90, 26);
            this.cmdSetTime.TabIndex = 2;
            this.cmdSetTime.Text = "Aplicar";
            this.cmdSetTime.UseVisualStyleBackColor = true;
            this.cmdSetTime.Click += new System.EventHandler(this.cmdSetTime_Click);
            // 
            // chkMagtek
            // 
            this.chkMagtek.AutoSize = true;
            this.chkMagtek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMagtek.Checked = true;
            this.chkMagtek.Location = new System.Drawing.Point(12, 58);
            this.chkMagtek.Name = "chkMagtek";
            this.chkMagtek.Size = new System.Drawing.Size(95, 17);
            this.chkMagtek.TabIndex = 3;
            this.chkMagtek.Text = "Lector Magtek";
            this.chkMagtek.UseVisualStyleBackColor = true;
            // 
            // chkReverso
            // 
            this.chkReverso.AutoSize = true;
            this.chkReverso.Enabled = false;
            this.chkReverso.Location = new System.Drawing.Point(130, 58);
            this.chkReverso.Name = "chkReverso";
            this.chkReverso.Size = new System.Drawing.Size(120, 17);
            this.chkReverso.TabIndex = 4;
            this.chkReverso.Text = "Reverso automático";
            this.chkReverso.UseVisualStyleBackColor = true;
            // 
            // chkLog
            // 
            this.chkLog.AutoSize = true;
            this.chkLog.Location = new System.Drawing.Point(270, 58);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new System.Drawing.Size(64, 17);
            this.chkLog.TabIndex = 5;
            this.chkLog.Text = "Bitácora";
            this.chkLog.UseVisualStyleBackColor = true;
            // 
            // lblVersionDLL
            // 
            this.lblVersionDLL.AutoSize = true;
            this.lblVersionDLL.Location = new System.Drawing.Point(12, 430);
            this.lblVersionDLL.Name = "lblVersionDLL";
            this.lblVersionDLL.Size = new System.Drawing.Size(101, 13);
            this.lblVersionDLL.TabIndex = 24;
            this.lblVersionDLL.Text = "DLL MIT Versión:";
            // 
            // lblVerTest
            // 
            this.lblVerTest.AutoSize = true;
            this.lblVerTest.Location = new System.Drawing.Point(12, 450);
            this.lblVerTest.Name = "lblVerTest";
            this.lblVerTest.Size = new System.Drawing.Size(119, 13);
            this.lblVerTest.TabIndex = 25;
            this.lblVerTest.Text = "Versión de archivo:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(486, 10);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(163, 13);
            this.label41.TabIndex = 26;
            this.label41.Text = "Información de la terminal";
            // 
            // TxtPinPad
            // 
            this.TxtPinPad.BackColor = System.Drawing.SystemColors.Window;
            this.TxtPinPad.Location = new System.Drawing.Point(486, 30);
            this.TxtPinPad.Multiline = true;
            this.TxtPinPad.Name = "TxtPinPad";
            this.TxtPinPad.ReadOnly = true;
            this.TxtPinPad.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtPinPad.Size = new System.Drawing.Size(472, 90);
            this.TxtPinPad.TabIndex = 27;
            // 
            // TXT_TER_INL
            // 
            this.TXT_TER_INL.AutoSize = true;
            this.TXT_TER_INL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_TER_INL.Location = new System.Drawing.Point(486, 134);
            this.TXT_TER_INL.Name = "TXT_TER_INL";
            this.TXT_TER_INL.Size = new System.Drawing.Size(150, 13);
            this.TXT_TER_INL.TabIndex = 28;
            this.TXT_TER_INL.Text = "Terminales inalámbricas:";
            // 
            // LST_TER_INL
            // 
            this.LST_TER_INL.FormattingEnabled = true;
            this.LST_TER_INL.Location = new System.Drawing.Point(486, 154);
            this.LST_TER_INL.Name = "LST_TER_INL";
            this.LST_TER_INL.Size = new System.Drawing.Size(320, 160);
            this.LST_TER_INL.TabIndex = 29;
            // 
            // BTN_TI_ADD
            // 
            this.BTN_TI_ADD.Location = new System.Drawing.Point(818, 154);
            this.BTN_TI_ADD.Name = "BTN_TI_ADD";
            this.BTN_TI_ADD.Size = new System.Drawing.Size(140, 28);
            this.BTN_TI_ADD.TabIndex = 30;
            this.BTN_TI_ADD.Text = "Agregar terminal";
            this.BTN_TI_ADD.UseVisualStyleBackColor = true;
            this.BTN_TI_ADD.Click += new System.EventHandler(this.BTN_TI_ADD_Click);
            // 
            // BTN_TI_BAJ
            // 
            this.BTN_TI_BAJ.Location = new System.Drawing.Point(818, 188);
            this.BTN_TI_BAJ.Name = "BTN_TI_BAJ";
            this.BTN_TI_BAJ.Size = new System.Drawing.Size(140, 28);
            this.BTN_TI_BAJ.TabIndex = 31;
            this.BTN_TI_BAJ.Text = "Dar de baja";
            this.BTN_TI_BAJ.UseVisualStyleBackColor = true;
            this.BTN_TI_BAJ.Click += new System.EventHandler(this.BTN_TI_BAJ_Click);
            // 
            // TST_HUM
            // 
            this.TST_HUM.Location = new System.Drawing.Point(818, 222);
            this.TST_HUM.Name = "TST_HUM";
            this.TST_HUM.Size = new System.Drawing.Size(140, 28);
            this.TST_HUM.TabIndex = 32;
            this.TST_HUM.Text = "Probar espera";
            this.TST_HUM.UseVisualStyleBackColor = true;
            this.TST_HUM.Click += new System.EventHandler(this.TST_HUM_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(486, 330);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(132, 13);
            this.label45.TabIndex = 33;
            this.label45.Text = "Carpeta de contratos:";
            // 
            // PAT_CARS
            // 
            this.PAT_CARS.Location = new System.Drawing.Point(486, 352);
            this.PAT_CARS.Name = "PAT_CARS";
            this.PAT_CARS.ReadOnly = true;
            this.PAT_CARS.Size = new System.Drawing.Size(320, 20);
            this.PAT_CARS.TabIndex = 34;
            // 
            // BTN_SEL_PAT
            // 
            this.BTN_SEL_PAT.Location = new System.Drawing.Point(818, 348);
            this.BTN_SEL_PAT.Name = "BTN_SEL_PAT";
            this.BTN_SEL_PAT.Size = new System.Drawing.Size(140, 28);
            this.BTN_SEL_PAT.TabIndex = 35;
            this.BTN_SEL_PAT.Text = "Seleccionar carpeta";
            this.BTN_SEL_PAT.UseVisualStyleBackColor = true;
            this.BTN_SEL_PAT.Click += new System.EventHandler(this.BTN_SEL_PAT_Click);
            // 
            // upd_PAT_CARS
            // 
            this.upd_PAT_CARS.Location = new System.Drawing.Point(818, 382);
            this.upd_PAT_CARS.Name = "upd_PAT_CARS";
            this.upd_PAT_CARS.Size = new System.Drawing.Size(140, 28);
            this.upd_PAT_CARS.TabIndex = 36;
            this.upd_PAT_CARS.Text = "Actualizar";
            this.upd_PAT_CARS.UseVisualStyleBackColor = true;
            this.upd_PAT_CARS.Click += new System.EventHandler(this.upd_PAT_CARS_Click);
            // 
            // tmrDisplay
            // 
            this.tmrDisplay.Interval = 200;
            this.tmrDisplay.Tick += new System.EventHandler(this.tmrDisplay_Tick);
            // 
            // tabPageServicios
            // 
            this.tabPageServicios.Controls.Add(this.tabServicios);
            this.tabPageServicios.Location = new System.Drawing.Point(4, 22);
            this.tabPageServicios.Name = "tabPageServicios";
            this.tabPageServicios.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServicios.Size = new System.Drawing.Size(968, 574);
            this.tabPageServicios.TabIndex = 11;
            this.tabPageServicios.Text = "Servicios";
            this.tabPageServicios.UseVisualStyleBackColor = true;
            // 
            // tabServicios
            // 
            this.tabServicios.Controls.Add(this.tpTiempoAire);
            this.tabServicios.Controls.Add(this.tpTAEEfectivo);
            this.tabServicios.Controls.Add(this.tpVentaBanda);
            this.tabServicios.Controls.Add(this.tpCheckinBanda);
            this.tabServicios.Controls.Add(this.tpConsumo);
            this.tabServicios.Controls.Add(this.tpVentaMoto);
            this.tabServicios.Controls.Add(this.tpCheckinMoto);
            this.tabServicios.Controls.Add(this.tpReautorizacion);
            this.tabServicios.Controls.Add(this.tpCheckOut);
            this.tabServicios.Controls.Add(this.tpCancelacionDevolucion);
            this.tabServicios.Controls.Add(this.tpDevolucion);
            this.tabServicios.Controls.Add(this.tpReimpresion);
            this.tabServicios.Controls.Add(this.tpConsulta);
            this.tabServicios.Controls.Add(this.tpActivacion);
            this.tabServicios.Controls.Add(this.tpCobro);
            this.tabServicios.Controls.Add(this.tpRecarga);
            this.tabServicios.Controls.Add(this.tpCancelacion);
            this.tabServicios.Controls.Add(this.tpRecargaIdPersonal);
            this.tabServicios.Controls.Add(this.tpCancelacionManual);
            this.tabServicios.Controls.Add(this.tpCobroManual);
            this.tabServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabServicios.ItemSize = new System.Drawing.Size(136, 18);
            this.tabServicios.Multiline = true;
            this.tabServicios.Name = "tabServicios";
            this.tabServicios.SelectedIndex = 0;
            this.tabServicios.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabServicios.TabIndex = 0;
            this.tabServicios.SelectedIndexChanged += new System.EventHandler(this.tabServicios_SelectedIndexChanged);
            // 
            // tpTiempoAire
            // 
            this.tpTiempoAire.AutoScroll = true;
            this.tpTiempoAire.Controls.Add(this.ucTAE1);
            this.tpTiempoAire.Name = "tpTiempoAire";
            this.tpTiempoAire.TabIndex = 0;
            this.tpTiempoAire.Text = "Tiempo Aire";
            this.tpTiempoAire.UseVisualStyleBackColor = true;
            // 
            // ucTAE1
            // 
            this.ucTAE1.cbxType.SelectedIndex = 0;
            this.ucTAE1.Location = new System.Drawing.Point(3, 3);
            this.ucTAE1.Name = "ucTAE1";
            this.ucTAE1.TabIndex = 0;
            // 
            // tpTAEEfectivo
            // 
            this.tpTAEEfectivo.AutoScroll = true;
            this.tpTAEEfectivo.Controls.Add(this.ucTAE2);
            this.tpTAEEfectivo.Name = "tpTAEEfectivo";
            this.tpTAEEfectivo.TabIndex = 1;
            this.tpTAEEfectivo.Text = "TAE Efectivo";
            this.tpTAEEfectivo.UseVisualStyleBackColor = true;
            // 
            // ucTAE2
            // 
            this.ucTAE2.CmdEnviar.Enabled = true;
            this.ucTAE2.CmdLeer.Visible = false;
            this.ucTAE2.CmdCancel.Visible = false;
            this.ucTAE2.panel3.Visible = false;
            this.ucTAE2.lblType.Visible = false;
            this.ucTAE2.cbxType.Visible = false;
            this.ucTAE2.Location = new System.Drawing.Point(3, 3);
            this.ucTAE2.Name = "ucTAE2";
            this.ucTAE2.TabIndex = 0;
            // 
            // tpVentaBanda
            // 
            this.tpVentaBanda.AutoScroll = true;
            this.tpVentaBanda.Controls.Add(this.cuVentaBanda1);
            this.tpVentaBanda.Name = "tpVentaBanda";
            this.tpVentaBanda.TabIndex = 2;
            this.tpVentaBanda.Text = "Venta Banda";
            this.tpVentaBanda.UseVisualStyleBackColor = true;
            // 
            // cuVentaBanda1
            // 
            this.cuVentaBanda1.Location = new System.Drawing.Point(3, 3);
            this.cuVentaBanda1.Name = "cuVentaBanda1";
            this.cuVentaBanda1.TabIndex = 0;
            // 
            // tpCheckinBanda
            // 
            this.tpCheckinBanda.AutoScroll = true;
            this.tpCheckinBanda.Controls.Add(this.cuVentaBanda2);
            this.tpCheckinBanda.Name = "tpCheckinBanda";
            this.tpCheckinBanda.TabIndex = 3;
            this.tpCheckinBanda.Text = "Checkin Banda";
            this.tpCheckinBanda.UseVisualStyleBackColor = true;
            // 
            // cuVentaBanda2
            // 
            this.cuVentaBanda2.lblOptional.Visible = true;
            this.cuVentaBanda2.txtOptional.Visible = true;
            this.cuVentaBanda2.Location = new System.Drawing.Point(3, 3);
            this.cuVentaBanda2.Name = "cuVentaBanda2";
            this.cuVentaBanda2.TabIndex = 0;
            // 
            // tpConsumo
            // 
            this.tpConsumo.AutoScroll = true;
            this.tpConsumo.Controls.Add(this.cuVentaBanda3);
            this.tpConsumo.Name = "tpConsumo";
            this.tpConsumo.TabIndex = 4;
            this.tpConsumo.Text = "Consumo";
            this.tpConsumo.UseVisualStyleBackColor = true;
            // 
            // cuVentaBanda3
            // 
            this.cuVentaBanda3.lblOptional.Visible = true;
            this.cuVentaBanda3.txtOptional.Visible = true;
            this.cuVentaBanda3.lblTx_Waiter.Visible = true;
            this.cuVentaBanda3.txtWaiter.Visible = true;
            this.cuVentaBanda3.lblTx_Shifts.Visible = true;
            this.cuVentaBanda3.txtShifts.Visible = true;
            this.cuVentaBanda3.lblMesa.Visible = true;
            this.cuVentaBanda3.txtMesa.Visible = true;
            this.cuVentaBanda3.Location = new System.Drawing.Point(3, 3);
            this.cuVentaBanda3.Name = "cuVentaBanda3";
            this.cuVentaBanda3.TabIndex = 0;
            // 
            // tpVentaMoto
            // 
            this.tpVentaMoto.AutoScroll = true;
            this.tpVentaMoto.Controls.Add(this.cuVentaMoto1);
            this.tpVentaMoto.Name = "tpVentaMoto";
            this.tpVentaMoto.TabIndex = 5;
            this.tpVentaMoto.Text = "Venta Moto";
            this.tpVentaMoto.UseVisualStyleBackColor = true;
            // 
            // cuVentaMoto1
            // 
            this.cuVentaMoto1.pnl3ds.Visible = true;
            this.cuVentaMoto1.Location = new System.Drawing.Point(3, 3);
            this.cuVentaMoto1.Name = "cuVentaMoto1";
            this.cuVentaMoto1.TabIndex = 0;
            // 
            // tpCheckinMoto
            // 
            this.tpCheckinMoto.AutoScroll = true;
            this.tpCheckinMoto.Controls.Add(this.cuVentaMoto2);
            this.tpCheckinMoto.Name = "tpCheckinMoto";
            this.tpCheckinMoto.TabIndex = 6;
            this.tpCheckinMoto.Text = "Checkin Moto";
            this.tpCheckinMoto.UseVisualStyleBackColor = true;
            // 
            // cuVentaMoto2
            // 
            this.cuVentaMoto2.lblRoom.Visible = true;
            this.cuVentaMoto2.txtRoom.Visible = true;
            this.cuVentaMoto2.Location = new System.Drawing.Point(3, 3);
            this.cuVentaMoto2.Name = "cuVentaMoto2";
            this.cuVentaMoto2.TabIndex = 0;
            // 
            // tpReautorizacion
            // 
            this.tpReautorizacion.AutoScroll = true;
            this.tpReautorizacion.Controls.Add(this.ucReOut1);
            this.tpReautorizacion.Name = "tpReautorizacion";
            this.tpReautorizacion.TabIndex = 7;
            this.tpReautorizacion.Text = "Reautorización";
            this.tpReautorizacion.UseVisualStyleBackColor = true;
            // 
            // ucReOut1
            // 
            this.ucReOut1.Location = new System.Drawing.Point(3, 3);
            this.ucReOut1.Name = "ucReOut1";
            this.ucReOut1.TabIndex = 0;
            // 
            // tpCheckOut
            // 
            this.tpCheckOut.AutoScroll = true;
            this.tpCheckOut.Controls.Add(this.ucReOut2);
            this.tpCheckOut.Name = "tpCheckOut";
            this.tpCheckOut.TabIndex = 8;
            this.tpCheckOut.Text = "Check Out";
            this.tpCheckOut.UseVisualStyleBackColor = true;
            // 
            // ucReOut2
            // 
            this.ucReOut2.Location = new System.Drawing.Point(3, 3);
            this.ucReOut2.Name = "ucReOut2";
            this.ucReOut2.TabIndex = 0;
            // 
            // tpCancelacionDevolucion
            // 
            this.tpCancelacionDevolucion.AutoScroll = true;
            this.tpCancelacionDevolucion.Controls.Add(this.ucReOut3);
            this.tpCancelacionDevolucion.Name = "tpCancelacionDevolucion";
            this.tpCancelacionDevolucion.TabIndex = 9;
            this.tpCancelacionDevolucion.Text = "Cancelación/Devolución";
            this.tpCancelacionDevolucion.UseVisualStyleBackColor = true;
            // 
            // ucReOut3
            // 
            this.ucReOut3.lblOptional3.Visible = true;
            this.ucReOut3.txtOptional3.Visible = true;
            this.ucReOut3.Location = new System.Drawing.Point(3, 3);
            this.ucReOut3.Name = "ucReOut3";
            this.ucReOut3.TabIndex = 0;
            // 
            // tpDevolucion
            // 
            this.tpDevolucion.AutoScroll = true;
            this.tpDevolucion.Controls.Add(this.ucReOut4);
            this.tpDevolucion.Name = "tpDevolucion";
            this.tpDevolucion.TabIndex = 10;
            this.tpDevolucion.Text = "Devolución";
            this.tpDevolucion.UseVisualStyleBackColor = true;
            // 
            // ucReOut4
            // 
            this.ucReOut4.lblOptional3.Visible = true;
            this.ucReOut4.txtOptional3.Visible = true;
            this.ucReOut4.Location = new System.Drawing.Point(3, 3);
            this.ucReOut4.Name = "ucReOut4";
            this.ucReOut4.TabIndex = 0;
            // 
            // tpReimpresion
            // 
            this.tpReimpresion.AutoScroll = true;
            this.tpReimpresion.Controls.Add(this.ucReOut5);
            this.tpReimpresion.Name = "tpReimpresion";
            this.tpReimpresion.TabIndex = 11;
            this.tpReimpresion.Text = "Reimpresión";
            this.tpReimpresion.UseVisualStyleBackColor = true;
            // 
            // ucReOut5
            // 
            this.ucReOut5.lblOptional1.Visible = false;
            this.ucReOut5.txtOptional1.Visible = false;
            this.ucReOut5.Location = new System.Drawing.Point(3, 3);
            this.ucReOut5.Name = "ucReOut5";
            this.ucReOut5.TabIndex = 0;
            // 
            // tpConsulta
            // 
            this.tpConsulta.AutoScroll = true;
            this.tpConsulta.Controls.Add(this.ucReOut6);
            this.tpConsulta.Name = "tpConsulta";
            this.tpConsulta.TabIndex = 12;
            this.tpConsulta.Text = "Consulta";
            this.tpConsulta.UseVisualStyleBackColor = true;
            // 
            // ucReOut6
            // 
            this.ucReOut6.lblOptional1.Visible = false;
            this.ucReOut6.txtOptional1.Visible = false;
            this.ucReOut6.lblOptional2.Text = "Fecha";
            this.ucReOut6.mcConsulta.Visible = true;
            this.ucReOut6.lblOptional3.Visible = true;
            this.ucReOut6.txtOptional3.Visible = true;
            this.ucReOut6.Location = new System.Drawing.Point(3, 3);
            this.ucReOut6.Name = "ucReOut6";
            this.ucReOut6.TabIndex = 0;
            // 
            // tpActivacion
            // 
            this.tpActivacion.AutoScroll = true;
            this.tpActivacion.Controls.Add(this.ucPrepago1);
            this.tpActivacion.Name = "tpActivacion";
            this.tpActivacion.TabIndex = 13;
            this.tpActivacion.Text = "Activación";
            this.tpActivacion.UseVisualStyleBackColor = true;
            // 
            // ucPrepago1
            // 
            this.ucPrepago1.lblOptional1.Text = "Tx_Reference";
            this.ucPrepago1.lblOptional2.Text = "Tx_Amount";
            this.ucPrepago1.lblOptional2.Visible = true;
            this.ucPrepago1.txtOptional2.Visible = true;
            this.ucPrepago1.lblOptional3.Text = "Optional3";
            this.ucPrepago1.lblOptional3.Visible = true;
            this.ucPrepago1.txtOptional3.Visible = true;
            this.ucPrepago1.inicia();
            this.ucPrepago1.Location = new System.Drawing.Point(3, 3);
            this.ucPrepago1.Name = "ucPrepago1";
            this.ucPrepago1.TabIndex = 0;
            // 
            // tpCobro
            // 
            this.tpCobro.AutoScroll = true;
            this.tpCobro.Controls.Add(this.ucPrepago2);
            this.tpCobro.Name = "tpCobro";
            this.tpCobro.TabIndex = 14;
            this.tpCobro.Text = "Cobro";
            this.tpCobro.UseVisualStyleBackColor = true;
            // 
            // ucPrepago2
            // 
            this.ucPrepago2.lblOptional1.Text = "Tx_Reference";
            this.ucPrepago2.lblOptional2.Text = "Tx_Amount";
            this.ucPrepago2.lblOptional2.Visible = true;
            this.ucPrepago2.txtOptional2.Visible = true;
            this.ucPrepago2.lblOptional3.Text = "Optional3";
            this.ucPrepago2.lblOptional3.Visible = true;
            this.ucPrepago2.txtOptional3.Visible = true;
            this.ucPrepago2.inicia();
            this.ucPrepago2.Location = new System.Drawing.Point(3, 3);
            this.ucPrepago2.Name = "ucPrepago2";
            this.ucPrepago2.TabIndex = 0;
            // 
            // tpRecarga
            // 
            this.tpRecarga.AutoScroll = true;
            this.tpRecarga.Controls.Add(this.ucPrepago3);
            this.tpRecarga.Name = "tpRecarga";
            this.tpRecarga.TabIndex = 15;
            this.tpRecarga.Text = "Recarga";
            this.tpRecarga.UseVisualStyleBackColor = true;
            // 
            // ucPrepago3
            // 
            this.ucPrepago3.lblOptional1.Text = "Tx_Reference";
            this.ucPrepago3.lblOptional2.Text = "Tx_Amount";
            this.ucPrepago3.lblOptional2.Visible = true;
            this.ucPrepago3.txtOptional2.Visible = true;
            this.ucPrepago3.lblOptional3.Text = "Optional3";
            this.ucPrepago3.lblOptional3.Visible = true;
            this.ucPrepago3.txtOptional3.Visible = true;
            this.ucPrepago3.inicia();
            this.ucPrepago3.Location = new System.Drawing.Point(3, 3);
            this.ucPrepago3.Name = "ucPrepago3";
            this.ucPrepago3.TabIndex = 0;
            // 
            // tpCancelacion
            // 
            this.tpCancelacion.AutoScroll = true;
            this.tpCancelacion.Controls.Add(this.ucPrepago4);
            this.tpCancelacion.Name = "tpCancelacion";
            this.tpCancelacion.TabIndex = 16;
            this.tpCancelacion.Text = "Cancelación";
            this.tpCancelacion.UseVisualStyleBackColor = true;
            // 
            // ucPrepago4
            // 
            this.ucPrepago4.lblOptional1.Text = "Tx_Amount";
            this.ucPrepago4.lblOptional2.Text = "Tx_OperationNumber";
            this.ucPrepago4.lblOptional2.Visible = true;
            this.ucPrepago4.txtOptional2.Visible = true;
            this.ucPrepago4.lblOptional3.Text = "Optional3";
            this.ucPrepago4.lblOptional3.Visible = true;
            this.ucPrepago4.txtOptional3.Visible = true;
            this.ucPrepago4.inicia();
            this.ucPrepago4.Location = new System.Drawing.Point(3, 3);
            this.ucPrepago4.Name = "ucPrepago4";
            this.ucPrepago4.TabIndex = 0;
            // 
            // tpRecargaIdPersonal
            // 
            this.tpRecargaIdPersonal.AutoScroll = true;
            this.tpRecargaIdPersonal.Controls.Add(this.ucPrepago5);
            this.tpRecargaIdPersonal.Name = "tpRecargaIdPersonal";
            this.tpRecargaIdPersonal.TabIndex = 17;
            this.tpRecargaIdPersonal.Text = "Recarga IdPersonal";
            this.tpRecargaIdPersonal.UseVisualStyleBackColor = true;
            // 
            // ucPrepago5
            // 
            this.ucPrepago5.lblOptional1.Visible = false;
            this.ucPrepago5.txtOptional1.Visible = false;
            this.ucPrepago5.lblOptional2.Text = "Optional2";
            this.ucPrepago5.lblOptional2.Visible = true;
            this.ucPrepago5.txtOptional2.Visible = true;
            this.ucPrepago5.lblOptional5.Text = "IdPersonal";
            this.ucPrepago5.lblOptional5.Visible = true;
            this.ucPrepago5.txtOptional5.Visible = true;
            this.ucPrepago5.lblOptional6.Text = "Tx_Amount";
            this.ucPrepago5.lblOptional6.Visible = true;
            this.ucPrepago5.txtOptional6.Visible = true;
            this.ucPrepago5.lblOptional7.Text = "Optional7";
            this.ucPrepago5.lblOptional7.Visible = true;
            this.ucPrepago5.txtOptional7.Visible = true;
            this.ucPrepago5.inicia();
            this.ucPrepago5.Location = new System.Drawing.Point(3, 3);
            this.ucPrepago5.Name = "ucPrepago5";
            this.ucPrepago5.TabIndex = 0;
            // 
            // tpCancelacionManual
            // 
            this.tpCancelacionManual.AutoScroll = true;
            this.tpCancelacionManual.Controls.Add(this.ucPrepago6);
            this.tpCancelacionManual.Name = "tpCancelacionManual";
            this.tpCancelacionManual.TabIndex = 18;
            this.tpCancelacionManual.Text = "Cancelación Moto";
            this.tpCancelacionManual.UseVisualStyleBackColor = true;
            // 
            // ucPrepago6
            // 
            this.ucPrepago6.lblOptional1.Text = "Tx_OperationNumber";
            this.ucPrepago6.lblOptional2.Text = "Optional2";
            this.ucPrepago6.lblOptional2.Visible = true;
            this.ucPrepago6.txtOptional2.Visible = true;
            this.ucPrepago6.lblOptional5.Text = "Optional5";
            this.ucPrepago6.lblOptional5.Visible = true;
            this.ucPrepago6.txtOptional5.Visible = true;
            this.ucPrepago6.lblOptional6.Text = "Tx_Amount";
            this.ucPrepago6.lblOptional6.Visible = true;
            this.ucPrepago6.txtOptional6.Visible = true;
            this.ucPrepago6.lblOptional7.Text = "Optional7";
            this.ucPrepago6.lblOptional7.Visible = true;
            this.ucPrepago6.txtOptional7.Visible = true;
            this.ucPrepago6.inicia();
            this.ucPrepago6.Location = new System.Drawing.Point(3, 3);
            this.ucPrepago6.Name = "ucPrepago6";
            this.ucPrepago6.TabIndex = 0;
            // 
            // tpCobroManual
            // 
            this.tpCobroManual.AutoScroll = true;
            this.tpCobroManual.Controls.Add(this.ucPrepago7);
            this.tpCobroManual.Name = "tpCobroManual";
            this.tpCobroManual.TabIndex = 19;
            this.tpCobroManual.Text = "Cobro Moto";
            this.tpCobroManual.UseVisualStyleBackColor = true;
            // 
            // ucPrepago7
            // 
            this.ucPrepago7.lblOptional1.Text = "Cc_Number";
            this.ucPrepago7.lblOptional2.Text = "Optional2";
            this.ucPrepago7.lblOptional2.Visible = true;
            this.ucPrepago7.txtOptional2.Visible = true;
            this.ucPrepago7.lblOptional3.Text = "Tx_Reference";
            this.ucPrepago7.lblOptional3.Visible = true;
            this.ucPrepago7.txtOptional3.Visible = true;
            this.ucPrepago7.lblOptional4.Text = "Tx_Amount";
            this.ucPrepago7.lblOptional4.Visible = true;
            this.ucPrepago7.txtOptional4.Visible = true;
            this.ucPrepago7.lblOptional5.Text = "Optional5";
            this.ucPrepago7.lblOptional5.Visible = true;
            this.ucPrepago7.txtOptional5.Visible = true;
            this.ucPrepago7.inicia();
            this.ucPrepago7.Location = new System.Drawing.Point(3, 3);
            this.ucPrepago7.Name = "ucPrepago7";
            this.ucPrepago7.TabIndex = 0;
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.EMP_SUC_NAME);
            this.Controls.Add(this.BTN_INI_APE);
            this.Controls.Add(this.BTN_CNC_APE);
            this.Controls.Add(this.BTN_AJSON);
            this.Controls.Add(this.TXT_PROC_APE);
            this.Controls.Add(this.IDE_APE);
            this.Controls.Add(this.TXT_TOT_TO_COB);
            this.Controls.Add(this.TOT_TO_COB);
            this.Controls.Add(this.TXT_TOT_COB);
            this.Controls.Add(this.TOT_COB);
            this.Controls.Add(this.BTN_FAC_NEW);
            this.Controls.Add(this.BTN_ATC_NEW);
            this.Controls.Add(this.LBL_MOD_PRU);
            this.Controls.Add(this.BTN_CAM_EMP);
            this.Controls.Add(this.BTN_CLN);
            this.Controls.Add(this.TST);
            this.Controls.Add(this.SEP_LIN);
            this.Controls.Add(this.SEP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OblaBex PcPay";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Principal_FormClosing);
            this.Load += new System.EventHandler(this.Principal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEP_LIN)).EndInit();
            this.SEP.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.CAJ_1.ResumeLayout(false);
            this.CAJ_1.PerformLayout();
            this.CAJ_2.ResumeLayout(false);
            this.CAJ_2.PerformLayout();
            this.CAJ_OTR_DAT.ResumeLayout(false);
            this.CAJ_OTR_DAT.PerformLayout();
            this.CAJ_3.ResumeLayout(false);
            this.CAJ_3.PerformLayout();
            this.CAJ_VOU.ResumeLayout(false);
            this.CAJ_VOU.PerformLayout();
            this.CAJ_DAT_1.ResumeLayout(false);
            this.CAJ_DAT_1.PerformLayout();
            this.CAJ_DEV_AUT.ResumeLayout(false);
            this.CAJ_DEV_AUT.PerformLayout();
            this.CAJ_MSG_2.ResumeLayout(false);
            this.CAJ_MSG_2.PerformLayout();
            this.CAJ_VOU_2.ResumeLayout(false);
            this.CAJ_VOU_2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CONSULTA)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tpTiempoAire.ResumeLayout(false);
            this.tpTAEEfectivo.ResumeLayout(false);
            this.tpVentaBanda.ResumeLayout(false);
            this.tpCheckinBanda.ResumeLayout(false);
            this.tpConsumo.ResumeLayout(false);
            this.tpVentaMoto.ResumeLayout(false);
            this.tpCheckinMoto.ResumeLayout(false);
            this.tpReautorizacion.ResumeLayout(false);
            this.tpCheckOut.ResumeLayout(false);
            this.tpCancelacionDevolucion.ResumeLayout(false);
            this.tpDevolucion.ResumeLayout(false);
            this.tpReimpresion.ResumeLayout(false);
            this.tpConsulta.ResumeLayout(false);
            this.tpActivacion.ResumeLayout(false);
            this.tpCobro.ResumeLayout(false);
            this.tpRecarga.ResumeLayout(false);
            this.tpCancelacion.ResumeLayout(false);
            this.tpRecargaIdPersonal.ResumeLayout(false);
            this.tpCancelacionManual.ResumeLayout(false);
            this.tpCobroManual.ResumeLayout(false);
            this.tabServicios.ResumeLayout(false);
            this.tabPageServicios.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageServicios;
        private System.Windows.Forms.TabControl tabServicios;
        private System.Windows.Forms.TabPage tpTiempoAire;
        private System.Windows.Forms.TabPage tpTAEEfectivo;
        private System.Windows.Forms.TabPage tpVentaBanda;
        private System.Windows.Forms.TabPage tpCheckinBanda;
        private System.Windows.Forms.TabPage tpConsumo;
        private System.Windows.Forms.TabPage tpVentaMoto;
        private System.Windows.Forms.TabPage tpCheckinMoto;
        private System.Windows.Forms.TabPage tpReautorizacion;
        private System.Windows.Forms.TabPage tpCheckOut;
        private System.Windows.Forms.TabPage tpCancelacionDevolucion;
        private System.Windows.Forms.TabPage tpDevolucion;
        private System.Windows.Forms.TabPage tpReimpresion;
        private System.Windows.Forms.TabPage tpConsulta;
        private System.Windows.Forms.TabPage tpActivacion;
        private System.Windows.Forms.TabPage tpCobro;
        private System.Windows.Forms.TabPage tpRecarga;
        private System.Windows.Forms.TabPage tpCancelacion;
        private System.Windows.Forms.TabPage tpRecargaIdPersonal;
        private System.Windows.Forms.TabPage tpCancelacionManual;
        private System.Windows.Forms.TabPage tpCobroManual;
        private AlriMex.ucTAE ucTAE1;
        private AlriMex.ucTAE ucTAE2;
        private AlriMex.cuVentaBanda cuVentaBanda1;
        private AlriMex.cuVentaBanda cuVentaBanda2;
        private AlriMex.cuVentaBanda cuVentaBanda3;
        private AlriMex.cuVentaMoto cuVentaMoto1;
        private AlriMex.cuVentaMoto cuVentaMoto2;
        private AlriMex.ucReOut ucReOut1;
        private AlriMex.ucReOut ucReOut2;
        private AlriMex.ucReOut ucReOut3;
        private AlriMex.ucReOut ucReOut4;
        private AlriMex.ucReOut ucReOut5;
        private AlriMex.ucReOut ucReOut6;
        private AlriMex.ucPrepago ucPrepago1;
        private AlriMex.ucPrepago ucPrepago2;
        private AlriMex.ucPrepago ucPrepago3;
        private AlriMex.ucPrepago ucPrepago4;
        private AlriMex.ucPrepago ucPrepago5;
        private AlriMex.ucPrepago ucPrepago6;
        private AlriMex.ucPrepago ucPrepago7;

        private System.Windows.Forms.GroupBox CAJ_DEV_AUT;
    }
}
