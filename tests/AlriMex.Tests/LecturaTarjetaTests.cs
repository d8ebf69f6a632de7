/*
 * These tests drive the main form through its tabs by typing into named controls, clicking buttons
 * and answering dialogs. They then check the results in several places: the card library's
 * responses, the voucher boxes, the printer file, and the recorded movements and invoices. Where
 * the reference lookup needs a contract, a test writes a contract PDF into today's contracts
 * folder under a fresh number from Contrato(). All tests share static program state
 * (Program.cpIntegraEMV, Program.dcontratos, Program.ncontrato), so they sit in the "programa"
 * collection, and xUnit does not run tests of one collection in parallel. Comparing the library's
 * operation number before and after an action shows whether anything was sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlriMex;
using Newtonsoft.Json.Linq;
using Xunit;
using static AlriMex.Tests.Datos;

namespace AlriMex.Tests
{
    /// <summary>
    /// Card reads on tab 1 (check-in) and tab 4 (sale, prepayment, deposit, payment change), the
    /// typed MOTO check-in of tab 8, the configuration tab, clearing and the clipboard, and the
    /// rules they rest on: Luhn, the reference from the contract PDF, the confirmation.
    /// </summary>
    [Collection("programa")]
    public class LecturaTarjetaTests
    {
        /// <summary>
        /// Visa and Amex pass the Luhn check, which the MOTO tests rely on. Debito is used wherever
        /// a deposit is made, because deposits refuse non-debit cards: the Visa case in the deposit
        /// test gets the debit-only message.
        /// </summary>
        private const string Visa = "4111111111111111", Debito = "4152310000001231", Amex = "371449635398431";
        private readonly Entorno e;

        public LecturaTarjetaTests(Entorno e) { this.e = e; }

        /// <summary>
        /// Covers a tab 1 read, its cancellation, and a second read that is charged. The approved
        /// operation must show up on screen, on the printer and as a type 1 movement carrying this
        /// contract and reference.
        /// </summary>
        [Fact]
        public void CheckInRead_CancelThenApproved_VoucherPrintedType1Recorded()
        {
            // The reference is built from the contract, so the recorded REF proves it came from
            // this PDF and not from the default. For example, a contract "F1234567" gives
            // "RES1234567".
            string contrato = Contrato(), reserva = "RES" + contrato.Substring(1);
            e.Tarjeta(Visa + "|JUAN PEREZ|12|30");
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    // The PDF must exist in today's folder before the read, since the contract and
                    // reference are taken from the newest PDF there.
                    ContratoPdf.Crear(Path.Combine(ContratosHoy(e), contrato + ".pdf"), contrato, reserva);
                    Ui.Pestana(p, "tabPage1");
                    Ui.Escribe(p, "IMP", "1500.00");
                    // Each read asks for confirmation first. The last test shows that when the
                    // confirmation is not accepted, nothing is read.
                    Ui.Confirma(d);
                    Ui.Clic(p, "BTN_LEE");
                    // Only the last four digits of the read card are shown.
                    Assert.Equal("******1111", Ui.Texto(p, "NumTdc"));
                    Assert.True(Ui.Campo<Button>(p, "BTN_COB").Enabled);

                    // Cancelling a read turns charging off, lets the card be read again and leaves
                    // the library's display at the cancel text.
                    Ui.Clic(p, "BTN_CNC_LEE");
                    Assert.False(Ui.Campo<Button>(p, "BTN_COB").Enabled);
                    Assert.True(Ui.Campo<Button>(p, "BTN_LEE").Enabled);
                    Assert.Equal("OPERACION CANCELADA", Program.cpIntegraEMV.dbgGetDisplay());

                    // A second confirmation is prepared because the new read asks again.
                    Ui.Confirma(d);
                    Ui.Clic(p, "BTN_LEE");
                    Ui.Clic(p, "BTN_COB");
                    // The operation number is taken right after the charge and is the key used to
                    // find the voucher line and the movement.
                    string op = Program.cpIntegraEMV.getRspOperationNumber();
                    Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay"));
                    Assert.Contains("OPERACION: " + op, Ui.Texto(p, "TxtVoucher"));
                    Assert.Contains("OPERACION: " + op, File.ReadAllText(e.Impresora));
                    // Single fails both when no movement has this number and when more than one
                    // does.
                    JObject m = Movimientos(e).Single(x => (string)x["NUM_OPE"] == op);
                    Assert.Equal("1", (string)m["TIP_MOV"]);
                    Assert.Equal("1500.00", (string)m["IMP_TXT"]);
                    Assert.Equal(reserva, (string)m["REF"]);
                    Assert.Equal(contrato, (string)m["NUM_CNTR"]);
                    Assert.Equal(contrato, Ui.Texto(p, "CNTR"));
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// Runs the four tab 4 options in turn on one contract. Each must record its own movement
        /// type, and only the sale must be invoiced.
        /// </summary>
        [Fact]
        public void SalePrepaymentDepositPaymentChange_RecordTypes5_4_7_8_SaleInvoiced()
        {
            string contrato = Contrato();
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    ContratoPdf.Crear(Path.Combine(ContratosHoy(e), contrato + ".pdf"), contrato);
                    Ui.Pestana(p, "tabPage4");
                    Ui.Escribe(p, "NUM_CNTR_V", contrato);
                    var ops = new Dictionary<string, string>();
                    // Each pair links a radio button to the movement type it must record.
                    foreach (var (opcion, tipo) in new[] { ("CLO", "5"), ("PRE_PAG", "4"), ("DEP_GAR", "7"), ("CHG_FOR_PAG", "8") })
                    {
                        Ui.Campo<RadioButton>(p, opcion).Checked = true;
                        // The amount embeds the type, so every movement has a distinct amount tied
                        // to it. For example, type 5 gives "850.00" and type 7 gives "870.00".
                        Ui.Escribe(p, "IMP_4", "8" + tipo + "0.00");
                        // The deposit number, its confirmation and the tab 4 CVV are filled on
                        // every pass, even though only the deposit checks the card number.
                        Ui.Escribe(p, "DG_NUM_TAR", Debito);
                        Ui.Escribe(p, "DG_NUM_TAR_CNF", Debito);
                        Ui.Escribe(p, "txtCvvAmex2", "123");
                        // A debit card is used for the deposit, since deposits take only debit
                        // cards; the other options use the Visa.
                        e.Tarjeta((tipo == "7" ? Debito : Visa) + "|JUAN PEREZ|12|30");
                        Ui.Confirma(d);
                        // Only the sale opens the invoicing window. There REQ_FAC_NO is checked
                        // and BTN_GEN_FAC clicked, so the invoice is generated without further
                        // questions.
                        if (tipo == "5")
                        {
                            d.Cuando<FacturarN>(f =>
                            {
                                Ui.Campo<RadioButton>(f, "REQ_FAC_NO").Checked = true;
                                Ui.Clic(f, "BTN_GEN_FAC");
                            });
                            // if the invoice cannot be made, end the invoice loop: the assertion below fails
                            d.Cuando<InformaFactura>(f => { Program.FacturaOK = true; f.Close(); });
                        }
                        // Read and charge must happen in this order; the charge button is enabled
                        // only after a successful read.
                        Ui.Clic(p, "BTN_LEE_2");
                        Ui.Clic(p, "BTN_COB_2");
                        Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay4"));
                        string op = Program.cpIntegraEMV.getRspOperationNumber();
                        Assert.Contains("OPERACION: " + op, Ui.Texto(p, "TxtVoucher4"));
                        Assert.Contains("OPERACION: " + op, File.ReadAllText(e.Impresora));
                        ops[tipo] = op;
                    }
                    // The deposit pass must have shown the confirmation window and asked the
                    // card-number question.
                    Assert.Contains("Confirmación", d.Ventanas);
                    Assert.Contains(d.Mensajes, m => m.Contains("¿El N° de tarjeta es correcto?"));
                    foreach (var par in ops)
                    {
                        JObject m = Movimientos(e).Single(x => (string)x["NUM_OPE"] == par.Value);
                        Assert.Equal(par.Key, (string)m["TIP_MOV"]);
                        Assert.Equal(contrato, (string)m["NUM_CNTR"]);
                        Assert.Equal("8" + par.Key + "0.00", (string)m["IMP_TXT"]);
                        // No reference is passed to Crear in this test, so every movement carries
                        // Crear's default reference.
                        Assert.Equal("RES778899", (string)m["REF"]);
                    }
                    // Only the sale's operation appears in facturas, with ES_CLO_TXT "N" and the
                    // sale amount.
                    JObject fac = Estado(e, "facturas").Single(x => (string)x["NUM_OPE"] == ops["5"]);
                    Assert.Equal(contrato, (string)fac["NUM_CNTR"]);
                    Assert.Equal("N", (string)fac["ES_CLO_TXT"]);
                    Assert.Equal("850.00", (string)fac["IMP_TXT"]);
                    Assert.DoesNotContain(Estado(e, "facturas"), x => ops.Where(o => o.Key != "5").Any(o => (string)x["NUM_OPE"] == o.Value));
                    // the CVV of tab 4 is the one saved and sent (tab 1's box is empty)
                    Assert.Equal("", Ui.Texto(p, "txtCvvAmex"));
                    // The private cvvAmex field holds the CVV typed on tab 4, while tab 1's CVV
                    // box stays empty.
                    Assert.Equal("123", Ui.Campo<string>(p, "cvvAmex"));
                    // The stored request XML carries the CVV masked.
                    Assert.Contains("<cvvAmex>****</cvvAmex>", Ui.Campo<string>(p, "XML"));
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// Typing a card on tab 8 sets the card type and merchant when the field is left. A charge
        /// then records a type 1 movement with that merchant and the reference from a
        /// Spanish-layout PDF.
        /// </summary>
        [Fact]
        public void MotoCheckInTypedCard_CardTypeAndMerchantFromNumber_Type1Recorded()
        {
            string contrato = Contrato();
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    ContratoPdf.Crear(Path.Combine(ContratosHoy(e), contrato + ".pdf"), contrato, "RESMOTO1", espanol: true);
                    Ui.Pestana(p, "tabPage8");
                    // Type and merchant are only updated when focus leaves the number field, which
                    // is why Sale follows each entry.
                    Ui.Escribe(p, "NUM_TAR", Amex);
                    Ui.Sale(Ui.Campo<Control>(p, "NUM_TAR"));
                    Assert.Equal(1, Ui.Campo<ComboBox>(p, "cbxType3").SelectedIndex);
                    Assert.Equal("31200", Ui.Texto(p, "txtMerchant3"));
                    Ui.Escribe(p, "NUM_TAR", Visa);
                    Ui.Sale(Ui.Campo<Control>(p, "NUM_TAR"));
                    // Going from the Amex back to a Visa number must reset both the type index and
                    // the merchant.
                    Assert.Equal(0, Ui.Campo<ComboBox>(p, "cbxType3").SelectedIndex);
                    Assert.Equal("11200", Ui.Texto(p, "txtMerchant3"));

                    Ui.Escribe(p, "MOTO_IMP", "2300.00");
                    Ui.Escribe(p, "NAME_TAR", "JUAN PEREZ");
                    Ui.Escribe(p, "COD_SEG", "321");
                    Ui.Campo<ComboBox>(p, "MES_VNC").SelectedItem = "12";
                    Ui.Campo<ComboBox>(p, "AÑO_VNC").SelectedItem = "30";
                    Ui.Confirma(d);
                    Ui.Clic(p, "BTN_COB_MOTO");
                    Assert.StartsWith("approved", Ui.Texto(p, "txtDisplay8"));
                    string op = Program.cpIntegraEMV.getRspOperationNumber();
                    Assert.Contains("OPERACION: " + op, Ui.Texto(p, "TxtVoucher8"));
                    Assert.Contains("OPERACION: " + op, File.ReadAllText(e.Impresora));
                    // The typed card number is cleared after an approved charge.
                    Assert.Equal("", Ui.Texto(p, "NUM_TAR"));
                    JObject m = Movimientos(e).Single(x => (string)x["NUM_OPE"] == op);
                    Assert.Equal("1", (string)m["TIP_MOV"]);
                    Assert.Equal("2300.00", (string)m["IMP_TXT"]);
                    Assert.Equal("RESMOTO1", (string)m["REF"]);
                    Assert.Equal(contrato, (string)m["NUM_CNTR"]);
                    // The movement records as AFI the merchant that the Visa number selected.
                    Assert.Equal("11200", (string)m["AFI"]);
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// Checks that the configuration tab shows the library's user, company, version and
        /// terminal, and that it applies a timeout. It also checks that a chosen contracts folder
        /// is stored and reused by the next session.
        /// </summary>
        [Fact]
        public void Configuration_LibraryValuesTimeOutTerminalInfoContractsFolder()
        {
            // A unique temporary folder keeps runs from reusing one another's folder.
            string carpeta = Path.Combine(Path.GetTempPath(), "contratos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // The chosen contracts folder is written to this file under the user's application
            // data.
            string archivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_Dcontratos.txt");
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    Ui.Pestana(p, "tabPage11");
                    Assert.NotEqual("", Ui.Texto(p, "txtUsuario"));
                    Assert.Equal(Program.cpIntegraEMV.dbgGetUser(), Ui.Texto(p, "txtUsuario"));
                    Assert.Equal(Program.cpIntegraEMV.dbgGetId_Company(), Ui.Texto(p, "txtCompany"));
                    Assert.Contains(Program.cpIntegraEMV.dbgGetVersion(), Ui.Texto(p, "lblVersionDLL"));
                    Assert.Contains("SIM-0001", Ui.Texto(p, "TxtPinPad"));
                    Assert.Contains("LECTOR SIMULADO", Ui.Texto(p, "TxtPinPad"));

                    Ui.Escribe(p, "txtTimeOut", "45");
                    Ui.Clic(p, "cmdSetTime");
                    // The library keeps the timeout in its private timeOut field as the typed
                    // string.
                    Assert.Equal("45", Program.cpIntegraEMV.GetType().GetField("timeOut", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Program.cpIntegraEMV));

                    // The folder dialog is answered with the temporary folder. Choosing it must
                    // update the text box, Program.dcontratos and the file together.
                    Ui.Carpeta(d, carpeta);
                    Ui.Clic(p, "BTN_SEL_PAT");
                    Assert.Equal(carpeta, Ui.Texto(p, "PAT_CARS"));
                    Assert.Equal(carpeta, Program.dcontratos);
                    Assert.Equal(carpeta, File.ReadAllText(archivo));

                    // upd_PAT_CARS copies Program.dcontratos into the box, so the box shows a
                    // value that was never written to the file.
                    Program.dcontratos = "/otra";
                    Ui.Clic(p, "upd_PAT_CARS");
                    Assert.Equal("/otra", Ui.Texto(p, "PAT_CARS"));
                    p.Dispose();

                    // the chosen folder is the one of the next session
                    Ui.Entrar(d).Dispose();
                    // Reopening brings back the chosen folder rather than "/otra", so the refresh
                    // above did not overwrite the stored file.
                    Assert.Equal(carpeta, Program.dcontratos);
                    // The file is removed so later sessions do not use the temporary folder.
                    File.Delete(archivo);
                }
            });
        }

        /// <summary>
        /// After an approved tab 1 charge, the authorisation code is on the clipboard. BTN_CLN then
        /// empties the payment fields of every tab but keeps the configuration values.
        /// </summary>
        [Fact]
        public void ApprovalAuthorisationOnClipboard_ClearEmptiesPaymentFieldsOnly()
        {
            e.Tarjeta(Visa + "|JUAN PEREZ|12|30");
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    // No contract PDF is written here, so REF is typed by hand.
                    ContratosHoy(e);
                    Ui.Pestana(p, "tabPage1");
                    Ui.Escribe(p, "IMP", "700.00");
                    Ui.Escribe(p, "REF", "RES-CLN");
                    Ui.Confirma(d);
                    Ui.Clic(p, "BTN_LEE");
                    Ui.Clic(p, "BTN_COB");
                    Assert.Equal("approved", Program.cpIntegraEMV.getRspDsResponse());
                    // The clipboard must hold exactly the authorisation code the library returned.
                    Assert.Equal(Program.cpIntegraEMV.getRspAuth(), Clipboard.GetText());

                    // The first four fields are filled by the typing and the charge above, and the
                    // remaining eight are filled with "123". All twelve must end up empty.
                    var campos = new[] { "IMP", "REF", "TxtVoucher", "txtDisplay", "IMP_4", "DG_NUM_TAR", "MOTO_IMP", "NUM_TAR", "COD_SEG", "CAT_IMP", "PWD_DEV", "NUM_OPE_3" };
                    foreach (string c in campos.Skip(4)) Ui.Escribe(p, c, "123");
                    Ui.Campo<RadioButton>(p, "CHG_FOR_PAG").Checked = true;
                    Ui.Campo<ComboBox>(p, "MES_VNC").SelectedIndex = 3;
                    Ui.Escribe(p, "txtTimeOut", "77");
                    string merchant = Ui.Texto(p, "txtMerchant");
                    Ui.Clic(p, "BTN_CLN");
                    foreach (string c in campos) Assert.True(Ui.Texto(p, c) == "", c + " was not cleared");
                    // Clearing returns tab 4 to its CLO option, even though CHG_FOR_PAG was
                    // checked.
                    Assert.True(Ui.Campo<RadioButton>(p, "CLO").Checked);
                    Assert.Equal(-1, Ui.Campo<ComboBox>(p, "MES_VNC").SelectedIndex);
                    // The timeout, merchant and operation type survive clearing; the operation
                    // type box shows "11" afterwards.
                    Assert.Equal("77", Ui.Texto(p, "txtTimeOut"));
                    Assert.Equal(merchant, Ui.Texto(p, "txtMerchant"));
                    Assert.Equal("11", Ui.Texto(p, "txtOperType"));
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// Three bad deposit inputs, and then a failed read, must stop before the card is read or
        /// charged.
        /// </summary>
        [Fact]
        public void DepositCardChecks_AndFailedRead_RefuseBeforeAnythingIsCharged()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    Ui.Pestana(p, "tabPage4");
                    Ui.Campo<RadioButton>(p, "DEP_GAR").Checked = true;
                    Ui.Escribe(p, "IMP_4", "3000.00");
                    Ui.Escribe(p, "NUM_CNTR_V", Contrato());
                    e.Tarjeta(Debito + "|JUAN PEREZ|12|30");
                    // The last operation number is kept so the end of the test can prove that no
                    // operation was sent.
                    string antes = Program.cpIntegraEMV.getRspOperationNumber();
                    // The three cases are a confirmation whose last digit differs, a credit card,
                    // and a correct debit card whose number the user rejects.
                    var casos = new[]
                    {
                        (Debito, Debito.Substring(0, 15) + "2", "son diferentes"),
                        (Visa, Visa, "Sólo puede realizar depósitos en garantía con tarjetas de débito."),
                        (Debito, Debito, "¿El N° de tarjeta es correcto?"),
                    };
                    // a "No" to the card-number question stops the deposit
                    d.Responde("¿El N° de tarjeta es correcto?", DialogResult.No);
                    foreach (var (numero, confirmacion, mensaje) in casos)
                    {
                        Ui.Escribe(p, "DG_NUM_TAR", numero);
                        Ui.Escribe(p, "DG_NUM_TAR_CNF", confirmacion);
                        // Only messages raised by this click are checked, so earlier messages
                        // cannot satisfy the assertion.
                        int n = d.Mensajes.Count;
                        Ui.Clic(p, "BTN_LEE_2");
                        Assert.Contains(mensaje, string.Join(" / ", d.Mensajes.Skip(n)));
                        // After each refusal no number is shown, charging stays disabled and
                        // reading stays available.
                        Assert.Equal("", Ui.Texto(p, "NumTdc2"));
                        Assert.False(Ui.Campo<Button>(p, "BTN_COB_2").Enabled);
                        Assert.True(Ui.Campo<Button>(p, "BTN_LEE_2").Enabled);
                    }
                    // None of the cases reaches the confirmation window.
                    Assert.DoesNotContain("Confirmación", d.Ventanas);
                    Assert.Equal(antes, Program.cpIntegraEMV.getRspOperationNumber());

                    // a failed read shows the description as DescError and the code as CodError
                    Ui.Campo<RadioButton>(p, "CLO").Checked = true;
                    e.Tarjeta(null);
                    Ui.Confirma(d);
                    Ui.Clic(p, "BTN_LEE_2");
                    // The failure text starts with the description, and the code follows "CodError
                    // =" after two spaces.
                    Assert.StartsWith("DescError = No se presentó ninguna tarjeta", Ui.Texto(p, "txtDisplay4"));
                    Assert.EndsWith("CodError =  PP01", Ui.Texto(p, "txtDisplay4"));
                    Assert.False(Ui.Campo<Button>(p, "BTN_COB_2").Enabled);
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// Covers the typed MOTO number. A number that fails Luhn, or one outside 13 to 19 digits,
        /// is refused with a message before confirmation. Masked numbers still pass the validator.
        /// </summary>
        [Fact]
        public void Luhn_TypedMotoCardFailingIsRefusedWithMessageAndNotSent_MaskedNumbersPass()
        {
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    Ui.Pestana(p, "tabPage8");
                    Ui.Escribe(p, "MOTO_IMP", "100.00");
                    Ui.Escribe(p, "NAME_TAR", "JUAN PEREZ");
                    Ui.Escribe(p, "COD_SEG", "321");
                    Ui.Campo<ComboBox>(p, "MES_VNC").SelectedItem = "12";
                    Ui.Campo<ComboBox>(p, "AÑO_VNC").SelectedItem = "30";
                    string antes = Program.cpIntegraEMV.getRspOperationNumber();
                    int movimientos = Movimientos(e).Count();
                    // The first number differs from the Visa only in its last digit, which breaks
                    // the Luhn sum. The second has 20 digits, which is past the 19-digit limit.
                    foreach (var (numero, mensaje) in new[] { ("4111111111111112", "no es válido"), (Visa + "1111", "de 13 a 19 dígitos") })
                    {
                        Ui.Escribe(p, "NUM_TAR", numero);
                        Ui.Sale(Ui.Campo<Control>(p, "NUM_TAR"));
                        int n = d.Mensajes.Count;
                        Ui.Clic(p, "BTN_COB_MOTO");
                        Assert.Contains(mensaje, string.Join(" / ", d.Mensajes.Skip(n)));
                    }
                    // Neither refusal shows the confirmation, calls the library, records a
                    // movement or writes to the display.
                    Assert.DoesNotContain("Confirmación", d.Ventanas);
                    Assert.Equal(antes, Program.cpIntegraEMV.getRspOperationNumber());
                    Assert.Equal(movimientos, Movimientos(e).Count());
                    Assert.Equal("", Ui.Texto(p, "txtDisplay8"));

                    int m = d.Mensajes.Count;
                    // ValidaNumTarLN accepts a masked number like the one shown after a card read,
                    // and accepts a valid 15-digit number, without raising any message.
                    Assert.True((bool)Ui.Llama(p, "ValidaNumTarLN", "******1111"));
                    Assert.True((bool)Ui.Llama(p, "ValidaNumTarLN", Amex));
                    Assert.Equal(m, d.Mensajes.Count);
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// ObtenerReferencia reads only today's folder and takes its newest PDF, in either the
        /// English or the Spanish layout. It returns "reference|contract" and sets
        /// Program.ncontrato to the contract.
        /// </summary>
        [Fact]
        public void ObtenerReferencia_NewestContractPdfOfToday_EnglishAndSpanish_EmptyWithoutPdf()
        {
            string c1 = Contrato(), c2 = Contrato();
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    string hoy = ContratosHoy(e);
                    // A non-empty contract is set first, so the test proves a lookup without a PDF
                    // clears it.
                    Program.ncontrato = "F0000000";
                    // With no PDF today, both parts are empty, leaving only the separator.
                    Assert.Equal("|", Ui.Llama(p, "ObtenerReferencia"));
                    Assert.Equal("", Program.ncontrato);

                    // a PDF of another day is not read
                    DateTime ayer = DateTime.Now.AddDays(-1);
                    // A PDF in yesterday's dated folder is ignored.
                    ContratoPdf.Crear(Path.Combine(Program.dcontratos, ayer.ToString("yyyy"), ayer.ToString("MM"), ayer.ToString("dd"), c1 + ".pdf"), c1);
                    Assert.Equal("|", Ui.Llama(p, "ObtenerReferencia"));

                    // The first PDF is backdated five minutes, so the one written next is
                    // certainly the newest.
                    File.SetLastWriteTime(ContratoPdf.Crear(Path.Combine(hoy, c1 + ".pdf"), c1, "RESING01"), DateTime.Now.AddMinutes(-5));
                    Assert.Equal("RESING01|" + c1, Ui.Llama(p, "ObtenerReferencia"));
                    Assert.Equal(c1, Program.ncontrato);

                    // The Spanish layout's "CONTRATO #:" and "RES LOCAL#:" labels must give the
                    // same result as the English ones.
                    ContratoPdf.Crear(Path.Combine(hoy, c2 + ".pdf"), c2, "RESESP02", espanol: true);
                    Assert.Equal("RESESP02|" + c2, Ui.Llama(p, "ObtenerReferencia"));
                    Assert.Equal(c2, Program.ncontrato);
                    p.Dispose();
                }
            });
        }

        /// <summary>
        /// No confirmation answer is set up before the tab 1 read or the MOTO charge. Both
        /// confirmation windows must appear, yet nothing may be read, sent, recorded or printed.
        /// </summary>
        [Fact]
        public void DeclinedConfirmation_ReadsAndSendsNothing()
        {
            e.Tarjeta(Visa + "|JUAN PEREZ|12|30");
            Ui.Run(() =>
            {
                using (var d = new Dialogos())
                {
                    var p = Ui.Entrar(d);
                    ContratosHoy(e);
                    string antes = Program.cpIntegraEMV.getRspOperationNumber();
                    int movimientos = Movimientos(e).Count();
                    // The printer file's size, or 0 when there is none, serves as the baseline for
                    // proving that nothing was printed.
                    long impreso = File.Exists(e.Impresora) ? new FileInfo(e.Impresora).Length : 0;

                    Ui.Pestana(p, "tabPage1");
                    Ui.Escribe(p, "IMP", "900.00");
                    Ui.Clic(p, "BTN_LEE");
                    Assert.Equal("", Ui.Texto(p, "NumTdc"));
                    Assert.False(Ui.Campo<Button>(p, "BTN_COB").Enabled);
                    Assert.True(Ui.Campo<Button>(p, "BTN_LEE").Enabled);

                    Ui.Pestana(p, "tabPage8");
                    Ui.Escribe(p, "MOTO_IMP", "900.00");
                    Ui.Escribe(p, "NAME_TAR", "JUAN PEREZ");
                    Ui.Escribe(p, "COD_SEG", "321");
                    Ui.Escribe(p, "NUM_TAR", Visa);
                    Ui.Sale(Ui.Campo<Control>(p, "NUM_TAR"));
                    Ui.Campo<ComboBox>(p, "MES_VNC").SelectedItem = "12";
                    Ui.Campo<ComboBox>(p, "AÑO_VNC").SelectedItem = "30";
                    Ui.Clic(p, "BTN_COB_MOTO");

                    Assert.Equal(2, d.Ventanas.Count(v => v == "Confirmación"));
                    Assert.Equal(antes, Program.cpIntegraEMV.getRspOperationNumber());
                    Assert.Equal("", Ui.Texto(p, "txtDisplay8"));
                    // The typed card number is kept when the charge is not confirmed, unlike after
                    // an approved charge.
                    Assert.Equal(Visa, Ui.Texto(p, "NUM_TAR"));
                    Assert.Equal(movimientos, Movimientos(e).Count());
                    Assert.Equal(impreso, File.Exists(e.Impresora) ? new FileInfo(e.Impresora).Length : 0);
                    p.Dispose();
                }
            });
        }
    }
}
