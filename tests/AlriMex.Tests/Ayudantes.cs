// Test helpers: each job runs on one STA thread under the display, the dialogs it opens are answered
// from a WinForms timer, and the program's files, the card-library stand-in's card and printer files
// and the back-office replacement live in a temporary folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AlriMex;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AlriMex.Tests
{
    public sealed class Entorno : IDisposable
    {
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "alrimex-" + Guid.NewGuid().ToString("N"));
        public readonly int Puerto;
        public string Impresora => Path.Combine(Carpeta, "impresora.txt");
        private readonly IDisposable servidor;

        public Entorno()
        {
            Directory.CreateDirectory(Path.Combine(Carpeta, ".config"));
            Environment.SetEnvironmentVariable("HOME", Carpeta);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Carpeta, ".config"));
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
            Environment.SetEnvironmentVariable("CPINTEGRA_TARJETA", Path.Combine(Carpeta, "tarjeta.txt"));
            Environment.SetEnvironmentVariable("CPINTEGRA_IMPRESORA", Impresora);
            Puerto = PuertoLibre();
            string datos = Path.Combine(Carpeta, "datos.json");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos.json"), datos);
            servidor = CentralFlota.Servidor.Iniciar(Puerto, datos);
            string raiz = "http://127.0.0.1:" + Puerto + "/";
            var s = AlriMex.Properties.Settings.Default;
            s["ServidorConsulta"] = raiz + "webservices/hcservicios.php";
            s["ServidorDefecto"] = "127.0.0.1:" + Puerto;
            s["ServidorPruebas"] = raiz + "api_rental/";
            s["ServidorDocumentos"] = raiz + "webservices/";
            Program.servidorOS = raiz + "webservices/";
        }

        /// <summary>A loopback port nothing listens on.</summary>
        public static int PuertoLibre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        /// <summary>The card the operator presents to the stand-in reader (none: no file).</summary>
        public void Tarjeta(string linea)
        {
            string f = Path.Combine(Carpeta, "tarjeta.txt");
            if (linea == null) File.Delete(f); else File.WriteAllText(f, linea + "\n");
        }

        public void Dispose()
        {
            servidor.Dispose();
        }
    }

    [CollectionDefinition("programa")]
    public class Programa : ICollectionFixture<Entorno> { }

    public static class Ui
    {
        /// <summary>Runs a job on an STA thread and waits for it.</summary>
        public static void Run(Action a)
        {
            Exception error = null;
            var t = new Thread(() => { try { a(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3))) throw new TimeoutException("the job did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Campo<T>(object o, string nombre)
        {
            var f = o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(o);
        }

        public static void Clic(object o, string boton) => Campo<Button>(o, boton).PerformClick();

        public static string Texto(object o, string control) => Campo<Control>(o, control).Text;

        public static void Escribe(object o, string control, string texto) => Campo<Control>(o, control).Text = texto;

        public static object Llama(object o, string metodo, params object[] args) =>
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>Logs in through frmLogin and opens the main window.</summary>
        public static Principal Entrar(Dialogos d, string usuario = "cajero", string clave = "cajero123")
        {
            var login = new frmLogin();
            login.Show();
            Escribe(login, "txtUser", usuario);
            Escribe(login, "txtPass", clave);
            Clic(login, "btnAceptar");
            Assert.True(login.IsDisposed, "login refused: " + string.Join(" / ", d.Mensajes));
            var p = new Principal();
            p.Show();
            return p;
        }

        /// <summary>Selects a page of the main window's tabs.</summary>
        public static void Pestana(Principal p, string pagina) => Campo<TabControl>(p, "SEP").SelectedTab = Campo<TabPage>(p, pagina);

        /// <summary>Confirms the next «Confirmación» dialog.</summary>
        public static Dialogos Confirma(Dialogos d) => d.Cuando<Confirmación>(f => Clic(f, "BTN_CNF"));

        /// <summary>The operator leaves the box: its Leave event, as focus moving on raises it.</summary>
        public static void Sale(Control c) =>
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Answers the next folder dialog (Mono's CommonDialog form, whose owner is the FolderBrowserDialog).</summary>
        public static void Carpeta(Dialogos d, string ruta) => d.Cuando<Form>(f =>
        {
            ((FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).SelectedPath = ruta;
            Dialogos.Todos(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
        });

        /// <summary>The operation number of an approved display.</summary>
        public static string Numero(string display) => Regex.Match(display, @"NOperacion = (\S+)").Groups[1].Value;

        /// <summary>Operation and authorisation numbers of an approved display.</summary>
        public static string[] Resultado(string display) =>
            new[] { Numero(display), Regex.Match(display, @"NAutorizacion = (\S+)").Groups[1].Value };
    }

    /// <summary>Test data, and what the back-office replacement recorded in its state file.</summary>
    public static class Datos
    {
        /// <summary>A contract number not used before: "F" and 7 digits.</summary>
        public static string Contrato() => "F" + new Random(Guid.NewGuid().GetHashCode()).Next(1000000, 9999999);

        /// <summary>A new, empty contracts directory as Program.dcontratos; returns its folder of today.</summary>
        public static string ContratosHoy(Entorno e)
        {
            Program.dcontratos = Path.Combine(e.Carpeta, "contratos-" + Guid.NewGuid().ToString("N"));
            return ContratoPdf.Hoy(Program.dcontratos);
        }

        /// <summary>A list of the server's state file (empty while there is none).</summary>
        public static IEnumerable<JObject> Estado(Entorno e, string lista)
        {
            string f = Path.Combine(e.Carpeta, "datos.estado.json");
            return File.Exists(f) ? (JObject.Parse(File.ReadAllText(f))[lista] as JArray ?? new JArray()).OfType<JObject>() : new JObject[0];
        }

        public static IEnumerable<JObject> Movimientos(Entorno e) => Estado(e, "movimientos");

        /// <summary>A field of a JSON object as text ("" when missing).</summary>
        public static string S(JToken t, string k) => t[k]?.ToString() ?? "";
    }

    /// <summary>
    /// Answers the modal dialogs a job opens: a rule given by the test answers the first dialog it
    /// fits; any other message box is answered with its first button (Yes / OK) and any other
    /// dialog is closed. Every message box text is kept in Mensajes.
    /// </summary>
    public sealed class Dialogos : IDisposable
    {
        public readonly List<string> Mensajes = new List<string>();
        public readonly List<string> Ventanas = new List<string>();
        private readonly List<(Func<Form, bool> cual, Action<Form> accion)> reglas = new List<(Func<Form, bool>, Action<Form>)>();
        private readonly HashSet<Form> vistas = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogos()
        {
            timer.Tick += (s, e) => Atiende();
            timer.Start();
        }

        public Dialogos Cuando<T>(Action<T> accion) where T : Form
        {
            reglas.Add((f => f is T, f => accion((T)f)));
            return this;
        }

        /// <summary>Answers the message box whose text contains <paramref name="texto"/>.</summary>
        public Dialogos Responde(string texto, DialogResult respuesta)
        {
            reglas.Add((f => Mensaje(f)?.Contains(texto) == true, f => f.DialogResult = respuesta));
            return this;
        }

        /// <summary>Hands the message box whose text contains <paramref name="texto"/> to <paramref name="accion"/>.</summary>
        public Dialogos Responde(string texto, Action<Form> accion)
        {
            reglas.Add((f => Mensaje(f)?.Contains(texto) == true, accion));
            return this;
        }

        /// <summary>Types into the next InputBox and accepts it.</summary>
        public Dialogos InputBox(string valor)
        {
            reglas.Add((f => f.GetType() == typeof(Form) && Mensaje(f) == null, f =>
            {
                Todos(f).OfType<TextBox>().First().Text = valor;
                Todos(f).OfType<Button>().First(b => b.DialogResult == DialogResult.OK || b.Text == "OK").PerformClick();
            }));
            return this;
        }

        public static IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h)));

        private static string Mensaje(Form f) =>
            f.GetType().Name == "MessageBoxForm" ? (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f) : null;

        private void Atiende()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || vistas.Contains(f)) continue;
                vistas.Add(f);
                string m = Mensaje(f);
                if (m != null) Mensajes.Add(m); else Ventanas.Add(f.GetType().Name);
                var regla = reglas.FirstOrDefault(r => r.cual(f));
                if (regla.accion != null)
                {
                    reglas.Remove(regla);
                    regla.accion(f);
                }
                else if (m != null)
                {
                    f.DialogResult = Todos(f).OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
                }
                else
                {
                    f.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
