/*
 * Signs an operator in and fills the shared Program fields with company, branch and user data. On
 * load it reads one-line text files in the roaming application data folder to choose test or live
 * mode, the fleet server, a contracts path and saved credentials, then selects an environment that
 * points the EMV library at its service URL. On accept, the user is checked against the fleet
 * server's login endpoint or, with the offline box ticked, against the last saved offline record.
 * The EMV library then logs in and fetches an RSA public key, and only then are credentials,
 * locations and the offline record saved and the form closed.
 */
using cpIntegracionEMV;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace AlriMex
{
	public class frmLogin : Form
	{
		private Principal frmprincipal = new Principal();

		/// <summary>
		/// Holds the service URL chosen by the environment selector; it stays null until an index
		/// from 0 to 4 is selected.
		/// </summary>
		private string Url;

		private IContainer components = null;

		private Label lblUsuario;

		private Label lblPassword;

		private TextBox txtUser;

		private TextBox txtPass;

		private Button btnAceptar;

		private Button btnSalir;

		private ComboBox cbAmbiente;

		private Label label1;

		private Label label2;

		private TextBox txtURL;

		private PictureBox pictureBox1;

		private Label label3;

		private Label OS_TIT;

		private CheckBox GUA_ACS;

		private CheckBox OFFLINE;

		private Label LBL_MOD_PRU;

		public frmLogin()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs the whole sign-in chain: first server or offline check, then EMV login, then the
		/// RSA key fetch, then persistence. Every failure branch shows a message, re-enables the
		/// inputs this method disabled and returns, so the form stays open for another try.
		/// </summary>
		private void btnAceptar_Click(object sender, EventArgs e)
		{
			if (txtUser.Text != "" && txtPass.Text != "")
			{
				// Inputs are locked while the blocking network calls run, so the user cannot edit
				// or resubmit mid-login.
				btnAceptar.Enabled = false;
				btnSalir.Enabled = false;
				txtUser.Enabled = false;
				txtPass.Enabled = false;
				OFFLINE.Enabled = false;
				GUA_ACS.Enabled = false;
				cbAmbiente.Enabled = false;
				txtURL.Enabled = false;
				string locaciones = "";
				// The offline path reuses the record written by the last successful login.
				// Locations stay empty here, so that file is not rewritten.
				if (OFFLINE.Checked)
				{
					string datOffline = GetDatOffline();
					string[] campos = datOffline.Split('|');
					// A saved line such as "1|5|Central|2|Norte|17|OPER|S|X" gives Empresa 5,
					// Sucursal 2 and id_usuario 17. A missing file yields "0||", which lands in
					// the else branch.
					if (campos[0] == "1")
					{
						Program.Empresa = Convert.ToInt32(campos[1]);
						Program.EmpresaNombre = campos[2];
						Program.Sucursal = Convert.ToInt32(campos[3]);
						Program.SucursalNombre = campos[4];
						Program.id_usuario = Convert.ToInt32(campos[5]);
						Program.UsuarioNombre = campos[6];
						Program.cancela_devuelve = campos[7];
						Program.cancela_devuelve_cat = campos[8];
						Program.pcpay_usuario = txtUser.Text;
					}
					else
					{
						MessageBox.Show("Debe configurar los datos para Omitir Login en Central de Flota en la carpeta del usuario");
						btnAceptar.Enabled = true;
						btnSalir.Enabled = true;
						txtUser.Enabled = true;
						txtPass.Enabled = true;
						OFFLINE.Enabled = true;
						GUA_ACS.Enabled = true;
						cbAmbiente.Enabled = true;
						txtURL.Enabled = true;
						return;
					}
				}
				else
				{
					try
					{
						// Sends user and password URL-encoded as a form POST to the login endpoint
						// under Program.servidor, which the Load handler must have set first.
						HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Program.servidor + "API_PCP_LOG_IN");
						httpWebRequest.Method = "POST";
						byte[] bytes = Encoding.UTF8.GetBytes("USR=" + HttpUtility.UrlEncode(txtUser.Text) + "&PWD=" + HttpUtility.UrlEncode(txtPass.Text));
						httpWebRequest.ContentType = "application/x-www-form-urlencoded";
						httpWebRequest.ContentLength = bytes.Length;
						Stream requestStream = httpWebRequest.GetRequestStream();
						requestStream.Write(bytes, 0, bytes.Length);
						requestStream.Close();
						HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
						StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
						string respuesta = streamReader.ReadToEnd();
						streamReader.Close();
						JObject jObject = JObject.Parse(respuesta);
						// A missing JSON key makes the indexer return null, and the following
						// ToString throws. The catch below reports that as a connection problem.
						int estado = int.Parse(jObject["estado"].ToString());
						string mensaje = jObject["mensaje"].ToString();
						// Reset before the status check, so a rejected login never keeps the USD
						// flag from an earlier attempt.
						Program.off_cobros_usd = false;
						if (estado == 200)
						{
							Program.Empresa = int.Parse(jObject["empresa"].ToString());
							Program.EmpresaNombre = jObject["empresa_nombre"].ToString();
							Program.Sucursal = int.Parse(jObject["sucursal"].ToString());
							Program.SucursalNombre = jObject["sucursal_nombre"].ToString();
							Program.id_usuario = int.Parse(jObject["id_usuario"].ToString());
							Program.UsuarioNombre = jObject["nombre_usuario"].ToString();
							Program.cancela_devuelve = jObject["cancela_devuelve"].ToString();
							Program.cancela_devuelve_cat = jObject["cancela_devuelve_cat"].ToString();
							locaciones = jObject["locaciones"].ToString();
							Program.pcpay_usuario = txtUser.Text;
							if (jObject["off_cobro_usd"].ToString() == "S")
							{
								Program.off_cobros_usd = true;
							}
							else
							{
								Program.off_cobros_usd = false;
							}
						}
						else
						{
							MessageBox.Show(mensaje);
							btnAceptar.Enabled = true;
							btnSalir.Enabled = true;
							txtUser.Enabled = true;
							txtPass.Enabled = true;
							OFFLINE.Enabled = true;
							GUA_ACS.Enabled = true;
							cbAmbiente.Enabled = true;
							txtURL.Enabled = true;
							return;
						}
					}
					catch
					{
						// Any exception in the request or parsing lands here. It reveals the
						// offline checkbox, which is hidden at design time, so offline sign-in
						// only becomes available after a failed connection.
						MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con Central de Flota, Seleccione la opción \"Omitir Login en Central de Flota\" para poder ingresar.");
						OFFLINE.Visible = true;
						btnAceptar.Enabled = true;
						btnSalir.Enabled = true;
						txtUser.Enabled = true;
						txtPass.Enabled = true;
						OFFLINE.Enabled = true;
						GUA_ACS.Enabled = true;
						cbAmbiente.Enabled = true;
						txtURL.Enabled = true;
						return;
					}
				}
				// These steps run on both the server and offline paths; the EMV library login is
				// always required.
				Program.cpIntegraEMV.dbgSetActivateMagtek(activateMagtek: true);
				if (Program.cpIntegraEMV.dbgLoginUser(txtUser.Text, txtPass.Text))
				{
					Program.cpIntegraEMV.dbgSetUrlIpKeyWeb(Program.URL_PublicKey);
					Program.cpIntegraEMV.ObtieneLlavePublicaRSA();
					// The library reports key retrieval as a string; a case-insensitive "FALSE"
					// means failure and blocks closing the form.
					if (Program.cpIntegraEMV.getRespPublicKeyRSA().ToUpper().Equals("FALSE"))
					{
						MessageBox.Show(Program.cpIntegraEMV.getErrorPublicKeyRSA());
						btnAceptar.Enabled = true;
						btnSalir.Enabled = true;
						txtUser.Enabled = true;
						txtPass.Enabled = true;
						OFFLINE.Enabled = true;
						GUA_ACS.Enabled = true;
						cbAmbiente.Enabled = true;
						txtURL.Enabled = true;
					}
					else
					{
						string guardar = "0";
						if (GUA_ACS.Checked)
						{
							guardar = "1";
						}
						// Stored as flag|user|password. With the box unticked the password slot is
						// left empty, for example "0|OPER|".
						SetCredenciales(guardar + "|" + txtUser.Text + "|" + (GUA_ACS.Checked ? txtPass.Text : ""));
						if (locaciones != "")
						{
							SetLocaciones(locaciones);
						}
						// Rewrites the offline record from the Program fields so a later offline
						// sign-in can rebuild the same session. The off_cobros_usd flag is not
						// part of it.
						SetDatOffline("1|" + Program.Empresa.ToString() + "|" + Program.EmpresaNombre + "|" + Program.Sucursal.ToString() + "|" + Program.SucursalNombre + "|" + Program.id_usuario.ToString() + "|" + Program.UsuarioNombre + "|" + Program.cancela_devuelve + "|" + Program.cancela_devuelve_cat);
						Close();
					}
				}
				else
				{
					MessageBox.Show(Program.cpIntegraEMV.dbgGetRspError());
					btnAceptar.Enabled = true;
					btnSalir.Enabled = true;
					txtUser.Enabled = true;
					txtPass.Enabled = true;
					OFFLINE.Enabled = true;
					GUA_ACS.Enabled = true;
					cbAmbiente.Enabled = true;
					txtURL.Enabled = true;
				}
			}
			else
			{
				MessageBox.Show("Debe de ingresar el usuario y contraseña");
			}
		}

		/// <summary>
		/// Raises the shared exit flag before ending the application's message loop.
		/// </summary>
		private void btnSalir_Click(object sender, EventArgs e)
		{
			Program.Cerrar = true;
			Application.Exit();
		}

		private void frmLogin_Load(object sender, EventArgs e)
		{
			Program.version_pcpay = "2.5.1";
			OS_TIT.Text = "OblaBex PcPay " + Program.version_pcpay;
			// Must run before the server choice below, because it sets Program.ModoPruebas.
			GetModoPruebas();
			if (Program.ModoPruebas)
			{
				Program.servidor = Properties.Settings.Default.ServidorPruebas;
				Program.token_servicios = "TEST_SERVICE_TOKEN";
				Program.token_servicios_inalambrica = "TEST_WIRELESS_SERVICE_TOKEN";
				LBL_MOD_PRU.Visible = true;
			}
			else
			{
				// In live mode the fleet server host comes from the lookup service, or from the
				// default setting on error.
				Program.servidor = "http://" + GetServerVMA() + "/fleet/";
				Program.token_servicios = "SERVICE_TOKEN";
				Program.token_servicios_inalambrica = "WIRELESS_SERVICE_TOKEN";
				LBL_MOD_PRU.Visible = false;
			}
			GetDcontratos();
			string credenciales = GetCredenciales();
			string[] campos = credenciales.Split('|');
			// A saved line "1|OPER|ABC" pre-fills both boxes and ticks the save option. The "0||"
			// default leaves them empty.
			if (campos[0] == "1")
			{
				GUA_ACS.Checked = true;
				txtUser.Text = campos[1];
				txtPass.Text = campos[2];
			}
			else
			{
				GUA_ACS.Checked = false;
			}
			// Selecting index 3 fires the SelectedIndexChanged handler, which sets the key URL,
			// the service URL and the EMV library URL before any login.
			cbAmbiente.SelectedIndex = 3;
			AcceptButton = btnAceptar;
			CancelButton = btnSalir;
		}

		/// <summary>
		/// Maps each of the five list entries to a key-server URL and a service URL and passes the
		/// latter to the EMV library. Any other index leaves the previous URL unchanged, and that
		/// value is still copied into the text box.
		/// </summary>
		private void cbAmbiente_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbAmbiente.SelectedIndex == 0)
			{
				Program.URL_PublicKey = "https://qa10.mitec.com.mx";
				Program.Url = "https://qa3.mitec.com.mx";
				Url = Program.Url;
				Program.cpIntegraEMV.dbgSetUrl(Url);
			}
			else if (cbAmbiente.SelectedIndex == 1)
			{
				Program.URL_PublicKey = "https://key.mitec.com.mx";
				Program.Url = "https://ssl.e-pago.com.mx";
				Url = Program.Url;
				Program.cpIntegraEMV.dbgSetUrl(Url);
			}
			else if (cbAmbiente.SelectedIndex == 2)
			{
				Program.URL_PublicKey = "https://key.mitec.com.mx";
				Program.Url = "https://bc.mitec.com.mx ";
				Url = Program.Url;
				Program.cpIntegraEMV.dbgSetUrl(Url);
			}
			else if (cbAmbiente.SelectedIndex == 3)
			{
				Program.URL_PublicKey = "https://key.mitec.com.mx";
				Program.Url = "https://vip.e-pago.com.mx";
				Url = Program.Url;
				Program.cpIntegraEMV.dbgSetUrl(Url);
			}
			else if (cbAmbiente.SelectedIndex == 4)
			{
				Program.URL_PublicKey = "https://key.mitec.com.mx";
				Program.Url = "https://vip2.e-Pago.com.mx";
				Url = Program.Url;
				Program.cpIntegraEMV.dbgSetUrl(Url);
			}
			txtURL.Text = Url;
		}

		/// <summary>
		/// Returns the first line of the saved credentials file, or "0||" when the file cannot be
		/// read, so callers can always split off a flag field.
		/// </summary>
		private string GetCredenciales()
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_credenciales.txt");
			string credenciales = "";
			try
			{
				StreamReader streamReader = new StreamReader(path);
				credenciales = streamReader.ReadLine();
				streamReader.Close();
			}
			catch
			{
				credenciales = "";
			}
			if (credenciales == "")
			{
				credenciales = "0||";
			}
			return credenciales;
		}

		/// <summary>
		/// Overwrites the whole file with one line; write errors are ignored, so login still
		/// succeeds without persistence.
		/// </summary>
		private void SetCredenciales(string credenciales)
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_credenciales.txt");
			try
			{
				StreamWriter streamWriter = new StreamWriter(path);
				streamWriter.WriteLine(credenciales);
				streamWriter.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Asks the lookup service, configured in settings, for the fleet server host. An empty
		/// "state" field means success. Any other state is shown to the user and the default server
		/// setting is used, as it also is on any exception.
		/// </summary>
		private string GetServerVMA()
		{
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.ServidorConsulta);
				httpWebRequest.Method = "POST";
				byte[] bytes = Encoding.UTF8.GetBytes("hcparametros=" + HttpUtility.UrlEncode("{\"token\":\"API_TOKEN\"}"));
				httpWebRequest.ContentType = "application/x-www-form-urlencoded";
				httpWebRequest.ContentLength = bytes.Length;
				Stream requestStream = httpWebRequest.GetRequestStream();
				requestStream.Write(bytes, 0, bytes.Length);
				requestStream.Close();
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
				string respuesta = streamReader.ReadToEnd();
				streamReader.Close();
				JObject jObject = JObject.Parse(respuesta);
				string servidor = jObject["servidor"].ToString();
				string error = jObject["state"].ToString();
				if (error == "")
				{
					return servidor;
				}
				MessageBox.Show(error);
				return Properties.Settings.Default.ServidorDefecto;
			}
			catch
			{
				MessageBox.Show("Ocurrió un problema al tratar de establecer la conexión con el servicio, se utiliza servidor por defecto.");
				return Properties.Settings.Default.ServidorDefecto;
			}
		}

		/// <summary>
		/// Same read-or-default rule as GetCredenciales, but for the offline session record.
		/// </summary>
		private string GetDatOffline()
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_DatOffline.txt");
			string datOffline = "";
			try
			{
				StreamReader streamReader = new StreamReader(path);
				datOffline = streamReader.ReadLine();
				streamReader.Close();
			}
			catch
			{
				datOffline = "";
			}
			if (datOffline == "")
			{
				datOffline = "0||";
			}
			return datOffline;
		}

		private void SetDatOffline(string datosconexion)
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_DatOffline.txt");
			try
			{
				StreamWriter streamWriter = new StreamWriter(path);
				streamWriter.WriteLine(datosconexion);
				streamWriter.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores the raw locations string from the login response for use elsewhere.
		/// </summary>
		private void SetLocaciones(string locaciones)
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_locaciones.txt");
			try
			{
				StreamWriter streamWriter = new StreamWriter(path);
				streamWriter.WriteLine(locaciones);
				streamWriter.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Loads the contracts path into Program.dcontratos; when the file cannot be opened it
		/// falls back to a fixed local folder.
		/// </summary>
		private void GetDcontratos()
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_Dcontratos.txt");
			Program.dcontratos = "";
			try
			{
				StreamReader streamReader = new StreamReader(path);
				Program.dcontratos = streamReader.ReadLine();
				streamReader.Close();
			}
			catch
			{
				Program.dcontratos = "C:/CARS+tmp";
			}
		}

		/// <summary>
		/// Test mode is on only when the first line of the file is exactly "1". A missing file or
		/// any other content keeps live mode.
		/// </summary>
		private void GetModoPruebas()
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_ModoPruebas.txt");
			Program.ModoPruebas = false;
			string modo = "";
			try
			{
				StreamReader streamReader = new StreamReader(path);
				modo = streamReader.ReadLine();
				streamReader.Close();
				if (modo == "1")
				{
					Program.ModoPruebas = true;
				}
			}
			catch
			{
				Program.ModoPruebas = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the Load, button and selector events. The offline checkbox
		/// and the test-mode label start hidden, and the window has a fixed size.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
			this.lblUsuario = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.txtPass = new System.Windows.Forms.TextBox();
			this.cbAmbiente = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtURL = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnSalir = new System.Windows.Forms.Button();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.OS_TIT = new System.Windows.Forms.Label();
			this.GUA_ACS = new System.Windows.Forms.CheckBox();
			this.OFFLINE = new System.Windows.Forms.CheckBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LBL_MOD_PRU = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			base.SuspendLayout();
			this.lblUsuario.AutoSize = true;
			this.lblUsuario.Location = new System.Drawing.Point(39, 174);
			this.lblUsuario.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUsuario.Name = "lblUsuario";
			this.lblUsuario.Size = new System.Drawing.Size(61, 17);
			this.lblUsuario.TabIndex = 0;
			this.lblUsuario.Text = "Usuario:";
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(39, 206);
			this.lblPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(73, 17);
			this.lblPassword.TabIndex = 1;
			this.lblPassword.Text = "Password:";
			this.txtUser.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtUser.Location = new System.Drawing.Point(121, 171);
			this.txtUser.Margin = new System.Windows.Forms.Padding(4);
			this.txtUser.MaxLength = 10;
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(231, 22);
			this.txtUser.TabIndex = 1;
			this.txtPass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPass.Location = new System.Drawing.Point(121, 203);
			this.txtPass.Margin = new System.Windows.Forms.Padding(4);
			this.txtPass.MaxLength = 100;
			this.txtPass.Name = "txtPass";
			this.txtPass.PasswordChar = '*';
			this.txtPass.Size = new System.Drawing.Size(231, 22);
			this.txtPass.TabIndex = 2;
			this.cbAmbiente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmbiente.FormattingEnabled = true;
			this.cbAmbiente.Items.AddRange(new object[5] { "Calidad (QA)", "Producción", "PPago Prod", "VIP", "VIP2" });
			this.cbAmbiente.Location = new System.Drawing.Point(121, 263);
			this.cbAmbiente.Margin = new System.Windows.Forms.Padding(4);
			this.cbAmbiente.Name = "cbAmbiente";
			this.cbAmbiente.Size = new System.Drawing.Size(231, 24);
			this.cbAmbiente.TabIndex = 4;
			this.cbAmbiente.SelectedIndexChanged += new System.EventHandler(cbAmbiente_SelectedIndexChanged);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(39, 267);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 17);
			this.label1.TabIndex = 8;
			this.label1.Text = "Ambiente:";
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label2.Location = new System.Drawing.Point(39, 296);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 17);
			this.label2.TabIndex = 9;
			this.label2.Text = "URL:";
			this.txtURL.Location = new System.Drawing.Point(121, 296);
			this.txtURL.Margin = new System.Windows.Forms.Padding(4);
			this.txtURL.Name = "txtURL";
			this.txtURL.Size = new System.Drawing.Size(231, 22);
			this.txtURL.TabIndex = 5;
			this.txtURL.Text = "https://vip.e-pago.com.mx";
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label3.Location = new System.Drawing.Point(153, 103);
			this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 29);
			this.label3.TabIndex = 12;
			this.label3.Text = "PcPay";
			this.btnSalir.Location = new System.Drawing.Point(43, 375);
			this.btnSalir.Margin = new System.Windows.Forms.Padding(4);
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Size = new System.Drawing.Size(109, 36);
			this.btnSalir.TabIndex = 7;
			this.btnSalir.Text = "Salir";
			this.btnSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSalir.UseVisualStyleBackColor = true;
			this.btnSalir.Click += new System.EventHandler(btnSalir_Click);
			this.btnAceptar.Location = new System.Drawing.Point(244, 375);
			this.btnAceptar.Margin = new System.Windows.Forms.Padding(4);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(109, 36);
			this.btnAceptar.TabIndex = 6;
			this.btnAceptar.Text = "Aceptar";
			this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new System.EventHandler(btnAceptar_Click);
			this.OS_TIT.AutoSize = true;
			this.OS_TIT.Location = new System.Drawing.Point(117, 428);
			this.OS_TIT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.OS_TIT.Name = "OS_TIT";
			this.OS_TIT.Size = new System.Drawing.Size(116, 17);
			this.OS_TIT.TabIndex = 13;
			this.OS_TIT.Text = "OblaBex PcPay";
			this.GUA_ACS.AutoSize = true;
			this.GUA_ACS.Location = new System.Drawing.Point(121, 235);
			this.GUA_ACS.Margin = new System.Windows.Forms.Padding(4);
			this.GUA_ACS.Name = "GUA_ACS";
			this.GUA_ACS.Size = new System.Drawing.Size(167, 21);
			this.GUA_ACS.TabIndex = 3;
			this.GUA_ACS.Text = "Guardar credenciales";
			this.GUA_ACS.UseVisualStyleBackColor = true;
			this.OFFLINE.AutoSize = true;
			this.OFFLINE.Location = new System.Drawing.Point(121, 331);
			this.OFFLINE.Margin = new System.Windows.Forms.Padding(4);
			this.OFFLINE.Name = "OFFLINE";
			this.OFFLINE.Size = new System.Drawing.Size(207, 21);
			this.OFFLINE.TabIndex = 47;
			this.OFFLINE.Text = "Omitir Login en Central de Flota";
			this.OFFLINE.UseVisualStyleBackColor = true;
			this.OFFLINE.Visible = false;
			this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(43, 4);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(311, 107);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			this.LBL_MOD_PRU.AutoSize = true;
			this.LBL_MOD_PRU.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.LBL_MOD_PRU.ForeColor = System.Drawing.Color.RoyalBlue;
			this.LBL_MOD_PRU.Location = new System.Drawing.Point(93, 132);
			this.LBL_MOD_PRU.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LBL_MOD_PRU.Name = "LBL_MOD_PRU";
			this.LBL_MOD_PRU.Size = new System.Drawing.Size(198, 25);
			this.LBL_MOD_PRU.TabIndex = 48;
			this.LBL_MOD_PRU.Text = "(Modo de Pruebas)";
			this.LBL_MOD_PRU.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(380, 453);
			base.Controls.Add(this.LBL_MOD_PRU);
			base.Controls.Add(this.OFFLINE);
			base.Controls.Add(this.GUA_ACS);
			base.Controls.Add(this.OS_TIT);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.txtURL);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.cbAmbiente);
			base.Controls.Add(this.btnSalir);
			base.Controls.Add(this.btnAceptar);
			base.Controls.Add(this.txtPass);
			base.Controls.Add(this.txtUser);
			base.Controls.Add(this.lblPassword);
			base.Controls.Add(this.lblUsuario);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(4);
			base.MaximizeBox = false;
			base.MaximumSize = new System.Drawing.Size(398, 500);
			base.MinimumSize = new System.Drawing.Size(398, 500);
			base.Name = "frmLogin";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Iniciar sesión";
			base.Load += new System.EventHandler(frmLogin_Load);
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
