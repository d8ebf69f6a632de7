/*
 * Waiting dialog that shows an animated GIF and, every 5 seconds, posts the service token and
 * request id to the server's GET_NET_SQL_SOL endpoint and reads the JSON reply. A reply with
 * estado 200 and estado_solicitud_id "A" or "R" stores the resultado text in Program.sJson, sets
 * Program.operacion_terminada and closes the dialog. Any other 200 reply keeps the dialog polling.
 * Program.servidor, the token and id_solicitud must be set before the dialog is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Web;
using Newtonsoft.Json.Linq;

namespace AlriMex
{
    public partial class EsperarTerminal : Form
    {
        public EsperarTerminal()
        {
            InitializeComponent();
            // Polling ends when the dialog closes, however it is closed.
            FormClosed += (s, e) => TMR.Stop();
        }

        private void EsperarTerminal_Load(object sender, EventArgs e)
        {
            try
            {
                // The GIF is read from a Resources folder beside the executable; if that fails, a
                // message is shown and polling still starts.
                string imagePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Resources", "Terminal_esperar.gif");
                IMG_ESP.Image = Image.FromFile(imagePath);
                IMG_ESP.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar el GIF: " + ex.Message);
            }
            // The first poll happens only after one 5000 ms interval, not at load.
            TMR.Start();
        }

        /// <summary>
        /// Tick runs on the UI thread, so each synchronous request holds the dialog until the
        /// server answers.
        /// </summary>
        private void TMR_Tick(object sender, EventArgs e)
        {
            try
            {
                // Program.servidor is used as a plain prefix, so it must already end with the path
                // separator.
                string url = Program.servidor + "GET_NET_SQL_SOL";
                string query = "";

                // The token is URL-encoded; the request id is added as its ToString text.
                query = "TKN=" + HttpUtility.UrlEncode(Program.token_servicios_inalambrica);
                query += "&SOL_ID=" + Program.id_solicitud.ToString();

                HttpWebRequest obj_request = (HttpWebRequest)WebRequest.Create(url);
                obj_request.Method = "POST";
                byte[] obj_bytes = System.Text.Encoding.UTF8.GetBytes(query);
                obj_request.ContentType = "application/x-www-form-urlencoded";
                obj_request.ContentLength = obj_bytes.Length;
                System.IO.Stream obj_stream = obj_request.GetRequestStream();
                obj_stream.Write(obj_bytes, 0, obj_bytes.Length);
                obj_stream.Close();

                // HTTP error statuses make GetResponse throw, which lands in the catch below.
                HttpWebResponse obj_response = (HttpWebResponse)obj_request.GetResponse();
                System.IO.StreamReader obj_reader = new System.IO.StreamReader(obj_response.GetResponseStream(), System.Text.Encoding.UTF8);
                string sJson = obj_reader.ReadToEnd();
                obj_reader.Close();

                // Leer el json con JSON.net
                JObject o = JObject.Parse(sJson);
                // estado is a field of the JSON body, not the HTTP status; a missing key throws
                // and goes to the catch.
                int estado = int.Parse(o["estado"].ToString());
                string mensaje = o["mensaje"].ToString();
                // This key is read before estado is checked, so a reply lacking it goes to the
                // catch and its mensaje is not shown.
                string estado_solicitud_id = o["estado_solicitud_id"].ToString();

                if (estado == 200)
                {
                    //Completado
                    if ((estado_solicitud_id == "A") || (estado_solicitud_id == "R"))
                    {
                        // resultado is kept as JSON text for the caller to parse.
                        Program.sJson = o["resultado"].ToString();
                        Program.operacion_terminada = true;
                        TMR.Stop();
                        this.Close();
                    }               
                }else{
                    // A non-200 response only shows the message. The timer pauses while it is shown,
                    // so no other tick stacks a second box, and polls again once it is closed.
                    TMR.Stop();
                    MessageBox.Show( mensaje, "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    TMR.Start();
                }

            }
            catch
            {
                // Connection and parse errors are reported the same way, with the timer paused while
                // the message is shown, and polling continues on the next tick.
                TMR.Stop();
                MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, intente mas tarde.", "OblaBex Pcpay", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                TMR.Start();
            }
        }
    }
}
