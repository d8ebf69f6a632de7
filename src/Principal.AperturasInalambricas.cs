/*
 * Runs contract "openings" (aperturas) and card charges through wireless terminals from the main
 * form. Creating an opening posts a target total to the service. While it is open, each approved
 * charge is appended to a JSON array in Program.json_operaciones and added to the collected total.
 * When the target is reached, the operator gives a contract number and the code either invoices or
 * finalizes the opening, while cancelling posts the collected operations with a reason. Charges
 * made with no opening open are recorded one at a time through RegistraMovimiento. All session
 * state lives in static Program fields shared with the dialogs, which must set those fields before
 * this code reads them.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using System.IO;
using System.Net;
using cpIntegracionEMV;
using System.Drawing.Printing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.Linq;
using iTextSharp.text.pdf;
using Microsoft.VisualBasic;

namespace AlriMex
{
    public partial class Principal : System.Windows.Forms.Form
    {

        #region KeySIRVE
        /// <summary>
        /// Posts the branch, today's date, the total with commas removed and the user to the
        /// opening-creation endpoint. On estado 200 it returns the whole response serialized back
        /// to JSON, from which the caller reads id_apertura and identificador_apertura. On any
        /// other estado it shows the service message and returns "". Any exception, whether
        /// network, JSON or a missing field, also gives "" with no message. For example, IMP
        /// "1,500.00" is sent as TOT_TXT=1500.00.
        /// </summary>
        private string CreaIDE_Apertura(string IMP)
        {
            DateTime FechaHoy = DateTime.Now;

            // The date goes to the service as day/month/four-digit year, built from the local
            // clock.
            string sFecha = FechaHoy.ToString("dd/MM/yyyy");

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Program.servidor + "API_PCP_IDE_APE_ALT.pro");

                request.Method = "POST";
                byte[] byteArray = Encoding.UTF8.GetBytes("SUC_ID=" + Program.Sucursal.ToString() + "&FCH_TXT=" + sFecha + "&TOT_TXT=" + IMP.Replace(",","") + "&USR_ID=" + Program.id_usuario.ToString());

                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);//Agregamos el post a nuestra consulta a la url
                dataStream.Close();

                StreamReader reader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream(), Encoding.UTF8);
                string respuesta = reader.ReadToEnd();
                reader.Close();

                JObject o2 = JObject.Parse(respuesta);

                // int.Parse throws when estado is absent or not numeric, and the catch below turns
                // that into an empty result.
                Nullable<int> estado_p = int.Parse(o2["estado"].ToString());
                string mensaje_p = o2["mensaje"].ToString();

                switch (estado_p)
                {
                    case 200:
                        // The flag is true only for the exact text "S". The other service calls in
                        // this file set it the same way.
                        if (o2["off_cobro_usd"].ToString() == "S")
                        {
                            Program.off_cobros_usd = true;
                        }
                        else
                        {
                            Program.off_cobros_usd = false;
                        }
                        return JsonConvert.SerializeObject(o2);
                    default:
                        MessageBox.Show(mensaje_p, "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return "";
                }
            }
            catch
            {
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Opens a contract opening for the total the operator types and shows its panel: the
        /// inverse of the reset in BTN_CNC_APE_Click. Closing the total dialog opens nothing.
        /// </summary>
        private void BTN_INI_APE_Click(object sender, EventArgs e)
        {
            // The dialog reports the amount only through this static field, so it is zeroed first.
            // The check below then sees a value above 0 only when the dialog stored one.
            Program.total_apertura = 0;

            using PedirImporteApertura PedImp = new PedirImporteApertura();

            PedImp.ShowDialog();

            if (Program.total_apertura > 0)
            {
                string rsp = CreaIDE_Apertura(Program.total_apertura.ToString());

                if (rsp != "")
                {
                    // rsp is non-empty only on estado 200, so the two fields read here come from
                    // an accepted response.
                    JObject o2 = JObject.Parse(rsp);
                    // From here on, an id_apertura above 0 is what the rest of the form treats as
                    // an open session. It routes charges into AddOperacionJson, slices the
                    // identifier for the terminal reference and blocks closing the form.
                    Program.id_apertura = int.Parse(o2["id_apertura"].ToString());
                    Program.identificador_apertura = o2["identificador_apertura"].ToString();

                    IDE_APE.Text = Program.identificador_apertura;
                    TOT_TO_COB.Text = Program.total_apertura.ToString("C", CultureInfo.CurrentCulture);
                    // The collected total is shown as it stands. The cancel and completion paths
                    // leave it at 0.
                    TOT_COB.Text = Program.total_apertura_cobrado.ToString("C", CultureInfo.CurrentCulture);
                    BTN_INI_APE.Enabled = false;
                    TXT_PROC_APE.Visible = true;
                    IDE_APE.Visible = true;
                    TXT_TOT_TO_COB.Visible = true;
                    TOT_TO_COB.Visible = true;
                    TXT_TOT_COB.Visible = true;
                    TOT_COB.Visible = true;
                    BTN_CNC_APE.Enabled = true;
                }
            }
        }

        #region GrabaTest
        /// <summary>
        /// Cancels the open opening in three gates. The reason dialog must leave a non-empty
        /// Program.motivo_cancelacion_apertura (empty means the operator backed out). The operator
        /// must then answer Yes. Finally, CancelaIDE_Apertura posts the reason together with every
        /// operation collected so far.
        /// </summary>
        private void BTN_CNC_APE_Click(object sender, EventArgs e)
        {
            // Cleared first so that a reason left over from an earlier cancellation cannot pass
            // the check below.
            Program.motivo_cancelacion_apertura = "";

            using MotivoCancelApertura MtvCnc = new MotivoCancelApertura();

            MtvCnc.ShowDialog();

            if (Program.motivo_cancelacion_apertura != "")
            {
                if (MessageBox.Show("¿Confirma la cancelación de la apertura de contrato " + Program.identificador_apertura + "?", "OblaBex PcPay", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The local session state below is reset only when the service accepted the
                    // cancellation; otherwise the opening stays open here too.
                    if (CancelaIDE_Apertura(Program.motivo_cancelacion_apertura) == false)
                        return;

                    BTN_INI_APE.Enabled = true;
                    TXT_PROC_APE.Visible = false;
                    IDE_APE.Visible = false;
                    TXT_TOT_TO_COB.Visible = false;
                    TOT_TO_COB.Visible = false;
                    TXT_TOT_COB.Visible = false;
                    TOT_COB.Visible = false;
                    BTN_CNC_APE.Enabled = false;
                    // Zeroing id_apertura is what lets the form close again and sends later
                    // charges back to direct recording.
                    Program.id_apertura = 0;
                    Program.identificador_apertura = "";
                    Program.total_apertura = 0;
                    Program.total_apertura_cobrado = 0;
                    Program.total_to_facturar = 0;
                    Program.json_operaciones = "";
                    limpiardatos();
                }
            }
        }

        /// <summary>
        /// Feeds a fixed sample operation of amount "1" through AddOperacionJson, then copies the
        /// resulting array to the clipboard and shows it. The first sample of a session, when
        /// nothing is collected yet, uses one operation/authorization pair, and later ones use
        /// another. Because AddOperacionJson checks the target, a click can start the contract
        /// prompt and the completion path.
        /// </summary>
        private void BTN_AJSON_Click(object sender, EventArgs e)
        {
            if (Program.total_apertura_cobrado == 0)
            {
                AddOperacionJson("OS-01", "1", "123456789", "123456", "1", "******3276", "TARJETAHABIENTE DE PRUEBA", "34545", "CREDITO/BBVA/VISA", "MXN");
            }
            else
            {
                AddOperacionJson("OS-01", "1", "987654321", "654321", "1", "******3276", "TARJETAHABIENTE DE PRUEBA", "34545", "CREDITO/BBVA/VISA", "MXN");
            }
            Clipboard.SetDataObject(Program.json_operaciones);
            MessageBox.Show(Program.json_operaciones, "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Clicking the identifier label copies it to the clipboard and confirms it with a message.
        /// </summary>
        private void IDE_APE_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(Program.identificador_apertura);
            MessageBox.Show("Se ha copiado el ID OblaBex " + Program.identificador_apertura + " al portapapeles.", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Puts the authorisation of an approved charge on the clipboard (portapapeles), for the
        /// operator to paste into the rental system.
        /// </summary>
        private void SET_AUT_PPL(string autorizacion)
        {
            Clipboard.SetDataObject(autorizacion);
        }

        /// <summary>
        /// Records one approved card operation in the open session and updates the running totals.
        /// When the session total is reached, it asks for the contract and then either invoices or
        /// finalizes the session, and afterwards clears all session state (not when the
        /// finalization fails).
        /// </summary>
        private void AddOperacionJson(string REF, string IMP, string NUM_OPE2, string NUM_AUT2, string TIP_MOV, string NUM_TAR, string NAME_TAR, string AFI, string TipoTarjeta, string sMoneda)
        {
            System.DateTime FechaHoy = System.DateTime.Now;
            string sFecha = FechaHoy.ToString("dd/MM/yyyy");
            string sHora = FechaHoy.ToString("HH:mm:ss");
            string ncontrato = "";

            // o starts as an empty array and is replaced by the stored one when it exists, so the
            // first operation of a session produces a one-element array.
            JArray o = new JArray();
            JObject operacion = new JObject();

            operacion["fecha"] = sFecha;
            operacion["hora"] = sHora;
            operacion["referencia"] = REF;
            // Commas are removed before conversion, so "1,234.50" is stored as 1234.50. A
            // non-numeric amount throws here, and no catch in this method stops it from reaching
            // the caller.
            operacion["importe"] = Convert.ToDecimal(IMP.Replace(",", ""));
            operacion["moneda"] = sMoneda;
            operacion["num_operacion"] = NUM_OPE2;
            operacion["num_autorizacion"] = NUM_AUT2;
            operacion["tipo_movimiento"] = TIP_MOV;
            operacion["num_tarjeta"] = NUM_TAR;
            operacion["nombre_tarjeta"] = NAME_TAR;
            operacion["tipo_tarjeta"] = TipoTarjeta;
            operacion["afiliacion"] = AFI;

            if (Program.json_operaciones != "")
            {
                o = JArray.Parse(Program.json_operaciones);
            }

            o.Add(operacion);
            // The array is kept as text and reparsed on every call. This string is exactly what
            // CancelaIDE_Apertura and FinalizaIDE_Apertura post as ARR_OPE.
            Program.json_operaciones = o.ToString();
                        
            // Only type "4" movements count toward the invoiced amount. For example, a 300 type 4
            // charge plus a 200 type 1 charge leave total_to_facturar at 300 and
            // total_apertura_cobrado at 500.
            if (TIP_MOV == "4")
                Program.total_to_facturar += Convert.ToDecimal(IMP.Replace(",", ""));

            Program.total_apertura_cobrado += Convert.ToDecimal(IMP.Replace(",", ""));
            TOT_COB.Text = Program.total_apertura_cobrado.ToString("C", CultureInfo.CurrentCulture);

            // The >= comparison lets an overpayment also complete the session. For example, with a
            // target of 1000, charges of 600 and 500 give 1100 and complete on the second charge.
            if (Program.total_apertura_cobrado >= Program.total_apertura)
            {
                // An empty answer, which is what the input box returns on Cancel, also fails the
                // pattern. The loop therefore only ends with a valid contract number.
                while (ncontrato == "")
                {

                    ncontrato = Microsoft.VisualBasic.Interaction.InputBox("Ingresar Nº contrato", "OblaBex PcPay", "");

                    // The whole input must be F followed by 7 or 8 digits.
                    Regex patron_no_ext = new Regex("^[F]{1}[0-9]{7,8}$");

                    if (!patron_no_ext.IsMatch(ncontrato))
                    {
                        MessageBox.Show("El Nº de contrato: " + ncontrato + " es incorrecto");
                        ncontrato = "";
                    }
                }

                // Keeps the contract as the pattern matched it, so "F12345678" keeps all its digits.
                ncontrato = Regex.Match(ncontrato, "^[F]{1}[0-9]{7,8}$").Value;

                // Invoicing runs only when some type 4 amount was collected and test mode is off.
                // Every other case, test mode included, finalizes the opening on the service
                // instead.
                if (Program.total_to_facturar > 0 && !Program.ModoPruebas)
                {
                    Program.ncontrato = ncontrato;
                    Program.id_lote_dev_aut = 0;
                    Program.FacturaOK = false;

                    // FacturarN is shown again until it sets Program.FacturaOK. Its inputs are set
                    // before every pass so each attempt starts from the same values.
                    while (Program.FacturaOK == false)
                    {
                        Program.fe_es_cierre = "N";
                        // Only the type 4 sum is invoiced, not the whole collected total, with
                        // commas removed from its text.
                        Program.fe_importe = Program.total_to_facturar.ToString().Replace(",", "");
                        Program.num_operacion = "";
                        Program.ValidaDepositoGarantiaEnFact = false;

                        using FacturarN sFactura = new FacturarN();
                        sFactura.ShowDialog();
                    }
                    #region Limpieza
                    // This branch clears the session after invoicing without calling
                    // FinalizaIDE_Apertura.
                    EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";

                    BTN_INI_APE.Enabled = true;
                    TXT_PROC_APE.Visible = false;
                    IDE_APE.Visible = false;
                    TXT_TOT_TO_COB.Visible = false;
                    TOT_TO_COB.Visible = false;
                    TXT_TOT_COB.Visible = false;
                    TOT_COB.Visible = false;
                    BTN_CNC_APE.Enabled = false;
                    Program.id_apertura = 0;
                    Program.identificador_apertura = "";
                    Program.total_apertura = 0;
                    Program.total_apertura_cobrado = 0;
                    Program.total_to_facturar = 0;
                    Program.json_operaciones = "";
                    limpiardatos();
                    #endregion
                }
                else
                {
                    // The session is cleared locally only when finalization succeeds; otherwise it
                    // stays open with its operations.
                    if (FinalizaIDE_Apertura(ncontrato) == false)
                        return;

                    BTN_INI_APE.Enabled = true;
                    TXT_PROC_APE.Visible = false;
                    IDE_APE.Visible = false;
                    TXT_TOT_TO_COB.Visible = false;
                    TOT_TO_COB.Visible = false;
                    TXT_TOT_COB.Visible = false;
                    TOT_COB.Visible = false;
                    BTN_CNC_APE.Enabled = false;
                    Program.id_apertura = 0;
                    Program.identificador_apertura = "";
                    Program.total_apertura = 0;
                    Program.total_apertura_cobrado = 0;
                    Program.total_to_facturar = 0;
                    Program.json_operaciones = "";
                    limpiardatos();
                }
            }
        }

      
        /// <summary>
        /// Posts the opening id, the URL-encoded reason and the URL-encoded operations JSON to the
        /// cancellation endpoint. It returns true only on estado 200, after updating
        /// Program.off_cobros_usd. On another estado it shows the service message and returns
        /// false. An exception returns false without a message, which leaves the opening open on
        /// screen.
        /// </summary>
        private bool CancelaIDE_Apertura(string MTV_CNC)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Program.servidor + "API_PCP_IDE_APE_CNC.pro");
                request.Method = "POST";
                byte[] byteArray = Encoding.UTF8.GetBytes("APE_ID=" + Program.id_apertura.ToString() + "&MTV_CNC=" + System.Web.HttpUtility.UrlEncode(MTV_CNC) + "&ARR_OPE=" + System.Web.HttpUtility.UrlEncode(Program.json_operaciones));

                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);//Agregamos el post a nuestra consulta a la url
                dataStream.Close();

                StreamReader reader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream(), Encoding.UTF8);
                string respuesta = reader.ReadToEnd();
                reader.Close();

                JObject o2 = JObject.Parse(respuesta);

                Nullable<int> estado_p = int.Parse(o2["estado"].ToString());
                string mensaje_p = o2["mensaje"].ToString();

                switch (estado_p)
                {
                    case 200:
                        if (o2["off_cobro_usd"].ToString() == "S")
                        {
                            Program.off_cobros_usd = true;
                        }
                        else
                        {
                            Program.off_cobros_usd = false;
                        }
                        return true;
                    default:
                        MessageBox.Show(mensaje_p, "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                }                
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same exchange as CancelaIDE_Apertura but against the finalization endpoint, sending the
        /// operations and the contract number. Only true lets AddOperacionJson clear the session.
        /// On false, the operations stay in Program.json_operaciones and the opening stays open.
        /// </summary>
        private bool FinalizaIDE_Apertura(string scontrato)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Program.servidor + "API_PCP_IDE_APE_FIN.pro");
                request.Method = "POST";
                // The contract is added unencoded. It has already matched F plus 7 or 8 digits, so
                // it holds no characters that need encoding.
                byte[] byteArray = Encoding.UTF8.GetBytes("APE_ID=" + Program.id_apertura.ToString() + "&ARR_OPE=" + System.Web.HttpUtility.UrlEncode(Program.json_operaciones) + "&NUM_CNTR=" + scontrato);

                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);//Agregamos el post a nuestra consulta a la url
                dataStream.Close();

                StreamReader reader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream(), Encoding.UTF8);
                string respuesta = reader.ReadToEnd();
                reader.Close();

                JObject o2 = JObject.Parse(respuesta);

                Nullable<int> estado_p = int.Parse(o2["estado"].ToString());
                string mensaje_p = o2["mensaje"].ToString();

                switch (estado_p)
                {
                    case 200:
                        if (o2["off_cobro_usd"].ToString() == "S")
                        {
                            Program.off_cobros_usd = true;
                        }
                        else
                        {
                            Program.off_cobros_usd = false;
                        }
                        return true;
                    default:
                        MessageBox.Show(mensaje_p, "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Misc
        /// <summary>
        /// Closing is refused while id_apertura is above 0. The operator must first cancel the
        /// opening or reach its total, since both of those paths reset the id to 0.
        /// </summary>
        private void Principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.id_apertura > 0)
            {
                MessageBox.Show("Debe cancelar la apertura para poder cerrar el sistema.", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns "referencia|contrato" read from the newest contract PDF in today's folder of
        /// the contracts directory, as FacturarN reads the reservation and the contract number.
        /// With no PDF, or one of neither layout, both parts are empty. The contract is also kept
        /// in Program.ncontrato, which the check-in paths record.
        /// </summary>
        private string ObtenerReferencia()
        {
            string referencia = "";
            string contrato = "";
            try
            {
                // Builds a relative folder of the four-digit year, two-digit month and two-digit
                // day, each separated by backslashes, and appends it to Program.dcontratos.
                string directory = "\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.ToString("MM") + "\\" + DateTime.Now.ToString("dd") + "\\";
                // Picks the PDF with the latest write time. A missing folder throws, and so does a
                // folder with no PDF, because FirstOrDefault gives null. The empty catch below
                // absorbs both cases.
                string archivo = new DirectoryInfo(Program.dcontratos + directory).GetFiles("*.pdf").OrderByDescending(o => o.LastWriteTime).FirstOrDefault().FullName;
                string text = FacturarN.ExtractTextFromPdf(archivo);
                // The presence of "GLOSARIO" selects the layout whose labels carry a space before
                // the colon, both for the contract label and for the reservation label.
                bool GLOSARIO = text.Contains("GLOSARIO");
                string etiqueta = GLOSARIO ? "CONTRATO # :" : "CONTRATO #:";
                if (text.Contains(etiqueta))
                {
                    // Keeps the first 8 characters of what GetContrato returns. A shorter result
                    // throws, so both parts stay empty.
                    contrato = FacturarN.GetContrato(text, etiqueta).Substring(0, 8);
                    referencia = GLOSARIO ? FacturarN.ParseaPDF(text, "RES LOCAL. #:", "CODIGO DE TARIFA:") : FacturarN.ParseaPDF(text, "RES LOCAL#:", "TARIFA:");
                }
                else if (text.Contains("RENTAL RECORD #:"))
                {
                    // The English layout is tried only when the Spanish contract label for the
                    // chosen layout is absent.
                    contrato = FacturarN.GetContrato(text, "RENTAL RECORD #:").Substring(0, 8);
                    referencia = FacturarN.ParseaPDF(text, "LOCAL RES#:", "RATE CODE:");
                }
            }
            catch
            {
            }
            // Assigned even when empty, so a failed read also clears any contract left from an
            // earlier charge.
            Program.ncontrato = contrato;
            return referencia + "|" + contrato;
        }
        #endregion

        #region INALAMBRICAS
        /// <summary>
        /// Reads only the first line of the terminals file in the user's application data folder.
        /// The serials are stored there as one pipe-separated line. A missing or unreadable file
        /// gives "".
        /// </summary>
        private string GetInalambricas()
        {
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_inalambricas.txt"); //req049
            string t = "";

            try
            {
                StreamReader Lector = new StreamReader(path);
                t = Lector.ReadLine();
                Lector.Close();
            }
            catch
            {
                t = "";
            }

            return t;
        }
        /// <summary>
        /// Rebuilds the list from the file, one item per pipe-separated serial, in file order.
        /// Split always returns at least one element, so an empty line shows as a single blank
        /// item.
        /// </summary>
        private void LlenarInalambricas()
        {

            LST_TER_INL.Items.Clear();

            string q = GetInalambricas();

            char SEPARATOR = '|';

            String[] l = q.Split(SEPARATOR);

            if (l.Length > 0)
            {
                for (int c = 0; c < l.Length; c++)
                {
                    LST_TER_INL.Items.Insert(c, l[c]);
                }
            }
        }
        /// <summary>
        /// The dialog hands back a serial only through Program.serie_inalambrica, so the field is
        /// cleared first and empty means cancelled. The serial is appended with a pipe, or becomes
        /// the whole line when the file is empty, and then the list is reloaded. Duplicates are not
        /// checked.
        /// </summary>
        private void BTN_TI_ADD_Click(object sender, EventArgs e)
        {
            Program.serie_inalambrica = "";

            using IngresarTerminal AdmTer = new IngresarTerminal();

            AdmTer.ShowDialog();

            if (Program.serie_inalambrica != "")
            {
                string q = GetInalambricas();
                if (q == "")
                {
                    q = Program.serie_inalambrica;
                }
                else
                {
                    q = q + "|" + Program.serie_inalambrica;
                }
                SetInalambricasFileFromCadena(q);
                LlenarInalambricas();
            }
        }
        /// <summary>
        /// Joins the current list items with "|" and overwrites the file. An empty list writes an
        /// empty line. Write errors are ignored, so the list and the file can then differ until the
        /// next reload.
        /// </summary>
        private void SetInalambricasFileFromLista()
        {
            string t = "";

            if (LST_TER_INL.Items.Count > 0)
            {
                foreach (var n in LST_TER_INL.Items)
                {
                    if (t == "")
                    {
                        t = n.ToString();
                    }
                    else
                    {
                        t = t + "|" + n.ToString();
                    }
                }
            }

            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_inalambricas.txt"); //req049

            try
            {
                StreamWriter Escritor = new StreamWriter(path);
                Escritor.WriteLine(t);
                Escritor.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Overwrites the terminals file with the given pipe-separated string. Any write error is
        /// ignored.
        /// </summary>
        private void SetInalambricasFileFromCadena(string cadenaterminales)
        {
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_inalambricas.txt"); // req049

            try
            {
                StreamWriter Escritor = new StreamWriter(path);
                Escritor.WriteLine(cadenaterminales);
                Escritor.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// With an item selected, removes it and writes the remaining items back to the file.
        /// </summary>
        private void BTN_TI_BAJ_Click(object sender, EventArgs e)
        {
            if (LST_TER_INL.SelectedIndex != -1)
            {
                LST_TER_INL.Items.Remove(LST_TER_INL.SelectedItem);
                SetInalambricasFileFromLista();
            }
        }

        /// <summary>
        /// Shows the terminal wait dialog on its own, without sending a charge request first.
        /// </summary>
        private void TST_HUM_Click(object sender, EventArgs e)
        {
            using EsperarTerminal p = new EsperarTerminal();
            p.ShowDialog();
        }

        /// <summary>
        /// Charges from the second tab. The movement type comes from the first checked option in
        /// the order 4, 5, 7, 8, and none checked sends an empty type. The contract comes from
        /// NUM_CNTR_V, while the reference is filled from the newest contract PDF only when the
        /// field is empty.
        /// </summary>
        private void BTN_CI_VTA_Click(object sender, EventArgs e)
        {
            if (validaBanda2())
            {
                string ref_cars = ObtenerReferencia();

                char SEPARATOR = '|';

                // The result always contains a pipe, so l[0] exists even when the PDF could not be
                // read.
                String[] l = ref_cars.Split(SEPARATOR);

                if (REF_2.Text == "")
                {
                    REF_2.Text = l[0];
                }

                string tipo_mov = "";

                if (PRE_PAG.Checked == true)
                {
                    tipo_mov = "4";
                }
                else if (CLO.Checked == true)
                {
                    tipo_mov = "5";
                }
                else if (DEP_GAR.Checked == true)
                {
                    tipo_mov = "7";
                }
                else if (CHG_FOR_PAG.Checked == true)
                {
                    tipo_mov = "8";
                }

                string moneda_cobro = "MXN";

                // Commas are removed from the amount before sending. The terminal reference sent
                // is the typed contract, not the PDF contract.
                string json = CobrarConInalambrica(tipo_mov, REF_2.Text, NUM_CNTR_V.Text, "", "", IMP_4.Text.Replace(",", ""), moneda_cobro, "0");

                if (json.Length > 0)
                {
                    // Program.sJson is read rather than json. When json is non-empty,
                    // CobrarConInalambrica returned that same string.
                    JObject o2 = JObject.Parse(Program.sJson);
                    txtDisplay4.Text = "Aprobado" + "\r\n" + "NOperacion = " + o2["num_operacion"].ToString() + "\r\n" + "NAutorizacion = " + o2["num_autorizacion"].ToString() + "\r\n" + "AidLabel = " + o2["tipo_tarjeta"].ToString();
                    Program.h_autorizacion = o2["num_autorizacion"].ToString();
                    Program.h_importe = IMP_4.Text;
                    // During an open session the charge goes into the session array, and that can
                    // complete the session. Otherwise it is recorded directly, retried up to three
                    // times while RegistraMovimiento returns false.
                    if (Program.id_apertura > 0)
                    {
                        AddOperacionJson(REF_2.Text, IMP_4.Text, o2["num_operacion"].ToString(), Program.h_autorizacion, tipo_mov, o2["tarjeta"].ToString(), o2["tarjethabiente"].ToString(), "", o2["tipo_tarjeta"].ToString(), moneda_cobro);
                    }
                    else
                    {
                        if (RegistraMovimiento(REF_2.Text, IMP_4.Text, o2["num_operacion"].ToString(), Program.h_autorizacion, NUM_CNTR_V.Text, tipo_mov, o2["tarjeta"].ToString(), o2["tarjethabiente"].ToString(), 0, "", o2["tipo_tarjeta"].ToString(), "", moneda_cobro) == false)
                        {
                            if (RegistraMovimiento(REF_2.Text, IMP_4.Text, o2["num_operacion"].ToString(), Program.h_autorizacion, NUM_CNTR_V.Text, tipo_mov, o2["tarjeta"].ToString(), o2["tarjethabiente"].ToString(), 0, "", o2["tipo_tarjeta"].ToString(), "", moneda_cobro) == false)
                            {
                                RegistraMovimiento(REF_2.Text, IMP_4.Text, o2["num_operacion"].ToString(), Program.h_autorizacion, NUM_CNTR_V.Text, tipo_mov, o2["tarjeta"].ToString(), o2["tarjethabiente"].ToString(), 0, "", o2["tipo_tarjeta"].ToString(), "", moneda_cobro);
                            }
                        }
                    }
                    // The authorization is copied to the clipboard in both cases, after recording.
                    SET_AUT_PPL(Program.h_autorizacion);

                    // A type 5 charge made with no opening open, outside test mode, is invoiced
                    // alone, using its own amount and operation number.
                    if (Program.ModoPruebas == false && tipo_mov == "5" && Program.id_apertura == 0)
                    {
                        Program.ncontrato = NUM_CNTR_V.Text;
                        Program.id_lote_dev_aut = 0;
                        Program.FacturaOK = false;

                        while (Program.FacturaOK == false)
                        {
                            Program.fe_es_cierre = "N";
                            Program.fe_importe = IMP_4.Text;
                            Program.num_operacion = o2["num_operacion"].ToString();
                            Program.ValidaDepositoGarantiaEnFact = false;
                            using FacturarN sFactura = new FacturarN();
                            sFactura.ShowDialog();
                        }

                        #region Limpieza
                        EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
                        #endregion
                    }
                }
            }
        }
        /// <summary>
        /// Chooses the terminal, sends the charge request and waits for the terminal's answer. It
        /// returns the result JSON only when the request is approved ("A"), and "" in every other
        /// case. No terminal configured means a message and no request. One terminal is used
        /// directly. With several, SeleccionaInalambrica must set Program.serie_inalambrica, and
        /// leaving it empty skips the request.
        /// </summary>
        private string CobrarConInalambrica(string tipo_movimiento, string referencia, string referencia_cars, string num_operacion_original, string num_autorizacion_original, string importe, string moneda, string tipo_pago)
        {
            string json = "";

            Program.serie_inalambrica = "";

            string q = GetInalambricas();

            char SEPARATOR = '|';

            String[] l = q.Split(SEPARATOR);
            
            // The empty string is tested before the element count because "".Split gives one empty
            // element, which would otherwise look like a single terminal.
            if (q.Length == 0)
            {
                MessageBox.Show("No se han encontrado terminales inalambricas para realizar la operación", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } 
            else if (l.Length == 1)
            {
                Program.serie_inalambrica = l[0];
            }
            else 
            { 
                using SeleccionaInalambrica frmInal = new SeleccionaInalambrica();
                frmInal.ShowDialog();
            }

            if (Program.serie_inalambrica.Length > 0)
            {
                try
                {
                    string url = "", param = "";

                    url = Program.servidor + "GET_NET_SOL_PAG";
                    // Every free-text value is URL-encoded. The type, currency, user and payment
                    // type are added as they are.
                    param = "TKN=" + System.Web.HttpUtility.UrlEncode(Program.token_servicios_inalambrica) + "&LOCA=" + System.Web.HttpUtility.UrlEncode(Program.SucursalNombre) + "&SER_TER=" + System.Web.HttpUtility.UrlEncode(Program.serie_inalambrica) + "&TIP_MOV=" + tipo_movimiento + "&REF=" + System.Web.HttpUtility.UrlEncode(referencia) + "&REF_CARS=" + System.Web.HttpUtility.UrlEncode(referencia_cars) + "&NUM_OPE_ORI=" + System.Web.HttpUtility.UrlEncode(num_operacion_original) + "&NUM_AUT_ORI=" + System.Web.HttpUtility.UrlEncode(num_autorizacion_original) + "&IMP=" + System.Web.HttpUtility.UrlEncode(importe.Replace(",", "")) + "&MON=" + moneda + "&USR_ID=" + Program.id_usuario.ToString() + "&TIP_PAG=" + tipo_pago;

                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    request.Method = "POST";
                    byte[] byteArray = Encoding.UTF8.GetBytes(param);

                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = byteArray.Length;
                    Stream dataStream = request.GetRequestStream();
                    dataStream.Write(byteArray, 0, byteArray.Length);//Agregamos el post a nuestra consulta a la url
                    dataStream.Close();

                    StreamReader reader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream(), Encoding.UTF8);
                    string respuesta = reader.ReadToEnd();
                    reader.Close();

                    JObject o2 = JObject.Parse(respuesta);

                    Nullable<int> estado_p = int.Parse(o2["estado"].ToString());
                    string mensaje_p = o2["mensaje"].ToString();

                    // Reset before the switch so that a rejected request leaves 0. On 200 it
                    // becomes the id the service assigned.
                    Program.id_solicitud = 0;

                    switch (estado_p)
                    {
                        case 200:
                            Program.id_solicitud = Convert.ToInt32(o2["id"].ToString());
                            
                            // Both are reset before waiting so that an earlier charge's result
                            // cannot be mistaken for this one.
                            Program.operacion_terminada = false;
                            Program.sJson = "";

                            // The wait dialog is shown again until the operation is marked
                            // finished. If it closes without a result, the operator decides
                            // whether to keep waiting or to stop and accept an empty result.
                            while (Program.operacion_terminada == false)
                            {
                                using EsperarTerminal p = new EsperarTerminal();
                                p.ShowDialog();

                                if (Program.operacion_terminada == false)
                                {
                                    if (MessageBox.Show("Aún no se ha recibido la respuesta por parte de la terminal inalámbrica, si detiene el proceso podria completarse la transaccion sin recibir la respuesta en PcPay.\n\n¿Desea cerrar la espera de la terminal inalámbrica?", "OblaBex PcPay", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        Program.operacion_terminada = true;
                                    }
                                }
                            }

                            // The result is read from Program.sJson, which the wait dialog fills;
                            // it stays empty when the operator stopped waiting.
                            if (Program.operacion_terminada == true && Program.sJson != "")
                            {
                                JObject o3 = JObject.Parse(Program.sJson);

                                // Any state other than "A" counts as a decline, and its error
                                // description is shown.
                                if (o3["estado_solicitud_id"].ToString() == "A")
                                {
                                    json = Program.sJson;
                                }
                                else
                                {
                                    MessageBox.Show(o3["descripcion_error"].ToString(), "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            return json;
                        default:
                            MessageBox.Show(mensaje_p, "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return "";
                    }
                }
                catch
                {
                    MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            return json;
        }

        /// <summary>
        /// Charges movement type 1, using part of the opening's identifier (or, outside an opening,
        /// the contract shown) as the terminal reference.
        /// </summary>
        private void BTN_COB_INL_CI_Click(object sender, EventArgs e)
        {
            // Charges type 1 from the first tab. The reference is filled from the PDF only when
            // empty, but CNTR is always overwritten with the PDF contract, even an empty one.
            if (validaBanda())
            {
                string ref_cars = ObtenerReferencia();

                char SEPARATOR = '|';

                String[] l = ref_cars.Split(SEPARATOR);

                if (REF.Text == "")
                {
                    REF.Text = l[0];
                }

                CNTR.Text = l[1];

                string tipo_mov = "1";
                string moneda_cobro = "MXN";

                // While an opening is open, takes 5 characters starting 8 from the end of its
                // identifier, so a 20-character identifier yields characters 12 to 16; otherwise
                // the contract shown.
                string identificador = Program.id_apertura > 0 ? Program.identificador_apertura.Substring(Program.identificador_apertura.Length - 8, 5) : CNTR.Text;

                string json = CobrarConInalambrica(tipo_mov, REF.Text, identificador, "", "", IMP.Text.Replace(",", ""), moneda_cobro, "0");

                if (json.Length > 0)
                {
                    // As in the sale handler, the approved result is read from Program.sJson.
                    JObject o2 = JObject.Parse(Program.sJson);
                    txtDisplay.Text = "Aprobado" + "\r\n" + "NOperacion = " + o2["num_operacion"].ToString() + "\r\n" + "NAutorizacion = " + o2["num_autorizacion"].ToString() + "\r\n" + "AidLabel = " + o2["tipo_tarjeta"].ToString();

                    // Program.ncontrato was just set by ObtenerReferencia, so it matches CNTR.Text
                    // here.
                    string ncontrato = Program.ncontrato;

                    if (Program.id_apertura > 0)
                    {
                        AddOperacionJson(REF.Text, IMP.Text, o2["num_operacion"].ToString(), o2["num_autorizacion"].ToString(), tipo_mov, o2["tarjeta"].ToString(), o2["tarjethabiente"].ToString(), "", o2["tipo_tarjeta"].ToString(), moneda_cobro);
                    }
                    else
                    {
                        // Outside an opening the movement is recorded directly, retried up to
                        // three times while RegistraMovimiento returns false.
                        if (RegistraMovimiento(REF.Text, IMP.Text, o2["num_operacion"].ToString(), o2["num_autorizacion"].ToString(), ncontrato, tipo_mov, o2["tarjeta"].ToString(), o2["tarjethabiente"].ToString(), 0, "", o2["tipo_tarjeta"].ToString(), "", moneda_cobro) == false)
                        {
                            if (RegistraMovimiento(REF.Text, IMP.Text, o2["num_operacion"].ToString(), o2["num_autorizacion"].ToString(), ncontrato, tipo_mov, o2["tarjeta"].ToString(), o2["tarjethabiente"].ToString(), 0, "", o2["tipo_tarjeta"].ToString(), "", moneda_cobro) == false)
                            {
                                RegistraMovimiento(REF.Text, IMP.Text, o2["num_operacion"].ToString(), o2["num_autorizacion"].ToString(), ncontrato, tipo_mov, o2["tarjeta"].ToString(), o2["tarjethabiente"].ToString(), 0, "", o2["tipo_tarjeta"].ToString(), "", moneda_cobro);
                            }
                        }
                    }

                    SET_AUT_PPL(o2["num_autorizacion"].ToString());
                }
            }
        }

        /// <summary>
        /// Reauthorizes an earlier operation as type 2. Fields are checked in a fixed order, and
        /// the first failure shows a message, focuses that field and stops. The contract must match
        /// the same F plus 7 or 8 digits pattern as AddOperacionJson. The charge is sent with an
        /// empty reference, the contract as the terminal reference, and the original operation and
        /// authorization numbers.
        /// </summary>
        private void BTN_COB_INL_REA_Click(object sender, EventArgs e)
        {
            Regex patron_no_ext = new Regex("^[F]{1}[0-9]{7,8}$");

            if (IMP_3.Text == "")
            {
                MessageBox.Show("Debe ingresar el importe");
                IMP_3.Focus();
                return;
            }

            if (NUM_OPE_2.Text == "")
            {
                MessageBox.Show("Debe ingresar el Nº operación");
                NUM_OPE_2.Focus();
                return;
            }

            if (NUM_CNTR_REA.Text == "")
            {
                MessageBox.Show("Debe ingresar el N° contrato");
                NUM_CNTR_REA.Focus();
                return;
            }

            if (!patron_no_ext.IsMatch(NUM_CNTR_REA.Text))
            {
                MessageBox.Show("El Nº de contrato: " + NUM_CNTR_REA.Text + " es incorrecto");
                NUM_CNTR_REA.Focus();
                return;
            }

            if (nAuthReautTxt.Text == "")
            {
                MessageBox.Show("Debe ingresar el N° de autorización");
                nAuthReautTxt.Focus();
                return;
            }

            if (ConfirmaOperacion("Reautorización", IMP_3.Text))
            {
                string tipo_mov = "2";
                string moneda_cobro = "MXN";

                string json = CobrarConInalambrica(tipo_mov, "", NUM_CNTR_REA.Text, NUM_OPE_2.Text, nAuthReautTxt.Text, IMP_3.Text.Replace(",", ""), moneda_cobro, "0");

                // A reauthorization is always recorded directly, even while an opening is open,
                // with the original operation number as its reference and with no card data.
                if (json.Length > 0)
                {
                    JObject o2 = JObject.Parse(Program.sJson);
                    txtDisplay3.Text = "Aprobado" + "\r\n" + "NOperacion = " + o2["num_operacion"].ToString() + "\r\n" + "NAutorizacion = " + o2["num_autorizacion"].ToString() + "\r\n" + "AidLabel = " + o2["tipo_tarjeta"].ToString();

                    string ncontrato = NUM_CNTR_REA.Text;
                    // Stored so that later paths reading Program.ncontrato see the reauthorized
                    // contract.
                    Program.ncontrato = ncontrato;
                    if (RegistraMovimiento(NUM_OPE_2.Text, IMP_3.Text, o2["num_operacion"].ToString(), o2["num_autorizacion"].ToString(), ncontrato, tipo_mov, "", "", 0, "", "", "", moneda_cobro) == false)
                    {
                        if (RegistraMovimiento(NUM_OPE_2.Text, IMP_3.Text, o2["num_operacion"].ToString(), o2["num_autorizacion"].ToString(), ncontrato, tipo_mov, "", "", 0, "", "", "", moneda_cobro) == false)
                        {
                            RegistraMovimiento(NUM_OPE_2.Text, IMP_3.Text, o2["num_operacion"].ToString(), o2["num_autorizacion"].ToString(), ncontrato, tipo_mov, "", "", 0, "", "", "", moneda_cobro);
                        }
                    }

                    SET_AUT_PPL(o2["num_autorizacion"].ToString());
                }
            }
        }
        #endregion
    }
}
