/*
 * Drives the main window through reflection on its private controls to run MOTO sales,
 * password-guarded cancellations, openings, invoice forms and the check-in look-up, then checks
 * the outcome in the back office's state file, read through Estado, and in the printer file. Each
 * test does its whole job inside Ui.Run on one STA thread and registers answers on a Dialogos
 * before the click that opens the dialog. Rules are searched in the order they were added, and
 * each is used once, by the first modal dialog it fits, so the order of Cuando, Confirma and
 * InputBox calls must follow the order in which the program opens its dialogs. Program's opening
 * fields are static and shared by every test in the collection, so the opening tests zero them in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlriMex;
using Newtonsoft.Json.Linq;
using Xunit;
using static AlriMex.Tests.Datos;

namespace AlriMex.Tests
{
    /// <summary>
    /// The buttons of the MOTO sale (tab 9), cancellation behind a password (tab 10), openings,
    /// the invoice forms and the check-in look-up of the check-out tab.
    /// Steps that open a dialog from inside an answered dialog run through BeginInvoke, after the
    /// answering timer tick has returned, so that the nested dialog is answered too.
    /// </summary>
    [Collection("programa")]
    public class BotonesTests
    {
        /// <summary>
        /// Card numbers for the card-type pick made when NUM_TAR2 is left: the Amex number starts
        /// with 37 and selects index 1 of cbxType4 in the first test. The Visa number is written to
        /// the card file for check-ins and typed for MOTO sales.
        /// </summary>
        private const string Visa = "4111111111111111", Amex = "371449635398431";
        /// <summary>
        /// The program's OS_*.txt settings files are read from and written to this folder. A file a
        /// test writes here stays for the tests after it unless that test deletes it.
        /// </summary>
        private static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private readonly Entorno e;

        /// <summary>
        /// xUnit passes in the one Entorno of the "programa" collection, so the server, its state
        /// file, the temporary folder and the program settings are the same for every test here.
        /// </summary>
        public BotonesTests(Entorno e) { this.e = e; }

        /// <summary>
        /// Four sales on tab 9, one per movement option, each approved, printed and recorded with
        /// that option's type. Only the type 5 sale gets an invoice record.
        /// </summary>
        [Fact]
        public void MotoSale_CardTypeFromNumber_MovementTypeFromOption_SaleInvoiced()
        {
            // A fresh contract number, so that the Single() look-ups in the state file below find
            // only this run's records.
            string contrato = Contrato();
            Ui.Run(() =>
            {
                // Created on the STA thread so its WinForms timer ticks on the same message loop
                // as the modal dialogs it must answer.
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    // A new contracts folder for today holding this contract's PDF with
                    // reservation RESVM01. Each movement below must carry that reservation in REF.
                    ContratoPdf.Crear(Path.Combine(ContratosHoy(e), contrato + ".pdf"), contrato, "RESVM01");
                    Ui.Pestana(p, "tabPage9");
                    Ui.Escribe(p, "NUM_TAR2", Amex);
                    // Typing a number alone does not raise Leave, and Leave is what picks the card
                    // type and merchant, so Ui.Sale raises it.
                    Ui.Sale(Ui.Campo<Control>(p, "NUM_TAR2"));
                    // The Amex number gives index 1 and merchant 31200. The Visa sales below are
                    // recorded with AFI 11200, so the merchant follows the number typed last.
                    Assert.Equal(1, Ui.Campo<ComboBox>(p, "cbxType4").SelectedIndex);
                    Assert.Equal("31200", Ui.Texto(p, "txtMerchant4"));

                    Ui.Escribe(p, "NUM_CNTR_VM", contrato);
                    var ops = new Dictionary<string, string>();
                    // The amount encodes the type so each movement can be matched to its option.
                    // For example, DEP_GAR2 with type "7" charges "6" + "7" + "0.00" = 670.00.
                    foreach (var (opcion, tipo) in new[] { ("PRE_PAG2", "4"), ("DEP_GAR2", "7"), ("CHG_FOR_PAG2", "8"), ("CLO2", "5") })
                    {
                        Ui.Campo<RadioButton>(p, opcion).Checked = true;
                        Moto(p, "6" + tipo + "0.00");
                        // Each charge opens a Confirmación dialog, and a rule answers only one
                        // dialog, so a rule is added for every pass of the loop.
                        Ui.Confirma(d);
                        // Only the type 5 option opens the rental invoice form here. SinFactura
                        // answers that form and the warning that follows it.
                        if (tipo == "5") SinFactura(d);
                        Ui.Clic(p, "BTN_COB_MOTO2");
                        Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay9"));
                        // The operation number is read back from the card library after each
                        // charge. It keys both the printer blocks and the state-file records.
                        ops[tipo] = Program.cpIntegraEMV.getRspOperationNumber();
                        Assert.Contains("OPERACION: " + ops[tipo], Ui.Texto(p, "TxtVoucher9"));
                        // Each approved charge prints exactly one block naming its operation.
                        Assert.Equal(1, Impresos(ops[tipo]));
                    }
                    Ui.Clic(p, "BTN_VOU_MOTO2");
                    // The reprint button repeats the last sale, the type 5 one, so that
                    // operation's count rises from 1 to 2.
                    Assert.Equal(2, Impresos(ops["5"]));
                    foreach (var par in ops)
                    {
                        // Every movement must carry its option's type, the contract, the amount
                        // built above, the PDF's reservation and the Visa merchant. For example,
                        // key "8" expects IMP_TXT 680.00.
                        JObject m = Estado(e, "movimientos").Single(x => S(x, "NUM_OPE") == par.Value);
                        Assert.Equal(new[] { par.Key, contrato, "6" + par.Key + "0.00", "RESVM01", "11200" },
                            new[] { S(m, "TIP_MOV"), S(m, "NUM_CNTR"), S(m, "IMP_TXT"), S(m, "REF"), S(m, "AFI") });
                    }
                    // The type 5 sale's invoice record holds its 650.00 amount and ES_CLO_TXT "N".
                    JObject fac = Estado(e, "facturas").Single(x => S(x, "NUM_OPE") == ops["5"]);
                    Assert.Equal(new[] { contrato, "N", "650.00" }, new[] { S(fac, "NUM_CNTR"), S(fac, "ES_CLO_TXT"), S(fac, "IMP_TXT") });
                    // None of the other three operations has an invoice record.
                    Assert.DoesNotContain(Estado(e, "facturas"), x => ops.Where(o => o.Key != "5").Any(o => S(x, "NUM_OPE") == o.Value));
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// A card-terminal refund and a wireless-terminal refund of one check-in, both recorded as
        /// type 6 with no contract.
        /// </summary>
        [Fact]
        public void CancellationBehindPassword_ByCardTerminalAndByWirelessTerminal_Type6WithoutContract()
        {
            // One wireless terminal serial in the settings file. The request below must name it in
            // SER_TER.
            File.WriteAllText(Path.Combine(AppData, "OS_inalambricas.txt"), "TI0001");
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    // A 900.00 check-in provides the original operation and authorisation that
                    // both refunds refer to.
                    string[] ci = CheckIn(p, d, "900.00");
                    Ui.Pestana(p, "tabPage10");
                    // The password typed is the cashier's login password, so the cancellation goes
                    // through.
                    Cancelacion(p, ci, "300.00", "cajero123");
                    Ui.Confirma(d);
                    Ui.Clic(p, "BTN_PROC_CAT");
                    Assert.StartsWith("approved", Ui.Texto(p, "txtDisplayCAT"));
                    // The refund's own operation number is parsed from the "NOperacion = …" line
                    // of the display.
                    string dev = Ui.Numero(Ui.Texto(p, "txtDisplayCAT"));
                    Assert.Contains("OPERACION: " + dev, Ui.Texto(p, "TxtVoucherCAT"));
                    // One print block after the refund and a second one after the reprint button.
                    Assert.Equal(1, Impresos(dev));
                    Ui.Clic(p, "BTN_VOU_CAT");
                    Assert.Equal(2, Impresos(dev));
                    JObject m = Estado(e, "movimientos").Single(x => S(x, "NUM_OPE") == dev);
                    // The refund is stored as type 6, with an empty contract, and with the
                    // reference typed in CAT_REF, which is "DEV-" plus the original operation.
                    Assert.Equal(new[] { "6", "", "DEV-" + ci[0], "300.00" }, new[] { S(m, "TIP_MOV"), S(m, "NUM_CNTR"), S(m, "REF"), S(m, "IMP_TXT") });

                    // by wireless terminal: the back office's terminal approves on the second poll
                    Ui.Escribe(p, "CAT_IMP", "200.00");
                    // Only the amount is retyped. The operation, authorisation, reference and
                    // password typed before are reused for the wireless request.
                    Ui.Confirma(d);
                    // An empty action keeps the waiting dialog open. Without a rule, Dialogos
                    // would close it as an unknown dialog.
                    d.Cuando<EsperarTerminal>(f => { });
                    Ui.Clic(p, "BTN_TER_INL_CNC");
                    // The request just sent is the last one in the state file. It names the
                    // terminal from OS_inalambricas.txt, type 6, the original operation and
                    // authorisation, and the new amount.
                    JObject sol = Estado(e, "solicitudes").Last();
                    Assert.Equal(new[] { "TI0001", "6", ci[0], ci[1], "200.00" },
                        new[] { S(sol, "SER_TER"), S(sol, "TIP_MOV"), S(sol, "NUM_OPE_ORI"), S(sol, "NUM_AUT_ORI"), S(sol, "IMP") });
                    // The server's answer is stored under "resultado". Its operation number is the
                    // one the display must show.
                    string ope = S(sol["resultado"], "num_operacion");
                    // the result lands on tab 10's own display, not on the check-out tab's
                    Assert.StartsWith("Aprobado\r\nNOperacion = " + ope, Ui.Texto(p, "txtDisplayCAT"));
                    Assert.Equal("", Ui.Texto(p, "txtDisplay2"));
                    // The wireless refund is recorded like the card refund: type 6 with no
                    // contract.
                    m = Estado(e, "movimientos").Single(x => S(x, "NUM_OPE") == ope);
                    Assert.Equal(new[] { "6", "" }, new[] { S(m, "TIP_MOV"), S(m, "NUM_CNTR") });
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// With a wrong password, neither cancellation button reaches the card library or the
        /// server.
        /// </summary>
        [Fact]
        public void RefusedPassword_NothingSentByCardTerminalOrWirelessTerminal()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    Ui.Pestana(p, "tabPage10");
                    // An invented original operation and a wrong password. Nothing may be sent for
                    // them.
                    Cancelacion(p, new[] { "123456", "654321" }, "100.00", "equivocada");
                    // Counts taken before the clicks. The last operation number, the movements and
                    // the requests must all be unchanged afterwards.
                    string antes = Program.cpIntegraEMV.getRspOperationNumber();
                    int movimientos = Estado(e, "movimientos").Count(), solicitudes = Estado(e, "solicitudes").Count();
                    Ui.Clic(p, "BTN_PROC_CAT");
                    Ui.Clic(p, "BTN_TER_INL_CNC");
                    // Both buttons check the password first: each shows the error message once,
                    // and neither opens a Confirmación dialog.
                    Assert.Equal(2, d.Mensajes.Count(x => x == "Usuario o contraseña incorrectos."));
                    Assert.DoesNotContain("Confirmación", d.Ventanas);
                    Assert.Equal(antes, Program.cpIntegraEMV.getRspOperationNumber());
                    Assert.Equal(movimientos, Estado(e, "movimientos").Count());
                    Assert.Equal(solicitudes, Estado(e, "solicitudes").Count());
                    Assert.Equal("", Ui.Texto(p, "txtDisplayCAT"));
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// One opening of 1000.00 is reached by two check-ins. Window closing is blocked while it
        /// is open, and the contract prompt finishes it.
        /// </summary>
        [Fact]
        public void Opening_TwoCheckInsReachItsTotal_ContractPromptFinishesIt_NoExitWhileOpen_IdCopied()
        {
            string contrato = Contrato();
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    try
                    {
                        ContratosHoy(e);
                        // a total that is not a number is asked for again; closing the dialog then opens nothing
                        d.Cuando<PedirImporteApertura>(f => f.BeginInvoke((Action)(() => { Ui.Escribe(f, "TOT_TO_PROC", "mil"); Ui.Clic(f, "BTN_ACE"); f.Close(); })));
                        Ui.Clic(p, "BTN_INI_APE");
                        Assert.Contains("Debe ingresar el importe total de la apertura a procesar", d.Mensajes);
                        // Nothing was opened, so id_apertura is still 0.
                        Assert.Equal(0, Program.id_apertura);
                        // Opens 1000.00. Its identifier is shown in IDE_APE and kept in
                        // Program.identificador_apertura.
                        string id = Apertura(p, d, "1000.00");
                        Assert.Equal(Program.identificador_apertura, id);
                        // The server's record for the opening is open, with the total kept as
                        // text.
                        Assert.Equal(new[] { "abierta", "1000.00" }, new[] { S(Apertura(id), "estado"), S(Apertura(id), "TOT_TXT") });
                        Assert.False(Ui.Campo<Button>(p, "BTN_INI_APE").Enabled);
                        Assert.True(Ui.Campo<Button>(p, "BTN_CNC_APE").Enabled);
                        // IDE_APE is a label, so its Click is raised directly. The click copies
                        // the identifier to the clipboard.
                        Pulsa(Ui.Campo<Control>(p, "IDE_APE"));
                        Assert.Equal(id, Clipboard.GetText());

                        // Closing the main window is refused while an opening is open: a message
                        // is shown and the window stays visible.
                        p.Close();
                        Assert.Contains("Debe cancelar la apertura para poder cerrar el sistema.", d.Mensajes);
                        Assert.True(!p.IsDisposed && p.Visible);

                        // 600.00 stays below the 1000.00 total, so the opening stays open, no
                        // movement is recorded yet, and the collected total shows 600.
                        string[] uno = CheckIn(p, d, "600.00");
                        Assert.Equal("abierta", S(Apertura(id), "estado"));
                        Assert.DoesNotContain(Estado(e, "movimientos"), x => S(x, "NUM_OPE") == uno[0]);
                        Assert.Contains("600", Ui.Texto(p, "TOT_COB"));

                        // The second check-in brings the sum to 600 + 400 = 1000.00, which opens
                        // the contract prompt. The three InputBox rules answer it in order: two
                        // refused numbers, then the right one.
                        d.InputBox("X1234567").InputBox("X" + contrato).InputBox(contrato);
                        string[] dos = CheckIn(p, d, "400.00");
                        Assert.Contains("El Nº de contrato: X1234567 es incorrecto", d.Mensajes);
                        Assert.Contains("El Nº de contrato: X" + contrato + " es incorrecto", d.Mensajes);
                        // The opening ends as "finalizada" with the contract typed at the prompt.
                        JObject ape = Apertura(id);
                        Assert.Equal(new[] { "finalizada", contrato }, new[] { S(ape, "estado"), S(ape, "NUM_CNTR") });
                        // Only now are both check-ins recorded under the opening's id, in order,
                        // each as type 1 with that contract.
                        var movs = Estado(e, "movimientos").Where(x => S(x, "APE_ID") == S(ape, "id_apertura")).ToList();
                        Assert.Equal(new[] { uno[0], dos[0] }, movs.Select(x => S(x, "NUM_OPE")));
                        Assert.All(movs, x => Assert.Equal("1|" + contrato, S(x, "TIP_MOV") + "|" + S(x, "NUM_CNTR")));
                        // The program's opening state is cleared: id 0, the start button enabled
                        // again, and the identifier hidden.
                        Assert.Equal(0, Program.id_apertura);
                        Assert.True(Ui.Campo<Button>(p, "BTN_INI_APE").Enabled);
                        Assert.False(Ui.Campo<Control>(p, "IDE_APE").Visible);
                    }
                    finally { SinApertura(); }
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// A test-mode opening takes a sample payment. A failed cancellation and a failed finish
        /// leave it open, and only a cancellation with a reason ends it.
        /// </summary>
        [Fact]
        public void TestMode_SamplePaymentJoinsAnOpening_CancelledOnlyWithAReason()
        {
            // Writing "1" to OS_ModoPruebas.txt before login turns on test mode. The finally block
            // deletes the file again.
            string modo = Path.Combine(AppData, "OS_ModoPruebas.txt");
            File.WriteAllText(modo, "1");
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    try
                    {
                        var p = Ui.Entrar(d);
                        Assert.True(Ui.Campo<Control>(p, "LBL_MOD_PRU").Visible);
                        // A 2.00 opening, so that the two sample payments of 1 below reach its
                        // total.
                        string id = Apertura(p, d, "2.00");
                        // The sample payment puts operation 123456789 into json_operaciones and
                        // into a message, and adds 1 to the collected total.
                        Ui.Clic(p, "BTN_AJSON");
                        Assert.Contains("123456789", Program.json_operaciones);
                        Assert.Contains(d.Mensajes, x => x.Contains("123456789"));
                        Assert.Equal(1m, Program.total_apertura_cobrado);

                        // No rule is set for the reason dialog, so Dialogos closes it without an
                        // answer and the opening stays open on the server.
                        Ui.Clic(p, "BTN_CNC_APE");
                        Assert.Contains("MotivoCancelApertura", d.Ventanas);
                        Assert.Equal("abierta", S(Apertura(id), "estado"));

                        // a cancellation or a finish that the back office does not take leaves the opening open here
                        string servidor = Program.servidor;
                        // Pointing Program.servidor at port 1 on loopback makes the cancellation
                        // and finish calls to the back office fail.
                        Program.servidor = "http://127.0.0.1:1/";
                        // Reason index 2 is chosen. The server stores MTV_CNC 4 for it, as checked
                        // below.
                        d.Cuando<MotivoCancelApertura>(f => { Ui.Campo<ComboBox>(f, "MTV_CNC").SelectedIndex = 2; Ui.Clic(f, "BTN_ACE"); });
                        Ui.Clic(p, "BTN_CNC_APE");
                        // A second sample payment, 987654321, brings the collected total to 2 and
                        // opens the contract prompt. The finish call that follows fails as well.
                        d.InputBox(Contrato());
                        Ui.Clic(p, "BTN_AJSON");
                        // The real address is restored before the checks and before the
                        // cancellation that must succeed.
                        Program.servidor = servidor;
                        Assert.Equal("abierta", S(Apertura(id), "estado"));
                        // The failed calls left the identifier and the collected total of 2 in
                        // place.
                        Assert.Equal(new[] { id, "2" }, new[] { Program.identificador_apertura, Program.total_apertura_cobrado.ToString() });
                        Assert.Contains("987654321", Program.json_operaciones);
                        Assert.True(Ui.Campo<Button>(p, "BTN_CNC_APE").Enabled);

                        d.Cuando<MotivoCancelApertura>(f => { Ui.Campo<ComboBox>(f, "MTV_CNC").SelectedIndex = 2; Ui.Clic(f, "BTN_ACE"); });
                        Ui.Clic(p, "BTN_CNC_APE");
                        // Confirmation is asked in a Yes/No message box, which Dialogos answers
                        // with Yes.
                        Assert.Contains("¿Confirma la cancelación de la apertura de contrato " + id + "?", d.Mensajes);
                        JObject ape = Apertura(id);
                        // The opening is cancelled with reason 4 and keeps its operations array.
                        // No movement is recorded for it.
                        Assert.Equal(new[] { "cancelada", "4" }, new[] { S(ape, "estado"), S(ape, "MTV_CNC") });
                        Assert.Contains("123456789", S(ape, "ARR_OPE"));
                        Assert.DoesNotContain(Estado(e, "movimientos"), x => S(x, "APE_ID") == S(ape, "id_apertura"));
                        Assert.Equal(0, Program.id_apertura);
                        Assert.True(Ui.Campo<Button>(p, "BTN_INI_APE").Enabled);
                        p.Dispose();
                    }
                    finally { File.Delete(modo); SinApertura(); }
                }
            });
        }

        /// <summary>
        /// A prepayment reaches an opening's total. After the contract prompt, the rental invoice
        /// form reads the contract PDF, looks up the RFC, invoices the opening with the INE
        /// complement and downloads both files.
        /// </summary>
        [Fact]
        public void RentalInvoiceOfAnOpening_FromTheContractPdfWithItsId_RfcLookedUp_PdfAndXmlDownloaded()
        {
            string contrato = Contrato(), descargas = Path.Combine(e.Carpeta, "descargas-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(descargas);
            var leido = new Dictionary<string, string>();
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    try
                    {
                        string hoy = ContratosHoy(e);
                        string id = Apertura(p, d, "800.00");
                        // The PDF carries a line with the opening's identifier. The invoice form
                        // must show it in IDE_PDF.
                        ContratoPdf.Crear(Path.Combine(hoy, contrato + ".pdf"), contrato, "RESAP01", lineas: new[] { "GLOSARIO", "ID OblaBex: " + id });
                        // a prepayment reaches the total: the contract prompt, then the opening's invoice
                        Ui.Campo<RadioButton>(p, "PRE_PAG2").Checked = true;
                        // A type 4 prepayment of the whole 800.00 total.
                        Moto(p, "800.00");
                        Ui.Confirma(d);
                        d.InputBox(contrato);
                        // The form is driven after the tick through BeginInvoke, because its RFC
                        // look-up, invoice generation and folder dialog open further dialogs that
                        // Dialogos must answer.
                        d.Cuando<FacturarN>(f => f.BeginInvoke((Action)(() =>
                        {
                            // These fields are filled from the contract PDF before anything is
                            // typed.
                            foreach (string c in new[] { "NUM_CNTR", "IDE_PDF", "RESE", "TOT_CON" }) leido[c] = Ui.Texto(f, c);
                            Ui.Escribe(f, "RFC", "PEGJ800101AB1");
                            Ui.Clic(f, "BTN_RFC_SQL");
                            // The RFC look-up fills name, email, postal code and tax regime.
                            foreach (string c in new[] { "NAME", "EML", "CPS", "REG" }) leido[c] = Ui.Texto(f, c);
                            Ui.Campo<ComboBox>(f, "FOR_PAG").SelectedIndex = 0;
                            Ui.Campo<ComboBox>(f, "USO_CFDI").SelectedIndex = 0;
                            // INE complement, ordinary process, committee "2": the state is shown, required and sent
                            Ui.Campo<CheckBox>(f, "CPL_INE").Checked = true;
                            Ui.Campo<ComboBox>(f, "TIP_PROC").SelectedIndex = 0;
                            Ui.Campo<ComboBox>(f, "TIP_COMI").SelectedIndex = 1;
                            // Index 13 of ENT. The invoice is recorded with CLV_EDO "DIF".
                            Ui.Campo<ComboBox>(f, "ENT").SelectedIndex = 13;
                            Ui.Escribe(f, "ID_CTB_ENT", "CTB-01");
                            Ui.Clic(f, "BTN_GEN_FAC");
                            // The folder rule is added before the download click, so the folder
                            // dialog that click opens is answered with the downloads folder.
                            Ui.Carpeta(d, descargas);
                            Ui.Clic(f, "BTN_DWL_AMB");
                            f.Close();
                        })));
                        // This one click runs the whole chain: confirmation, contract prompt, then
                        // the invoice form.
                        Ui.Clic(p, "BTN_COB_MOTO2");
                        string op = Program.cpIntegraEMV.getRspOperationNumber();

                        Assert.Equal(new[] { contrato, id, "RESAP01", "800.00", "JUAN PEREZ GOMEZ", "juan.perez@correo.example", "77500" },
                            new[] { "NUM_CNTR", "IDE_PDF", "RESE", "TOT_CON", "NAME", "EML", "CPS" }.Select(c => leido[c]));
                        Assert.StartsWith("612", leido["REG"]);
                        // The invoice is found by its service name and the opening's identifier.
                        JObject fac = Estado(e, "facturas").Single(x => S(x, "servicio") == "API_PCP_FAC_N_CD_V3" && S(x, "IDE_APE") == id);
                        Assert.Equal(new[] { contrato, "PEGJ800101AB1", "N", "800.00" }, new[] { S(fac, "NUM_CNTR"), S(fac, "RFC"), S(fac, "ES_CLO_TXT"), S(fac, "IMP_TXT") });
                        Assert.Equal(new[] { "S", "2", "DIF" }, new[] { S(fac, "CPL_INE"), S(fac, "TIP_COMI_ID"), S(fac, "CLV_EDO") });
                        JObject ape = Apertura(id);
                        Assert.Equal(new[] { "facturada", contrato }, new[] { S(ape, "estado"), S(ape, "NUM_CNTR") });
                        JObject m = Estado(e, "movimientos").Single(x => S(x, "NUM_OPE") == op);
                        // The prepayment is recorded as type 4 with the contract and the opening's
                        // id.
                        Assert.Equal(new[] { "4", contrato, S(ape, "id_apertura") }, new[] { S(m, "TIP_MOV"), S(m, "NUM_CNTR"), S(m, "APE_ID") });
                        // The files are named "FR-" plus the folio the server assigned.
                        Descargados(descargas, "FR-" + S(fac, "cfdi_folio"), contrato);
                        Assert.Contains("Archivos descargados correctamente.", d.Mensajes);
                        // Invoicing succeeded, so the missing-invoice window never opened.
                        Assert.DoesNotContain("InformaFactura", d.Ventanas);
                        Assert.Equal(0, Program.id_apertura);
                    }
                    finally { SinApertura(); }
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// The sale's invoice form is closed twice. The warning first sends the operator back to
        /// invoicing, and omission is allowed only after the countdown and with a reason.
        /// </summary>
        [Fact]
        public void SaleLeftWithoutInvoice_BackToInvoicing_ThenOmittedWithAReasonOnlyAfterTheCountdown()
        {
            string contrato = Contrato();
            // Set by the first warning: whether its omit button was enabled as soon as it opened.
            bool omitibleAlAbrir = true;
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    ContratoPdf.Crear(Path.Combine(ContratosHoy(e), contrato + ".pdf"), contrato);
                    // The count of omission records before the sale, so exactly one new record can
                    // be checked.
                    int omisiones = Estado(e, "omisiones").Count();
                    Ui.Pestana(p, "tabPage9");
                    Ui.Escribe(p, "NUM_CNTR_VM", contrato);
                    Moto(p, "450.00");
                    Ui.Confirma(d);
                    // Rules are used in this order: the first invoice form is closed, the first
                    // warning goes back to invoicing, the second form is closed, and the second
                    // warning is used to omit.
                    d.Cuando<FacturarN>(f => f.BeginInvoke((Action)f.Close))
                     .Cuando<InformaFactura>(i => { omitibleAlAbrir = Ui.Campo<Button>(i, "BTN_OMT_FAC").Enabled; Ui.Clic(i, "BTN_FAC"); })
                     .Cuando<FacturarN>(f => f.BeginInvoke((Action)f.Close))
                     .Cuando<InformaFactura>(i => i.BeginInvoke((Action)(() =>
                     {
                         // Setting both countdown fields to 0 and running one tick ends the
                         // countdown that keeps the omit button disabled.
                         foreach (string campo in new[] { "minutos", "segundos" })
                             typeof(InformaFactura).GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(i, 0);
                         Ui.Llama(i, "TMR_Tick", null, EventArgs.Empty);
                         // The first omit click, with no reason chosen, gives a message. The
                         // second, with reason index 1, records the omission.
                         Ui.Clic(i, "BTN_OMT_FAC");
                         Ui.Campo<ComboBox>(i, "MOT").SelectedIndex = 1;
                         Ui.Clic(i, "BTN_OMT_FAC");
                     })));
                    Ui.Clic(p, "BTN_COB_MOTO2");
                    string op = Program.cpIntegraEMV.getRspOperationNumber();

                    Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay9"));
                    Assert.False(omitibleAlAbrir);
                    // Each of the two windows opened twice.
                    Assert.Equal(2, d.Ventanas.Count(v => v == "FacturarN"));
                    Assert.Equal(2, d.Ventanas.Count(v => v == "InformaFactura"));
                    Assert.Contains("Debe seleccionar el motivo de omisión de facturación", d.Mensajes);
                    Assert.Equal(omisiones + 1, Estado(e, "omisiones").Count());
                    // The new omission holds MTV 2 for reason index 1, with EMP_ID 1 and SUC_ID
                    // 10.
                    Assert.Equal(new[] { "2", "1", "10" }, new[] { "MTV", "EMP_ID", "SUC_ID" }.Select(c => S(Estado(e, "omisiones").Last(), c)));
                    Assert.DoesNotContain(Estado(e, "facturas"), x => S(x, "NUM_OPE") == op);
                    // No invoice was made, and the sale stays a type 5 movement.
                    Assert.Equal("5", S(Estado(e, "movimientos").Single(x => S(x, "NUM_OPE") == op), "TIP_MOV"));
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// In test mode, the company is changed, then an older invoice, a sale invoice and an
        /// advance are made. Each records the new company and the RFC chosen.
        /// </summary>
        [Fact]
        public void TestMode_CompanyChanged_ThenOlderInvoiceAndAdvanceForIt_RfcLookUps_Downloads()
        {
            string modo = Path.Combine(AppData, "OS_ModoPruebas.txt"), contrato = Contrato();
            string descargas = Path.Combine(e.Carpeta, "descargas-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(descargas);
            File.WriteAllText(modo, "1");
            var leido = new Dictionary<string, string>();
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    try
                    {
                        var p = Ui.Entrar(d);
                        // eleven locations in the file: all of them are offered
                        string locaciones = Path.Combine(AppData, "OS_locaciones.txt"), linea = File.ReadAllText(locaciones).Trim();
                        // The line's first three characters are replaced by "1|11", and eight
                        // "|"-separated entries are added after the ones already there. With those
                        // entries, the combo must offer eleven items.
                        File.WriteAllText(locaciones, "1|11" + linea.Substring(3) + string.Concat(Enumerable.Range(1, 8).Select(i => "|3|Renta de Autos del Bajio|3" + i + "|Leon " + i)));
                        int ofrecidas = 0;
                        // Index 2 is picked. The main window then shows the Puerto Vallarta name
                        // with company 2 and branch 20.
                        d.Cuando<CambiarEmpresa>(f => { ofrecidas = Ui.Campo<ComboBox>(f, "EMP").Items.Count; Ui.Campo<ComboBox>(f, "EMP").SelectedIndex = 2; Ui.Clic(f, "BTN_SEL"); });
                        Ui.Clic(p, "BTN_CAM_EMP");
                        Assert.Equal(11, ofrecidas);
                        Assert.Equal("Renta de Autos del Pacifico (Puerto Vallarta)", Ui.Texto(p, "EMP_SUC_NAME"));
                        Assert.Equal((2, 20), (Program.Empresa, Program.Sucursal));

                        // an older invoice, of the type of tab 4's option
                        Ui.Campo<RadioButton>(p, "DEP_GAR").Checked = true;
                        // BTN_FAC_NEW opens the form with the option checked on tab 4.
                        d.Cuando<Facturar>(f => f.BeginInvoke((Action)(() =>
                        {
                            leido["DEP_GAR"] = Ui.Campo<RadioButton>(f, "DEP_GAR").Checked.ToString();
                            // Three look-ups in a row: one that gives "incorrect", one that finds
                            // no customer, and one that fills NAME.
                            foreach (string rfc in new[] { "VTU0101", "XAXX010101000", "VTU010101AB2" })
                            {
                                Ui.Escribe(f, "RFC", rfc);
                                Ui.Clic(f, "BTN_SQL_RFC");
                            }
                            leido["NAME"] = Ui.Texto(f, "NAME");
                            Ui.Escribe(f, "NUM_AUT", "246810");
                            Ui.Escribe(f, "NUM_CNTR", contrato);
                            Ui.Escribe(f, "TOT_FAC", "950.00");
                            Ui.Campo<ComboBox>(f, "USO_CFDI").SelectedIndex = 2;
                            Ui.Campo<ComboBox>(f, "FOR_PAG").SelectedIndex = 1;
                            // Each download button opens its own folder dialog, so a folder rule
                            // is added before each click.
                            Ui.Clic(f, "BTN_GEN_FAC");
                            Ui.Carpeta(d, descargas);
                            Ui.Clic(f, "BTN_DWL_PDF");
                            Ui.Carpeta(d, descargas);
                            Ui.Clic(f, "BTN_DWL_XML");
                            f.Close();
                        })));
                        Ui.Clic(p, "BTN_FAC_NEW");
                        // a sale invoice whose RFC, once looked up, is changed by hand and not looked up again
                        d.Cuando<Facturar>(f => f.BeginInvoke((Action)(() =>
                        {
                            // The RFC is looked up, then replaced by hand along with name and
                            // email. The invoice must keep the typed RFC and customer 0.
                            Ui.Escribe(f, "RFC", "VTU010101AB2");
                            Ui.Clic(f, "BTN_SQL_RFC");
                            Ui.Escribe(f, "RFC", "LOMA750505QW3");
                            Ui.Escribe(f, "NAME", "ANA LOPEZ MARTINEZ");
                            Ui.Escribe(f, "EML", "ana.lopez@correo.example");
                            Ui.Campo<RadioButton>(f, "CLO").Checked = true;
                            Ui.Escribe(f, "NUM_AUT", "135790");
                            Ui.Escribe(f, "NUM_CNTR", contrato);
                            Ui.Escribe(f, "TOT_FAC", "300.00");
                            Ui.Campo<ComboBox>(f, "USO_CFDI").SelectedIndex = 2;
                            Ui.Campo<ComboBox>(f, "FOR_PAG").SelectedIndex = 1;
                            Ui.Clic(f, "BTN_GEN_FAC");
                            f.Close();
                        })));
                        Ui.Clic(p, "BTN_FAC_NEW");

                        // an advance whose amount and operation the operator types
                        d.Cuando<FacturarA>(f => f.BeginInvoke((Action)(() =>
                        {
                            // Records whether the amount box was read-only when the form opened.
                            // "False" means the operator can type the amount.
                            leido["TOT_ATC"] = Ui.Campo<TextBox>(f, "TOT_ATC").ReadOnly.ToString();
                            Ui.Escribe(f, "NUM_OPE", "ANT-" + contrato);
                            Ui.Campo<RadioButton>(f, "DAT_REF_2").Checked = true;
                            Ui.Escribe(f, "REF", contrato);
                            Ui.Escribe(f, "REF_CNF", contrato);
                            // Typed with a thousands comma. The server records the amount as
                            // 1250.00.
                            Ui.Escribe(f, "TOT_ATC", "1,250.00");
                            Ui.Escribe(f, "RFC", "PEGJ800101AB1");
                            Ui.Clic(f, "BTN_RFC_SQL");
                            leido["EML"] = Ui.Texto(f, "EML");
                            Ui.Campo<ComboBox>(f, "FOR_PAG").SelectedIndex = 1;
                            Ui.Clic(f, "BTN_GEN_FAC");
                            Ui.Carpeta(d, descargas);
                            Ui.Clic(f, "BTN_DWL_AMB");
                            f.Close();
                        })));
                        Ui.Clic(p, "BTN_ATC_NEW");

                        Assert.Equal(new[] { "True", "VIAJES Y TURISMO DEL CARIBE SA DE CV", "False", "juan.perez@correo.example" },
                            new[] { "DEP_GAR", "NAME", "TOT_ATC", "EML" }.Select(c => leido[c]));
                        Assert.Contains("El RFC ingresado es incorrecto", d.Mensajes);
                        Assert.Contains("No se encontró un cliente con el RFC XAXX010101000.", d.Mensajes);
                        // The older invoice, found by service, authorisation and contract, carries
                        // company 2 and branch 20, customer 502 from the look-up, the typed RFC
                        // and amount, and the keys of the options chosen.
                        JObject dg = Estado(e, "facturas").Single(x => S(x, "servicio") == "API_PCP_FAC_DG_ALT" && S(x, "NUM_AUT") == "246810" && S(x, "NUM_CNTR") == contrato);
                        Assert.Equal(new[] { "2", "20", "502", "VTU010101AB2", "950.00", "G03", "28" },
                            new[] { "EMP", "SUC", "CLT", "RFC", "IMP", "USO_CFDI_CLV", "FOR_PAG_CLV" }.Select(c => S(dg, c)));
                        Descargados(descargas, "FDG-" + S(dg, "cfdi_folio"), contrato);
                        JObject venta = Estado(e, "facturas").Single(x => S(x, "servicio") == "API_PCP_FAC_ALT" && S(x, "NUM_CNTR") == contrato);
                        // The RFC changed by hand is kept, with customer 0, since no look-up
                        // followed the change.
                        Assert.Equal(new[] { "LOMA750505QW3", "0" }, new[] { "RFC", "CLT" }.Select(c => S(venta, c)));
                        JObject atc = Estado(e, "facturas").Single(x => S(x, "servicio") == "API_PCP_ALT_ATC_OPE_PP" && S(x, "NUM_OPE") == "ANT-" + contrato);
                        // The advance records the contract as reference, the comma-free amount,
                        // REQ_FAC "S" and payment key "04".
                        Assert.Equal(new[] { "2", contrato, "1250.00", "S", "04" }, new[] { "EMP", "REF", "IMP_TXT", "REQ_FAC", "FOR_PAG_CLV" }.Select(c => S(atc, c)));
                        Descargados(descargas, "FA-" + S(atc, "cfdi_folio"), contrato);
                        p.Dispose();
                    }
                    finally { File.Delete(modo); }
                }
            });
        }

        /// <summary>
        /// A check-in looked up by operation number fills the contract on the check-out tab and
        /// shows its HTML. An unknown operation is refused.
        /// </summary>
        [Fact]
        public void CheckInLookedUpByOperation_ContractIntoCheckOutTab_HtmlShown_UnknownOperationRefused()
        {
            string contrato = Contrato();
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    ContratoPdf.Crear(Path.Combine(ContratosHoy(e), contrato + ".pdf"), contrato);
                    string[] ci = CheckIn(p, d, "750.00");
                    Ui.Pestana(p, "tabPage2");
                    string html = null;
                    // The HTML is read from the viewer dialog, which is then closed.
                    d.Cuando<frmXML>(f => { html = f.TxtXML.Text; f.Close(); });
                    Ui.Escribe(p, "NUM_OPE", ci[0]);
                    Ui.Clic(p, "BTN_WEB_SQL");
                    Assert.Equal(contrato, Ui.Texto(p, "CO_NUM_CNTR"));
                    Assert.Contains("Check-in " + ci[0], html);
                    Assert.Contains(contrato, html);
                    Assert.Contains("750.00", html);

                    // The contract box is emptied first, so that its staying empty shows the
                    // unknown operation filled nothing.
                    Ui.Escribe(p, "CO_NUM_CNTR", "");
                    Ui.Escribe(p, "NUM_OPE", "1");
                    Ui.Clic(p, "BTN_WEB_SQL");
                    Assert.Contains("No se encontró un check-in con el número de operación 1.", d.Mensajes);
                    Assert.Equal("", Ui.Texto(p, "CO_NUM_CNTR"));
                    // The refused look-up opened no second viewer.
                    Assert.Single(d.Ventanas, v => v == "frmXML");
                    p.Dispose();
                }
            });
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>A check-in on tab 1 with a card read; returns operation and authorisation.</summary>
        private string[] CheckIn(Principal p, Dialogos d, string importe)
        {
            Ui.Pestana(p, "tabPage1");
            // The card file gives the reader a Visa for JUAN PEREZ, with "|"-separated fields.
            e.Tarjeta(Visa + "|JUAN PEREZ|12|30");
            Ui.Escribe(p, "IMP", importe);
            // The confirmation rule is added before the clicks, so the charge's Confirmación
            // dialog is answered.
            Ui.Confirma(d);
            Ui.Clic(p, "BTN_LEE");
            Ui.Clic(p, "BTN_COB");
            // The helper fails unless the card library reports the check-in approved.
            Assert.Equal("approved", Program.cpIntegraEMV.getRspDsResponse());
            return new[] { Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth() };
        }

        /// <summary>Types a MOTO sale of tab 9 with a Visa card (leaving the number box picks type and merchant).</summary>
        private static void Moto(Principal p, string importe)
        {
            Ui.Pestana(p, "tabPage9");
            Ui.Escribe(p, "MOTO_IMP2", importe);
            Ui.Escribe(p, "NAME_TAR2", "JUAN PEREZ");
            Ui.Escribe(p, "COD_SEG2", "321");
            Ui.Escribe(p, "NUM_TAR2", Visa);
            // Leaving the number box picks the Visa type and merchant, as the first test checks
            // for Amex.
            Ui.Sale(Ui.Campo<Control>(p, "NUM_TAR2"));
            Ui.Campo<ComboBox>(p, "MES_VNC2").SelectedItem = "12";
            Ui.Campo<ComboBox>(p, "AÑO_VNC2").SelectedItem = "30";
        }

        /// <summary>Types the cancellation of tab 10 of an operation/authorisation.</summary>
        private static void Cancelacion(Principal p, string[] original, string importe, string clave)
        {
            Ui.Escribe(p, "CAT_NUM_OPE", original[0]);
            Ui.Escribe(p, "CAT_NUM_AUT", original[1]);
            Ui.Escribe(p, "CAT_IMP", importe);
            Ui.Escribe(p, "CAT_REF", "DEV-" + original[0]);
            // The password goes in PWD_DEV. Both cancellation buttons check it before anything is
            // sent.
            Ui.Escribe(p, "PWD_DEV", clave);
        }

        /// <summary>Starts an opening for a total through its dialog; returns its identifier.</summary>
        private static string Apertura(Principal p, Dialogos d, string total)
        {
            // The total is typed and accepted in the dialog opened by BTN_INI_APE.
            d.Cuando<PedirImporteApertura>(f => { Ui.Escribe(f, "TOT_TO_PROC", total); Ui.Clic(f, "BTN_ACE"); });
            Ui.Clic(p, "BTN_INI_APE");
            // An opening has started only if its id is above 0 and its identifier is shown.
            Assert.True(Program.id_apertura > 0);
            Assert.True(Ui.Campo<Control>(p, "IDE_APE").Visible);
            return Ui.Texto(p, "IDE_APE");
        }

        /// <summary>Leaves no opening behind for the other tests, should an opening test fail halfway.</summary>
        private static void SinApertura()
        {
            // Program's opening state is static and outlives the test, so it is zeroed whatever
            // the outcome.
            Program.id_apertura = 0;
            Program.identificador_apertura = Program.json_operaciones = "";
            Program.total_apertura = Program.total_apertura_cobrado = Program.total_to_facturar = 0;
        }

        /// <summary>Answers the forced rental invoice with "no invoice"; should it stay open, it is closed and the loop ended.</summary>
        private static void SinFactura(Dialogos d)
        {
            // BeginInvoke lets the form's own dialogs, opened by BTN_GEN_FAC, be answered after
            // the tick returns.
            d.Cuando<FacturarN>(f => f.BeginInvoke((Action)(() =>
            {
                Ui.Campo<RadioButton>(f, "REQ_FAC_NO").Checked = true;
                Ui.Clic(f, "BTN_GEN_FAC");
                if (f.Visible) f.Close();
            })));
            // FacturaOK is set before the warning is closed, so the invoice form is not opened
            // again.
            d.Cuando<InformaFactura>(i => { Program.FacturaOK = true; i.Close(); });
        }

        /// <summary>The invoice's PDF and XML were saved as serie-folio in the folder (the contract in both).</summary>
        private static void Descargados(string carpeta, string nombre, string contrato)
        {
            string pdf = Path.Combine(carpeta, nombre + ".pdf"), xml = Path.Combine(carpeta, nombre + ".xml");
            // On failure, the message lists the files in the parent of the downloads folder.
            Assert.True(File.Exists(pdf) && File.Exists(xml), "not downloaded: " + string.Join(", ", Directory.GetFiles(Path.GetDirectoryName(carpeta))));
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            // The contract must appear in the PDF's extracted text and in the XML's Contrato
            // attribute.
            Assert.Contains("Contrato: " + contrato, FacturarN.ExtractTextFromPdf(pdf));
            Assert.Contains("Contrato=\"" + contrato + "\"", File.ReadAllText(xml));
        }

        /// <summary>The operator clicks a label (no PerformClick there): its Click event.</summary>
        private static void Pulsa(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>How many prints (each with the merchant's and the customer's copy) name the operation.</summary>
        private int Impresos(string operacion) => File.Exists(e.Impresora)
            ? File.ReadAllText(e.Impresora).Split(new[] { "==== " }, StringSplitOptions.None).Count(b => Regex.IsMatch(b, "OPERACION: " + operacion + "\r?\n")) : 0;

        /// <summary>
        /// Single() requires exactly one opening with that identifier in the state file.
        /// </summary>
        private JObject Apertura(string identificador) => Estado(e, "aperturas").Single(a => S(a, "identificador_apertura") == identificador);
    }
}
