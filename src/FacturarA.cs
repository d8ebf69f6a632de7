/*
 * Collects the data for an advance-payment invoice, posts it to a remote service and, when an
 * invoice is requested, fetches links to its PDF and XML so they can be downloaded. The Confirm
 * handler checks the reference (reservation or contract), the amount and, if an invoice is wanted,
 * the customer fields, then posts everything to Program.servidor. On a successful invoice it
 * forwards the whole JSON reply to GetArchivos, which stores the file URLs in static fields that
 * the download handler reads later. The RFC lookup fills the customer fields from a second
 * service. Radio-button handlers keep one reference pair editable and hide the customer fields
 * when no invoice is wanted, and the Load handler fills the form from values held in Program.
 */
using cpIntegracionEMV;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlriMex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace AlriMex
{
    public class FacturarA : Form
    {
        /// <summary>
        /// Remote URL of the invoice PDF, taken from "file_pdf" in GetArchivos and read by
        /// BTN_DWL_AMB_Click; being static, it is shared by every instance of this form.
        /// </summary>
        public static string archivo_pdf;

        /// <summary>
        /// Remote URL of the invoice XML, taken from "file_xml" in GetArchivos and downloaded next
        /// to the PDF.
        /// </summary>
        public static string archivo_xml;

        /// <summary>
        /// Taken from "cfdi_serie" in the confirm reply; together with folio it forms the
        /// downloaded file names, for example serie "A" and folio "123" give "A-123.pdf".
        /// </summary>
        public static string serie;

        /// <summary>
        /// Taken from "cfdi_folio" in the confirm reply and used only to build the download file
        /// names.
        /// </summary>
        public static string folio;

        /// <summary>
        /// Container that owns the tooltip component; it is released in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Group that holds every input control and the Confirm button; it is disabled once the
        /// invoice files are retrieved, so the data can no longer be edited or sent again.
        /// </summary>
        private GroupBox CAJ_FAC_DAT;

        private Button BTN_GEN_FAC;

        /// <summary>
        /// Drop-down list whose item order drives the payment code chosen in BTN_GEN_FAC_Click;
        /// reordering the items changes the code that is sent.
        /// </summary>
        private ComboBox FOR_PAG;

        private Label FOR_PAG_TXT;

        private TextBox EML;

        private Label EML_TXT;

        private TextBox RFC;

        private Label RFC_TXT;

        /// <summary>
        /// Result panel, hidden on load and shown only after GetArchivos succeeds.
        /// </summary>
        private GroupBox CAJ_FAC_GEN;

        private Label TXT_SEND_MAIL;

        private Label TIT_TXT;

        private Label EMP_SUC_NAME;

        private RadioButton REQ_FAC_NO;

        private RadioButton REQ_FAC_SI;

        private Label REQ_FAC_TXT;

        private Button BTN_DWL_AMB;

        /// <summary>
        /// Red warning shown in place of the customer fields when the "NO" invoice option is
        /// chosen.
        /// </summary>
        private Label DSC_NO_FAC_TXT;

        private TextBox REF;

        private Label REF_TXT;

        /// <summary>
        /// Amount sent as IMP_TXT after commas and dollar signs are stripped; it becomes read-only
        /// when Program.CapturaImporte is false.
        /// </summary>
        private TextBox TOT_ATC;

        private Label TOT_ATC_TXT;

        /// <summary>
        /// Filled with the "observaciones" value of a successful invoice reply.
        /// </summary>
        private Label OBS;

        private Button BTN_CAM_EMP;

        private TextBox RESE;

        private Label RESE_TXT;

        /// <summary>
        /// Selects the contract-number pair (REF and REF_CNF); only the pair whose radio is checked
        /// is validated.
        /// </summary>
        private RadioButton DAT_REF_2;

        /// <summary>
        /// Selects the reservation pair (RESE and RESE_CNF).
        /// </summary>
        private RadioButton DAT_REF_1;

        private Label DAT_REF_TXT;

        /// <summary>
        /// Second entry of the contract number; shortcuts are disabled in the designer, so the
        /// value must be typed rather than pasted.
        /// </summary>
        private TextBox REF_CNF;

        private TextBox RESE_CNF;

        private Label REF_CNF_TXT;

        private Label RESE_CNF_TXT;

        private GroupBox CAJ_DAT_REF;

        /// <summary>
        /// Operation number, preloaded from Program.num_operacion and required in every case.
        /// </summary>
        private TextBox NUM_OPE;

        private Label NUM_OPE_TXT;

        private Button BTN_RFC_SQL;

        private TextBox NAME;

        private Label NAME_TXT;

        /// <summary>
        /// Drop-down list of tax regimes whose text starts with a three-digit code; the first three
        /// characters are what is sent as CLT_REG.
        /// </summary>
        private ComboBox REG;

        private Label REG_TXT;

        private TextBox CPS;

        private Label CPS_TXT;

        private ToolTip TLTP_RFC;
        /// <summary>
        /// Builds the controls; all data loading happens later in FacturarA_Load.
        /// </summary>
        public FacturarA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs validation, then the remote call; each stage runs only if continuar is still true,
        /// and each chain of else-if checks stops at the first empty or mismatched field, so only
        /// one message appears per click.
        /// </summary>
        private void BTN_GEN_FAC_Click(object sender, EventArgs e)
        {
            // Cleared by any failed check; stages later in the method test it before they run.
            bool continuar = true;

            //----------------------------------------------------------
            // VALIDAR EL N° OPERACION, RESERVACION O CONTRATO
            //----------------------------------------------------------
            if (NUM_OPE.Text == "")
            {
                MessageBox.Show("Debe ingresar el N° operación", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                NUM_OPE.Focus();
                continuar = false;
            }
            else if (DAT_REF_1.Checked == true)
            {
                // Reservation mode needs the number typed twice with exactly the same text; the
                // comparison is ordinal and case-sensitive.
                if (RESE.Text == "")
                {
                    MessageBox.Show("Debe ingresar la reservación", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RESE.Focus();
                    continuar = false;
                }
                else if (RESE_CNF.Text == "")
                {
                    MessageBox.Show("Debe ingresar la confirmación de la reservación", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RESE_CNF.Focus();
                    continuar = false;
                }
                else if (RESE.Text != RESE_CNF.Text)
                {
                    MessageBox.Show("La reservación y la confirmación de la reservación son diferentes.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RESE_CNF.Focus();
                    continuar = false;
                }
            }
            else if (DAT_REF_2.Checked == true)
            {
                // Contract mode needs the same double entry and, once both entries match, the
                // F-plus-digits format.
                if (REF.Text == "")
                {
                    MessageBox.Show("Debe ingresar el N° contrato", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    REF.Focus();
                    continuar = false;
                }
                else if (REF_CNF.Text == "")
                {
                    MessageBox.Show("Debe ingresar la confirmación del N° contrato", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    REF_CNF.Focus();
                    continuar = false;
                }
                else if (REF.Text != REF_CNF.Text)
                {
                    MessageBox.Show("El N° contrato y la confirmación del N° contrato son diferentes.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    REF_CNF.Focus();
                    continuar = false;
                }
                else
                {
                    // The whole text must be F plus 7 or 8 digits: "F1234567" matches and
                    // "XF12345678" does not. Only uppercase F is accepted.
                    Regex regexn_cd = new Regex("^[F]{1}[0-9]{7,8}$");
                    if (!regexn_cd.IsMatch(REF.Text))
                    {
                        MessageBox.Show("El Nº de contrato: " + REF.Text + " es incorrecto", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        REF.Focus();
                        continuar = false;
                    }
                }
            }

            //----------------------------------------------------------
            // VALIDAR EL IMPORTE, RFC, NOMBRE, EMAIL, CP, REGIMEN Y FORMA DE PAGO
            //----------------------------------------------------------
            if (continuar == true)
            {
                // The amount is only checked for being non-empty; its numeric form is not checked
                // here.
                if (TOT_ATC.Text == "")
                {
                    MessageBox.Show("Debe ingresar el total del anticipo", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    TOT_ATC.Focus();
                    continuar = false;
                }
                else if (REQ_FAC_SI.Checked == true)
                {
                    // Customer fields are required only when an invoice is requested; with "NO"
                    // they are hidden but their current text is still sent.
                    if (RFC.Text == "")
                    {
                        MessageBox.Show("Debe ingresar el RFC del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        RFC.Focus();
                        continuar = false;
                    }
                    else if (NAME.Text == "")
                    {
                        MessageBox.Show("Debe ingresar el Nombre del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        NAME.Focus();
                        continuar = false;
                    }
                    else if (EML.Text == "")
                    {
                        MessageBox.Show("Debe ingresar el Correo electrónico del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        EML.Focus();
                        continuar = false;
                    }
                    else if (CPS.Text == "")
                    {
                        MessageBox.Show("Debe ingresar el Código postal del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CPS.Focus();
                        continuar = false;
                    }
                    else if (REG.Text == "")
                    {
                        MessageBox.Show("Debe ingresar el Régimen fiscal del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        REG.Focus();
                        continuar = false;
                    }
                    else if (FOR_PAG.Text == "")
                    {
                        MessageBox.Show("Debe seleccionar la forma de pago", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        FOR_PAG.Focus();
                        continuar = false;
                    }
                }
            }

            //----------------------------------------------------------
            // REGIMEN FISCAL Y FORMA DE PAGO
            //----------------------------------------------------------
            if (continuar == true)
            {
                string regfis = "";

                // Takes the leading code from the chosen item, so "626 Régimen Simplificado de
                // Confianza" gives "626"; with no selection the value stays empty.
                if (REG.Text.Length > 0)
                {
                    regfis = REG.Text.Substring(0, 3);
                }

                string formapago = "";

                // Maps the list position to the code at the start of each FOR_PAG item; the final
                // else covers index 4 and also -1 (nothing selected, possible when no invoice is
                // requested), so both send "13".
                if (FOR_PAG.SelectedIndex == 0)
                {
                    formapago = "28";
                }
                else if (FOR_PAG.SelectedIndex == 1)
                {
                    formapago = "04";
                }
                else if (FOR_PAG.SelectedIndex == 2)
                {
                    formapago = "03";
                }
                else if (FOR_PAG.SelectedIndex == 3)
                {
                    formapago = "29";
                }
                else
                {
                    formapago = "13";
                }

                string requiereFac = "";

                // The service receives "S" or "N"; the same flag decides below whether files are
                // fetched or the form closes.
                if (REQ_FAC_SI.Checked == true)
                {
                    requiereFac = "S";
                }
                else
                {
                    requiereFac = "N";
                }

                try
                {
                    string uriSend = "";
                    string parameters = "";

                    // Builds a form-urlencoded body in which free-text fields are URL-encoded;
                    // numeric IDs, the payment code and the regime code go unencoded, and the
                    // amount "$1,250.50" is sent as "1250.50".
                    uriSend = Program.servidor + "API_PCP_ALT_ATC_OPE_PP";
                    parameters = "EMP=" + Program.Empresa.ToString()
                        + "&SUC=" + Program.Sucursal.ToString()
                        + "&RFC=" + HttpUtility.UrlEncode(RFC.Text)
                        + "&EML=" + HttpUtility.UrlEncode(EML.Text)
                        + "&FOR_PAG_CLV=" + formapago
                        + "&REF=" + HttpUtility.UrlEncode(REF.Text)
                        + "&IMP_TXT=" + TOT_ATC.Text.Replace(",", "").Replace("$", "")
                        + "&USR_ID=" + Program.id_usuario.ToString()
                        + "&REQ_FAC=" + requiereFac
                        + "&USR_CARS=NA"
                        + "&RESE=" + HttpUtility.UrlEncode(RESE.Text)
                        + "&NUM_OPE=" + HttpUtility.UrlEncode(NUM_OPE.Text)
                        + "&CLT_NAME=" + HttpUtility.UrlEncode(NAME.Text)
                        + "&CLT_CPS=" + HttpUtility.UrlEncode(CPS.Text)
                        + "&CLT_REG=" + regfis;

                    // ContentLength is the UTF-8 byte count, not the character count, so a name
                    // with "é" counts that letter as two bytes.
                    System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uriSend);
                    webRequest.Method = "POST";
                    byte[] byteArray = Encoding.UTF8.GetBytes(parameters);
                    webRequest.ContentType = "application/x-www-form-urlencoded";
                    webRequest.ContentLength = byteArray.Length;
                    Stream newStream = webRequest.GetRequestStream();
                    newStream.Write(byteArray, 0, byteArray.Length);
                    newStream.Close();
                    StreamReader sr = new StreamReader(((System.Net.HttpWebResponse)webRequest.GetResponse()).GetResponseStream(), Encoding.UTF8);
                    string responsewebRequest = sr.ReadToEnd();
                    sr.Close();

                    // The reply must be JSON with numeric "estado" and a "mensaje"; a missing key,
                    // a non-JSON body or a network error throws and ends in the catch below with
                    // the generic connection message.
                    JObject joResponse = JObject.Parse(responsewebRequest);
                    int estado = int.Parse(joResponse["estado"].ToString());
                    string mensaje = joResponse["mensaje"].ToString();

                    // Both 200 and 208 count as success; FacturaOK is set before the files are
                    // fetched, so it stays true even if GetArchivos then fails.
                    if (estado == 200 || estado == 208)
                    {
                        Program.FacturaOK = true;

                        if (requiereFac == "S")
                        {
                            OBS.Text = joResponse["observaciones"].ToString();

                            serie = joResponse["cfdi_serie"].ToString();
                            folio = joResponse["cfdi_folio"].ToString();
                            // The full reply, serialized back to a single string, becomes the
                            // input for the document-generation call.
                            string JSONresult = JsonConvert.SerializeObject(joResponse).Replace("\r\n", string.Empty);

                            bool archivos_ok = GetArchivos(JSONresult);

                            // On failure GetArchivos has already shown its message, and the form
                            // stays editable with the result panel hidden.
                            if (archivos_ok == true)
                            {
                                CAJ_FAC_DAT.Enabled = false;

                                TXT_SEND_MAIL.Text = "Se ha enviado el PDF y XML de la factura a " + EML.Text;

                                CAJ_FAC_GEN.Visible = true;
                            }
                        }
                        else
                        {
                            // Without an invoice nothing more is needed, so the form closes right
                            // after a successful reply.
                            Close();
                        }
                    }
                    else
                    {
                        // The service's own message is shown as-is for any other estado value.
                        MessageBox.Show(mensaje);
                        continuar = false;
                    }
                }
                catch
                {
                    MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                    continuar = false;
                }
            }
        }

        /// <summary>
        /// Posts the confirm reply to Program.servidorOS "genera_documentos.php" and, on estado
        /// 200, stores the XML and PDF URLs in the static fields and returns true; any other estado
        /// shows the service message and returns false, and any exception shows the generic
        /// connection message and returns false. BTN_GEN_FAC_Click calls it only after a successful
        /// invoice reply.
        /// </summary>
        private bool GetArchivos(string sjson)
        {
            try
            {
                string parameters = "";
                string uriSend = "";

                uriSend = Program.servidorOS + "genera_documentos.php";
                // The whole JSON string travels URL-encoded as the value of the single field
                // "parametros".
                parameters = "parametros=" + HttpUtility.UrlEncode(sjson);

                System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uriSend);
                webRequest.Method = "POST";
                byte[] byteArray = Encoding.UTF8.GetBytes(parameters);
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.ContentLength = byteArray.Length;
                Stream newStream = webRequest.GetRequestStream();
                newStream.Write(byteArray, 0, byteArray.Length);
                newStream.Close();
                StreamReader sr = new StreamReader(((System.Net.HttpWebResponse)webRequest.GetResponse()).GetResponseStream(), Encoding.UTF8);
                string responsewebRequest = sr.ReadToEnd();

                sr.Close();
                JObject joResponse = JObject.Parse(responsewebRequest);
                int estado = int.Parse(joResponse["estado"].ToString());
                string mensaje = joResponse["mensaje"].ToString();

                // Unlike the confirm call, only 200 is accepted here.
                if (estado == 200)
                {
                    archivo_xml = joResponse["file_xml"].ToString();
                    archivo_pdf = joResponse["file_pdf"].ToString();

                    return true;
                }
                else
                {
                    MessageBox.Show(mensaje);
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.");
                return false;
            }
        }

        /// <summary>
        /// Asks for a folder and downloads the PDF, then the XML, from the URLs GetArchivos stored,
        /// naming them "&lt;serie&gt;-&lt;folio&gt;"; cancelling the dialog does nothing. The two
        /// downloads are separate calls, so if the XML fails the PDF already written stays on disk,
        /// and the exception text is shown.
        /// </summary>
        private void BTN_DWL_AMB_Click(object sender, EventArgs e)
        {
            try
            {
                using FolderBrowserDialog destino = new FolderBrowserDialog();
                destino.Description = "Seleccione el directorio de descarga";
                DialogResult resultado = destino.ShowDialog(this);
                string path = "";

                if (resultado == DialogResult.OK)
                {
                    path = destino.SelectedPath;

                    System.Net.WebClient Client = new System.Net.WebClient();
                    // The path is built by plain string joining with a backslash, so serie "A" and
                    // folio "123" in folder "C:\Docs" give "C:\Docs\A-123.pdf".
                    Client.DownloadFile(archivo_pdf, path + "\\" + serie + "-" + folio + ".pdf");
                    Client.DownloadFile(archivo_xml, path + "\\" + serie + "-" + folio + ".xml");

                    MessageBox.Show("Archivos descargados correctamente.");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Ocurrió un problema al tratar de descargar los archivos: " + ex.Message);
            }
        }

        /// <summary>
        /// Wired only to the "SI" radio, but both invoice radios share a container, so choosing
        /// "NO" unchecks "SI" and fires this too; it shows or hides the customer fields and the
        /// warning as a block. Hidden fields keep their text.
        /// </summary>
        private void REQ_FAC_SI_CheckedChanged(object sender, EventArgs e)
        {
            if (REQ_FAC_SI.Checked == false)
            {
                RFC_TXT.Visible = false;
                RFC.Visible = false;
                BTN_RFC_SQL.Visible = false;
                NAME_TXT.Visible = false;
                NAME.Visible = false;
                EML_TXT.Visible = false;
                EML.Visible = false;
                CPS_TXT.Visible = false;
                CPS.Visible = false;

                REG_TXT.Visible = false;
                REG.Visible = false;
                FOR_PAG_TXT.Visible = false;
                FOR_PAG.Visible = false;

                DSC_NO_FAC_TXT.Visible = true;
            }
            else
            {
                RFC_TXT.Visible = true;
                RFC.Visible = true;
                BTN_RFC_SQL.Visible = true;
                NAME_TXT.Visible = true;
                NAME.Visible = true;
                EML_TXT.Visible = true;
                EML.Visible = true;
                CPS_TXT.Visible = true;
                CPS.Visible = true;

                REG_TXT.Visible = true;
                REG.Visible = true;
                FOR_PAG_TXT.Visible = true;
                FOR_PAG.Visible = true;

                DSC_NO_FAC_TXT.Visible = false;
            }
        }

        /// <summary>
        /// Reads every page of the PDF at the given path with iTextSharp and joins the page texts
        /// with no separator; any exception, such as a missing file or an unreadable PDF, returns
        /// an empty string instead.
        /// </summary>
        public static string ExtractTextFromPdf(string path)
        {
            try
            {
                using (PdfReader reader = new PdfReader(path))
                {
                    StringBuilder text = new StringBuilder();

                    // iTextSharp numbers pages from 1, so the loop runs from 1 up to and including
                    // NumberOfPages.
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        text.Append(PdfTextExtractor.GetTextFromPage(reader, i));
                    }

                    return text.ToString();
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Fills the header, hides the result panel and preloads the amount and operation number
        /// from Program; it then places Program.ncontrato into one reference pair and checks the
        /// matching radio.
        /// </summary>
        private void FacturarA_Load(object sender, EventArgs e)
        {
            EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
            CAJ_FAC_GEN.Visible = false;
            TOT_ATC.Text = System.Convert.ToString(Program.cobrado_prepago);
            NUM_OPE.Text = Program.num_operacion;

            // When amount capture is off, the amount is locked; the operation number is locked
            // only if a value arrived, so an empty one can still be typed.
            if (Program.CapturaImporte == false)
            {
                TOT_ATC.ReadOnly = true;

                if (NUM_OPE.Text != "")
                {
                    NUM_OPE.ReadOnly = true;
                }
            }

            //------------------------------
            // N° de contrato o reservacion
            if (Program.ncontrato != "")
            {
                // Length alone decides the field: "12345" (5 characters) goes to the reservation,
                // "F1234567" (8 characters) to the contract number.
                if (Program.ncontrato.Length < 8)
                {
                    RESE.Text = Program.ncontrato;
                }
                else
                {
                    REF.Text = Program.ncontrato;
                }
            }

            // Setting Checked here fires the matching CheckedChanged handler, which clears and
            // disables the other pair; that pair is already empty because ncontrato went into only
            // one field.
            if (REF.Text == "")
            {
                DAT_REF_1.Checked = true;
                RESE.Focus();
                REF.Enabled = false;
                REF_CNF.Enabled = false;
            }
            else
            {
                DAT_REF_2.Checked = true;
                REF.Focus();
                RESE.Enabled = false;
                RESE_CNF.Enabled = false;
            }

            this.TLTP_RFC.SetToolTip(this.BTN_RFC_SQL, "Consultar RFC");
        }

        /// <summary>
        /// Shows the location dialog modally, then refreshes the header from Program.EmpresaNombre
        /// and Program.SucursalNombre whether or not anything changed; Program.Empresa and
        /// Program.Sucursal are read again at submit time.
        /// </summary>
        private void BTN_CAM_EMP_Click(object sender, EventArgs e)
        {
            using CambiarEmpresa frm_CamEmp = new CambiarEmpresa();
            frm_CamEmp.ShowDialog();

            EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
        }

        /// <summary>
        /// Both reference radios sit in CAJ_DAT_REF, so one switch fires this handler and
        /// DAT_REF_2_CheckedChanged; each leaves the same end state, with the chosen pair enabled
        /// and the other pair cleared and disabled.
        /// </summary>
        private void DAT_REF_1_CheckedChanged(object sender, EventArgs e)
        {
            if (DAT_REF_1.Checked == true)
            {
                REF.Text = "";
                REF_CNF.Text = "";
                REF.Enabled = false;
                REF_CNF.Enabled = false;

                RESE.Enabled = true;
                RESE_CNF.Enabled = true;
                RESE.Focus();
            }
            else
            {
                RESE.Text = "";
                RESE_CNF.Text = "";
                RESE.Enabled = false;
                RESE_CNF.Enabled = false;

                REF.Enabled = true;
                REF_CNF.Enabled = true;
                REF.Focus();
            }
        }

        /// <summary>
        /// Mirror of DAT_REF_1_CheckedChanged; clearing the pair being left means a stale value
        /// from it is never sent.
        /// </summary>
        private void DAT_REF_2_CheckedChanged(object sender, EventArgs e)
        {
            if (DAT_REF_2.Checked == true)
            {
                RESE.Text = "";
                RESE_CNF.Text = "";
                RESE.Enabled = false;
                RESE_CNF.Enabled = false;

                REF.Enabled = true;
                REF_CNF.Enabled = true;
                REF.Focus();
            }
            else
            {
                REF.Text = "";
                REF_CNF.Text = "";
                REF.Enabled = false;
                REF_CNF.Enabled = false;

                RESE.Enabled = true;
                RESE_CNF.Enabled = true;
                RESE.Focus();
            }
        }

        /// <summary>
        /// Accepts an RFC only if it has 12 or 13 characters, with no other format check, then
        /// posts EMP and RFC to API_CNTR_CLT_BUS. On estado 200 it fills name, email, postal code
        /// and regime; otherwise, or on any exception, it shows a message and returns focus to the
        /// RFC box.
        /// </summary>
        private void BTN_RFC_SQL_Click(object sender, EventArgs e)
        {
            if (RFC.TextLength == 12 || RFC.TextLength == 13)
            {
                try
                {
                    string parameters = "";
                    string uriSend = "";

                    uriSend = Program.servidor + "API_CNTR_CLT_BUS";
                    parameters = "EMP=" + Program.Empresa.ToString()
                        + "&RFC=" + HttpUtility.UrlEncode(RFC.Text);

                    System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uriSend);
                    webRequest.Method = "POST";
                    byte[] byteArray = Encoding.UTF8.GetBytes(parameters);
                    webRequest.ContentType = "application/x-www-form-urlencoded";
                    webRequest.ContentLength = byteArray.Length;
                    Stream newStream = webRequest.GetRequestStream();
                    newStream.Write(byteArray, 0, byteArray.Length);
                    newStream.Close();
                    StreamReader sr = new StreamReader(((System.Net.HttpWebResponse)webRequest.GetResponse()).GetResponseStream(), Encoding.UTF8);
                    string responsewebRequest = sr.ReadToEnd();
                    sr.Close();

                    JObject joResponse = JObject.Parse(responsewebRequest);
                    int estado = int.Parse(joResponse["estado"].ToString());
                    string mensaje = joResponse["mensaje"].ToString();

                    if (estado == 200)
                    {
                        NAME.Text = joResponse["nombre_cliente"].ToString();
                        EML.Text = joResponse["email_cliente"].ToString();
                        CPS.Text = joResponse["cpostal_cliente"].ToString();

                        string regimen = joResponse["regimen"].ToString();

                        // Maps the first three characters of the regime to the position of the
                        // matching REG item, for example "626" to index 19; a code not in the list
                        // leaves the current selection unchanged, and an empty regime skips the
                        // mapping.
                        if (regimen.Length > 0)
                        {
                            if (regimen.Substring(0, 3) == "601")
                            {
                                REG.SelectedIndex = 0;
                            }
                            else if (regimen.Substring(0, 3) == "603")
                            {
                                REG.SelectedIndex = 1;
                            }
                            else if (regimen.Substring(0, 3) == "605")
                            {
                                REG.SelectedIndex = 2;
                            }
                            else if (regimen.Substring(0, 3) == "606")
                            {
                                REG.SelectedIndex = 3;
                            }
                            else if (regimen.Substring(0, 3) == "607")
                            {
                                REG.SelectedIndex = 4;
                            }
                            else if (regimen.Substring(0, 3) == "608")
                            {
                                REG.SelectedIndex = 5;
                            }
                            else if (regimen.Substring(0, 3) == "609")
                            {
                                REG.SelectedIndex = 6;
                            }
                            else if (regimen.Substring(0, 3) == "610")
                            {
                                REG.SelectedIndex = 7;
                            }
                            else if (regimen.Substring(0, 3) == "611")
                            {
                                REG.SelectedIndex = 8;
                            }
                            else if (regimen.Substring(0, 3) == "612")
                            {
                                REG.SelectedIndex = 9;
                            }
                            else if (regimen.Substring(0, 3) == "614")
                            {
                                REG.SelectedIndex = 10;
                            }
                            else if (regimen.Substring(0, 3) == "615")
                            {
                                REG.SelectedIndex = 11;
                            }
                            else if (regimen.Substring(0, 3) == "616")
                            {
                                REG.SelectedIndex = 12;
                            }
                            else if (regimen.Substring(0, 3) == "620")
                            {
                                REG.SelectedIndex = 13;
                            }
                            else if (regimen.Substring(0, 3) == "621")
                            {
                                REG.SelectedIndex = 14;
                            }
                            else if (regimen.Substring(0, 3) == "622")
                            {
                                REG.SelectedIndex = 15;
                            }
                            else if (regimen.Substring(0, 3) == "623")
                            {
                                REG.SelectedIndex = 16;
                            }
                            else if (regimen.Substring(0, 3) == "624")
                            {
                                REG.SelectedIndex = 17;
                            }
                            else if (regimen.Substring(0, 3) == "625")
                            {
                                REG.SelectedIndex = 18;
                            }
                            else if (regimen.Substring(0, 3) == "626")
                            {
                                REG.SelectedIndex = 19;
                            }
                            else if (regimen.Substring(0, 3) == "628")
                            {
                                REG.SelectedIndex = 20;
                            }
                            else if (regimen.Substring(0, 3) == "629")
                            {
                                REG.SelectedIndex = 21;
                            }
                            else if (regimen.Substring(0, 3) == "630")
                            {
                                REG.SelectedIndex = 22;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(mensaje, "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        RFC.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RFC.Focus();
                }
            }
            else
            {
                MessageBox.Show("El RFC es incorrecto", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                RFC.Focus();
            }
        }

        /// <summary>
        /// Releases the components container, which holds the tooltip, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control. "SI" starts checked, so the customer fields are
        /// visible and the warning hidden at first. REG and FOR_PAG are drop-down lists, so their
        /// text is either empty or an item, which the code-prefix logic relies on. The confirmation
        /// boxes have shortcuts disabled, and minimum and maximum size are equal, so the form
        /// cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlriMex.FacturarA));
            this.CAJ_FAC_DAT = new System.Windows.Forms.GroupBox();
            this.REG = new System.Windows.Forms.ComboBox();
            this.REG_TXT = new System.Windows.Forms.Label();
            this.CPS = new System.Windows.Forms.TextBox();
            this.CPS_TXT = new System.Windows.Forms.Label();
            this.BTN_RFC_SQL = new System.Windows.Forms.Button();
            this.NAME = new System.Windows.Forms.TextBox();
            this.NAME_TXT = new System.Windows.Forms.Label();
            this.NUM_OPE = new System.Windows.Forms.TextBox();
            this.NUM_OPE_TXT = new System.Windows.Forms.Label();
            this.CAJ_DAT_REF = new System.Windows.Forms.GroupBox();
            this.DAT_REF_1 = new System.Windows.Forms.RadioButton();
            this.DAT_REF_2 = new System.Windows.Forms.RadioButton();
            this.REF_CNF = new System.Windows.Forms.TextBox();
            this.RESE_CNF = new System.Windows.Forms.TextBox();
            this.REF_CNF_TXT = new System.Windows.Forms.Label();
            this.RESE_CNF_TXT = new System.Windows.Forms.Label();
            this.DAT_REF_TXT = new System.Windows.Forms.Label();
            this.RESE = new System.Windows.Forms.TextBox();
            this.RESE_TXT = new System.Windows.Forms.Label();
            this.TOT_ATC = new System.Windows.Forms.TextBox();
            this.TOT_ATC_TXT = new System.Windows.Forms.Label();
            this.REF = new System.Windows.Forms.TextBox();
            this.REF_TXT = new System.Windows.Forms.Label();
            this.DSC_NO_FAC_TXT = new System.Windows.Forms.Label();
            this.REQ_FAC_NO = new System.Windows.Forms.RadioButton();
            this.REQ_FAC_SI = new System.Windows.Forms.RadioButton();
            this.REQ_FAC_TXT = new System.Windows.Forms.Label();
            this.RFC = new System.Windows.Forms.TextBox();
            this.RFC_TXT = new System.Windows.Forms.Label();
            this.EML = new System.Windows.Forms.TextBox();
            this.EML_TXT = new System.Windows.Forms.Label();
            this.FOR_PAG_TXT = new System.Windows.Forms.Label();
            this.BTN_GEN_FAC = new System.Windows.Forms.Button();
            this.FOR_PAG = new System.Windows.Forms.ComboBox();
            this.CAJ_FAC_GEN = new System.Windows.Forms.GroupBox();
            this.OBS = new System.Windows.Forms.Label();
            this.BTN_DWL_AMB = new System.Windows.Forms.Button();
            this.TXT_SEND_MAIL = new System.Windows.Forms.Label();
            this.TIT_TXT = new System.Windows.Forms.Label();
            this.EMP_SUC_NAME = new System.Windows.Forms.Label();
            this.BTN_CAM_EMP = new System.Windows.Forms.Button();
            this.TLTP_RFC = new System.Windows.Forms.ToolTip(this.components);
            this.CAJ_FAC_DAT.SuspendLayout();
            this.CAJ_DAT_REF.SuspendLayout();
            this.CAJ_FAC_GEN.SuspendLayout();
            this.SuspendLayout();
            // 
            // CAJ_FAC_DAT
            // 
            this.CAJ_FAC_DAT.Controls.Add(this.REG);
            this.CAJ_FAC_DAT.Controls.Add(this.REG_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.CPS);
            this.CAJ_FAC_DAT.Controls.Add(this.CPS_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.BTN_RFC_SQL);
            this.CAJ_FAC_DAT.Controls.Add(this.NAME);
            this.CAJ_FAC_DAT.Controls.Add(this.NAME_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.NUM_OPE);
            this.CAJ_FAC_DAT.Controls.Add(this.NUM_OPE_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.CAJ_DAT_REF);
            this.CAJ_FAC_DAT.Controls.Add(this.REF_CNF);
            this.CAJ_FAC_DAT.Controls.Add(this.RESE_CNF);
            this.CAJ_FAC_DAT.Controls.Add(this.REF_CNF_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.RESE_CNF_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.DAT_REF_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.RESE);
            this.CAJ_FAC_DAT.Controls.Add(this.RESE_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.TOT_ATC);
            this.CAJ_FAC_DAT.Controls.Add(this.TOT_ATC_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.REF);
            this.CAJ_FAC_DAT.Controls.Add(this.REF_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.DSC_NO_FAC_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.REQ_FAC_NO);
            this.CAJ_FAC_DAT.Controls.Add(this.REQ_FAC_SI);
            this.CAJ_FAC_DAT.Controls.Add(this.REQ_FAC_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.RFC);
            this.CAJ_FAC_DAT.Controls.Add(this.RFC_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.EML);
            this.CAJ_FAC_DAT.Controls.Add(this.EML_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.FOR_PAG_TXT);
            this.CAJ_FAC_DAT.Controls.Add(this.BTN_GEN_FAC);
            this.CAJ_FAC_DAT.Controls.Add(this.FOR_PAG);
            this.CAJ_FAC_DAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_FAC_DAT.Location = new System.Drawing.Point(11, 46);
            this.CAJ_FAC_DAT.Name = "CAJ_FAC_DAT";
            this.CAJ_FAC_DAT.Size = new System.Drawing.Size(911, 350);
            this.CAJ_FAC_DAT.TabIndex = 4;
            this.CAJ_FAC_DAT.TabStop = false;
            this.CAJ_FAC_DAT.Text = "Datos de la factura";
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
            "625 Régimen de las Actividades Empresariales con ingresos a través de Plataformas Tec" +
                "nológicas",
            "626 Régimen Simplificado de Confianza",
            "628 Hidrocarburos",
            "629 De los Regímenes Fiscales Preferentes y de las Empresas Multinacionales",
            "630 Enajenación de acciones en bolsa de valores"});
            this.REG.Location = new System.Drawing.Point(274, 220);
            this.REG.Name = "REG";
            this.REG.Size = new System.Drawing.Size(624, 24);
            this.REG.TabIndex = 34;
            // 
            // REG_TXT
            // 
            this.REG_TXT.AutoSize = true;
            this.REG_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REG_TXT.Location = new System.Drawing.Point(205, 225);
            this.REG_TXT.Name = "REG_TXT";
            this.REG_TXT.Size = new System.Drawing.Size(63, 16);
            this.REG_TXT.TabIndex = 33;
            this.REG_TXT.Text = "Régimen";
            // 
            // CPS
            // 
            this.CPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPS.Location = new System.Drawing.Point(119, 220);
            this.CPS.Name = "CPS";
            this.CPS.Size = new System.Drawing.Size(78, 22);
            this.CPS.TabIndex = 32;
            // 
            // CPS_TXT
            // 
            this.CPS_TXT.AutoSize = true;
            this.CPS_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPS_TXT.Location = new System.Drawing.Point(12, 223);
            this.CPS_TXT.Name = "CPS_TXT";
            this.CPS_TXT.Size = new System.Drawing.Size(92, 16);
            this.CPS_TXT.TabIndex = 31;
            this.CPS_TXT.Text = "Código postal";
            // 
            // BTN_RFC_SQL
            // 
            this.BTN_RFC_SQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_RFC_SQL.Image = ((System.Drawing.Image)(resources.GetObject("BTN_RFC_SQL.Image")));
            this.BTN_RFC_SQL.Location = new System.Drawing.Point(262, 190);
            this.BTN_RFC_SQL.Name = "BTN_RFC_SQL";
            this.BTN_RFC_SQL.Size = new System.Drawing.Size(24, 24);
            this.BTN_RFC_SQL.TabIndex = 26;
            this.BTN_RFC_SQL.UseVisualStyleBackColor = true;
            this.BTN_RFC_SQL.Click += new System.EventHandler(this.BTN_RFC_SQL_Click);
            // 
            // NAME
            // 
            this.NAME.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NAME.Location = new System.Drawing.Point(357, 191);
            this.NAME.Name = "NAME";
            this.NAME.Size = new System.Drawing.Size(264, 22);
            this.NAME.TabIndex = 28;
            // 
            // NAME_TXT
            // 
            this.NAME_TXT.AutoSize = true;
            this.NAME_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NAME_TXT.Location = new System.Drawing.Point(294, 194);
            this.NAME_TXT.Name = "NAME_TXT";
            this.NAME_TXT.Size = new System.Drawing.Size(57, 16);
            this.NAME_TXT.TabIndex = 27;
            this.NAME_TXT.Text = "Nombre";
            // 
            // NUM_OPE
            // 
            this.NUM_OPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_OPE.Location = new System.Drawing.Point(469, 29);
            this.NUM_OPE.Name = "NUM_OPE";
            this.NUM_OPE.Size = new System.Drawing.Size(105, 22);
            this.NUM_OPE.TabIndex = 10;
            // 
            // NUM_OPE_TXT
            // 
            this.NUM_OPE_TXT.AutoSize = true;
            this.NUM_OPE_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUM_OPE_TXT.Location = new System.Drawing.Point(378, 32);
            this.NUM_OPE_TXT.Name = "NUM_OPE_TXT";
            this.NUM_OPE_TXT.Size = new System.Drawing.Size(86, 16);
            this.NUM_OPE_TXT.TabIndex = 9;
            this.NUM_OPE_TXT.Text = "N° operación";
            // 
            // CAJ_DAT_REF
            // 
            this.CAJ_DAT_REF.Controls.Add(this.DAT_REF_1);
            this.CAJ_DAT_REF.Controls.Add(this.DAT_REF_2);
            this.CAJ_DAT_REF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_DAT_REF.Location = new System.Drawing.Point(146, 16);
            this.CAJ_DAT_REF.Name = "CAJ_DAT_REF";
            this.CAJ_DAT_REF.Size = new System.Drawing.Size(225, 43);
            this.CAJ_DAT_REF.TabIndex = 6;
            this.CAJ_DAT_REF.TabStop = false;
            // 
            // DAT_REF_1
            // 
            this.DAT_REF_1.AutoSize = true;
            this.DAT_REF_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DAT_REF_1.Location = new System.Drawing.Point(6, 16);
            this.DAT_REF_1.Name = "DAT_REF_1";
            this.DAT_REF_1.Size = new System.Drawing.Size(103, 20);
            this.DAT_REF_1.TabIndex = 7;
            this.DAT_REF_1.TabStop = true;
            this.DAT_REF_1.Text = "Reservación";
            this.DAT_REF_1.UseVisualStyleBackColor = true;
            this.DAT_REF_1.CheckedChanged += new System.EventHandler(this.DAT_REF_1_CheckedChanged);
            // 
            // DAT_REF_2
            // 
            this.DAT_REF_2.AutoSize = true;
            this.DAT_REF_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DAT_REF_2.Location = new System.Drawing.Point(115, 16);
            this.DAT_REF_2.Name = "DAT_REF_2";
            this.DAT_REF_2.Size = new System.Drawing.Size(91, 20);
            this.DAT_REF_2.TabIndex = 8;
            this.DAT_REF_2.TabStop = true;
            this.DAT_REF_2.Text = "N° contrato";
            this.DAT_REF_2.UseVisualStyleBackColor = true;
            this.DAT_REF_2.CheckedChanged += new System.EventHandler(this.DAT_REF_2_CheckedChanged);
            // 
            // REF_CNF
            // 
            this.REF_CNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REF_CNF.Location = new System.Drawing.Point(469, 99);
            this.REF_CNF.Name = "REF_CNF";
            this.REF_CNF.ShortcutsEnabled = false;
            this.REF_CNF.Size = new System.Drawing.Size(105, 22);
            this.REF_CNF.TabIndex = 18;
            // 
            // RESE_CNF
            // 
            this.RESE_CNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RESE_CNF.Location = new System.Drawing.Point(469, 67);
            this.RESE_CNF.Name = "RESE_CNF";
            this.RESE_CNF.ShortcutsEnabled = false;
            this.RESE_CNF.Size = new System.Drawing.Size(105, 22);
            this.RESE_CNF.TabIndex = 14;
            // 
            // REF_CNF_TXT
            // 
            this.REF_CNF_TXT.AutoSize = true;
            this.REF_CNF_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REF_CNF_TXT.Location = new System.Drawing.Point(257, 102);
            this.REF_CNF_TXT.Name = "REF_CNF_TXT";
            this.REF_CNF_TXT.Size = new System.Drawing.Size(173, 16);
            this.REF_CNF_TXT.TabIndex = 17;
            this.REF_CNF_TXT.Text = "Confirmación de N° contrato";
            // 
            // RESE_CNF_TXT
            // 
            this.RESE_CNF_TXT.AutoSize = true;
            this.RESE_CNF_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RESE_CNF_TXT.Location = new System.Drawing.Point(257, 70);
            this.RESE_CNF_TXT.Name = "RESE_CNF_TXT";
            this.RESE_CNF_TXT.Size = new System.Drawing.Size(185, 16);
            this.RESE_CNF_TXT.TabIndex = 13;
            this.RESE_CNF_TXT.Text = "Confirmación de Reservación";
            // 
            // DAT_REF_TXT
            // 
            this.DAT_REF_TXT.AutoSize = true;
            this.DAT_REF_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DAT_REF_TXT.Location = new System.Drawing.Point(12, 33);
            this.DAT_REF_TXT.Name = "DAT_REF_TXT";
            this.DAT_REF_TXT.Size = new System.Drawing.Size(119, 16);
            this.DAT_REF_TXT.TabIndex = 5;
            this.DAT_REF_TXT.Text = "Dato de referencia";
            // 
            // RESE
            // 
            this.RESE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RESE.Location = new System.Drawing.Point(146, 67);
            this.RESE.Name = "RESE";
            this.RESE.Size = new System.Drawing.Size(105, 22);
            this.RESE.TabIndex = 12;
            // 
            // RESE_TXT
            // 
            this.RESE_TXT.AutoSize = true;
            this.RESE_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RESE_TXT.Location = new System.Drawing.Point(11, 70);
            this.RESE_TXT.Name = "RESE_TXT";
            this.RESE_TXT.Size = new System.Drawing.Size(85, 16);
            this.RESE_TXT.TabIndex = 11;
            this.RESE_TXT.Text = "Reservación";
            // 
            // TOT_ATC
            // 
            this.TOT_ATC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_ATC.Location = new System.Drawing.Point(119, 163);
            this.TOT_ATC.Name = "TOT_ATC";
            this.TOT_ATC.Size = new System.Drawing.Size(105, 22);
            this.TOT_ATC.TabIndex = 23;
            // 
            // TOT_ATC_TXT
            // 
            this.TOT_ATC_TXT.AutoSize = true;
            this.TOT_ATC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOT_ATC_TXT.Location = new System.Drawing.Point(11, 165);
            this.TOT_ATC_TXT.Name = "TOT_ATC_TXT";
            this.TOT_ATC_TXT.Size = new System.Drawing.Size(89, 16);
            this.TOT_ATC_TXT.TabIndex = 22;
            this.TOT_ATC_TXT.Text = "Total anticipo";
            // 
            // REF
            // 
            this.REF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REF.Location = new System.Drawing.Point(146, 99);
            this.REF.Name = "REF";
            this.REF.Size = new System.Drawing.Size(105, 22);
            this.REF.TabIndex = 16;
            // 
            // REF_TXT
            // 
            this.REF_TXT.AutoSize = true;
            this.REF_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REF_TXT.Location = new System.Drawing.Point(11, 102);
            this.REF_TXT.Name = "REF_TXT";
            this.REF_TXT.Size = new System.Drawing.Size(73, 16);
            this.REF_TXT.TabIndex = 15;
            this.REF_TXT.Text = "N° contrato";
            // 
            // DSC_NO_FAC_TXT
            // 
            this.DSC_NO_FAC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSC_NO_FAC_TXT.ForeColor = System.Drawing.Color.Red;
            this.DSC_NO_FAC_TXT.Location = new System.Drawing.Point(12, 280);
            this.DSC_NO_FAC_TXT.Name = "DSC_NO_FAC_TXT";
            this.DSC_NO_FAC_TXT.Size = new System.Drawing.Size(886, 60);
            this.DSC_NO_FAC_TXT.TabIndex = 37;
            this.DSC_NO_FAC_TXT.Text = "Nota: Si el cliente no solicita la factura del anticipo, no va a poder facturar el" +
    " cierre del contrato a un RFC diferente a público en general.";
            this.DSC_NO_FAC_TXT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSC_NO_FAC_TXT.Visible = false;
            // 
            // REQ_FAC_NO
            // 
            this.REQ_FAC_NO.AutoSize = true;
            this.REQ_FAC_NO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REQ_FAC_NO.Location = new System.Drawing.Point(241, 131);
            this.REQ_FAC_NO.Name = "REQ_FAC_NO";
            this.REQ_FAC_NO.Size = new System.Drawing.Size(46, 20);
            this.REQ_FAC_NO.TabIndex = 21;
            this.REQ_FAC_NO.Text = "NO";
            this.REQ_FAC_NO.UseVisualStyleBackColor = true;
            // 
            // REQ_FAC_SI
            // 
            this.REQ_FAC_SI.AutoSize = true;
            this.REQ_FAC_SI.Checked = true;
            this.REQ_FAC_SI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REQ_FAC_SI.Location = new System.Drawing.Point(190, 131);
            this.REQ_FAC_SI.Name = "REQ_FAC_SI";
            this.REQ_FAC_SI.Size = new System.Drawing.Size(38, 20);
            this.REQ_FAC_SI.TabIndex = 20;
            this.REQ_FAC_SI.TabStop = true;
            this.REQ_FAC_SI.Text = "SI";
            this.REQ_FAC_SI.UseVisualStyleBackColor = true;
            this.REQ_FAC_SI.CheckedChanged += new System.EventHandler(this.REQ_FAC_SI_CheckedChanged);
            // 
            // REQ_FAC_TXT
            // 
            this.REQ_FAC_TXT.AutoSize = true;
            this.REQ_FAC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REQ_FAC_TXT.Location = new System.Drawing.Point(12, 133);
            this.REQ_FAC_TXT.Name = "REQ_FAC_TXT";
            this.REQ_FAC_TXT.Size = new System.Drawing.Size(172, 16);
            this.REQ_FAC_TXT.TabIndex = 19;
            this.REQ_FAC_TXT.Text = "¿El cliente requiere factura?";
            // 
            // RFC
            // 
            this.RFC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RFC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFC.Location = new System.Drawing.Point(119, 191);
            this.RFC.Name = "RFC";
            this.RFC.Size = new System.Drawing.Size(141, 22);
            this.RFC.TabIndex = 25;
            // 
            // RFC_TXT
            // 
            this.RFC_TXT.AutoSize = true;
            this.RFC_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFC_TXT.Location = new System.Drawing.Point(11, 194);
            this.RFC_TXT.Name = "RFC_TXT";
            this.RFC_TXT.Size = new System.Drawing.Size(35, 16);
            this.RFC_TXT.TabIndex = 24;
            this.RFC_TXT.Text = "RFC";
            // 
            // EML
            // 
            this.EML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EML.Location = new System.Drawing.Point(685, 192);
            this.EML.Name = "EML";
            this.EML.Size = new System.Drawing.Size(213, 22);
            this.EML.TabIndex = 30;
            // 
            // EML_TXT
            // 
            this.EML_TXT.AutoSize = true;
            this.EML_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EML_TXT.Location = new System.Drawing.Point(630, 194);
            this.EML_TXT.Name = "EML_TXT";
            this.EML_TXT.Size = new System.Drawing.Size(49, 16);
            this.EML_TXT.TabIndex = 29;
            this.EML_TXT.Text = "Correo";
            // 
            // FOR_PAG_TXT
            // 
            this.FOR_PAG_TXT.AutoSize = true;
            this.FOR_PAG_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FOR_PAG_TXT.Location = new System.Drawing.Point(12, 252);
            this.FOR_PAG_TXT.Name = "FOR_PAG_TXT";
            this.FOR_PAG_TXT.Size = new System.Drawing.Size(101, 16);
            this.FOR_PAG_TXT.TabIndex = 35;
            this.FOR_PAG_TXT.Text = "Forma de pago";
            // 
            // BTN_GEN_FAC
            // 
            this.BTN_GEN_FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_GEN_FAC.Location = new System.Drawing.Point(294, 129);
            this.BTN_GEN_FAC.Name = "BTN_GEN_FAC";
            this.BTN_GEN_FAC.Size = new System.Drawing.Size(123, 24);
            this.BTN_GEN_FAC.TabIndex = 38;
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
            this.FOR_PAG.Location = new System.Drawing.Point(119, 249);
            this.FOR_PAG.Name = "FOR_PAG";
            this.FOR_PAG.Size = new System.Drawing.Size(779, 24);
            this.FOR_PAG.TabIndex = 36;
            // 
            // CAJ_FAC_GEN
            // 
            this.CAJ_FAC_GEN.Controls.Add(this.OBS);
            this.CAJ_FAC_GEN.Controls.Add(this.BTN_DWL_AMB);
            this.CAJ_FAC_GEN.Controls.Add(this.TXT_SEND_MAIL);
            this.CAJ_FAC_GEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAJ_FAC_GEN.Location = new System.Drawing.Point(11, 408);
            this.CAJ_FAC_GEN.Name = "CAJ_FAC_GEN";
            this.CAJ_FAC_GEN.Size = new System.Drawing.Size(911, 165);
            this.CAJ_FAC_GEN.TabIndex = 39;
            this.CAJ_FAC_GEN.TabStop = false;
            this.CAJ_FAC_GEN.Text = "Factura Generada Correctamente";
            // 
            // OBS
            // 
            this.OBS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OBS.ForeColor = System.Drawing.Color.Black;
            this.OBS.Location = new System.Drawing.Point(16, 91);
            this.OBS.Name = "OBS";
            this.OBS.Size = new System.Drawing.Size(882, 60);
            this.OBS.TabIndex = 42;
            // 
            // BTN_DWL_AMB
            // 
            this.BTN_DWL_AMB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_DWL_AMB.Location = new System.Drawing.Point(14, 55);
            this.BTN_DWL_AMB.Name = "BTN_DWL_AMB";
            this.BTN_DWL_AMB.Size = new System.Drawing.Size(263, 27);
            this.BTN_DWL_AMB.TabIndex = 41;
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
            this.TXT_SEND_MAIL.TabIndex = 40;
            this.TXT_SEND_MAIL.Text = "Se ha enviado el PDF y XML de la factura a";
            // 
            // TIT_TXT
            // 
            this.TIT_TXT.AutoSize = true;
            this.TIT_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIT_TXT.Location = new System.Drawing.Point(7, 10);
            this.TIT_TXT.Name = "TIT_TXT";
            this.TIT_TXT.Size = new System.Drawing.Size(309, 25);
            this.TIT_TXT.TabIndex = 1;
            this.TIT_TXT.Text = "Generar Factura de Anticipo";
            this.TIT_TXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EMP_SUC_NAME
            // 
            this.EMP_SUC_NAME.AutoSize = true;
            this.EMP_SUC_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EMP_SUC_NAME.Location = new System.Drawing.Point(595, 14);
            this.EMP_SUC_NAME.Name = "EMP_SUC_NAME";
            this.EMP_SUC_NAME.Size = new System.Drawing.Size(149, 20);
            this.EMP_SUC_NAME.TabIndex = 2;
            this.EMP_SUC_NAME.Text = "Empresa (Sucursal)";
            this.EMP_SUC_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_CAM_EMP
            // 
            this.BTN_CAM_EMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CAM_EMP.Image = global::AlriMex.Properties.Resources.building;
            this.BTN_CAM_EMP.Location = new System.Drawing.Point(772, 12);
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
            this.TLTP_RFC.ToolTipTitle = "Consulta de RFC de cliente";
            // 
            // FacturarA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 581);
            this.Controls.Add(this.BTN_CAM_EMP);
            this.Controls.Add(this.EMP_SUC_NAME);
            this.Controls.Add(this.TIT_TXT);
            this.Controls.Add(this.CAJ_FAC_GEN);
            this.Controls.Add(this.CAJ_FAC_DAT);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(950, 620);
            this.MinimumSize = new System.Drawing.Size(950, 620);
            this.Name = "FacturarA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generar Factura de Anticipo";
            this.Load += new System.EventHandler(this.FacturarA_Load);
            this.CAJ_FAC_DAT.ResumeLayout(false);
            this.CAJ_FAC_DAT.PerformLayout();
            this.CAJ_DAT_REF.ResumeLayout(false);
            this.CAJ_DAT_REF.PerformLayout();
            this.CAJ_FAC_GEN.ResumeLayout(false);
            this.CAJ_FAC_GEN.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
