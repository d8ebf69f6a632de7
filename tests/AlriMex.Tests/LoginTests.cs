/*
 * Drives the login window inside Ui.Run, from a refused password to a login that closes the form
 * and sets the company, the cancellation flag and the saved locations. The main window then shows
 * the branch name. A second login window starts with the remembered user and password, logs in
 * offline from the saved data with saving turned off, and the password must leave the credentials
 * file. Last, a user without the cancellation flags must see only the allowed tabs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlriMex;
using Xunit;

namespace AlriMex.Tests
{
    /// <summary>
    /// Sharing the "programa" collection keeps these tests out of parallel runs with the other
    /// classes using it, since all of them change static Program fields.
    /// </summary>
    [Collection("programa")]
    public class LoginTests
    {
        /// <summary>
        /// The fixture is taken only so that xUnit builds it before the test, and the instance is
        /// not used here.
        /// </summary>
        public LoginTests(Entorno e) { }

        [Fact]
        public void WrongPasswordShowsBackOfficeMessage_RightOneOpensMainWindow_ThenOfflineFromSavedData()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var login = new frmLogin();
                    login.Show();
                    Ui.Campo<ComboBox>(login, "cbAmbiente").SelectedIndex = 0;
                    // Choosing an environment changes Program.Url at once, while index 3 is the
                    // one both logins then use.
                    Assert.Equal("https://qa3.mitec.com.mx", Program.Url);
                    Ui.Campo<ComboBox>(login, "cbAmbiente").SelectedIndex = 3;
                    Ui.Escribe(login, "txtUser", "cajero");
                    Ui.Escribe(login, "txtPass", "equivocada");
                    Ui.Clic(login, "btnAceptar");
                    Assert.False(login.IsDisposed);
                    // Exactly one message and no connection wording means the refusal came from an
                    // answer, not from an unreachable server.
                    Assert.Single(d.Mensajes);
                    Assert.DoesNotContain("conexión", d.Mensajes[0]);

                    // Saving the credentials here is what lets the second login window start with
                    // the user and password filled in.
                    Ui.Campo<CheckBox>(login, "GUA_ACS").Checked = true;
                    Ui.Escribe(login, "txtPass", "cajero123");
                    Ui.Clic(login, "btnAceptar");
                    Assert.True(login.IsDisposed);
                    Assert.Equal(1, Program.Empresa);
                    Assert.Equal("S", Program.cancela_devuelve);
                    // The saved file in the application data folder must begin with the current
                    // locations, which the offline login later relies on.
                    Assert.StartsWith(CambiarEmpresa.GetLocaciones(), File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_locaciones.txt")));
                    Assert.NotEqual("", CambiarEmpresa.GetLocaciones());

                    var p = new Principal();
                    p.Show();
                    Assert.False(Program.Cerrar);
                    Assert.Contains(Program.SucursalNombre, Ui.Texto(p, "EMP_SUC_NAME"));
                    p.Dispose();

                    // remembered credentials, then a login from the saved data without the back office,
                    // this time without saving the credentials: the password is no longer kept
                    var otra = new frmLogin();
                    otra.Show();
                    Assert.Equal("cajero", Ui.Texto(otra, "txtUser"));
                    Assert.Equal("cajero123", Ui.Texto(otra, "txtPass"));
                    // The company is reset to 0 so that the 1 asserted after the offline login can
                    // only come from the saved data.
                    Program.Empresa = 0;
                    Ui.Campo<CheckBox>(otra, "OFFLINE").Checked = true;
                    Ui.Campo<CheckBox>(otra, "GUA_ACS").Checked = false;
                    Ui.Clic(otra, "btnAceptar");
                    Assert.True(otra.IsDisposed);
                    Assert.Equal(1, Program.Empresa);
                    string credenciales = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_credenciales.txt"));
                    // GUA_ACS was unticked for this login, so the password must be gone from the
                    // file, compared ignoring case.
                    Assert.DoesNotContain("cajero123", credenciales, StringComparison.OrdinalIgnoreCase);

                    // a user without the cancellation flags gets neither the deposit-refund nor the cancellation tab,
                    // nor the cancelling pages of «Servicios»
                    var aux = Ui.Entrar(d, "auxiliar", "auxiliar123");
                    var sep = Ui.Campo<TabControl>(aux, "SEP");
                    Assert.Contains(Ui.Campo<TabPage>(aux, "tabPage4"), sep.TabPages.Cast<TabPage>());
                    Assert.DoesNotContain(Ui.Campo<TabPage>(aux, "tabPage5"), sep.TabPages.Cast<TabPage>());
                    Assert.DoesNotContain(Ui.Campo<TabPage>(aux, "tabPage10"), sep.TabPages.Cast<TabPage>());
                    var servicios = Ui.Campo<TabControl>(aux, "tabServicios").TabPages.Cast<TabPage>().Select(t => t.Text).ToList();
                    Assert.Contains("Reautorización", servicios);
                    Assert.DoesNotContain("Cancelación/Devolución", servicios);
                    Assert.DoesNotContain("Devolución", servicios);
                    aux.Dispose();
                }
            });
        }
    }
}
