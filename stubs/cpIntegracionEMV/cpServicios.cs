// Stand-in for the card-terminal library (a device and a payment gateway that cannot be had here).
// cpServicios: airtime top-up ("TAE") by card or cash. Same reader and rules as cpIntegraEMV
// (Terminal.cs); the amount is the price of the product in the catalogue. No network: the URL is
// only kept.

namespace cpIntegracionEMV
{
    public class cpServicios
    {
        private string url = "";
        private string[] producto;
        private Tarjeta tarjeta;
        private Operacion rsp = new Operacion();

        public cpServicios()
        {
        }

        // The reader is the card file (Terminal.cs): nothing to look for.
        public void dbgSetReader() { }
        public void dbgSetUrl(string url) { this.url = url ?? ""; }

        /// <summary>The terminal's product menu: the current product is the one picked there (Terminal.ProductoElegido).</summary>
        public void dbgGetProductos() { producto = Terminal.ProductoElegido(); }
        public string dbgGetIdCategoria() { return producto == null ? "" : producto[0]; }
        public string dbgGetIdProducto() { return producto == null ? "" : producto[2]; }
        public string dbgGetIdProveedor() { return producto == null ? "" : producto[4]; }

        /// <summary>Reads the presented card; false with getRspDsError/getRspCdError when there is none.</summary>
        public bool dbgActivaLector()
        {
            string cd, ds;
            tarjeta = Terminal.LeerTarjeta(out cd, out ds);
            rsp = new Operacion();
            if (tarjeta == null)
                Terminal.Error(rsp, cd, ds);
            rsp.Xml = Terminal.Xml("dbgActivaLector", "", new string[0], rsp);
            return tarjeta != null;
        }

        public string chkCc_Number() { return tarjeta == null ? "" : Terminal.Mascara(tarjeta.Numero); }
        public string chkCc_Name() { return tarjeta == null ? "" : tarjeta.Titular; }
        public string chkCc_ExpMonth() { return tarjeta == null ? "" : tarjeta.Mes; }
        public string chkCc_ExpYear() { return tarjeta == null ? "" : tarjeta.Anio; }
        public void dbgCancelOperation() { tarjeta = null; }

        /// <summary>
        /// Error when the product ids are not in the catalogue or the phone is not 10 equal digits;
        /// otherwise the rules of Terminal.Procesar (cash needs no card).
        /// </summary>
        public void sndVtaTiempoAire(string user, string password, string company, string branch, string country, string operationType, string currency, string ccType, string phone, string phoneConfirm, string providerId, string categoryId, string productId, bool cash, string cvvAmex)
        {
            string nombres = "user,password,company,branch,country,operationType,currency,ccType,phone,phoneConfirm,providerId,categoryId,productId,cash,cvvAmex";
            string[] v = { user, password, company, branch, country, operationType, currency, ccType, phone, phoneConfirm, providerId, categoryId, productId, cash ? "true" : "false", cvvAmex };
            Operacion o = Terminal.Nueva("TIEMPO AIRE", cash ? "EFECTIVO" : "BANDA", user, company, branch, "", "", phone, currency);
            string[] p = Terminal.Producto(providerId, categoryId, productId);
            string tel = (phone ?? "").Trim();
            if (p == null)
                Terminal.Error(o, "E03", "Producto inexistente: proveedor " + providerId + ", categoría " + categoryId + ", producto " + productId);
            else if (tel.Length != 10 || !long.TryParse(tel, out _) || tel != (phoneConfirm ?? "").Trim())
                Terminal.Error(o, "E04", "Teléfono inválido o distinto de su confirmación");
            if (o.Estado == "error")
            {
                o.Xml = Terminal.Xml("sndVtaTiempoAire", nombres, v, o);
                rsp = o;
                return;
            }
            o.Tipo = "TIEMPO AIRE " + p[3] + " " + p[5];
            rsp = Terminal.Procesar(o, p[6], cash ? null : tarjeta, null, null, "sndVtaTiempoAire", nombres, v);
        }

        public string getRspDsResponse() { return rsp.Estado; }
        public string getRspOperationNumber() { return rsp.Numero; }
        public string getRspAuth() { return rsp.Autorizacion; }
        public string getRspCdResponse() { return rsp.CdRespuesta; }
        public string getTx_Reference() { return rsp.Referencia; }
        public string getRspVoucher() { return rsp.Voucher; }
        public string getRspVoucherCliente() { return rsp.VoucherCliente; }
        public string getRspVoucherComercio() { return rsp.VoucherComercio; }
        public string getRspDsError() { return rsp.DsError; }
        public string getRspCdError() { return rsp.CdError; }
        public string getRspXML() { return rsp.Xml; }
    }
}
