/*
 * Drives the five Servicios pages of the main window end to end on the UI thread: airtime,
 * prepaid, card-present, MOTO and operations on an earlier sale. Each test starts with Ui.Entrar,
 * which returns the Principal window the pages live on, and reaches a page through Pagina. It
 * feeds the card reader through the shared Entorno, clicks buttons, then checks the answer box,
 * the voucher, the printer file and the messages Dialogos collected. Later steps often reuse an
 * operation number read from an earlier answer, so the order of steps inside each test matters.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlriMex;
using Xunit;

namespace AlriMex.Tests
{
    /// <summary>The five user controls on the main window's «Servicios» page.</summary>
    [Collection("programa")]
    public class ServiciosTests
    {
        /// <summary>
        /// Card data handed to the environment's reader through e.Tarjeta; the masked displays
        /// check for its last four digits, "******1111".
        /// </summary>
        private const string Visa = "4111111111111111|JUAN PEREZ|12|30";
        /// <summary>
        /// Fixture shared by every test in the "programa" collection, which xUnit runs one at a
        /// time, so the reader card and printer file are never touched by two tests at once.
        /// </summary>
        private readonly Entorno e;

        public ServiciosTests(Entorno e) { this.e = e; }

        [Fact]
        public void AirtimeByCardSellsTheProductPickedOnTheTerminalWithThePhoneAsReference_ThenByCash()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    e.Tarjeta(Visa);
                    string producto = Path.Combine(e.Carpeta, "producto.txt");
                    // The product is not picked in cbxProducto, which stays hidden; it comes from
                    // this file, and product 201 is what later yields the $150.00 amount on the
                    // voucher.
                    File.WriteAllText(producto, "201\n");
                    var p = Ui.Entrar(d);
                    var tae = Pagina<ucTAE>(p, "Tiempo Aire");
                    Assert.False(tae.cbxProducto.Visible);
                    // Tecla returns true when the key is dropped: a letter is refused in the phone
                    // box, a digit is kept.
                    Assert.True(Tecla(tae.txtTel1, "55", 'a'));
                    Assert.False(Tecla(tae.txtTel1, "55", '1'));

                    // Both phone boxes carry the same number, and the approved answer shows that
                    // number as its reference.
                    tae.txtTel1.Text = "5512345678";
                    tae.txtTel2.Text = "5512345678";
                    tae.CmdLeer.PerformClick();
                    Assert.Equal("******1111", Ui.Texto(tae, "TANumTdc"));
                    tae.CmdEnviar.PerformClick();
                    string r = Ui.Texto(tae, "TxtParametros");
                    Assert.StartsWith("approved", r);
                    Assert.Contains("Ref = 5512345678", r);
                    Assert.Contains("CREDITO/VISA", Ui.Texto(tae, "TxtVoucher"));
                    Assert.Contains("IMPORTE: $150.00", Ui.Texto(tae, "TxtVoucher"));
                    File.Delete(producto);
                    string xml = null;
                    // The handler has to be registered before the click that opens frmXML; it
                    // captures the XML text and closes the form so the click returns.
                    d.Cuando<frmXML>(f => { xml = f.TxtXML.Text; f.Close(); });
                    tae.CmdXML.PerformClick();
                    // The folio inside the XML must equal the operation number that Ui.Numero
                    // pulls from the approved answer.
                    Assert.Contains("<foliocpagos>" + Ui.Numero(r) + "</foliocpagos>", xml);

                    // no card type chosen in the combo: the sale still goes out
                    tae.cbxType.SelectedIndex = -1;
                    // The card has to be read again before this second sale.
                    tae.CmdLeer.PerformClick();
                    tae.CmdEnviar.PerformClick();
                    Assert.StartsWith("approved", Ui.Texto(tae, "TxtParametros"));

                    // With no card at the reader the cash page still sells, and its voucher names
                    // cash instead of a card brand.
                    e.Tarjeta(null);
                    var efectivo = Pagina<ucTAE>(p, "TAE Efectivo");
                    // Merely changing pages updates Program.tabSelected, which is checked here
                    // against the page caption.
                    Assert.Equal("TAE Efectivo", Program.tabSelected);
                    efectivo.txtTel1.Text = "5587654321";
                    efectivo.txtTel2.Text = "5587654321";
                    efectivo.CmdEnviar.PerformClick();
                    Assert.StartsWith("approved", Ui.Texto(efectivo, "TxtParametros"));
                    Assert.Contains("Ref = 5587654321", Ui.Texto(efectivo, "TxtParametros"));
                    Assert.Contains("TARJETA: EFECTIVO", Ui.Texto(efectivo, "TxtVoucher"));
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void PrepaidActivationApproved_NoCardShowsTheReaderError_RechargeByPersonalIdIsSent()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    e.Tarjeta(Visa);
                    var p = Ui.Entrar(d);
                    var act = Pagina<ucPrepago>(p, "Activación");
                    // Amount box: a letter is dropped, a second decimal point is dropped ("25.5"
                    // plus '.'), and a first point is kept ("25" plus '.').
                    Assert.True(Tecla(act.txtOptional2, "25", 'x'));
                    Assert.True(Tecla(act.txtOptional2, "25.5", '.'));
                    Assert.False(Tecla(act.txtOptional2, "25", '.'));
                    act.txtOptional1.Text = "PP-ACT";
                    act.txtOptional2.Text = "250.00";
                    Ui.Clic(act, "CmdEnviar");
                    string r = act.TxtParametros.Text;
                    Assert.StartsWith("approved", r);
                    Assert.Contains("Ref = PP-ACT", r);
                    // e.Impresora names the file the printed voucher lands in; it is reread after
                    // each send to see what was printed.
                    string impreso = File.ReadAllText(e.Impresora);
                    Assert.Contains("ACTIVACION PREPAGO", impreso);
                    Assert.Contains("OPERACION: " + Ui.Numero(r), impreso);

                    // no card: the reader's error stays on screen and nothing is answered or printed
                    e.Tarjeta(null);
                    Ui.Clic(act, "CmdEnviar");
                    // The leading space and the double space after "CodError =" are compared
                    // exactly as the control writes them.
                    Assert.StartsWith(" DescError = No se presentó ninguna tarjeta", act.TxtParametros.Text);
                    Assert.Contains("CodError =  PP01", act.TxtParametros.Text);
                    // The printer file is compared whole, so any extra print after the failed read
                    // would fail this check.
                    Assert.Equal(impreso, File.ReadAllText(e.Impresora));
                    Assert.False(Ui.Campo<Button>(act, "CmdVoucher").Enabled);
                    Assert.False(Ui.Campo<Button>(act, "CmdXML").Enabled);

                    var idp = Pagina<ucPrepago>(p, "Recarga IdPersonal");
                    // The recharge amount box refuses a letter even when it is empty.
                    Assert.True(Tecla(idp.txtOptional6, "", 'a'));
                    idp.txtOptional5.Text = "IDP-77";
                    idp.txtOptional6.Text = "120.00";
                    Ui.Clic(idp, "CmdEnviar");
                    Assert.StartsWith("approved", idp.TxtParametros.Text);
                    Assert.Contains("Ref = IDP-77", idp.TxtParametros.Text);
                    Assert.Contains("IMPORTE: $120.00", File.ReadAllText(e.Impresora));

                    // typed-card charge: its send case and its amount box (4) both follow the page
                    var moto = Pagina<ucPrepago>(p, "Cobro Moto");
                    // On this page box 1 holds the typed card number and box 3 the reference.
                    moto.txtOptional1.Text = "4111111111111111";
                    moto.txtOptional3.Text = "PP-MOTO";
                    moto.txtOptional4.Text = "80.00";
                    Ui.Clic(moto, "CmdEnviar");
                    Assert.StartsWith("approved", moto.TxtParametros.Text);
                    Assert.Contains("Ref = PP-MOTO", moto.TxtParametros.Text);
                    Assert.Contains("IMPORTE: $80.00", File.ReadAllText(e.Impresora));

                    // its cancellation takes the amount from box 6
                    var cancela = Pagina<ucPrepago>(p, "Cancelación Moto");
                    // The cancellation points at the charge through its operation number, taken
                    // from the charge's approved answer.
                    cancela.txtOptional1.Text = Ui.Numero(moto.TxtParametros.Text);
                    cancela.txtOptional6.Text = "80.00";
                    Ui.Clic(cancela, "CmdEnviar");
                    Assert.StartsWith("approved", cancela.TxtParametros.Text);
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void CardPresentSaleSignedAndMailed_CheckInAndConsumption_ReadButtonBackAfterMissingData()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    e.Tarjeta(Visa);
                    var p = Ui.Entrar(d);
                    var venta = Pagina<cuVentaBanda>(p, "Venta Banda");
                    Assert.True(Tecla(Ui.Campo<TextBox>(venta, "txtTx_Amount"), "12", 'a'));
                    Assert.True(Tecla(Ui.Campo<TextBox>(venta, "txtTx_Amount"), "12.5", '.'));
                    // An empty reference stops the read: the message comes up and the read button
                    // is enabled again, so the operator can retry.
                    Ui.Escribe(venta, "txtRef", "");
                    Ui.Clic(venta, "CmdLeer");
                    Assert.Contains("Ingrese la información solicitada", d.Mensajes);
                    Assert.True(Ui.Campo<Button>(venta, "CmdLeer").Enabled);

                    // Banda reads, charges and checks the approval; its returned text feeds the
                    // operation-number check on the printed voucher.
                    string r = Banda(venta, "VB-20", "350.00");
                    Assert.Contains("VENTA", Ui.Texto(venta, "TxtVoucher"));
                    Assert.Contains("OPERACION: " + Ui.Numero(r), File.ReadAllText(e.Impresora));
                    // The signature step and the mail button both follow an approved card-present
                    // sale.
                    Assert.Contains("Firma guardada correctamente", d.Mensajes);
                    Assert.True(Ui.Campo<Button>(venta, "btnMail").Visible);
                    Ui.Escribe(venta, "txtMail", "cliente@correo.example");
                    Ui.Clic(venta, "btnMail");
                    Assert.Contains("correo electrónico enviado correctamente", d.Mensajes);

                    var checkin = Pagina<cuVentaBanda>(p, "Checkin Banda");
                    checkin.txtOptional.Text = "101";
                    Banda(checkin, "CB-20", "900.00");
                    // The voucher starts with the merchant-copy line, a CRLF, then the operation's
                    // own heading.
                    Assert.StartsWith("COPIA COMERCIO\r\nCHECK IN", Ui.Texto(checkin, "TxtVoucher"));

                    var consumo = Pagina<cuVentaBanda>(p, "Consumo");
                    // The consumption box refuses a letter even when empty, before the amount,
                    // waiter, shift and table are filled in.
                    Assert.True(Tecla(consumo.txtOptional, "", 'a'));
                    consumo.txtOptional.Text = "15.00";
                    consumo.txtWaiter.Text = "7";
                    consumo.txtShifts.Text = "1";
                    consumo.txtMesa.Text = "12";
                    Banda(consumo, "CO-20", "180.00");
                    Assert.StartsWith("COPIA COMERCIO\r\nPREVENTA", Ui.Texto(consumo, "TxtVoucher"));
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void MotoSaleWithALuhnFailingCardDenied_MotoCheckInApproved()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    var venta = Pagina<cuVentaMoto>(p, "Venta Moto");
                    // A dash is dropped in the card number box, so only digits get through.
                    Assert.True(Tecla(Ui.Campo<TextBox>(venta, "txtNumber"), "4111", '-'));
                    // Luhn check: 4111111111111111 sums to 30 and passes; changing the last digit
                    // to 2 makes the sum 31, so the number is refused before any approval.
                    Moto(venta, "4111111111111112", "75.00");
                    Ui.Clic(venta, "CmdEnviar");
                    string r = Ui.Texto(venta, "TxtParametros");
                    Assert.StartsWith("denied", r);
                    Assert.Contains("CDResp = 14", r);
                    Assert.Contains("Número de tarjeta inválido", r);
                    // A denied sale leaves the voucher empty.
                    Assert.Equal("", Ui.Texto(venta, "TxtVoucher"));

                    var checkin = Pagina<cuVentaMoto>(p, "Checkin Moto");
                    checkin.txtRoom.Text = "204";
                    Moto(checkin, "4111111111111111", "640.00");
                    // The merchant shown after leaving the number box is also the one printed on
                    // the voucher.
                    Assert.Equal("11200", Ui.Texto(checkin, "txtMerchant"));
                    Ui.Clic(checkin, "CmdEnviar");
                    r = Ui.Texto(checkin, "TxtParametros");
                    Assert.StartsWith("approved", r);
                    string impreso = File.ReadAllText(e.Impresora);
                    Assert.Contains("OPERACION: " + Ui.Numero(r), impreso);
                    Assert.Contains("AFILIACION: 11200", impreso);
                    // After an approval the card number box is emptied.
                    Assert.Equal("", Ui.Texto(checkin, "txtNumber"));
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void ReauthorisationCheckOutCancellationRefundReprintAndQuery_OnOneEarlierMotoCheckIn()
        {
            Ui.Run(() =>
            {
                // With es-MX the comma groups thousands and the point marks decimals, which is
                // what lets "1,000.00" pass later.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-MX");
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    // Ticks make the reference unique for this run, so the final query finds this
                    // check-in's rows.
                    string referencia = "REF-" + DateTime.Now.Ticks;
                    var moto = Pagina<cuVentaMoto>(p, "Checkin Moto");
                    moto.txtRoom.Text = "305";
                    Ui.Escribe(moto, "txtRef", referencia);
                    Moto(moto, "4111111111111111", "1000.00");
                    Ui.Clic(moto, "CmdEnviar");
                    // ci[0] is the check-in's operation number, which every later operation points
                    // at; ci[1] is the value the cancellation needs in its third box.
                    string[] ci = Ui.Resultado(Ui.Texto(moto, "TxtParametros"));

                    var reaut = Pagina<ucReOut>(p, "Reautorización");
                    Assert.True(Tecla(reaut.txtOptional1, "10.5", '.'));
                    Assert.True(Tecla(reaut.txtOptional2, "12", '/'));
                    // An amount of 0 is refused with a message, before anything is sent.
                    reaut.txtOptional1.Text = "0";
                    reaut.CmdEnviar.PerformClick();
                    Assert.Contains("Por favor, verifique el monto", d.Mensajes);
                    string rea = ReOut(reaut, "200.00", ci[0]);
                    Assert.Contains("OPERACION: " + rea, File.ReadAllText(e.Impresora));
                    Assert.Contains("IMPORTE: $200.00", reaut.txtVoucher.Text);
                    // The check-out is approved for the full 1000.00 charged at check-in.
                    ReOut(Pagina<ucReOut>(p, "Check Out"), "1000.00", ci[0]);

                    var cancela = Pagina<ucReOut>(p, "Cancelación/Devolución");
                    cancela.txtOptional3.Text = "000000";
                    // A wrong third box ("000000") is denied; the check-in's own ci[1] is
                    // approved, with the amount typed with a thousands separator.
                    ReOut(cancela, "100.00", ci[0], "denied");
                    cancela.txtOptional3.Text = ci[1];
                    ReOut(cancela, "1,000.00", ci[0]);
                    var devuelve = Pagina<ucReOut>(p, "Devolución");
                    // 1500.00 is more than the 1000.00 charged, so this refund is denied; 250.00
                    // is then approved.
                    ReOut(devuelve, "1500.00", ci[0], "denied");
                    ReOut(devuelve, "250.00", ci[0]);
                    // A reprint needs no amount and answers with the same operation number it was
                    // asked about.
                    Assert.Equal(ci[0], ReOut(Pagina<ucReOut>(p, "Reimpresión"), "", ci[0]));

                    var consulta = Pagina<ucReOut>(p, "Consulta");
                    // Unlike on the reauthorisation page, the query's second box refuses '/'.
                    Assert.False(Tecla(consulta.txtOptional2, "5", '/'));
                    consulta.txtOptional2.Text = "";
                    consulta.CmdEnviar.PerformClick();
                    Assert.Contains("Por favor, verifique la fecha", d.Mensajes);
                    consulta.mcConsulta.Value = DateTime.Today;
                    // OnCloseUp is protected, so it is called by reflection to raise CloseUp as
                    // closing the calendar does, letting the control take the picked date.
                    typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(consulta.mcConsulta, new object[] { EventArgs.Empty });
                    consulta.txtOptional3.Text = referencia;
                    consulta.CmdEnviar.PerformClick();
                    // The query lists both the check-in and the reauthorisation, matched by the
                    // unique reference; the tag is spelled as the answer spells it.
                    Assert.Contains("<nu_operaion>" + ci[0] + "</nu_operaion>", consulta.txtVoucher.Text);
                    Assert.Contains("<nu_operaion>" + rea + "</nu_operaion>", consulta.txtVoucher.Text);
                    p.Dispose();
                }
            });
        }

        /// <summary>Opens «Servicios» and the inner page with that caption, as the operator does; its control.</summary>
        private static T Pagina<T>(Principal p, string titulo) where T : Control
        {
            // The outer page has to be selected first, or the inner tab control is not the one on
            // show.
            Ui.Pestana(p, "tabPageServicios");
            var inner = Ui.Campo<TabControl>(p, "tabServicios");
            // Single throws when no caption, or more than one, matches, so a renamed page fails
            // the test here.
            inner.SelectedTab = inner.TabPages.Cast<TabPage>().Single(t => t.Text == titulo);
            Assert.Equal(titulo, Program.tabSelected);
            // Each inner page must host exactly one control of type T, or Single throws.
            return inner.SelectedTab.Controls.OfType<T>().Single();
        }

        /// <summary>A key typed into a box holding <paramref name="texto"/>: true when the control's KeyPress handler drops it.</summary>
        private static bool Tecla(TextBox caja, string texto, char tecla)
        {
            caja.Text = texto;
            var k = new KeyPressEventArgs(tecla);
            // OnKeyPress is protected; invoking it raises KeyPress, so the box's own handlers run
            // and can set Handled, which is read afterwards.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(caja, new object[] { k });
            return k.Handled;
        }

        /// <summary>Reads the card on a card-present page and charges it; the approved display.</summary>
        private static string Banda(cuVentaBanda c, string referencia, string importe)
        {
            Ui.Escribe(c, "txtRef", referencia);
            Ui.Escribe(c, "txtTx_Amount", importe);
            Ui.Clic(c, "CmdLeer");
            // The read only counts as done when the masked number shows the card's last four
            // digits.
            Assert.Equal("******1111", Ui.Texto(c, "NumTdc"));
            Ui.Clic(c, "CmdEnviar");
            string r = Ui.Texto(c, "TxtParametros");
            Assert.StartsWith("approved", r);
            // The returned text also carries the operation number, which callers extract with
            // Ui.Numero.
            Assert.Contains("Ref = " + referencia, r);
            return r;
        }

        /// <summary>Types a card on a MOTO page; leaving the number box fetches its merchant.</summary>
        private static void Moto(cuVentaMoto c, string numero, string importe)
        {
            Ui.Escribe(c, "txtAmount", importe);
            Ui.Escribe(c, "txtNumber", numero);
            // The amount and number go in before the box is left, and the expiry and CVV after.
            Ui.Sale(Ui.Campo<TextBox>(c, "txtNumber"));
            Ui.Escribe(c, "txtExpMon", "12");
            Ui.Escribe(c, "txtExpYear", "30");
            Ui.Escribe(c, "txtCvv", "123");
        }

        /// <summary>Sends an operation on an earlier one; the answer's operation number.</summary>
        private static string ReOut(ucReOut c, string importe, string operacion, string esperado = "approved")
        {
            c.txtOptional1.Text = importe;
            c.txtOptional2.Text = operacion;
            c.CmdEnviar.PerformClick();
            // The answer must start with the expected word ("approved" unless a denial is
            // expected) before its operation number is returned.
            Assert.StartsWith(esperado, c.txtParametros.Text);
            return Ui.Numero(c.txtParametros.Text);
        }
    }
}
