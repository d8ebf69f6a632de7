namespace AlriMex
{
    partial class cuVentaBanda
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.btnMail = new System.Windows.Forms.Button();
            this.txtMontoRetiro = new System.Windows.Forms.TextBox();
            this.lblMontoRetiro = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txtTraksVales = new System.Windows.Forms.TextBox();
            this.txtInstrumento = new System.Windows.Forms.TextBox();
            this.txtCB = new System.Windows.Forms.TextBox();
            this.txtProducto = new System.Windows.Forms.TextBox();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtBanco = new System.Windows.Forms.TextBox();
            this.chbHideMerchant = new System.Windows.Forms.CheckBox();
            this.txtMesa = new System.Windows.Forms.TextBox();
            this.lblMesa = new System.Windows.Forms.Label();
            this.txtShifts = new System.Windows.Forms.TextBox();
            this.txtWaiter = new System.Windows.Forms.TextBox();
            this.lblTx_Shifts = new System.Windows.Forms.Label();
            this.lblTx_Waiter = new System.Windows.Forms.Label();
            this.txtOptional = new System.Windows.Forms.TextBox();
            this.lblOptional = new System.Windows.Forms.Label();
            this.txtCvvAmex = new System.Windows.Forms.TextBox();
            this.lblCvvAmex = new System.Windows.Forms.Label();
            this.lblAmex = new System.Windows.Forms.Label();
            this.TxtParametros = new System.Windows.Forms.TextBox();
            this.TxtVoucher = new System.Windows.Forms.TextBox();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.CmdCancel = new System.Windows.Forms.Button();
            this.CmdXML = new System.Windows.Forms.Button();
            this.CmdVoucher = new System.Windows.Forms.Button();
            this.CmdEnviar = new System.Windows.Forms.Button();
            this.CmdLeer = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.NumTdc = new System.Windows.Forms.TextBox();
            this.NomTdc = new System.Windows.Forms.TextBox();
            this.lblNumTar = new System.Windows.Forms.Label();
            this.Anio = new System.Windows.Forms.ComboBox();
            this.lblFechaVenc = new System.Windows.Forms.Label();
            this.Mes = new System.Windows.Forms.ComboBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            this.txtTx_Amount = new System.Windows.Forms.TextBox();
            this.txtOperType = new System.Windows.Forms.TextBox();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.txtMerchant = new System.Windows.Forms.TextBox();
            this.lblTx_Currency = new System.Windows.Forms.Label();
            this.lblTx_Amount = new System.Windows.Forms.Label();
            this.lblCc_Type = new System.Windows.Forms.Label();
            this.lblTx_OperationType = new System.Windows.Forms.Label();
            this.lblTx_Reference = new System.Windows.Forms.Label();
            this.lblTx_Merchant = new System.Windows.Forms.Label();
            this.tmrDisplay = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtMail);
            this.panel2.Controls.Add(this.lblMail);
            this.panel2.Controls.Add(this.btnMail);
            this.panel2.Controls.Add(this.txtMontoRetiro);
            this.panel2.Controls.Add(this.lblMontoRetiro);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.txtTraksVales);
            this.panel2.Controls.Add(this.txtInstrumento);
            this.panel2.Controls.Add(this.txtCB);
            this.panel2.Controls.Add(this.txtProducto);
            this.panel2.Controls.Add(this.txtMarca);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.txtBanco);
            this.panel2.Controls.Add(this.chbHideMerchant);
            this.panel2.Controls.Add(this.txtMesa);
            this.panel2.Controls.Add(this.lblMesa);
            this.panel2.Controls.Add(this.txtShifts);
            this.panel2.Controls.Add(this.txtWaiter);
            this.panel2.Controls.Add(this.lblTx_Shifts);
            this.panel2.Controls.Add(this.lblTx_Waiter);
            this.panel2.Controls.Add(this.txtOptional);
            this.panel2.Controls.Add(this.lblOptional);
            this.panel2.Controls.Add(this.txtCvvAmex);
            this.panel2.Controls.Add(this.lblCvvAmex);
            this.panel2.Controls.Add(this.lblAmex);
            this.panel2.Controls.Add(this.TxtParametros);
            this.panel2.Controls.Add(this.TxtVoucher);
            this.panel2.Controls.Add(this.txtDisplay);
            this.panel2.Controls.Add(this.CmdCancel);
            this.panel2.Controls.Add(this.CmdXML);
            this.panel2.Controls.Add(this.CmdVoucher);
            this.panel2.Controls.Add(this.CmdEnviar);
            this.panel2.Controls.Add(this.CmdLeer);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.cbxType);
            this.panel2.Controls.Add(this.txtCurrency);
            this.panel2.Controls.Add(this.txtTx_Amount);
            this.panel2.Controls.Add(this.txtOperType);
            this.panel2.Controls.Add(this.txtRef);
            this.panel2.Controls.Add(this.txtMerchant);
            this.panel2.Controls.Add(this.lblTx_Currency);
            this.panel2.Controls.Add(this.lblTx_Amount);
            this.panel2.Controls.Add(this.lblCc_Type);
            this.panel2.Controls.Add(this.lblTx_OperationType);
            this.panel2.Controls.Add(this.lblTx_Reference);
            this.panel2.Controls.Add(this.lblTx_Merchant);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(923, 362);
            this.panel2.TabIndex = 1;
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(365, 331);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(169, 20);
            this.txtMail.TabIndex = 55;
            this.txtMail.Visible = false;
            // 
            // lblMail
            // 
            this.lblMail.Location = new System.Drawing.Point(258, 332);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(99, 16);
            this.lblMail.TabIndex = 54;
            this.lblMail.Text = "Correo electrónico";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMail.Visible = false;
            // 
            // btnMail
            // 
            this.btnMail.Location = new System.Drawing.Point(540, 331);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(53, 20);
            this.btnMail.TabIndex = 53;
            this.btnMail.Text = "Enviar";
            this.btnMail.UseVisualStyleBackColor = true;
            this.btnMail.Visible = false;
            this.btnMail.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtMontoRetiro
            // 
            this.txtMontoRetiro.Location = new System.Drawing.Point(769, 328);
            this.txtMontoRetiro.Name = "txtMontoRetiro";
            this.txtMontoRetiro.Size = new System.Drawing.Size(136, 20);
            this.txtMontoRetiro.TabIndex = 52;
            this.txtMontoRetiro.Text = "0";
            this.txtMontoRetiro.Visible = false;
            // 
            // lblMontoRetiro
            // 
            this.lblMontoRetiro.AutoSize = true;
            this.lblMontoRetiro.Location = new System.Drawing.Point(688, 332);
            this.lblMontoRetiro.Name = "lblMontoRetiro";
            this.lblMontoRetiro.Size = new System.Drawing.Size(75, 13);
            this.lblMontoRetiro.TabIndex = 51;
            this.lblMontoRetiro.Text = "Monto a retirar";
            this.lblMontoRetiro.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(18, 221);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(69, 13);
            this.label42.TabIndex = 50;
            this.label42.Text = "Tracks Vales";
            this.label42.Visible = false;
            // 
            // txtTraksVales
            // 
            this.txtTraksVales.Location = new System.Drawing.Point(13, 226);
            this.txtTraksVales.Multiline = true;
            this.txtTraksVales.Name = "txtTraksVales";
            this.txtTraksVales.Size = new System.Drawing.Size(210, 56);
            this.txtTraksVales.TabIndex = 49;
            this.txtTraksVales.Visible = false;
            // 
            // txtInstrumento
            // 
            this.txtInstrumento.Location = new System.Drawing.Point(769, 288);
            this.txtInstrumento.Name = "txtInstrumento";
            this.txtInstrumento.Size = new System.Drawing.Size(136, 20);
            this.txtInstrumento.TabIndex = 48;
            this.txtInstrumento.Visible = false;
            // 
            // txtCB
            // 
            this.txtCB.Location = new System.Drawing.Point(769, 255);
            this.txtCB.Name = "txtCB";
            this.txtCB.Size = new System.Drawing.Size(136, 20);
            this.txtCB.TabIndex = 47;
            this.txtCB.Visible = false;
            // 
            // txtProducto
            // 
            this.txtProducto.Location = new System.Drawing.Point(769, 221);
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.Size = new System.Drawing.Size(136, 20);
            this.txtProducto.TabIndex = 46;
            this.txtProducto.Visible = false;
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new System.Drawing.Point(769, 190);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(136, 20);
            this.txtMarca.TabIndex = 45;
            this.txtMarca.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(704, 288);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(62, 13);
            this.label41.TabIndex = 44;
            this.label41.Text = "Instrumento";
            this.label41.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(704, 255);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 13);
            this.label40.TabIndex = 43;
            this.label40.Text = "Cash Back";
            this.label40.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(704, 221);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(50, 13);
            this.label39.TabIndex = 42;
            this.label39.Text = "Producto";
            this.label39.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(704, 190);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(37, 13);
            this.label38.TabIndex = 41;
            this.label38.Text = "Marca";
            this.label38.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(704, 158);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(38, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = "Banco";
            this.label37.Visible = false;
            // 
            // txtBanco
            // 
            this.txtBanco.Location = new System.Drawing.Point(769, 155);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(136, 20);
            this.txtBanco.TabIndex = 39;
            this.txtBanco.Visible = false;
            // 
            // chbHideMerchant
            // 
            this.chbHideMerchant.AutoSize = true;
            this.chbHideMerchant.Location = new System.Drawing.Point(-4, 158);
            this.chbHideMerchant.Name = "chbHideMerchant";
            this.chbHideMerchant.Size = new System.Drawing.Size(96, 17);
            this.chbHideMerchant.TabIndex = 38;
            this.chbHideMerchant.Text = "Hide Merchant";
            this.chbHideMerchant.UseVisualStyleBackColor = true;
            this.chbHideMerchant.Visible = false;
            this.chbHideMerchant.CheckedChanged += new System.EventHandler(this.chbHideMerchant_CheckedChanged);
            // 
            // txtMesa
            // 
            this.txtMesa.Location = new System.Drawing.Point(123, 252);
            this.txtMesa.MaxLength = 40;
            this.txtMesa.Name = "txtMesa";
            this.txtMesa.Size = new System.Drawing.Size(100, 20);
            this.txtMesa.TabIndex = 8;
            this.txtMesa.Visible = false;
            // 
            // lblMesa
            // 
            this.lblMesa.Location = new System.Drawing.Point(18, 255);
            this.lblMesa.Name = "lblMesa";
            this.lblMesa.Size = new System.Drawing.Size(99, 13);
            this.lblMesa.TabIndex = 37;
            this.lblMesa.Text = "Mesa";
            this.lblMesa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMesa.Visible = false;
            // 
            // txtShifts
            // 
            this.txtShifts.Location = new System.Drawing.Point(123, 226);
            this.txtShifts.MaxLength = 40;
            this.txtShifts.Name = "txtShifts";
            this.txtShifts.Size = new System.Drawing.Size(100, 20);
            this.txtShifts.TabIndex = 7;
            this.txtShifts.Visible = false;
            // 
            // txtWaiter
            // 
            this.txtWaiter.Location = new System.Drawing.Point(123, 200);
            this.txtWaiter.MaxLength = 40;
            this.txtWaiter.Name = "txtWaiter";
            this.txtWaiter.Size = new System.Drawing.Size(100, 20);
            this.txtWaiter.TabIndex = 6;
            this.txtWaiter.Visible = false;
            // 
            // lblTx_Shifts
            // 
            this.lblTx_Shifts.Location = new System.Drawing.Point(18, 229);
            this.lblTx_Shifts.Name = "lblTx_Shifts";
            this.lblTx_Shifts.Size = new System.Drawing.Size(99, 13);
            this.lblTx_Shifts.TabIndex = 35;
            this.lblTx_Shifts.Text = "Tx_Shifts";
            this.lblTx_Shifts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTx_Shifts.Visible = false;
            // 
            // lblTx_Waiter
            // 
            this.lblTx_Waiter.Location = new System.Drawing.Point(18, 203);
            this.lblTx_Waiter.Name = "lblTx_Waiter";
            this.lblTx_Waiter.Size = new System.Drawing.Size(99, 13);
            this.lblTx_Waiter.TabIndex = 34;
            this.lblTx_Waiter.Text = "Tx_Waiter";
            this.lblTx_Waiter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTx_Waiter.Visible = false;
            // 
            // txtOptional
            // 
            this.txtOptional.Location = new System.Drawing.Point(123, 174);
            this.txtOptional.MaxLength = 40;
            this.txtOptional.Name = "txtOptional";
            this.txtOptional.Size = new System.Drawing.Size(100, 20);
            this.txtOptional.TabIndex = 5;
            this.txtOptional.Visible = false;
            this.txtOptional.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptional_KeyPress);
            // 
            // lblOptional
            // 
            this.lblOptional.Location = new System.Drawing.Point(18, 177);
            this.lblOptional.Name = "lblOptional";
            this.lblOptional.Size = new System.Drawing.Size(99, 13);
            this.lblOptional.TabIndex = 32;
            this.lblOptional.Text = "Room";
            this.lblOptional.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptional.Visible = false;
            // 
            // txtCvvAmex
            // 
            this.txtCvvAmex.Location = new System.Drawing.Point(123, 325);
            this.txtCvvAmex.MaxLength = 4;
            this.txtCvvAmex.Name = "txtCvvAmex";
            this.txtCvvAmex.Size = new System.Drawing.Size(100, 20);
            this.txtCvvAmex.TabIndex = 9;
            this.txtCvvAmex.Visible = false;
            this.txtCvvAmex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCvvAmex_KeyPress);
            // 
            // lblCvvAmex
            // 
            this.lblCvvAmex.Location = new System.Drawing.Point(18, 328);
            this.lblCvvAmex.Name = "lblCvvAmex";
            this.lblCvvAmex.Size = new System.Drawing.Size(99, 13);
            this.lblCvvAmex.TabIndex = 30;
            this.lblCvvAmex.Text = "Cc_CvvCscAmex";
            this.lblCvvAmex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCvvAmex.Visible = false;
            // 
            // lblAmex
            // 
            this.lblAmex.AutoSize = true;
            this.lblAmex.Location = new System.Drawing.Point(18, 295);
            this.lblAmex.Name = "lblAmex";
            this.lblAmex.Size = new System.Drawing.Size(201, 13);
            this.lblAmex.TabIndex = 29;
            this.lblAmex.Text = "Parámetro sólo aplicable a tarjetas AMEX";
            this.lblAmex.Visible = false;
            // 
            // TxtParametros
            // 
            this.TxtParametros.Location = new System.Drawing.Point(261, 255);
            this.TxtParametros.Multiline = true;
            this.TxtParametros.Name = "TxtParametros";
            this.TxtParametros.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtParametros.Size = new System.Drawing.Size(433, 67);
            this.TxtParametros.TabIndex = 28;
            // 
            // TxtVoucher
            // 
            this.TxtVoucher.Location = new System.Drawing.Point(261, 154);
            this.TxtVoucher.Multiline = true;
            this.TxtVoucher.Name = "TxtVoucher";
            this.TxtVoucher.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher.Size = new System.Drawing.Size(433, 92);
            this.TxtVoucher.TabIndex = 27;
            // 
            // txtDisplay
            // 
            this.txtDisplay.Location = new System.Drawing.Point(694, 14);
            this.txtDisplay.Multiline = true;
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay.Size = new System.Drawing.Size(181, 118);
            this.txtDisplay.TabIndex = 26;
            // 
            // CmdCancel
            // 
            this.CmdCancel.Location = new System.Drawing.Point(567, 121);
            this.CmdCancel.Name = "CmdCancel";
            this.CmdCancel.Size = new System.Drawing.Size(99, 23);
            this.CmdCancel.TabIndex = 14;
            this.CmdCancel.Text = "Cancelar Lectura";
            this.CmdCancel.UseVisualStyleBackColor = true;
            this.CmdCancel.Click += new System.EventHandler(this.CmdCancel_Click);
            // 
            // CmdXML
            // 
            this.CmdXML.Enabled = false;
            this.CmdXML.Location = new System.Drawing.Point(567, 92);
            this.CmdXML.Name = "CmdXML";
            this.CmdXML.Size = new System.Drawing.Size(99, 23);
            this.CmdXML.TabIndex = 13;
            this.CmdXML.Text = "Obtener XML";
            this.CmdXML.UseVisualStyleBackColor = true;
            this.CmdXML.Click += new System.EventHandler(this.CmdXML_Click);
            // 
            // CmdVoucher
            // 
            this.CmdVoucher.Enabled = false;
            this.CmdVoucher.Location = new System.Drawing.Point(567, 63);
            this.CmdVoucher.Name = "CmdVoucher";
            this.CmdVoucher.Size = new System.Drawing.Size(99, 23);
            this.CmdVoucher.TabIndex = 12;
            this.CmdVoucher.Text = "Voucher";
            this.CmdVoucher.UseVisualStyleBackColor = true;
            this.CmdVoucher.Click += new System.EventHandler(this.CmdVoucher_Click);
            // 
            // CmdEnviar
            // 
            this.CmdEnviar.Enabled = false;
            this.CmdEnviar.Location = new System.Drawing.Point(567, 34);
            this.CmdEnviar.Name = "CmdEnviar";
            this.CmdEnviar.Size = new System.Drawing.Size(99, 23);
            this.CmdEnviar.TabIndex = 11;
            this.CmdEnviar.Text = "&Cobrar";
            this.CmdEnviar.UseVisualStyleBackColor = true;
            this.CmdEnviar.Click += new System.EventHandler(this.CmdEnviar_Click);
            // 
            // CmdLeer
            // 
            this.CmdLeer.Location = new System.Drawing.Point(567, 7);
            this.CmdLeer.Name = "CmdLeer";
            this.CmdLeer.Size = new System.Drawing.Size(99, 23);
            this.CmdLeer.TabIndex = 10;
            this.CmdLeer.Text = "&Leer Chip/Banda";
            this.CmdLeer.UseVisualStyleBackColor = true;
            this.CmdLeer.Click += new System.EventHandler(this.CmdLeer_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.NumTdc);
            this.panel3.Controls.Add(this.NomTdc);
            this.panel3.Controls.Add(this.lblNumTar);
            this.panel3.Controls.Add(this.Anio);
            this.panel3.Controls.Add(this.lblFechaVenc);
            this.panel3.Controls.Add(this.Mes);
            this.panel3.Controls.Add(this.lblNombre);
            this.panel3.Location = new System.Drawing.Point(261, 14);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(273, 111);
            this.panel3.TabIndex = 20;
            // 
            // NumTdc
            // 
            this.NumTdc.Enabled = false;
            this.NumTdc.Location = new System.Drawing.Point(26, 31);
            this.NumTdc.Name = "NumTdc";
            this.NumTdc.Size = new System.Drawing.Size(114, 20);
            this.NumTdc.TabIndex = 16;
            // 
            // NomTdc
            // 
            this.NomTdc.Enabled = false;
            this.NomTdc.Location = new System.Drawing.Point(26, 78);
            this.NomTdc.Name = "NomTdc";
            this.NomTdc.Size = new System.Drawing.Size(228, 20);
            this.NomTdc.TabIndex = 19;
            // 
            // lblNumTar
            // 
            this.lblNumTar.AutoSize = true;
            this.lblNumTar.Location = new System.Drawing.Point(23, 9);
            this.lblNumTar.Name = "lblNumTar";
            this.lblNumTar.Size = new System.Drawing.Size(91, 13);
            this.lblNumTar.TabIndex = 6;
            this.lblNumTar.Text = "Número de tarjeta";
            // 
            // Anio
            // 
            this.Anio.Enabled = false;
            this.Anio.FormattingEnabled = true;
            this.Anio.Location = new System.Drawing.Point(203, 31);
            this.Anio.Name = "Anio";
            this.Anio.Size = new System.Drawing.Size(48, 21);
            this.Anio.TabIndex = 18;
            // 
            // lblFechaVenc
            // 
            this.lblFechaVenc.AutoSize = true;
            this.lblFechaVenc.Location = new System.Drawing.Point(159, 9);
            this.lblFechaVenc.Name = "lblFechaVenc";
            this.lblFechaVenc.Size = new System.Drawing.Size(82, 13);
            this.lblFechaVenc.TabIndex = 7;
            this.lblFechaVenc.Text = "Fecha de venc.";
            // 
            // Mes
            // 
            this.Mes.Enabled = false;
            this.Mes.FormattingEnabled = true;
            this.Mes.Location = new System.Drawing.Point(162, 30);
            this.Mes.Name = "Mes";
            this.Mes.Size = new System.Drawing.Size(35, 21);
            this.Mes.TabIndex = 17;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(23, 56);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(117, 13);
            this.lblNombre.TabIndex = 9;
            this.lblNombre.Text = "Nombre tarjetahabiente";
            // 
            // cbxType
            // 
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "V/MC",
            "AMEX"});
            this.cbxType.Location = new System.Drawing.Point(123, 95);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(100, 21);
            this.cbxType.TabIndex = 2;
            this.cbxType.Visible = false;
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(123, 148);
            this.txtCurrency.MaxLength = 3;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 4;
            this.txtCurrency.Text = "MXN";
            // 
            // txtTx_Amount
            // 
            this.txtTx_Amount.Location = new System.Drawing.Point(123, 122);
            this.txtTx_Amount.MaxLength = 7;
            this.txtTx_Amount.Name = "txtTx_Amount";
            this.txtTx_Amount.Size = new System.Drawing.Size(100, 20);
            this.txtTx_Amount.TabIndex = 3;
            this.txtTx_Amount.Text = "0.01";
            this.txtTx_Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTx_Amount_KeyPress);
            // 
            // txtOperType
            // 
            this.txtOperType.Location = new System.Drawing.Point(123, 69);
            this.txtOperType.MaxLength = 2;
            this.txtOperType.Name = "txtOperType";
            this.txtOperType.Size = new System.Drawing.Size(100, 20);
            this.txtOperType.TabIndex = 1;
            this.txtOperType.Text = "11";
            this.txtOperType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOperType_KeyPress);
            // 
            // txtRef
            // 
            this.txtRef.Location = new System.Drawing.Point(123, 43);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(100, 20);
            this.txtRef.TabIndex = 0;
            this.txtRef.Text = "Prueba MIT";
            // 
            // txtMerchant
            // 
            this.txtMerchant.Location = new System.Drawing.Point(123, 17);
            this.txtMerchant.Name = "txtMerchant";
            this.txtMerchant.Size = new System.Drawing.Size(100, 20);
            this.txtMerchant.TabIndex = 10;
            this.txtMerchant.Text = "06263";
            // 
            // lblTx_Currency
            // 
            this.lblTx_Currency.Location = new System.Drawing.Point(18, 151);
            this.lblTx_Currency.Name = "lblTx_Currency";
            this.lblTx_Currency.Size = new System.Drawing.Size(99, 13);
            this.lblTx_Currency.TabIndex = 5;
            this.lblTx_Currency.Text = "Tx_Currency";
            this.lblTx_Currency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTx_Amount
            // 
            this.lblTx_Amount.Location = new System.Drawing.Point(18, 125);
            this.lblTx_Amount.Name = "lblTx_Amount";
            this.lblTx_Amount.Size = new System.Drawing.Size(99, 13);
            this.lblTx_Amount.TabIndex = 4;
            this.lblTx_Amount.Text = "Tx_Amount";
            this.lblTx_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCc_Type
            // 
            this.lblCc_Type.Location = new System.Drawing.Point(18, 97);
            this.lblCc_Type.Name = "lblCc_Type";
            this.lblCc_Type.Size = new System.Drawing.Size(99, 13);
            this.lblCc_Type.TabIndex = 3;
            this.lblCc_Type.Text = "Cc_Type";
            this.lblCc_Type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCc_Type.Visible = false;
            // 
            // lblTx_OperationType
            // 
            this.lblTx_OperationType.Location = new System.Drawing.Point(18, 73);
            this.lblTx_OperationType.Name = "lblTx_OperationType";
            this.lblTx_OperationType.Size = new System.Drawing.Size(99, 13);
            this.lblTx_OperationType.TabIndex = 2;
            this.lblTx_OperationType.Text = "Tx_OperationType";
            this.lblTx_OperationType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTx_Reference
            // 
            this.lblTx_Reference.Location = new System.Drawing.Point(18, 44);
            this.lblTx_Reference.Name = "lblTx_Reference";
            this.lblTx_Reference.Size = new System.Drawing.Size(99, 13);
            this.lblTx_Reference.TabIndex = 1;
            this.lblTx_Reference.Text = "Tx_Reference";
            this.lblTx_Reference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTx_Merchant
            // 
            this.lblTx_Merchant.Location = new System.Drawing.Point(18, 20);
            this.lblTx_Merchant.Name = "lblTx_Merchant";
            this.lblTx_Merchant.Size = new System.Drawing.Size(99, 13);
            this.lblTx_Merchant.TabIndex = 0;
            this.lblTx_Merchant.Text = "Tx_Merchant";
            this.lblTx_Merchant.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tmrDisplay
            // 
            this.tmrDisplay.Interval = 200;
            this.tmrDisplay.Tick += new System.EventHandler(this.tmrDisplay_Tick);
            // 
            // cuVentaBanda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "cuVentaBanda";
            this.Size = new System.Drawing.Size(929, 380);
            this.Load += new System.EventHandler(this.cuVentaBanda_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtCvvAmex;
        private System.Windows.Forms.Label lblCvvAmex;
        private System.Windows.Forms.Label lblAmex;
        private System.Windows.Forms.TextBox TxtParametros;
        private System.Windows.Forms.TextBox TxtVoucher;
        private System.Windows.Forms.TextBox txtDisplay;
        private System.Windows.Forms.Button CmdCancel;
        private System.Windows.Forms.Button CmdXML;
        private System.Windows.Forms.Button CmdVoucher;
        private System.Windows.Forms.Button CmdEnviar;
        private System.Windows.Forms.Button CmdLeer;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox NumTdc;
        private System.Windows.Forms.TextBox NomTdc;
        private System.Windows.Forms.Label lblNumTar;
        private System.Windows.Forms.ComboBox Anio;
        private System.Windows.Forms.Label lblFechaVenc;
        private System.Windows.Forms.ComboBox Mes;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.TextBox txtCurrency;
        private System.Windows.Forms.TextBox txtTx_Amount;
        private System.Windows.Forms.TextBox txtOperType;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.Label lblTx_Currency;
        private System.Windows.Forms.Label lblTx_Amount;
        private System.Windows.Forms.Label lblCc_Type;
        private System.Windows.Forms.Label lblTx_OperationType;
        private System.Windows.Forms.Label lblTx_Reference;
        private System.Windows.Forms.Label lblTx_Merchant;
        public System.Windows.Forms.Label lblOptional;
        public System.Windows.Forms.TextBox txtOptional;
        private System.Windows.Forms.Timer tmrDisplay;
        public System.Windows.Forms.Label lblTx_Waiter;
        public System.Windows.Forms.TextBox txtWaiter;
        public System.Windows.Forms.Label lblTx_Shifts;
        public System.Windows.Forms.TextBox txtShifts;
        public System.Windows.Forms.TextBox txtMesa;
        public System.Windows.Forms.Label lblMesa;
        public System.Windows.Forms.Label label42;
        public System.Windows.Forms.TextBox txtTraksVales;
        public System.Windows.Forms.TextBox txtInstrumento;
        public System.Windows.Forms.TextBox txtCB;
        public System.Windows.Forms.TextBox txtProducto;
        public System.Windows.Forms.TextBox txtMarca;
        public System.Windows.Forms.TextBox txtBanco;
        public System.Windows.Forms.CheckBox chbHideMerchant;
        public System.Windows.Forms.Label label41;
        public System.Windows.Forms.Label label40;
        public System.Windows.Forms.Label label39;
        public System.Windows.Forms.Label label38;
        public System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtMerchant;
        private System.Windows.Forms.TextBox txtMontoRetiro;
        public System.Windows.Forms.Label lblMontoRetiro;
        private System.Windows.Forms.Button btnMail;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.TextBox txtMail;
    }
}
