namespace AlriMex
{
    partial class Facturar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Facturar));
            this.CAJ_FAC = new System.Windows.Forms.GroupBox();
            this.INF_TOT_FAC_TXT = new System.Windows.Forms.Label();
            this.RESE = new System.Windows.Forms.TextBox();
            this.RESE_TXT = new System.Windows.Forms.Label();
            this.RFC = new System.Windows.Forms.TextBox();
            this.NUM_CNTR = new System.Windows.Forms.TextBox();
            this.BTN_SQL_RFC = new System.Windows.Forms.Button();
            this.CLL_TXT = new System.Windows.Forms.Label();
            this.NAME = new System.Windows.Forms.TextBox();
            this.CLL = new System.Windows.Forms.TextBox();
            this.ASN = new System.Windows.Forms.TextBox();
            this.NUM_EXT_TXT = new System.Windows.Forms.Label();
            this.RFC_TXT = new System.Windows.Forms.Label();
            this.NUM_EXT = new System.Windows.Forms.TextBox();
            this.NAME_TXT = new System.Windows.Forms.Label();
            this.NUM_INT_TXT = new System.Windows.Forms.Label();
            this.NUM_INT = new System.Windows.Forms.TextBox();
            this.ASN_TXT = new System.Windows.Forms.Label();
            this.CLL_CRZ_1_TXT = new System.Windows.Forms.Label();
            this.NUM_CNTR_TXT = new System.Windows.Forms.Label();
            this.CLL_CRZ_1 = new System.Windows.Forms.TextBox();
            this.CPS = new System.Windows.Forms.TextBox();
            this.CLL_CRZ_2_TXT = new System.Windows.Forms.Label();
            this.EML = new System.Windows.Forms.TextBox();
            this.CLL_CRZ_2 = new System.Windows.Forms.TextBox();
            this.CPS_TXT = new System.Windows.Forms.Label();
            this.MUN_TXT = new System.Windows.Forms.Label();
            this.USO_CFDI = new System.Windows.Forms.ComboBox();
            this.MUN = new System.Windows.Forms.TextBox();
            this.EML_TXT = new System.Windows.Forms.Label();
            this.EDO_TXT = new System.Windows.Forms.Label();
            this.TOT_FAC = new System.Windows.Forms.TextBox();
            this.EDO = new System.Windows.Forms.TextBox();
            this.USO_CFDI_TXT = new System.Windows.Forms.Label();
            this.PAI_TXT = new System.Windows.Forms.Label();
            this.TOT_FAC_TXT = new System.Windows.Forms.Label();
            this.FOR_PAG_TXT = new System.Windows.Forms.Label();
            this.BTN_GEN_FAC = new System.Windows.Forms.Button();
            this.FOR_PAG = new System.Windows.Forms.ComboBox();
            this.PAI = new System.Windows.Forms.TextBox();
            this.CAJ_OPE = new System.Windows.Forms.GroupBox();
            this.INF_DEP_GAR_TXT = new System.Windows.Forms.Label();
            this.DEP_GAR = new System.Windows.Forms.RadioButton();
            this.CLO = new System.Windows.Forms.RadioButton();
            this.FCH_TXT = new System.Windows.Forms.Label();
            this.PRE_PAG = new System.Windows.Forms.RadioButton();
            this.FCH = new System.Windows.Forms.DateTimePicker();
            this.NUM_AUT = new System.Windows.Forms.TextBox();
            this.NUM_AUT_TXT = new System.Windows.Forms.Label();
            this.CAJ_CFDI = new System.Windows.Forms.GroupBox();
            this.TXT_SEND_MAIL = new System.Windows.Forms.Label();
            this.BTN_DWL_XML = new System.Windows.Forms.Button();
            this.BTN_DWL_PDF = new System.Windows.Forms.Button();
            this.CAJ_FAC.SuspendLayout();
            this.CAJ_OPE.SuspendLayout();
            this.CAJ_CFDI.SuspendLayout();
            this.SuspendLayout();
            // 
            // CAJ_FAC
            // 
            this.CAJ_FAC.Controls.Add(this.INF_TOT_FAC_TXT);
            this.CAJ_FAC.Controls.Add(this.RESE);
            this.CAJ_FAC.Controls.Add(this.RESE_TXT);
            this.CAJ_FAC.Controls.Add(this.RFC);
            this.CAJ_FAC.Controls.Add(this.NUM_CNTR);
            this.CAJ_FAC.Controls.Add(this.BTN_SQL_RFC);
            this.CAJ_FAC.Controls.Add(this.CLL_TXT);
            this.CAJ_FAC.Controls.Add(this.NAME);
            this.CAJ_FAC.Controls.Add(this.CLL);
            this.CAJ_FAC.Controls.Add(this.ASN);
            this.CAJ_FAC.Controls.Add(this.NUM_EXT_TXT);
            this.CAJ_FAC.Controls.Add(this.RFC_TXT);
            this.CAJ_FAC.Controls.Add(this.NUM_EXT);
            this.CAJ_FAC.Controls.Add(this.NAME_TXT);
            this.CAJ_FAC.Controls.Add(this.NUM_INT_TXT);
            this.CAJ_FAC.Controls.Add(this.NUM_INT);
            this.CAJ_FAC.Controls.Add(this.ASN_TXT);
            this.CAJ_FAC.Controls.Add(this.CLL_CRZ_1_TXT);
            this.CAJ_FAC.Controls.Add(this.NUM_CNTR_TXT);
            this.CAJ_FAC.Controls.Add(this.CLL_CRZ_1);
            this.CAJ_FAC.Controls.Add(this.CPS);
            this.CAJ_FAC.Controls.Add(this.CLL_CRZ_2_TXT);
            this.CAJ_FAC.Controls.Add(this.EML);
            this.CAJ_FAC.Controls.Add(this.CLL_CRZ_2);
            this.CAJ_FAC.Controls.Add(this.CPS_TXT);
            this.CAJ_FAC.Controls.Add(this.MUN_TXT);
            this.CAJ_FAC.Controls.Add(this.USO_CFDI);
            this.CAJ_FAC.Controls.Add(this.MUN);
            this.CAJ_FAC.Controls.Add(this.EML_TXT);
            this.CAJ_FAC.Controls.Add(this.EDO_TXT);
            this.CAJ_FAC.Controls.Add(this.TOT_FAC);
            this.CAJ_FAC.Controls.Add(this.EDO);
            this.CAJ_FAC.Controls.Add(this.USO_CFDI_TXT);
            this.CAJ_FAC.Controls.Add(this.PAI_TXT);
            this.CAJ_FAC.Controls.Add(this.TOT_FAC_TXT);
            this.CAJ_FAC.Controls.Add(this.FOR_PAG_TXT);
            this.CAJ_FAC.Controls.Add(this.BTN_GEN_FAC);
            this.CAJ_FAC.Controls.Add(this.FOR_PAG);
            this.CAJ_FAC.Controls.Add(this.PAI);
            this.CAJ_FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_FAC.Location = new System.Drawing.Point(12, 87);
            this.CAJ_FAC.Name = "CAJ_FAC";
            this.CAJ_FAC.Size = new System.Drawing.Size(738, 323);
            this.CAJ_FAC.TabIndex = 2;
            this.CAJ_FAC.TabStop = false;
            this.CAJ_FAC.Text = "Datos del comprobante";
            // 
            // INF_TOT_FAC_TXT
            // 
            this.INF_TOT_FAC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.INF_TOT_FAC_TXT.Location = new System.Drawing.Point(13, 253);
            this.INF_TOT_FAC_TXT.Name = "INF_TOT_FAC_TXT";
            this.INF_TOT_FAC_TXT.Size = new System.Drawing.Size(711, 16);
            this.INF_TOT_FAC_TXT.TabIndex = 59;
            this.INF_TOT_FAC_TXT.Text = "* Recuerde que el importe capturado en el campo \"Total Factura\" debe ser el monto total de la renta, es el monto por el que saldrá la factura.";
            // 
            // RESE
            // 
            this.RESE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RESE.Location = new System.Drawing.Point(233, 19);
            this.RESE.Name = "RESE";
            this.RESE.Size = new System.Drawing.Size(56, 20);
            this.RESE.TabIndex = 6;
            // 
            // RESE_TXT
            // 
            this.RESE_TXT.AutoSize = true;
            this.RESE_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RESE_TXT.Location = new System.Drawing.Point(183, 22);
            this.RESE_TXT.Name = "RESE_TXT";
            this.RESE_TXT.Size = new System.Drawing.Size(47, 13);
            this.RESE_TXT.TabIndex = 25;
            this.RESE_TXT.Text = "Reserva";
            // 
            // RFC
            // 
            this.RFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFC.Location = new System.Drawing.Point(329, 19);
            this.RFC.Name = "RFC";
            this.RFC.Size = new System.Drawing.Size(97, 20);
            this.RFC.TabIndex = 7;
            // 
            // NUM_CNTR
            // 
            this.NUM_CNTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_CNTR.Location = new System.Drawing.Point(99, 19);
            this.NUM_CNTR.Name = "NUM_CNTR";
            this.NUM_CNTR.Size = new System.Drawing.Size(78, 20);
            this.NUM_CNTR.TabIndex = 5;
            // 
            // BTN_SQL_RFC
            // 
            this.BTN_SQL_RFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_SQL_RFC.Location = new System.Drawing.Point(431, 17);
            this.BTN_SQL_RFC.Name = "BTN_SQL_RFC";
            this.BTN_SQL_RFC.Size = new System.Drawing.Size(59, 23);
            this.BTN_SQL_RFC.TabIndex = 8;
            this.BTN_SQL_RFC.Text = "Consultar";
            this.BTN_SQL_RFC.UseVisualStyleBackColor = true;
            this.BTN_SQL_RFC.Click += new System.EventHandler(this.BTN_SQL_RFC_Click);
            // 
            // CLL_TXT
            // 
            this.CLL_TXT.AutoSize = true;
            this.CLL_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLL_TXT.Location = new System.Drawing.Point(13, 100);
            this.CLL_TXT.Name = "CLL_TXT";
            this.CLL_TXT.Size = new System.Drawing.Size(30, 13);
            this.CLL_TXT.TabIndex = 7;
            this.CLL_TXT.Text = "Calle";
            // 
            // NAME
            // 
            this.NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NAME.Location = new System.Drawing.Point(99, 44);
            this.NAME.Name = "NAME";
            this.NAME.Size = new System.Drawing.Size(297, 20);
            this.NAME.TabIndex = 9;
            // 
            // CLL
            // 
            this.CLL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLL.Location = new System.Drawing.Point(99, 97);
            this.CLL.Name = "CLL";
            this.CLL.Size = new System.Drawing.Size(234, 20);
            this.CLL.TabIndex = 13;
            // 
            // ASN
            // 
            this.ASN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ASN.Location = new System.Drawing.Point(100, 175);
            this.ASN.Name = "ASN";
            this.ASN.Size = new System.Drawing.Size(234, 20);
            this.ASN.TabIndex = 19;
            // 
            // NUM_EXT_TXT
            // 
            this.NUM_EXT_TXT.AutoSize = true;
            this.NUM_EXT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_EXT_TXT.Location = new System.Drawing.Point(340, 100);
            this.NUM_EXT_TXT.Name = "NUM_EXT_TXT";
            this.NUM_EXT_TXT.Size = new System.Drawing.Size(56, 13);
            this.NUM_EXT_TXT.TabIndex = 9;
            this.NUM_EXT_TXT.Text = "Nº exterior";
            // 
            // RFC_TXT
            // 
            this.RFC_TXT.AutoSize = true;
            this.RFC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFC_TXT.Location = new System.Drawing.Point(295, 22);
            this.RFC_TXT.Name = "RFC_TXT";
            this.RFC_TXT.Size = new System.Drawing.Size(28, 13);
            this.RFC_TXT.TabIndex = 3;
            this.RFC_TXT.Text = "RFC";
            // 
            // NUM_EXT
            // 
            this.NUM_EXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_EXT.Location = new System.Drawing.Point(402, 97);
            this.NUM_EXT.Name = "NUM_EXT";
            this.NUM_EXT.Size = new System.Drawing.Size(88, 20);
            this.NUM_EXT.TabIndex = 14;
            // 
            // NAME_TXT
            // 
            this.NAME_TXT.AutoSize = true;
            this.NAME_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NAME_TXT.Location = new System.Drawing.Point(14, 47);
            this.NAME_TXT.Name = "NAME_TXT";
            this.NAME_TXT.Size = new System.Drawing.Size(44, 13);
            this.NAME_TXT.TabIndex = 5;
            this.NAME_TXT.Text = "Nombre";
            // 
            // NUM_INT_TXT
            // 
            this.NUM_INT_TXT.AutoSize = true;
            this.NUM_INT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_INT_TXT.Location = new System.Drawing.Point(340, 127);
            this.NUM_INT_TXT.Name = "NUM_INT_TXT";
            this.NUM_INT_TXT.Size = new System.Drawing.Size(53, 13);
            this.NUM_INT_TXT.TabIndex = 11;
            this.NUM_INT_TXT.Text = "Nº interior";
            // 
            // NUM_INT
            // 
            this.NUM_INT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_INT.Location = new System.Drawing.Point(402, 124);
            this.NUM_INT.Name = "NUM_INT";
            this.NUM_INT.Size = new System.Drawing.Size(88, 20);
            this.NUM_INT.TabIndex = 17;
            // 
            // ASN_TXT
            // 
            this.ASN_TXT.AutoSize = true;
            this.ASN_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ASN_TXT.Location = new System.Drawing.Point(14, 178);
            this.ASN_TXT.Name = "ASN_TXT";
            this.ASN_TXT.Size = new System.Drawing.Size(61, 13);
            this.ASN_TXT.TabIndex = 23;
            this.ASN_TXT.Text = "Col., Fracc.";
            // 
            // CLL_CRZ_1_TXT
            // 
            this.CLL_CRZ_1_TXT.AutoSize = true;
            this.CLL_CRZ_1_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLL_CRZ_1_TXT.Location = new System.Drawing.Point(13, 127);
            this.CLL_CRZ_1_TXT.Name = "CLL_CRZ_1_TXT";
            this.CLL_CRZ_1_TXT.Size = new System.Drawing.Size(70, 13);
            this.CLL_CRZ_1_TXT.TabIndex = 13;
            this.CLL_CRZ_1_TXT.Text = "Cruzamientos";
            // 
            // NUM_CNTR_TXT
            // 
            this.NUM_CNTR_TXT.AutoSize = true;
            this.NUM_CNTR_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_CNTR_TXT.Location = new System.Drawing.Point(13, 22);
            this.NUM_CNTR_TXT.Name = "NUM_CNTR_TXT";
            this.NUM_CNTR_TXT.Size = new System.Drawing.Size(61, 13);
            this.NUM_CNTR_TXT.TabIndex = 2;
            this.NUM_CNTR_TXT.Text = "Nº contrato";
            // 
            // CLL_CRZ_1
            // 
            this.CLL_CRZ_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLL_CRZ_1.Location = new System.Drawing.Point(100, 124);
            this.CLL_CRZ_1.Name = "CLL_CRZ_1";
            this.CLL_CRZ_1.Size = new System.Drawing.Size(99, 20);
            this.CLL_CRZ_1.TabIndex = 15;
            // 
            // CPS
            // 
            this.CPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPS.Location = new System.Drawing.Point(99, 149);
            this.CPS.Name = "CPS";
            this.CPS.Size = new System.Drawing.Size(68, 20);
            this.CPS.TabIndex = 18;
            // 
            // CLL_CRZ_2_TXT
            // 
            this.CLL_CRZ_2_TXT.AutoSize = true;
            this.CLL_CRZ_2_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLL_CRZ_2_TXT.Location = new System.Drawing.Point(210, 127);
            this.CLL_CRZ_2_TXT.Name = "CLL_CRZ_2_TXT";
            this.CLL_CRZ_2_TXT.Size = new System.Drawing.Size(12, 13);
            this.CLL_CRZ_2_TXT.TabIndex = 15;
            this.CLL_CRZ_2_TXT.Text = "y";
            // 
            // EML
            // 
            this.EML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EML.Location = new System.Drawing.Point(485, 44);
            this.EML.Name = "EML";
            this.EML.Size = new System.Drawing.Size(241, 20);
            this.EML.TabIndex = 10;
            // 
            // CLL_CRZ_2
            // 
            this.CLL_CRZ_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLL_CRZ_2.Location = new System.Drawing.Point(233, 124);
            this.CLL_CRZ_2.Name = "CLL_CRZ_2";
            this.CLL_CRZ_2.Size = new System.Drawing.Size(101, 20);
            this.CLL_CRZ_2.TabIndex = 16;
            // 
            // CPS_TXT
            // 
            this.CPS_TXT.AutoSize = true;
            this.CPS_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPS_TXT.Location = new System.Drawing.Point(13, 152);
            this.CPS_TXT.Name = "CPS_TXT";
            this.CPS_TXT.Size = new System.Drawing.Size(71, 13);
            this.CPS_TXT.TabIndex = 7;
            this.CPS_TXT.Text = "Código postal";
            // 
            // MUN_TXT
            // 
            this.MUN_TXT.AutoSize = true;
            this.MUN_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MUN_TXT.Location = new System.Drawing.Point(340, 178);
            this.MUN_TXT.Name = "MUN_TXT";
            this.MUN_TXT.Size = new System.Drawing.Size(52, 13);
            this.MUN_TXT.TabIndex = 17;
            this.MUN_TXT.Text = "Municipio";
            // 
            // USO_CFDI
            // 
            this.USO_CFDI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USO_CFDI.FormattingEnabled = true;
            this.USO_CFDI.Items.AddRange(new object[] {
            "G01 Adquisición de mercancias",
            "G02 Devoluciones, descuentos o bonificaciones",
            "G03 Gastos en general",
            "I01 Construcciones",
            "I02 Mobilario y equipo de oficina por inversiones",
            "I03 Equipo de transporte",
            "I04 Equipo de computo y accesorios",
            "I05 Dados, troqueles, moldes, matrices y herramental",
            "I06 Comunicaciones telefónicas",
            "I07 Comunicaciones satelitales",
            "I08 Otra maquinaria y equipo",
            "D01 Honorarios médicos, dentales y gastos hospitalarios.",
            "D02 Gastos médicos por incapacidad o discapacidad",
            "D03 Gastos funerales.",
            "D04 Donativos.",
            "D05 Intereses reales efectivamente pagados por créditos hipotecarios (casa habitación).",
            "D06 Aportaciones voluntarias al SAR.",
            "D07 Primas por seguros de gastos médicos.",
            "D08 Gastos de transportación escolar obligatoria.",
            "D09 Depósitos en cuentas para el ahorro, primas que tengan como base planes de pensiones.",
            "D10 Pagos por servicios educativos (colegiaturas)",
            "P01 Por definir"});
            this.USO_CFDI.Location = new System.Drawing.Point(99, 70);
            this.USO_CFDI.Name = "USO_CFDI";
            this.USO_CFDI.Size = new System.Drawing.Size(297, 21);
            this.USO_CFDI.TabIndex = 11;
            // 
            // MUN
            // 
            this.MUN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MUN.Location = new System.Drawing.Point(402, 175);
            this.MUN.Name = "MUN";
            this.MUN.Size = new System.Drawing.Size(234, 20);
            this.MUN.TabIndex = 20;
            // 
            // EML_TXT
            // 
            this.EML_TXT.AutoSize = true;
            this.EML_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EML_TXT.Location = new System.Drawing.Point(402, 47);
            this.EML_TXT.Name = "EML_TXT";
            this.EML_TXT.Size = new System.Drawing.Size(38, 13);
            this.EML_TXT.TabIndex = 9;
            this.EML_TXT.Text = "Correo";
            // 
            // EDO_TXT
            // 
            this.EDO_TXT.AutoSize = true;
            this.EDO_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EDO_TXT.Location = new System.Drawing.Point(13, 203);
            this.EDO_TXT.Name = "EDO_TXT";
            this.EDO_TXT.Size = new System.Drawing.Size(40, 13);
            this.EDO_TXT.TabIndex = 19;
            this.EDO_TXT.Text = "Estado";
            // 
            // TOT_FAC
            // 
            this.TOT_FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_FAC.Location = new System.Drawing.Point(99, 226);
            this.TOT_FAC.Name = "TOT_FAC";
            this.TOT_FAC.Size = new System.Drawing.Size(100, 21);
            this.TOT_FAC.TabIndex = 23;
            this.TOT_FAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EDO
            // 
            this.EDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EDO.Location = new System.Drawing.Point(99, 200);
            this.EDO.Name = "EDO";
            this.EDO.Size = new System.Drawing.Size(234, 20);
            this.EDO.TabIndex = 21;
            // 
            // USO_CFDI_TXT
            // 
            this.USO_CFDI_TXT.AutoSize = true;
            this.USO_CFDI_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USO_CFDI_TXT.Location = new System.Drawing.Point(15, 73);
            this.USO_CFDI_TXT.Name = "USO_CFDI_TXT";
            this.USO_CFDI_TXT.Size = new System.Drawing.Size(53, 13);
            this.USO_CFDI_TXT.TabIndex = 11;
            this.USO_CFDI_TXT.Text = "Uso CFDI";
            // 
            // PAI_TXT
            // 
            this.PAI_TXT.AutoSize = true;
            this.PAI_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAI_TXT.Location = new System.Drawing.Point(339, 203);
            this.PAI_TXT.Name = "PAI_TXT";
            this.PAI_TXT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PAI_TXT.Size = new System.Drawing.Size(29, 13);
            this.PAI_TXT.TabIndex = 21;
            this.PAI_TXT.Text = "País";
            // 
            // TOT_FAC_TXT
            // 
            this.TOT_FAC_TXT.AutoSize = true;
            this.TOT_FAC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_FAC_TXT.Location = new System.Drawing.Point(13, 231);
            this.TOT_FAC_TXT.Name = "TOT_FAC_TXT";
            this.TOT_FAC_TXT.Size = new System.Drawing.Size(70, 13);
            this.TOT_FAC_TXT.TabIndex = 15;
            this.TOT_FAC_TXT.Text = "Total Factura";
            // 
            // FOR_PAG_TXT
            // 
            this.FOR_PAG_TXT.AutoSize = true;
            this.FOR_PAG_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FOR_PAG_TXT.Location = new System.Drawing.Point(402, 73);
            this.FOR_PAG_TXT.Name = "FOR_PAG_TXT";
            this.FOR_PAG_TXT.Size = new System.Drawing.Size(78, 13);
            this.FOR_PAG_TXT.TabIndex = 13;
            this.FOR_PAG_TXT.Text = "Forma de pago";
            // 
            // BTN_GEN_FAC
            // 
            this.BTN_GEN_FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_GEN_FAC.Image = ((System.Drawing.Image)(resources.GetObject("BTN_GEN_FAC.Image")));
            this.BTN_GEN_FAC.Location = new System.Drawing.Point(99, 277);
            this.BTN_GEN_FAC.Name = "BTN_GEN_FAC";
            this.BTN_GEN_FAC.Size = new System.Drawing.Size(123, 33);
            this.BTN_GEN_FAC.TabIndex = 24;
            this.BTN_GEN_FAC.Text = "Generar Factura";
            this.BTN_GEN_FAC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_GEN_FAC.UseVisualStyleBackColor = true;
            this.BTN_GEN_FAC.Click += new System.EventHandler(this.BTN_GEN_FAC_Click);
            // 
            // FOR_PAG
            // 
            this.FOR_PAG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FOR_PAG.FormattingEnabled = true;
            this.FOR_PAG.Items.AddRange(new object[] {
            "99 Por definir",
            "28 Tarjeta de Débito",
            "04 Tarjeta de Crédito"});
            this.FOR_PAG.Location = new System.Drawing.Point(485, 70);
            this.FOR_PAG.Name = "FOR_PAG";
            this.FOR_PAG.Size = new System.Drawing.Size(241, 21);
            this.FOR_PAG.TabIndex = 12;
            // 
            // PAI
            // 
            this.PAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAI.Location = new System.Drawing.Point(402, 200);
            this.PAI.Name = "PAI";
            this.PAI.Size = new System.Drawing.Size(234, 20);
            this.PAI.TabIndex = 22;
            // 
            // CAJ_OPE
            // 
            this.CAJ_OPE.Controls.Add(this.INF_DEP_GAR_TXT);
            this.CAJ_OPE.Controls.Add(this.DEP_GAR);
            this.CAJ_OPE.Controls.Add(this.CLO);
            this.CAJ_OPE.Controls.Add(this.FCH_TXT);
            this.CAJ_OPE.Controls.Add(this.PRE_PAG);
            this.CAJ_OPE.Controls.Add(this.FCH);
            this.CAJ_OPE.Controls.Add(this.NUM_AUT);
            this.CAJ_OPE.Controls.Add(this.NUM_AUT_TXT);
            this.CAJ_OPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_OPE.Location = new System.Drawing.Point(12, 4);
            this.CAJ_OPE.Name = "CAJ_OPE";
            this.CAJ_OPE.Size = new System.Drawing.Size(738, 77);
            this.CAJ_OPE.TabIndex = 3;
            this.CAJ_OPE.TabStop = false;
            this.CAJ_OPE.Text = "Datos de operación";
            // 
            // INF_DEP_GAR_TXT
            // 
            this.INF_DEP_GAR_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.INF_DEP_GAR_TXT.Location = new System.Drawing.Point(15, 51);
            this.INF_DEP_GAR_TXT.Name = "INF_DEP_GAR_TXT";
            this.INF_DEP_GAR_TXT.Size = new System.Drawing.Size(711, 16);
            this.INF_DEP_GAR_TXT.TabIndex = 58;
            this.INF_DEP_GAR_TXT.Text = "* Recuerde que para la facturación de depósitos en garantía debe capturar los datos del depósito en garantía, no los de la devolución.";
            // 
            // DEP_GAR
            // 
            this.DEP_GAR.AutoSize = true;
            this.DEP_GAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DEP_GAR.Location = new System.Drawing.Point(329, 25);
            this.DEP_GAR.Name = "DEP_GAR";
            this.DEP_GAR.Size = new System.Drawing.Size(93, 17);
            this.DEP_GAR.TabIndex = 57;
            this.DEP_GAR.TabStop = true;
            this.DEP_GAR.Text = "Dep. Garantía";
            this.DEP_GAR.UseVisualStyleBackColor = true;
            this.DEP_GAR.CheckedChanged += new System.EventHandler(this.DEP_GAR_CheckedChanged);
            // 
            // CLO
            // 
            this.CLO.AutoSize = true;
            this.CLO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO.Location = new System.Drawing.Point(502, 25);
            this.CLO.Name = "CLO";
            this.CLO.Size = new System.Drawing.Size(53, 17);
            this.CLO.TabIndex = 4;
            this.CLO.TabStop = true;
            this.CLO.Text = "Venta";
            this.CLO.UseVisualStyleBackColor = true;
            this.CLO.CheckedChanged += new System.EventHandler(this.CLO_CheckedChanged);
            // 
            // FCH_TXT
            // 
            this.FCH_TXT.AutoSize = true;
            this.FCH_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FCH_TXT.Location = new System.Drawing.Point(15, 25);
            this.FCH_TXT.Name = "FCH_TXT";
            this.FCH_TXT.Size = new System.Drawing.Size(37, 13);
            this.FCH_TXT.TabIndex = 25;
            this.FCH_TXT.Text = "Fecha";
            // 
            // PRE_PAG
            // 
            this.PRE_PAG.AutoSize = true;
            this.PRE_PAG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PRE_PAG.Location = new System.Drawing.Point(431, 25);
            this.PRE_PAG.Name = "PRE_PAG";
            this.PRE_PAG.Size = new System.Drawing.Size(65, 17);
            this.PRE_PAG.TabIndex = 3;
            this.PRE_PAG.TabStop = true;
            this.PRE_PAG.Text = "Prepago";
            this.PRE_PAG.UseVisualStyleBackColor = true;
            this.PRE_PAG.CheckedChanged += new System.EventHandler(this.PRE_PAG_CheckedChanged);
            // 
            // FCH
            // 
            this.FCH.CustomFormat = "";
            this.FCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FCH.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FCH.Location = new System.Drawing.Point(58, 21);
            this.FCH.Name = "FCH";
            this.FCH.Size = new System.Drawing.Size(95, 20);
            this.FCH.TabIndex = 1;
            this.FCH.Value = new System.DateTime(2018, 1, 24, 0, 0, 0, 0);
            // 
            // NUM_AUT
            // 
            this.NUM_AUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_AUT.Location = new System.Drawing.Point(247, 22);
            this.NUM_AUT.Name = "NUM_AUT";
            this.NUM_AUT.Size = new System.Drawing.Size(76, 20);
            this.NUM_AUT.TabIndex = 2;
            // 
            // NUM_AUT_TXT
            // 
            this.NUM_AUT_TXT.AutoSize = true;
            this.NUM_AUT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_AUT_TXT.Location = new System.Drawing.Point(161, 25);
            this.NUM_AUT_TXT.Name = "NUM_AUT_TXT";
            this.NUM_AUT_TXT.Size = new System.Drawing.Size(79, 13);
            this.NUM_AUT_TXT.TabIndex = 56;
            this.NUM_AUT_TXT.Text = "Nº autorización";
            // 
            // CAJ_CFDI
            // 
            this.CAJ_CFDI.Controls.Add(this.TXT_SEND_MAIL);
            this.CAJ_CFDI.Controls.Add(this.BTN_DWL_XML);
            this.CAJ_CFDI.Controls.Add(this.BTN_DWL_PDF);
            this.CAJ_CFDI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_CFDI.Location = new System.Drawing.Point(12, 419);
            this.CAJ_CFDI.Name = "CAJ_CFDI";
            this.CAJ_CFDI.Size = new System.Drawing.Size(738, 76);
            this.CAJ_CFDI.TabIndex = 4;
            this.CAJ_CFDI.TabStop = false;
            this.CAJ_CFDI.Text = "CFDI Generado Correctamente";
            // 
            // TXT_SEND_MAIL
            // 
            this.TXT_SEND_MAIL.AutoSize = true;
            this.TXT_SEND_MAIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_SEND_MAIL.Location = new System.Drawing.Point(10, 18);
            this.TXT_SEND_MAIL.Name = "TXT_SEND_MAIL";
            this.TXT_SEND_MAIL.Size = new System.Drawing.Size(235, 13);
            this.TXT_SEND_MAIL.TabIndex = 27;
            this.TXT_SEND_MAIL.Text = "Se ha enviado el PDF y XML del comprobante a";
            // 
            // BTN_DWL_XML
            // 
            this.BTN_DWL_XML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_DWL_XML.Image = ((System.Drawing.Image)(resources.GetObject("BTN_DWL_XML.Image")));
            this.BTN_DWL_XML.Location = new System.Drawing.Point(418, 40);
            this.BTN_DWL_XML.Name = "BTN_DWL_XML";
            this.BTN_DWL_XML.Size = new System.Drawing.Size(117, 25);
            this.BTN_DWL_XML.TabIndex = 26;
            this.BTN_DWL_XML.Text = "Descargar XML";
            this.BTN_DWL_XML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_DWL_XML.UseVisualStyleBackColor = true;
            this.BTN_DWL_XML.Click += new System.EventHandler(this.BTN_DWL_XML_Click);
            // 
            // BTN_DWL_PDF
            // 
            this.BTN_DWL_PDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_DWL_PDF.Image = ((System.Drawing.Image)(resources.GetObject("BTN_DWL_PDF.Image")));
            this.BTN_DWL_PDF.Location = new System.Drawing.Point(176, 40);
            this.BTN_DWL_PDF.Name = "BTN_DWL_PDF";
            this.BTN_DWL_PDF.Size = new System.Drawing.Size(117, 25);
            this.BTN_DWL_PDF.TabIndex = 25;
            this.BTN_DWL_PDF.Text = "Descargar PDF";
            this.BTN_DWL_PDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_DWL_PDF.UseVisualStyleBackColor = true;
            this.BTN_DWL_PDF.Click += new System.EventHandler(this.BTN_DWL_PDF_Click);
            // 
            // Facturar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 499);
            this.Controls.Add(this.CAJ_CFDI);
            this.Controls.Add(this.CAJ_OPE);
            this.Controls.Add(this.CAJ_FAC);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(778, 538);
            this.MinimumSize = new System.Drawing.Size(778, 538);
            this.Name = "Facturar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generar Factura";
            this.Load += new System.EventHandler(this.Facturar_Load);
            this.CAJ_FAC.ResumeLayout(false);
            this.CAJ_FAC.PerformLayout();
            this.CAJ_OPE.ResumeLayout(false);
            this.CAJ_OPE.PerformLayout();
            this.CAJ_CFDI.ResumeLayout(false);
            this.CAJ_CFDI.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox CAJ_FAC;
        private System.Windows.Forms.Button BTN_GEN_FAC;
        private System.Windows.Forms.TextBox TOT_FAC;
        private System.Windows.Forms.Label TOT_FAC_TXT;
        private System.Windows.Forms.ComboBox FOR_PAG;
        private System.Windows.Forms.Label FOR_PAG_TXT;
        private System.Windows.Forms.ComboBox USO_CFDI;
        private System.Windows.Forms.Label USO_CFDI_TXT;
        private System.Windows.Forms.TextBox EML;
        private System.Windows.Forms.Label EML_TXT;
        private System.Windows.Forms.TextBox CPS;
        private System.Windows.Forms.Label CPS_TXT;
        private System.Windows.Forms.TextBox NAME;
        private System.Windows.Forms.Label NAME_TXT;
        private System.Windows.Forms.Button BTN_SQL_RFC;
        private System.Windows.Forms.TextBox RFC;
        private System.Windows.Forms.Label RFC_TXT;
        private System.Windows.Forms.TextBox NUM_CNTR;
        private System.Windows.Forms.Label NUM_CNTR_TXT;
        private System.Windows.Forms.GroupBox CAJ_OPE;
        private System.Windows.Forms.TextBox CLL;
        private System.Windows.Forms.Label CLL_TXT;
        private System.Windows.Forms.TextBox NUM_EXT;
        private System.Windows.Forms.Label NUM_EXT_TXT;
        private System.Windows.Forms.TextBox NUM_INT;
        private System.Windows.Forms.Label NUM_INT_TXT;
        private System.Windows.Forms.TextBox CLL_CRZ_1;
        private System.Windows.Forms.Label CLL_CRZ_1_TXT;
        private System.Windows.Forms.Label CLL_CRZ_2_TXT;
        private System.Windows.Forms.TextBox CLL_CRZ_2;
        private System.Windows.Forms.TextBox MUN;
        private System.Windows.Forms.Label MUN_TXT;
        private System.Windows.Forms.TextBox EDO;
        private System.Windows.Forms.Label EDO_TXT;
        private System.Windows.Forms.TextBox PAI;
        private System.Windows.Forms.Label PAI_TXT;
        private System.Windows.Forms.TextBox ASN;
        private System.Windows.Forms.Label ASN_TXT;
        private System.Windows.Forms.Label FCH_TXT;
        public System.Windows.Forms.DateTimePicker FCH;
        private System.Windows.Forms.Label NUM_AUT_TXT;
        private System.Windows.Forms.TextBox NUM_AUT;
        private System.Windows.Forms.RadioButton CLO;
        private System.Windows.Forms.RadioButton PRE_PAG;
        private System.Windows.Forms.TextBox RESE;
        private System.Windows.Forms.Label RESE_TXT;
        private System.Windows.Forms.GroupBox CAJ_CFDI;
        private System.Windows.Forms.Button BTN_DWL_XML;
        private System.Windows.Forms.Button BTN_DWL_PDF;
        private System.Windows.Forms.RadioButton DEP_GAR;
        private System.Windows.Forms.Label INF_TOT_FAC_TXT;
        private System.Windows.Forms.Label INF_DEP_GAR_TXT;
        private System.Windows.Forms.Label TXT_SEND_MAIL;
    }
}
