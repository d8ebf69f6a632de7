using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlriMex
{
	public class cuVentaMoto : UserControl
	{
		private string VComercio;

		private string VCliente;

		private IContainer components = null;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Label label10;

		private Label label11;

		private TextBox txtAmount;

		private TextBox txtCurrency;

		private TextBox txtMerchant;

		private TextBox txtRef;

		private TextBox txtOperType;

		private TextBox txtName;

		private TextBox txtNumber;

		private TextBox txtExpMon;

		private TextBox txtExpYear;

		private TextBox txtCvv;

		private TextBox TxtVoucher;

		private TextBox TxtParametros;

		private Button CmdEnviar;

		private Button CmdVoucher;

		private Button CmdXML;

		public Label lblRoom;

		public TextBox txtRoom;

		public ComboBox cbType;

		private TextBox txtNumber2;

		private Panel panel1;

		private Label label14;

		private Label label13;

		private TextBox txtCavv;

		private Label label12;

		private TextBox txtXid;

		private TextBox txtEci;

		private CheckBox cb3ds;

		public Panel pnl3ds;

		private frmXML frmxml = new frmXML();

		private string XML = "";

		private string cvvAmex = "";

		public cuVentaMoto()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sends the sale or check-in chosen by Program.tabSelected, then reads the outcome from
		/// Program.cpIntegraEMV. If tabSelected matches neither case, nothing is sent and the
		/// previous response is shown again.
		/// </summary>
		private void CmdEnviar_Click(object sender, EventArgs e)
		{
			if (validaMoto(Program.tabSelected))
			{
				// Cleared so that a reprint never shows split vouchers from an earlier
				// transaction.
				VComercio = "";
				VCliente = "";
				CmdEnviar.Enabled = false;
				CmdVoucher.Enabled = false;
				CmdXML.Enabled = false;
				TxtVoucher.Text = "";
				TxtParametros.Text = "";
				// Kept before the approved branch clears txtCvv.
				cvvAmex = txtCvv.Text;
				switch (Program.tabSelected)
				{
				case "Venta Moto":
					if (cb3ds.Checked)
					{
						EjecutaVentaMoto3DS();
						break;
					}
					EjecutaVentaMoto();
					break;
				case "Checkin Moto":
					EjecutaCheckinMoto();
					break;
				}
				// The Ejecuta methods catch their own exceptions, so this switch runs even after a
				// failed send.
				switch (Program.cpIntegraEMV.getRspDsResponse())
				{
				case "approved":
					TxtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() + " NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + " NAutorizacion = " + Program.cpIntegraEMV.getRspAuth() + " CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + " Ref = " + Program.cpIntegraEMV.getTx_Reference() + " Arqc = " + Program.cpIntegraEMV.getRspArqc() + " Aid = " + Program.cpIntegraEMV.getRspAppid() + " AidLabel = " + Program.cpIntegraEMV.getRspAppidlabel();
					TxtVoucher.Text = Program.cpIntegraEMV.getRspVoucher();
					// The voucher is split only when the response has a separate client copy. A
					// non-empty VCliente makes imprVoucher show two dialogs instead of one.
					if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
					{
						VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
						VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda();
					}
					imprVoucher();
					txtNumber.Text = "";
					txtExpMon.Text = "";
					txtExpYear.Text = "";
					txtCvv.Text = "";
					txtNumber2.Text = "";
					// Index 0 is "V/MC", which resets the number and CVV limits to 16 and 3.
					cbType.SelectedIndex = 0;
					CmdVoucher.Enabled = true;
					CmdXML.Enabled = true;
					break;
				case "denied":
					TxtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() + " NOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + " CDResp = " + Program.cpIntegraEMV.getRspCdResponse() + " Ref = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" + Program.cpIntegraEMV.getRspFriendlyResponse();
					CmdVoucher.Enabled = true;
					CmdXML.Enabled = false;
					break;
				case "error":
					TxtParametros.Text = Program.cpIntegraEMV.getRspDsResponse() + " DescError = " + Program.cpIntegraEMV.getRspDsError() + " CodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" + Program.cpIntegraEMV.getRspFriendlyResponse();
					CmdVoucher.Enabled = true;
					CmdXML.Enabled = false;
					break;
				default:
					txtNumber.Text = "";
					txtName.Text = "";
					txtExpMon.Text = "";
					txtExpYear.Text = "";
					TxtParametros.Text = "Ocurrio un problema de conexion" + Program.cpIntegraEMV.getRspDsError();
					CmdVoucher.Enabled = true;
					CmdXML.Enabled = false;
					break;
				}
			}
			// Runs whether or not validation passed, so CmdXML ends up enabled even after the
			// denied, error and default branches set it false.
			CmdEnviar.Enabled = true;
			CmdXML.Enabled = true;
			// Always taken from the last response, which CmdXML_Click later shows.
			XML = Program.cpIntegraEMV.getRspXML();
		}

		private void EjecutaVentaMoto()
		{
			try
			{
				// Thousands separators are removed, so "1,250.00" is sent as "1250.00".
				Program.cpIntegraEMV.sndVtaMOTO(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch, Program.Country, txtMerchant.Text, txtRef.Text, txtOperType.Text, txtAmount.Text.Replace(",", ""), txtCurrency.Text, cbType.Text, txtName.Text, txtNumber.Text, txtExpMon.Text, txtExpYear.Text, txtCvv.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void EjecutaVentaMoto3DS()
		{
			try
			{
				Program.cpIntegraEMV.sndVtaMOTO3DS(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch, Program.Country, txtMerchant.Text, txtRef.Text, txtOperType.Text, txtAmount.Text.Replace(",", ""), txtCurrency.Text, cbType.Text, txtName.Text, txtNumber.Text, txtExpMon.Text, txtExpYear.Text, txtCvv.Text, txtCavv.Text, txtEci.Text, txtXid.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void EjecutaCheckinMoto()
		{
			try
			{
				// Unlike the sale paths, the amount is sent with any commas left in.
				Program.cpIntegraEMV.sndCheckInMOTO(Program.User, Program.Pass, Program.UsrTrx, Program.Company, Program.Branch, Program.Country, txtMerchant.Text, txtRef.Text, txtOperType.Text, txtAmount.Text, txtCurrency.Text, txtRoom.Text, cbType.Text, txtName.Text, txtNumber.Text, txtExpMon.Text, txtExpYear.Text, txtCvv.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void imprVoucher()
		{
			// Printer flag "1" prints the combined voucher. Otherwise it is shown in dialogs,
			// merchant copy first.
			if (Program.cpIntegraEMV.chkPp_Printer() == "1")
			{
				Program.cpIntegraEMV.dbgPrintVoucher(TxtVoucher.Text);
			}
			else if (VCliente != "")
			{
				MessageBox.Show(VComercio);
				MessageBox.Show(VCliente);
			}
			else
			{
				MessageBox.Show(TxtVoucher.Text);
			}
		}

		private void CmdVoucher_Click(object sender, EventArgs e)
		{
			imprVoucher();
		}

		private void CmdXML_Click(object sender, EventArgs e)
		{
			frmxml.TxtXML.Text = XML;
			frmxml.ShowDialog();
		}

		/// <summary>
		/// Returns false, with no message, for any operativa other than the two handled here.
		/// txtMerchant is never required.
		/// </summary>
		private bool validaMoto(string operativa)
		{
			bool validacion = false;
			switch (operativa)
			{
			case "Venta Moto":
				// With 3DS on, all three 3DS fields must be filled before the card fields are
				// checked.
				if (cb3ds.Checked)
				{
					if (txtCavv.Text == "" || txtEci.Text == "" || txtXid.Text == "")
					{
						MessageBox.Show("Ingrese la información solicitada para el cobro con 3DS", "Centro de Pagos");
						validacion = false;
						break;
					}
				}
				if (txtRef.Text != "" && txtOperType.Text != "" && txtAmount.Text != "" && txtCurrency.Text != "" && txtName.Text != "" && txtNumber.Text != "" && txtExpMon.Text != "" && txtExpYear.Text != "" && txtCvv.Text != "")
				{
					validacion = true;
					break;
				}
				MessageBox.Show("Ingrese la información solicitada");
				validacion = false;
				break;
			case "Checkin Moto":
				if (txtRef.Text != "" && txtOperType.Text != "" && txtAmount.Text != "" && txtCurrency.Text != "" && txtName.Text != "" && txtNumber.Text != "" && txtExpMon.Text != "" && txtExpYear.Text != "" && txtCvv.Text != "" && txtRoom.Text != "")
				{
					validacion = true;
					break;
				}
				MessageBox.Show("Ingrese la información solicitada");
				validacion = false;
				break;
			}
			return validacion;
		}

		private void cbType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing MaxLength does not cut text already typed in the field.
			if (cbType.SelectedItem.ToString() == "AMEX")
			{
				txtNumber.MaxLength = 15;
				txtCvv.MaxLength = 4;
			}
			else
			{
				txtNumber.MaxLength = 16;
				txtCvv.MaxLength = 3;
			}
		}

		private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = Tools.isAmount(e, txtAmount.Text);
		}

		private void txtOperType_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = Tools.isNumeric(e, txtOperType.Text);
		}

		private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = Tools.isNumeric(e, txtNumber.Text);
		}

		private void txtExpMon_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = Tools.isNumeric(e, txtExpMon.Text);
		}

		private void txtExpYear_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = Tools.isNumeric(e, txtExpYear.Text);
		}

		private void txtCvv_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = Tools.isNumeric(e, txtCvv.Text);
		}

		private void txtNumber_Leave(object sender, EventArgs e)
		{
			if (txtNumber.Text == "")
			{
				return;
			}
			// Needs at least 14 digits, which also keeps both Substring calls in range.
			if (txtNumber.Text.Length <= 13)
			{
				MessageBox.Show("Ingrese correctamente el número de tarjeta");
				txtNumber.Focus();
				return;
			}
			txtNumber2.Text = txtNumber.Text;
			// Shows the first 6 and last 4 digits, so "4111111111111111" becomes
			// "411111******1111". The full number stays in the hidden txtNumber, and that is the
			// value sent.
			txtNumber2.Text = txtNumber2.Text.Substring(0, 6) + "******" + txtNumber2.Text.Substring(txtNumber2.Text.Length - 4, 4);
			txtNumber2.Location = txtNumber.Location;
			txtNumber.Visible = false;
			txtNumber2.Visible = true;
			// A leading 3 selects index 1 ("AMEX"), and this fires cbType_SelectedIndexChanged,
			// which resets the length limits.
			if (Convert.ToInt16(txtNumber.Text.Substring(0, 1)) == 3)
			{
				cbType.SelectedIndex = 1;
			}
			else
			{
				cbType.SelectedIndex = 0;
			}

            string canal = "12";
			txtMerchant.Text = Program.cpIntegraEMV.dbgGetMerchantMoto(txtNumber.Text, canal);
        }

		private void txtNumber2_Click(object sender, EventArgs e)
		{
			// The mask is cleared so that leaving the field rebuilds it from the edited number.
			txtNumber.Visible = true;
			txtNumber2.Visible = false;
			txtNumber2.Text = "";
			txtNumber.Focus();
		}

		private void txtExpMon_Leave(object sender, EventArgs e)
		{
			if (txtExpMon.Text == "" || txtExpMon.Text == "00")
			{
				MessageBox.Show("Favor de validar el mes de vencimiento");
				txtExpMon.Focus();
				return;
			}
			// No return here, so a one-digit month still goes through the greater-than-12 check.
			if (txtExpMon.Text.Length < 2)
			{
				MessageBox.Show("El mes de expiración debe de ser a 2 dígitos");
				txtExpMon.Focus();
			}
			if (Convert.ToInt32(txtExpMon.Text) > 12)
			{
				MessageBox.Show("El mes de expiración no puede ser mayor a 12");
				txtExpMon.Focus();
			}
		}

		private void txtExpYear_Leave(object sender, EventArgs e)
		{
			if (txtExpYear.Text == "")
			{
				MessageBox.Show("El año de vencimiento no puede estar vacio");
				txtExpYear.Focus();
				return;
			}
			if (txtExpYear.Text.Length < 2)
			{
				MessageBox.Show("El año de expiración debe de ser a 2 dígitos");
				txtExpYear.Focus();
			}
			// Only two-digit years are compared, and the month is ignored. If the current year
			// ends in 30, "29" fails while any month in "30" passes.
			if (Convert.ToInt32(txtExpYear.Text) < Convert.ToInt32(DateTime.Now.ToString("yy")))
			{
				MessageBox.Show("El año de vencimiento no puede ser menor al año en curso");
				txtExpYear.Focus();
			}
		}

		private void txtCvv_Leave(object sender, EventArgs e)
		{
			// Rejects an empty value and all-zero values of 3 or 4 digits.
			if (txtCvv.Text == "" || txtCvv.Text == "000" || txtCvv.Text == "0000")
			{
				MessageBox.Show("El CVV es incorrecto");
				txtCvv.Focus();
			}
		}

		private void cb3ds_CheckedChanged(object sender, EventArgs e)
		{
			if (cb3ds.Checked)
			{
				txtCavv.Enabled = true;
				txtEci.Enabled = true;
				txtXid.Enabled = true;
				return;
			}

			// Cleared on uncheck, so checking again requires entering the 3DS data again.
			txtCavv.Text = "";
			txtEci.Text = "";
			txtXid.Text = "";
			txtCavv.Enabled = false;
			txtEci.Enabled = false;
			txtXid.Enabled = false;
			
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
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			label6 = new Label();
			label7 = new Label();
			label8 = new Label();
			label9 = new Label();
			label10 = new Label();
			label11 = new Label();
			lblRoom = new Label();
			txtAmount = new TextBox();
			txtCurrency = new TextBox();
			txtMerchant = new TextBox();
			txtRef = new TextBox();
			txtOperType = new TextBox();
			txtName = new TextBox();
			txtNumber = new TextBox();
			txtExpMon = new TextBox();
			txtExpYear = new TextBox();
			txtCvv = new TextBox();
			txtRoom = new TextBox();
			cbType = new ComboBox();
			TxtVoucher = new TextBox();
			TxtParametros = new TextBox();
			CmdEnviar = new Button();
			CmdVoucher = new Button();
			CmdXML = new Button();
			txtNumber2 = new TextBox();
			panel1 = new Panel();
			pnl3ds = new Panel();
			cb3ds = new CheckBox();
			txtXid = new TextBox();
			txtEci = new TextBox();
			label14 = new Label();
			label13 = new Label();
			txtCavv = new TextBox();
			label12 = new Label();
			panel1.SuspendLayout();
			pnl3ds.SuspendLayout();
			SuspendLayout();
			label1.Location = new Point(14, 17);
			label1.Name = "label1";
			label1.Size = new Size(92, 13);
			label1.TabIndex = 0;
			label1.Text = "Tx_Amount";
			label1.TextAlign = ContentAlignment.MiddleRight;
			label2.Location = new Point(14, 43);
			label2.Name = "label2";
			label2.Size = new Size(92, 13);
			label2.TabIndex = 1;
			label2.Text = "Tx_Currency";
			label2.TextAlign = ContentAlignment.MiddleRight;
			label3.Location = new Point(14, 69);
			label3.Name = "label3";
			label3.Size = new Size(92, 13);
			label3.TabIndex = 2;
			label3.Text = "Tx_Merchant";
			label3.TextAlign = ContentAlignment.MiddleRight;
			label4.Location = new Point(17, 95);
			label4.Name = "label4";
			label4.Size = new Size(89, 13);
			label4.TabIndex = 3;
			label4.Text = "Tx_Reference";
			label4.TextAlign = ContentAlignment.MiddleRight;
			label5.Location = new Point(11, 121);
			label5.Name = "label5";
			label5.Size = new Size(95, 13);
			label5.TabIndex = 4;
			label5.Text = "Tx_OperationType";
			label5.TextAlign = ContentAlignment.MiddleRight;
			label6.Location = new Point(17, 147);
			label6.Name = "label6";
			label6.Size = new Size(89, 13);
			label6.TabIndex = 5;
			label6.Text = "Cc_Type";
			label6.TextAlign = ContentAlignment.MiddleRight;
			label6.Visible = false;
			label7.Location = new Point(17, 173);
			label7.Name = "label7";
			label7.Size = new Size(89, 13);
			label7.TabIndex = 6;
			label7.Text = "Cc_Name";
			label7.TextAlign = ContentAlignment.MiddleRight;
			label8.Location = new Point(17, 199);
			label8.Name = "label8";
			label8.Size = new Size(89, 13);
			label8.TabIndex = 7;
			label8.Text = "Cc_Number";
			label8.TextAlign = ContentAlignment.MiddleRight;
			label9.Location = new Point(17, 225);
			label9.Name = "label9";
			label9.Size = new Size(89, 13);
			label9.TabIndex = 8;
			label9.Text = "Cc_ExpMonth";
			label9.TextAlign = ContentAlignment.MiddleRight;
			label10.Location = new Point(17, 255);
			label10.Name = "label10";
			label10.Size = new Size(89, 13);
			label10.TabIndex = 9;
			label10.Text = "Cc_ExpYear";
			label10.TextAlign = ContentAlignment.MiddleRight;
			label11.Location = new Point(17, 281);
			label11.Name = "label11";
			label11.Size = new Size(89, 13);
			label11.TabIndex = 10;
			label11.Text = "Cc_CvvCsc";
			label11.TextAlign = ContentAlignment.MiddleRight;
			lblRoom.Location = new Point(17, 303);
			lblRoom.Name = "lblRoom";
			lblRoom.Size = new Size(89, 13);
			lblRoom.TabIndex = 11;
			lblRoom.Text = "Room";
			lblRoom.TextAlign = ContentAlignment.MiddleRight;
			lblRoom.Visible = false;
			txtAmount.Location = new Point(111, 14);
			txtAmount.MaxLength = 10;
			txtAmount.Name = "txtAmount";
			txtAmount.Size = new Size(106, 20);
			txtAmount.TabIndex = 0;
			txtAmount.Text = "0.01";
			txtAmount.KeyPress += txtAmount_KeyPress;
			txtCurrency.Location = new Point(111, 40);
			txtCurrency.MaxLength = 3;
			txtCurrency.Name = "txtCurrency";
			txtCurrency.Size = new Size(106, 20);
			txtCurrency.TabIndex = 1;
			txtCurrency.Text = "MXN";
			txtMerchant.Location = new Point(111, 66);
			txtMerchant.MaxLength = 5;
			txtMerchant.Name = "txtMerchant";
			txtMerchant.Size = new Size(106, 20);
			txtMerchant.TabIndex = 2;
			txtMerchant.Text = "00000";
			txtRef.Location = new Point(111, 92);
			txtRef.MaxLength = 40;
			txtRef.Name = "txtRef";
			txtRef.Size = new Size(106, 20);
			txtRef.TabIndex = 3;
			txtRef.Text = "Moto";
			txtOperType.Location = new Point(111, 118);
			txtOperType.MaxLength = 2;
			txtOperType.Name = "txtOperType";
			txtOperType.Size = new Size(106, 20);
			txtOperType.TabIndex = 4;
			txtOperType.Text = "12";
			txtOperType.KeyPress += txtOperType_KeyPress;
			txtName.Location = new Point(111, 170);
			txtName.MaxLength = 50;
			txtName.Name = "txtName";
			txtName.Size = new Size(106, 20);
			txtName.TabIndex = 6;
			txtName.Text = "Pruebas MOTO";
			txtNumber.Location = new Point(111, 196);
			txtNumber.MaxLength = 16;
			txtNumber.Name = "txtNumber";
			txtNumber.Size = new Size(106, 20);
			txtNumber.TabIndex = 7;
			txtNumber.Leave += txtNumber_Leave;
			txtNumber.KeyPress += txtNumber_KeyPress;
			txtExpMon.Location = new Point(111, 222);
			txtExpMon.MaxLength = 2;
			txtExpMon.Name = "txtExpMon";
			txtExpMon.Size = new Size(106, 20);
			txtExpMon.TabIndex = 8;
			txtExpMon.Leave += txtExpMon_Leave;
			txtExpMon.KeyPress += txtExpMon_KeyPress;
			txtExpYear.Location = new Point(111, 248);
			txtExpYear.MaxLength = 2;
			txtExpYear.Name = "txtExpYear";
			txtExpYear.Size = new Size(106, 20);
			txtExpYear.TabIndex = 9;
			txtExpYear.Leave += txtExpYear_Leave;
			txtExpYear.KeyPress += txtExpYear_KeyPress;
			txtCvv.Location = new Point(111, 274);
			txtCvv.MaxLength = 4;
			txtCvv.Name = "txtCvv";
			txtCvv.Size = new Size(106, 20);
			txtCvv.TabIndex = 10;
			txtCvv.Leave += txtCvv_Leave;
			txtCvv.KeyPress += txtCvv_KeyPress;
			txtRoom.Location = new Point(111, 300);
			txtRoom.MaxLength = 40;
			txtRoom.Name = "txtRoom";
			txtRoom.Size = new Size(106, 20);
			txtRoom.TabIndex = 11;
			txtRoom.Visible = false;
			cbType.FormattingEnabled = true;
			cbType.Items.AddRange(new object[]
			{
				"V/MC",
				"AMEX"
			});
			cbType.Location = new Point(112, 144);
			cbType.Name = "cbType";
			cbType.Size = new Size(105, 21);
			cbType.TabIndex = 5;
			cbType.Visible = false;
			cbType.SelectedIndexChanged += cbType_SelectedIndexChanged;
			TxtVoucher.Location = new Point(237, 147);
			TxtVoucher.Multiline = true;
			TxtVoucher.Name = "TxtVoucher";
			TxtVoucher.ScrollBars = ScrollBars.Vertical;
			TxtVoucher.Size = new Size(347, 103);
			TxtVoucher.TabIndex = 25;
			TxtParametros.Location = new Point(237, 256);
			TxtParametros.Multiline = true;
			TxtParametros.Name = "TxtParametros";
			TxtParametros.ScrollBars = ScrollBars.Vertical;
			TxtParametros.Size = new Size(347, 66);
			TxtParametros.TabIndex = 26;
			CmdEnviar.Location = new Point(471, 11);
			CmdEnviar.Name = "CmdEnviar";
			CmdEnviar.Size = new Size(113, 39);
			CmdEnviar.TabIndex = 12;
			CmdEnviar.Text = "&Cobrar";
			CmdEnviar.UseVisualStyleBackColor = true;
			CmdEnviar.Click += CmdEnviar_Click;
			CmdVoucher.Enabled = false;
			CmdVoucher.Location = new Point(471, 56);
			CmdVoucher.Name = "CmdVoucher";
			CmdVoucher.Size = new Size(113, 39);
			CmdVoucher.TabIndex = 13;
			CmdVoucher.Text = "Voucher";
			CmdVoucher.UseVisualStyleBackColor = true;
			CmdVoucher.Click += CmdVoucher_Click;
			CmdXML.Enabled = false;
			CmdXML.Location = new Point(471, 101);
			CmdXML.Name = "CmdXML";
			CmdXML.Size = new Size(113, 39);
			CmdXML.TabIndex = 14;
			CmdXML.Text = "Obtener XML";
			CmdXML.UseVisualStyleBackColor = true;
			CmdXML.Click += CmdXML_Click;
			txtNumber2.Location = new Point(237, 88);
			txtNumber2.Name = "txtNumber2";
			txtNumber2.Size = new Size(106, 20);
			txtNumber2.TabIndex = 30;
			txtNumber2.Visible = false;
			txtNumber2.Click += txtNumber2_Click;
			panel1.BorderStyle = BorderStyle.FixedSingle;
			panel1.Controls.Add(pnl3ds);
			panel1.Controls.Add(TxtVoucher);
			panel1.Controls.Add(txtNumber2);
			panel1.Controls.Add(label1);
			panel1.Controls.Add(CmdXML);
			panel1.Controls.Add(label2);
			panel1.Controls.Add(CmdVoucher);
			panel1.Controls.Add(label3);
			panel1.Controls.Add(CmdEnviar);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(TxtParametros);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(label6);
			panel1.Controls.Add(cbType);
			panel1.Controls.Add(label7);
			panel1.Controls.Add(txtRoom);
			panel1.Controls.Add(label8);
			panel1.Controls.Add(txtCvv);
			panel1.Controls.Add(label9);
			panel1.Controls.Add(txtExpYear);
			panel1.Controls.Add(label10);
			panel1.Controls.Add(txtExpMon);
			panel1.Controls.Add(label11);
			panel1.Controls.Add(txtNumber);
			panel1.Controls.Add(lblRoom);
			panel1.Controls.Add(txtName);
			panel1.Controls.Add(txtAmount);
			panel1.Controls.Add(txtOperType);
			panel1.Controls.Add(txtCurrency);
			panel1.Controls.Add(txtRef);
			panel1.Controls.Add(txtMerchant);
			panel1.Location = new Point(3, 3);
			panel1.Name = "panel1";
			panel1.Size = new Size(599, 336);
			panel1.TabIndex = 31;
			pnl3ds.BorderStyle = BorderStyle.FixedSingle;
			pnl3ds.Controls.Add(cb3ds);
			pnl3ds.Controls.Add(txtXid);
			pnl3ds.Controls.Add(txtEci);
			pnl3ds.Controls.Add(label14);
			pnl3ds.Controls.Add(label13);
			pnl3ds.Controls.Add(txtCavv);
			pnl3ds.Controls.Add(label12);
			pnl3ds.Location = new Point(237, 17);
			pnl3ds.Name = "pnl3ds";
			pnl3ds.Size = new Size(228, 117);
			pnl3ds.TabIndex = 32;
			pnl3ds.Visible = false;
			cb3ds.AutoSize = true;
			cb3ds.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cb3ds.Location = new Point(65, 6);
			cb3ds.Name = "cb3ds";
			cb3ds.Size = new Size(116, 24);
			cb3ds.TabIndex = 38;
			cb3ds.Text = "Datos 3DS";
			cb3ds.UseVisualStyleBackColor = true;
			cb3ds.CheckedChanged += cb3ds_CheckedChanged;
			txtXid.Enabled = false;
			txtXid.Location = new Point(54, 91);
			txtXid.Name = "txtXid";
			txtXid.Size = new Size(158, 20);
			txtXid.TabIndex = 36;
			txtEci.Enabled = false;
			txtEci.Location = new Point(54, 65);
			txtEci.Name = "txtEci";
			txtEci.Size = new Size(158, 20);
			txtEci.TabIndex = 35;
			label14.Location = new Point(10, 89);
			label14.Name = "label14";
			label14.Size = new Size(38, 23);
			label14.TabIndex = 34;
			label14.Text = "xid";
			label14.TextAlign = ContentAlignment.MiddleRight;
			label13.Location = new Point(10, 63);
			label13.Name = "label13";
			label13.Size = new Size(38, 23);
			label13.TabIndex = 33;
			label13.Text = "eci";
			label13.TextAlign = ContentAlignment.MiddleRight;
			txtCavv.Enabled = false;
			txtCavv.Location = new Point(54, 39);
			txtCavv.Name = "txtCavv";
			txtCavv.Size = new Size(158, 20);
			txtCavv.TabIndex = 32;
			label12.Location = new Point(10, 37);
			label12.Name = "label12";
			label12.Size = new Size(38, 23);
			label12.TabIndex = 31;
			label12.Text = "cavv";
			label12.TextAlign = ContentAlignment.MiddleRight;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panel1);
			Name = "cuVentaMoto";
			Size = new Size(611, 351);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			pnl3ds.ResumeLayout(false);
			pnl3ds.PerformLayout();
			ResumeLayout(false);
		}
	}
}
