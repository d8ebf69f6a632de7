namespace AlriMex
{
    partial class FacturarN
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FacturarN));
            this.CAJ_FAC_DAT = new System.Windows.Forms.GroupBox();
            this.BTN_RFC_SQL = new System.Windows.Forms.Button();
            this.REG = new System.Windows.Forms.ComboBox();
            this.REG_TXT = new System.Windows.Forms.Label();
            this.CPS = new System.Windows.Forms.TextBox();
            this.CPS_TXT = new System.Windows.Forms.Label();
            this.NAME = new System.Windows.Forms.TextBox();
            this.NAME_TXT = new System.Windows.Forms.Label();
            this.ID_CTB_ENT = new System.Windows.Forms.TextBox();
            this.ID_CTB_ENT_TXT = new System.Windows.Forms.Label();
            this.AMB = new System.Windows.Forms.ComboBox();
            this.AMB_TXT = new System.Windows.Forms.Label();
            this.ENT = new System.Windows.Forms.ComboBox();
            this.ENT_TXT = new System.Windows.Forms.Label();
            this.ID_CTB = new System.Windows.Forms.TextBox();
            this.ID_CTB_TXT = new System.Windows.Forms.Label();
            this.TIP_COMI = new System.Windows.Forms.ComboBox();
            this.TIP_COMI_TXT = new System.Windows.Forms.Label();
            this.TIP_PROC = new System.Windows.Forms.ComboBox();
            this.TIP_PROC_TXT = new System.Windows.Forms.Label();
            this.CPL_INE = new System.Windows.Forms.CheckBox();
            this.REQ_FAC_NO = new System.Windows.Forms.RadioButton();
            this.REQ_FAC_SI = new System.Windows.Forms.RadioButton();
            this.REQ_FAC_TXT = new System.Windows.Forms.Label();
            this.RFC = new System.Windows.Forms.TextBox();
            this.RFC_TXT = new System.Windows.Forms.Label();
            this.EML = new System.Windows.Forms.TextBox();
            this.USO_CFDI = new System.Windows.Forms.ComboBox();
            this.EML_TXT = new System.Windows.Forms.Label();
            this.USO_CFDI_TXT = new System.Windows.Forms.Label();
            this.FOR_PAG_TXT = new System.Windows.Forms.Label();
            this.BTN_GEN_FAC = new System.Windows.Forms.Button();
            this.FOR_PAG = new System.Windows.Forms.ComboBox();
            this.RESE = new System.Windows.Forms.TextBox();
            this.RESE_TXT = new System.Windows.Forms.Label();
            this.NUM_CNTR = new System.Windows.Forms.TextBox();
            this.NUM_CNTR_TXT = new System.Windows.Forms.Label();
            this.TOT_CON = new System.Windows.Forms.TextBox();
            this.TOT_CON_TXT = new System.Windows.Forms.Label();
            this.CAJ_INF_REN = new System.Windows.Forms.GroupBox();
            this.TOT_DSA = new System.Windows.Forms.TextBox();
            this.DAY_DSA = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.COS_DIA = new System.Windows.Forms.TextBox();
            this.TXT_COS_DIA = new System.Windows.Forms.Label();
            this.NUM_DIA = new System.Windows.Forms.TextBox();
            this.TXT_NUM_DIA = new System.Windows.Forms.Label();
            this.IDE_PDF = new System.Windows.Forms.TextBox();
            this.COND = new System.Windows.Forms.TextBox();
            this.COND_TXT = new System.Windows.Forms.Label();
            this.GAS = new System.Windows.Forms.TextBox();
            this.GAS_TXT = new System.Windows.Forms.Label();
            this.CASH = new System.Windows.Forms.TextBox();
            this.CASH_TXT = new System.Windows.Forms.Label();
            this.CDP = new System.Windows.Forms.TextBox();
            this.CDP_TXT = new System.Windows.Forms.Label();
            this.LOC = new System.Windows.Forms.TextBox();
            this.LOC_TXT = new System.Windows.Forms.Label();
            this.BILL_TO = new System.Windows.Forms.TextBox();
            this.BILL_TO_TXT = new System.Windows.Forms.Label();
            this.USR_CARS = new System.Windows.Forms.TextBox();
            this.USR_CARS_TXT = new System.Windows.Forms.Label();
            this.FCH = new System.Windows.Forms.TextBox();
            this.TOT_CRD = new System.Windows.Forms.TextBox();
            this.TOT_CRD_TXT = new System.Windows.Forms.Label();
            this.FCH_TXT = new System.Windows.Forms.Label();
            this.BTN_FIL_BUS = new System.Windows.Forms.Button();
            this.BTN_FIL_SEL = new System.Windows.Forms.Button();
            this.FIL = new System.Windows.Forms.TextBox();
            this.FIL_TXT = new System.Windows.Forms.Label();
            this.CAJ_FAC_GEN = new System.Windows.Forms.GroupBox();
            this.OBS = new System.Windows.Forms.Label();
            this.BTN_DWL_AMB = new System.Windows.Forms.Button();
            this.TXT_SEND_MAIL = new System.Windows.Forms.Label();
            this.TIT_TXT = new System.Windows.Forms.Label();
            this.EMP_SUC_NAME = new System.Windows.Forms.Label();
            this.PAT_TXT = new System.Windows.Forms.Label();
            this.PAT = new System.Windows.Forms.TextBox();
            this.CAJ_UBI_PDF = new System.Windows.Forms.GroupBox();
            this.BTN_SEL_PAT = new System.Windows.Forms.Button();
            this.NUM_CNTR_BUS = new System.Windows.Forms.TextBox();
            this.NUM_CNTR_BUS_TXT = new System.Windows.Forms.Label();
            this.BTN_CAM_EMP = new System.Windows.Forms.Button();
            this.TLTP_RFC = new System.Windows.Forms.ToolTip(this.components);
            this.CAJ_FAC_DAT.SuspendLayout();
            this.CAJ_INF_REN.SuspendLayout();
            this.CAJ_FAC_GEN.SuspendLayout();
            this.CAJ_UBI_PDF.SuspendLayout();
            this.SuspendLayout();
            // 
            // CAJ_FAC_DAT
            // 
            this.CAJ_FAC_DAT.Controls.Add(this.BTN_RFC_SQL);
            this.CAJ_FAC_DAT.Controls.Add(this.REG);
            this.CAJ_FAC_DAT.Controls.Add(this.REG_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.CPS);
            this.CAJ_FAC_DAT.Controls.Add(this.CPS_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.NAME);
            this.CAJ_FAC_DAT.Controls.Add(this.NAME_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.ID_CTB_ENT);
            this.CAJ_FAC_DAT.Controls.Add(this.ID_CTB_ENT_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.AMB);
            this.CAJ_FAC_DAT.Controls.Add(this.AMB_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.ENT);
            this.CAJ_FAC_DAT.Controls.Add(this.ENT_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.ID_CTB);
            this.CAJ_FAC_DAT.Controls.Add(this.ID_CTB_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.TIP_COMI);
            this.CAJ_FAC_DAT.Controls.Add(this.TIP_COMI_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.TIP_PROC);
            this.CAJ_FAC_DAT.Controls.Add(this.TIP_PROC_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.CPL_INE);
            this.CAJ_FAC_DAT.Controls.Add(this.REQ_FAC_NO);
            this.CAJ_FAC_DAT.Controls.Add(this.REQ_FAC_SI);
            this.CAJ_FAC_DAT.Controls.Add(this.REQ_FAC_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.RFC);
            this.CAJ_FAC_DAT.Controls.Add(this.RFC_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.EML);
            this.CAJ_FAC_DAT.Controls.Add(this.USO_CFDI);
            this.CAJ_FAC_DAT.Controls.Add(this.EML_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.USO_CFDI_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.FOR_PAG_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.BTN_GEN_FAC);
            this.CAJ_FAC_DAT.Controls.Add(this.FOR_PAG);
            this.CAJ_FAC_DAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_FAC_DAT.Location = new System.Drawing.Point(11, 285);
            this.CAJ_FAC_DAT.Name = "CAJ_FAC_DAT";
            this.CAJ_FAC_DAT.Size = new System.Drawing.Size(911, 203);
            this.CAJ_FAC_DAT.TabIndex = 39;
            this.CAJ_FAC_DAT.TabStop = false;
            this.CAJ_FAC_DAT.Text = "Datos de la factura";
            // 
            // BTN_RFC_SQL
            // 
            this.BTN_RFC_SQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_RFC_SQL.Image = ((System.Drawing.Image)(resources.GetObject("BTN_RFC_SQL.Image")));
            this.BTN_RFC_SQL.Location = new System.Drawing.Point(267, 52);
            this.BTN_RFC_SQL.Name = "BTN_RFC_SQL";
            this.BTN_RFC_SQL.Size = new System.Drawing.Size(24, 24);
            this.BTN_RFC_SQL.TabIndex = 45;
            this.BTN_RFC_SQL.UseVisualStyleBackColor = true;
            this.BTN_RFC_SQL.Click += new System.EventHandler(this.BTN_RFC_SQL_Click);
            // 
            // REG
            // 
            this.REG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.REG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REG.FormattingEnabled = true;
            this.REG.Items.AddRange(new object[] {
            "601 General de Ley Personas Morales",
            "603 Personas Morales con Fines no Lucrativos",
            "605 Sueldos y Salarios e Ingresos Asimilados a Salarios",
            "606 Arrendamiento",
            "607 Régimen de Enajenación o Adquisición de Bienes",
            "608 Demás ingresos",
            "609 Consolidación",
            "610 Residentes en el Extranjero sin Establecimiento Permanente en México",
            "611 Ingresos por Dividendos (socios y accionistas)",
            "612 Personas Físicas con Actividades Empresariales y Profesionales",
            "614 Ingresos por intereses",
            "615 Régimen de los ingresos por obtención de premios",
            "616 Sin obligaciones fiscales",
            "620 Sociedades Cooperativas de Producción que optan por diferir sus ingresos",
            "621 Incorporación Fiscal",
            "622 Actividades Agrícolas, Ganaderas, Silvícolas y Pesqueras",
            "623 Opcional para Grupos de Sociedades",
            "624 Coordinados",
            "625 Régimen de las Actividades Empresariales con ingresos a través de Plataformas Tecnológicas",
            "626 Régimen Simplificado de Confianza",
            "628 Hidrocarburos",
            "629 De los Regímenes Fiscales Preferentes y de las Empresas Multinacionales",
            "630 Enajenación de acciones en bolsa de valores"});
            this.REG.Location = new System.Drawing.Point(275, 79);
            this.REG.Name = "REG";
            this.REG.Size = new System.Drawing.Size(624, 24);
            this.REG.TabIndex = 53;
            // 
            // REG_TXT
            // 
            this.REG_TXT.AutoSize = true;
            this.REG_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REG_TXT.Location = new System.Drawing.Point(206, 84);
            this.REG_TXT.Name = "REG_TXT";
            this.REG_TXT.Size = new System.Drawing.Size(63, 16);
            this.REG_TXT.TabIndex = 52;
            this.REG_TXT.Text = "Régimen";
            // 
            // CPS
            // 
            this.CPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPS.Location = new System.Drawing.Point(122, 81);
            this.CPS.Name = "CPS";
            this.CPS.Size = new System.Drawing.Size(78, 22);
            this.CPS.TabIndex = 51;
            // 
            // CPS_TXT
            // 
            this.CPS_TXT.AutoSize = true;
            this.CPS_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPS_TXT.Location = new System.Drawing.Point(11, 84);
            this.CPS_TXT.Name = "CPS_TXT";
            this.CPS_TXT.Size = new System.Drawing.Size(92, 16);
            this.CPS_TXT.TabIndex = 50;
            this.CPS_TXT.Text = "Código postal";
            // 
            // NAME
            // 
            this.NAME.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NAME.Location = new System.Drawing.Point(362, 52);
            this.NAME.Name = "NAME";
            this.NAME.Size = new System.Drawing.Size(264, 22);
            this.NAME.TabIndex = 47;
            // 
            // NAME_TXT
            // 
            this.NAME_TXT.AutoSize = true;
            this.NAME_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NAME_TXT.Location = new System.Drawing.Point(295, 55);
            this.NAME_TXT.Name = "NAME_TXT";
            this.NAME_TXT.Size = new System.Drawing.Size(57, 16);
            this.NAME_TXT.TabIndex = 46;
            this.NAME_TXT.Text = "Nombre";
            // 
            // ID_CTB_ENT
            // 
            this.ID_CTB_ENT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID_CTB_ENT.Location = new System.Drawing.Point(731, 169);
            this.ID_CTB_ENT.Name = "ID_CTB_ENT";
            this.ID_CTB_ENT.Size = new System.Drawing.Size(129, 22);
            this.ID_CTB_ENT.TabIndex = 70;
            // 
            // ID_CTB_ENT_TXT
            // 
            this.ID_CTB_ENT_TXT.AutoSize = true;
            this.ID_CTB_ENT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID_CTB_ENT_TXT.Location = new System.Drawing.Point(576, 175);
            this.ID_CTB_ENT_TXT.Name = "ID_CTB_ENT_TXT";
            this.ID_CTB_ENT_TXT.Size = new System.Drawing.Size(149, 16);
            this.ID_CTB_ENT_TXT.TabIndex = 69;
            this.ID_CTB_ENT_TXT.Text = "ID Contabilidad Entidad";
            // 
            // AMB
            // 
            this.AMB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AMB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AMB.FormattingEnabled = true;
            this.AMB.Items.AddRange(new object[] {
            "Local",
            "Federal"});
            this.AMB.Location = new System.Drawing.Point(433, 169);
            this.AMB.Name = "AMB";
            this.AMB.Size = new System.Drawing.Size(134, 24);
            this.AMB.TabIndex = 68;
            // 
            // AMB_TXT
            // 
            this.AMB_TXT.AutoSize = true;
            this.AMB_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AMB_TXT.Location = new System.Drawing.Point(377, 175);
            this.AMB_TXT.Name = "AMB_TXT";
            this.AMB_TXT.Size = new System.Drawing.Size(50, 16);
            this.AMB_TXT.TabIndex = 67;
            this.AMB_TXT.Text = "Ámbito";
            // 
            // ENT
            // 
            this.ENT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ENT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENT.FormattingEnabled = true;
            this.ENT.Items.AddRange(new object[] {
            "Aguascalientes",
            "Baja California",
            "Baja California Sur",
            "Campeche",
            "Chiapas",
            "Chihuahua",
            "Coahuila",
            "Colima",
            "Circunscripción 1",
            "Circunscripción 2",
            "Circunscripción 3",
            "Circunscripción 4",
            "Circunscripción 5",
            "Ciudad de México",
            "Durango",
            "Guanajuato",
            "Guerrero",
            "Hidalgo",
            "Jalisco",
            "México",
            "Michoacán",
            "Morelos",
            "Nacional",
            "Nayarit",
            "Nuevo León",
            "Oaxaca",
            "Puebla",
            "Querétaro",
            "Quintana Roo",
            "San Luis Potosí",
            "Sinaloa",
            "Sonora",
            "Tabasco",
            "Tamaulipas",
            "Tlaxcala",
            "Veracruz",
            "Yucatán",
            "Zacatecas"});
            this.ENT.Location = new System.Drawing.Point(122, 169);
            this.ENT.Name = "ENT";
            this.ENT.Size = new System.Drawing.Size(249, 24);
            this.ENT.TabIndex = 66;
            // 
            // ENT_TXT
            // 
            this.ENT_TXT.AutoSize = true;
            this.ENT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENT_TXT.Location = new System.Drawing.Point(11, 175);
            this.ENT_TXT.Name = "ENT_TXT";
            this.ENT_TXT.Size = new System.Drawing.Size(54, 16);
            this.ENT_TXT.TabIndex = 65;
            this.ENT_TXT.Text = "Entidad";
            // 
            // ID_CTB
            // 
            this.ID_CTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID_CTB.Location = new System.Drawing.Point(731, 141);
            this.ID_CTB.Name = "ID_CTB";
            this.ID_CTB.Size = new System.Drawing.Size(129, 22);
            this.ID_CTB.TabIndex = 64;
            // 
            // ID_CTB_TXT
            // 
            this.ID_CTB_TXT.AutoSize = true;
            this.ID_CTB_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID_CTB_TXT.Location = new System.Drawing.Point(575, 144);
            this.ID_CTB_TXT.Name = "ID_CTB_TXT";
            this.ID_CTB_TXT.Size = new System.Drawing.Size(100, 16);
            this.ID_CTB_TXT.TabIndex = 63;
            this.ID_CTB_TXT.Text = "ID Contabilidad";
            // 
            // TIP_COMI
            // 
            this.TIP_COMI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TIP_COMI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIP_COMI.FormattingEnabled = true;
            this.TIP_COMI.Items.AddRange(new object[] {
            "Ejecutivo Nacional",
            "Ejecutivo Estatal",
            "Directivo Estatal"});
            this.TIP_COMI.Location = new System.Drawing.Point(386, 139);
            this.TIP_COMI.Name = "TIP_COMI";
            this.TIP_COMI.Size = new System.Drawing.Size(181, 24);
            this.TIP_COMI.TabIndex = 62;
            this.TIP_COMI.SelectedIndexChanged += new System.EventHandler(this.TIP_COMI_SelectedIndexChanged);
            // 
            // TIP_COMI_TXT
            // 
            this.TIP_COMI_TXT.AutoSize = true;
            this.TIP_COMI_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIP_COMI_TXT.Location = new System.Drawing.Point(324, 144);
            this.TIP_COMI_TXT.Name = "TIP_COMI_TXT";
            this.TIP_COMI_TXT.Size = new System.Drawing.Size(50, 16);
            this.TIP_COMI_TXT.TabIndex = 61;
            this.TIP_COMI_TXT.Text = "Comité";
            // 
            // TIP_PROC
            // 
            this.TIP_PROC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TIP_PROC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIP_PROC.FormattingEnabled = true;
            this.TIP_PROC.Items.AddRange(new object[] {
            "Ordinario",
            "Precampaña",
            "Campaña"});
            this.TIP_PROC.Location = new System.Drawing.Point(122, 139);
            this.TIP_PROC.Name = "TIP_PROC";
            this.TIP_PROC.Size = new System.Drawing.Size(188, 24);
            this.TIP_PROC.TabIndex = 60;
            this.TIP_PROC.SelectedIndexChanged += new System.EventHandler(this.TIP_PROC_SelectedIndexChanged);
            // 
            // TIP_PROC_TXT
            // 
            this.TIP_PROC_TXT.AutoSize = true;
            this.TIP_PROC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIP_PROC_TXT.Location = new System.Drawing.Point(11, 144);
            this.TIP_PROC_TXT.Name = "TIP_PROC_TXT";
            this.TIP_PROC_TXT.Size = new System.Drawing.Size(59, 16);
            this.TIP_PROC_TXT.TabIndex = 59;
            this.TIP_PROC_TXT.Text = "Proceso";
            // 
            // CPL_INE
            // 
            this.CPL_INE.AutoSize = true;
            this.CPL_INE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPL_INE.Location = new System.Drawing.Point(746, 112);
            this.CPL_INE.Name = "CPL_INE";
            this.CPL_INE.Size = new System.Drawing.Size(136, 20);
            this.CPL_INE.TabIndex = 58;
            this.CPL_INE.Text = "Complemento INE";
            this.CPL_INE.UseVisualStyleBackColor = true;
            this.CPL_INE.CheckedChanged += new System.EventHandler(this.CPL_INE_CheckedChanged);
            // 
            // REQ_FAC_NO
            // 
            this.REQ_FAC_NO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REQ_FAC_NO.Location = new System.Drawing.Point(242, 22);
            this.REQ_FAC_NO.Name = "REQ_FAC_NO";
            this.REQ_FAC_NO.Size = new System.Drawing.Size(47, 24);
            this.REQ_FAC_NO.TabIndex = 42;
            this.REQ_FAC_NO.Text = "NO";
            // 
            // REQ_FAC_SI
            // 
            this.REQ_FAC_SI.AutoSize = true;
            this.REQ_FAC_SI.Checked = true;
            this.REQ_FAC_SI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REQ_FAC_SI.Location = new System.Drawing.Point(198, 24);
            this.REQ_FAC_SI.Name = "REQ_FAC_SI";
            this.REQ_FAC_SI.Size = new System.Drawing.Size(38, 20);
            this.REQ_FAC_SI.TabIndex = 41;
            this.REQ_FAC_SI.TabStop = true;
            this.REQ_FAC_SI.Text = "SI";
            this.REQ_FAC_SI.UseVisualStyleBackColor = true;
            this.REQ_FAC_SI.CheckedChanged += new System.EventHandler(this.REQ_FAC_SI_CheckedChanged);
            // 
            // REQ_FAC_TXT
            // 
            this.REQ_FAC_TXT.AutoSize = true;
            this.REQ_FAC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REQ_FAC_TXT.Location = new System.Drawing.Point(11, 26);
            this.REQ_FAC_TXT.Name = "REQ_FAC_TXT";
            this.REQ_FAC_TXT.Size = new System.Drawing.Size(172, 16);
            this.REQ_FAC_TXT.TabIndex = 40;
            this.REQ_FAC_TXT.Text = "¿El cliente requiere factura?";
            // 
            // RFC
            // 
            this.RFC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFC.Location = new System.Drawing.Point(122, 53);
            this.RFC.Name = "RFC";
            this.RFC.Size = new System.Drawing.Size(141, 22);
            this.RFC.TabIndex = 44;
            // 
            // RFC_TXT
            // 
            this.RFC_TXT.AutoSize = true;
            this.RFC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFC_TXT.Location = new System.Drawing.Point(11, 55);
            this.RFC_TXT.Name = "RFC_TXT";
            this.RFC_TXT.Size = new System.Drawing.Size(35, 16);
            this.RFC_TXT.TabIndex = 43;
            this.RFC_TXT.Text = "RFC";
            // 
            // EML
            // 
            this.EML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EML.Location = new System.Drawing.Point(686, 52);
            this.EML.Name = "EML";
            this.EML.Size = new System.Drawing.Size(213, 22);
            this.EML.TabIndex = 49;
            // 
            // USO_CFDI
            // 
            this.USO_CFDI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.USO_CFDI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USO_CFDI.FormattingEnabled = true;
            this.USO_CFDI.Items.AddRange(new object[] {
            "G03 Gastos en general",
            "P01 Por definir"});
            this.USO_CFDI.Location = new System.Drawing.Point(499, 110);
            this.USO_CFDI.Name = "USO_CFDI";
            this.USO_CFDI.Size = new System.Drawing.Size(239, 24);
            this.USO_CFDI.TabIndex = 57;
            // 
            // EML_TXT
            // 
            this.EML_TXT.AutoSize = true;
            this.EML_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EML_TXT.Location = new System.Drawing.Point(631, 55);
            this.EML_TXT.Name = "EML_TXT";
            this.EML_TXT.Size = new System.Drawing.Size(49, 16);
            this.EML_TXT.TabIndex = 48;
            this.EML_TXT.Text = "Correo";
            // 
            // USO_CFDI_TXT
            // 
            this.USO_CFDI_TXT.AutoSize = true;
            this.USO_CFDI_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USO_CFDI_TXT.Location = new System.Drawing.Point(427, 113);
            this.USO_CFDI_TXT.Name = "USO_CFDI_TXT";
            this.USO_CFDI_TXT.Size = new System.Drawing.Size(66, 16);
            this.USO_CFDI_TXT.TabIndex = 56;
            this.USO_CFDI_TXT.Text = "Uso CFDI";
            // 
            // FOR_PAG_TXT
            // 
            this.FOR_PAG_TXT.AutoSize = true;
            this.FOR_PAG_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FOR_PAG_TXT.Location = new System.Drawing.Point(11, 116);
            this.FOR_PAG_TXT.Name = "FOR_PAG_TXT";
            this.FOR_PAG_TXT.Size = new System.Drawing.Size(101, 16);
            this.FOR_PAG_TXT.TabIndex = 54;
            this.FOR_PAG_TXT.Text = "Forma de pago";
            // 
            // BTN_GEN_FAC
            // 
            this.BTN_GEN_FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_GEN_FAC.Location = new System.Drawing.Point(328, 22);
            this.BTN_GEN_FAC.Name = "BTN_GEN_FAC";
            this.BTN_GEN_FAC.Size = new System.Drawing.Size(123, 24);
            this.BTN_GEN_FAC.TabIndex = 71;
            this.BTN_GEN_FAC.Text = "Confirmar";
            this.BTN_GEN_FAC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_GEN_FAC.UseVisualStyleBackColor = true;
            this.BTN_GEN_FAC.Click += new System.EventHandler(this.BTN_GEN_FAC_Click);
            // 
            // FOR_PAG
            // 
            this.FOR_PAG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FOR_PAG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FOR_PAG.FormattingEnabled = true;
            this.FOR_PAG.Items.AddRange(new object[] {
            "28 Tarjeta de Débito",
            "04 Tarjeta de Crédito",
            "03 Transferencia electrónica de fondos",
            "29 Tarjeta de servicio",
            "13 Pago por subrogación"});
            this.FOR_PAG.Location = new System.Drawing.Point(122, 110);
            this.FOR_PAG.Name = "FOR_PAG";
            this.FOR_PAG.Size = new System.Drawing.Size(297, 24);
            this.FOR_PAG.TabIndex = 55;
            // 
            // RESE
            // 
            this.RESE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RESE.Location = new System.Drawing.Point(731, 24);
            this.RESE.Name = "RESE";
            this.RESE.ReadOnly = true;
            this.RESE.Size = new System.Drawing.Size(80, 22);
            this.RESE.TabIndex = 22;
            // 
            // RESE_TXT
            // 
            this.RESE_TXT.AutoSize = true;
            this.RESE_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RESE_TXT.Location = new System.Drawing.Point(638, 27);
            this.RESE_TXT.Name = "RESE_TXT";
            this.RESE_TXT.Size = new System.Drawing.Size(85, 16);
            this.RESE_TXT.TabIndex = 21;
            this.RESE_TXT.Text = "Reservación";
            // 
            // NUM_CNTR
            // 
            this.NUM_CNTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_CNTR.Location = new System.Drawing.Point(533, 24);
            this.NUM_CNTR.Name = "NUM_CNTR";
            this.NUM_CNTR.ReadOnly = true;
            this.NUM_CNTR.Size = new System.Drawing.Size(95, 22);
            this.NUM_CNTR.TabIndex = 20;
            // 
            // NUM_CNTR_TXT
            // 
            this.NUM_CNTR_TXT.AutoSize = true;
            this.NUM_CNTR_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_CNTR_TXT.Location = new System.Drawing.Point(445, 27);
            this.NUM_CNTR_TXT.Name = "NUM_CNTR_TXT";
            this.NUM_CNTR_TXT.Size = new System.Drawing.Size(74, 16);
            this.NUM_CNTR_TXT.TabIndex = 19;
            this.NUM_CNTR_TXT.Text = "Nº contrato";
            // 
            // TOT_CON
            // 
            this.TOT_CON.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_CON.Location = new System.Drawing.Point(122, 52);
            this.TOT_CON.Name = "TOT_CON";
            this.TOT_CON.ReadOnly = true;
            this.TOT_CON.Size = new System.Drawing.Size(104, 22);
            this.TOT_CON.TabIndex = 24;
            this.TOT_CON.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TOT_CON_TXT
            // 
            this.TOT_CON_TXT.AutoSize = true;
            this.TOT_CON_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_CON_TXT.Location = new System.Drawing.Point(11, 55);
            this.TOT_CON_TXT.Name = "TOT_CON_TXT";
            this.TOT_CON_TXT.Size = new System.Drawing.Size(93, 16);
            this.TOT_CON_TXT.TabIndex = 23;
            this.TOT_CON_TXT.Text = "Total Contado";
            // 
            // CAJ_INF_REN
            // 
            this.CAJ_INF_REN.Controls.Add(this.TOT_DSA);
            this.CAJ_INF_REN.Controls.Add(this.DAY_DSA);
            this.CAJ_INF_REN.Controls.Add(this.label2);
            this.CAJ_INF_REN.Controls.Add(this.COS_DIA);
            this.CAJ_INF_REN.Controls.Add(this.TXT_COS_DIA);
            this.CAJ_INF_REN.Controls.Add(this.NUM_DIA);
            this.CAJ_INF_REN.Controls.Add(this.TXT_NUM_DIA);
            this.CAJ_INF_REN.Controls.Add(this.IDE_PDF);
            this.CAJ_INF_REN.Controls.Add(this.COND);
            this.CAJ_INF_REN.Controls.Add(this.COND_TXT);
            this.CAJ_INF_REN.Controls.Add(this.GAS);
            this.CAJ_INF_REN.Controls.Add(this.GAS_TXT);
            this.CAJ_INF_REN.Controls.Add(this.CASH);
            this.CAJ_INF_REN.Controls.Add(this.CASH_TXT);
            this.CAJ_INF_REN.Controls.Add(this.CDP);
            this.CAJ_INF_REN.Controls.Add(this.CDP_TXT);
            this.CAJ_INF_REN.Controls.Add(this.LOC);
            this.CAJ_INF_REN.Controls.Add(this.LOC_TXT);
            this.CAJ_INF_REN.Controls.Add(this.BILL_TO);
            this.CAJ_INF_REN.Controls.Add(this.BILL_TO_TXT);
            this.CAJ_INF_REN.Controls.Add(this.USR_CARS);
            this.CAJ_INF_REN.Controls.Add(this.USR_CARS_TXT);
            this.CAJ_INF_REN.Controls.Add(this.FCH);
            this.CAJ_INF_REN.Controls.Add(this.TOT_CRD);
            this.CAJ_INF_REN.Controls.Add(this.TOT_CRD_TXT);
            this.CAJ_INF_REN.Controls.Add(this.RESE);
            this.CAJ_INF_REN.Controls.Add(this.RESE_TXT);
            this.CAJ_INF_REN.Controls.Add(this.FCH_TXT);
            this.CAJ_INF_REN.Controls.Add(this.NUM_CNTR);
            this.CAJ_INF_REN.Controls.Add(this.NUM_CNTR_TXT);
            this.CAJ_INF_REN.Controls.Add(this.TOT_CON);
            this.CAJ_INF_REN.Controls.Add(this.TOT_CON_TXT);
            this.CAJ_INF_REN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_INF_REN.Location = new System.Drawing.Point(11, 138);
            this.CAJ_INF_REN.Name = "CAJ_INF_REN";
            this.CAJ_INF_REN.Size = new System.Drawing.Size(911, 140);
            this.CAJ_INF_REN.TabIndex = 14;
            this.CAJ_INF_REN.TabStop = false;
            this.CAJ_INF_REN.Text = "Datos de la renta";
            // 
            // TOT_DSA
            // 
            this.TOT_DSA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_DSA.Location = new System.Drawing.Point(817, 114);
            this.TOT_DSA.Name = "TOT_DSA";
            this.TOT_DSA.ReadOnly = true;
            this.TOT_DSA.Size = new System.Drawing.Size(88, 22);
            this.TOT_DSA.TabIndex = 48;
            this.TOT_DSA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TOT_DSA.TextChanged += new System.EventHandler(this.TOT_DSA_TextChanged);
            // 
            // DAY_DSA
            // 
            this.DAY_DSA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DAY_DSA.Location = new System.Drawing.Point(767, 114);
            this.DAY_DSA.Name = "DAY_DSA";
            this.DAY_DSA.ReadOnly = true;
            this.DAY_DSA.Size = new System.Drawing.Size(44, 22);
            this.DAY_DSA.TabIndex = 47;
            this.DAY_DSA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(638, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 16);
            this.label2.TabIndex = 46;
            this.label2.Text = "Derecho Ambiental";
            // 
            // COS_DIA
            // 
            this.COS_DIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.COS_DIA.Location = new System.Drawing.Point(333, 110);
            this.COS_DIA.Name = "COS_DIA";
            this.COS_DIA.ReadOnly = true;
            this.COS_DIA.Size = new System.Drawing.Size(100, 22);
            this.COS_DIA.TabIndex = 43;
            // 
            // TXT_COS_DIA
            // 
            this.TXT_COS_DIA.AutoSize = true;
            this.TXT_COS_DIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_COS_DIA.Location = new System.Drawing.Point(237, 114);
            this.TXT_COS_DIA.Name = "TXT_COS_DIA";
            this.TXT_COS_DIA.Size = new System.Drawing.Size(88, 16);
            this.TXT_COS_DIA.TabIndex = 42;
            this.TXT_COS_DIA.Text = "Costo por día";
            // 
            // NUM_DIA
            // 
            this.NUM_DIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_DIA.Location = new System.Drawing.Point(122, 108);
            this.NUM_DIA.Name = "NUM_DIA";
            this.NUM_DIA.ReadOnly = true;
            this.NUM_DIA.Size = new System.Drawing.Size(104, 22);
            this.NUM_DIA.TabIndex = 41;
            // 
            // TXT_NUM_DIA
            // 
            this.TXT_NUM_DIA.AutoSize = true;
            this.TXT_NUM_DIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_NUM_DIA.Location = new System.Drawing.Point(11, 111);
            this.TXT_NUM_DIA.Name = "TXT_NUM_DIA";
            this.TXT_NUM_DIA.Size = new System.Drawing.Size(51, 16);
            this.TXT_NUM_DIA.TabIndex = 40;
            this.TXT_NUM_DIA.Text = "N° días";
            // 
            // IDE_PDF
            // 
            this.IDE_PDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDE_PDF.Location = new System.Drawing.Point(817, 24);
            this.IDE_PDF.Name = "IDE_PDF";
            this.IDE_PDF.ReadOnly = true;
            this.IDE_PDF.Size = new System.Drawing.Size(88, 22);
            this.IDE_PDF.TabIndex = 39;
            this.IDE_PDF.Visible = false;
            // 
            // COND
            // 
            this.COND.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.COND.Location = new System.Drawing.Point(731, 83);
            this.COND.Name = "COND";
            this.COND.ReadOnly = true;
            this.COND.Size = new System.Drawing.Size(171, 22);
            this.COND.TabIndex = 38;
            // 
            // COND_TXT
            // 
            this.COND_TXT.AutoSize = true;
            this.COND_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.COND_TXT.Location = new System.Drawing.Point(638, 86);
            this.COND_TXT.Name = "COND_TXT";
            this.COND_TXT.Size = new System.Drawing.Size(69, 16);
            this.COND_TXT.TabIndex = 37;
            this.COND_TXT.Text = "Conductor";
            // 
            // GAS
            // 
            this.GAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GAS.Location = new System.Drawing.Point(533, 52);
            this.GAS.Name = "GAS";
            this.GAS.ReadOnly = true;
            this.GAS.Size = new System.Drawing.Size(95, 22);
            this.GAS.TabIndex = 28;
            this.GAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GAS_TXT
            // 
            this.GAS_TXT.AutoSize = true;
            this.GAS_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GAS_TXT.Location = new System.Drawing.Point(445, 58);
            this.GAS_TXT.Name = "GAS_TXT";
            this.GAS_TXT.Size = new System.Drawing.Size(62, 16);
            this.GAS_TXT.TabIndex = 27;
            this.GAS_TXT.Text = "Gasolina";
            // 
            // CASH
            // 
            this.CASH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CASH.Location = new System.Drawing.Point(533, 83);
            this.CASH.Name = "CASH";
            this.CASH.ReadOnly = true;
            this.CASH.Size = new System.Drawing.Size(95, 22);
            this.CASH.TabIndex = 36;
            // 
            // CASH_TXT
            // 
            this.CASH_TXT.AutoSize = true;
            this.CASH_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CASH_TXT.Location = new System.Drawing.Point(445, 86);
            this.CASH_TXT.Name = "CASH_TXT";
            this.CASH_TXT.Size = new System.Drawing.Size(53, 16);
            this.CASH_TXT.TabIndex = 35;
            this.CASH_TXT.Text = "¿Cash?";
            // 
            // CDP
            // 
            this.CDP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CDP.Location = new System.Drawing.Point(731, 55);
            this.CDP.Name = "CDP";
            this.CDP.ReadOnly = true;
            this.CDP.Size = new System.Drawing.Size(171, 22);
            this.CDP.TabIndex = 30;
            // 
            // CDP_TXT
            // 
            this.CDP_TXT.AutoSize = true;
            this.CDP_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CDP_TXT.Location = new System.Drawing.Point(638, 58);
            this.CDP_TXT.Name = "CDP_TXT";
            this.CDP_TXT.Size = new System.Drawing.Size(36, 16);
            this.CDP_TXT.TabIndex = 29;
            this.CDP_TXT.Text = "CDP";
            // 
            // LOC
            // 
            this.LOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LOC.Location = new System.Drawing.Point(122, 24);
            this.LOC.Name = "LOC";
            this.LOC.ReadOnly = true;
            this.LOC.Size = new System.Drawing.Size(104, 22);
            this.LOC.TabIndex = 16;
            // 
            // LOC_TXT
            // 
            this.LOC_TXT.AutoSize = true;
            this.LOC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LOC_TXT.Location = new System.Drawing.Point(11, 27);
            this.LOC_TXT.Name = "LOC_TXT";
            this.LOC_TXT.Size = new System.Drawing.Size(63, 16);
            this.LOC_TXT.TabIndex = 15;
            this.LOC_TXT.Text = "Locación";
            // 
            // BILL_TO
            // 
            this.BILL_TO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BILL_TO.Location = new System.Drawing.Point(333, 82);
            this.BILL_TO.Name = "BILL_TO";
            this.BILL_TO.ReadOnly = true;
            this.BILL_TO.Size = new System.Drawing.Size(100, 22);
            this.BILL_TO.TabIndex = 34;
            // 
            // BILL_TO_TXT
            // 
            this.BILL_TO_TXT.AutoSize = true;
            this.BILL_TO_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BILL_TO_TXT.Location = new System.Drawing.Point(237, 86);
            this.BILL_TO_TXT.Name = "BILL_TO_TXT";
            this.BILL_TO_TXT.Size = new System.Drawing.Size(40, 16);
            this.BILL_TO_TXT.TabIndex = 33;
            this.BILL_TO_TXT.Text = "Bill to";
            // 
            // USR_CARS
            // 
            this.USR_CARS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USR_CARS.Location = new System.Drawing.Point(122, 80);
            this.USR_CARS.Name = "USR_CARS";
            this.USR_CARS.ReadOnly = true;
            this.USR_CARS.Size = new System.Drawing.Size(104, 22);
            this.USR_CARS.TabIndex = 32;
            // 
            // USR_CARS_TXT
            // 
            this.USR_CARS_TXT.AutoSize = true;
            this.USR_CARS_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USR_CARS_TXT.Location = new System.Drawing.Point(11, 83);
            this.USR_CARS_TXT.Name = "USR_CARS_TXT";
            this.USR_CARS_TXT.Size = new System.Drawing.Size(95, 16);
            this.USR_CARS_TXT.TabIndex = 31;
            this.USR_CARS_TXT.Text = "Usuario CARS";
            // 
            // FCH
            // 
            this.FCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FCH.Location = new System.Drawing.Point(333, 24);
            this.FCH.Name = "FCH";
            this.FCH.ReadOnly = true;
            this.FCH.Size = new System.Drawing.Size(100, 22);
            this.FCH.TabIndex = 18;
            // 
            // TOT_CRD
            // 
            this.TOT_CRD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_CRD.Location = new System.Drawing.Point(333, 53);
            this.TOT_CRD.Name = "TOT_CRD";
            this.TOT_CRD.ReadOnly = true;
            this.TOT_CRD.Size = new System.Drawing.Size(100, 22);
            this.TOT_CRD.TabIndex = 26;
            this.TOT_CRD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TOT_CRD_TXT
            // 
            this.TOT_CRD_TXT.AutoSize = true;
            this.TOT_CRD_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_CRD_TXT.Location = new System.Drawing.Point(237, 55);
            this.TOT_CRD_TXT.Name = "TOT_CRD_TXT";
            this.TOT_CRD_TXT.Size = new System.Drawing.Size(85, 16);
            this.TOT_CRD_TXT.TabIndex = 25;
            this.TOT_CRD_TXT.Text = "Total Crédito";
            // 
            // FCH_TXT
            // 
            this.FCH_TXT.AutoSize = true;
            this.FCH_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FCH_TXT.Location = new System.Drawing.Point(237, 27);
            this.FCH_TXT.Name = "FCH_TXT";
            this.FCH_TXT.Size = new System.Drawing.Size(46, 16);
            this.FCH_TXT.TabIndex = 17;
            this.FCH_TXT.Text = "Fecha";
            // 
            // BTN_FIL_BUS
            // 
            this.BTN_FIL_BUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_FIL_BUS.Location = new System.Drawing.Point(803, 21);
            this.BTN_FIL_BUS.Name = "BTN_FIL_BUS";
            this.BTN_FIL_BUS.Size = new System.Drawing.Size(102, 23);
            this.BTN_FIL_BUS.TabIndex = 10;
            this.BTN_FIL_BUS.Text = "Buscar PDF";
            this.BTN_FIL_BUS.UseVisualStyleBackColor = true;
            this.BTN_FIL_BUS.Click += new System.EventHandler(this.BTN_FIL_BUS_Click);
            // 
            // BTN_FIL_SEL
            // 
            this.BTN_FIL_SEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_FIL_SEL.Location = new System.Drawing.Point(746, 52);
            this.BTN_FIL_SEL.Name = "BTN_FIL_SEL";
            this.BTN_FIL_SEL.Size = new System.Drawing.Size(159, 23);
            this.BTN_FIL_SEL.TabIndex = 13;
            this.BTN_FIL_SEL.Text = "Seleccionar PDF";
            this.BTN_FIL_SEL.UseVisualStyleBackColor = true;
            this.BTN_FIL_SEL.Click += new System.EventHandler(this.BTN_FIL_SEL_Click);
            // 
            // FIL
            // 
            this.FIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FIL.Location = new System.Drawing.Point(122, 52);
            this.FIL.Name = "FIL";
            this.FIL.ReadOnly = true;
            this.FIL.Size = new System.Drawing.Size(616, 22);
            this.FIL.TabIndex = 12;
            // 
            // FIL_TXT
            // 
            this.FIL_TXT.AutoSize = true;
            this.FIL_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FIL_TXT.Location = new System.Drawing.Point(11, 55);
            this.FIL_TXT.Name = "FIL_TXT";
            this.FIL_TXT.Size = new System.Drawing.Size(105, 16);
            this.FIL_TXT.TabIndex = 11;
            this.FIL_TXT.Text = "PDF de contrato";
            // 
            // CAJ_FAC_GEN
            // 
            this.CAJ_FAC_GEN.Controls.Add(this.OBS);
            this.CAJ_FAC_GEN.Controls.Add(this.BTN_DWL_AMB);
            this.CAJ_FAC_GEN.Controls.Add(this.TXT_SEND_MAIL);
            this.CAJ_FAC_GEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_FAC_GEN.Location = new System.Drawing.Point(11, 500);
            this.CAJ_FAC_GEN.Name = "CAJ_FAC_GEN";
            this.CAJ_FAC_GEN.Size = new System.Drawing.Size(911, 166);
            this.CAJ_FAC_GEN.TabIndex = 72;
            this.CAJ_FAC_GEN.TabStop = false;
            this.CAJ_FAC_GEN.Text = "Factura Generada Correctamente";
            // 
            // OBS
            // 
            this.OBS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OBS.ForeColor = System.Drawing.Color.Black;
            this.OBS.Location = new System.Drawing.Point(17, 90);
            this.OBS.Name = "OBS";
            this.OBS.Size = new System.Drawing.Size(874, 60);
            this.OBS.TabIndex = 75;
            // 
            // BTN_DWL_AMB
            // 
            this.BTN_DWL_AMB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_DWL_AMB.Location = new System.Drawing.Point(14, 55);
            this.BTN_DWL_AMB.Name = "BTN_DWL_AMB";
            this.BTN_DWL_AMB.Size = new System.Drawing.Size(263, 27);
            this.BTN_DWL_AMB.TabIndex = 74;
            this.BTN_DWL_AMB.Text = "Descargar XML y PDF";
            this.BTN_DWL_AMB.UseVisualStyleBackColor = true;
            this.BTN_DWL_AMB.Click += new System.EventHandler(this.BTN_DWL_AMB_Click);
            // 
            // TXT_SEND_MAIL
            // 
            this.TXT_SEND_MAIL.AutoSize = true;
            this.TXT_SEND_MAIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_SEND_MAIL.Location = new System.Drawing.Point(11, 27);
            this.TXT_SEND_MAIL.Name = "TXT_SEND_MAIL";
            this.TXT_SEND_MAIL.Size = new System.Drawing.Size(265, 16);
            this.TXT_SEND_MAIL.TabIndex = 73;
            this.TXT_SEND_MAIL.Text = "Se ha enviado el PDF y XML de la factura a";
            // 
            // TIT_TXT
            // 
            this.TIT_TXT.AutoSize = true;
            this.TIT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIT_TXT.Location = new System.Drawing.Point(12, 11);
            this.TIT_TXT.Name = "TIT_TXT";
            this.TIT_TXT.Size = new System.Drawing.Size(286, 25);
            this.TIT_TXT.TabIndex = 1;
            this.TIT_TXT.Text = "Generar Factura de Renta";
            this.TIT_TXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EMP_SUC_NAME
            // 
            this.EMP_SUC_NAME.AutoSize = true;
            this.EMP_SUC_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EMP_SUC_NAME.Location = new System.Drawing.Point(600, 12);
            this.EMP_SUC_NAME.Name = "EMP_SUC_NAME";
            this.EMP_SUC_NAME.Size = new System.Drawing.Size(149, 20);
            this.EMP_SUC_NAME.TabIndex = 2;
            this.EMP_SUC_NAME.Text = "Empresa (Sucursal)";
            this.EMP_SUC_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PAT_TXT
            // 
            this.PAT_TXT.AutoSize = true;
            this.PAT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAT_TXT.Location = new System.Drawing.Point(11, 26);
            this.PAT_TXT.Name = "PAT_TXT";
            this.PAT_TXT.Size = new System.Drawing.Size(98, 16);
            this.PAT_TXT.TabIndex = 5;
            this.PAT_TXT.Text = "Buscar PDF en";
            // 
            // PAT
            // 
            this.PAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAT.Location = new System.Drawing.Point(122, 23);
            this.PAT.Name = "PAT";
            this.PAT.ReadOnly = true;
            this.PAT.Size = new System.Drawing.Size(339, 22);
            this.PAT.TabIndex = 6;
            // 
            // CAJ_UBI_PDF
            // 
            this.CAJ_UBI_PDF.Controls.Add(this.BTN_SEL_PAT);
            this.CAJ_UBI_PDF.Controls.Add(this.BTN_FIL_BUS);
            this.CAJ_UBI_PDF.Controls.Add(this.NUM_CNTR_BUS);
            this.CAJ_UBI_PDF.Controls.Add(this.NUM_CNTR_BUS_TXT);
            this.CAJ_UBI_PDF.Controls.Add(this.PAT);
            this.CAJ_UBI_PDF.Controls.Add(this.PAT_TXT);
            this.CAJ_UBI_PDF.Controls.Add(this.FIL_TXT);
            this.CAJ_UBI_PDF.Controls.Add(this.FIL);
            this.CAJ_UBI_PDF.Controls.Add(this.BTN_FIL_SEL);
            this.CAJ_UBI_PDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_UBI_PDF.Location = new System.Drawing.Point(11, 47);
            this.CAJ_UBI_PDF.Name = "CAJ_UBI_PDF";
            this.CAJ_UBI_PDF.Size = new System.Drawing.Size(911, 83);
            this.CAJ_UBI_PDF.TabIndex = 4;
            this.CAJ_UBI_PDF.TabStop = false;
            this.CAJ_UBI_PDF.Text = "Ubicar PDF del contrato";
            // 
            // BTN_SEL_PAT
            // 
            this.BTN_SEL_PAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_SEL_PAT.Location = new System.Drawing.Point(467, 21);
            this.BTN_SEL_PAT.Name = "BTN_SEL_PAT";
            this.BTN_SEL_PAT.Size = new System.Drawing.Size(159, 23);
            this.BTN_SEL_PAT.TabIndex = 7;
            this.BTN_SEL_PAT.Text = "Seleccionar directorio";
            this.BTN_SEL_PAT.UseVisualStyleBackColor = true;
            this.BTN_SEL_PAT.Click += new System.EventHandler(this.BTN_SEL_PAT_Click);
            // 
            // NUM_CNTR_BUS
            // 
            this.NUM_CNTR_BUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_CNTR_BUS.Location = new System.Drawing.Point(711, 21);
            this.NUM_CNTR_BUS.Name = "NUM_CNTR_BUS";
            this.NUM_CNTR_BUS.Size = new System.Drawing.Size(86, 22);
            this.NUM_CNTR_BUS.TabIndex = 9;
            // 
            // NUM_CNTR_BUS_TXT
            // 
            this.NUM_CNTR_BUS_TXT.AutoSize = true;
            this.NUM_CNTR_BUS_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_CNTR_BUS_TXT.Location = new System.Drawing.Point(632, 26);
            this.NUM_CNTR_BUS_TXT.Name = "NUM_CNTR_BUS_TXT";
            this.NUM_CNTR_BUS_TXT.Size = new System.Drawing.Size(73, 16);
            this.NUM_CNTR_BUS_TXT.TabIndex = 8;
            this.NUM_CNTR_BUS_TXT.Text = "N° contrato";
            // 
            // BTN_CAM_EMP
            // 
            this.BTN_CAM_EMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CAM_EMP.Image = global::AlriMex.Properties.Resources.building;
            this.BTN_CAM_EMP.Location = new System.Drawing.Point(772, 11);
            this.BTN_CAM_EMP.Name = "BTN_CAM_EMP";
            this.BTN_CAM_EMP.Size = new System.Drawing.Size(150, 23);
            this.BTN_CAM_EMP.TabIndex = 3;
            this.BTN_CAM_EMP.Text = "Cambiar de locación";
            this.BTN_CAM_EMP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_CAM_EMP.UseVisualStyleBackColor = true;
            this.BTN_CAM_EMP.Click += new System.EventHandler(this.BTN_CAM_EMP_Click);
            // 
            // TLTP_RFC
            // 
            this.TLTP_RFC.ShowAlways = true;
            this.TLTP_RFC.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TLTP_RFC.ToolTipTitle = "Consulta de RFC de cliente";
            // 
            // FacturarN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 671);
            this.Controls.Add(this.BTN_CAM_EMP);
            this.Controls.Add(this.CAJ_UBI_PDF);
            this.Controls.Add(this.EMP_SUC_NAME);
            this.Controls.Add(this.TIT_TXT);
            this.Controls.Add(this.CAJ_FAC_GEN);
            this.Controls.Add(this.CAJ_INF_REN);
            this.Controls.Add(this.CAJ_FAC_DAT);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(950, 710);
            this.MinimumSize = new System.Drawing.Size(950, 710);
            this.Name = "FacturarN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generar Factura de Renta";
            this.Load += new System.EventHandler(this.FacturarN_Load);
            this.CAJ_FAC_DAT.ResumeLayout(false);
            this.CAJ_FAC_DAT.PerformLayout();
            this.CAJ_INF_REN.ResumeLayout(false);
            this.CAJ_INF_REN.PerformLayout();
            this.CAJ_FAC_GEN.ResumeLayout(false);
            this.CAJ_FAC_GEN.PerformLayout();
            this.CAJ_UBI_PDF.ResumeLayout(false);
            this.CAJ_UBI_PDF.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox CAJ_FAC_DAT;
        private System.Windows.Forms.Button BTN_GEN_FAC;
        private System.Windows.Forms.TextBox TOT_CON;
        private System.Windows.Forms.Label TOT_CON_TXT;
        private System.Windows.Forms.ComboBox FOR_PAG;
        private System.Windows.Forms.Label FOR_PAG_TXT;
        private System.Windows.Forms.ComboBox USO_CFDI;
        private System.Windows.Forms.Label USO_CFDI_TXT;
        private System.Windows.Forms.TextBox EML;
        private System.Windows.Forms.Label EML_TXT;
        private System.Windows.Forms.TextBox RFC;
        private System.Windows.Forms.Label RFC_TXT;
        private System.Windows.Forms.TextBox NUM_CNTR;
        private System.Windows.Forms.Label NUM_CNTR_TXT;
        private System.Windows.Forms.GroupBox CAJ_INF_REN;
        private System.Windows.Forms.Label FCH_TXT;
        private System.Windows.Forms.TextBox RESE;
        private System.Windows.Forms.Label RESE_TXT;
        private System.Windows.Forms.GroupBox CAJ_FAC_GEN;
        private System.Windows.Forms.Label TXT_SEND_MAIL;
        private System.Windows.Forms.Label TIT_TXT;
        private System.Windows.Forms.Label EMP_SUC_NAME;
        private System.Windows.Forms.Button BTN_FIL_SEL;
        private System.Windows.Forms.TextBox FIL;
        private System.Windows.Forms.Label FIL_TXT;
        private System.Windows.Forms.TextBox TOT_CRD;
        private System.Windows.Forms.Label TOT_CRD_TXT;
        private System.Windows.Forms.RadioButton REQ_FAC_NO;
        private System.Windows.Forms.RadioButton REQ_FAC_SI;
        private System.Windows.Forms.Label REQ_FAC_TXT;
        private System.Windows.Forms.TextBox FCH;
        private System.Windows.Forms.Button BTN_DWL_AMB;
        private System.Windows.Forms.TextBox BILL_TO;
        private System.Windows.Forms.Label BILL_TO_TXT;
        private System.Windows.Forms.TextBox USR_CARS;
        private System.Windows.Forms.Label USR_CARS_TXT;
        private System.Windows.Forms.TextBox LOC;
        private System.Windows.Forms.Label LOC_TXT;
        private System.Windows.Forms.TextBox CDP;
        private System.Windows.Forms.Label CDP_TXT;
        private System.Windows.Forms.Button BTN_FIL_BUS;
        private System.Windows.Forms.Label PAT_TXT;
        private System.Windows.Forms.TextBox PAT;
        private System.Windows.Forms.GroupBox CAJ_UBI_PDF;
        private System.Windows.Forms.Button BTN_SEL_PAT;
        private System.Windows.Forms.TextBox NUM_CNTR_BUS;
        private System.Windows.Forms.Label NUM_CNTR_BUS_TXT;
        private System.Windows.Forms.TextBox GAS;
        private System.Windows.Forms.Label GAS_TXT;
        private System.Windows.Forms.TextBox CASH;
        private System.Windows.Forms.Label CASH_TXT;
        private System.Windows.Forms.TextBox COND;
        private System.Windows.Forms.Label COND_TXT;
        private System.Windows.Forms.Button BTN_CAM_EMP;
        private System.Windows.Forms.Label OBS;
        private System.Windows.Forms.ComboBox ENT;
        private System.Windows.Forms.Label ENT_TXT;
        private System.Windows.Forms.TextBox ID_CTB;
        private System.Windows.Forms.Label ID_CTB_TXT;
        private System.Windows.Forms.ComboBox TIP_COMI;
        private System.Windows.Forms.Label TIP_COMI_TXT;
        private System.Windows.Forms.ComboBox TIP_PROC;
        private System.Windows.Forms.Label TIP_PROC_TXT;
        private System.Windows.Forms.CheckBox CPL_INE;
        private System.Windows.Forms.TextBox ID_CTB_ENT;
        private System.Windows.Forms.Label ID_CTB_ENT_TXT;
        private System.Windows.Forms.ComboBox AMB;
        private System.Windows.Forms.Label AMB_TXT;
        private System.Windows.Forms.ComboBox REG;
        private System.Windows.Forms.Label REG_TXT;
        private System.Windows.Forms.TextBox CPS;
        private System.Windows.Forms.Label CPS_TXT;
        private System.Windows.Forms.TextBox NAME;
        private System.Windows.Forms.Label NAME_TXT;
        private System.Windows.Forms.ToolTip TLTP_RFC;
        private System.Windows.Forms.Button BTN_RFC_SQL;
        private System.Windows.Forms.TextBox IDE_PDF;
        private System.Windows.Forms.TextBox COS_DIA;
        private System.Windows.Forms.Label TXT_COS_DIA;
        private System.Windows.Forms.TextBox NUM_DIA;
        private System.Windows.Forms.Label TXT_NUM_DIA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TOT_DSA;
        private System.Windows.Forms.TextBox DAY_DSA;
    }
}
