/*
 * Runs an airtime top-up sale from a user control. CmdLeer_Click validates the fields, loads
 * product ids and reads a card through Program.Servicios. CmdEnviar_Click then sends the sale and
 * branches on the response string to fill the result text and voucher. Program.Servicios keeps the
 * result of each call, and the getters called right after it read that result back, so each
 * request must come before its getters. The XML, voucher and id fields carry data from a read to
 * the later send and display steps. LecturaCorrecta, LecturaNoCorrecta and CobroExitoso set which
 * buttons are enabled after each outcome.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace AlriMex
{
    public class ucTAE : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Merchant and customer voucher texts. CmdEnviar_Click clears them before each sale and
        /// fills them only on approval when a customer voucher is present.
        /// </summary>
        private String VComercio;
        private String VCliente;
        /// <summary>
        /// Raw response XML from the most recent read or sale. It is refreshed after both and shown
        /// by CmdXML_Click.
        /// </summary>
        private String XML;
        private String StrCategoria;

        /// <summary>
        /// Ids passed to sndVtaTiempoAire. They come from the service after dbgGetProductos, or
        /// IdCategoria comes from the category XML when the category combo changes.
        /// </summary>
        private String IdProveedor;
        private String IdCategoria;
        private String IdProducto;
        private String AuxCat;

        private String st_capt_tel_imp;
        
        #region form controles
        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox TANumTdc;
        private System.Windows.Forms.TextBox TANomTdc;
        private System.Windows.Forms.Label lblNumTar;
        private System.Windows.Forms.ComboBox TAAnio;
        private System.Windows.Forms.Label lblFechaVenc;
        private System.Windows.Forms.ComboBox TAMes;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox TxtParametros;
        private System.Windows.Forms.TextBox TxtVoucher;
        private System.Windows.Forms.Timer tmrDisplay;

        public System.Windows.Forms.Label lblOperType;
        public System.Windows.Forms.Label lblType;
        public System.Windows.Forms.Label lblCurrency;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lblTel2;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;

        public System.Windows.Forms.TextBox txtOperType;
        public System.Windows.Forms.TextBox txtCurrency;
        public System.Windows.Forms.TextBox txtTel1;
        public System.Windows.Forms.TextBox txtTel2;
        public System.Windows.Forms.ComboBox cbxCategoria;
        public System.Windows.Forms.ComboBox cbxProducto;
        public System.Windows.Forms.ComboBox cbxType;

        public System.Windows.Forms.Panel panel3;

        public System.Windows.Forms.Button CmdLeer;
        public System.Windows.Forms.Button CmdCancel;
        public System.Windows.Forms.Button CmdXML;
        public System.Windows.Forms.Button CmdVoucher;
        public System.Windows.Forms.Button CmdEnviar;

        public System.Windows.Forms.TextBox txtDisplay;
        #endregion

        /// <summary>
        /// One dialog instance is created with the control and reused, modally, on every XML button
        /// click.
        /// </summary>
        frmXML frmxml = new frmXML();

        public ucTAE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The checks run in order, and the first one that fails shows its message and returns
        /// before any field or button changes.
        /// </summary>
        private void CmdLeer_Click(object sender, System.EventArgs e)
        {
            if (txtCurrency.Text == "")
            {
                MessageBox.Show("Debe de indicar la moneda");
                return;
            }

            if (txtOperType.Text == "")
            {
                MessageBox.Show("Debe de indicar el tipo de operación");
                return;
            }

            // txtTel1 has MaxLength 10, so this test accepts exactly 10 characters. For example,
            // "551234567" (9) is rejected.
            if (txtTel1.Text == "" || txtTel1.Text.Length < 10)
            {
                MessageBox.Show("El número telefónico no es correcto");
                return;
            }

            if (txtTel2.Text == "" || txtTel2.Text.Length < 10)
            {
                MessageBox.Show("Debe de confirmar el número telefónico");
                return;
            }

            if (txtTel1.Text != txtTel2.Text)
            {
                MessageBox.Show("Los números de teléfono no coinciden");
                return;
            }

            // Disabled before the reader call so a second click cannot start another read.
            // LecturaNoCorrecta re-enables it on failure, and LecturaCorrecta leaves it off on
            // success.
            CmdLeer.Enabled = false;

            // Previous card data and results are cleared first, so a failed read leaves these
            // boxes empty rather than showing the last card.
            TxtVoucher.Text = "";
            TxtParametros.Text = "";
            TANumTdc.Text = "";
            TANomTdc.Text = "";
            TAMes.Text = "";
            TAAnio.Text = "";

            Program.Servicios.dbgSetUrl(Program.Url);

            // The three id getters return what this call loaded, so they must follow it.
            Program.Servicios.dbgGetProductos();
            IdCategoria = Program.Servicios.dbgGetIdCategoria();
            IdProducto = Program.Servicios.dbgGetIdProducto();
            IdProveedor = Program.Servicios.dbgGetIdProveedor();

            // A true result means a card was read. The number, name and expiry month and year are
            // then copied from the service into the disabled boxes.
            if (Program.Servicios.dbgActivaLector())
            {
                TANumTdc.Text = Program.Servicios.chkCc_Number();
                TANomTdc.Text = Program.Servicios.chkCc_Name();
                TAMes.Text = Program.Servicios.chkCc_ExpMonth();
                TAAnio.Text = Program.Servicios.chkCc_ExpYear();

                LecturaCorrecta();
            }
            else
            {
                TxtParametros.Text = " DescError = " + Program.Servicios.getRspDsError() +
                    " CodError =  " + Program.Servicios.getRspCdError();
                LecturaNoCorrecta();
            }

            // Taken in both branches, so the XML dialog shows the failed read's response as well.
            XML = Program.Servicios.getRspXML();
            
        } // private void CmdLeer_Click(object sender, System.EventArgs e)

        /// <summary>
        /// Only equality is tested here. Length and emptiness are checked in CmdLeer_Click.
        /// </summary>
        private void CmdEnviar_Click(object sender, System.EventArgs e)
        {
            if (txtTel1.Text == txtTel2.Text)
            {
                // Reset so that an approval without a customer voucher leaves VCliente empty,
                // which makes imprVoucher show TxtVoucher instead.
                VComercio = "";
                VCliente = "";

                CmdVoucher.Enabled = false;
                CmdLeer.Enabled = false;
                CmdXML.Enabled = false;

                TxtVoucher.Text = "";
                TxtParametros.Text = "";

                // The tab name chooses the send path. Any other value sends nothing, yet the
                // response switch below still runs on the service's current response.
                switch (Program.tabSelected)
                {
                    case ("Tiempo Aire"):
                        ejecutaTAEB();
                        break;
                    // The cash path reloads product ids just before sending. The card path reuses
                    // those from the last read or category change.
                    case ("TAE Efectivo"):
                        Program.Servicios.dbgGetProductos();
                        IdCategoria = Program.Servicios.dbgGetIdCategoria();
                        IdProducto = Program.Servicios.dbgGetIdProducto();
                        IdProveedor = Program.Servicios.dbgGetIdProveedor();
                        ejecutaTAEE();
                        break;
                }

                // Exact, case-sensitive match on the response text. Any value other than these
                // three falls to default and is reported as a connection problem.
                switch (Program.Servicios.getRspDsResponse())
                {
                    case ("approved"):

                        // The cryptogram and application id fields come from Program.cpIntegraEMV,
                        // not Program.Servicios.
                        TxtParametros.Text = Program.Servicios.getRspDsResponse() +
                            " NOperacion = " + Program.Servicios.getRspOperationNumber() +
                            " NAutorizacion = " + Program.Servicios.getRspAuth() +
                            " CDResp = " + Program.Servicios.getRspCdResponse() +
                            " Ref = " + Program.Servicios.getTx_Reference() +
                            " Arqc = " + Program.cpIntegraEMV.getRspArqc() +
                            " Aid = " + Program.cpIntegraEMV.getRspAppid() +
                            " AidLabel = " + Program.cpIntegraEMV.getRspAppidlabel();

                        TxtVoucher.Text = Program.Servicios.getRspVoucher();

                        // With a customer voucher present, both copies are kept and the customer
                        // copy gets the EMV legend appended.
                        if (Program.Servicios.getRspVoucherCliente() != "")
                        {
                            VComercio = Program.Servicios.getRspVoucherComercio();
                            VCliente = Program.Servicios.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda();
                        }

                        // The vouchers are shown before CobroExitoso enables every button.
                        imprVoucher();

                        CobroExitoso();

                        break;
                    // A denial keeps the card fields filled, while the error and default cases
                    // clear them. All three require a new read through LecturaNoCorrecta.
                    case ("denied"):
                        TxtParametros.Text = Program.Servicios.getRspDsResponse() +
                            " NOperacion = " + Program.Servicios.getRspOperationNumber() +
                            " CDResp = " + Program.Servicios.getRspCdResponse() +
                            " Ref = " + Program.Servicios.getTx_Reference();
                        LecturaNoCorrecta();

                        break;
                    case ("error"):
                        TxtParametros.Text = Program.Servicios.getRspDsResponse() +
                            " DescError = " + Program.Servicios.getRspDsError() +
                            " CodError =  " + Program.Servicios.getRspCdError();
                        TANumTdc.Text = "";
                        TANomTdc.Text = "";
                        TAMes.Text = "";
                        TAAnio.Text = "";

                        LecturaNoCorrecta();
                        break;
                    default:
                        TANumTdc.Text = "";
                        TANomTdc.Text = "";
                        TAMes.Text = "";
                        TAAnio.Text = "";
                        TxtParametros.Text = "Ocurrio un problema de conexion" + Program.Servicios.getRspDsError();

                        LecturaNoCorrecta();
                        
                        break;
                }

                XML = Program.Servicios.getRspXML();
            } // if (txtTel1.Text == txtTel2.Text)
            else
            {
                MessageBox.Show("Los números de teléfono no coinciden");
            } // else if (txtTel1.Text == txtTel2.Text)

            // Runs after every branch, so Cobrar ends enabled even right after LecturaNoCorrecta
            // disabled it.
            CmdEnviar.Enabled = true;

        } // private void CmdEnviar_Click(object sender, System.EventArgs e)

        /// <summary>
        /// After a good read only Cobrar and Cancel are usable, which forces a charge or a cancel
        /// before another read.
        /// </summary>
        private void LecturaCorrecta()
        {
            CmdLeer.Enabled = false;
            CmdEnviar.Enabled = true;
            CmdVoucher.Enabled = false;
            CmdXML.Enabled = false;
            CmdCancel.Enabled = true;
        } // private void LecturaCorrecta()

        /// <summary>
        /// After a failed read or sale, only reading again or cancelling is offered.
        /// </summary>
        private void LecturaNoCorrecta()
        {
            CmdLeer.Enabled = true;
            CmdEnviar.Enabled = false;
            CmdVoucher.Enabled = false;
            CmdXML.Enabled = false;
            CmdCancel.Enabled = true;
        } // private void LecturaNoCorrecta()

        /// <summary>
        /// After an approval every action is available, including reprinting and viewing the XML.
        /// </summary>
        private void CobroExitoso()
        {
            CmdLeer.Enabled = true;
            CmdEnviar.Enabled = true;
            CmdVoucher.Enabled = true;
            CmdXML.Enabled = true;
            CmdCancel.Enabled = true;
        } // private void CobroExitoso()

        /// <summary>
        /// Card path: sends the type combo's text and false for the flag argument. The cash path
        /// differs only in an empty type and true.
        /// </summary>
        private void ejecutaTAEB() 
        {
            // The combo's text is sent, so a type left unchosen goes out empty.
            Program.Servicios.sndVtaTiempoAire(Program.User, Program.Pass, Program.Company, Program.Branch,
                                               Program.Country, txtOperType.Text, txtCurrency.Text, 
                                               cbxType.Text, txtTel1.Text, txtTel2.Text,
                                               IdProveedor,IdCategoria, IdProducto, false, Program.CSVAmexenBanda);
        }//exejuta metodo TAE para tarjeta magnetica

        private void ejecutaTAEE()
        {
            Program.Servicios.sndVtaTiempoAire(Program.User, Program.Pass, Program.Company, Program.Branch, Program.Country,
                                               txtOperType.Text,
                                               txtCurrency.Text, "", txtTel1.Text, txtTel2.Text,
                                               IdProveedor, IdCategoria, IdProducto, true,Program.CSVAmexenBanda);
            
        } // ejecuta método TAE de monedero

        private void CmdVoucher_Click(object sender, System.EventArgs e)
        {
            imprVoucher();
        } // private void CmdVoucher_Click(object sender, System.EventArgs e)

        /// <summary>
        /// Shows vouchers in message boxes only when chkPp_Printer returns anything but "1". On "1"
        /// nothing is shown here. With both copies set, the merchant copy appears first, then the
        /// customer copy.
        /// </summary>
        private void imprVoucher()
        {
            if (Program.cpIntegraEMV.chkPp_Printer() != "1")
            {
                
                if(VCliente != "")
                {
                    MessageBox.Show(VComercio);
                    MessageBox.Show(VCliente);
                } 
                else 
                {
                    MessageBox.Show(TxtVoucher.Text);
                }
            }
        } // private void imprVoucher()

        private void CmdXML_Click(object sender, System.EventArgs e)
        {
            // The dialog shows whichever response was stored last, from a read or from a sale.
            frmxml.TxtXML.Text = XML;
            frmxml.ShowDialog();
        } // private void CmdXML_Click(object sender, System.EventArgs e)

        /// <summary>
        /// CmdCancel is disabled first and enabled again at the end, so it finishes enabled. The
        /// display timer stops before the service cancels the operation.
        /// </summary>
        private void CmdCancel_Click(object sender, System.EventArgs e)
        {
            CmdCancel.Enabled = false;
            CmdVoucher.Enabled = false;
            CmdXML.Enabled = false;
            CmdEnviar.Enabled = true;

            tmrDisplay.Enabled = false;

            Program.Servicios.dbgCancelOperation();            

            CmdLeer.Enabled = true;
            CmdCancel.Enabled = true;

        } // private void CmdCancel_Click(object sender, System.EventArgs e)

        /// <summary>
        /// Returns true only for "Tiempo Aire" with both type and currency filled. Any other
        /// operativa returns false without a message.
        /// </summary>
        private bool validaBanda(string operativa) 
        {
            bool Operacion = false;
            if (operativa == "Tiempo Aire")
            {
                if (txtOperType.Text == "" || txtCurrency.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese la información solicitada");
                    Operacion = false;
                }
                else 
                {
                    Operacion = true;
                }
            }
            return Operacion;
        }
        /// <summary>
        /// Walks the numbered tags categoria1, categoria2 and so on until one returns "". Combo
        /// index n therefore maps to tag categoria(n+1). For example, with categoria1 and
        /// categoria2 present, two items are added and the loop stops at categoria3. A gap in the
        /// numbering ends the list early.
        /// </summary>
        public void ObtenerCategorias()
        {
            StrCategoria = "";

            int i = 1;
            cbxCategoria.Items.Clear();
            while (Tools.getDataXML("categoria" + i.ToString(), Program.resProductos) != "")
            {
                StrCategoria = Tools.getDataXML("descripcion", Tools.getDataXML("categoria" + i.ToString(), Program.resProductos));
                cbxCategoria.Items.Add(StrCategoria);
                i++;
            }

        }//Obtiene categorias

        /// <summary>
        /// The product selection is cleared before refilling. SelectedIndex + 1 turns the combo
        /// index back into the categoria tag number used when the list was built.
        /// </summary>
        private void cbxCategoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            AuxCat = "";
            st_capt_tel_imp = "";

            cbxProducto.SelectedIndex = -1;

            AuxCat = Tools.getDataXML("categoria" + (this.cbxCategoria.SelectedIndex + 1).ToString(), Program.resProductos);
            IdCategoria = Tools.getDataXML("id_categoria", AuxCat);
            st_capt_tel_imp = Tools.getDataXML("st_capt_tel_imp", AuxCat);


            ObtenerProductos(cbxCategoria.SelectedIndex + 1);

            cbxProducto.Focus();
        }//onchange categoria

        /// <summary>
        /// Applies the same numbered-tag loop to producto1, producto2 and so on inside one
        /// category. Each item reads as "description   ---   provider".
        /// </summary>
        private void ObtenerProductos(int Index)
        {
            int i = 1;
            string StrProducto = "";
            string StrProveedor = "";
            
            string ProductoXML = "";

            ProductoXML = Tools.getDataXML("categoria" + Index.ToString(), Program.resProductos);
            
            cbxProducto.Items.Clear();
            while (Tools.getDataXML("producto" + i.ToString(), ProductoXML) != "")
            {

                StrProducto = Tools.getDataXML(
                 "descripcion",
                 Tools.getDataXML("producto" + i.ToString(), ProductoXML)
                 );

                StrProveedor = Tools.getDataXML(
                    "desc_proveedor",
                    Tools.getDataXML("producto" + i.ToString(), ProductoXML)
                    );

                cbxProducto.Items.Add(StrProducto + "   ---   " + StrProveedor);
                i++;
            }

        }//Obtiene productos

        /// <summary>
        /// Tools.isNumeric's result becomes Handled, and true drops the keystroke from the box.
        /// </summary>
        private void txtTel1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Tools.isNumeric(e, txtTel1.Text);
        }

        private void txtTel2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Tools.isNumeric(e, txtTel2.Text);
        }

        /// <summary>
        /// Shows the confirmation box once the first number reaches 10 characters. Shortening the
        /// number later does not hide it again.
        /// </summary>
        private void txtTel1_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtTel1.Text != "" && txtTel1.Text.Length == 10)
            {
                txtTel2.Visible = true;
                lblTel2.Visible = true;
            }
        }

        /// <summary>
        /// Ends the EMV operation before configuring the reader, so each newly loaded control
        /// starts from that state.
        /// </summary>
        private void ucTAE_Load(object sender, EventArgs e)
        {
            Program.cpIntegraEMV.dbgEndOperation();

            Program.Servicios.dbgSetReader();

        }

        /// <summary>
        /// Releases designer-created components such as tmrDisplay before the base control
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the starting state the handlers rely on. Operation type defaults to "11" (max 2
        /// characters) and currency to "MXN". Phone boxes take 10 characters. The confirmation box,
        /// category and product combos start hidden. Cobrar, Voucher and XML start disabled, and
        /// the card boxes are read-only displays.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblOperType = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTel2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOperType = new System.Windows.Forms.TextBox();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            this.txtTel1 = new System.Windows.Forms.TextBox();
            this.txtTel2 = new System.Windows.Forms.TextBox();
            this.cbxCategoria = new System.Windows.Forms.ComboBox();
            this.cbxProducto = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TANumTdc = new System.Windows.Forms.TextBox();
            this.TANomTdc = new System.Windows.Forms.TextBox();
            this.lblNumTar = new System.Windows.Forms.Label();
            this.TAAnio = new System.Windows.Forms.ComboBox();
            this.lblFechaVenc = new System.Windows.Forms.Label();
            this.TAMes = new System.Windows.Forms.ComboBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.CmdCancel = new System.Windows.Forms.Button();
            this.CmdXML = new System.Windows.Forms.Button();
            this.CmdVoucher = new System.Windows.Forms.Button();
            this.CmdEnviar = new System.Windows.Forms.Button();
            this.CmdLeer = new System.Windows.Forms.Button();
            this.TxtParametros = new System.Windows.Forms.TextBox();
            this.TxtVoucher = new System.Windows.Forms.TextBox();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.tmrDisplay = new System.Windows.Forms.Timer(this.components);
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOperType
            // 
            this.lblOperType.AutoSize = true;
            this.lblOperType.Location = new System.Drawing.Point(15, 69);
            this.lblOperType.Name = "lblOperType";
            this.lblOperType.Size = new System.Drawing.Size(95, 13);
            this.lblOperType.TabIndex = 0;
            this.lblOperType.Text = "Tx_OperationType";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(60, 16);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(50, 13);
            this.lblType.TabIndex = 1;
            this.lblType.Text = "Cc_Type";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(43, 42);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(67, 13);
            this.lblCurrency.TabIndex = 2;
            this.lblCurrency.Text = "Tx_Currency";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(61, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Telefóno";
            // 
            // lblTel2
            // 
            this.lblTel2.AutoSize = true;
            this.lblTel2.Location = new System.Drawing.Point(14, 144);
            this.lblTel2.Name = "lblTel2";
            this.lblTel2.Size = new System.Drawing.Size(96, 13);
            this.lblTel2.TabIndex = 4;
            this.lblTel2.Text = "Confirmar Teléfono";
            this.lblTel2.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 290);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Categoria";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 317);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Producto";
            this.label7.Visible = false;
            // 
            // txtOperType
            // 
            this.txtOperType.Location = new System.Drawing.Point(116, 66);
            this.txtOperType.MaxLength = 2;
            this.txtOperType.Name = "txtOperType";
            this.txtOperType.Size = new System.Drawing.Size(92, 20);
            this.txtOperType.TabIndex = 8;
            this.txtOperType.Text = "11";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(116, 40);
            this.txtCurrency.MaxLength = 5;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(92, 20);
            this.txtCurrency.TabIndex = 10;
            this.txtCurrency.Text = "MXN";
            // 
            // txtTel1
            // 
            this.txtTel1.Location = new System.Drawing.Point(116, 115);
            this.txtTel1.MaxLength = 10;
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Size = new System.Drawing.Size(92, 20);
            this.txtTel1.TabIndex = 11;
            this.txtTel1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTel1_KeyUp);
            this.txtTel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTel1_KeyPress);
            // 
            // txtTel2
            // 
            this.txtTel2.Location = new System.Drawing.Point(116, 141);
            this.txtTel2.MaxLength = 10;
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Size = new System.Drawing.Size(92, 20);
            this.txtTel2.TabIndex = 12;
            this.txtTel2.Visible = false;
            this.txtTel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTel2_KeyPress);
            // 
            // cbxCategoria
            // 
            this.cbxCategoria.FormattingEnabled = true;
            this.cbxCategoria.Location = new System.Drawing.Point(87, 287);
            this.cbxCategoria.Name = "cbxCategoria";
            this.cbxCategoria.Size = new System.Drawing.Size(154, 21);
            this.cbxCategoria.TabIndex = 13;
            this.cbxCategoria.Text = "---SELECCIONE---";
            this.cbxCategoria.Visible = false;
            this.cbxCategoria.SelectedIndexChanged += new System.EventHandler(this.cbxCategoria_SelectedIndexChanged);
            // 
            // cbxProducto
            // 
            this.cbxProducto.FormattingEnabled = true;
            this.cbxProducto.Location = new System.Drawing.Point(87, 314);
            this.cbxProducto.Name = "cbxProducto";
            this.cbxProducto.Size = new System.Drawing.Size(154, 21);
            this.cbxProducto.TabIndex = 14;
            this.cbxProducto.Text = "---SELECCIONE---";
            this.cbxProducto.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.TANumTdc);
            this.panel3.Controls.Add(this.TANomTdc);
            this.panel3.Controls.Add(this.lblNumTar);
            this.panel3.Controls.Add(this.TAAnio);
            this.panel3.Controls.Add(this.lblFechaVenc);
            this.panel3.Controls.Add(this.TAMes);
            this.panel3.Controls.Add(this.lblNombre);
            this.panel3.Location = new System.Drawing.Point(287, 13);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(273, 111);
            this.panel3.TabIndex = 21;
            // 
            // TANumTdc
            // 
            this.TANumTdc.Enabled = false;
            this.TANumTdc.Location = new System.Drawing.Point(26, 31);
            this.TANumTdc.Name = "TANumTdc";
            this.TANumTdc.Size = new System.Drawing.Size(114, 20);
            this.TANumTdc.TabIndex = 16;
            // 
            // TANomTdc
            // 
            this.TANomTdc.Enabled = false;
            this.TANomTdc.Location = new System.Drawing.Point(26, 78);
            this.TANomTdc.Name = "TANomTdc";
            this.TANomTdc.Size = new System.Drawing.Size(228, 20);
            this.TANomTdc.TabIndex = 19;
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
            // TAAnio
            // 
            this.TAAnio.Enabled = false;
            this.TAAnio.FormattingEnabled = true;
            this.TAAnio.Location = new System.Drawing.Point(203, 31);
            this.TAAnio.Name = "TAAnio";
            this.TAAnio.Size = new System.Drawing.Size(48, 21);
            this.TAAnio.TabIndex = 18;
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
            // TAMes
            // 
            this.TAMes.Enabled = false;
            this.TAMes.FormattingEnabled = true;
            this.TAMes.Location = new System.Drawing.Point(162, 30);
            this.TAMes.Name = "TAMes";
            this.TAMes.Size = new System.Drawing.Size(35, 21);
            this.TAMes.TabIndex = 17;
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
            // CmdCancel
            // 
            this.CmdCancel.Location = new System.Drawing.Point(587, 127);
            this.CmdCancel.Name = "CmdCancel";
            this.CmdCancel.Size = new System.Drawing.Size(99, 23);
            this.CmdCancel.TabIndex = 30;
            this.CmdCancel.Text = "Cancelar Lectura";
            this.CmdCancel.UseVisualStyleBackColor = true;
            this.CmdCancel.Click += new System.EventHandler(this.CmdCancel_Click);
            // 
            // CmdXML
            // 
            this.CmdXML.Enabled = false;
            this.CmdXML.Location = new System.Drawing.Point(587, 98);
            this.CmdXML.Name = "CmdXML";
            this.CmdXML.Size = new System.Drawing.Size(99, 23);
            this.CmdXML.TabIndex = 29;
            this.CmdXML.Text = "Obtener XML";
            this.CmdXML.UseVisualStyleBackColor = true;
            this.CmdXML.Click += new System.EventHandler(this.CmdXML_Click);
            // 
            // CmdVoucher
            // 
            this.CmdVoucher.Enabled = false;
            this.CmdVoucher.Location = new System.Drawing.Point(587, 69);
            this.CmdVoucher.Name = "CmdVoucher";
            this.CmdVoucher.Size = new System.Drawing.Size(99, 23);
            this.CmdVoucher.TabIndex = 28;
            this.CmdVoucher.Text = "Voucher";
            this.CmdVoucher.UseVisualStyleBackColor = true;
            this.CmdVoucher.Click += new System.EventHandler(this.CmdVoucher_Click);
            // 
            // CmdEnviar
            // 
            this.CmdEnviar.Enabled = false;
            this.CmdEnviar.Location = new System.Drawing.Point(587, 40);
            this.CmdEnviar.Name = "CmdEnviar";
            this.CmdEnviar.Size = new System.Drawing.Size(99, 23);
            this.CmdEnviar.TabIndex = 27;
            this.CmdEnviar.Text = "&Cobrar";
            this.CmdEnviar.UseVisualStyleBackColor = true;
            this.CmdEnviar.Click += new System.EventHandler(this.CmdEnviar_Click);
            // 
            // CmdLeer
            // 
            this.CmdLeer.Location = new System.Drawing.Point(587, 13);
            this.CmdLeer.Name = "CmdLeer";
            this.CmdLeer.Size = new System.Drawing.Size(99, 23);
            this.CmdLeer.TabIndex = 26;
            this.CmdLeer.Text = "&Leer Chip/Banda";
            this.CmdLeer.UseVisualStyleBackColor = true;
            this.CmdLeer.Click += new System.EventHandler(this.CmdLeer_Click);
            // 
            // TxtParametros
            // 
            this.TxtParametros.Location = new System.Drawing.Point(287, 268);
            this.TxtParametros.Multiline = true;
            this.TxtParametros.Name = "TxtParametros";
            this.TxtParametros.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtParametros.Size = new System.Drawing.Size(399, 67);
            this.TxtParametros.TabIndex = 33;
            // 
            // TxtVoucher
            // 
            this.TxtVoucher.Location = new System.Drawing.Point(287, 170);
            this.TxtVoucher.Multiline = true;
            this.TxtVoucher.Name = "TxtVoucher";
            this.TxtVoucher.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtVoucher.Size = new System.Drawing.Size(399, 92);
            this.TxtVoucher.TabIndex = 32;
            // 
            // txtDisplay
            // 
            this.txtDisplay.Location = new System.Drawing.Point(706, 13);
            this.txtDisplay.Multiline = true;
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisplay.Size = new System.Drawing.Size(181, 118);
            this.txtDisplay.TabIndex = 31;
            // 
            // cbxType
            // 
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "V/MC",
            "AMEX"});
            this.cbxType.Location = new System.Drawing.Point(116, 13);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(92, 21);
            this.cbxType.TabIndex = 34;
            // 
            // ucTAE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cbxType);
            this.Controls.Add(this.TxtParametros);
            this.Controls.Add(this.TxtVoucher);
            this.Controls.Add(this.txtDisplay);
            this.Controls.Add(this.CmdCancel);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.CmdXML);
            this.Controls.Add(this.CmdVoucher);
            this.Controls.Add(this.cbxProducto);
            this.Controls.Add(this.CmdEnviar);
            this.Controls.Add(this.cbxCategoria);
            this.Controls.Add(this.CmdLeer);
            this.Controls.Add(this.txtTel2);
            this.Controls.Add(this.txtTel1);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtOperType);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblTel2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblOperType);
            this.Name = "ucTAE";
            this.Size = new System.Drawing.Size(900, 350);
            this.Load += new System.EventHandler(this.ucTAE_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
