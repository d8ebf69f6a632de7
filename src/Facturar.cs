/*
 * Runs the invoice window: it looks up a customer by tax ID, sends the invoice data to a web
 * service, and then offers the generated PDF and XML for download. A lookup fills the address
 * boxes and sets Program.id_cliente and rfc_cliente. The generate button checks the inputs and
 * posts them to one of three endpoints, chosen by the checked radio button. It then re-posts the
 * reply to a second service, which returns the file URLs kept in the static fields. Each service
 * call is a synchronous form-urlencoded POST on the UI thread whose JSON reply carries "estado"
 * and "mensaje". Downloads only make sense after generation has filled serie, folio and the file
 * URLs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlriMex
{
    public partial class Facturar : Form
    {
        /// <summary>
        /// These four fields are static, so every Facturar instance shares them. archivo_pdf and
        /// archivo_xml hold the download URLs that GetArchivos reads from the document service. The
        /// download buttons read them.
        /// </summary>
        public static string archivo_pdf;
        public static string archivo_xml;
        /// <summary>
        /// serie and folio come from the invoice reply and form the file names given to downloads.
        /// They are set before GetArchivos runs, so they change even when that call fails, and in
        /// that case the file URLs keep whatever they held before.
        /// </summary>
        public static string serie;
        public static string folio;
        // The RFC of this window's last successful lookup, the one Program.id_cliente belongs to.
        private string rfc_cliente = "";

        public Facturar()
        {
            InitializeComponent();
        }
        #region Consultar por RFC
        /// <summary>
        /// Looks up the typed RFC on the service and, on status 200, copies the customer's id and
        /// address into the form. Any other status shows the service message and leaves the form as
        /// it was.
        /// </summary>
        private void BTN_SQL_RFC_Click(object sender, EventArgs e)
        {
            if (RFC.Text == "")
            {
                MessageBox.Show("Debe ingresar el RFC");
                return;
            }
            // Only 12 or 13 characters pass this check. For example, an 11-character value is
            // rejected here without contacting the service.
            if (RFC.TextLength < 12 || RFC.TextLength > 13)
            {
                MessageBox.Show("El RFC ingresado es incorrecto");
                return;
            }

            try
            {
                // The endpoint name is appended directly to Program.servidor, so the base address
                // must already end where the name can follow.
                HttpWebRequest HttpWReq = (HttpWebRequest)WebRequest.Create(Program.servidor + "API_PCP_CLT_BUS");
                HttpWReq.Method = "POST";
                // Only the RFC is URL-encoded. Program.Empresa goes in through its ToString form.
                byte[] data = Encoding.UTF8.GetBytes("EMP=" + Program.Empresa.ToString() + "&RFC=" + HttpUtility.UrlEncode(RFC.Text));
                HttpWReq.ContentType = "application/x-www-form-urlencoded";
                HttpWReq.ContentLength = data.Length;
                Stream stream1 = HttpWReq.GetRequestStream();
                stream1.Write(data, 0, data.Length);
                stream1.Close();
                HttpWebResponse HttpWResp = (HttpWebResponse)HttpWReq.GetResponse();
                StreamReader readStream = new StreamReader(HttpWResp.GetResponseStream(), Encoding.UTF8);
                string sjson = readStream.ReadToEnd();
                readStream.Close();
                Newtonsoft.Json.Linq.JObject obj = Newtonsoft.Json.Linq.JObject.Parse(sjson);
                // If "estado" is missing or is not an integer, the exception falls into the catch
                // below, and the user sees the generic connection message rather than a parse
                // error.
                int sestado = int.Parse(obj["estado"].ToString());
                string smensaje = obj["mensaje"].ToString();
                if (sestado == 200)
                {
                    // Program.id_cliente is global. The invoice request later sends it as CLT only
                    // while RFC still holds the RFC looked up here, and 0 otherwise.
                    Program.id_cliente = int.Parse(obj["id_cliente"].ToString());
                    rfc_cliente = RFC.Text;
                    // Each value is read by key. A key missing from the reply throws and lands in
                    // the catch, leaving the boxes that were already set filled.
                    NAME.Text = obj["nombre_cliente"].ToString();
                    EML.Text = obj["email_cliente"].ToString();
                    CLL.Text = obj["calle_cliente"].ToString();
                    NUM_EXT.Text = obj["nexterior_cliente"].ToString();
                    NUM_INT.Text = obj["ninterior_cliente"].ToString();
                    CLL_CRZ_1.Text = obj["cruzamiento1_cliente"].ToString();
                    CLL_CRZ_2.Text = obj["cruzamiento2_cliente"].ToString();
                    CPS.Text = obj["cpostal_cliente"].ToString();
                    ASN.Text = obj["colonia_cliente"].ToString();
                    MUN.Text = obj["municipio_cliente"].ToString();
                    EDO.Text = obj["estado_cliente"].ToString();
                    PAI.Text = obj["pais_cliente"].ToString();
                }
                else
                {
                    MessageBox.Show(smensaje);
                }
            }
            catch
            {
                // The catch takes every exception here, so network errors, HTTP error statuses
                // raised by GetResponse, and malformed JSON all produce this same message.
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
            }
        }
        #endregion
        #region Load
        /// <summary>
        /// Prepares the window from values placed in Program before it opens: date, authorization
        /// number, amount, and operation type.
        /// </summary>
        private void Facturar_Load(object sender, EventArgs e)
        {
            // The picker is moved to the current date and time, replacing the fixed value set in
            // InitializeComponent.
            FCH.Value = DateTime.Now;
            // Both fields can still be edited after loading, and the request sends what the boxes
            // hold, not the Program values.
            NUM_AUT.Text = Program.h_autorizacion;
            TOT_FAC.Text = Program.h_importe;
            // "D" checks DEP_GAR and "P" checks PRE_PAG. Any other value, including null or empty,
            // checks CLO. Checking a radio fires its CheckedChanged handler, which sets whether
            // USO_CFDI and RESE are enabled.
            if(Program.h_tipo == "D")
            {
                DEP_GAR.Checked = true;
            }
            else if (Program.h_tipo == "P")
            {
                PRE_PAG.Checked = true;
            }
            else
            {
                CLO.Checked = true;
            }
            // The result box stays hidden until a generation succeeds and GetArchivos returns
            // true.
            CAJ_CFDI.Visible = false;
        }
        #endregion
        #region Botón Generar Factura
        /// <summary>
        /// Validates the form, maps the combo selections to codes, and posts to the endpoint for
        /// the chosen operation. On success it fetches the document URLs and locks the form.
        /// </summary>
        private void BTN_GEN_FAC_Click(object sender, EventArgs e)
        {
            // The checks run in this fixed order. The first one that fails shows its message and
            // returns, so each click reports at most one missing field.
            if (FCH.Text == "")
            {
                MessageBox.Show("Debe ingresar la fecha");
                return;
            }
            if (NUM_AUT.Text == "")
            {
                MessageBox.Show("Debe ingresar el Nº autorización");
                return;
            }
            if (DEP_GAR.Checked == false && PRE_PAG.Checked == false && CLO.Checked == false)
            {
                MessageBox.Show("Debe seleccionar el tipo de operación (Dep. Garantía/Prepago/Venta)");
                return;
            }
            if (NUM_CNTR.Text == "")
            {
                MessageBox.Show("Debe ingresar el Nº contrato");
                return;
            }
            if (RFC.Text == "")
            {
                MessageBox.Show("Debe ingresar el RFC del cliente");
                return;
            }
            // The use is required only for CLO. With DEP_GAR checked and nothing selected, the
            // mapping below still produces a code, and PRE_PAG never sends one.
            if (USO_CFDI.Text == "" && CLO.Checked == true)
            {
                MessageBox.Show("Debe seleccionar el uso del CFDI");
                return;
            }
            if (FOR_PAG.Text == "")
            {
                MessageBox.Show("Debe seleccionar la forma de pago");
                return;
            }
            if (TOT_FAC.Text == "")
            {
                MessageBox.Show("Debe ingresar el total del comprobante");
                return;
            }

            // The code is mapped from the selected index, not from the item text. The item order
            // in InitializeComponent must therefore stay aligned with this chain. For example,
            // index 2 gives "G03" and index 11 gives "D01".
            string suso = "";
            if (CLO.Checked == true || DEP_GAR.Checked == true)
            {
                if (USO_CFDI.SelectedIndex == 0)
                {
                    suso = "G01";
                }
                else if (USO_CFDI.SelectedIndex == 1)
                {
                    suso = "G02";
                }
                else if (USO_CFDI.SelectedIndex == 2)
                {
                    suso = "G03";
                }
                else if (USO_CFDI.SelectedIndex == 3)
                {
                    suso = "I01";
                }
                else if (USO_CFDI.SelectedIndex == 4)
                {
                    suso = "I02";
                }
                else if (USO_CFDI.SelectedIndex == 5)
                {
                    suso = "I03";
                }
                else if (USO_CFDI.SelectedIndex == 6)
                {
                    suso = "I04";
                }
                else if (USO_CFDI.SelectedIndex == 7)
                {
                    suso = "I05";
                }
                else if (USO_CFDI.SelectedIndex == 8)
                {
                    suso = "I06";
                }
                else if (USO_CFDI.SelectedIndex == 9)
                {
                    suso = "I07";
                }
                else if (USO_CFDI.SelectedIndex == 10)
                {
                    suso = "I08";
                }
                else if (USO_CFDI.SelectedIndex == 11)
                {
                    suso = "D01";
                }
                else if (USO_CFDI.SelectedIndex == 12)
                {
                    suso = "D02";
                }
                else if (USO_CFDI.SelectedIndex == 13)
                {
                    suso = "D03";
                }
                else if (USO_CFDI.SelectedIndex == 14)
                {
                    suso = "D04";
                }
                else if (USO_CFDI.SelectedIndex == 15)
                {
                    suso = "D05";
                }
                else if (USO_CFDI.SelectedIndex == 16)
                {
                    suso = "D06";
                }
                else if (USO_CFDI.SelectedIndex == 17)
                {
                    suso = "D07";
                }
                else if (USO_CFDI.SelectedIndex == 18)
                {
                    suso = "D08";
                }
                else if (USO_CFDI.SelectedIndex == 19)
                {
                    suso = "D09";
                }
                else if (USO_CFDI.SelectedIndex == 20)
                {
                    suso = "D10";
                }
                else
                {
                    // Index 21, the last item, lands here, and so does -1 when no item is
                    // selected. Both give "P01". For PRE_PAG, suso stays "" and is not sent.
                    suso = "P01";
                }
            }

            // The mapping is again positional. Index 0 gives "99" and index 1 gives "28". Index 2
            // and any other index, -1 included, give "04".
            string sforpag = "";
            if (FOR_PAG.SelectedIndex == 0)
            {
                sforpag = "99";
            }
            else if (FOR_PAG.SelectedIndex == 1)
            {
                sforpag = "28";
            }
            else
            {
                sforpag = "04";
            }
            // rfc_cliente starts as "". Since RFC cannot be empty at this point, CLT is always
            // sent as 0 unless a lookup succeeded in this same window. The comparison is exact and
            // case-sensitive.
            if (RFC.Text != rfc_cliente)
            {
                Program.id_cliente = 0;
            }

            try
            {
                string surl = "";
                string spost = "";

                // The prepaid request omits USO_CFDI_CLV and RESE, matching the two inputs that
                // PRE_PAG_CheckedChanged disables.
                if (PRE_PAG.Checked == true)
                {
                    surl = Program.servidor + "API_PCP_ATC_ALT";
                    // FCH_TXT is sent day-first as two-digit day, two-digit month and four-digit
                    // year, separated by slashes whatever the regional settings. CPS goes in as
                    // typed, without URL encoding.
                    spost = "EMP=" + Program.Empresa.ToString() +
                            "&SUC=" + Program.Sucursal.ToString() +
                            "&CLT=" + Program.id_cliente.ToString() +
                            "&NAME=" + HttpUtility.UrlEncode(NAME.Text) +
                            "&RFC=" + HttpUtility.UrlEncode(RFC.Text) +
                            "&CPS=" + CPS.Text +
                            "&EML=" + HttpUtility.UrlEncode(EML.Text) +
                            "&FOR_PAG_CLV=" + sforpag +
                            "&NUM_CNTR=" + HttpUtility.UrlEncode(NUM_CNTR.Text) +
                            "&FCH_TXT=" + FCH.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) +
                            "&IMP=" + HttpUtility.UrlEncode(TOT_FAC.Text) +
                            "&USR_ID=" + Program.id_usuario.ToString() +
                            "&NUM_AUT=" + HttpUtility.UrlEncode(NUM_AUT.Text) +
                            "&CLL=" + HttpUtility.UrlEncode(CLL.Text) +
                            "&NUM_EXT=" + HttpUtility.UrlEncode(NUM_EXT.Text) +
                            "&NUM_INT=" + HttpUtility.UrlEncode(NUM_INT.Text) +
                            "&CLL_CRZ_1=" + HttpUtility.UrlEncode(CLL_CRZ_1.Text) +
                            "&CLL_CRZ_2=" + HttpUtility.UrlEncode(CLL_CRZ_2.Text) +
                            "&COL=" + HttpUtility.UrlEncode(ASN.Text) +
                            "&MUN=" + HttpUtility.UrlEncode(MUN.Text) +
                            "&EDO=" + HttpUtility.UrlEncode(EDO.Text) +
                            "&PAI=" + HttpUtility.UrlEncode(PAI.Text);
                }
                else if (DEP_GAR.Checked == true)
                {
                    // The deposit request carries the same fields as the sale request and differs
                    // only in its endpoint.
                    surl = Program.servidor + "API_PCP_FAC_DG_ALT";
                    spost = "EMP=" + Program.Empresa.ToString() +
                            "&SUC=" + Program.Sucursal.ToString() +
                            "&CLT=" + Program.id_cliente.ToString() +
                            "&NAME=" + HttpUtility.UrlEncode(NAME.Text) +
                            "&RFC=" + HttpUtility.UrlEncode(RFC.Text) +
                            "&CPS=" + CPS.Text +
                            "&EML=" + HttpUtility.UrlEncode(EML.Text) +
                            "&USO_CFDI_CLV=" + suso +
                            "&FOR_PAG_CLV=" + sforpag +
                            "&NUM_CNTR=" + HttpUtility.UrlEncode(NUM_CNTR.Text) +
                            "&FCH_TXT=" + FCH.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) +
                            "&IMP=" + HttpUtility.UrlEncode(TOT_FAC.Text) +
                            "&RESE=" + HttpUtility.UrlEncode(RESE.Text) +
                            "&USR_ID=" + Program.id_usuario.ToString() +
                            "&NUM_AUT=" + HttpUtility.UrlEncode(NUM_AUT.Text) +
                            "&CLL=" + HttpUtility.UrlEncode(CLL.Text) +
                            "&NUM_EXT=" + HttpUtility.UrlEncode(NUM_EXT.Text) +
                            "&NUM_INT=" + HttpUtility.UrlEncode(NUM_INT.Text) +
                            "&CLL_CRZ_1=" + HttpUtility.UrlEncode(CLL_CRZ_1.Text) +
                            "&CLL_CRZ_2=" + HttpUtility.UrlEncode(CLL_CRZ_2.Text) +
                            "&COL=" + HttpUtility.UrlEncode(ASN.Text) +
                            "&MUN=" + HttpUtility.UrlEncode(MUN.Text) +
                            "&EDO=" + HttpUtility.UrlEncode(EDO.Text) +
                            "&PAI=" + HttpUtility.UrlEncode(PAI.Text);
                }
                else
                {
                    // This branch is taken whenever neither PRE_PAG nor DEP_GAR is checked.
                    // Validation above ensures that CLO is checked at that point.
                    surl = Program.servidor + "API_PCP_FAC_ALT";
                    spost = "EMP=" + Program.Empresa.ToString() +
                            "&SUC=" + Program.Sucursal.ToString() +
                            "&CLT=" + Program.id_cliente.ToString() +
                            "&NAME=" + HttpUtility.UrlEncode(NAME.Text) +
                            "&RFC=" + HttpUtility.UrlEncode(RFC.Text) +
                            "&CPS=" + CPS.Text +
                            "&EML=" + HttpUtility.UrlEncode(EML.Text) +
                            "&USO_CFDI_CLV=" + suso +
                            "&FOR_PAG_CLV=" + sforpag +
                            "&NUM_CNTR=" + HttpUtility.UrlEncode(NUM_CNTR.Text) +
                            "&FCH_TXT=" + FCH.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) +
                            "&IMP=" + HttpUtility.UrlEncode(TOT_FAC.Text) +
                            "&RESE=" + HttpUtility.UrlEncode(RESE.Text) +
                            "&USR_ID=" + Program.id_usuario.ToString() +
                            "&NUM_AUT=" + HttpUtility.UrlEncode(NUM_AUT.Text) +
                            "&CLL=" + HttpUtility.UrlEncode(CLL.Text) +
                            "&NUM_EXT=" + HttpUtility.UrlEncode(NUM_EXT.Text) +
                            "&NUM_INT=" + HttpUtility.UrlEncode(NUM_INT.Text) +
                            "&CLL_CRZ_1=" + HttpUtility.UrlEncode(CLL_CRZ_1.Text) +
                            "&CLL_CRZ_2=" + HttpUtility.UrlEncode(CLL_CRZ_2.Text) +
                            "&COL=" + HttpUtility.UrlEncode(ASN.Text) +
                            "&MUN=" + HttpUtility.UrlEncode(MUN.Text) +
                            "&EDO=" + HttpUtility.UrlEncode(EDO.Text) +
                            "&PAI=" + HttpUtility.UrlEncode(PAI.Text);
                }

                // The request is sent the same way as in the RFC lookup: UTF-8 bytes, with
                // ContentLength set before the body is written.
                HttpWebRequest HttpWReq = (HttpWebRequest)WebRequest.Create(surl);
                HttpWReq.Method = "POST";
                byte[] data = Encoding.UTF8.GetBytes(spost);
                HttpWReq.ContentType = "application/x-www-form-urlencoded";
                HttpWReq.ContentLength = data.Length;
                Stream stream1 = HttpWReq.GetRequestStream();
                stream1.Write(data, 0, data.Length);
                stream1.Close();
                HttpWebResponse HttpWResp = (HttpWebResponse)HttpWReq.GetResponse();
                StreamReader readStream = new StreamReader(HttpWResp.GetResponseStream(), Encoding.UTF8);
                string sjson = readStream.ReadToEnd();
                readStream.Close();
                Newtonsoft.Json.Linq.JObject obj = Newtonsoft.Json.Linq.JObject.Parse(sjson);
                // A missing or non-numeric "estado" throws into the catch below and shows the
                // connection message.
                int sestado = int.Parse(obj["estado"].ToString());
                string smensaje = obj["mensaje"].ToString();
                // Statuses 200 and 208 are both treated as success, and both must carry cfdi_serie
                // and cfdi_folio. Any other status shows "mensaje" and leaves the form editable.
                if (sestado == 200 || sestado == 208)
                {
                    serie = obj["cfdi_serie"].ToString();
                    folio = obj["cfdi_folio"].ToString();

                    // The whole invoice reply is serialized back to a string and handed on
                    // unchanged, except for the removed CRLF pairs. GetArchivos then URL-encodes
                    // it as a single field.
                    string sobjeto = JsonConvert.SerializeObject(obj).Replace("\r\n", string.Empty);

                    // When GetArchivos fails, it has already shown its own message. The form stays
                    // enabled, so another click posts the invoice request again.
                    if(GetArchivos(sobjeto) == true)
                    {
                        // Disabling both input boxes freezes the data behind the invoice just
                        // created. Only the download buttons in CAJ_CFDI remain usable.
                        CAJ_OPE.Enabled = false;
                        CAJ_FAC.Enabled = false;
                        TXT_SEND_MAIL.Text = "Se ha enviado el PDF y XML del comprobante a " + EML.Text;
                        CAJ_CFDI.Visible = true;
                    }
                }
                else
                {
                    // Non-success replies show the service's own message text.
                    MessageBox.Show(smensaje);
                }
            }
            catch
            {
                // This catch also covers exceptions thrown while building the body or reading the
                // reply. GetArchivos catches its own exceptions, so they do not reach here.
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
            }
        }
        #endregion
        #region Radio Prepago
        /// <summary>
        /// Prepaid invoices send no use code or reservation, so both inputs are disabled while
        /// PRE_PAG is checked. They are enabled again when another radio takes the check.
        /// </summary>
        private void PRE_PAG_CheckedChanged(object sender, EventArgs e)
        {
            if (PRE_PAG.Checked == true)
            {
                USO_CFDI.Enabled = false;
                RESE.Enabled = false;
            }
            else
            {
                USO_CFDI.Enabled = true;
                RESE.Enabled = true;
            }
        }
        #endregion
        #region Radio Venta
        /// <summary>
        /// The three radios share CAJ_OPE, so checking one unchecks the others, and each affected
        /// handler fires. Whatever the firing order, USO_CFDI and RESE end up enabled unless
        /// PRE_PAG is the checked one.
        /// </summary>
        private void CLO_CheckedChanged(object sender, EventArgs e)
        {
            if (CLO.Checked == true || DEP_GAR.Checked == true)
            {
                USO_CFDI.Enabled = true;
                RESE.Enabled = true;
            }
            else
            {
                USO_CFDI.Enabled = false;
                RESE.Enabled = false;
            }
        }
        #endregion
        #region Función Obtener Archivos
        /// <summary>
        /// Posts the invoice JSON to the document service at Program.servidorOS. On status 200 it
        /// stores the returned PDF and XML URLs and returns true. Any other outcome shows a message
        /// and returns false.
        /// </summary>
        private bool GetArchivos(string sjson)
        {
            try
            {
                HttpWebRequest HttpWReq = (HttpWebRequest)WebRequest.Create(Program.servidorOS + "genera_documentos.php");
                HttpWReq.Method = "POST";
                // The JSON string is URL-encoded whole as the value of "parametros", so the
                // service receives it as one form field.
                byte[] data = Encoding.UTF8.GetBytes("parametros=" + HttpUtility.UrlEncode(sjson));
                HttpWReq.ContentType = "application/x-www-form-urlencoded";
                HttpWReq.ContentLength = data.Length;
                Stream stream1 = HttpWReq.GetRequestStream();
                stream1.Write(data, 0, data.Length);
                stream1.Close();
                HttpWebResponse HttpWResp = (HttpWebResponse)HttpWReq.GetResponse();
                StreamReader readStream = new StreamReader(HttpWResp.GetResponseStream(), Encoding.UTF8);
                string sjson2 = readStream.ReadToEnd();
                readStream.Close();
                Newtonsoft.Json.Linq.JObject obj = Newtonsoft.Json.Linq.JObject.Parse(sjson2);
                int sestado = int.Parse(obj["estado"].ToString());
                string smensaje = obj["mensaje"].ToString();
                // Unlike the invoice call, only 200 counts as success here, and both "file_pdf"
                // and "file_xml" must be present.
                if (sestado == 200)
                {
                    archivo_pdf = obj["file_pdf"].ToString();
                    archivo_xml = obj["file_xml"].ToString();
                    return true;
                }
                else
                {
                    // A false return leaves archivo_pdf and archivo_xml unchanged.
                    MessageBox.Show(smensaje);
                    return false;
                }  
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Asks for a folder and downloads the PDF at archivo_pdf into it. Cancelling the dialog
        /// does nothing.
        /// </summary>
        private void BTN_DWL_PDF_Click(object sender, EventArgs e)
        {
            try
            {
                using FolderBrowserDialog f = new FolderBrowserDialog();
                f.Description = "Seleccione el directorio de descarga";
                // The dialog is modal to this form, and only an OK result continues to the
                // download.
                var r = f.ShowDialog(this);
                string dir_descarga = "";
                if (r == DialogResult.OK)
                {
                    dir_descarga = f.SelectedPath;
                    // DownloadFile is synchronous, so the window does not respond until the
                    // transfer ends. Any failure, including a null URL or an unwritable folder, is
                    // caught below and reported with the exception message.
                    WebClient webClient = new WebClient();
                    // The name is built from serie and folio, for example serie "A" and folio "15"
                    // give "A-15.pdf". An existing file with that name is overwritten.
                    webClient.DownloadFile(archivo_pdf, dir_descarga + "\\" + Facturar.serie + "-" + Facturar.folio + ".pdf");
                    MessageBox.Show("Archivo descargado correctamente.");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Ocurrió un problema al tratar de descargar el archivo: " + ex.Message);
            }
        }

        /// <summary>
        /// Works the same way as the PDF download but reads archivo_xml.
        /// </summary>
        private void BTN_DWL_XML_Click(object sender, EventArgs e)
        {
            try
            {
                using FolderBrowserDialog f = new FolderBrowserDialog();
                f.Description = "Seleccione el directorio de descarga";
                var r = f.ShowDialog(this);
                string dir_descarga = "";
                if (r == DialogResult.OK)
                {
                    dir_descarga = f.SelectedPath;
                    WebClient webClient = new WebClient();
                    // The XML is saved under the same serie-folio name with a .xml extension.
                    webClient.DownloadFile(archivo_xml, dir_descarga + "\\" + Facturar.serie + "-" + Facturar.folio + ".xml");
                    MessageBox.Show("Archivo descargado correctamente.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un problema al tratar de descargar el archivo: " + ex.Message);
            }
        }

        /// <summary>
        /// Uses the same rule as CLO_CheckedChanged, so unchecking DEP_GAR in favour of CLO leaves
        /// the two inputs enabled.
        /// </summary>
        private void DEP_GAR_CheckedChanged(object sender, EventArgs e)
        {
            if (CLO.Checked == true || DEP_GAR.Checked == true)
            {
                USO_CFDI.Enabled = true;
                RESE.Enabled = true;
            }
            else
            {
                USO_CFDI.Enabled = false;
                RESE.Enabled = false;
            }
        }
    }
}
