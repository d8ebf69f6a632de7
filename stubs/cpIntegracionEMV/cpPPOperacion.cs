// Stand-in for the card-terminal library (a device and a payment gateway that cannot be had here).
// cpPPOperacion: prepaid-card operations. Same reader and rules as cpIntegraEMV (Terminal.cs): the
// amount is the one given to setTrxAmount; a cancellation names an earlier operation that must
// have been approved in this process. No network: the URL is only kept.

namespace cpIntegracionEMV
{
    public class cpPPOperacion
    {
        private string url = "", importe = "", tracks = "";
        private Operacion rsp = new Operacion();

        private const string Base = "user,password,company,branch,country";

        public cpPPOperacion()
        {
        }

        public void dbgSetUrl(string url) { this.url = url ?? ""; }
        public void setTrxAmount(string amount) { importe = amount ?? ""; }

        /// <summary>Reads the presented card; false with getRspDsError/getRspCdError when there is none.</summary>
        public bool dbgActivaLector()
        {
            string cd, ds;
            Tarjeta t = Terminal.LeerTarjeta(out cd, out ds);
            tracks = Terminal.Tracks(t);
            rsp = new Operacion();
            if (t == null)
                Terminal.Error(rsp, cd, ds);
            rsp.Xml = Terminal.Xml("dbgActivaLector", "", new string[0], rsp);
            return t != null;
        }

        public string getPPTracks() { return tracks; }
        public void dbgCancelOperation() { tracks = ""; importe = ""; }

        private void Enviar(string tipo, string canal, string referencia, string tarjetaTracks, Tarjeta tecleada, string original, string metodo, string nombres, params string[] v)
        {
            Operacion o = Terminal.Nueva(tipo, canal, v[0], v[2], v[3], v[v.Length - 1], "", referencia, "MXN");
            Tarjeta t = tecleada ?? (tarjetaTracks == null ? null : Terminal.DeTracks(tarjetaTracks));
            rsp = Terminal.Procesar(o, importe, t, original, null, metodo, nombres, v);
        }

        public void sndPrePagoActivacion(string user, string password, string company, string branch, string country, string optional1, string operationType, string tracks, string amount, string optional3, string usrTransaction)
        {
            Enviar("ACTIVACION PREPAGO", "PREPAGO", optional1, tracks, null, null, "sndPrePagoActivacion", Base + ",optional1,operationType,tracks,amount,optional3,usrTransaction",
                user, password, company, branch, country, optional1, operationType, tracks, amount, optional3, usrTransaction);
        }

        public void sndPrePagoCobro(string user, string password, string company, string branch, string country, string optional1, string operationType, string tracks, string amount, string optional3, string usrTransaction)
        {
            Enviar("COBRO PREPAGO", "PREPAGO", optional1, tracks, null, null, "sndPrePagoCobro", Base + ",optional1,operationType,tracks,amount,optional3,usrTransaction",
                user, password, company, branch, country, optional1, operationType, tracks, amount, optional3, usrTransaction);
        }

        public void sndPrePagoRecarga(string user, string password, string company, string branch, string country, string optional1, string operationType, string tracks, string amount, string optional3, string usrTransaction)
        {
            Enviar("RECARGA PREPAGO", "PREPAGO", optional1, tracks, null, null, "sndPrePagoRecarga", Base + ",optional1,operationType,tracks,amount,optional3,usrTransaction",
                user, password, company, branch, country, optional1, operationType, tracks, amount, optional3, usrTransaction);
        }

        /// <summary>operationNumber (the numeric box) names the prepaid operation to cancel.</summary>
        public void sndPrePagoCancelacion(string user, string password, string company, string branch, string country, string operationType, string tracks, string amount, string operationNumber, string optional3, string usrTransaction)
        {
            Enviar("CANCELACION PREPAGO", "PREPAGO", "", null, null, operationNumber ?? "", "sndPrePagoCancelacion", Base + ",operationType,tracks,amount,operationNumber,optional3,usrTransaction",
                user, password, company, branch, country, operationType, tracks, amount, operationNumber, optional3, usrTransaction);
        }

        /// <summary>Recharge by personal id: no card.</summary>
        public void sndPrePagoRecargaIdPersonal(string user, string password, string company, string branch, string country, string empty1, string optional2, string empty2, string empty3, string idPersonal, string operationType, string optional6, string optional7, string usrTransaction)
        {
            Enviar("RECARGA ID PERSONAL", "MANUAL", idPersonal, null, null, null, "sndPrePagoRecargaIdPersonal",
                Base + ",empty1,optional2,empty2,empty3,idPersonal,operationType,optional6,optional7,usrTransaction",
                user, password, company, branch, country, empty1, optional2, empty2, empty3, idPersonal, operationType, optional6, optional7, usrTransaction);
        }

        /// <summary>Manual cancellation: operationNumber (first box) names the operation to cancel.</summary>
        public void sndPrePagoCancelacionM(string user, string password, string company, string branch, string country, string operationNumber, string empty1, string empty2, string optional2, string operationType, string optional5, string optional6, string optional7, string currency, string usrTransaction)
        {
            Enviar("CANCELACION PREPAGO", "MANUAL", "", null, null, operationNumber ?? "", "sndPrePagoCancelacionM",
                Base + ",operationNumber,empty1,empty2,optional2,operationType,optional5,optional6,optional7,currency,usrTransaction",
                user, password, company, branch, country, operationNumber, empty1, empty2, optional2, operationType, optional5, optional6, optional7, currency, usrTransaction);
        }

        /// <summary>Manual charge: ccNumber (first box) is the typed card number, checked with Luhn.</summary>
        public void sndPrePagoCobroM(string user, string password, string company, string branch, string country, string ccNumber, string operationType, string optional2, string optional3, string optional4, string optional5, string usrTransaction)
        {
            Tarjeta t = new Tarjeta { Numero = (ccNumber ?? "").Trim(), Mes = null, Anio = null };
            Enviar("COBRO PREPAGO", "PREPAGO", optional3 ?? "", null, t, null, "sndPrePagoCobroM",
                Base + ",ccNumber,operationType,optional2,optional3,optional4,optional5,usrTransaction",
                user, password, company, branch, country, ccNumber, operationType, optional2, optional3, optional4, optional5, usrTransaction);
        }

        public string getRspDsResponse() { return rsp.Estado; }
        public string getRspOperationNumber() { return rsp.Numero; }
        public string getRspAuth() { return rsp.Autorizacion; }
        public string getRspCdResponse() { return rsp.CdRespuesta; }
        public string getTx_Reference() { return rsp.Referencia; }
        public string getRspDsError() { return rsp.DsError; }
        public string getRspCdError() { return rsp.CdError; }
        public string getRspTicket() { return rsp.Voucher; }
        public string getRspXML() { return rsp.Xml; }
        public string chkPp_Printer() { return "1"; }
        public void dbgPrintTicket(string ticket) { Terminal.Imprimir(ticket); }
    }
}
