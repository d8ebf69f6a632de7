/*
 * Reads a rental-contract PDF, fills the read-only rental fields from its text, collects the
 * customer's tax data and posts the invoice to an HTTP service, then fetches and downloads the
 * resulting PDF and XML. The PDF is either found automatically under a yyyy\MM\dd folder of the
 * contracts directory or picked by hand, and both routes go through leePDF. leePDF relies on the
 * static text helpers (ParseaPDF, ParseaPDFinv, GetContrato and the Get... extractors) and reveals
 * the invoice box only when every required value was found. BTN_GEN_FAC_Click then validates the
 * form, runs optional cash and deposit checks against the service, and either posts the invoice or
 * just closes, recording success in Program.FacturaOK. The static fields carry the parsed deposit
 * and donation lists and the generated file addresses between these steps, so leePDF must run
 * before the confirm button and GetArchivos before the download button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using iTextSharp.text.pdf.parser;
using iTextSharp.text.pdf;
using System.Linq;
using System.Web;
using Newtonsoft.Json;

namespace AlriMex
{
    public partial class FacturarN : Form
    {
        //VARIABLES GLOBALES.
        public static string archivo_pdf;
        /// <summary>
        /// archivo_xml and archivo_pdf hold the document addresses that GetArchivos stores and
        /// BTN_DWL_AMB_Click passes to WebClient.DownloadFile. Because they are static, every
        /// FacturarN instance shares them, and they keep the values from the last invoice whose
        /// files were fetched.
        /// </summary>
        public static string archivo_xml;
        /// <summary>
        /// serie and folio are copied from cfdi_serie and cfdi_folio in the invoice response. They
        /// are used only to name the downloaded files, as serie-folio.pdf and serie-folio.xml.
        /// </summary>
        public static string serie;
        public static string folio;

        /// <summary>
        /// Deposit and payment records extracted from the PDF by GetDepositsPayments, joined with
        /// the &lt;os&gt; separator. leePDF resets it to empty at the start of every read. The
        /// deposit check and the invoice call both send it URL-encoded.
        /// </summary>
        public static string Arreglo_Depositos_Pagos;
        /// <summary>
        /// Donation records from GetDonaciones, with the same &lt;os&gt; separator and the same
        /// reset in leePDF. It stays empty for documents that contain GLOSARIO, because leePDF
        /// skips extraction for them.
        /// </summary>
        public static string Arreglo_Donaciones;

        /// <summary>
        /// Only builds the designer controls. Everything the form shows afterwards depends on
        /// Program state, which FacturarN_Load reads.
        /// </summary>
        public FacturarN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing without an invoice shows InformaFactura: "Generar Factura" goes back to the
        /// caller's invoice loop, "No Facturar" records the reason and sets FacturaOK, ending it.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base call runs first, so FormClosed subscribers are notified before the modal
            // InformaFactura dialog blocks this thread.
            base.OnFormClosed(e);
            if (!Program.FacturaOK)
            {
                using InformaFactura frmInf = new InformaFactura();
                frmInf.ShowDialog();
            }
        }

        /// <summary>
        /// Confirms the invoice in four gated stages, each running only while Validado is still
        /// true. First it checks the form fields and the complement fields. Next comes the
        /// cash-advance check, for CA CASH contracts only. Then the deposit check, only when
        /// Program.ValidaDepositoGarantiaEnFact is set. Last, it posts the invoice for debit or
        /// mixed payments. A pure credit contract never calls the invoice service: it only sets
        /// Program.FacturaOK and closes. Every failure shows one message and leaves the form open,
        /// so the user can correct the problem and press the button again.
        /// </summary>
        private void BTN_GEN_FAC_Click(object sender, EventArgs e)
        {
            // Validado gates every later stage. Each failed check clears it and shows one message.
            // Because the checks are if/else chains, they stop at the first missing field, so the
            // user sees a single message per press.
            bool Validado = true;
            // The payment type is derived from the two read-only totals. It is "C" when the texts
            // are equal or only the credit total is positive, "DC" when both are positive, and "D"
            // otherwise. E.g. TOT_CON "1200.00" with TOT_CRD "0.00" gives D; "0.00" with "800.00"
            // gives C; "1200.00" with "800.00" gives DC; "0.00" with "0.00" compare equal as
            // strings and give C.
            string TipoPago = "";

            //Determinando el "Tipo de pago" de forma automática

            if (TOT_CON.Text == TOT_CRD.Text || (Convert.ToDecimal(TOT_CRD.Text) > 0 && Convert.ToDecimal(TOT_CON.Text) == 0))
            {
                TipoPago = "C"; // con crédito
            }
            else if (Convert.ToDecimal(TOT_CRD.Text) > 0 && Convert.ToDecimal(TOT_CON.Text) > 0)
            {
                TipoPago = "DC"; // con débito y crédito
            }
            else
            {
                TipoPago = "D"; // con débito
            }
            //FIN DE DETERMINANDO EL TIPO DE PAGO
            if (NUM_CNTR.Text == "")
            {
                // NUM_CNTR is read-only and only leePDF writes it, so this check fails when no PDF
                // has been accepted yet.
                Validado = false;
                MessageBox.Show("Debe ingresar el Nº contrato", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (REQ_FAC_SI.Checked)
            {
                // Customer fields are required only when an invoice is requested. With REQ_FAC_NO
                // checked, RFC, name, mail, postal code, regime, payment form and use are neither
                // checked nor shown, yet the invoice call below still posts whatever they contain.
                if (RFC.Text == "")
                {
                    Validado = false;
                    MessageBox.Show("Debe ingresar el RFC del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RFC.Focus();
                }
                else if (NAME.Text == "")
                {
                    Validado = false;
                    MessageBox.Show("Debe ingresar el Nombre del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    NAME.Focus();
                }
                else if (EML.Text == "")
                {
                    Validado = false;
                    MessageBox.Show("Debe ingresar el Correo del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    EML.Focus();
                }
                else if (CPS.Text == "")
                {
                    Validado = false;
                    MessageBox.Show("Debe ingresar el Código postal del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CPS.Focus();
                }
                else if (REG.Text == "")
                {
                    Validado = false;
                    MessageBox.Show("Debe ingresar el Régimen fiscal del cliente", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    REG.Focus();
                }
                else if (FOR_PAG.Text == "")
                {
                    Validado = false;
                    MessageBox.Show("Debe seleccionar la forma de pago", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    FOR_PAG.Focus();
                }
                else if (USO_CFDI.Text == "")
                {
                    Validado = false;
                    MessageBox.Show("Debe seleccionar el uso del CFDI", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    USO_CFDI.Focus();
                }
            }
            // These are the values sent when the complement is off: flag N, process 1, committee
            // 1, ambit 1, and empty accounting IDs and entity key. They are overwritten only after
            // every complement check below passes.
            string CPL_INE_CHECK = "N";
            string TIP_PROC_ID = "1";
            string TIP_COMI_ID = "1";
            string ID_CTB = "";
            string CLV_EDO = "";
            string TIP_AMB_ID = "1";
            string ID_CTB_EDO = "";

            // The complement is validated only when an invoice is requested and CPL_INE is
            // checked. The required fields follow the same cascade as the visibility handlers.
            // Process index 0 needs a committee, and committee index 1 or 2 also needs an entity
            // and the entity accounting ID. Process index 1 or 2 needs an entity, an ambit and the
            // entity accounting ID.
            if (REQ_FAC_SI.Checked && CPL_INE.Checked)
            {
                if (TIP_PROC.Text == "")
                {
                    Validado = false;
                    MessageBox.Show("Debe seleccionar el proceso", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (TIP_PROC.SelectedIndex == 0)
                {
                    if (TIP_COMI.Text == "")
                    {
                        Validado = false;
                        MessageBox.Show("Debe seleccionar el comité", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (TIP_COMI.SelectedIndex == 1 || TIP_COMI.SelectedIndex == 2)
                    {
                        if (ENT.Text == "")
                        {
                            Validado = false;
                            MessageBox.Show("Debe seleccionar la entidad", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (ID_CTB_ENT.Text == "")
                        {
                            Validado = false;
                            MessageBox.Show("Debe ingresar el ID Contabilidad de la entidad", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else if (TIP_PROC.SelectedIndex == 1 || TIP_PROC.SelectedIndex == 2)
                {
                    if (ENT.Text == "")
                    {
                        Validado = false;
                        MessageBox.Show("Debe seleccionar la entidad", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (AMB.Text == "")
                    {
                        Validado = false;
                        MessageBox.Show("Debe seleccionar el ámbito", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (ID_CTB_ENT.Text == "")
                    {
                        Validado = false;
                        MessageBox.Show("Debe ingresar el ID Contabilidad de la entidad", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                // Validado here also reflects the customer checks above, so a missing RFC or name
                // keeps all complement values at their defaults and the flag at N.
                if (Validado)
                {
                    // SelectedIndex 0, 1 and 2 map to IDs "1", "2" and "3", for the process and
                    // for the committee alike. E.g. Campaña, at index 2, gives TIP_PROC_ID "3". No
                    // committee selection (-1) falls to the else branch and gives "1".
                    if (TIP_PROC.SelectedIndex == 2)
                    {
                        TIP_PROC_ID = "3";
                    }
                    else if (TIP_PROC.SelectedIndex == 1)
                    {
                        TIP_PROC_ID = "2";
                    }
                    else
                    {
                        TIP_PROC_ID = "1";
                    }

                    if (TIP_COMI.SelectedIndex == 2)
                    {
                        TIP_COMI_ID = "3";
                    }
                    else if (TIP_COMI.SelectedIndex == 1)
                    {
                        TIP_COMI_ID = "2";
                    }
                    else
                    {
                        TIP_COMI_ID = "1";
                    }

                    // ID_CTB here is the local string, which hides the TextBox field of the same
                    // name; this.ID_CTB reaches the control. The accounting ID is sent only for
                    // process 1 with committee 1 or 3.
                    if (TIP_PROC_ID == "1")
                    {
                        if (TIP_COMI_ID == "1" || TIP_COMI_ID == "3")
                        {
                            ID_CTB = this.ID_CTB.Text;
                        }
                    }

                    // The entity key, ambit and entity accounting ID are sent for process 1 with
                    // committee 2 or 3, and for any other process. Every path that reaches this
                    // point passed a check that ENT has a selection, so the final else below only
                    // ever handles index 0.
                    if ((TIP_PROC_ID == "1" && (TIP_COMI_ID == "2" || TIP_COMI_ID == "3")) || TIP_PROC_ID != "1")
                    {
                        // These indexes follow the order of the ENT items set in the designer.
                        // Reordering or inserting items there changes the keys sent without any
                        // error.
                        if (ENT.SelectedIndex == 37)
                        {
                            CLV_EDO = "ZAC"; //ZACATECAS
                        }
                        else if (ENT.SelectedIndex == 36)
                        {
                            CLV_EDO = "YUC"; //YUCATAN
                        }
                        else if (ENT.SelectedIndex == 35)
                        {
                            CLV_EDO = "VER"; //VERACRUZ
                        }
                        else if (ENT.SelectedIndex == 34)
                        {
                            CLV_EDO = "TLA"; //TLAXCALA
                        }
                        else if (ENT.SelectedIndex == 33)
                        {
                            CLV_EDO = "TAM"; //TAMAULIPAS
                        }
                        else if (ENT.SelectedIndex == 32)
                        {
                            CLV_EDO = "TAB"; //TABASCO
                        }
                        else if (ENT.SelectedIndex == 31)
                        {
                            CLV_EDO = "SON"; //SONORA
                        }
                        else if (ENT.SelectedIndex == 30)
                        {
                            CLV_EDO = "SIN"; //SINALOA
                        }
                        else if (ENT.SelectedIndex == 29)
                        {
                            CLV_EDO = "SLP"; //SAN LUIS POTOSI
                        }
                        else if (ENT.SelectedIndex == 28)
                        {
                            CLV_EDO = "ROO"; //QUINTANA ROO
                        }
                        else if (ENT.SelectedIndex == 27)
                        {
                            CLV_EDO = "QUE"; //QUERETARO
                        }
                        else if (ENT.SelectedIndex == 26)
                        {
                            CLV_EDO = "PUE"; //PUEBLA
                        }
                        else if (ENT.SelectedIndex == 25)
                        {
                            CLV_EDO = "OAX"; //OAXACA
                        }
                        else if (ENT.SelectedIndex == 24)
                        {
                            CLV_EDO = "NLE"; //NUEVO LEON
                        }
                        else if (ENT.SelectedIndex == 23)
                        {
                            CLV_EDO = "NAY"; //NAYARIT
                        }
                        else if (ENT.SelectedIndex == 22)
                        {
                            CLV_EDO = "NAC"; //NACIONAL
                        }
                        else if (ENT.SelectedIndex == 21)
                        {
                            CLV_EDO = "MOR"; //MORELOS
                        }
                        else if (ENT.SelectedIndex == 20)
                        {
                            CLV_EDO = "MIC"; //MICHOACAN
                        }
                        else if (ENT.SelectedIndex == 19)
                        {
                            CLV_EDO = "MEX"; //MEXICO
                        }
                        else if (ENT.SelectedIndex == 18)
                        {
                            CLV_EDO = "JAL"; //JALISCO
                        }
                        else if (ENT.SelectedIndex == 17)
                        {
                            CLV_EDO = "HID"; //HIDALGO
                        }
                        else if (ENT.SelectedIndex == 16)
                        {
                            CLV_EDO = "GRO"; //GUERRERO
                        }
                        else if (ENT.SelectedIndex == 15)
                        {
                            CLV_EDO = "GUA"; //GUANAJUATO
                        }
                        else if (ENT.SelectedIndex == 14)
                        {
                            CLV_EDO = "DUR"; //DURANGO
                        }
                        else if (ENT.SelectedIndex == 13)
                        {
                            CLV_EDO = "DIF"; //DISTRITO FEDERAL
                        }
                        else if (ENT.SelectedIndex == 12)
                        {
                            CLV_EDO = "CR5"; //CIRCUNSCRIPCION 5
                        }
                        else if (ENT.SelectedIndex == 11)
                        {
                            CLV_EDO = "CR4"; //CIRCUNSCRIPCION 4
                        }
                        else if (ENT.SelectedIndex == 10)
                        {
                            CLV_EDO = "CR3"; //CIRCUNSCRIPCION 3
                        }
                        else if (ENT.SelectedIndex == 9)
                        {
                            CLV_EDO = "CR2"; //CIRCUNSCRIPCION 2
                        }
                        else if (ENT.SelectedIndex == 8)
                        {
                            CLV_EDO = "CR1"; //CIRCUNSCRIPCION 1
                        }
                        else if (ENT.SelectedIndex == 7)
                        {
                            CLV_EDO = "COL"; //COLIMA
                        }
                        else if (ENT.SelectedIndex == 6)
                        {
                            CLV_EDO = "COA"; //COAHUILA
                        }
                        else if (ENT.SelectedIndex == 5)
                        {
                            CLV_EDO = "CHH"; //CHIHUAHUA
                        }
                        else if (ENT.SelectedIndex == 4)
                        {
                            CLV_EDO = "CHP"; //CHIAPAS
                        }
                        else if (ENT.SelectedIndex == 3)
                        {
                            CLV_EDO = "CAM"; //CAMPECHE
                        }
                        else if (ENT.SelectedIndex == 2)
                        {
                            CLV_EDO = "BCS"; //BAJA CALIFORNIA SUR
                        }
                        else if (ENT.SelectedIndex == 1)
                        {
                            CLV_EDO = "BCN"; //BAJA CALIFORNIA NORTE
                        }
                        else
                        {
                            CLV_EDO = "AGU"; //AGUASCALIENTES
                        }

                        // The ambit applies only to processes 2 and 3. For process 1, TIP_AMB_ID
                        // keeps its default "1".
                        if (TIP_PROC_ID == "2" || TIP_PROC_ID == "3")
                        {
                            if (AMB.SelectedIndex == 1)
                            {
                                TIP_AMB_ID = "2"; //FEDERAL
                            }
                            else
                            {
                                TIP_AMB_ID = "1"; //LOCAL
                            }
                        }

                        ID_CTB_EDO = ID_CTB_ENT.Text;
                    }

                    // The complement flag becomes S only after the whole complement block
                    // validated.
                    CPL_INE_CHECK = "S";
                }
            }

            if (Validado)
            {
                // CASH holds the "SI" or "NO" that ValidaCaCash produced in leePDF, so this
                // service check runs only for PDFs whose text contains CA CASH.
                if (CASH.Text == "SI")
                {
                    #region Verifica Cash y que la asociación de anticipos esté hecha en caso de déposito con "Cash"
                    try
                    {
                        string URI = "";
                        string myParameters = "";

                        // Each service call below follows the same pattern: POST the form-encoded
                        // parameters to Program.servidor plus the endpoint name, read the whole
                        // reply as UTF-8, and parse it as JSON with at least estado and mensaje.
                        URI = Program.servidor + "API_PCP_EVA_CASH";
                        myParameters =
                            "EMP_ID=" + Program.Empresa.ToString() +
                            "&RESE=" + RESE.Text +
                            "&NUM_CNTR=" + NUM_CNTR.Text
                            ;

                        //SE CREA EL WebRequest.
                        var _request = (HttpWebRequest)WebRequest.Create(URI);
                        _request.Method = "POST";
                        // ContentLength is the byte count of the UTF-8 body, not the character
                        // count. They differ once a value holds accented letters, and
                        // HttpWebRequest checks the bytes written against the declared length.
                        byte[] _byteVersion = Encoding.UTF8.GetBytes(myParameters);
                        _request.ContentType = "application/x-www-form-urlencoded";
                        _request.ContentLength = _byteVersion.Length;
                        //SE CREA EL REQUEST stream y se escribe la longitud de la versión en bytes.
                        Stream _stream = _request.GetRequestStream();
                        _stream.Write(_byteVersion, 0, _byteVersion.Length);
                        _stream.Close();

                        //SE LEE LA RESPUESTA.
                        var _responseread = new StreamReader(_request.GetResponse().GetResponseStream(), Encoding.UTF8);
                        string result = _responseread.ReadToEnd();
                        _responseread.Close();

                        // A reply without estado or mensaje, or one that is not JSON, throws and
                        // lands in the catch. The catch shows the connection message and blocks
                        // the invoice, the same as a non-200 estado.
                        JObject jResult = JObject.Parse(result);
                        int estado = int.Parse(jResult["estado"].ToString());
                        string msjservidor = jResult["mensaje"].ToString();
                        if (estado == 200)
                        {
                            // With estado 200, correcto "NO" means the contract still lacks the
                            // association of advances, so the invoice is blocked until it is made.
                            if (jResult["correcto"].ToString() == "NO")
                            {
                                MessageBox.Show("El contrato cuenta con forma de pago Cash y aún no se ha establecido la asociación de anticipos. Ingrese al portal de prepagos para realizar la asociación de anticipos e intente de nuevo.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Validado = false;
                            }
                        }
                        else
                        {
                            MessageBox.Show(msjservidor);
                            Validado = false;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Validado = false;
                    }
                    #endregion
                }
                if (Validado)
                {
                    // Runs only when the cash check left Validado true and the
                    // Program.ValidaDepositoGarantiaEnFact setting is on.
                    if (Program.ValidaDepositoGarantiaEnFact)
                    {
                        #region Verifica que los depositos y pagos con método de pago "Deposito en Garantia" existan
                        try
                        {
                            string URI = "";
                            string myParameters = "";

                            URI = Program.servidor + "API_PCP_EVA_DG_PFAC";
                            // Sends the location read from the PDF together with the deposit list
                            // from GetDepositsPayments. For GLOSARIO documents that list is empty,
                            // because leePDF skips extraction.
                            myParameters =
                                "EMP=" + Program.Empresa.ToString() +
                                "&LOCA_APE=" + HttpUtility.UrlEncode(LOC.Text) +
                                "&ARR_DEP_PAG=" + HttpUtility.UrlEncode(Arreglo_Depositos_Pagos)
                                ;

                            //SE CREA EL WebRequest.
                            var _request = (HttpWebRequest)WebRequest.Create(URI);
                            _request.Method = "POST";
                            byte[] _byteVersion = Encoding.UTF8.GetBytes(myParameters);
                            _request.ContentType = "application/x-www-form-urlencoded";
                            _request.ContentLength = _byteVersion.Length;
                            //SE CREA EL REQUEST stream y se escribe la longitud de la versión en bytes.
                            Stream _stream = _request.GetRequestStream();
                            _stream.Write(_byteVersion, 0, _byteVersion.Length);
                            _stream.Close();

                            //SE LEE LA RESPUESTA.
                            var _responseread = new StreamReader(_request.GetResponse().GetResponseStream(), Encoding.UTF8);
                            string result = _responseread.ReadToEnd();
                            _responseread.Close();

                            JObject jResult = JObject.Parse(result);
                            int estado = int.Parse(jResult["estado"].ToString());
                            string msjservidor = jResult["mensaje"].ToString();
                            if (estado == 200)
                            {
                                // depgar_correcto "NO" shows the service's own error text and
                                // stops before the invoice call.
                                if (jResult["depgar_correcto"].ToString() == "NO")
                                {
                                    MessageBox.Show(jResult["error"].ToString(), "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    Validado = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show(msjservidor);
                                Validado = false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Validado = false;
                        }
                        #endregion
                    }
                }
                if (Validado)
                {
                    // The regime key is the first three characters of the combo text, e.g. "601
                    // General de Ley Personas Morales" gives "601". With no selection the Text is
                    // empty, and the key is sent empty.
                    string REGIMEN_FISCAL = "";
                    if (REG.Text.Length > 0)
                    {
                        REGIMEN_FISCAL = REG.Text.Substring(0, 3);
                    }
                    string USO_CFDI_CLV = "";
                    // Use index 0 gives G03. Anything else gives P01, including -1 when the combo
                    // was never set, which can happen when no invoice is requested because the
                    // combo is then hidden and unchecked.
                    if (USO_CFDI.SelectedIndex == 0)
                    {
                        USO_CFDI_CLV = "G03";
                    }
                    else
                    {
                        USO_CFDI_CLV = "P01";
                    }
                    string FOR_PAG_CLV = "";
                    // Payment keys mirror the FOR_PAG item order in the designer. An unselected
                    // combo (-1) falls to the final else and sends "13".
                    if (FOR_PAG.SelectedIndex == 0)
                    {
                        FOR_PAG_CLV = "28";
                    }
                    else if (FOR_PAG.SelectedIndex == 1)
                    {
                        FOR_PAG_CLV = "04";
                    }
                    else if (FOR_PAG.SelectedIndex == 2)
                    {
                        FOR_PAG_CLV = "03";
                    }
                    else if (FOR_PAG.SelectedIndex == 3)
                    {
                        FOR_PAG_CLV = "29";
                    }
                    else
                    {
                        FOR_PAG_CLV = "13";
                    }
                    string REQ_FAC = "";
                    if (REQ_FAC_SI.Checked)
                    {
                        REQ_FAC = "S";
                    }
                    else
                    {
                        REQ_FAC = "N";
                    }

                    // Only debit and mixed payments reach the invoice service. A pure credit
                    // contract ("C") skips this call and is completed in the block after it.
                    if (TipoPago == "D" || TipoPago == "DC")
                    {
                        #region Guardar Factura en la API
                        try
                        {
                            string URI = "";
                            string myParameters = "";

                            // Most values come from read-only boxes filled by leePDF and from
                            // Program session data. The free-text values pass through
                            // HttpUtility.UrlEncode, so characters such as &, = or spaces cannot
                            // split the form fields. ES_CXC is always N from this form.
                            URI = Program.servidor + "API_PCP_FAC_N_CD_V3";
                            myParameters =
                                "EMP=" + Program.Empresa.ToString() +
                                "&SUC=" + Program.Sucursal.ToString() +
                                "&RFC=" + HttpUtility.UrlEncode(RFC.Text) +
                                "&EML=" + HttpUtility.UrlEncode(EML.Text) +
                                "&USO_CFDI_CLV=" + USO_CFDI_CLV +
                                "&FOR_PAG_CLV=" + FOR_PAG_CLV +
                                "&NUM_CNTR=" + NUM_CNTR.Text +
                                "&FCH_CNTR_TXT=" + HttpUtility.UrlEncode(FCH.Text) +
                                "&IMP_TXT=" + TOT_CON.Text +
                                "&RESE=" + RESE.Text +
                                "&USR_ID=" + Program.id_usuario.ToString() +
                                "&REQ_FAC=" + REQ_FAC +
                                "&ES_CXC=N" +
                                "&CLT_CARS=" + HttpUtility.UrlEncode(BILL_TO.Text) +
                                "&USR_CARS=" + HttpUtility.UrlEncode(USR_CARS.Text) +
                                "&CDP=" + HttpUtility.UrlEncode(CDP.Text) +
                                "&GAS_TXT=" + GAS.Text +
                                "&COND_CNTR=" + HttpUtility.UrlEncode(COND.Text) +
                                "&LOCA_APE=" + HttpUtility.UrlEncode(LOC.Text) +
                                "&CPL_INE=" + CPL_INE_CHECK +
                                "&TIP_PROC_ID=" + TIP_PROC_ID +
                                "&TIP_COMI_ID=" + TIP_COMI_ID +
                                "&ID_CTB=" + ID_CTB +
                                "&CLV_EDO=" + CLV_EDO +
                                "&TIP_AMB_ID=" + TIP_AMB_ID +
                                "&ID_CTB_EDO=" + ID_CTB_EDO +
                                "&CLT_NAME=" + HttpUtility.UrlEncode(NAME.Text) +
                                "&CLT_CPS=" + CPS.Text +
                                "&CLT_REG=" + REGIMEN_FISCAL +
                                "&ES_CLO_TXT=" + Program.fe_es_cierre +
                                "&NUM_OPE=" + Program.num_operacion +
                                "&VER_PCP=" + Program.version_pcpay +
                                "&ARR_DEP_PAG=" + HttpUtility.UrlEncode(Arreglo_Depositos_Pagos) +
                                "&ARR_DON=" + HttpUtility.UrlEncode(Arreglo_Donaciones) +
                                "&NUM_DIA_TXT=" + NUM_DIA.Text +
                                "&COS_DIA_TXT=" + COS_DIA.Text +
                                "&IDE_APE=" + HttpUtility.UrlEncode(Program.identificador_apertura) +
                                "&ARR_OPE=" + HttpUtility.UrlEncode(Program.json_operaciones) +
                                "&DIA_DSA=" + DAY_DSA.Text.Trim() +
                                "&TOT_DSA=" + TOT_DSA.Text.Trim()
                            ;

                            //SE CREA EL WebRequest.
                            var _request = (HttpWebRequest)WebRequest.Create(URI);
                            _request.Method = "POST";
                            byte[] _byteVersion = Encoding.UTF8.GetBytes(myParameters);
                            _request.ContentType = "application/x-www-form-urlencoded";
                            _request.ContentLength = _byteVersion.Length;
                            //SE CREA EL REQUEST stream y se escribe la longitud de la versión en bytes.
                            Stream _stream = _request.GetRequestStream();
                            _stream.Write(_byteVersion, 0, _byteVersion.Length);
                            _stream.Close();

                            //SE LEE LA RESPUESTA.
                            var _responseread = new StreamReader(_request.GetResponse().GetResponseStream(), Encoding.UTF8);
                            string result = _responseread.ReadToEnd();
                            _responseread.Close();

                            JObject jResult = JObject.Parse(result);
                            int estado = int.Parse(jResult["estado"].ToString());
                            string msjservidor = jResult["mensaje"].ToString();
                            // Both 200 and 208 count as success. FacturaOK is set before the
                            // documents are fetched, so OnFormClosed will not open InformaFactura
                            // even if GetArchivos later fails.
                            if (estado == 200 || estado == 208)
                            {
                                Program.FacturaOK = true;
                                string observaciones_alerta = jResult["observaciones_alerta"].ToString();
                                // Lote_devolucion must parse as an int. If it does not, the catch
                                // below shows its generic message and clears Validado.
                                Program.id_lote_dev_aut = int.Parse(jResult["Lote_devolucion"].ToString());
                                // A debit payment without an invoice closes right away. A mixed
                                // payment without an invoice matches neither branch here and is
                                // closed by the credit block below.
                                if (REQ_FAC == "N" && TipoPago == "D")
                                {
                                    if (observaciones_alerta.Length > 0)
                                    {
                                        MessageBox.Show(observaciones_alerta, "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    // Closing raises OnFormClosed, which skips InformaFactura
                                    // because FacturaOK is already true.
                                    this.Close();
                                }
                                else if (REQ_FAC == "S")
                                {
                                    // With an invoice requested, the form stays open. The service
                                    // observations go to OBS, and the series and folio are kept
                                    // for naming the downloaded files.
                                    OBS.Text = jResult["observaciones"].ToString();
                                    serie = jResult["cfdi_serie"].ToString();
                                    folio = jResult["cfdi_folio"].ToString();
                                    // The whole invoice response is serialized again, with any
                                    // CRLF removed, and GetArchivos posts it as a single field.
                                    if (GetArchivos(JsonConvert.SerializeObject(jResult).Replace("\r\n", string.Empty)))
                                    {
                                        CAJ_INF_REN.Enabled = false;
                                        CAJ_FAC_DAT.Enabled = false;
                                        // The rental and invoice boxes are locked and the
                                        // generated box appears only when both document addresses
                                        // were obtained. Otherwise the boxes stay editable, even
                                        // though FacturaOK is already true.
                                        TXT_SEND_MAIL.Text = "Se ha enviado el PDF y XML de la factura a " + EML.Text;
                                        CAJ_FAC_GEN.Visible = true;
                                    }
                                    if (observaciones_alerta.Length > 0)
                                    {
                                        MessageBox.Show(observaciones_alerta, "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show(msjservidor);
                                // Clearing Validado here keeps the credit block below from marking
                                // a mixed payment as done after a failed invoice call.
                                Validado = false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Validado = false;
                        }
                        #endregion
                    }
                    // For C, no service call was made, so Validado is still true from the checks
                    // above and the form closes with FacturaOK set. For DC, this block runs after
                    // the invoice call: on success it closes only when no invoice was requested,
                    // and otherwise leaves the download box open.
                    if (TipoPago == "C" || TipoPago == "DC")
                    {
                        if (Validado)
                        {
                            Program.FacturaOK = true;
                            if (TipoPago == "C" || REQ_FAC == "N")
                            {
                                this.Close();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Posts the invoice response to genera_documentos.php on Program.servidorOS. On estado 200
        /// it stores file_xml and file_pdf in the static fields and returns true. Any other estado
        /// shows mensaje and returns false; any exception shows the generic message and returns
        /// false. In both false cases the previously stored addresses stay in place.
        /// </summary>
        private bool GetArchivos(string sjson)
        {
            try
            {
                var _request = (HttpWebRequest)WebRequest.Create(Program.servidorOS + "genera_documentos.php");
                _request.Method = "POST";
                // The JSON travels URL-encoded inside one form field named parametros.
                byte[] _byteVersion = Encoding.UTF8.GetBytes("parametros=" + HttpUtility.UrlEncode(sjson));
                _request.ContentType = "application/x-www-form-urlencoded";
                _request.ContentLength = _byteVersion.Length;
                //SE CREA EL REQUEST stream y se escribe la longitud de la versión en bytes.
                Stream _stream = _request.GetRequestStream();
                _stream.Write(_byteVersion, 0, _byteVersion.Length);
                _stream.Close();

                //SE LEE LA RESPUESTA.
                var _responseread = new StreamReader(_request.GetResponse().GetResponseStream(), Encoding.UTF8);
                string result = _responseread.ReadToEnd();
                _responseread.Close();

                JObject jResult = JObject.Parse(result);
                int estado = int.Parse(jResult["estado"].ToString());
                string msjservidor = jResult["mensaje"].ToString();
                if (estado == 200)
                {
                    // Both keys must be present. A missing file_xml or file_pdf throws, and the
                    // method returns false through the catch.
                    archivo_xml = jResult["file_xml"].ToString();
                    archivo_pdf = jResult["file_pdf"].ToString();
                    return true;
                }
                else
                {
                    MessageBox.Show(msjservidor);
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
        /// Downloads both documents from the addresses GetArchivos stored into a folder the user
        /// picks. A cancelled dialog does nothing. A failed download shows the exception message,
        /// and because the PDF is fetched first it may already be saved when the XML download
        /// fails.
        /// </summary>
        private void BTN_DWL_AMB_Click(object sender, EventArgs e)
        {
            try
            {
                using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = "Seleccione el directorio de descarga";
                DialogResult result = folderBrowserDialog.ShowDialog(this);
                String folderPath = "";
                if (result == DialogResult.OK)
                {
                    folderPath = folderBrowserDialog.SelectedPath;
                    using (WebClient _WebClient = new WebClient())
                    {
                        // Files are named from the static serie and folio, e.g. serie "A" with
                        // folio "100" gives A-100.pdf and A-100.xml. An existing file with the
                        // same name is overwritten by DownloadFile.
                        _WebClient.DownloadFile(archivo_pdf, folderPath + "\\" + serie + "-" + folio + ".pdf");
                        _WebClient.DownloadFile(archivo_xml, folderPath + "\\" + serie + "-" + folio + ".xml");
                    }
                    MessageBox.Show("Archivos descargados correctamente.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un problema al tratar de descargar los archivos: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets the title by mode. fe_es_cierre "S" is a checkout. Otherwise a positive id_apertura
        /// is a dispatch, which also shows the PDF ID box. Anything else is a sale. The mode also
        /// decides later, in leePDF, where the totals come from and whether the PDF ID must match.
        /// </summary>
        private void FacturarN_Load(object sender, EventArgs e)
        {
            //INFO PARA EL CIERRE (CHECKOUT)
            if (Program.fe_es_cierre == "S")
            {
                TIT_TXT.Text = "Generar Factura de Renta (Checkout-Cierre)";
            }
            //INFO PARA EL DESPACHO
            else if (Program.id_apertura > 0)
            {
                TIT_TXT.Text = "Generar Factura de Renta " + Program.identificador_apertura;
                IDE_PDF.Visible = true;
            }
            else
            {
                TIT_TXT.Text = "Generar Factura de Renta (Venta)";
            }
            EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
            CAJ_FAC_DAT.Visible = false;
            CAJ_FAC_GEN.Visible = false;

            // All complement fields start hidden, whatever CPL_INE holds. They appear only through
            // the CheckedChanged and SelectedIndexChanged handlers.
            TIP_PROC_TXT.Visible = false;
            TIP_PROC.Visible = false;
            TIP_COMI_TXT.Visible = false;
            TIP_COMI.Visible = false;
            ID_CTB_TXT.Visible = false;
            ID_CTB.Visible = false;
            ENT_TXT.Visible = false;
            ENT.Visible = false;
            AMB_TXT.Visible = false;
            AMB.Visible = false;
            ID_CTB_ENT_TXT.Visible = false;
            ID_CTB_ENT.Visible = false;

            // Prefills the directory and contract number from Program. When both are non-empty,
            // the same dated-folder lookup as BTN_FIL_BUS runs at once.
            PAT.Text = Program.dcontratos;
            NUM_CNTR_BUS.Text = Program.ncontrato;

            if (PAT.Text != "" && NUM_CNTR_BUS.Text != "")
            {
                string annioactual = DateTime.Now.Year.ToString();
                string mesactual = DateTime.Now.ToString("MM");
                string diaactual = DateTime.Now.ToString("dd");

                //CREA EL DIRECTORIO DONDE SE UBICAN LOS ARCHIVOS.
                string directory = "\\" + annioactual + "\\" + mesactual + "\\" + diaactual + "\\";
                // The search folder is the contracts directory plus \yyyy\MM\dd\ for today's local
                // date, so only PDFs filed under today's folder are found.
                string DirectorioAmb = PAT.Text + directory;
                try
                {
                    // Among files whose names start with the contract number and end in .pdf, the
                    // most recently written one is taken. If none match, or the folder does not
                    // exist, the catch shows the folder path and the user has to pick the file by
                    // hand.
                    string FileToUpload = new DirectoryInfo(DirectorioAmb).GetFiles(NUM_CNTR_BUS.Text + "*.pdf").OrderByDescending(o => o.LastWriteTime).FirstOrDefault().FullName;
                    if (FileToUpload != "")
                    {
                        FIL.Text = FileToUpload;
                        leePDF(FIL.Text);
                    }
                }
                catch
                {
                    MessageBox.Show("Ocurrió un problema al tratar de obtener el archivo PDF en la ruta '" + DirectorioAmb + "', Intente de forma manual.");
                }
            }
            TLTP_RFC.SetToolTip(BTN_RFC_SQL, "Consultar RFC");
        }

        /// <summary>
        /// Opens a PDF picker and passes the chosen file to leePDF. leePDF handles its own errors,
        /// so this catch only covers failures of the dialog itself.
        /// </summary>
        private void BTN_FIL_SEL_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = string.Empty;
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    // The picker starts in Program.dcontratos when it is set, and in the desktop
                    // folder otherwise.
                    String desk = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
                    if (Program.dcontratos != "")
                    {
                        desk = Program.dcontratos;
                    }
                    openFileDialog.InitialDirectory = desk;
                    openFileDialog.Title = "Seleccionar PDF";
                    openFileDialog.Filter = "Archivos PDF (*.pdf)|*.pdf";
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        filePath = openFileDialog.FileName;
                        FIL.Text = filePath;
                        leePDF(FIL.Text);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al tratar de seleccionar el PDF, Contacte a soporte OblaBex.");
            }
        }

        /// <summary>
        /// Both radio buttons share a container and only this one has a handler, so this runs
        /// whichever radio the user clicks. Unchecking hides every customer and complement field.
        /// Checking restores the customer fields and the CPL_INE box. Hidden fields keep their
        /// values.
        /// </summary>
        private void REQ_FAC_SI_CheckedChanged(object sender, EventArgs e)
        {
            if (!REQ_FAC_SI.Checked)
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
                USO_CFDI_TXT.Visible = false;
                USO_CFDI.Visible = false;
                CPL_INE.Visible = false;
                TIP_PROC_TXT.Visible = false;
                TIP_PROC.Visible = false;
                TIP_COMI_TXT.Visible = false;
                TIP_COMI.Visible = false;
                ID_CTB_TXT.Visible = false;
                ID_CTB.Visible = false;
                ENT_TXT.Visible = false;
                ENT.Visible = false;
                AMB_TXT.Visible = false;
                AMB.Visible = false;
                ID_CTB_ENT_TXT.Visible = false;
                ID_CTB_ENT.Visible = false;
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
                USO_CFDI_TXT.Visible = true;
                USO_CFDI.Visible = true;
                CPL_INE.Visible = true;
                // The complement fields are rebuilt from the current CPL_INE, TIP_PROC and
                // TIP_COMI selections, using the same cascade as CPL_INE_CheckedChanged.
                if (CPL_INE.Checked)
                {
                    TIP_PROC_TXT.Visible = true;
                    TIP_PROC.Visible = true;
                    if (TIP_PROC.SelectedIndex == 0)
                    {
                        TIP_COMI_TXT.Visible = true;
                        TIP_COMI.Visible = true;
                        if (TIP_COMI.SelectedIndex == 0 || TIP_COMI.SelectedIndex == 2)
                        {
                            ID_CTB_TXT.Visible = true;
                            ID_CTB.Visible = true;
                        }
                        if (TIP_COMI.SelectedIndex == 1 || TIP_COMI.SelectedIndex == 2)
                        {
                            ENT_TXT.Visible = true;
                            ENT.Visible = true;
                            ID_CTB_ENT_TXT.Visible = true;
                            ID_CTB_ENT.Visible = true;
                        }
                    }
                    else if (TIP_PROC.SelectedIndex == 1 || TIP_PROC.SelectedIndex == 2)
                    {
                        ENT_TXT.Visible = true;
                        ENT.Visible = true;
                        AMB_TXT.Visible = true;
                        AMB.Visible = true;
                        ID_CTB_ENT_TXT.Visible = true;
                        ID_CTB_ENT.Visible = true;
                    }
                }
            }
        }
        //SE OBTIENE EL TEXTO DEL ARCHIVO PDF.
        public static string ExtractTextFromPdf(string path)
        {
            // Concatenates the text of every page; iText numbers pages from 1, and no separator is
            // added between pages. Any failure to open or read the file returns an empty string.
            // leePDF then finds none of its markers and reports a PDF without the expected
            // information.
            try
            {
                using (PdfReader reader = new PdfReader(path))
                {
                    StringBuilder text = new StringBuilder();

                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        text.Append(PdfTextExtractor.GetTextFromPage(reader, i));
                    }

                    return text.ToString();
                }
            }
            catch { return ""; }
        }

        //SE PARSEA UNA CADENA DE TEXTO.
        public static string ParseaPDF(string Cadena, string CadAnt, string CadPost)
        {
            // Returns the trimmed text between the first CadAnt and the first CadPost found from
            // CadAnt's position. It returns empty when either string is missing or both start at
            // the same index. E.g. for "LOCAL RES#: 12345 RATE CODE:", CadAnt is at 0 with length
            // 11 and CadPost is at 18. Substring(11, 7) then gives " 12345 ", and the result is
            // "12345".
            int SiguientePosAnt = CadAnt.Length;
            int SiguientePosPost = CadPost.Length;
            int PosAnt = Cadena.IndexOf(CadAnt, 0);
            int PosPost = PosAnt == -1 ? -1 : Cadena.IndexOf(CadPost, PosAnt);

            if (PosAnt == -1 || PosPost == -1)
            {
                return "";
            }

            if (PosPost < PosAnt)
            {
                return "";
            }
            if (PosAnt == PosPost)
            {
                return "";
            }

            // PosFin is a length, not an end index: it counts the characters from the end of
            // CadAnt to the start of CadPost.
            int PosIni = PosAnt + SiguientePosAnt;
            int PosFin = PosPost - (PosAnt + SiguientePosAnt);
            string ret = Cadena.Substring(PosIni, PosFin);
            ret = ret.Trim();
            return ret;
        }
        //FORMATO DE FECHA.
        public static string formatofecha(string fecha)
        {
            // Turns a dd-MMM-yyyy token with an upper-case English month into dd/MM/yyyy, e.g. the
            // month MAR becomes 03. An unknown month leaves the middle part empty, giving
            // dd//yyyy. Fewer than three dash-separated parts throw, and the exception is caught
            // in leePDF.
            string[] arrfec = fecha.Split('-');
            string mescad = arrfec[1];
            string mesnmr = "";
            switch (mescad)
            {
                case "JAN":
                    mesnmr = "01";
                    break;
                case "FEB":
                    mesnmr = "02";
                    break;
                case "MAR":
                    mesnmr = "03";
                    break;
                case "APR":
                    mesnmr = "04";
                    break;
                case "MAY":
                    mesnmr = "05";
                    break;
                case "JUN":
                    mesnmr = "06";
                    break;
                case "JUL":
                    mesnmr = "07";
                    break;
                case "AUG":
                    mesnmr = "08";
                    break;
                case "SEP":
                    mesnmr = "09";
                    break;
                case "OCT":
                    mesnmr = "10";
                    break;
                case "NOV":
                    mesnmr = "11";
                    break;
                case "DEC":
                    mesnmr = "12";
                    break;
            }
            fecha = arrfec[0] + "/" + mesnmr + "/" + arrfec[2];
            return fecha;
        }

        /// <summary>
        /// Reads the contract PDF and fills the rental boxes. It first extracts the text, detects
        /// the layout (Spanish, English, and whether GLOSARIO is present), then parses each value
        /// with the label pairs of that layout. Next it validates location, date, contract number,
        /// closing user on checkout, and the PDF ID on dispatch. The boxes are written and the
        /// invoice box revealed only when every check passes. Otherwise the invoice box is hidden
        /// and the previous box values stay. Any exception, from parsing or from a failed numeric
        /// conversion, hides the box and shows one generic message.
        /// </summary>
        private void leePDF(string archivopdf)
        {
            try
            {
                //SE OBTIENE EL TEXTO DEL ARCHIVO PDF.
                string text = ExtractTextFromPdf(archivopdf);
                // Replaces the Unicode minus sign with an ASCII hyphen, so the date regex and the
                // -1S terminator find the hyphen they search for.
                text = text.Replace("−", "-");
                // The marker word appended at the end gives ParseaPDF a CadPost for values that
                // run to the end of the text, such as the closing user after COMPLETED BY: or
                // CERRADO POR:.
                text = text + " OblaBexClose";
                //DATOS DEL CONTRATO.
                string Locacion = "";
                string FechaCierre = "";
                string NumConDocs = "";
                string ReservaContrato = "";
                string condutor = "";
                string TotalCargos = "0.00";

                string UsCars = "";
                string BillTo = "";
                string TotalCredit = "0.00";

                string Cdp = "";
                string Cash = "";

                string GAS = "0.00";

                string NumDiasM = "0";
                string CostoPorDiaM = "0.00";

                string stt_r_encabezado = "|";
                string idenencontrado = "-1S";
                string IDEPDF = "";

                string Dayamb = "";
                string Totalamb = "";

                bool Validado = true;
                #region "Validaciones PDF"

                // Both static lists are reset first, so an unrecognised or GLOSARIO document never
                // leaves data from a previous PDF to be posted.
                Arreglo_Depositos_Pagos = "";
                Arreglo_Donaciones = "";

                //idioma.
                bool GLOSARIO = false;
                if (text.Contains("GLOSARIO"))
                {
                    GLOSARIO = true;
                }
                // GLOSARIO marks a layout whose Spanish contract label has a space before the
                // colon. Spanish is chosen when the label matching that layout is present, and
                // English when RENTAL RECORD #: is present. When neither is found, the read stops
                // with a message and DocIdoma stays empty, so neither language branch below runs.
                string DocIdoma = "";
                if ((GLOSARIO == true && text.Contains("CONTRATO # :")) || (GLOSARIO == false && text.Contains("CONTRATO #:")))
                {
                    DocIdoma = "esp";
                }
                else if (text.Contains("RENTAL RECORD #:"))
                {
                    DocIdoma = "ing";
                }
                else
                {
                    MessageBox.Show("No se ha encontrado la información necesaria en el PDF de contrato seleccionado, verifique el archivo PDF seleccionado e intente de nuevo");
                    Validado = false;
                }
                //SE OBTIENE LOS DEPOSITOS Y PAGOS CON FORMAS: "DEPOSITO EN GARANTIA".
                if (GLOSARIO == false)
                {
                    // Deposits and donations are extracted only for documents without GLOSARIO,
                    // and only after a language was detected, because GetDepositsPayments picks
                    // its labels by language.
                    if (Validado)
                    {
                        Arreglo_Depositos_Pagos = GetDepositsPayments(text, DocIdoma);
                    }
                }
                //SE OBTIENE LAS DONACIONES.
                if (GLOSARIO == false)
                {
                    if (Validado)
                    {
                        Arreglo_Donaciones = GetDonaciones(text);
                    }
                }

                // For a line such as "DERECHO SANEAMIENTO AMBIENTAL / DAY $25.00 X 3 $75.00", the
                // text after the label becomes "|25.00 | 3 |75.00". After the prefix and the split
                // on |, the parts are the label, "25.00 ", " 3 " and "75.00", so index 2 is the
                // day count and index 3 the total. The spaces kept here are why the invoice call
                // trims both values. Fewer than four parts throw into the catch.
                if (text.Contains("DERECHO SANEAMIENTO AMBIENTAL"))
                {
                    stt_r_encabezado = "DERECHO SANEAMIENTO AMBIENTAL:" + ParseaPDF(text, "DERECHO SANEAMIENTO AMBIENTAL / DAY", "\n").Replace("$", "|").Replace("X", "|");

                    Console.WriteLine(stt_r_encabezado);
                    String[] PDAYAMB = stt_r_encabezado.Split('|');

                    Dayamb = PDAYAMB[2];
                    Totalamb = PDAYAMB[3];

                }
                //SE OBTIENE LOS DATOS DEL PDF (TDA POR INGLES)
                if (DocIdoma == "ing")
                {
                    if (GLOSARIO)
                    {
                        ParseaPDF(text, "DUE LOCATION", "DUE DATE");
                    }
                    else
                    {
                        ParseaPDF(text, "RETURN LOCATION", "RETURN DATE");
                    }
                    // The location is the text between RENTAL LOCATION and RENTAL DATE. An empty
                    // result stops the read at the checks further down.
                    Locacion = ParseaPDF(text, "RENTAL LOCATION", "RENTAL DATE");
                    // Of all dd-MMM-yyyy tokens, only the second (index 1) is kept, because the
                    // loop runs to the last match without breaking. With a single match,
                    // FechaCierre stays empty and the read stops with the date message.
                    Regex rgxfecha = new Regex("[0-9]{2}-[A-Z]{3}-[0-9]{4}");
                    if (rgxfecha.IsMatch(text))
                    {
                        Match mtfecha = rgxfecha.Match(text);
                        int indxfecha = 0;
                        while (mtfecha.Success)
                        {
                            if (indxfecha == 1)
                            {
                                FechaCierre = mtfecha.Value;
                            }
                            mtfecha = mtfecha.NextMatch();
                            indxfecha++;
                        }
                        if (FechaCierre.Length > 0)
                        {
                            FechaCierre = formatofecha(FechaCierre);
                        }
                    }

                    // ParseaPDFinv returns the text on the same line before the first RENTAL
                    // LOCATION, counted from the last line break that precedes it. If the label
                    // starts a line, the result is empty.
                    condutor = ParseaPDFinv(text, "\n", "RENTAL LOCATION");
                    // GetContrato yields up to ten trimmed characters after the label, and the
                    // first eight are kept. A shorter value makes Substring throw, and the outer
                    // catch then shows the generic message.
                    NumConDocs = GetContrato(text, "RENTAL RECORD #:").Substring(0, 8);
                    ReservaContrato = ParseaPDF(text, "LOCAL RES#:", "RATE CODE:");
                    // Totals, closing user and bill-to are parsed only on checkout and only
                    // without GLOSARIO. Otherwise TotalCargos and TotalCredit keep "0.00" and
                    // UsCars stays empty.
                    if (Program.fe_es_cierre == "S")
                    {
                        if (!GLOSARIO)
                        {
                            TotalCargos = ParseaPDF(text, "TOTAL CHARGES", "\n").Replace("$", "");
                            UsCars = ParseaPDF(text, "COMPLETED BY:", "OblaBexClose");
                            // With a bill-to party, e.g. "BALANCE DUE (AB12) $500.00", the text up
                            // to the first ")" is "(AB12", so BillTo is "AB12". The amount is then
                            // read after "(AB12)" up to the line break, giving "500.00".
                            if (text.Contains("BILL-TO:") && text.Contains("BALANCE DUE ("))
                            {
                                string BLNCD = ParseaPDF(text, "BALANCE DUE", ")");
                                BillTo = BLNCD.Replace("(", "").Trim();
                                TotalCredit = ParseaPDF(text, BLNCD + ")", "\n").Replace("$", "");
                            }
                        }
                    }
                    // The CDP value lies between CDP: and LOCAL RES#:. It stays empty when no CDP:
                    // label exists.
                    if (text.Contains("CDP:"))
                    {
                        Cdp = ParseaPDF(text, "CDP:", "LOCAL RES#:");
                    }
                    if (GLOSARIO)
                    {
                        if (text.Contains("ID OblaBex:") && text.Contains(idenencontrado))
                        {
                            // The ID runs from "ID OblaBex:" up to the "-1S" terminator, and the
                            // terminator is added back so the value compares equal to
                            // Program.identificador_apertura.
                            IDEPDF = ParseaPDF(text, "ID OblaBex:", idenencontrado) + idenencontrado;
                        }
                    }
                }
                //SE OBTIENE LOS DATOS DEL PDF (TDA POR ESPAÑOL)
                else if (DocIdoma == "esp")
                {
                    ParseaPDF(text, "OFICINA DE RETORNO", "FECHA DE RETORNO");
                    // The Spanish layout uses office labels for the location, with the same rule
                    // that an empty result stops the read.
                    Locacion = ParseaPDF(text, "OFICINA DE RENTA", "FECHA DE RENTA");
                    Regex rgxfecha = new Regex("[0-9]{2}-[A-Z]{3}-[0-9]{4}");
                    if (rgxfecha.IsMatch(text))
                    {
                        Match mtfecha = rgxfecha.Match(text);
                        int indxfecha = 0;
                        while (mtfecha.Success)
                        {
                            if (indxfecha == 1)
                            {
                                FechaCierre = mtfecha.Value;
                            }
                            mtfecha = mtfecha.NextMatch();
                            indxfecha++;
                        }
                        if (FechaCierre.Length > 0)
                        {
                            FechaCierre = formatofecha(FechaCierre);
                        }
                    }

                    // Same same-line rule as the English branch, anchored on OFICINA DE RENTA.
                    condutor = ParseaPDFinv(text, "\n", "OFICINA DE RENTA");
                    if (GLOSARIO)
                    {
                        // GLOSARIO documents put a space before the colon in the contract label.
                        // Both variants then keep the first eight of the ten characters
                        // GetContrato returns.
                        NumConDocs = GetContrato(text, "CONTRATO # :").Substring(0, 8);
                    }
                    else
                    {
                        NumConDocs = GetContrato(text, "CONTRATO #:").Substring(0, 8);
                    }
                    // The reservation number is bounded by different labels in each Spanish
                    // variant: RES LOCAL. #: up to CODIGO DE TARIFA: with GLOSARIO, and RES
                    // LOCAL#: up to TARIFA: without it.
                    if (GLOSARIO)
                    {
                        ReservaContrato = ParseaPDF(text, "RES LOCAL. #:", "CODIGO DE TARIFA:");
                    }
                    else
                    {
                        ReservaContrato = ParseaPDF(text, "RES LOCAL#:", "TARIFA:");
                    }
                    // The Spanish closing totals use CARGOS TOTALES and CERRADO POR:, under the
                    // same checkout-only, no-GLOSARIO rule as the English branch.
                    if (GLOSARIO == false && Program.fe_es_cierre == "S")
                    {
                        TotalCargos = ParseaPDF(text, "CARGOS TOTALES", "\n").Replace("$", "");
                        UsCars = ParseaPDF(text, "CERRADO POR:", "OblaBexClose");
                        if (text.Contains("BILL-TO:") && text.Contains("BALANCE ("))
                        {
                            // Here the bill-to is bounded by BALANCE rather than BALANCE DUE. The
                            // "(" that comes before the code is stripped, exactly as in the
                            // English branch.
                            string BLNCD = ParseaPDF(text, "BALANCE", ")");
                            BillTo = BLNCD.Replace("(", "").Trim();
                            TotalCredit = ParseaPDF(text, BLNCD + ")", "\n").Replace("$", "");
                        }
                    }
                    if (text.Contains("CDP:"))
                    {
                        if (GLOSARIO)
                        {
                            // The CDP end label follows the same variant split as the reservation
                            // labels.
                            Cdp = ParseaPDF(text, "CDP:", "RES LOCAL. #:");
                        }
                        else
                        {
                            Cdp = ParseaPDF(text, "CDP:", "RES LOCAL#:");
                        }
                    }
                    if (GLOSARIO)
                    {
                        if (text.Contains("ID OblaBex:") && text.Contains(idenencontrado))
                        {
                            IDEPDF = ParseaPDF(text, "ID OblaBex:", idenencontrado) + idenencontrado;
                        }
                    }
                }

                // The cash flag, prepaid gas and day count are read from the whole text, whatever
                // the language. A number in the rate lines that fails to convert throws into the
                // catch.
                if (Validado)
                {
                    //verifica que sea un contrato tipo cash.
                    //SI SALE CASH ENTONCES ES YA CONTRATO CASH
                    Cash = ValidaCaCash(text);
                    GAS = GetGasolina(text);
                    // GetDiasCostoDia returns "days|daily cost", and the two parts go to NUM_DIA
                    // and COS_DIA.
                    string digscd = GetDiasCostoDia(text);
                    char separador = '|';
                    string[] arr = digscd.Split(separador);
                    NumDiasM = arr[0];
                    CostoPorDiaM = arr[1];

                    // The checks run in order and stop at the first failure, so the user sees one
                    // message per read.
                    if (Locacion == "")
                    {
                        MessageBox.Show("No se ha encontrado la locación en el PDF seleccionado, verifique e intente de nuevo.", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Validado = false;
                    }
                    else if (FechaCierre == "")
                    {
                        MessageBox.Show("No se ha encontrado la fecha en el PDF seleccionado, verifique e intente de nuevo.", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Validado = false;
                    }
                    else if (NumConDocs == "")
                    {
                        MessageBox.Show("No se ha encontrado el N° contrato en el PDF seleccionado, verifique e intente de nuevo.", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Validado = false;
                    }
                    else if (UsCars == "" && Program.fe_es_cierre == "S")
                    {
                        // On checkout, an empty closing user means the contract in the PDF was not
                        // closed yet, so the read stops.
                        MessageBox.Show("El contrato aún no ha sido cerrado (Usuario de Cierre vacío), verifique e intente de nuevo.", "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Validado = false;
                    }
                    else if (Program.id_apertura > 0 && Program.identificador_apertura != IDEPDF)
                    {
                        MessageBox.Show("El PDF seleccionado es incorrecto, ID Esperado: " + Program.identificador_apertura + " ID de PDF: " + IDEPDF, "OblaBex PcPay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Validado = false;
                    }

                    // The boxes are written only after every check passed. A rejected PDF
                    // therefore leaves the previous values in the read-only boxes while the
                    // invoice box is hidden.
                    if (Validado)
                    {
                        LOC.Text = Locacion;
                        FCH.Text = FechaCierre;
                        RESE.Text = ReservaContrato;
                        IDE_PDF.Text = IDEPDF;
                        COND.Text = condutor;
                        NUM_CNTR.Text = NumConDocs;
                        DAY_DSA.Text = Dayamb;
                        TOT_DSA.Text = Totalamb;
                        // On checkout, the cash total comes from the PDF's total charges;
                        // otherwise it comes from Program.fe_importe. TOT_CRD keeps "0.00" outside
                        // checkout, because TotalCredit is parsed only there.
                        if (Program.fe_es_cierre == "S")
                        {
                            TOT_CON.Text = TotalCargos;
                        }
                        else
                        {
                            TOT_CON.Text = Program.fe_importe;
                        }
                        USR_CARS.Text = UsCars;
                        BILL_TO.Text = BillTo;
                        TOT_CRD.Text = TotalCredit;
                        CDP.Text = Cdp;
                        CASH.Text = Cash;
                        // this.GAS is the TextBox; the bare GAS is the local string from
                        // GetGasolina, which hides the field.
                        this.GAS.Text = GAS;
                        NUM_DIA.Text = NumDiasM;
                        COS_DIA.Text = CostoPorDiaM;
                        CAJ_FAC_DAT.Visible = true;
                        // This is the same rule as the C payment type in BTN_GEN_FAC_Click. On
                        // checkout it forces NO and locks the choice; setting REQ_FAC_SI.Checked
                        // to false fires REQ_FAC_SI_CheckedChanged, which hides the customer
                        // fields. Outside checkout both strings stay "0.00" and compare equal, so
                        // the inner else only re-enables the controls.
                        if (TotalCargos == TotalCredit || (Convert.ToDecimal(TotalCredit) > 0 && Convert.ToDecimal(TotalCargos) == 0))
                        {
                            if (Program.fe_es_cierre == "S")
                            {
                                REQ_FAC_SI.Checked = false;
                                REQ_FAC_SI.Enabled = false;
                                REQ_FAC_NO.Checked = true;
                                REQ_FAC_NO.Enabled = false;
                                RFC.Enabled = false;
                                EML.Enabled = false;
                                FOR_PAG.Enabled = false;
                                USO_CFDI.Enabled = false;
                            }
                            else
                            {
                                REQ_FAC_SI.Enabled = true;
                                REQ_FAC_NO.Enabled = true;
                                RFC.Enabled = true;
                                EML.Enabled = true;
                                FOR_PAG.Enabled = true;
                                USO_CFDI.Enabled = true;
                            }
                        }
                        else
                        {
                            REQ_FAC_SI.Enabled = true;
                            REQ_FAC_NO.Enabled = true;
                            RFC.Enabled = true;
                            EML.Enabled = true;
                            FOR_PAG.Enabled = true;
                            USO_CFDI.Enabled = true;
                        }
                    }
                    else
                    {
                        CAJ_FAC_DAT.Visible = false;
                    }
                }
                else
                {
                    CAJ_FAC_DAT.Visible = false;
                }
                #endregion
            }
            catch
            {
                // Any exception while reading hides the invoice box. The message covers every
                // cause, including a PDF that cannot be opened and a value that fails to convert.
                CAJ_FAC_DAT.Visible = false;
                MessageBox.Show("No se ha podido realizar la lectura de los datos del PDF del contrato, recuerde que el contrato ya debe estar cerrado para poder facturarse, verifique que el contrato ya esté cerrado e intente ubicar el PDF nuevamente. Si aún así continúa con problemas, contacte a soporte OblaBex.");
            }
        }

        /// <summary>
        /// Takes the ten characters right after the label and trims them, e.g. "RENTAL RECORD #:
        /// 12345678 X" gives " 12345678 " and then "12345678". A missing label returns empty. So
        /// does a label too close to the end for ten characters, where Substring throws into the
        /// catch.
        /// </summary>
        public static string GetContrato(string Cadena, string CadenaContrato)
        {
            try
            {
                int PosPalabraContrato = Cadena.IndexOf(CadenaContrato, 0);
                string ret;
                if (PosPalabraContrato == -1)
                {
                    ret = "";
                }
                else
                {
                    ret = Cadena.Substring(PosPalabraContrato + CadenaContrato.Length, 10).Trim();
                }
                return ret;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Runs the same dated-folder lookup as FacturarN_Load, but with whatever PAT and
        /// NUM_CNTR_BUS hold now, so a typed contract number can be searched again.
        /// </summary>
        private void BTN_FIL_BUS_Click(object sender, EventArgs e)
        {
            if (PAT.Text != "" && NUM_CNTR_BUS.Text != "")
            {
                string annioactual = DateTime.Now.Year.ToString();
                string mesactual = DateTime.Now.ToString("MM");
                string diaactual = DateTime.Now.ToString("dd");
                //CREA EL DIRECTORIO DONDE SE UBICAN LOS ARCHIVOS.
                string directory = "\\" + annioactual + "\\" + mesactual + "\\" + diaactual + "\\";
                // Today's \yyyy\MM\dd\ subfolder under the chosen directory is searched, never the
                // directory itself.
                string DirectorioAmb = PAT.Text + directory;
                try
                {
                    string FileToUpload = new DirectoryInfo(DirectorioAmb).GetFiles(NUM_CNTR_BUS.Text + "*.pdf").OrderByDescending(o => o.LastWriteTime).FirstOrDefault().FullName;
                    if (FileToUpload != "")
                    {
                        FIL.Text = FileToUpload;
                        leePDF(FIL.Text);
                    }
                }
                catch
                {
                    MessageBox.Show("Ocurrió un problema al tratar de obtener el archivo PDF en la ruta '" + DirectorioAmb + "', Intente de forma manual.");
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar el directorio de búsqueda y el N° de contrato a buscar");
                NUM_CNTR_BUS.Focus();
            }
        }

        /// <summary>
        /// A blank selection is ignored. Otherwise the folder goes into PAT and, through
        /// setDirectorioContratos, into Program.dcontratos and a text file in the user's
        /// application data folder.
        /// </summary>
        private void BTN_SEL_PAT_Click(object sender, EventArgs e)
        {
            using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    PAT.Text = folderBrowserDialog.SelectedPath;
                    setDirectorioContratos(folderBrowserDialog.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Splitting the text after the label on '$' gives, for the sample line in the comment
        /// below, "1 X ", "8.99 / D " and "582.32", so element 2 is the last amount. A missing
        /// label returns empty. Fewer than two '$' signs throw into the catch, which also returns
        /// empty.
        /// </summary>
        public static string GetGasolina(string Cadena)
        {
            //PREPAGO GAS / PREPAID GAS  1 X $8.99 / D $582.32
            try
            {
                if (Cadena.IndexOf("PREPAGO GAS / PREPAID GAS", 0) == -1)
                {
                    return "";
                }
                else
                {
                    return ParseaPDF(Cadena, "PREPAGO GAS / PREPAID GAS", "\n").Split('$')[2];
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the strings "SI" or "NO". They land in the CASH box and decide in
        /// BTN_GEN_FAC_Click whether the cash-advance check runs. The match is case-sensitive and
        /// may occur anywhere in the text.
        /// </summary>
        public static string ValidaCaCash(string Cadena)
        {
            //VALIDA QUE DIGA CA CASH.
            try
            {
                if (Cadena.IndexOf("CA CASH", 0) == -1)
                {
                    return "NO";
                }
                else
                {
                    return "SI";
                }
            }
            catch
            {
                return "NO";
            }
        }

        //PARSEA EL ULTIMO ELEMENTO DE UNA CADENA DE TEXTO (CUANDO SE TIENEN VARIAS PALABRAS IGUALES Y SE DESEA EXTRAER LA ULTIMA).
        public static string ParseaPDFinv(string Cadena, string CadAnt, string CadPost)
        {
            // Finds the first CadPost, then the last CadAnt that starts at or before it, and
            // returns the trimmed text between them. E.g. in "X\nDRIVER NAME RENTAL LOCATION", the
            // line break is at 1 and the label at 14. Substring(2, 12) gives "DRIVER NAME ", which
            // trims to "DRIVER NAME".
            int SiguientePosAnt = CadAnt.Length;
            int SiguientePosPost = CadPost.Length;
            int PosPost = Cadena.IndexOf(CadPost, 0);
            int PosAnt = PosPost == -1 ? -1 : Cadena.LastIndexOf(CadAnt, PosPost); //ULTIMA PALABRA ESPESIFICA DE UNA CADENA.

            if (PosAnt == -1 || PosPost == -1)
            {
                return "";
            }

            if (PosPost < PosAnt)
            {
                return "";
            }
            if (PosAnt == PosPost)
            {
                return "";
            }

            // As in ParseaPDF, PosFin is the length from the end of CadAnt to the start of
            // CadPost.
            int PosIni = PosAnt + SiguientePosAnt;
            int PosFin = PosPost - (PosAnt + SiguientePosAnt);
            string ret = Cadena.Substring(PosIni, PosFin);
            ret = ret.Trim();
            return ret;
        }

        /// <summary>
        /// After the dialog closes, the header is rebuilt from Program.EmpresaNombre and
        /// Program.SucursalNombre, which picks up any change made there. Values already read from
        /// the PDF are left as they are.
        /// </summary>
        private void BTN_CAM_EMP_Click(object sender, EventArgs e)
        {
            using CambiarEmpresa frm_CamEmp = new CambiarEmpresa();
            frm_CamEmp.ShowDialog();
            EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
        }

        /// <summary>
        /// Cascade: process index 0 shows the committee; committee 0 or 2 shows ID_CTB; committee 1
        /// or 2 shows the entity and the entity accounting ID; process 1 or 2 shows entity, ambit
        /// and entity accounting ID. REQ_FAC_SI_CheckedChanged and the two SelectedIndexChanged
        /// handlers repeat these rules, and the checks in BTN_GEN_FAC_Click mirror them, so a
        /// change to one must be repeated in all.
        /// </summary>
        private void CPL_INE_CheckedChanged(object sender, EventArgs e)
        {
            if (!CPL_INE.Checked)
            {
                TIP_PROC_TXT.Visible = false;
                TIP_PROC.Visible = false;
                TIP_COMI_TXT.Visible = false;
                TIP_COMI.Visible = false;
                ID_CTB_TXT.Visible = false;
                ID_CTB.Visible = false;
                ENT_TXT.Visible = false;
                ENT.Visible = false;
                AMB_TXT.Visible = false;
                AMB.Visible = false;
                ID_CTB_ENT_TXT.Visible = false;
                ID_CTB_ENT.Visible = false;
            }
            else
            {
                TIP_PROC_TXT.Visible = true;
                TIP_PROC.Visible = true;
                if (TIP_PROC.SelectedIndex == 0)
                {
                    TIP_COMI_TXT.Visible = true;
                    TIP_COMI.Visible = true;
                    if (TIP_COMI.SelectedIndex == 0 || TIP_COMI.SelectedIndex == 2)
                    {
                        ID_CTB_TXT.Visible = true;
                        ID_CTB.Visible = true;
                    }
                    if (TIP_COMI.SelectedIndex == 1 || TIP_COMI.SelectedIndex == 2)
                    {
                        ENT_TXT.Visible = true;
                        ENT.Visible = true;
                        ID_CTB_ENT_TXT.Visible = true;
                        ID_CTB_ENT.Visible = true;
                    }
                }
                else if (TIP_PROC.SelectedIndex == 1 || TIP_PROC.SelectedIndex == 2)
                {
                    ENT_TXT.Visible = true;
                    ENT.Visible = true;
                    AMB_TXT.Visible = true;
                    AMB.Visible = true;
                    ID_CTB_ENT_TXT.Visible = true;
                    ID_CTB_ENT.Visible = true;
                }
            }
        }

        /// <summary>
        /// Hides every field below the process first, then shows the ones the new process needs, so
        /// fields from an earlier choice never stay visible. With no committee chosen yet (index
        /// -1), only the committee combo appears.
        /// </summary>
        private void TIP_PROC_SelectedIndexChanged(object sender, EventArgs e)
        {
            TIP_COMI_TXT.Visible = false;
            TIP_COMI.Visible = false;
            ID_CTB_TXT.Visible = false;
            ID_CTB.Visible = false;
            ENT_TXT.Visible = false;
            ENT.Visible = false;
            AMB_TXT.Visible = false;
            AMB.Visible = false;
            ID_CTB_ENT_TXT.Visible = false;
            ID_CTB_ENT.Visible = false;
            if (TIP_PROC.SelectedIndex == 0)
            {
                TIP_COMI_TXT.Visible = true;
                TIP_COMI.Visible = true;
                if (TIP_COMI.SelectedIndex == 0 || TIP_COMI.SelectedIndex == 2)
                {
                    ID_CTB_TXT.Visible = true;
                    ID_CTB.Visible = true;
                }
                if (TIP_COMI.SelectedIndex == 1 || TIP_COMI.SelectedIndex == 2)
                {
                    ENT_TXT.Visible = true;
                    ENT.Visible = true;
                    ID_CTB_ENT_TXT.Visible = true;
                    ID_CTB_ENT.Visible = true;
                }
            }
            else if (TIP_PROC.SelectedIndex == 1 || TIP_PROC.SelectedIndex == 2)
            {
                ENT_TXT.Visible = true;
                ENT.Visible = true;
                AMB_TXT.Visible = true;
                AMB.Visible = true;
                ID_CTB_ENT_TXT.Visible = true;
                ID_CTB_ENT.Visible = true;
            }
        }

        /// <summary>
        /// Resets and re-derives only the fields below the committee. Committee index 2 needs both
        /// accounting IDs, so it shows ID_CTB and the entity fields together.
        /// </summary>
        private void TIP_COMI_SelectedIndexChanged(object sender, EventArgs e)
        {
            ID_CTB_TXT.Visible = false;
            ID_CTB.Visible = false;
            ENT_TXT.Visible = false;
            ENT.Visible = false;
            AMB_TXT.Visible = false;
            AMB.Visible = false;
            ID_CTB_ENT_TXT.Visible = false;
            ID_CTB_ENT.Visible = false;
            if (TIP_PROC.SelectedIndex == 0)
            {
                if (TIP_COMI.SelectedIndex == 0 || TIP_COMI.SelectedIndex == 2)
                {
                    ID_CTB_TXT.Visible = true;
                    ID_CTB.Visible = true;
                }
                if (TIP_COMI.SelectedIndex == 1 || TIP_COMI.SelectedIndex == 2)
                {
                    ENT_TXT.Visible = true;
                    ENT.Visible = true;
                    ID_CTB_ENT_TXT.Visible = true;
                    ID_CTB_ENT.Visible = true;
                }
            }
            else if (TIP_PROC.SelectedIndex == 1 || TIP_PROC.SelectedIndex == 2)
            {
                ENT_TXT.Visible = true;
                ENT.Visible = true;
                AMB_TXT.Visible = true;
                AMB.Visible = true;
                ID_CTB_ENT_TXT.Visible = true;
                ID_CTB_ENT.Visible = true;
            }
        }

        /// <summary>
        /// Length is the only format check on the RFC: 12 or 13 characters. A valid length triggers
        /// a lookup by company and RFC that fills name, mail, postal code and regime. Any other
        /// length shows a message and returns focus to the RFC box.
        /// </summary>
        private void BTN_RFC_SQL_Click(object sender, EventArgs e)
        {
            if (RFC.TextLength == 12 || RFC.TextLength == 13)
            {
                //BUSQUEDA DE EMAIL DEL CLIENTE.
                #region Verifica RFC con Email Registrado con el Nº Contrato y el Nombre del cliente.
                try
                {
                    string URI = "";
                    string myParameters = "";

                    // The lookup sends only the company and the RFC, even though the region title
                    // mentions the contract and the name.
                    URI = Program.servidor + "API_CNTR_CLT_BUS";
                    myParameters =
                        "EMP=" + Program.Empresa.ToString() +
                        "&RFC=" + HttpUtility.UrlEncode(RFC.Text)
                        ;

                    //SE CREA EL WebRequest.
                    var _request = (HttpWebRequest)WebRequest.Create(URI);
                    _request.Method = "POST";
                    byte[] _byteVersion = Encoding.UTF8.GetBytes(myParameters);
                    _request.ContentType = "application/x-www-form-urlencoded";
                    _request.ContentLength = _byteVersion.Length;
                    //SE CREA EL REQUEST stream y se escribe la longitud de la versión en bytes.
                    Stream _stream = _request.GetRequestStream();
                    _stream.Write(_byteVersion, 0, _byteVersion.Length);
                    _stream.Close();

                    //SE LEE LA RESPUESTA.
                    var _responseread = new StreamReader(_request.GetResponse().GetResponseStream(), Encoding.UTF8);
                    string result = _responseread.ReadToEnd();
                    _responseread.Close();

                    JObject jResult = JObject.Parse(result);
                    int estado = int.Parse(jResult["estado"].ToString());
                    string msjservidor = jResult["mensaje"].ToString();
                    if (estado == 200)
                    {
                        // nombre_cliente, email_cliente, cpostal_cliente and regimen must all
                        // exist in a 200 reply. A missing key throws and shows the connection
                        // message, and fields already set before the throw keep their new values.
                        NAME.Text = jResult["nombre_cliente"].ToString();
                        EML.Text = jResult["email_cliente"].ToString();
                        CPS.Text = jResult["cpostal_cliente"].ToString();

                        // Maps the first three characters of the stored regime to the REG item
                        // with the same prefix; the indexes follow the designer's item order. An
                        // unknown code leaves the current selection, and an empty regime skips the
                        // block. A regime shorter than three characters throws into the catch.
                        string regimen = jResult["regimen"].ToString();
                        if (regimen.Length > 0)
                        {
                            string valor = regimen.Substring(0, 3);
                            if (valor == "601")
                            {
                                REG.SelectedIndex = 0;
                            }
                            else if (valor == "603")
                            {
                                REG.SelectedIndex = 1;
                            }
                            else if (valor == "605")
                            {
                                REG.SelectedIndex = 2;
                            }
                            else if (valor == "606")
                            {
                                REG.SelectedIndex = 3;
                            }
                            else if (valor == "607")
                            {
                                REG.SelectedIndex = 4;
                            }
                            else if (valor == "608")
                            {
                                REG.SelectedIndex = 5;
                            }
                            else if (valor == "609")
                            {
                                REG.SelectedIndex = 6;
                            }
                            else if (valor == "610")
                            {
                                REG.SelectedIndex = 7;
                            }
                            else if (valor == "611")
                            {
                                REG.SelectedIndex = 8;
                            }
                            else if (valor == "612")
                            {
                                REG.SelectedIndex = 9;
                            }
                            else if (valor == "614")
                            {
                                REG.SelectedIndex = 10;
                            }
                            else if (valor == "615")
                            {
                                REG.SelectedIndex = 11;
                            }
                            else if (valor == "616")
                            {
                                REG.SelectedIndex = 12;
                            }
                            else if (valor == "620")
                            {
                                REG.SelectedIndex = 13;
                            }
                            else if (valor == "621")
                            {
                                REG.SelectedIndex = 14;
                            }
                            else if (valor == "622")
                            {
                                REG.SelectedIndex = 15;
                            }
                            else if (valor == "623")
                            {
                                REG.SelectedIndex = 16;
                            }
                            else if (valor == "624")
                            {
                                REG.SelectedIndex = 17;
                            }
                            else if (valor == "625")
                            {
                                REG.SelectedIndex = 18;
                            }
                            else if (valor == "626")
                            {
                                REG.SelectedIndex = 19;
                            }
                            else if (valor == "628")
                            {
                                REG.SelectedIndex = 20;
                            }
                            else if (valor == "629")
                            {
                                REG.SelectedIndex = 21;
                            }
                            else if (valor == "630")
                            {
                                REG.SelectedIndex = 22;
                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show(msjservidor, "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        RFC.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RFC.Focus();
                }
                #endregion
            }
            else
            {
                MessageBox.Show("El RFC es incorrecto", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                RFC.Focus();
            }
        }

        //SE OBTIENE LOS DEPOSITOS Y PAGOS CON FORMAS: "DEPOSITO EN GARANTIA".
        public static string GetDepositsPayments(string Cadena, string Idioma)
        {
            // Collects the deposit, payment, pre-authorization and adjustment records of the
            // language's layout and joins them with <os>. Each label is searched in turn until it
            // no longer occurs. Each hit cuts one record, from the start of its line to the end of
            // the first amount after the label, out of the local copy. The caller's text is
            // unaffected, because strings are immutable. An empty string is returned when no label
            // occurs.
            int PosIni = 0;
            int PosPeso = 0;
            int PosIniCad = 0;
            int PosEspacio = 0;
            int PosSaltoLinea = 0;
            int PosFin = 0;
            string ArregloDepositos = "";
            bool Continuar = true;
            int I = 0;
            string Ncte;
            string nwarr;
            if (Idioma == "ing")
            {
                // RENTAL FORM OF PAYMENT: contains PAYMENT:, so it is dropped first to keep that
                // header from being taken as a payment record.
                Ncte = "AUTH:|DEPOSIT:|PAYMENT:|ADJUSTMENT:";
                //SE ELIMINA LAS OCURRENCIAS ANTERIORES, SOLO EN LA SECCIÓN DE DEPOSITOS Y PAGOS EFECTUADOS
                Cadena = Cadena.Replace("RENTAL FORM OF PAYMENT:", "");
            }
            else
            {
                Ncte = "PRE-AUTH:|DEPOSITO:|PAGO:|AJUSTE:";
                //SE ELIMINA LAS OCURRENCIAS ANTERIORES, SOLO EN LA SECCIÓN DE DEPOSITOS Y PAGOS EFECTUADOS
                Cadena = Cadena.Replace("DESCRIPCION DE LOS CARGOS Y PRE-AUTORIZACIONES:", "");
            }
            string[] arr = Ncte.Split('|');
            while (Continuar)
            {
                //SE INDICA QUE SE REALIZARA UNA BUSQUEDA EN LA CADENA (CADA VEZ QUE SE ENCUENTRE UNA OCURRENCIA, SE REALIZARAN TODOS LOS PROCESOS).
                if (I < arr.Length)
                {
                    nwarr = arr[I];
                    //VEO SI EXISTE EL VALOR
                    PosIni = Cadena.IndexOf(nwarr, 0);
                    if (PosIni == -1)
                    {
                        //SI NO EXISTE, SE PASA AL SIGUIENTE REGISTRO
                        I++;
                    }
                    else
                    {
                        // The record ends at whichever comes first after the first "$" following
                        // the label: the next space or the next line break. E.g. "DEPOSIT: CARD
                        // $300.00 REF" ends right after 300.00.
                        PosPeso = Cadena.IndexOf("$", PosIni);
                        if (PosPeso != -1)
                        {
                            PosEspacio = Cadena.IndexOf(" ", PosPeso);
                            PosSaltoLinea = Cadena.IndexOf("\n", PosPeso);
                            if (PosSaltoLinea < PosEspacio)
                            {
                                PosFin = PosSaltoLinea;
                            }
                            else
                            {
                                PosFin = PosEspacio;
                            }
                        }
                        // The record starts just after the line break before the label, so text
                        // earlier on the same line is included. With no earlier line break,
                        // LastIndexOf gives -1 and the increment makes the start 0.
                        PosIniCad = Cadena.LastIndexOf("\n", PosIni);
                        PosIniCad++;
                        string nwrecord = Cadena.Substring(PosIniCad, (PosFin - PosIniCad)).Trim();
                        // Replace removes every copy of the record, label included. This
                        // guarantees the next IndexOf moves on and the loop ends, and it means
                        // identical records appear only once in the result.
                        Cadena = Cadena.Replace(nwrecord, "");
                        if (ArregloDepositos.Length == 0)
                        {
                            ArregloDepositos = nwrecord;
                        }
                        else
                        {
                            ArregloDepositos = ArregloDepositos + "<os>" + nwrecord;
                        }
                    }

                }
                else
                {
                    Continuar = false;
                }
            }

            return ArregloDepositos;
        }

        /// <summary>
        /// Runs one pass per DONACION occurrence counted up front. Each pass takes the first
        /// remaining DONACION, skips to the second "$" after it and ends at the next space or line
        /// break, so the record runs from the word itself through the second amount. It is then
        /// removed from the local copy and appended with &lt;os&gt;.
        /// </summary>
        public static string GetDonaciones(string Cadena)
        {
            int PosIni = 0;
            int PosPeso = 0;
            int PosIniCad = 0;
            int PosEspacio = 0;
            int PosSaltoLinea = 0;
            int PosFin = 0;
            string ArregloDonaciones = "";
            string Ncte = "DONACION";
            //INDICARLE CUANTAS VECES EXISTE LA PALABRA "DONACION" EN EL PDF.
            //CUANDO SE OBTIENE UNA EXISTENCIA SE HACE LA VALIDACION Y SE REMUEVE EL TEXTO "DONACION" Y SE EMMPIEZA EN EL SIGUIENTE INDEX
            int ContNumDon = Regex.Matches(Cadena, Ncte).Count;
            for (int I = 0; I < ContNumDon; I++)
            {
                // When one removal takes out several identical records, later passes find no
                // occurrence and are skipped by this -1 check.
                PosIni = Cadena.IndexOf(Ncte, 0);
                if (PosIni != -1)
                {
                    PosPeso = Cadena.IndexOf("$", PosIni);
                    PosPeso = Cadena.IndexOf("$", PosPeso + 1);
                    if (PosPeso != -1)
                    {
                        PosEspacio = Cadena.IndexOf(" ", PosPeso);
                        PosSaltoLinea = Cadena.IndexOf("\n", PosPeso);
                        if (PosSaltoLinea < PosEspacio)
                        {
                            PosFin = PosSaltoLinea;
                        }
                        else
                        {
                            PosFin = PosEspacio;
                        }
                    }
                    string nwrecord = Cadena.Substring(PosIni, (PosFin - PosIni)).Trim();
                    Cadena = Cadena.Replace(nwrecord, "");
                    if (ArregloDonaciones.Length == 0)
                    {
                        ArregloDonaciones = nwrecord;
                    }
                    else
                    {
                        ArregloDonaciones = ArregloDonaciones + "<os>" + nwrecord;
                    }
                }
            }
            return ArregloDonaciones;
        }

        /// <summary>
        /// Reads hour, day, week, month and extra-day lines of the form "label $cost X count
        /// $total" and returns "days|daily cost". For "DIAS $450.00 X 3 $1350.00", the part after
        /// "DIAS $" is "450.00 X 3 $1350.00". The count between " X" and " $" is 3, and the cost
        /// before " X" is 450.00. A line without both " X" and " $" keeps count 0 and reads the
        /// whole rest as the cost.
        /// </summary>
        public static string GetDiasCostoDia(string Cadena)
        {
            string PHOUR = "";
            int NHOURS = 0;
            double COSTHOUR = 0;

            string PDAY = "";
            int NDAYS = 0;
            double COSTDAY = 0;

            string PWEEK = "";
            int NWEEKS = 0;
            double COSTWEEK = 0;

            string PMONTH = "";
            int NMONTHS = 0;
            double COSTMONTH = 0;

            string PDAYAMB = "";
            int DAYAMBS = 0;
            double COSTDAYAMB = 0;
            //HORAS
            if (Cadena.Contains("HORAS $"))
            {
                PHOUR = ParseaPDF(Cadena, "HORAS $", "\n");
                if (PHOUR.Contains(" X") && PHOUR.Contains(" $"))
                {
                    NHOURS = Convert.ToInt32(ParseaPDF(PHOUR, " X", " $").Trim());
                    COSTHOUR = Convert.ToDouble(ParseaPDF(Cadena, "HORAS $", " X").Trim());
                }
                else
                {
                    COSTHOUR = Convert.ToDouble(PHOUR.Trim());
                }
                Console.WriteLine("Horas: " + PHOUR + "%N°: " + NHOURS + " Costo: " + COSTHOUR);
            }
            //DIAS.
            if (Cadena.Contains("DIAS $"))
            {
                PDAY = ParseaPDF(Cadena, "DIAS $", "\n");
                if (PDAY.Contains(" X") && PDAY.Contains(" $"))
                {
                    NDAYS = Convert.ToInt32(ParseaPDF(PDAY, " X", " $").Trim());
                    COSTDAY = Convert.ToDouble(ParseaPDF(Cadena, "DIAS $", " X").Trim());
                }
                else
                {
                    COSTDAY = Convert.ToDouble(PDAY.Trim());
                }
                Console.WriteLine("Días: " + PDAY + "%N°: " + NDAYS + " Costo: " + COSTDAY);
            }
            //SEMANA.
            if (Cadena.Contains("SEMANAL $"))
            {
                PWEEK = ParseaPDF(Cadena, "SEMANAL $", "\n");
                if (PWEEK.Contains(" X") && PWEEK.Contains(" $"))
                {
                    NWEEKS = Convert.ToInt32(ParseaPDF(PWEEK, " X", " $").Trim());
                    COSTWEEK = Convert.ToDouble(ParseaPDF(Cadena, "SEMANAL $", " X").Trim());
                }
                else
                {
                    COSTWEEK = Convert.ToDouble(PWEEK.Trim());
                }
                Console.WriteLine("Semanal: " + PWEEK + "%N°: " + NWEEKS + " Costo: " + COSTWEEK);
            }
            //MES.
            if (Cadena.Contains("MENSUAL $"))
            {
                PMONTH = ParseaPDF(Cadena, "MENSUAL $", "\n");
                if (PMONTH.Contains(" X") && PMONTH.Contains(" $"))
                {
                    NMONTHS = Convert.ToInt32(ParseaPDF(PMONTH, " X", " $").Trim());
                    COSTMONTH = Convert.ToDouble(ParseaPDF(Cadena, "MENSUAL $", " X").Trim());
                }
                else
                {
                    COSTMONTH = Convert.ToDouble(PMONTH.Trim());
                }
                Console.WriteLine("Mensual: " + PMONTH + "%N°: " + NMONTHS + " Costo: " + COSTMONTH);
            }

            //DIA AMBIENTAL
            if (Cadena.Contains("DIA EXTRA $"))
            {
                PDAYAMB = ParseaPDF(Cadena, "DIA EXTRA $", "\n");
                if (PDAYAMB.Contains(" X") && PDAYAMB.Contains(" $"))
                {
                    DAYAMBS = Convert.ToInt32(ParseaPDF(PDAYAMB, " X", " $").Trim());
                    COSTDAYAMB = Convert.ToDouble(ParseaPDF(Cadena, "DIA EXTRA $", " X").Trim());
                }
                else
                {
                    COSTDAYAMB = Convert.ToDouble(PDAYAMB.Trim());
                }
                Console.WriteLine("Día extra: " + PDAYAMB + "%N°: " + DAYAMBS + " Costo: " + COSTDAYAMB);
            }

            // Weeks count 7 days, months 30 and extra days 1 each, while hours add nothing. E.g. 3
            // days, 1 week and 2 extra days give 3 + 7 + 0 + 2 = 12. Only the daily cost is
            // returned, through COSTDAY.ToString(), so 450.00 comes back as "450"; with no DIAS
            // line it is "0".
            NDAYS = NDAYS + (NWEEKS * 7) + (NMONTHS * 30) + DAYAMBS;
            string dfin = NDAYS.ToString() + "|" + COSTDAY.ToString();
            return dfin;
        }

        private void TOT_DSA_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Program.dcontratos is updated first, so the new folder applies for the rest of this
        /// session even when writing the file fails; write errors are discarded. The file
        /// OS_Dcontratos.txt in the application data folder is overwritten with the bare path.
        /// </summary>
        private void setDirectorioContratos(String nuevoPath)
        {
            Program.dcontratos = nuevoPath;
            String path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "OS_Dcontratos.txt");
            try
            {
                StreamWriter sw = new StreamWriter(path);
                sw.Write(nuevoPath);
                sw.Close();
            }
            catch
            {
            }
        }
    }
}
