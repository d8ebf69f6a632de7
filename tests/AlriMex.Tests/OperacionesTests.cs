/*
 * Exercises the main window's operations on an earlier transaction, on wireless terminals and on
 * the wait dialog. Each test logs in with Ui.Entrar, makes its own check-in and, when needed,
 * guarantee deposits through the helpers at the end, and then drives the tab under test. It checks
 * the movements, invoices and requests read back with Movimientos and Estado, the printer file and
 * the messages that Dialogos records. Contrato keeps Program.dcontratos under the fixture folder
 * and writes one PDF per contract for the check-out and refund paths to read. Confirma, Factura
 * and Inalambrica only set up answers for dialogs, so they must be called before the click that
 * opens those dialogs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlriMex;
using Xunit;
using static AlriMex.Tests.Datos;

namespace AlriMex.Tests
{
    /// <summary>The operations on an earlier transaction (tabs 2, 3, 5, 6, 7) and the wireless terminals (tab 11).</summary>
    [Collection("programa")]
    public class OperacionesTests
    {
        /// <summary>
        /// The same debit number is returned by the card read and typed into both card fields of
        /// every guarantee deposit.
        /// </summary>
        private const string Debito = "4152310000000019";
        /// <summary>
        /// The shared fixture supplies the working folder, the printer file and the recorded back
        /// office state that the assertions read.
        /// </summary>
        private readonly Entorno e;

        public OperacionesTests(Entorno e) { this.e = e; }

        [Fact]
        public void CheckOutRecordsType3_ForcesRentalInvoiceFromContractPdf_ThenRefundsTheContractDeposit()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    string contrato = Contrato(e);
                    // The check-in and the deposit return operation and authorisation pairs, and
                    // the later steps refer to them by these indexes.
                    string[] ci = CheckIn(e, p, d, "1500.00");
                    string[] dep = Deposito(e, p, d, contrato, "500.00");
                    // part of it goes to a bill-to (an '&' in its name) whose balance due is first missing from
                    // the PDF: the read fails and nothing can be generated; then the PDF has it
                    string pdf = Path.Combine(ContratoPdf.Hoy(Program.dcontratos), contrato + ".pdf");
                    // This first PDF has the balance line without an amount, so the first generate
                    // attempt cannot read the bill-to's balance.
                    ContratoPdf.Crear(pdf, contrato, lineas: new[] { "BILL-TO: ACME & SONS", "BALANCE DUE (ACME & SONS)" });

                    Ui.Pestana(p, "tabPage2");
                    Ui.Escribe(p, "IMP_2", "1500.00");
                    Ui.Escribe(p, "NUM_OPE", ci[0]);
                    // Contratos runs before Ui.Confirma, so its refused clicks cannot use up the
                    // confirmation meant for the final click.
                    Contratos(p, "BTN_PROC", d, contrato);
                    Ui.Confirma(d);
                    // This holds any exception from the first generate click, so the test can
                    // require that the failed read does not throw.
                    Exception generar = null;
                    Factura(d, true, f =>
                    {
                        // The first click runs against the incomplete PDF and any exception is
                        // caught here. The PDF is then rewritten with the amount, and BTN_FIL_BUS
                        // re-reads it before Factura fills the fiscal data and generates again.
                        try { Ui.Clic(f, "BTN_GEN_FAC"); } catch (Exception ex) { generar = ex; }
                        ContratoPdf.Crear(pdf, contrato, lineas: new[] { "BILL-TO: ACME & SONS", "BALANCE DUE (ACME & SONS) $200.00" });
                        Ui.Clic(f, "BTN_FIL_BUS");
                    });
                    Ui.Clic(p, "BTN_PROC");

                    Assert.Null(generar);
                    Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay2"));
                    // A check-out is recorded as type 3, with REF holding the check-in's operation
                    // number and NUM_CNTR holding the contract.
                    var co = Movimientos(e).Single(m => S(m, "TIP_MOV") == "3" && S(m, "REF") == ci[0]);
                    Assert.Equal(contrato, S(co, "NUM_CNTR"));
                    Assert.Contains("OPERACION: " + S(co, "NUM_OPE"), File.ReadAllText(e.Impresora));
                    // The bill-to name must reach CLT_CARS with its '&' intact, and the RFC is the
                    // one typed by Factura.
                    var fac = Estado(e, "facturas").Single(f => S(f, "servicio") == "API_PCP_FAC_N_CD_V3" && S(f, "NUM_CNTR") == contrato);
                    Assert.Equal("S", S(fac, "ES_CLO_TXT"));
                    Assert.Equal("PEGJ800101AB1", S(fac, "RFC"));
                    Assert.Equal("ACME & SONS", S(fac, "CLT_CARS"));
                    Assert.NotEqual("", S(fac, "cfdi_folio"));
                    Assert.NotEqual("0", S(fac, "Lote_devolucion"));
                    // the deposit of the contract is refunded on the terminal and recorded as type 6 naming it
                    var deposito = Movimientos(e).Single(m => S(m, "TIP_MOV") == "7" && S(m, "NUM_OPE") == dep[0]);
                    // The refund is found through its link, because DEP_GAR_TXT holds the deposit
                    // movement's id_movimiento. Its REF joins the deposit's operation and
                    // authorisation, so dep {"123","456"} gives "123-456".
                    var dev = Movimientos(e).Single(m => S(m, "TIP_MOV") == "6" && S(m, "DEP_GAR_TXT") == S(deposito, "id_movimiento"));
                    Assert.Equal(dep[0] + "-" + dep[1], S(dev, "REF"));
                    Assert.Equal("500.00", S(dev, "IMP_TXT"));
                    // The single deposit of this contract is the one automatic refund counted in
                    // the message.
                    Assert.Contains("Se realizaron 1 de 1 devoluciones automáticas.", d.Mensajes);
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void ReauthorisationRecordsType2_AfterRefusingABadContract()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    string contrato = Contrato(e);
                    string[] ci = CheckIn(e, p, d, "1200.00");
                    Ui.Pestana(p, "tabPage3");
                    Ui.Escribe(p, "IMP_3", "300.00");
                    Ui.Escribe(p, "NUM_OPE_2", ci[0]);
                    Ui.Escribe(p, "NUM_CNTR_REA", "X1234");
                    // Confirmation windows are counted now, so that the refused contracts can be
                    // shown never to reach a confirmation.
                    int confirmaciones = d.Ventanas.Count(v => v == "Confirmación");
                    Ui.Clic(p, "BTN_PROC_2");
                    Assert.Contains("El Nº de contrato: X1234 es incorrecto", d.Mensajes);
                    // A contract with text before it is refused just like an invalid one, and the
                    // confirmation count stays unchanged.
                    Ui.Escribe(p, "NUM_CNTR_REA", "X" + contrato);
                    Ui.Clic(p, "BTN_PROC_2");
                    Assert.Contains("El Nº de contrato: X" + contrato + " es incorrecto", d.Mensajes);
                    Assert.Equal(confirmaciones, d.Ventanas.Count(v => v == "Confirmación"));

                    Ui.Escribe(p, "NUM_CNTR_REA", contrato);
                    // The confirmation is armed only for the click with the valid contract.
                    Ui.Confirma(d);
                    Ui.Clic(p, "BTN_PROC_2");

                    // Ui.Resultado splits the display into the operation and authorisation
                    // numbers, which are then compared with the recorded type 2 movement.
                    string[] rea = Ui.Resultado(Ui.Texto(p, "txtDisplay3"));
                    Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay3"));
                    var mov = Movimientos(e).Single(m => S(m, "TIP_MOV") == "2" && S(m, "REF") == ci[0]);
                    Assert.Equal(rea[0], S(mov, "NUM_OPE"));
                    Assert.Equal(rea[1], S(mov, "NUM_AUT"));
                    Assert.Equal(contrato, S(mov, "NUM_CNTR"));
                    // The reauthorisation is recorded with its own 300.00, not with the 1200.00 of
                    // the check-in it refers to.
                    Assert.Equal("300.00", S(mov, "IMP_TXT"));
                    Assert.Contains("OPERACION: " + rea[0], File.ReadAllText(e.Impresora));
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void DepositRefundRecordsType6AndClosingInvoice_RefusedForAnOperationThatIsNoDeposit()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    string contrato = Contrato(e);
                    string[] ci = CheckIn(e, p, d, "900.00");
                    string[] dep = Deposito(e, p, d, contrato, "500.00");
                    Ui.Pestana(p, "tabPage5");
                    Ui.Escribe(p, "NUM_CNTR_DG", contrato);
                    Ui.Escribe(p, "IMP_5", "500.00");
                    // The check-in operation is not a deposit, so the refusal comes before any
                    // confirmation and the result display stays empty.
                    Ui.Escribe(p, "NUM_OPE_3", ci[0]);
                    Ui.Escribe(p, "REF_3", ci[1]);
                    int confirmaciones = d.Ventanas.Count(v => v == "Confirmación");
                    Ui.Clic(p, "BTN_PROC_3");
                    Assert.Contains(d.Mensajes, m => m.Contains("No se encontró un depósito en garantía con el número de operación " + ci[0]));
                    Assert.Equal(confirmaciones, d.Ventanas.Count(v => v == "Confirmación"));
                    Assert.Equal("", Ui.Texto(p, "txtDisplay5"));

                    Ui.Escribe(p, "NUM_OPE_3", dep[0]);
                    Ui.Escribe(p, "REF_3", dep[1]);
                    // Both answers are armed before the click, because the confirmation and the
                    // invoice form open during it.
                    Ui.Confirma(d);
                    Factura(d, true);
                    Ui.Clic(p, "BTN_PROC_3");

                    Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay5"));
                    var deposito = Movimientos(e).Single(m => S(m, "TIP_MOV") == "7" && S(m, "NUM_OPE") == dep[0]);
                    var dev = Movimientos(e).Single(m => S(m, "TIP_MOV") == "6" && S(m, "REF") == dep[0] + "-" + dep[1]);
                    Assert.Equal(S(deposito, "id_movimiento"), S(dev, "DEP_GAR_TXT"));
                    // The deposit and its refund point at each other, through DEP_GAR_TXT on the
                    // refund and devuelto_por on the deposit.
                    Assert.Equal(S(dev, "id_movimiento"), S(deposito, "devuelto_por"));
                    Assert.Equal(contrato, S(dev, "NUM_CNTR"));
                    var fac = Estado(e, "facturas").Single(f => S(f, "servicio") == "API_PCP_FAC_N_CD_V3" && S(f, "NUM_CNTR") == contrato);
                    Assert.Equal("S", S(fac, "ES_CLO_TXT"));
                    // The closing invoice carries the refund's operation number.
                    Assert.Equal(S(dev, "NUM_OPE"), S(fac, "NUM_OPE"));
                    Assert.NotEqual("", S(fac, "cfdi_folio"));
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void ReprintShowsAndPrintsTheStoredVoucher_UnknownOperationDenied()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    string[] ci = CheckIn(e, p, d, "750.00");
                    Ui.Pestana(p, "tabPage6");
                    // An empty operation field is refused with a message.
                    Ui.Clic(p, "BTN_PROC_4");
                    Assert.Contains("Debe ingresar el Nº operación", d.Mensajes);

                    // Counting the printed occurrences beforehand lets a growing count prove that
                    // the reprint printed again.
                    int impresas = Regex.Matches(File.ReadAllText(e.Impresora), "OPERACION: " + ci[0]).Count;
                    Ui.Escribe(p, "NUM_OPE_4", ci[0]);
                    Ui.Clic(p, "BTN_PROC_4");
                    Assert.Equal(new[] { ci[0], ci[1] }, Ui.Resultado(Ui.Texto(p, "txtDisplay6")));
                    Assert.Contains("OPERACION: " + ci[0], Ui.Texto(p, "TxtVoucher6"));
                    Assert.True(Regex.Matches(File.ReadAllText(e.Impresora), "OPERACION: " + ci[0]).Count > impresas);
                    Assert.True(Ui.Campo<Button>(p, "BTN_VOU_6").Enabled);

                    // Operation "1" is unknown, so the denied answer must also disable the voucher
                    // button that the previous reprint enabled.
                    Ui.Escribe(p, "NUM_OPE_4", "1");
                    Ui.Clic(p, "BTN_PROC_4");
                    Assert.StartsWith("denied", Ui.Texto(p, "txtDisplay6"));
                    Assert.False(Ui.Campo<Button>(p, "BTN_VOU_6").Enabled);
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void QueryFillsTheGridWithTheDaysOperationsOfAReference_NoneGivesAMessage()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    // The first six hex characters of a new GUID make a reference that no other
                    // check-in of the day can share.
                    string referencia = "CN-" + Guid.NewGuid().ToString("N").Substring(0, 6);
                    string[] ci = CheckIn(e, p, d, "750.00", referencia);
                    Ui.Pestana(p, "tabPage7");
                    Ui.Escribe(p, "REF_4", referencia);
                    Ui.Clic(p, "BTN_PROC_5");
                    // This keeps a reference to the bound table, so the empty check below also
                    // requires the second query to clear this same table.
                    var tabla = (DataTable)Ui.Campo<DataGridView>(p, "CONSULTA").DataSource;
                    DataRow fila = Assert.Single(tabla.Rows.Cast<DataRow>());
                    Assert.Equal(ci[0], fila["Nº operación"]);
                    Assert.Equal(ci[1], fila["Autorización"]);
                    Assert.Equal(referencia, fila["Referencia"]);
                    Assert.Equal("750.00", fila["Importe"]);
                    Assert.Equal("approved", fila["Respuesta"]);

                    // Prefixing the reference with "SIN-" gives one that nothing matches, so the
                    // query finds no records.
                    Ui.Escribe(p, "REF_4", "SIN-" + referencia);
                    Ui.Clic(p, "BTN_PROC_5");
                    Assert.Empty(tabla.Rows);
                    Assert.Contains("No se ha encontrado ningún registro con los datos especificados", d.Mensajes);
                    p.Dispose();
                }
            });
        }

        [Fact]
        public void WirelessTerminalsAddedAndRemoved_DepositRefundAndCheckOutThroughThem()
        {
            // Deleting the saved list first means the file ends up holding exactly the serials
            // this test keeps.
            string archivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_inalambricas.txt");
            File.Delete(archivo);
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    Ui.Pestana(p, "tabPage11");
                    foreach (string serie in new[] { "TI0001", "TI0002", "TI9999" })
                    {
                        // Each click's IngresarTerminal dialog is answered with that iteration's
                        // serial.
                        d.Cuando<IngresarTerminal>(t => { Ui.Escribe(t, "NUM_SER_TER", serie); Ui.Clic(t, "BTN_ACE"); });
                        Ui.Clic(p, "BTN_TI_ADD");
                    }
                    Ui.Campo<ListBox>(p, "LST_TER_INL").SelectedItem = "TI9999";
                    Ui.Clic(p, "BTN_TI_BAJ");
                    // Once TI9999 is removed, the saved file keeps the remaining serials in the
                    // order they were added, joined by '|'.
                    Assert.Equal("TI0001|TI0002", File.ReadAllText(archivo).Trim());

                    // a check-in through TI0001 on tab 1 outside an opening: the contract of the newest PDF goes as REF_CARS
                    string contrato = Contrato(e);
                    Ui.Pestana(p, "tabPage1");
                    Ui.Escribe(p, "IMP", "800.00");
                    // REF is left empty so that the contract is the only reference in the request.
                    Ui.Escribe(p, "REF", "");
                    Inalambrica(d, 0);
                    Ui.Clic(p, "BTN_COB_INL_CI");
                    // The last recorded request is the one this click sent to the terminal.
                    var solicitud = Estado(e, "solicitudes").Last();
                    Assert.Equal(new[] { "TI0001", "1", contrato }, new[] { S(solicitud, "SER_TER"), S(solicitud, "TIP_MOV"), S(solicitud, "REF_CARS") });
                    // The wireless path reports "Aprobado" with the request's operation number,
                    // unlike the "approved" text of the card path.
                    Assert.StartsWith("Aprobado\r\nNOperacion = " + S(solicitud["resultado"], "num_operacion"), Ui.Texto(p, "txtDisplay"));
                    Assert.Contains(Movimientos(e), m => S(m, "TIP_MOV") == "1" && S(m, "NUM_OPE") == S(solicitud["resultado"], "num_operacion") && S(m, "NUM_CNTR") == contrato);

                    // a deposit of another contract refunded through TI0002 on tab 5, its closing invoice under the refund's number
                    string otro = Contrato(e);
                    string[] ci = CheckIn(e, p, d, "1500.00");
                    string[] dep = Deposito(e, p, d, contrato, "500.00");
                    string[] depOtro = Deposito(e, p, d, otro, "400.00");
                    Ui.Pestana(p, "tabPage5");
                    Ui.Escribe(p, "NUM_CNTR_DG", otro);
                    Ui.Escribe(p, "IMP_5", "400.00");
                    Ui.Escribe(p, "NUM_OPE_3", depOtro[0]);
                    Ui.Escribe(p, "REF_3", depOtro[1]);
                    // Index 1 picks TI0002, the second serial kept in the list.
                    Inalambrica(d, 1);
                    Factura(d, false);
                    Ui.Clic(p, "BTN_TER_INL_DEV");
                    solicitud = Estado(e, "solicitudes").Last();
                    Assert.Equal(new[] { "TI0002", "6", depOtro[0] }, new[] { S(solicitud, "SER_TER"), S(solicitud, "TIP_MOV"), S(solicitud, "NUM_OPE_ORI") });
                    Assert.StartsWith("Aprobado\r\nNOperacion = " + S(solicitud["resultado"], "num_operacion"), Ui.Texto(p, "txtDisplay5"));
                    // The refund must leave the check-out display untouched.
                    Assert.Equal("", Ui.Texto(p, "txtDisplay2"));
                    var devOtro = Movimientos(e).Single(m => S(m, "TIP_MOV") == "6" && S(m, "NUM_OPE") == S(solicitud["resultado"], "num_operacion"));
                    Assert.Equal(Id(e, depOtro[0]), S(devOtro, "DEP_GAR_TXT"));
                    Assert.Equal(otro, S(devOtro, "NUM_CNTR"));
                    // The contract's latest invoice carries the refund's operation number, even
                    // though Factura declined the rental invoice.
                    Assert.Equal(S(devOtro, "NUM_OPE"), S(Estado(e, "facturas").Last(f => S(f, "NUM_CNTR") == otro), "NUM_OPE"));

                    // the check-out through TI0001 on tab 2, then the automatic refund of the contract's deposit
                    Ui.Pestana(p, "tabPage2");
                    Ui.Escribe(p, "IMP_2", "1500.00");
                    Ui.Escribe(p, "NUM_OPE", ci[0]);
                    // The wireless check-out also takes the check-in's authorisation, typed into
                    // nAutorizacionTxt.
                    Ui.Escribe(p, "nAutorizacionTxt", ci[1]);
                    Contratos(p, "BTN_TER_INL_CO", d, contrato);
                    Inalambrica(d, 0);
                    Factura(d, false);
                    Ui.Clic(p, "BTN_TER_INL_CO");
                    solicitud = Estado(e, "solicitudes").Last();
                    Assert.Equal(new[] { "TI0001", "3" }, new[] { S(solicitud, "SER_TER"), S(solicitud, "TIP_MOV") });
                    Assert.Contains(Movimientos(e), m => S(m, "TIP_MOV") == "3" && S(m, "REF") == ci[0] && S(m, "NUM_CNTR") == contrato);
                    // The other contract's deposit was already refunded, so only this contract's
                    // deposit is refunded automatically, giving "1 of 1".
                    Assert.Contains(Movimientos(e), m => S(m, "TIP_MOV") == "6" && S(m, "DEP_GAR_TXT") == Id(e, dep[0]) && S(m, "REF") == dep[0] + "-" + dep[1]);
                    Assert.Contains("Se realizaron 1 de 1 devoluciones automáticas.", d.Mensajes);

                    // the wait dialog shows one message at a time and stops polling once closed: a request the
                    // back office does not know, then no back office at all (a port nothing listens on)
                    string servidor = Program.servidor, sinServidor = "http://127.0.0.1:" + Entorno.PuertoLibre() + "/";
                    Ui.Pestana(p, "tabPage11");
                    // Request -1 is unknown to the real back office, which produces its own
                    // message for it.
                    Program.id_solicitud = -1;
                    // Program.servidor is restored in finally, so a failed pass does not leave the
                    // other tests without a back office.
                    try
                    {
                        foreach (string s in new[] { servidor, sinServidor })
                        {
                            Program.servidor = s;
                            string texto = s == servidor ? "No se encontró la solicitud -1." : "Ocurrió un problema";
                            int antes = d.Mensajes.Count;
                            Form espera = null;
                            var reloj = new System.Windows.Forms.Timer { Interval = 1500 };
                            // The wait form's poll is shortened to 1000 ms, so that it fires while
                            // the box is still open at reloj's first tick at 1500 ms. On that tick
                            // the box is closed and the interval becomes 100 ms. On the next tick,
                            // with the box gone, the timer stops and the wait form closes.
                            d.Cuando<EsperarTerminal>(f => { espera = f; Ui.Campo<System.Windows.Forms.Timer>(f, "TMR").Interval = 1000; })
                             .Responde(texto, m =>
                             {
                                 // the box stays open past a poll, then the wait is closed as soon as the box is
                                 reloj.Tick += (x, y) => { if (m.Visible) { m.DialogResult = DialogResult.OK; reloj.Interval = 100; } else { reloj.Stop(); espera.Close(); } };
                                 reloj.Start();
                             });
                            Ui.Clic(p, "TST_HUM");
                            // The message loop keeps running for 1.5 s, so that a poll after the
                            // wait form closed would have time to add another message.
                            for (var fin = DateTime.Now.AddSeconds(1.5); DateTime.Now < fin; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                            reloj.Dispose();
                            // Exactly one new message may carry the text, which means that neither
                            // the poll during the open box nor anything after closing showed it
                            // again.
                            Assert.Single(d.Mensajes.Skip(antes), x => x.Contains(texto));
                        }
                    }
                    finally { Program.servidor = servidor; }
                    p.Dispose();
                }
            });
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>A new contract number with its closed contract PDF in today's folder of a new contracts directory.</summary>
        private static string Contrato(Entorno e)
        {
            // The contracts folder is reused within this fixture's folder and replaced by a new
            // unique one otherwise, so PDFs from elsewhere are never read.
            if (Program.dcontratos == null || !Program.dcontratos.StartsWith(e.Carpeta))
                Program.dcontratos = Path.Combine(e.Carpeta, "contratos-" + Guid.NewGuid().ToString("N"));
            string contrato = Datos.Contrato();
            // The PDF goes into the folder that ContratoPdf.Hoy gives for today, which is where
            // the contract is looked up.
            ContratoPdf.Crear(Path.Combine(ContratoPdf.Hoy(Program.dcontratos), contrato + ".pdf"), contrato);
            return contrato;
        }

        /// <summary>
        /// Check-out tab: a contract with text before its F is refused, and one of F and eight digits
        /// keeps them all up to the (unanswered) confirmation; then the contract is typed.
        /// </summary>
        private static void Contratos(Principal p, string boton, Dialogos d, string contrato)
        {
            // A prefix before the contract makes the click show the incorrect-contract message.
            Ui.Escribe(p, "CO_NUM_CNTR", "X" + contrato);
            Ui.Clic(p, boton);
            Assert.Contains("El Nº de contrato: X" + contrato + " es incorrecto", d.Mensajes);
            // With one extra digit the click stops at the unanswered confirmation, and the field
            // must keep the value rather than be cleared.
            Ui.Escribe(p, "CO_NUM_CNTR", contrato + "9");
            Ui.Clic(p, boton);
            Assert.Equal(contrato + "9", Ui.Texto(p, "CO_NUM_CNTR"));
            // The valid contract is only typed here, and the caller makes the click that submits
            // it.
            Ui.Escribe(p, "CO_NUM_CNTR", contrato);
        }

        /// <summary>A check-in on tab 1 with a card read; returns operation and authorisation.</summary>
        private static string[] CheckIn(Entorno e, Principal p, Dialogos d, string importe, string referencia = "")
        {
            Ui.Pestana(p, "tabPage1");
            // This sets the card data that the following read returns, as fields separated by '|'.
            e.Tarjeta("4111111111111111|JUAN PEREZ|12|30");
            Ui.Escribe(p, "IMP", importe);
            Ui.Escribe(p, "REF", referencia);
            // The confirmation is armed before reading and charging, because it opens during the
            // charge.
            Ui.Confirma(d);
            Ui.Clic(p, "BTN_LEE");
            Ui.Clic(p, "BTN_COB");
            Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay"));
            return Ui.Resultado(Ui.Texto(p, "txtDisplay"));
        }

        /// <summary>A guarantee deposit (type 7) on tab 4 with a debit card; returns operation and authorisation.</summary>
        private static string[] Deposito(Entorno e, Principal p, Dialogos d, string contrato, string importe)
        {
            Ui.Pestana(p, "tabPage4");
            e.Tarjeta(Debito + "|JUAN PEREZ|12|30");
            // Choosing DEP_GAR makes the charge a guarantee deposit, which is recorded as type 7.
            Ui.Campo<RadioButton>(p, "DEP_GAR").Checked = true;
            Ui.Escribe(p, "IMP_4", importe);
            Ui.Escribe(p, "NUM_CNTR_V", contrato);
            Ui.Escribe(p, "DG_NUM_TAR", Debito);
            Ui.Escribe(p, "DG_NUM_TAR_CNF", Debito);
            Ui.Confirma(d);
            Ui.Clic(p, "BTN_LEE_2");
            Ui.Clic(p, "BTN_COB_2");
            Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay4"));
            return Ui.Resultado(Ui.Texto(p, "txtDisplay4"));
        }

        /// <summary>Confirms the operation, picks the serial at that index and leaves the wait dialog to poll.</summary>
        private static void Inalambrica(Dialogos d, int indice)
        {
            // The list index follows the order the serials were added, so 0 is TI0001 and 1 is
            // TI0002. The empty handler leaves the wait dialog open to poll.
            Ui.Confirma(d)
             .Cuando<SeleccionaInalambrica>(s => { Ui.Campo<ComboBox>(s, "TER_INL").SelectedIndex = indice; Ui.Clic(s, "BTN_SEL"); })
             .Cuando<EsperarTerminal>(f => { });
        }

        /// <summary>
        /// Answers the forced rental invoice: with the customer's fiscal data, or without an invoice.
        /// Should it fail, the omission dialog ends the loop so that the test fails instead of hanging.
        /// antes: what the operator does first. The steps run after the form's load (and its messages).
        /// </summary>
        private static void Factura(Dialogos d, bool fiscal, Action<FacturarN> antes = null)
        {
            // BeginInvoke delays the steps until the form's load and its messages are over.
            d.Cuando<FacturarN>(f => f.BeginInvoke((Action)(() =>
            {
                antes?.Invoke(f);
                if (fiscal)
                {
                    Ui.Escribe(f, "RFC", "PEGJ800101AB1");
                    Ui.Escribe(f, "NAME", "JUAN PEREZ GOMEZ");
                    Ui.Escribe(f, "EML", "juan.perez@correo.example");
                    Ui.Escribe(f, "CPS", "77500");
                    foreach (string combo in new[] { "REG", "FOR_PAG", "USO_CFDI" })
                        Ui.Campo<ComboBox>(f, combo).SelectedIndex = 0;
                }
                else
                {
                    Ui.Campo<RadioButton>(f, "REQ_FAC_NO").Checked = true;
                }
                Ui.Clic(f, "BTN_GEN_FAC");
                // The form is closed if it is still shown, so that its modal loop always ends.
                if (f.Visible) f.Close();
            })));
            // The invoice notice sets Program.FacturaOK and closes itself.
            d.Cuando<InformaFactura>(i => { Program.FacturaOK = true; i.Close(); });
        }

        /// <summary>
        /// This returns the id_movimiento of the deposit with that operation, and Single throws
        /// when none or several match.
        /// </summary>
        private static string Id(Entorno e, string operacion) => S(Movimientos(e).Single(m => S(m, "TIP_MOV") == "7" && S(m, "NUM_OPE") == operacion), "id_movimiento");
    }
}
