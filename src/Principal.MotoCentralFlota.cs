/*
 * Runs several tabs of the main payment window. Card operations (reprint, transaction query, MOTO
 * check-in, MOTO sale and lot refunds) are sent through Program.cpIntegraEMV, and the outcome is
 * read back from the same object's getRsp* accessors before the voucher is shown and printed.
 * Approved charges are recorded with the back office by HTTP form posts, each answered with JSON
 * carrying "estado" and "mensaje". Principal_Load must run first: it copies the terminal
 * credentials into Program through setValues, shows or hides tabs and buttons by test mode and
 * permissions, and builds the consultaMIT table. State is shared through static Program fields
 * (credentials, id_apertura, ncontrato, id_lote_dev_aut, off_cobros_usd) and through form fields
 * such as VComercio, VCliente, XML, numeroTarjeta and nombreTarjeta.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Net;

using Newtonsoft.Json.Linq;
using System.Xml;
using System.Data;
using System.Web;

using System.Xml.Linq;


namespace AlriMex
{
    public partial class Principal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows on tab 6 the outcome of the last call already made through cpIntegraEMV, chosen by
        /// the response description. An "approved" response shows the operation data, keeps the
        /// voucher copies and prints at once. A "denied" or "error" response shows the reasons and
        /// disables the voucher button. Any other response is treated as a connection failure.
        /// Nothing is sent here, so whatever call fills the response must come before this one.
        /// </summary>
        private void validaRespuesta4()
        {
            switch (Program.cpIntegraEMV.getRspDsResponse())
            {
                // Se realizó el Check In exitosamente

                case "approved":
                    // The lines are joined with "\r\n" so the multiline box shows one field per
                    // line.
                    txtDisplay6.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nNOperacion = " +
                    Program.cpIntegraEMV.getRspOperationNumber() + "\r\nNAutorizacion = " +
                    Program.cpIntegraEMV.getRspAuth() + "\r\nCDResp = " + 
                    Program.cpIntegraEMV.getRspCdResponse() + "\r\nRef = " +
                    Program.cpIntegraEMV.getTx_Reference();
                    
                    TxtVoucher6.Text = Program.cpIntegraEMV.getRspVoucher();
                    // The separate merchant and client copies are stored only when the client copy
                    // is non-empty, and the legend is appended to the client copy. Otherwise
                    // VComercio and VCliente keep whatever they held before.
                    if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                    {
                        VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                        VCliente = Program.cpIntegraEMV.getRspVoucherCliente()+ Program.cpIntegraEMV.getRspFeTxLeyenda();
                        
                    }

                    // The voucher button stays enabled so the operator can print the same voucher
                    // again. imprVoucher6 is also called here once without waiting for the click.
                    BTN_VOU_6.Enabled = true;
                    imprVoucher6();
                      
                    
                    break;

                // Problemas que no generan errores del sistema 

                case "denied":
                    // A denied answer shows the friendly text from the response but no
                    // authorization number, because no authorization exists.
                    txtDisplay6.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nNOperacion = " + 
                    Program.cpIntegraEMV.getRspOperationNumber() + "\r\nCDResp = " +
                    Program.cpIntegraEMV.getRspCdResponse() + "\r\nRef = " +
                    Program.cpIntegraEMV.getTx_Reference() + "\r\n" + 
                    Program.cpIntegraEMV.getRspFriendlyResponse();
                    BTN_VOU_6.Enabled = false;
                    break;

                // Error en todas sus Magnitudes

                case "error":
                    txtDisplay6.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nDescError = " +
                    Program.cpIntegraEMV.getRspDsError() + "\r\nCodError =  " + 
                    Program.cpIntegraEMV.getRspCdError() + "\r\n" +
                    Program.cpIntegraEMV.getRspFriendlyResponse();
                    // NUM_OPE_4 is the operation number that ejecutaReimpresion sends. Clearing it
                    // after an error makes the operator type the number again before another
                    // reprint.
                    NUM_OPE_4.Text = "";
                    BTN_VOU_6.Enabled = false;
                    break;

                // Any response other than the three known ones, including an empty string, is
                // reported as a connection problem together with the error description.
                default:
                    NUM_OPE_4.Text = "";
                    txtDisplay6.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
                    BTN_VOU_6.Enabled = false;
                    break;
            }
            // The raw response is kept on every path, so XML always holds the last answer read
            // here.
            XML = Program.cpIntegraEMV.getRspXML();
        }

               

        /// <summary>
        /// Sends a reprint request for the operation number typed in NUM_OPE_4, using the user,
        /// password, company, branch and country that setValues loaded into Program. The answer is
        /// left in cpIntegraEMV, where the getRsp* accessors read it.
        /// </summary>
        private void ejecutaReimpresion()
        {
            Program.cpIntegraEMV.sndReimpresion(Program.User, Program.Pass, Program.Company, Program.Branch, 
            Program.Country, NUM_OPE_4.Text);
        }


        /// <summary>
        /// Prints the tab-6 voucher again on demand through the same imprVoucher6 path used after
        /// approval.
        /// </summary>
        private void BTN_VOU_6_Click(object sender, System.EventArgs e)
        {
            imprVoucher6();
        }

        /// <summary>
        /// Queries the transactions for the date in FCH and the reference in REF_4. Each
        /// &lt;transaccion&gt; element of the XML answer becomes one row of consultaMIT, and that
        /// table is the data source of the CONSULTA grid, so the rows appear there directly.
        /// </summary>
        private void BTN_PROC_5_Click(object sender, EventArgs e)
        {
            // Primero verificamos que la tabla de consultas este limpia 
            try
            {
                // Rows from the previous query are dropped first. If clearing throws, the error is
                // shown and the query still runs, so new rows are added after the old ones.
                consultaMIT.Clear();
            }
            catch (DataException error)
            {
                MessageBox.Show("Ocurrió un error al tratar de limpiar la tabla de consultas. Descripción: " + error.Message);
            }            
  
            // Realizamos la consulta con los parametros entregados 
            try
            {
                // The date goes out as two-digit day, two-digit month and four-digit year
                // separated by '/'. The reference is sent exactly as typed.
                string resultConsulta = Program.cpIntegraEMV.sndConsulta( Program.User, Program.Pass, Program.Company, 
                Program.Branch, FCH.Value.ToString("dd/MM/yyyy"), REF_4.Text);

                // The answer counts as having records only when it contains the closing
                // </transacciones> tag at a position above zero. Any other answer, including an
                // empty one, shows the "no records" message.
                if (resultConsulta.IndexOf("</transacciones>") > 0)
                {
                    // The <transaccionesCautM> wrapper tags are removed before parsing so the
                    // reader only walks the inner transaction elements.
                    resultConsulta = resultConsulta.Replace("<transaccionesCautM>", "");
                    resultConsulta = resultConsulta.Replace("</transaccionesCautM>", "");
                    String elementoActual = "";
                    // A null XmlResolver keeps the reader from fetching any external resource that
                    // the answer's XML refers to.
                    XmlTextReader textReader = new XmlTextReader(new StringReader(resultConsulta));
                    textReader.XmlResolver = null;
                    // Rows are built one at a time. Text nodes fill the current row, and the row
                    // is added when its </transaccion> closes, after which a fresh row starts. A
                    // final row whose end tag never arrives is never added.
                    DataRow row = consultaMIT.NewRow();

                    while (textReader.Read())
                    {
                        switch (textReader.NodeType)
                        {
                            case XmlNodeType.Element: // Nodo es un elemento 
                                // Only the most recent element name is remembered, and the text
                                // node after it is assigned by that name. An empty element
                                // produces no text node, so its column stays null in the row.
                                elementoActual = textReader.Name;
                                break;

                            // Nodos de texto
                            case XmlNodeType.Text:

                                // Maps each response tag to its grid column. Tags that are not
                                // listed are ignored, and a tag repeated within one transaccion
                                // overwrites the value stored earlier. Every column name used here
                                // must exist in the table built in Principal_Load, or the
                                // assignment throws and the whole query is reported as failed.
                                switch (elementoActual)
                                {
                                    case "nu_operaion":
                                        row["Nº operación"]= textReader.Value;
                                        break;
                                    case "cd_usuario":
                                        row["Usuario"] = textReader.Value;
                                        break;
                                    case "cd_empresa":
                                        row["Empresa"] = textReader.Value;
                                        break;
                                    case "nu_sucursal":
                                        row["Sucursal"] = textReader.Value;
                                        break;
                                    case "nu_afiliacion":
                                        row["Afiliación"] = textReader.Value;
                                        break;
                                    case "nb_referencia":
                                        row["Referencia"] = textReader.Value;
                                        break;
                                    case "cc_nombre":
                                        row["Cliente"] = textReader.Value;
                                        break;
                                    case "cc_num":
                                        row["Nº Tarjeta"] = textReader.Value;
                                        break;
                                    case "cc_tp":
                                        row["TipoTarjeta"] = textReader.Value;
                                        break;
                                    case "nu_importe":
                                        row["Importe"] = textReader.Value;
                                        break;
                                    case "cd_tipopago":
                                        row["TipoPago"] = textReader.Value;
                                        break;
                                    case "cd_tipocobro":
                                        row["TipoCobro"] = textReader.Value;
                                        break;
                                    case "cd_instrumento":
                                        row["Instrumento"] = textReader.Value;
                                        break;
                                    case "nb_response":
                                        row["Respuesta"] = textReader.Value;
                                        break;
                                    case "nu_auth":
                                        row["Autorización"] = textReader.Value;
                                        break;
                                    case "fh_registro":
                                        row["FechaRegistro"] = textReader.Value;
                                        break;
                                    case "fh_bank":
                                        row["FechaBanco"] = textReader.Value;
                                        break;
                                    case "cd_usrtransaccion":
                                        row["UsuarioTransaccion"] = textReader.Value;
                                        break;
                                    case "tp_operacion":
                                        row["TipoOperación"] = textReader.Value;
                                        break;
                                    case "nb_currency":
                                        row["Moneda"] = textReader.Value;
                                        break;
                                    case "cd_resp":
                                        row["CodResp"] = textReader.Value;
                                        break;
                                    case "nb_resp":
                                        row["DscRespuesta"] = textReader.Value;
                                        break;

                                }
                                break;
                            // Only the end of a transaccion commits the row. The end tags of
                            // fields and of the outer list are skipped.
                            case XmlNodeType.EndElement:
                                if (textReader.Name == "transaccion")
                                {
                                    consultaMIT.Rows.Add(row);
                                    row = consultaMIT.NewRow();
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // This message also covers the case where the service answered but sent no
                    // transacciones list.
                    MessageBox.Show("No se ha encontrado ningún registro con los datos especificados");
                }
            }
            catch 
            {
                // Any exception ends here, whether from the terminal call, from malformed XML or
                // from a missing column. Rows added before the failure stay in the grid.
                MessageBox.Show("Ocurrió un problema al tratar de realizar la consulta, intente mas tarde");
            }
        }

        /// <summary>
        /// The user controls of «Servicios» choose their operation from Program.tabSelected, which
        /// follows the selected inner page.
        /// </summary>
        private void tabServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            Program.tabSelected = this.tabServicios.SelectedTab.Text;
        }

        /// <summary>
        /// Sets up the window once, when it loads. It checks that a company is selected, applies
        /// test mode and the cancel/refund permissions to tabs and buttons, loads credentials and
        /// terminal data, and sets the starting enabled state of every charge and voucher button.
        /// It also creates the consultaMIT table bound to the query grid and resets the apertura
        /// totals before clearing all entry boxes.
        /// </summary>
        private void Principal_Load(object sender, EventArgs e)
        {
            // With no company selected (Program.Empresa is 0) the application is asked to exit.
            // Application.Exit does not end this method, so the rest of the setup still runs
            // before the window closes.
            if (Program.Empresa == 0)
            {
                Program.Cerrar = true;
                Application.Exit();
            }

            // Test mode shows the test label and the extra test buttons (new invoice, advance
            // invoice and the JSON button). Normal mode hides all of them.
            if (Program.ModoPruebas == true)
            {
                LBL_MOD_PRU.Visible = true;
                BTN_FAC_NEW.Visible = true;
                BTN_ATC_NEW.Visible = true;
                BTN_FAC_NEW.Visible = true;
                BTN_AJSON.Visible = true;
            }
            else
            {
                LBL_MOD_PRU.Visible = false;
                BTN_FAC_NEW.Visible = false;
                BTN_ATC_NEW.Visible = false;
                BTN_FAC_NEW.Visible = false;
                BTN_AJSON.Visible = false;
            }


            // The option set by dbgSetActivateMagtek is turned on at the terminal object, and
            // chkMagtek is ticked so the box matches it.
            Program.cpIntegraEMV.dbgSetActivateMagtek(true);
            chkMagtek.Checked = true;

            // setValues has to run before any operation, because every send call takes the user,
            // password, company, branch and country it copies into Program. infoTerminal then
            // fills the terminal box on the configuration tab.
            setValues();
            infoTerminal();

            // At start only reading a card for a sale and BTN_COB_INL_CI are enabled. Charge,
            // cancel and voucher buttons wait for a card read or an approved result.
            BTN_LEE.Enabled = true;   //Lectora Venta
            BTN_COB.Enabled = false;  //Venta
            BTN_VOU.Enabled = false;  //Voucher Venta
            BTN_CNC_LEE.Enabled = false;  //LECTORA CANCELA DEVUELVE
            BTN_COB_INL_CI.Enabled = true;
            BTN_VOU_MOTO.Enabled = false;

            // Token use starts off, so the add-token button and the box for the hidden card number
            // stay hidden.
            UTI_TKN.Checked = false;
            BTN_TKN_ADD.Visible = false;

            NUM_TAR_OCU.Visible = false;

            BTN_VOU_2.Enabled = false;
            BTN_VOU_3.Enabled = false;
            BTN_COB_2.Enabled = false;
            BTN_VOU_4.Enabled = false;

            BTN_CNC_LEE_2.Enabled = false;
            // CLO2 is the option that BTN_COB_MOTO2_Click maps to a sale ("5"), so ticking it
            // makes a sale the default on tab 9. CLO is ticked the same way on its own tab.
            CLO.Checked = true;

            BTN_VOU_MOTO2.Enabled = false;
            CLO2.Checked = true;

            BTN_TKN_ADD2.Visible = false;
            NUM_TAR_OCU2.Visible = false;

          // Only users with cancela_devuelve set to "S" keep tab 5, whose voucher button then
          // starts disabled. Without it the page is removed from SEP.
          if (Program.cancela_devuelve == "S")
          {
              BTN_VOU_5.Enabled = false;
          }
          else
          {
              SEP.TabPages.Remove(tabPage5);
          }

          // Without "S", tab 10 and the cancelling pages of «Servicios» are removed and the batch,
          // bulk-sale and token check-in buttons are hidden.
          if (Program.cancela_devuelve_cat == "S")
          {
              BTN_VOU_CAT.Enabled = false;
          }
          else
          {
              SEP.TabPages.Remove(tabPage10);
              tabServicios.TabPages.Remove(tpCancelacionDevolucion);
              tabServicios.TabPages.Remove(tpDevolucion);
              BTN_PROC_LOT_COB.Visible = false;
              BTN_VTA_MAS.Visible = false;
              BTN_VTA_MAS_TKN.Visible = false;
              BTN_CHKIN_TKN.Visible = false;

          }

          // The tab-6 voucher button waits until validaRespuesta4 sees an approved answer.
          BTN_VOU_6.Enabled = false;

          // The query date starts at today.
          FCH.Value = System.DateTime.Today;
          
          // The header shows the company name with the branch in parentheses. Several handlers
          // below rebuild it the same way after a dialog closes.
          EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
          // GetLocaciones answers a '|'-separated string. A first field of "0" hides the
          // change-company button. Split always returns at least one element, so splitValues[0]
          // exists even when the answer has no '|'.
          String rsp = CambiarEmpresa.GetLocaciones();
          char[] delimiters = new char[] {'|'};
          String[] splitValues = rsp.Split(delimiters);
          if (splitValues[0] == "0")
          {
              BTN_CAM_EMP.Visible = false;
          }

          // These column names are the keys that BTN_PROC_5_Click assigns by name, so renaming one
          // here requires renaming it there. All columns hold strings, because Add with a name
          // alone creates a string column.
          consultaMIT = new DataTable();
          consultaMIT.Columns.Add("Usuario");
          consultaMIT.Columns.Add("Empresa");
          consultaMIT.Columns.Add("Sucursal");
          consultaMIT.Columns.Add("Afiliación");
          consultaMIT.Columns.Add("TipoOperación");
          consultaMIT.Columns.Add("Nº operación");
          consultaMIT.Columns.Add("Referencia");
          consultaMIT.Columns.Add("Autorización");
          consultaMIT.Columns.Add("Cliente");
          consultaMIT.Columns.Add("Nº Tarjeta");
          consultaMIT.Columns.Add("TipoTarjeta");
          consultaMIT.Columns.Add("Importe");
          consultaMIT.Columns.Add("Moneda");
          consultaMIT.Columns.Add("TipoPago");
          consultaMIT.Columns.Add("TipoCobro");
          consultaMIT.Columns.Add("Instrumento");
          consultaMIT.Columns.Add("Respuesta");
          consultaMIT.Columns.Add("FechaRegistro");
          consultaMIT.Columns.Add("FechaBanco");
          consultaMIT.Columns.Add("UsuarioTransaccion");
          consultaMIT.Columns.Add("CodResp");
          consultaMIT.Columns.Add("DscRespuesta");

          CONSULTA.DataSource = consultaMIT;
          // The grid uses a smaller 8-point font so the wide set of columns fits.
          CONSULTA.Font = new Font("Microsoft Sans Serif",8f);

          // id_apertura and its totals start at zero. While id_apertura is 0, approved charges are
          // posted one by one through RegistraMovimiento rather than added through
          // AddOperacionJson, and tab 9 requires a contract number.
          Program.id_apertura = 0;
          Program.identificador_apertura ="";
          Program.total_apertura = 0;
          Program.total_apertura_cobrado = 0;
          Program.total_to_facturar = 0;

          // The JSON that collects operations is emptied together with the totals.
          Program.json_operaciones = "";

          LlenarInalambricas();
          
          // limpiardatos empties every entry and result box and ticks CLO and CLO2 again, leaving
          // the tabs in the same starting state as a manual clear.
          limpiardatos();

          PAT_CARS.Text = Program.dcontratos;

        }

        /// <summary>
        /// Copies the user, password, company, branch and country configured on the terminal object
        /// into Program and into the configuration boxes, and shows the names the terminal reports.
        /// It points both cpIntegraEMV and PPOperacion at Program.Url, shows the library and
        /// program versions, applies the timeout and reads the payment option flags into Program.
        /// </summary>
        private void setValues()
        {
            Program.User = Program.cpIntegraEMV.dbgGetUser();
            txtUsuario.Text = Program.User;

            Program.Pass = Program.cpIntegraEMV.dbgGetPass();
            txtPassword.Text = Program.Pass;

            Program.Company = Program.cpIntegraEMV.dbgGetId_Company();
            txtCompany.Text = Program.Company;

            Program.Branch = Program.cpIntegraEMV.dbgGetId_Branch();
            txtIdBranch.Text = Program.Branch;

            Program.Country = Program.cpIntegraEMV.dbgGetCountry();
            txtCountry.Text = Program.Country;

            txtNb_User.Text = Program.cpIntegraEMV.dbgGetNb_User();
            txtNb_Company.Text = Program.cpIntegraEMV.dbgGetNb_Company();
            txtNb_Street.Text = Program.cpIntegraEMV.dbgGetNb_companystreet();
            txtNb_Branch.Text = Program.cpIntegraEMV.dbgGetNb_Branch();

            // chkReverso only displays the setting and cannot be changed. "0" leaves it unticked,
            // and any other value ticks it.
            chkReverso.Enabled = false;
            if (Program.cpIntegraEMV.dbgGetActivateReverse() == "0")
            {
                chkReverso.Checked = false;
            }
            else
                chkReverso.Checked = true;

            txtURL.Text = Program.Url;
            
            // The same URL goes to both objects. resProductos is read after cpIntegraEMV has
            // received the URL.
            String vUrl = Program.Url;
            
            Program.cpIntegraEMV.dbgSetUrl(vUrl);
            Program.resProductos = Program.cpIntegraEMV.dbgGetResProductos();
            Program.PPOperacion.dbgSetUrl(vUrl);

            lblVersionDLL.Text = "DLL MIT Versión: " + Program.cpIntegraEMV.dbgGetVersion();
         
            // Para mostrar la versión del programa aplicación
            System.Diagnostics.FileVersionInfo fvi = 
            System.Diagnostics.FileVersionInfo.GetVersionInfo( System.Reflection.Assembly.GetExecutingAssembly().Location );
            lblVerTest.Text = "Versión de archivo: " + fvi.FileVersion;
            
            // The value in txtTimeOut is set last, so it is the one in effect when loading ends.
            // cmdSetTime_Click applies it again after it is edited.
            Program.cpIntegraEMV.dbgSetTimeOut("50");
            Program.cpIntegraEMV.dbgSetTimeOut(txtTimeOut.Text);

            // The payment and invoicing flags are read from the terminal object once per load and
            // kept in Program for the other tabs.
            Program.pagomVMC = Program.cpIntegraEMV.dbgGetpagomVMC();
            Program.pagomAMEX = Program.cpIntegraEMV.dbgGetpagomAMEX();
            Program.pagobVMC = Program.cpIntegraEMV.dbgGetpagobVMC();
            Program.pagobAMEX = Program.cpIntegraEMV.dbgGetpagobAMEX();
            Program.pagobSIP = Program.cpIntegraEMV.dbgGetpagobSIP();
            Program.FacturaE = Program.cpIntegraEMV.dbgGetFacturaE();
            Program.Points2 = Program.cpIntegraEMV.dbgGetPoints2();
            Program.PayNoPain = Program.cpIntegraEMV.dbgGetActivaCupones();
            // CSVAmexenBanda starts empty on every load.
            Program.CSVAmexenBanda = "";
        }

        /// <summary>
        /// Shows the terminal's brand, serial and whether it has a printer on the configuration tab.
        /// </summary>
        private void infoTerminal()
        {
            // The printer line reads "Sí" only when chkPp_Printer answers "1". The voucher
            // printing methods below use the same "1" test to decide whether to print.
            TxtPinPad.Text = "Marca: " + Program.cpIntegraEMV.chkPp_Trademark() + "\r\n" +
                             "Serie: " + Program.cpIntegraEMV.chkPp_Serial() + "\r\n" +
                             "Impresora: " + (Program.cpIntegraEMV.chkPp_Printer() == "1" ? "Sí" : "No");
        }

        /// <summary>
        /// Applies the timeout typed in txtTimeOut. It is passed on as text exactly as typed.
        /// </summary>
        private void cmdSetTime_Click(object sender, EventArgs e)
        {
            Program.cpIntegraEMV.dbgSetTimeOut(txtTimeOut.Text);
        }

        /// <summary>
        /// Runs a MOTO check-in from tab 8. It checks the fields, takes the reference and contract
        /// from ObtenerReferencia, sends the request through EjecutaCheckinMoto and then acts on
        /// the response description. An approved check-in prints its voucher, clears the card
        /// fields, is recorded as movement type "1" and passes its authorization to SET_AUT_PPL.
        /// BTN_COB_MOTO is disabled while the call runs and enabled again on every path.
        /// </summary>
        private void BTN_COB_MOTO_Click(object sender, EventArgs e)
        {
            // Amount, cardholder name, card number and security code must all be filled before
            // validaMOTOcheckin checks the expiry, the merchant and the card number and asks for
            // confirmation.
            if (MOTO_IMP.Text == "" || NAME_TAR.Text == "" || NUM_TAR.Text == "" || COD_SEG.Text == "")
            {
                MessageBox.Show("Ingrese la información solicitada");
            }
            else if (validaMOTOcheckin())
            {
                // ObtenerReferencia answers "reference|contract". The reference is used only when
                // MOTO_REF is empty, while the contract always replaces MOTO_NUM_CNTR, which
                // EjecutaCheckinMoto sends.
                String respref = ObtenerReferencia();
                char[] delimiters = new char[] { '|' };
                String[] splitValues = respref.Split(delimiters);
                if (MOTO_REF.Text == "")
                {
                    MOTO_REF.Text = splitValues[0];
                }
                MOTO_NUM_CNTR.Text = splitValues[1];
                // The voucher copies from an earlier operation are cleared, so a response without
                // a client copy leaves both empty instead of stale.
                VComercio = "";
                VCliente = "";
                BTN_COB_MOTO.Enabled = false;
                BTN_VOU_MOTO.Enabled = false;
                TxtVoucher8.Text = "";
                txtDisplay8.Text = "";
                // The security code is kept in cvvAmex before sending. The field itself is cleared
                // only on approval or on a connection failure.
                cvvAmex = COD_SEG.Text;
                EjecutaCheckinMoto();
                switch (Program.cpIntegraEMV.getRspDsResponse())
                {
                    case "approved":
                        txtDisplay8.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nNOperacion = " +
                        Program.cpIntegraEMV.getRspOperationNumber() + "\r\nNAutorizacion = " +
                        Program.cpIntegraEMV.getRspAuth() + "\r\nCDResp = " +
                        Program.cpIntegraEMV.getRspCdResponse() + "\r\nRef = " +
                        Program.cpIntegraEMV.getTx_Reference() + "\r\nArqc = "+
                        Program.cpIntegraEMV.getRspArqc() + "\r\nAid = "+
                        Program.cpIntegraEMV.getRspAppid() + "\r\nAidLabel = "+
                        Program.cpIntegraEMV.getRspAppidlabel();

                        TxtVoucher8.Text = Program.cpIntegraEMV.getRspVoucher();
                        // The currency is read from the voucher text. " USD" found after its first
                        // character means USD, and anything else means MXN. This value is recorded
                        // with the movement.
                        string sMoneda = "MXN";
                        if (TxtVoucher8.Text.IndexOf(" USD") > 0)
                        {
                            sMoneda = "USD";
                        }

                        if (Program.cpIntegraEMV.getRspVoucherCliente() != "")
                        {
                            VComercio = Program.cpIntegraEMV.getRspVoucherComercio();
                            VCliente = Program.cpIntegraEMV.getRspVoucherCliente() + Program.cpIntegraEMV.getRspFeTxLeyenda();
                        }
                            // The voucher is printed right away, and BTN_VOU_MOTO prints it again
                            // later.
                            imprVoucher8();
                        // Card number and name are copied into numeroTarjeta and nombreTarjeta
                        // before their boxes are cleared, because the record below needs them.
                        numeroTarjeta = NUM_TAR.Text;
                        NUM_TAR.Text = "";
                        MES_VNC.SelectedIndex = -1;
                        AÑO_VNC.SelectedIndex = -1;
                        nombreTarjeta = NAME_TAR.Text;
                        NAME_TAR.Text = "";
                        COD_SEG.Text = "";
                        cbxType3.SelectedIndex = 0;
                        BTN_VOU_MOTO.Enabled = true;

                        // The contract recorded is Program.ncontrato, not MOTO_NUM_CNTR. The token
                        // id goes out only when UTI_TKN is ticked, and 0 otherwise.
                        string sContrato = Program.ncontrato;
                        int sTokenTmp = 0;
                        if (UTI_TKN.Checked == true)
                        {
                            sTokenTmp = Program.id_token;
                        }

                        // With id_apertura above zero the operation is appended through
                        // AddOperacionJson instead of being posted. Otherwise RegistraMovimiento
                        // is tried up to three times and stops at the first success. Each try
                        // answered with a status other than 200 shows the service's message, so
                        // the operator may see it up to three times.
                        if (Program.id_apertura > 0)
                        {
                            AddOperacionJson(MOTO_REF.Text, MOTO_IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), "1", numeroTarjeta, nombreTarjeta, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), sMoneda);
                        }
                        else
                        {
                            if (RegistraMovimiento(MOTO_REF.Text, MOTO_IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), sContrato, "1", numeroTarjeta, nombreTarjeta, sTokenTmp, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "", sMoneda) == false)
                            {
                                if (RegistraMovimiento(MOTO_REF.Text, MOTO_IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), sContrato, "1", numeroTarjeta, nombreTarjeta, sTokenTmp, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "", sMoneda) == false)
                                {
                                    RegistraMovimiento(MOTO_REF.Text, MOTO_IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), sContrato, "1", numeroTarjeta, nombreTarjeta, sTokenTmp, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "", sMoneda);
                                }
                            }
                        }
                      // The authorization is passed to SET_AUT_PPL after recording, whichever of
                      // the two paths was taken.
                      SET_AUT_PPL(Program.cpIntegraEMV.getRspAuth());
                        break;

                    // Problemas que no generan errores del sistema 

                    case "denied":
                        // Denied and error responses keep the card fields, so the operator can
                        // correct them and try again.
                        txtDisplay8.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nNOperacion = " +
                        Program.cpIntegraEMV.getRspOperationNumber() + "\r\nCDResp = " +
                        Program.cpIntegraEMV.getRspCdResponse() + "\r\nRef = " +
                        Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                        BTN_VOU_MOTO.Enabled = true;
                        break;

                    // Error en todas sus Magnitudes

                    case "error":
                        txtDisplay8.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nDescError = " +
                        Program.cpIntegraEMV.getRspDsError() + "\r\nCodError =  " +
                        Program.cpIntegraEMV.getRspCdError() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                        BTN_VOU_MOTO.Enabled = true;
                        break;

                    // An unknown or empty response clears the card data and the security code, and
                    // shows the connection error.
                    default:
                        NUM_TAR.Text = "";
                        MES_VNC.SelectedIndex = -1;
                        AÑO_VNC.SelectedIndex = -1;
                        NAME_TAR.Text = "";
                        COD_SEG.Text = "";
                        txtDisplay8.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
                        BTN_VOU_MOTO.Enabled = true;
                        break;
                }
            }
            // Re-enabled on every path, including failed validation. When nothing was sent, XML
            // receives the previous operation's response again.
            BTN_COB_MOTO.Enabled = true;
            XML = Program.cpIntegraEMV.getRspXML();
        }

        /// <summary>
        /// Checks the MOTO check-in before it is sent: expiry chosen, a merchant found for the card
        /// by NUM_TAR_Leave and a valid card number; then the operator confirms. Each refusal
        /// tells the operator why.
        /// </summary>
        private bool validaMOTOcheckin()
        {
            if (MES_VNC.Text == "" || AÑO_VNC.Text == "")
            {
                MessageBox.Show("Debe seleccionar la fecha de vencimiento");
                return false;
            }
            if (txtMerchant3.Text == "")
            {
                MessageBox.Show("Debe ingresar correctamente el número de tarjeta");
                NUM_TAR.Focus();
                return false;
            }
            if (!ValidaNumTarLN(NUM_TAR.Text))
            {
                NUM_TAR.Focus();
                return false;
            }
            // The operator is asked to confirm only after every check has passed. The answer from
            // ConfirmaOperacion becomes the result.
            return ConfirmaOperacion("Check-in", MOTO_IMP.Text);
        }

        /// <summary>
        /// Sends the MOTO check-in with the merchant found by NUM_TAR_Leave, the operation type in
        /// txtOperType3 and the card type chosen in cbxType3. The amount goes out as typed, commas
        /// included, and the currency is always "MXN". The response is read afterwards from
        /// cpIntegraEMV.
        /// </summary>
        private void EjecutaCheckinMoto()
        {
            Program.cpIntegraEMV.sndCheckInMOTO(Program.User, Program.Pass, Program.SucursalNombre, Program.Company, 
            Program.Branch, Program.Country, txtMerchant3.Text, MOTO_REF.Text, 
            txtOperType3.Text, MOTO_IMP.Text, "MXN",
            MOTO_NUM_CNTR.Text, cbxType3.Text, NAME_TAR.Text, NUM_TAR.Text, 
            MES_VNC.Text, AÑO_VNC.Text, COD_SEG.Text);
        }

        /// <summary>
        /// Prints the tab-8 voucher when the terminal reports a printer ("1"). Otherwise it tells
        /// the operator to note the operation number for a later reprint.
        /// </summary>
        private void imprVoucher8()
        {
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                String voucher = TxtVoucher8.Text;
                Program.cpIntegraEMV.dbgPrintVoucher(voucher);
            }
            else
            {
                MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
            }
        }

        private void BTN_VOU_MOTO_Click(object sender, EventArgs e)
        {
            imprVoucher8();
        }  

        /// <summary>
        /// MOTO sale of tab 9: BTN_COB_MOTO_Click with the tab-9 fields, sent as a MOTO sale. The
        /// movement type comes from the four options as in BTN_COB_2_Click (prepayment 4, sale 5,
        /// deposit 7, payment change 8), and a sale is invoiced as there.
        /// </summary>
        private void BTN_COB_MOTO2_Click(object sender, EventArgs e)
        {
            // If no option is ticked, sntipo and operacion stay empty. Principal_Load and
            // limpiardatos both tick CLO2, so a sale is the usual starting point.
            string sntipo = "";
            string operacion = "";
            if (PRE_PAG2.Checked)
            {
                sntipo = "4";
                operacion = "Prepago";
            }
            else if (CLO2.Checked)
            {
                sntipo = "5";
                operacion = "Venta";
            }
            else if (DEP_GAR2.Checked)
            {
                sntipo = "7";
                operacion = "Depósito en garantía";
            }
            else if (CHG_FOR_PAG2.Checked)
            {
                sntipo = "8";
                operacion = "Cambio de forma de pago";
            }

            // Unlike tab 8, the expiry month and year are checked here together with the other
            // required fields.
            if (MOTO_IMP2.Text == "" || NAME_TAR2.Text == "" || NUM_TAR2.Text == "" || COD_SEG2.Text == "" || MES_VNC2.Text == "" || AÑO_VNC2.Text == "")
            {
                MessageBox.Show("Ingrese la información solicitada");
            }
            else if (NUM_CNTR_VM.Text == "" && Program.id_apertura == 0)
            {
                MessageBox.Show("Debe ingresar el N° contrato");
                NUM_CNTR_VM.Focus();
            }
            else if (txtMerchant4.Text == "")
            {
                MessageBox.Show("Debe ingresar correctamente el número de tarjeta");
                NUM_TAR2.Focus();
            }
            else if (ValidaNumTarLN(NUM_TAR2.Text) && ConfirmaOperacion(operacion, MOTO_IMP2.Text))
            {
                if (MOTO_REF2.Text == "")
                {
                    // Only the reference part of ObtenerReferencia's answer is used. The contract
                    // comes from NUM_CNTR_VM.
                    MOTO_REF2.Text = ObtenerReferencia().Split('|')[0];
                }
                BTN_COB_MOTO2.Enabled = false;
                BTN_VOU_MOTO2.Enabled = false;
                TxtVoucher9.Text = "";
                txtDisplay9.Text = "";
                // The amount goes out without thousands separators, so "1,250.00" becomes
                // "1250.00". The currency is always "MXN".
                Program.cpIntegraEMV.sndVtaMOTO(Program.User, Program.Pass, Program.SucursalNombre, Program.Company, 
                Program.Branch, Program.Country, txtMerchant4.Text, MOTO_REF2.Text, 
                txtOperType4.Text, MOTO_IMP2.Text.Replace(",", ""), "MXN", cbxType4.Text, NAME_TAR2.Text, NUM_TAR2.Text, 
                MES_VNC2.Text, AÑO_VNC2.Text, COD_SEG2.Text);
                switch (Program.cpIntegraEMV.getRspDsResponse())
                {
                    case "approved":
                        txtDisplay9.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nNOperacion = " +
                        Program.cpIntegraEMV.getRspOperationNumber() + "\r\nNAutorizacion = " +
                        Program.cpIntegraEMV.getRspAuth() + "\r\nCDResp = " +
                        Program.cpIntegraEMV.getRspCdResponse() + "\r\nRef = " +
                        Program.cpIntegraEMV.getTx_Reference();

                        TxtVoucher9.Text = Program.cpIntegraEMV.getRspVoucher();
                        string sMoneda = "MXN";
                        if (TxtVoucher9.Text.IndexOf(" USD") > 0)
                        {
                            sMoneda = "USD";
                        }
                        // Printing goes through the voucher button's handler, so it follows the
                        // same printer check.
                        BTN_VOU_MOTO2_Click(sender, e);
                        numeroTarjeta = NUM_TAR2.Text;
                        NUM_TAR2.Text = "";
                        MES_VNC2.SelectedIndex = -1;
                        AÑO_VNC2.SelectedIndex = -1;
                        nombreTarjeta = NAME_TAR2.Text;
                        NAME_TAR2.Text = "";
                        COD_SEG2.Text = "";
                        cbxType4.SelectedIndex = 0;
                        BTN_VOU_MOTO2.Enabled = true;

                        // Same recording rule as tab 8, but with the movement type from the chosen
                        // option, the contract from NUM_CNTR_VM and token 0.
                        if (Program.id_apertura > 0)
                        {
                            AddOperacionJson(MOTO_REF2.Text, MOTO_IMP2.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), sntipo, numeroTarjeta, nombreTarjeta, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), sMoneda);
                        }
                        else if (RegistraMovimiento(MOTO_REF2.Text, MOTO_IMP2.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), NUM_CNTR_VM.Text, sntipo, numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "", sMoneda) == false)
                        {
                            if (RegistraMovimiento(MOTO_REF2.Text, MOTO_IMP2.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), NUM_CNTR_VM.Text, sntipo, numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "", sMoneda) == false)
                            {
                                RegistraMovimiento(MOTO_REF2.Text, MOTO_IMP2.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), NUM_CNTR_VM.Text, sntipo, numeroTarjeta, nombreTarjeta, 0, Program.cpIntegraEMV.getRspDsMerchant(), Program.cpIntegraEMV.getRspAppidlabel(), "", sMoneda);
                            }
                        }
                        SET_AUT_PPL(Program.cpIntegraEMV.getRspAuth());

                        // A sale outside test mode and outside an apertura must be invoiced. The
                        // FacturarN dialog is shown again and again until it leaves
                        // Program.FacturaOK true. The contract and id_lote_dev_aut are set once
                        // beforehand, and the amount, operation number and flags are refilled
                        // before each showing. Closing the dialog without it setting FacturaOK
                        // reopens it.
                        if (!Program.ModoPruebas && sntipo == "5" && Program.id_apertura == 0)
                        {
                            Program.ncontrato = NUM_CNTR_VM.Text;
                            Program.id_lote_dev_aut = 0;
                            Program.FacturaOK = false;
                            while (Program.FacturaOK == false)
                            {
                                Program.fe_es_cierre = "N";
                                Program.fe_importe = MOTO_IMP2.Text;
                                Program.num_operacion = Program.cpIntegraEMV.getRspOperationNumber();
                                Program.ValidaDepositoGarantiaEnFact = false;
                                using FacturarN fncfac = new FacturarN();
                                fncfac.ShowDialog();
                            }
                            // The header is rebuilt from Program after invoicing ends, so any
                            // company or branch the dialog set is shown.
                            EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
                        }
                        break;

                    case "denied":
                        txtDisplay9.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nNOperacion = " +
                        Program.cpIntegraEMV.getRspOperationNumber() + "\r\nCDResp = " +
                        Program.cpIntegraEMV.getRspCdResponse() + "\r\nRef = " +
                        Program.cpIntegraEMV.getTx_Reference() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                        BTN_VOU_MOTO2.Enabled = true;
                        break;

                    case "error":
                        txtDisplay9.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nDescError = " +
                        Program.cpIntegraEMV.getRspDsError() + "\r\nCodError =  " +
                        Program.cpIntegraEMV.getRspCdError() + "\r\n" +
                        Program.cpIntegraEMV.getRspFriendlyResponse();
                        BTN_VOU_MOTO2.Enabled = true;
                        break;

                    default:
                        NUM_TAR2.Text = "";
                        MES_VNC2.SelectedIndex = -1;
                        AÑO_VNC2.SelectedIndex = -1;
                        NAME_TAR2.Text = "";
                        COD_SEG2.Text = "";
                        txtDisplay9.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
                        BTN_VOU_MOTO2.Enabled = true;
                        break;
                }
                // Unlike tab 8, XML is updated only when an operation was actually sent.
                XML = Program.cpIntegraEMV.getRspXML();
            }
            BTN_COB_MOTO2.Enabled = true;
        }

        /// <summary>
        /// Prints the tab-9 voucher when the terminal reports a printer ("1"). Otherwise it shows
        /// the same note about keeping the operation number.
        /// </summary>
        private void BTN_VOU_MOTO2_Click(object sender, EventArgs e)
        {
            if (Program.cpIntegraEMV.chkPp_Printer() == "1")
            {
                Program.cpIntegraEMV.dbgPrintVoucher(TxtVoucher9.Text);
            }
            else
            {
                MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
            }
        }

        /// <summary>
        /// Posts one movement to the back office's API_PCP_REG_MOV and returns true only when the
        /// answer's estado is 200. The date and time come from the local clock at each call, so a
        /// retry carries a new time. On 200 it also sets Program.off_cobros_usd from
        /// "off_cobro_usd", where "S" means true, and NUM_TAR_Leave later hands that flag to
        /// dbgHidePopUp. A non-200 answer shows the message, while any exception returns false
        /// without one.
        /// </summary>
        private bool RegistraMovimiento(string REF, string IMP, string NUM_OPE, string NUM_AUT, string NUM_CNTR, string TIP_MOV, string NUM_TAR, string NAME_TAR, int stoken, string AFI, string TipoTarjeta, string DepGar, String sMoneda)
        {
            DateTime now = DateTime.Now;
            // The '/' in the format is replaced by the current culture's date separator, and ':'
            // by its time separator.
            string FCH = now.ToString("dd/MM/yyyy");
            string HOR = now.ToString("HH:mm:ss");

            try
            {
                String ServiceUrl = Program.servidor + "API_PCP_REG_MOV";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ServiceUrl);
                req.Method = "POST";
                // The values that come from typed or read text are URL-encoded, so an '&' or '='
                // in them cannot split the form fields.
                byte[] reqDataBytes = Encoding.UTF8.GetBytes("EMP=" + Program.Empresa.ToString() + "&SUC=" + Program.Sucursal.ToString() + "&FCH_TXT=" + FCH + "&HOR_TXT=" + HOR + "&REF=" + HttpUtility.UrlEncode(REF) + "&IMP_TXT=" + HttpUtility.UrlEncode(IMP) + "&NUM_OPE=" + HttpUtility.UrlEncode(NUM_OPE) + "&NUM_AUT=" + HttpUtility.UrlEncode(NUM_AUT) + "&USR_ID=" + Program.id_usuario.ToString() + "&NUM_CNTR=" + HttpUtility.UrlEncode(NUM_CNTR) + "&TIP_MOV=" + TIP_MOV + "&NUM_TAR=" + HttpUtility.UrlEncode(NUM_TAR) + "&NAME_TAR=" + HttpUtility.UrlEncode(NAME_TAR) + "&TKN_ID=" + stoken.ToString() + "&AFI=" + HttpUtility.UrlEncode(AFI) + "&TIP_TAR=" + HttpUtility.UrlEncode(TipoTarjeta) + "&DEP_GAR_TXT=" + HttpUtility.UrlEncode(DepGar) + "&SOL_ID=" + Program.id_solicitud.ToString() + "&MON=" + HttpUtility.UrlEncode(sMoneda));
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = reqDataBytes.Length;
                // The body is written with an explicit Content-Length. The request completes when
                // the stream is closed and GetResponse is called.
                Stream st = req.GetRequestStream();
                st.Write(reqDataBytes, 0, reqDataBytes.Length);
                st.Close();

                // GetResponse throws for an HTTP error status, and the catch turns that into a
                // silent false.
                StreamReader sr = new StreamReader(
                ((HttpWebResponse)req.GetResponse()).GetResponseStream(), Encoding.UTF8);

                string rsp = sr.ReadToEnd();

                sr.Close();

                JObject rspJson = JObject.Parse(rsp);
                // estado must parse as an integer. A missing field, or a value that is not a
                // number, throws and counts as a failure.
                int est = int.Parse(((JValue)rspJson["estado"]).ToString());
                string msg = ((JValue)rspJson["mensaje"]).ToString();

                if (est == 200)
                {
                    // Reading off_cobro_usd only on 200 means a failed post leaves the previous
                    // flag in place.
                    if (((JValue)rspJson["off_cobro_usd"]).ToString() == "S")
                    {
                        Program.off_cobros_usd = true;
                    }
                    else
                    {
                        Program.off_cobros_usd = false;
                    }
                    return (true);
                }
                else
                {
                    MessageBox.Show(msg);
                    return (false);
                }

            }
            catch
            {
                return (false);
            }
        }

        /// <summary>
        /// Fetches the HTML of the check-in for an operation number from API_PCP_CHK_IN_SQL. An
        /// empty string means failure, and by then a message has already been shown.
        /// </summary>
        private string ConsultaCheckIn(string NUM_OPE)
        {
            try
            {
                String ServiceUrl = Program.servidor + "API_PCP_CHK_IN_SQL";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ServiceUrl);
                req.Method = "POST";
                byte[] reqDataBytes = Encoding.UTF8.GetBytes("EMP=" + Program.Empresa.ToString() + "&NUM_OPE=" + NUM_OPE);
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = reqDataBytes.Length;
                Stream st = req.GetRequestStream();
                st.Write(reqDataBytes, 0, reqDataBytes.Length);
                st.Close();

                StreamReader sr = new StreamReader(
                ((HttpWebResponse)req.GetResponse()).GetResponseStream(), Encoding.UTF8);

                string rsp = sr.ReadToEnd();

                sr.Close();

                JObject rspJson = JObject.Parse(rsp);
                int est = int.Parse(((JValue)rspJson["estado"]).ToString());
                string msg = ((JValue)rspJson["mensaje"]).ToString();

                if (est == 200)
                {
                    // The HTML is returned as text for BTN_WEB_SQL_Click to display.
                    return (((JValue)rspJson["html"]).ToString());
                }
                else
                {
                    MessageBox.Show(msg);
                    return ("");
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                return ("");
            }
        }

        /// <summary>
        /// Fetches the contract of the check-in for an operation number from
        /// API_PCP_CHK_IN_CNTR_SQL. An empty string means failure, after a message has been shown.
        /// </summary>
        private string ConsultaContratoCheckIn(string NUM_OPE)
        {
            try
            {
                String ServiceUrl = Program.servidor + "API_PCP_CHK_IN_CNTR_SQL";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ServiceUrl);
                req.Method = "POST";
                byte[] reqDataBytes = Encoding.UTF8.GetBytes("EMP=" + Program.Empresa.ToString() + "&NUM_OPE=" + NUM_OPE);
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = reqDataBytes.Length;
                Stream st = req.GetRequestStream();
                st.Write(reqDataBytes, 0, reqDataBytes.Length);
                st.Close();

                StreamReader sr = new StreamReader(
                ((HttpWebResponse)req.GetResponse()).GetResponseStream(), Encoding.UTF8);

                string rsp = sr.ReadToEnd();

                sr.Close();

                JObject rspJson = JObject.Parse(rsp);
                int est = int.Parse(((JValue)rspJson["estado"]).ToString());
                string msg = ((JValue)rspJson["mensaje"]).ToString();

                if (est == 200)
                {
                    return (((JValue)rspJson["contrato"]).ToString());
                }
                else
                {
                    MessageBox.Show(msg);
                    return ("");
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                return ("");
            }
        }

        /// <summary>
        /// Looks up the check-in of the operation number on the check-out tab: its contract goes
        /// into the contract box and its HTML is shown.
        /// </summary>
        private void BTN_WEB_SQL_Click(object sender, EventArgs e)
        {
            // The HTML is requested only after a contract was found, so a failed lookup shows a
            // single message and leaves CO_NUM_CNTR unchanged.
            string contrato = ConsultaContratoCheckIn(NUM_OPE.Text);
            if (contrato != "")
            {
                CO_NUM_CNTR.Text = contrato;
                string html = ConsultaCheckIn(NUM_OPE.Text);
                if (html != "")
                {
                    using frmXML frmHtml = new frmXML();
                    frmHtml.TxtXML.Text = html;
                    frmHtml.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Asks the back office for the card's type ("DEBIT" for a debit card). It returns an
        /// empty string after showing a message when the service fails or answers with a status
        /// other than 200.
        /// </summary>
        private string ValidaTarjetaWS(string NUM_TAR)
        {
            try
            {
                String ServiceUrl = Program.servidor + "API_PCP_TIP_TAR";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ServiceUrl);
                req.Method = "POST";
                // The card number is URL-encoded so characters in it cannot split the form fields.
                byte[] reqDataBytes = Encoding.UTF8.GetBytes("EMP=" + Program.Empresa.ToString() + "&NUM_TAR=" + HttpUtility.UrlEncode(NUM_TAR));
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = reqDataBytes.Length;
                Stream st = req.GetRequestStream();
                st.Write(reqDataBytes, 0, reqDataBytes.Length);
                st.Close();

                StreamReader sr = new StreamReader(
                ((HttpWebResponse)req.GetResponse()).GetResponseStream(), Encoding.UTF8);

                string rsp = sr.ReadToEnd();

                sr.Close();

                JObject rspJson = JObject.Parse(rsp);
                int est = int.Parse(((JValue)rspJson["estado"]).ToString());
                string msg = ((JValue)rspJson["mensaje"]).ToString();

                if (est == 200)
                {
                    return (((JValue)rspJson["tipo_tarjeta"]).ToString());
                }
                else
                {
                    MessageBox.Show(msg);
                    return ("");
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                return ("");
            }
        }

        /// <summary>
        /// Asks the back office whether the operation is a guarantee deposit that can be refunded
        /// for that amount. It returns "id_movimiento|contrato" of the deposit, or an empty string
        /// after showing the service's message.
        /// </summary>
        private string ValidaDevDepGar(string NUM_OPE, string P2, string IMP)
        {
            try
            {
                String ServiceUrl = Program.servidor + "API_PCP_VAL_DEV_DG";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ServiceUrl);
                req.Method = "POST";
                // The amount goes out without commas. NUM_OPE and P2 are sent as given.
                byte[] reqDataBytes = Encoding.UTF8.GetBytes("EMP=" + Program.Empresa.ToString() + "&NUM_OPE=" + NUM_OPE + "&P2=" + P2 + "&IMP=" + IMP.Replace(",", ""));
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = reqDataBytes.Length;
                Stream st = req.GetRequestStream();
                st.Write(reqDataBytes, 0, reqDataBytes.Length);
                st.Close();

                StreamReader sr = new StreamReader(
                ((HttpWebResponse)req.GetResponse()).GetResponseStream(), Encoding.UTF8);

                string rsp = sr.ReadToEnd();

                sr.Close();

                JObject rspJson = JObject.Parse(rsp);
                int est = int.Parse(((JValue)rspJson["estado"]).ToString());
                string msg = ((JValue)rspJson["mensaje"]).ToString();

                if (est == 200)
                {
                    // The two values are joined with '|' for the caller to split. An empty return
                    // is the only failure signal.
                    return (((JValue)rspJson["id_movimiento"]).ToString() + "|" + ((JValue)rspJson["contrato"]).ToString());
                }
                else
                {
                    MessageBox.Show(msg);
                    return ("");
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                return ("");
            }
        }

        /// <summary>
        /// Logs the current user in again with the given password. Only a user the back office
        /// accepts and allows to cancel and refund ("cancela_devuelve_cat" = "S") passes.
        /// </summary>
        private bool ValidaPwdDevCAT(string PWD)
        {
            try
            {
                String ServiceUrl = Program.servidor + "API_PCP_LOG_IN";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ServiceUrl);
                req.Method = "POST";
                // The user is always Program.pcpay_usuario, so only that user's password can pass.
                byte[] reqDataBytes = Encoding.UTF8.GetBytes("USR=" + HttpUtility.UrlEncode(Program.pcpay_usuario) + "&PWD=" + HttpUtility.UrlEncode(PWD));
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = reqDataBytes.Length;
                Stream st = req.GetRequestStream();
                st.Write(reqDataBytes, 0, reqDataBytes.Length);
                st.Close();

                StreamReader sr = new StreamReader(
                ((HttpWebResponse)req.GetResponse()).GetResponseStream(), Encoding.UTF8);

                string rsp = sr.ReadToEnd();

                sr.Close();

                JObject rspJson = JObject.Parse(rsp);
                int est = int.Parse(((JValue)rspJson["estado"]).ToString());
                string msg = ((JValue)rspJson["mensaje"]).ToString();

                // A refused login and a user without the permission are both reported and both
                // return false.
                if (est != 200)
                {
                    MessageBox.Show(msg);
                    return (false);
                }
                else if (((JValue)rspJson["cancela_devuelve_cat"]).ToString() != "S")
                {
                    MessageBox.Show("El usuario no tiene permitido realizar cancelaciones y devoluciones");
                    return (false);
                }
                return (true);
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                return (false);
            }
        }

        /// <summary>
        /// Refunds on the terminal, one by one, the deposits of an automatic-refund lot that the
        /// back office still lists as not refunded. Each approved refund prints its voucher and is
        /// recorded as type "6" against the deposit's movement.
        /// </summary>
        private void PROC_LOT_DEV(string ID_LOTE, string NUM_CNTR)
        {
            // Declared outside the try so the loop can use it. Every failure path in the request
            // returns before the array is read.
            JArray devoluciones;
            try
            {
                String ServiceUrl = Program.servidor + "API_PCP_LOT_DEV_SQL";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ServiceUrl);
                req.Method = "POST";
                byte[] reqDataBytes = Encoding.UTF8.GetBytes("EMP=" + Program.Empresa.ToString() + "&ID_LOTE=" + ID_LOTE + "&NUM_CNTR=" + NUM_CNTR);
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = reqDataBytes.Length;
                Stream st = req.GetRequestStream();
                st.Write(reqDataBytes, 0, reqDataBytes.Length);
                st.Close();

                StreamReader sr = new StreamReader(
                ((HttpWebResponse)req.GetResponse()).GetResponseStream(), Encoding.UTF8);

                string rsp = sr.ReadToEnd();

                sr.Close();

                JObject rspJson = JObject.Parse(rsp);
                int est = int.Parse(((JValue)rspJson["estado"]).ToString());
                string msg = ((JValue)rspJson["mensaje"]).ToString();

                if (est != 200)
                {
                    MessageBox.Show(msg);
                    return;
                }
                devoluciones = (JArray)rspJson["devoluciones"];
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                return;
            }

            int devueltas = 0;
            // The bar counts handled entries whether they were approved or not, so its value also
            // numbers the current entry. With 3 entries the label reads "1 de 3", "2 de 3", "3 de
            // 3".
            BAR_PROG.Maximum = devoluciones.Count;
            BAR_PROG.Value = 0;
            foreach (JToken dev in devoluciones)
            {
                TXT_DEV_AUT.Text = "Procesando devolución " + (BAR_PROG.Value + 1).ToString() + " de " + devoluciones.Count.ToString();
                // Refresh repaints the form so the label and bar update while the terminal calls
                // block the UI thread.
                Refresh();
                string importe = dev["importe"].ToString();
                string num_operacion = dev["num_operacion"].ToString();
                string num_autorizacion = dev["num_autorizacion"].ToString();
                // Sent as ejecutaCancelacion sends it: the amount without commas.
                Program.cpIntegraEMV.sndCancelacion(Program.User, Program.Pass, Program.SucursalNombre, Program.Company, Program.Branch, Program.Country,
                                                        importe.Replace(",", ""), num_operacion, num_autorizacion);
                // Only approved refunds are printed, recorded and counted. A declined one is
                // skipped and the loop moves on, and BTN_DEV_AUT_Click can run the lot again.
                if (Program.cpIntegraEMV.getRspDsResponse() == "approved")
                {
                    if (Program.cpIntegraEMV.chkPp_Printer() == "1")
                    {
                        Program.cpIntegraEMV.dbgPrintVoucher(Program.cpIntegraEMV.getRspVoucher());
                    }
                    // The reference is the deposit's operation and authorization joined by '-',
                    // for example "123-456". DepGar carries the deposit's id_movimiento, and the
                    // currency comes from the entry. Recording is tried up to three times, and its
                    // result does not change the count.
                    if (!RegistraMovimiento(num_operacion + "-" + num_autorizacion, importe, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), NUM_CNTR, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", dev["id_movimiento"].ToString(), dev["moneda"].ToString()))
                        if (!RegistraMovimiento(num_operacion + "-" + num_autorizacion, importe, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), NUM_CNTR, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", dev["id_movimiento"].ToString(), dev["moneda"].ToString()))
                            RegistraMovimiento(num_operacion + "-" + num_autorizacion, importe, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), NUM_CNTR, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", dev["id_movimiento"].ToString(), dev["moneda"].ToString());
                    devueltas++;
                }
                BAR_PROG.Value++;
            }
            // With 4 entries of which 3 were approved, both the label and the message report 3 of
            // 4.
            TXT_DEV_AUT.Text = "Devoluciones automáticas realizadas: " + devueltas.ToString() + " de " + devoluciones.Count.ToString();
            MessageBox.Show("Se realizaron " + devueltas.ToString() + " de " + devoluciones.Count.ToString() + " devoluciones automáticas.");
        }

        /// <summary>
        /// Runs the automatic refunds of the current lot again, e.g. after a refund was declined.
        /// </summary>
        private void BTN_DEV_AUT_Click(object sender, EventArgs e)
        {
            // An id of 0 means there is no lot. BTN_COB_MOTO2_Click resets it to 0 before
            // invoicing a sale.
            if (Program.id_lote_dev_aut > 0)
            {
                PROC_LOT_DEV(Program.id_lote_dev_aut.ToString(), Program.ncontrato);
            }
            else
            {
                MessageBox.Show("No hay devoluciones automáticas por procesar.");
            }
        }

        /// <summary>
        /// Opens the invoice dialog with Program.h_tipo set to "C" before it is shown.
        /// </summary>
        private void BTN_FAC_Click(object sender, EventArgs e)
        {
            Program.h_tipo = "C";
            using Facturar Fac = new Facturar();
            Fac.ShowDialog();
        }

        /// <summary>
        /// Program.h_tipo follows the tab-1 options: PRE_PAG gives "P", DEP_GAR gives "D", and
        /// anything else gives "C".
        /// </summary>
        private void BTN_CFDI_Click(object sender, EventArgs e)
        {
            if (PRE_PAG.Checked == true)
            {
                Program.h_tipo = "P";
            }
            else if (DEP_GAR.Checked == true)
            {
                Program.h_tipo = "D";
            }
            else
            {
                Program.h_tipo = "C";
            }
                using Facturar Fac = new Facturar();
            Fac.ShowDialog();
        }

        /// <summary>
        /// Test mode: an advance invoice, whose amount and operation the operator types.
        /// </summary>
        private void BTN_ATC_NEW_Click(object sender, EventArgs e)
        {
            // CapturaImporte is set before the dialog opens so the amount is typed rather than
            // taken from an operation.
            Program.CapturaImporte = true;
            using FacturarA frmAtc = new FacturarA();
            frmAtc.ShowDialog();
            // The header is rebuilt from Program after the dialog closes.
            EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
        }

        /// <summary>
        /// Opens the change-company dialog and then shows the company and branch now held in
        /// Program.
        /// </summary>
        private void BTN_CAM_EMP_Click(object sender, EventArgs e)
        {
            using CambiarEmpresa frm_CamEmp = new CambiarEmpresa();
            frm_CamEmp.ShowDialog();
            EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
        }

        /// <summary>
        /// Empties the entry and result boxes through limpiardatos.
        /// </summary>
        private void BTN_CLN_Click(object sender, EventArgs e)
        {
            limpiardatos();
        }

        /// <summary>
        /// Empties the entry and result boxes of the payment tabs and checks the first operation
        /// option again. The configuration tab, merchants, operation types, card types and button
        /// states are left as they are.
        /// </summary>
        private void limpiardatos()
        {
            // Clearing Text also empties the tab-1 expiry boxes Mes and Anio. The tab-8 and tab-9
            // expiry lists are unselected by index below instead.
            foreach (Control c in new Control[] {
                IMP, REF, CNTR, NumTdc, NomTdc, Mes, Anio, txtCvvAmex, txtDisplay, TxtVoucher,
                NUM_OPE, IMP_2, CO_NUM_CNTR, nAutorizacionTxt, txtDisplay2, TxtVoucher2,
                NUM_OPE_2, IMP_3, NUM_CNTR_REA, nAuthReautTxt, txtDisplay3, TxtVoucher3,
                IMP_4, REF_2, NUM_CNTR_V, DG_NUM_TAR, DG_NUM_TAR_CNF, NumTdc2, NomTdc2, Mes2, Anio2, txtCvvAmex2, txtDisplay4, TxtVoucher4,
                NUM_OPE_3, IMP_5, REF_3, NUM_CNTR_DG, txtDisplay5, TxtVoucher5,
                NUM_OPE_4, txtDisplay6, TxtVoucher6, REF_4,
                MOTO_IMP, MOTO_REF, MOTO_NUM_CNTR, NUM_TAR, NAME_TAR, COD_SEG, txtDisplay8, TxtVoucher8,
                MOTO_IMP2, MOTO_REF2, NUM_CNTR_VM, NUM_TAR2, NAME_TAR2, COD_SEG2, txtDisplay9, TxtVoucher9,
                CAT_REF, CAT_NUM_AUT, CAT_NUM_OPE, CAT_IMP, PWD_DEV, txtDisplayCAT, TxtVoucherCAT })
            {
                c.Text = "";
            }
            MES_VNC.SelectedIndex = -1;
            AÑO_VNC.SelectedIndex = -1;
            MES_VNC2.SelectedIndex = -1;
            AÑO_VNC2.SelectedIndex = -1;
            CLO.Checked = true;
            CLO2.Checked = true;
        }

        /// <summary>
        /// When the tab-8 card box loses focus with text in it, this picks the card type from the
        /// first digit and asks the terminal for the MOTO merchant for that number.
        /// validaMOTOcheckin refuses a check-in while txtMerchant3 is empty. A number of 13
        /// characters or fewer is rejected with a message, and focus returns to the box.
        /// </summary>
        private void NUM_TAR_Leave(object sender, EventArgs e)
        {
            if (NUM_TAR.Text != "")
            {
                if (NUM_TAR.Text.Length > 13)
                {
                    // A number beginning with 3 selects the second card type (index 1). One
                    // beginning with 4 or 5 selects the first (index 0).
                    if (Convert.ToInt16(NUM_TAR.Text.Substring(0, 1)) == 3)
                    {
                        cbxType3.SelectedIndex = 1;
                    }
                    else
                    {
                        cbxType3.SelectedIndex = 0;
                    }

                    // The off_cobros_usd flag last set by RegistraMovimiento is handed over before
                    // the merchant lookup.
                    Program.cpIntegraEMV.dbgHidePopUp(Program.off_cobros_usd);
                    txtMerchant3.Text = Program.cpIntegraEMV.dbgGetMerchantMoto(NUM_TAR.Text, "12");
                }
                else
                {
                    MessageBox.Show("Debe ingresar correctamente el número de tarjeta");
                    NUM_TAR.Focus();
                }
            }
        }

        /// <summary>
        /// The tab-9 twin of NUM_TAR_Leave: card type and MOTO merchant from the typed number.
        /// </summary>
        private void NUM_TAR2_Leave(object sender, EventArgs e)
        {
            if (NUM_TAR2.Text != "")
            {
                if (NUM_TAR2.Text.Length > 13)
                {
                    // Same first-digit rule as tab 8: "3" gives index 1, any other start gives 0.
                    cbxType4.SelectedIndex = NUM_TAR2.Text.StartsWith("3") ? 1 : 0;
                    Program.cpIntegraEMV.dbgHidePopUp(Program.off_cobros_usd);
                    txtMerchant4.Text = Program.cpIntegraEMV.dbgGetMerchantMoto(NUM_TAR2.Text, "12");
                }
                else
                {
                    MessageBox.Show("Debe ingresar correctamente el número de tarjeta");
                    NUM_TAR2.Focus();
                }
            }
        }
    }
}
