// Stand-in for the card-terminal library (a device and a payment gateway that cannot be had here).
// cpIntegraEMV: login and key, the card reader (card-present), MOTO, operations on an earlier
// operation, reprint, query, printer and signature panel. The rules are in Terminal.cs; no network:
// the URLs are only kept.

using System.Globalization;

namespace cpIntegracionEMV
{
    public class cpIntegraEMV
    {
        /// <summary>
        /// timeOut, which dbgSetTimeOut stores, is never read in this stub, so no send here can end
        /// by timeout, whereas a send to the payment gateway in the library can.
        /// </summary>
        private string url = "", urlLlave = "", llave = "false", errorLlave = "", errorLogin = "", timeOut = "";
        private string moneda = "MXN", importe = "", cdLectura = "", dsLectura = "", display = "";
        private bool magtek, ocultarPopUp, ocultarMerchant;
        private Tarjeta tarjeta;
        private Operacion rsp = new Operacion();

        public cpIntegraEMV()
        {
        }

        // ---- Login and public key ----
        public void dbgSetActivateMagtek(bool activateMagtek) { magtek = activateMagtek; }

        public bool dbgLoginUser(string user, string password)
        {
            return Terminal.Login(user, password, out errorLogin);
        }

        public string dbgGetRspError() { return errorLogin; }
        public void dbgSetUrlIpKeyWeb(string url) { urlLlave = url ?? ""; }

        /// <summary>Succeeds once a user logged in and an absolute key URL was set (the URL is not contacted).</summary>
        public void ObtieneLlavePublicaRSA()
        {
            System.Uri uri;
            bool ok = Terminal.Usuario != "" && System.Uri.TryCreate(urlLlave, System.UriKind.Absolute, out uri);
            llave = ok ? "true" : "false";
            errorLlave = ok ? "" : Terminal.Usuario == "" ? "No hay un usuario firmado" : "No se indicó la URL de la llave pública";
        }

        public string getRespPublicKeyRSA() { return llave; }
        public string getErrorPublicKeyRSA() { return errorLlave; }

        // ---- Session: URL, identity and configuration ----
        public void dbgSetUrl(string url) { this.url = url ?? ""; }
        public string dbgGetUser() { return Terminal.Usuario; }
        public string dbgGetPass() { return Terminal.Clave; }
        public string dbgGetId_Company() { return Terminal.Empresa; }
        public string dbgGetId_Branch() { return Terminal.Sucursal; }
        public string dbgGetCountry() { return Terminal.Pais; }
        public string dbgGetNb_User() { return Terminal.Usuario; }
        public string dbgGetNb_Company() { return Terminal.Empresa == "" ? "" : "Empresa " + Terminal.Empresa; }
        public string dbgGetNb_companystreet() { return Terminal.Empresa == "" ? "" : "Domicilio de la empresa " + Terminal.Empresa; }
        public string dbgGetNb_Branch() { return Terminal.Sucursal == "" ? "" : "Sucursal " + Terminal.Sucursal; }
        public string dbgGetActivateReverse() { return "0"; }
        public string dbgGetResProductos() { return Terminal.Productos(); }
        public string dbgGetVersion() { return "1.0 (sustituto)"; }
        public void dbgSetTimeOut(string timeout) { timeOut = timeout ?? ""; }
        // Payment options of the logged-in user: "1" = enabled.
        public string dbgGetpagomVMC() { return Opcion(); }
        public string dbgGetpagomAMEX() { return Opcion(); }
        public string dbgGetpagobVMC() { return Opcion(); }
        public string dbgGetpagobAMEX() { return Opcion(); }
        public string dbgGetpagobSIP() { return Opcion(); }
        public string dbgGetFacturaE() { return Opcion(); }
        public string dbgGetPoints2() { return Opcion(); }
        public string dbgGetActivaCupones() { return Opcion(); }
        private string Opcion() { return Terminal.Usuario == "" ? "" : "1"; }

        // ---- Card reader ----
        public void dbgSetCurrencyType(string currency) { moneda = string.IsNullOrEmpty(currency) ? "MXN" : currency; }
        public void dbgHidePopUp(bool hide) { ocultarPopUp = hide; }

        /// <summary>Reads the presented card (see Terminal.cs) and keeps it with the amount for the next send.</summary>
        public void dbgStartTxEMV(string amount)
        {
            importe = amount ?? "";
            tarjeta = Terminal.LeerTarjeta(out cdLectura, out dsLectura);
            display = tarjeta != null ? "TARJETA LEIDA " + Terminal.Mascara(tarjeta.Numero) : "ERROR DE LECTURA";
        }

        public string chkPp_CdError() { return cdLectura; }
        public string chkPp_DsError() { return dsLectura; }
        public string chkCc_Number() { return tarjeta == null ? "" : Terminal.Mascara(tarjeta.Numero); }
        public string chkCc_Name() { return tarjeta == null ? "" : tarjeta.Titular; }
        public string chkCc_ExpMonth() { return tarjeta == null ? "" : tarjeta.Mes; }
        public string chkCc_ExpYear() { return tarjeta == null ? "" : tarjeta.Anio; }
        public string chkCc_IsPin() { return tarjeta != null && tarjeta.Nip ? "01" : "00"; }
        public string dbgGetMerchantBanda(string channel) { return tarjeta == null ? "" : Terminal.Merchant(channel, tarjeta.Numero); }
        public string dbgGetMerchantMoto(string cardNumber, string code) { return Terminal.Merchant(code, cardNumber); }
        public void dbgCancelOperation() { Terminar("OPERACION CANCELADA"); }
        public void dbgEndOperation() { Terminar("BIENVENIDO"); }
        public string dbgGetDisplay() { return display; }
        public string chkPp_Trademark() { return "LECTOR SIMULADO"; }
        public string chkPp_Serial() { return "SIM-0001"; }
        public void dbgSetReader() { display = "LECTOR LISTO"; }
        public void dbgSetHidePopUpMerchant(bool hide) { ocultarMerchant = hide; }

        private void Terminar(string texto)
        {
            tarjeta = null;
            importe = "";
            cdLectura = "";
            dsLectura = "";
            display = texto;
        }

        // ---- Sends ----
        private void Presente(string tipo, string ccType, string merchant, string referencia, string currency, string metodo, string nombres, params string[] v)
        {
            Operacion o = Terminal.Nueva(tipo, "BANDA", v[0], v[3], v[4], v[2], merchant, referencia, string.IsNullOrEmpty(currency) ? moneda : currency);
            rsp = Terminal.Procesar(o, importe, tarjeta, null, null, metodo, nombres, v);
            display = rsp.Estado == "approved" ? "APROBADA" : rsp.Estado == "denied" ? "DECLINADA" : "ERROR";
        }

        private void Moto(string tipo, string merchant, string referencia, string amount, string currency, string ccName, string ccNumber, string expMonth, string expYear, string metodo, string nombres, params string[] v)
        {
            Operacion o = Terminal.Nueva(tipo, "MOTO", v[0], v[3], v[4], v[2], merchant, referencia, currency);
            Tarjeta t = new Tarjeta { Numero = (ccNumber ?? "").Trim(), Titular = ccName ?? "", Mes = (expMonth ?? "").Trim(), Anio = (expYear ?? "").Trim() };
            rsp = Terminal.Procesar(o, amount, t, null, null, metodo, nombres, v);
        }

        private void Anterior(string tipo, string amount, string operationNumber, string authorization, string metodo, string nombres, params string[] v)
        {
            Operacion o = Terminal.Nueva(tipo, "MOTO", v[0], v[3], v[4], v[2], "", "", "");
            rsp = Terminal.Procesar(o, amount, null, operationNumber ?? "", authorization, metodo, nombres, v);
        }

        private const string Base = "user,password,usrTransaction,company,branch,country";

        public void sndCheckInEMV(string user, string password, string usrTransaction, string company, string branch, string country, string ccType, string merchant, string reference, string operationType, string currency, string optional, string cvvAmex)
        {
            Presente("CHECK IN", ccType, merchant, reference, currency, "sndCheckInEMV", Base + ",ccType,merchant,reference,operationType,currency,optional,cvvAmex",
                user, password, usrTransaction, company, branch, country, ccType, merchant, reference, operationType, currency, optional, cvvAmex);
        }

        public void sndVtaDirectaEMV(string user, string password, string usrTransaction, string company, string branch, string country, string ccType, string merchant, string reference, string operationType, string currency, string cvvAmex)
        {
            Presente("VENTA", ccType, merchant, reference, currency, "sndVtaDirectaEMV", Base + ",ccType,merchant,reference,operationType,currency,cvvAmex",
                user, password, usrTransaction, company, branch, country, ccType, merchant, reference, operationType, currency, cvvAmex);
        }

        public void sndPreventaPropinaEMV(string user, string password, string usrTransaction, string company, string branch, string country, string ccType, string merchant, string reference, string operationType, string currency, string waiter, string shifts, string optional, string cvvAmex, string table)
        {
            Presente("PREVENTA", ccType, merchant, reference, currency, "sndPreventaPropinaEMV", Base + ",ccType,merchant,reference,operationType,currency,waiter,shifts,optional,cvvAmex,table",
                user, password, usrTransaction, company, branch, country, ccType, merchant, reference, operationType, currency, waiter, shifts, optional, cvvAmex, table);
        }

        public void sndCheckInMOTO(string user, string password, string usrTransaction, string company, string branch, string country, string merchant, string reference, string operationType, string amount, string currency, string optional, string ccType, string ccName, string ccNumber, string expMonth, string expYear, string cvv)
        {
            Moto("CHECK IN", merchant, reference, amount, currency, ccName, ccNumber, expMonth, expYear, "sndCheckInMOTO",
                Base + ",merchant,reference,operationType,amount,currency,optional,ccType,ccName,ccNumber,expMonth,expYear,cvv",
                user, password, usrTransaction, company, branch, country, merchant, reference, operationType, amount, currency, optional, ccType, ccName, ccNumber, expMonth, expYear, cvv);
        }

        public void sndVtaMOTO(string user, string password, string usrTransaction, string company, string branch, string country, string merchant, string reference, string operationType, string amount, string currency, string ccType, string ccName, string ccNumber, string expMonth, string expYear, string cvv)
        {
            Moto("VENTA", merchant, reference, amount, currency, ccName, ccNumber, expMonth, expYear, "sndVtaMOTO",
                Base + ",merchant,reference,operationType,amount,currency,ccType,ccName,ccNumber,expMonth,expYear,cvv",
                user, password, usrTransaction, company, branch, country, merchant, reference, operationType, amount, currency, ccType, ccName, ccNumber, expMonth, expYear, cvv);
        }

        public void sndVtaMOTO3DS(string user, string password, string usrTransaction, string company, string branch, string country, string merchant, string reference, string operationType, string amount, string currency, string ccType, string ccName, string ccNumber, string expMonth, string expYear, string cvv, string cavv, string eci, string xid)
        {
            Moto("VENTA 3DS", merchant, reference, amount, currency, ccName, ccNumber, expMonth, expYear, "sndVtaMOTO3DS",
                Base + ",merchant,reference,operationType,amount,currency,ccType,ccName,ccNumber,expMonth,expYear,cvv,cavv,eci,xid",
                user, password, usrTransaction, company, branch, country, merchant, reference, operationType, amount, currency, ccType, ccName, ccNumber, expMonth, expYear, cvv, cavv, eci, xid);
        }

        public void sndCheckOutMOTO(string user, string password, string usrTransaction, string company, string branch, string country, string amount, string operationNumber)
        {
            Anterior("CHECK OUT", amount, operationNumber, null, "sndCheckOutMOTO", Base + ",amount,operationNumber",
                user, password, usrTransaction, company, branch, country, amount, operationNumber);
        }

        public void sndReautorizacionMOTO(string user, string password, string usrTransaction, string company, string branch, string country, string amount, string operationNumber)
        {
            Anterior("REAUTORIZACION", amount, operationNumber, null, "sndReautorizacionMOTO", Base + ",amount,operationNumber",
                user, password, usrTransaction, company, branch, country, amount, operationNumber);
        }

        public void sndCancelacion(string user, string password, string usrTransaction, string company, string branch, string country, string amount, string operationNumber, string authorization)
        {
            Anterior("CANCELACION", amount, operationNumber, authorization, "sndCancelacion", Base + ",amount,operationNumber,authorization",
                user, password, usrTransaction, company, branch, country, amount, operationNumber, authorization);
        }

        public void sndReimpresion(string user, string password, string company, string branch, string country, string operationNumber)
        {
            rsp = Terminal.Reimprimir(operationNumber, "sndReimpresion", "user,password,company,branch,country,operationNumber",
                user, password, company, branch, country, operationNumber);
        }

        public string sndConsulta(string user, string password, string company, string branch, string date, string reference)
        {
            return Terminal.Consulta(date, reference);
        }

        // ---- Response of the last send ----
        public string getRspDsResponse() { return rsp.Estado; }
        public string getRspOperationNumber() { return rsp.Numero; }
        public string getRspAuth() { return rsp.Autorizacion; }
        public string getRspCdResponse() { return rsp.CdRespuesta; }
        public string getTx_Reference() { return rsp.Referencia; }
        public string getTx_Amount() { return importe; }
        public string getRspArqc() { return rsp.Arqc; }
        public string getRspAppid() { return rsp.AppId; }
        public string getRspAppidlabel() { return rsp.Etiqueta; }
        public string getRspVoucher() { return rsp.Voucher; }
        public string getRspVoucherCliente() { return rsp.VoucherCliente; }
        public string getRspVoucherComercio() { return rsp.VoucherComercio; }
        public string getRspFeTxLeyenda() { return rsp.Leyenda; }
        public string getRspDsMerchant() { return rsp.Merchant; }
        public string getRspDsError() { return rsp.DsError; }
        public string getRspCdError() { return rsp.CdError; }
        public string getRspFriendlyResponse() { return rsp.Amigable; }
        public string getRspXML() { return rsp.Xml; }
        public string getRspDate() { return rsp.Estado == "" ? "" : rsp.Fecha.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture); }

        // ---- Printer ----
        public string chkPp_Printer() { return "1"; }
        public void dbgPrintVoucher(string voucher) { Terminal.Imprimir(voucher); }

        // ---- Signature on the reader's panel and e-mail of the signed receipt ----
        public bool getRspSoportaFirmaPanel() { return true; }

        /// <summary>The signature as hex text for the last approved operation; text with "Error" otherwise.</summary>
        public string sndObtieneFirmaPanel(bool solicitar, string message, string voucher, bool isPin, string trademark, int intentos, bool poderVueltos)
        {
            if (rsp.Estado != "approved")
                return "Error: no hay una operación aprobada para firmar";
            // In this stub the result is only the hex form of a line built from the approved
            // operation number and the message. It is not a signature drawn on the reader's panel,
            // as the library returns. The arguments solicitar, voucher, isPin, trademark, intentos
            // and poderVueltos are ignored here.
            return Terminal.Hex("FIRMA " + rsp.Numero + "\n" + message);
        }

        public bool sndGuardaFirmaPanel(string signature, string url, string operationNumber, string serial)
        {
            return Terminal.GuardarFirma(signature, operationNumber);
        }

        /// <summary>Succeeds for an operation approved in this process and an address with "@" (no mail is sent).</summary>
        public bool sndEnviaMailFirmaPanel(string email, string operationNumber, string company, string branch, string country, string user, string password, string url)
        {
            return Terminal.Buscar(operationNumber) != null && (email ?? "").Contains("@");
        }
    }
}
