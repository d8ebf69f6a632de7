// Replaces the back office ("Central de Flota"), its server lookup (hcservicios.php) and its
// document service (genera_documentos.php) for running and testing the program here. One
// HttpListener on http://127.0.0.1:<port>/ answers every path by its last segment, so
// /fleet/API_PCP_LOG_IN, /api_rental/API_PCP_LOG_IN and /webservices/hcservicios.php all work.
// Users, locations, customers, wireless terminals and card prefixes come from the data file
// (datos.json); what the program records is kept in <data file name>.estado.json beside it, and
// the invoice PDF/XML files in <data file name>.documentos/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace CentralFlota
{
    /// <summary>Entry for tests: starts the server in-process. Stop it with the listener's Close().</summary>
    public static class Servidor
    {
        public static HttpListener Iniciar(int port, string dataFile)
        {
            Central central = new Central(port, dataFile);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread hilo = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => central.Atender(ctx));
                }
            });
            hilo.IsBackground = true;
            hilo.Start();
            return listener;
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            string datos = args.Length > 1 ? Path.GetFullPath(args[1]) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos.json");
            Servidor.Iniciar(port, datos);
            Console.WriteLine("Central de Flota (reemplazo) en http://127.0.0.1:" + port + "/  datos: " + datos);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    class Central
    {
        const string PP = "API_PCP_ALT_ATC_OPE_PP";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly JsonSerializerSettings SinFechas = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };
        // Invoice series by service.
        static readonly Dictionary<string, string> Series = new Dictionary<string, string>
        {
            { "API_PCP_FAC_ALT", "FV" }, { "API_PCP_FAC_DG_ALT", "FDG" }, { "API_PCP_ATC_ALT", "FA" }, { PP, "FA" }, { "API_PCP_FAC_N_CD_V3", "FR" }
        };

        readonly int puerto;
        readonly string archivoEstado, carpetaDocumentos;
        readonly JObject datos;
        readonly JObject registro;
        readonly object candado = new object();

        public Central(int puerto, string archivoDatos)
        {
            this.puerto = puerto;
            string dir = Path.GetDirectoryName(Path.GetFullPath(archivoDatos));
            string nombre = Path.GetFileNameWithoutExtension(archivoDatos);
            archivoEstado = Path.Combine(dir, nombre + ".estado.json");
            carpetaDocumentos = Path.Combine(dir, nombre + ".documentos");
            datos = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(archivoDatos), SinFechas);
            registro = File.Exists(archivoEstado) ? JsonConvert.DeserializeObject<JObject>(File.ReadAllText(archivoEstado), SinFechas) : new JObject();
        }

        // ---------------------------------------------------------------- transport

        public void Atender(HttpListenerContext ctx)
        {
            string nombre = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath.TrimEnd('/'));
            nombre = nombre.Substring(nombre.LastIndexOf('/') + 1);
            try
            {
                if (ctx.Request.HttpMethod == "GET")
                {
                    Documento(ctx, nombre);
                    return;
                }
                MemoryStream cuerpo = new MemoryStream();
                ctx.Request.InputStream.CopyTo(cuerpo);
                Dictionary<string, string> f = Formulario(cuerpo.ToArray());
                JObject r;
                lock (candado)
                {
                    r = Despachar(nombre, f);
                }
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + nombre + " -> " + (r["estado"] ?? r["state"]));
                Escribir(ctx, 200, "application/json; charset=utf-8", new UTF8Encoding(false).GetBytes(r.ToString(Formatting.None)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + nombre + " error: " + ex);
                try { Escribir(ctx, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(Resp(500, "Error interno del servidor: " + ex.Message).ToString(Formatting.None))); }
                catch { }
            }
        }

        static void Escribir(HttpListenerContext ctx, int status, string tipo, byte[] bytes)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = tipo;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        /// <summary>
        /// Lenient form decoding: '+' is a space, a valid %xx is its byte, anything else (raw
        /// UTF-8, a bad % escape) is kept as it is. The first occurrence of a key wins.
        /// </summary>
        static Dictionary<string, string> Formulario(byte[] cuerpo)
        {
            Dictionary<string, string> f = new Dictionary<string, string>();
            int inicio = 0;
            for (int i = 0; i <= cuerpo.Length; i++)
            {
                if (i < cuerpo.Length && cuerpo[i] != (byte)'&')
                    continue;
                int igual = Array.IndexOf(cuerpo, (byte)'=', inicio, i - inicio);
                string k = Decodifica(cuerpo, inicio, (igual < 0 ? i : igual) - inicio);
                string v = igual < 0 ? "" : Decodifica(cuerpo, igual + 1, i - igual - 1);
                if (k != "" && !f.ContainsKey(k))
                    f[k] = v;
                inicio = i + 1;
            }
            return f;
        }

        static string Decodifica(byte[] b, int desde, int largo)
        {
            List<byte> r = new List<byte>();
            for (int i = desde; i < desde + largo; i++)
            {
                int a, c;
                if (b[i] == (byte)'+')
                    r.Add((byte)' ');
                else if (b[i] == (byte)'%' && i + 2 < desde + largo && (a = Hex(b[i + 1])) >= 0 && (c = Hex(b[i + 2])) >= 0)
                {
                    r.Add((byte)(a * 16 + c));
                    i += 2;
                }
                else
                    r.Add(b[i]);
            }
            return Encoding.UTF8.GetString(r.ToArray());
        }

        static int Hex(byte c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            return -1;
        }

        JObject Despachar(string nombre, Dictionary<string, string> f)
        {
            switch (nombre)
            {
                case "hcservicios.php": return ConsultaServidor(f);
                case "API_PCP_LOG_IN": return LogIn(f);
                case "API_PCP_REG_MOV": return RegistraMovimiento(f);
                case "API_PCP_CHK_IN_SQL": return ConsultaCheckIn(f, false);
                case "API_PCP_CHK_IN_CNTR_SQL": return ConsultaCheckIn(f, true);
                case "API_PCP_CLT_BUS": return BuscaCliente(f, true);
                case "API_CNTR_CLT_BUS": return BuscaCliente(f, false);
                case "API_PCP_FAC_ALT":
                case "API_PCP_FAC_DG_ALT":
                case "API_PCP_ATC_ALT": return Factura(nombre, f);
                case PP: return Anticipo(f);
                case "API_PCP_FAC_N_CD_V3": return FacturaRenta(f);
                case "API_PCP_EVA_CASH": return EvaluaCash(f);
                case "API_PCP_EVA_DG_PFAC": return EvaluaDepositos(f);
                case "API_PCP_REG_OMI_FAC": return OmiteFactura(f);
                case "API_PCP_IDE_APE_ALT.pro": return CreaApertura(f);
                case "API_PCP_IDE_APE_CNC.pro": return CierraApertura(f, "cancelada");
                case "API_PCP_IDE_APE_FIN.pro": return CierraApertura(f, "finalizada");
                case "GET_NET_SOL_PAG": return SolicitudPago(f);
                case "GET_NET_SQL_SOL": return ConsultaSolicitud(f);
                case "API_PCP_TIP_TAR": return TipoTarjeta(f);
                case "API_PCP_VAL_DEV_DG": return ValidaDevolucion(f);
                case "API_PCP_LOT_DEV_SQL": return LoteDevolucion(f);
                case "genera_documentos.php": return GeneraDocumentos(f);
            }
            return Resp(404, "El servicio " + nombre + " no existe.");
        }

        // ---------------------------------------------------------------- helpers

        static JObject Resp(int estado, string mensaje)
        {
            return new JObject { ["estado"] = estado, ["mensaje"] = mensaje };
        }

        static string C(Dictionary<string, string> f, string k)
        {
            string v;
            return f.TryGetValue(k, out v) ? v.Trim() : "";
        }

        static string S(JToken t, string k)
        {
            JToken v = t[k];
            return v == null || v.Type == JTokenType.Null ? "" : v.ToString();
        }

        JArray Lista(string nombre)
        {
            if (!(registro[nombre] is JArray))
                registro[nombre] = new JArray();
            return (JArray)registro[nombre];
        }

        IEnumerable<JObject> Objetos(string nombre)
        {
            return Lista(nombre).OfType<JObject>();
        }

        int Siguiente(string contador, int minimo = 0)
        {
            if (!(registro["contadores"] is JObject))
                registro["contadores"] = new JObject();
            int n = Math.Max((int?)registro["contadores"][contador] ?? 0, minimo) + 1;
            registro["contadores"][contador] = n;
            return n;
        }

        void Guardar()
        {
            File.WriteAllText(archivoEstado, registro.ToString(Formatting.Indented));
        }

        /// <summary>An amount as the program types it ("$1,500.00"), or null.</summary>
        static decimal? Importe(string s)
        {
            decimal d;
            return decimal.TryParse(s.Replace("$", "").Replace(",", "").Trim(), NumberStyles.Number, Inv, out d) ? d : (decimal?)null;
        }

        /// <summary>Contracts compare on their first 8 characters (the program cuts them so).</summary>
        static string Contrato8(string s)
        {
            s = s.Trim().ToUpperInvariant();
            return s.Length > 8 ? s.Substring(0, 8) : s;
        }

        JObject Usuario(string idUsuario)
        {
            return datos["usuarios"].OfType<JObject>().FirstOrDefault(u => S(u, "id_usuario") == idUsuario);
        }

        string OffUsd(string idUsuario)
        {
            JObject u = Usuario(idUsuario);
            return u == null ? "N" : S(u, "off_cobro_usd");
        }

        /// <summary>Company and branch names from the users' locations.</summary>
        string[] Nombres(string emp, string suc)
        {
            string empNombre = "", sucNombre = "";
            foreach (JObject u in datos["usuarios"].OfType<JObject>())
            {
                string[] p = S(u, "locaciones").Split('|');
                for (int i = 2; i + 3 < p.Length; i += 4)
                {
                    if (p[i] == emp) empNombre = p[i + 1];
                    if (p[i] == emp && p[i + 2] == suc) sucNombre = p[i + 3];
                }
                if (S(u, "empresa") == emp && empNombre == "") empNombre = S(u, "empresa_nombre");
            }
            return new[] { empNombre, sucNombre };
        }

        /// <summary>The company of a branch, from the user's locations (openings carry no EMP).</summary>
        string EmpresaDeSucursal(string suc, string idUsuario)
        {
            JObject u = Usuario(idUsuario);
            if (u == null) return "";
            string[] p = S(u, "locaciones").Split('|');
            for (int i = 2; i + 3 < p.Length; i += 4)
                if (p[i + 2] == suc) return p[i];
            return S(u, "empresa");
        }

        // ---------------------------------------------------------------- login and server lookup

        JObject ConsultaServidor(Dictionary<string, string> f)
        {
            JObject r = new JObject { ["servidor"] = "127.0.0.1:" + puerto, ["state"] = "" };
            try
            {
                if (S(JObject.Parse(C(f, "hcparametros")), "token") != S(datos, "token_consulta"))
                    r["state"] = "Token de consulta inválido.";
            }
            catch
            {
                r["state"] = "Parámetros de consulta inválidos.";
            }
            return r;
        }

        JObject LogIn(Dictionary<string, string> f)
        {
            // The program upper-cases user and password, so both compare without case.
            JObject u = datos["usuarios"].OfType<JObject>().FirstOrDefault(x => string.Equals(S(x, "usuario"), C(f, "USR"), StringComparison.OrdinalIgnoreCase));
            if (u == null || !string.Equals(S(u, "password"), C(f, "PWD"), StringComparison.OrdinalIgnoreCase))
                return Resp(401, "Usuario o contraseña incorrectos.");
            JObject r = Resp(200, "Bienvenido " + S(u, "nombre_usuario"));
            foreach (string k in new[] { "empresa", "empresa_nombre", "sucursal", "sucursal_nombre", "id_usuario", "nombre_usuario", "cancela_devuelve", "cancela_devuelve_cat", "locaciones", "off_cobro_usd" })
                r[k] = u[k] ?? "";
            return r;
        }

        // ---------------------------------------------------------------- movements

        JObject RegistraMovimiento(Dictionary<string, string> f)
        {
            int emp;
            if (!int.TryParse(C(f, "EMP"), out emp) || C(f, "NUM_OPE") == "")
                return Resp(400, "Faltan la empresa o el número de operación del movimiento.");
            if (C(f, "TIP_MOV").Length != 1 || "12345678".IndexOf(C(f, "TIP_MOV")[0]) < 0)
                return Resp(400, "El tipo de movimiento no es válido.");
            JObject mov = new JObject();
            foreach (KeyValuePair<string, string> kv in f)
                mov[kv.Key] = kv.Value.Trim();
            bool repetido;
            mov = AgregaMovimiento(mov, out repetido);
            Guardar();
            JObject r = Resp(200, repetido ? "El movimiento ya estaba registrado." : "Movimiento registrado.");
            r["off_cobro_usd"] = OffUsd(C(f, "USR_ID"));
            r["id_movimiento"] = mov["id_movimiento"];
            return r;
        }

        /// <summary>
        /// Stores a movement once (key EMP + NUM_OPE + TIP_MOV + NUM_AUT: the program retries up to
        /// three times). A refund (type 6) naming a deposit's movement in DEP_GAR_TXT marks it refunded.
        /// </summary>
        JObject AgregaMovimiento(JObject mov, out bool repetido)
        {
            JObject previo = Objetos("movimientos").FirstOrDefault(m => S(m, "EMP") == S(mov, "EMP") && S(m, "NUM_OPE") == S(mov, "NUM_OPE") && S(m, "TIP_MOV") == S(mov, "TIP_MOV") && S(m, "NUM_AUT") == S(mov, "NUM_AUT"));
            repetido = previo != null;
            if (repetido)
                return previo;
            int id = Siguiente("movimiento");
            mov["id_movimiento"] = id;
            mov["registrado"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", Inv);
            Lista("movimientos").Add(mov);
            if (S(mov, "TIP_MOV") == "6" && S(mov, "DEP_GAR_TXT") != "")
            {
                JObject dep = Objetos("movimientos").FirstOrDefault(m => S(m, "id_movimiento") == S(mov, "DEP_GAR_TXT") && S(m, "TIP_MOV") == "7");
                if (dep != null && S(dep, "devuelto_por") == "")
                    dep["devuelto_por"] = id;
            }
            return mov;
        }

        JObject ConsultaCheckIn(Dictionary<string, string> f, bool soloContrato)
        {
            JObject m = Objetos("movimientos").LastOrDefault(x => S(x, "EMP") == C(f, "EMP") && S(x, "NUM_OPE") == C(f, "NUM_OPE") && S(x, "TIP_MOV") == "1");
            if (m == null)
                return Resp(404, "No se encontró un check-in con el número de operación " + C(f, "NUM_OPE") + ".");
            JObject r = Resp(200, "OK");
            if (soloContrato)
            {
                // The check-in's own contract may be empty (tab 1 sends a global one); then the
                // contract of a later re-authorisation or check-out of that operation is used.
                string contrato = S(m, "NUM_CNTR");
                if (contrato == "")
                    contrato = Objetos("movimientos").Where(x => S(x, "EMP") == S(m, "EMP") && S(x, "REF") == S(m, "NUM_OPE") && (S(x, "TIP_MOV") == "2" || S(x, "TIP_MOV") == "3")).Select(x => S(x, "NUM_CNTR")).LastOrDefault(x => x != "") ?? "";
                if (contrato == "")
                    return Resp(404, "El check-in " + C(f, "NUM_OPE") + " no tiene contrato registrado.");
                r["contrato"] = contrato;
                return r;
            }
            string[] nombres = Nombres(S(m, "EMP"), S(m, "SUC"));
            StringBuilder h = new StringBuilder("<html><body><h3>Check-in " + WebUtility.HtmlEncode(S(m, "NUM_OPE")) + "</h3><table border=\"1\">");
            string[,] filas = {
                { "Empresa", nombres[0] }, { "Sucursal", nombres[1] }, { "Fecha", S(m, "FCH_TXT") + " " + S(m, "HOR_TXT") },
                { "Referencia", S(m, "REF") }, { "Contrato", S(m, "NUM_CNTR") }, { "Importe", S(m, "IMP_TXT") + " " + S(m, "MON") },
                { "Operación", S(m, "NUM_OPE") }, { "Autorización", S(m, "NUM_AUT") }, { "Tarjeta", S(m, "NUM_TAR") },
                { "Tarjetahabiente", S(m, "NAME_TAR") }, { "Tipo de tarjeta", S(m, "TIP_TAR") }, { "Afiliación", S(m, "AFI") } };
            for (int i = 0; i < filas.GetLength(0); i++)
                h.Append("<tr><td>" + WebUtility.HtmlEncode(filas[i, 0]) + "</td><td>" + WebUtility.HtmlEncode(filas[i, 1]) + "</td></tr>");
            r["html"] = h.Append("</table></body></html>").ToString();
            return r;
        }

        // ---------------------------------------------------------------- customers

        JObject Cliente(string rfc)
        {
            rfc = rfc.Trim().ToUpperInvariant();
            return Objetos("clientes").FirstOrDefault(c => S(c, "rfc") == rfc) ?? datos["clientes"].OfType<JObject>().FirstOrDefault(c => S(c, "rfc").ToUpperInvariant() == rfc);
        }

        JObject BuscaCliente(Dictionary<string, string> f, bool completo)
        {
            JObject c = Cliente(C(f, "RFC"));
            if (c == null)
                return Resp(404, "No se encontró un cliente con el RFC " + C(f, "RFC") + ".");
            JObject r = Resp(200, "OK");
            string[] campos = completo
                ? new[] { "id_cliente", "nombre_cliente", "email_cliente", "calle_cliente", "nexterior_cliente", "ninterior_cliente", "cruzamiento1_cliente", "cruzamiento2_cliente", "cpostal_cliente", "colonia_cliente", "municipio_cliente", "estado_cliente", "pais_cliente" }
                : new[] { "nombre_cliente", "email_cliente", "cpostal_cliente", "regimen" };
            foreach (string k in campos)
                r[k] = S(c, k);
            return r;
        }

        /// <summary>Keeps the customer of an invoice (form field -> customer field), by RFC.</summary>
        void GuardaCliente(Dictionary<string, string> f, params string[] pares)
        {
            string rfc = C(f, "RFC").ToUpperInvariant();
            if (rfc.Length < 12 || rfc.Length > 13)
                return;
            JObject c = Objetos("clientes").FirstOrDefault(x => S(x, "rfc") == rfc);
            if (c == null)
            {
                JObject deDatos = datos["clientes"].OfType<JObject>().FirstOrDefault(x => S(x, "rfc").ToUpperInvariant() == rfc);
                int maximo = datos["clientes"].OfType<JObject>().Select(x => (int?)x["id_cliente"] ?? 0).DefaultIfEmpty(0).Max();
                c = deDatos != null ? (JObject)deDatos.DeepClone() : new JObject { ["id_cliente"] = Siguiente("cliente", maximo) };
                c["rfc"] = rfc;
                Lista("clientes").Add(c);
            }
            for (int i = 0; i + 1 < pares.Length; i += 2)
                if (C(f, pares[i]) != "")
                    c[pares[i + 1]] = C(f, pares[i]);
        }

        // ---------------------------------------------------------------- invoices

        JObject NuevaFactura(string servicio, Dictionary<string, string> f, string clave, bool conFolio)
        {
            JObject fac = new JObject();
            foreach (KeyValuePair<string, string> kv in f)
                fac[kv.Key] = kv.Value.Trim();
            fac["id_factura"] = Siguiente("factura");
            fac["servicio"] = servicio;
            fac["clave"] = clave;
            fac["emitida"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", Inv);
            fac["cfdi_serie"] = "";
            fac["cfdi_folio"] = "";
            if (conFolio)
                AsignaFolio(fac);
            Lista("facturas").Add(fac);
            return fac;
        }

        void AsignaFolio(JObject fac)
        {
            if (S(fac, "cfdi_folio") != "")
                return;
            string serie = Series[S(fac, "servicio")];
            fac["cfdi_serie"] = serie;
            fac["cfdi_folio"] = Siguiente("folio_" + serie);
        }

        static JObject RespFactura(JObject fac, bool repetida)
        {
            JObject r = Resp(repetida ? 208 : 200, repetida ? "El comprobante ya había sido registrado." : "Comprobante registrado.");
            r["id_factura"] = fac["id_factura"];
            r["cfdi_serie"] = fac["cfdi_serie"];
            r["cfdi_folio"] = fac["cfdi_folio"];
            r["observaciones"] = fac["observaciones"] ?? "";
            return r;
        }

        static string RfcInvalido(Dictionary<string, string> f)
        {
            int n = C(f, "RFC").Length;
            return n < 12 || n > 13 ? "El RFC " + C(f, "RFC") + " no es válido." : null;
        }

        /// <summary>FAC_ALT (sale), FAC_DG_ALT (guarantee deposit), ATC_ALT (prepayment): Facturar.</summary>
        JObject Factura(string servicio, Dictionary<string, string> f)
        {
            string clave = string.Join("|", servicio, C(f, "EMP"), C(f, "NUM_CNTR"), C(f, "NUM_AUT"), C(f, "IMP"));
            JObject fac = Objetos("facturas").FirstOrDefault(x => S(x, "clave") == clave);
            if (fac != null)
                return RespFactura(fac, true);
            decimal? imp = Importe(C(f, "IMP"));
            if (imp == null || imp <= 0)
                return Resp(400, "El importe de la factura no es válido.");
            string error = RfcInvalido(f);
            if (error != null)
                return Resp(400, error);
            fac = NuevaFactura(servicio, f, clave, true);
            fac["observaciones"] = "Factura " + fac["cfdi_serie"] + "-" + fac["cfdi_folio"] + " por $" + imp.Value.ToString("N2", Inv) + " a " + C(f, "RFC").ToUpperInvariant() + ".";
            GuardaCliente(f, "NAME", "nombre_cliente", "EML", "email_cliente", "CLL", "calle_cliente", "NUM_EXT", "nexterior_cliente", "NUM_INT", "ninterior_cliente",
                "CLL_CRZ_1", "cruzamiento1_cliente", "CLL_CRZ_2", "cruzamiento2_cliente", "CPS", "cpostal_cliente", "COL", "colonia_cliente", "MUN", "municipio_cliente", "EDO", "estado_cliente", "PAI", "pais_cliente");
            Guardar();
            return RespFactura(fac, false);
        }

        /// <summary>ALT_ATC_OPE_PP: a prepayment advance for a contract (REF) or reservation (RESE), invoiced on REQ_FAC=S.</summary>
        JObject Anticipo(Dictionary<string, string> f)
        {
            if (C(f, "REF") == "" && C(f, "RESE") == "")
                return Resp(400, "Debe indicar el contrato o la reservación del anticipo.");
            string clave = string.Join("|", PP, C(f, "EMP"), C(f, "REF"), C(f, "RESE"), C(f, "NUM_OPE"));
            bool factura = C(f, "REQ_FAC") == "S";
            JObject fac = Objetos("facturas").FirstOrDefault(x => S(x, "clave") == clave);
            if (fac != null)
            {
                if (factura)
                    AsignaFolio(fac);
                Guardar();
                return RespFactura(fac, true);
            }
            decimal? imp = Importe(C(f, "IMP_TXT"));
            if (imp == null || imp <= 0)
                return Resp(400, "El importe del anticipo no es válido.");
            string error = factura ? RfcInvalido(f) : null;
            if (error != null)
                return Resp(400, error);
            fac = NuevaFactura(PP, f, clave, factura);
            fac["observaciones"] = "Anticipo por $" + imp.Value.ToString("N2", Inv) + " registrado para " + (C(f, "REF") != "" ? "el contrato " + C(f, "REF") : "la reservación " + C(f, "RESE")) + ".";
            GuardaCliente(f, "CLT_NAME", "nombre_cliente", "EML", "email_cliente", "CLT_CPS", "cpostal_cliente", "CLT_REG", "regimen");
            Guardar();
            return RespFactura(fac, false);
        }

        /// <summary>
        /// FAC_N_CD_V3: the rental invoice (closing S, sale/opening N). Closes the opening named in
        /// IDE_APE with its ARR_OPE, and creates a refund lot for the contract's unrefunded deposits.
        /// </summary>
        JObject FacturaRenta(Dictionary<string, string> f)
        {
            const string servicio = "API_PCP_FAC_N_CD_V3";
            string contrato = Contrato8(C(f, "NUM_CNTR"));
            string clave = C(f, "ES_CLO_TXT") == "S"
                ? string.Join("|", servicio, C(f, "EMP"), contrato, "S")
                : string.Join("|", servicio, C(f, "EMP"), contrato, "N", C(f, "NUM_OPE"), C(f, "IDE_APE"));
            bool factura = C(f, "REQ_FAC") == "S";
            JObject fac = Objetos("facturas").FirstOrDefault(x => S(x, "clave") == clave);
            bool repetida = fac != null;
            if (!repetida)
            {
                if (contrato == "")
                    return Resp(400, "Falta el número de contrato.");
                if (Importe(C(f, "IMP_TXT")) == null)
                    return Resp(400, "El importe " + C(f, "IMP_TXT") + " no es válido.");
                string error = factura ? RfcInvalido(f) : null;
                if (error != null)
                    return Resp(400, error);
                fac = NuevaFactura(servicio, f, clave, factura);
                fac["observaciones_alerta"] = "";
                if (C(f, "IDE_APE") != "")
                {
                    JObject ape = Objetos("aperturas").FirstOrDefault(a => S(a, "identificador_apertura") == C(f, "IDE_APE"));
                    if (ape == null)
                        fac["observaciones_alerta"] = "No se encontró la apertura " + C(f, "IDE_APE") + ".";
                    else if (S(ape, "estado") == "abierta")
                        Cierra(ape, "facturada", C(f, "ARR_OPE"), contrato);
                }
                List<JObject> depositos = Objetos("movimientos").Where(m => S(m, "TIP_MOV") == "7" && S(m, "EMP") == C(f, "EMP") && Contrato8(S(m, "NUM_CNTR")) == contrato && S(m, "devuelto_por") == "").ToList();
                fac["Lote_devolucion"] = 0;
                if (depositos.Count > 0)
                {
                    int lote = Siguiente("lote");
                    Lista("lotes").Add(new JObject { ["id_lote"] = lote, ["EMP"] = C(f, "EMP"), ["NUM_CNTR"] = contrato, ["movimientos"] = new JArray(depositos.Select(m => m["id_movimiento"])) });
                    fac["Lote_devolucion"] = lote;
                }
                fac["observaciones"] = "Contrato " + contrato + (factura ? ": factura " + fac["cfdi_serie"] + "-" + fac["cfdi_folio"] + " a " + C(f, "RFC").ToUpperInvariant() : ": registrado sin factura") + ".";
                GuardaCliente(f, "CLT_NAME", "nombre_cliente", "EML", "email_cliente", "CLT_CPS", "cpostal_cliente", "CLT_REG", "regimen");
            }
            else if (factura)
                AsignaFolio(fac);
            Guardar();
            JObject r = RespFactura(fac, repetida);
            r["observaciones_alerta"] = fac["observaciones_alerta"];
            r["Lote_devolucion"] = fac["Lote_devolucion"];
            return r;
        }

        JObject EvaluaCash(Dictionary<string, string> f)
        {
            string contrato = Contrato8(C(f, "NUM_CNTR")), rese = C(f, "RESE");
            bool hay = Objetos("facturas").Any(x => S(x, "servicio") == PP && S(x, "EMP") == C(f, "EMP_ID")
                && ((contrato != "" && Contrato8(S(x, "REF")) == contrato) || (rese != "" && S(x, "RESE") == rese)));
            JObject r = Resp(200, "OK");
            r["correcto"] = hay ? "SI" : "NO";
            return r;
        }

        /// <summary>EVA_DG_PFAC: every deposit record of the contract PDF must match a stored deposit (type 7) amount.</summary>
        JObject EvaluaDepositos(Dictionary<string, string> f)
        {
            List<JObject> libres = Objetos("movimientos").Where(m => S(m, "TIP_MOV") == "7" && S(m, "EMP") == C(f, "EMP")).ToList();
            JObject r = Resp(200, "OK");
            r["depgar_correcto"] = "SI";
            r["error"] = "";
            foreach (string rec in C(f, "ARR_DEP_PAG").Split(new[] { "<os>" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string t = rec.ToUpperInvariant();
                if (t.IndexOf("DEPOSIT") < 0 || t.IndexOf('$') < 0)
                    continue;
                decimal? imp = Importe(t.Substring(t.LastIndexOf('$') + 1));
                JObject dep = libres.FirstOrDefault(m => Importe(S(m, "IMP_TXT")) == imp);
                if (dep == null)
                {
                    r["depgar_correcto"] = "NO";
                    r["error"] = "No se encontró registrado el depósito en garantía: " + rec.Trim();
                    break;
                }
                libres.Remove(dep);
            }
            return r;
        }

        JObject OmiteFactura(Dictionary<string, string> f)
        {
            if (C(f, "MTV") != "1" && C(f, "MTV") != "2" && C(f, "MTV") != "3")
                return Resp(400, "El motivo de omisión no es válido.");
            Lista("omisiones").Add(new JObject { ["EMP_ID"] = C(f, "EMP_ID"), ["SUC_ID"] = C(f, "SUC_ID"), ["MTV"] = C(f, "MTV"), ["registrado"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", Inv) });
            Guardar();
            return Resp(200, "Omisión de factura registrada.");
        }

        // ---------------------------------------------------------------- documents

        /// <summary>genera_documentos.php: writes the PDF and XML of the invoice whose response it is sent.</summary>
        JObject GeneraDocumentos(Dictionary<string, string> f)
        {
            JObject p;
            try { p = JsonConvert.DeserializeObject<JObject>(C(f, "parametros"), SinFechas); }
            catch { return Resp(400, "Los parámetros del comprobante no son válidos."); }
            JObject fac = p == null ? null : Objetos("facturas").FirstOrDefault(x => S(x, "id_factura") == S(p, "id_factura") || (S(x, "cfdi_folio") != "" && S(x, "cfdi_serie") == S(p, "cfdi_serie") && S(x, "cfdi_folio") == S(p, "cfdi_folio")));
            if (fac == null || S(fac, "cfdi_folio") == "")
                return Resp(404, "No se encontró el comprobante para generar sus documentos.");
            string archivo = S(fac, "cfdi_serie") + "-" + S(fac, "cfdi_folio");
            string[] emisor = Nombres(S(fac, "EMP"), S(fac, "SUC"));
            string nombre = S(fac, "NAME") != "" ? S(fac, "NAME") : S(fac, "CLT_NAME");
            string importe = S(fac, "IMP") != "" ? S(fac, "IMP") : S(fac, "IMP_TXT");
            string cp = S(fac, "CPS") != "" ? S(fac, "CPS") : S(fac, "CLT_CPS");
            string contrato = S(fac, "NUM_CNTR") != "" ? S(fac, "NUM_CNTR") : S(fac, "REF");
            string total = (Importe(importe) ?? 0).ToString("0.00", Inv);

            Directory.CreateDirectory(carpetaDocumentos);
            XElement xml = new XElement("Comprobante",
                new XAttribute("Serie", S(fac, "cfdi_serie")), new XAttribute("Folio", S(fac, "cfdi_folio")), new XAttribute("Fecha", S(fac, "emitida")),
                new XAttribute("Total", total), new XAttribute("Moneda", "MXN"), new XAttribute("FormaPago", S(fac, "FOR_PAG_CLV")),
                new XElement("Emisor", new XAttribute("Nombre", emisor[0]), new XAttribute("Sucursal", emisor[1])),
                new XElement("Receptor", new XAttribute("Rfc", S(fac, "RFC").ToUpperInvariant()), new XAttribute("Nombre", nombre), new XAttribute("DomicilioFiscalReceptor", cp),
                    new XAttribute("RegimenFiscalReceptor", S(fac, "CLT_REG")), new XAttribute("UsoCFDI", S(fac, "USO_CFDI_CLV"))),
                new XElement("Referencia", new XAttribute("Contrato", contrato), new XAttribute("Reservacion", S(fac, "RESE")),
                    new XAttribute("Operacion", S(fac, "NUM_OPE")), new XAttribute("Autorizacion", S(fac, "NUM_AUT"))));
            new XDocument(new XDeclaration("1.0", "utf-8", null), xml).Save(Path.Combine(carpetaDocumentos, archivo + ".xml"));

            PdfDocumentBuilder pdf = new PdfDocumentBuilder();
            PdfPageBuilder hoja = pdf.AddPage(PageSize.Letter);
            PdfDocumentBuilder.AddedFont letra = pdf.AddStandard14Font(Standard14Font.Helvetica);
            string[] lineas = {
                "Comprobante Fiscal Digital " + archivo, "Fecha: " + S(fac, "emitida"), "Emisor: " + emisor[0] + " (" + emisor[1] + ")",
                "Receptor: " + nombre, "RFC: " + S(fac, "RFC").ToUpperInvariant() + "   C.P.: " + cp, "Contrato: " + contrato + "   Reservación: " + S(fac, "RESE"),
                "Operación: " + S(fac, "NUM_OPE") + "   Autorización: " + S(fac, "NUM_AUT"), "Forma de pago: " + S(fac, "FOR_PAG_CLV") + "   Uso CFDI: " + S(fac, "USO_CFDI_CLV"),
                "Total: $" + total + " MXN", S(fac, "observaciones") };
            for (int i = 0; i < lineas.Length; i++)
                hoja.AddText(ParaPdf(lineas[i]), i == 0 ? 14 : 11, new PdfPoint(50, 740 - i * 20), letra);
            File.WriteAllBytes(Path.Combine(carpetaDocumentos, archivo + ".pdf"), pdf.Build());

            string url = "http://127.0.0.1:" + puerto + "/documentos/" + Uri.EscapeDataString(archivo);
            JObject r = Resp(200, "Documentos generados.");
            r["file_pdf"] = url + ".pdf";
            r["file_xml"] = url + ".xml";
            return r;
        }

        /// <summary>PdfPig's standard Helvetica writes ASCII only: accents are dropped, other letters become '?'.</summary>
        static string ParaPdf(string s)
        {
            return new string(s.Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                .Select(c => c < 127 ? c : '?').ToArray());
        }

        void Documento(HttpListenerContext ctx, string nombre)
        {
            string ruta = Path.Combine(carpetaDocumentos, Path.GetFileName(nombre));
            if (nombre == "" || !File.Exists(ruta))
            {
                Escribir(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("No encontrado"));
                return;
            }
            Escribir(ctx, 200, ruta.EndsWith(".pdf") ? "application/pdf" : "application/xml", File.ReadAllBytes(ruta));
        }

        // ---------------------------------------------------------------- openings

        JObject CreaApertura(Dictionary<string, string> f)
        {
            decimal? total = Importe(C(f, "TOT_TXT"));
            int suc;
            if (!int.TryParse(C(f, "SUC_ID"), out suc))
                return Resp(400, "La sucursal de la apertura no es válida.");
            if (total == null || total <= 0)
                return Resp(400, "El importe de la apertura no es válido.");
            int id = Siguiente("apertura");
            // The program cuts the 5 characters before the final "-1S" (REF_CARS) and expects
            // the same text, ending in "-1S", on the contract PDF.
            string identificador = "AP" + suc + "-" + id.ToString("D5") + "-1S";
            Lista("aperturas").Add(new JObject
            {
                ["id_apertura"] = id, ["identificador_apertura"] = identificador, ["EMP"] = EmpresaDeSucursal(C(f, "SUC_ID"), C(f, "USR_ID")), ["SUC_ID"] = C(f, "SUC_ID"),
                ["FCH_TXT"] = C(f, "FCH_TXT"), ["TOT_TXT"] = C(f, "TOT_TXT"), ["USR_ID"] = C(f, "USR_ID"), ["estado"] = "abierta"
            });
            Guardar();
            JObject r = Resp(200, "Apertura " + identificador + " creada.");
            r["off_cobro_usd"] = OffUsd(C(f, "USR_ID"));
            r["id_apertura"] = id;
            r["identificador_apertura"] = identificador;
            return r;
        }

        /// <summary>IDE_APE_CNC (reason MTV_CNC) and IDE_APE_FIN (contract NUM_CNTR), by APE_ID.</summary>
        JObject CierraApertura(Dictionary<string, string> f, string estado)
        {
            JObject ape = Objetos("aperturas").FirstOrDefault(a => S(a, "id_apertura") == C(f, "APE_ID"));
            if (ape == null)
                return Resp(404, "No se encontró la apertura " + C(f, "APE_ID") + ".");
            if (S(ape, "estado") != "abierta")
                return Resp(409, "La apertura " + S(ape, "identificador_apertura") + " ya está " + S(ape, "estado") + ".");
            if (estado == "cancelada")
                ape["MTV_CNC"] = C(f, "MTV_CNC");
            Cierra(ape, estado, C(f, "ARR_OPE"), Contrato8(C(f, "NUM_CNTR")));
            Guardar();
            JObject r = Resp(200, "Apertura " + S(ape, "identificador_apertura") + " " + estado + ".");
            r["off_cobro_usd"] = OffUsd(S(ape, "USR_ID"));
            return r;
        }

        /// <summary>
        /// Closes an opening. Its operations exist only in ARR_OPE: when it is finished or
        /// invoiced (not cancelled) they become movements of the opening's contract.
        /// </summary>
        void Cierra(JObject ape, string estado, string arrOpe, string contrato)
        {
            ape["estado"] = estado;
            ape["ARR_OPE"] = arrOpe;
            ape["cerrada"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", Inv);
            if (contrato != "")
                ape["NUM_CNTR"] = contrato;
            if (estado == "cancelada" || arrOpe == "")
                return;
            JArray ops;
            try { ops = JsonConvert.DeserializeObject<JArray>(arrOpe, SinFechas); }
            catch { return; }
            foreach (JObject op in ops.OfType<JObject>())
            {
                bool repetido;
                AgregaMovimiento(new JObject
                {
                    ["EMP"] = S(ape, "EMP"), ["SUC"] = S(ape, "SUC_ID"), ["FCH_TXT"] = S(op, "fecha"), ["HOR_TXT"] = S(op, "hora"), ["REF"] = S(op, "referencia"),
                    ["IMP_TXT"] = S(op, "importe"), ["NUM_OPE"] = S(op, "num_operacion"), ["NUM_AUT"] = S(op, "num_autorizacion"), ["USR_ID"] = S(ape, "USR_ID"),
                    ["NUM_CNTR"] = contrato, ["TIP_MOV"] = S(op, "tipo_movimiento"), ["NUM_TAR"] = S(op, "num_tarjeta"), ["NAME_TAR"] = S(op, "nombre_tarjeta"),
                    ["TKN_ID"] = "0", ["AFI"] = S(op, "afiliacion"), ["TIP_TAR"] = S(op, "tipo_tarjeta"), ["DEP_GAR_TXT"] = "", ["SOL_ID"] = "", ["MON"] = S(op, "moneda"),
                    ["APE_ID"] = S(ape, "id_apertura")
                }, out repetido);
            }
        }

        // ---------------------------------------------------------------- wireless terminals

        string TokenInvalido(Dictionary<string, string> f)
        {
            return datos["tokens_inalambrica"].Any(t => t.ToString() == C(f, "TKN")) ? null : "El token del servicio de terminales inalámbricas no es válido.";
        }

        JObject SolicitudPago(Dictionary<string, string> f)
        {
            string error = TokenInvalido(f);
            if (error != null)
                return Resp(401, error);
            if (!datos["terminales"].OfType<JObject>().Any(t => S(t, "serie") == C(f, "SER_TER")))
                return Resp(404, "La terminal inalámbrica " + C(f, "SER_TER") + " no está registrada.");
            decimal? imp = Importe(C(f, "IMP"));
            if (imp == null || imp <= 0)
                return Resp(400, "El importe " + C(f, "IMP") + " no es válido.");
            JObject sol = new JObject();
            foreach (KeyValuePair<string, string> kv in f)
                sol[kv.Key] = kv.Value.Trim();
            int id = Siguiente("solicitud");
            sol["id"] = id;
            sol["estado_solicitud_id"] = "P";
            sol["consultas"] = 0;
            sol["registrada"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", Inv);
            Lista("solicitudes").Add(sol);
            Guardar();
            JObject r = Resp(200, "Solicitud enviada a la terminal " + C(f, "SER_TER") + ".");
            r["id"] = id;
            return r;
        }

        /// <summary>
        /// Stands in for the terminal: the first poll finds the request pending; the next one
        /// approves it, or rejects it when it names an original operation/authorisation not stored.
        /// </summary>
        JObject ConsultaSolicitud(Dictionary<string, string> f)
        {
            string error = TokenInvalido(f);
            JObject sol = Objetos("solicitudes").FirstOrDefault(s => S(s, "id") == C(f, "SOL_ID"));
            if (error != null || sol == null)
            {
                JObject e = Resp(error != null ? 401 : 404, error ?? "No se encontró la solicitud " + C(f, "SOL_ID") + ".");
                e["estado_solicitud_id"] = "";
                return e;
            }
            sol["consultas"] = (int)sol["consultas"] + 1;
            if (S(sol, "estado_solicitud_id") == "P" && (int)sol["consultas"] > 1)
            {
                string ope = S(sol, "NUM_OPE_ORI"), aut = S(sol, "NUM_AUT_ORI");
                JObject res;
                if ((ope != "" || aut != "") && !Objetos("movimientos").Any(m => (ope == "" || S(m, "NUM_OPE") == ope) && (aut == "" || S(m, "NUM_AUT") == aut)))
                    res = new JObject { ["estado_solicitud_id"] = "R", ["descripcion_error"] = "La operación original " + ope + " con autorización " + aut + " no está registrada." };
                else
                {
                    JObject ter = datos["terminales"].OfType<JObject>().First(t => S(t, "serie") == S(sol, "SER_TER"));
                    int n = (int)sol["id"];
                    res = new JObject
                    {
                        ["estado_solicitud_id"] = "A", ["descripcion_error"] = "", ["num_operacion"] = (800000000 + Siguiente("operacion_inalambrica")).ToString(),
                        ["num_autorizacion"] = ((n * 7919 + 104729) % 900000 + 100000).ToString(), ["tipo_tarjeta"] = S(ter, "tipo_tarjeta"),
                        ["tarjeta"] = S(ter, "tarjeta"), ["tarjethabiente"] = S(ter, "tarjethabiente"), ["importe"] = S(sol, "IMP"), ["moneda"] = S(sol, "MON")
                    };
                }
                sol["estado_solicitud_id"] = res["estado_solicitud_id"];
                sol["resultado"] = res;
            }
            Guardar();
            bool pendiente = S(sol, "estado_solicitud_id") == "P";
            JObject r = Resp(200, pendiente ? "Esperando la respuesta de la terminal." : "Solicitud terminada.");
            r["estado_solicitud_id"] = sol["estado_solicitud_id"];
            r["resultado"] = pendiente ? (JToken)"" : sol["resultado"];
            return r;
        }

        // ---------------------------------------------------------------- the main window's own calls (card type, deposit refunds)

        /// <summary>API_PCP_TIP_TAR: the type of the longest matching card-number prefix; none -> CREDIT.</summary>
        JObject TipoTarjeta(Dictionary<string, string> f)
        {
            string num = C(f, "NUM_TAR").Replace(" ", "").Replace("-", "");
            JProperty mejor = ((JObject)datos["prefijos_tarjeta"]).Properties().Where(p => p.Name != "" && num.StartsWith(p.Name)).OrderByDescending(p => p.Name.Length).FirstOrDefault();
            JObject r = Resp(200, "OK");
            r["tipo_tarjeta"] = mejor == null ? "CREDIT" : mejor.Value.ToString();
            return r;
        }

        /// <summary>API_PCP_VAL_DEV_DG: the stored deposit (type 7) of NUM_OPE that a refund of IMP may use.</summary>
        JObject ValidaDevolucion(Dictionary<string, string> f)
        {
            JObject dep = Objetos("movimientos").LastOrDefault(m => S(m, "TIP_MOV") == "7" && S(m, "EMP") == C(f, "EMP") && S(m, "NUM_OPE") == C(f, "NUM_OPE"));
            if (dep == null)
                return Resp(404, "No se encontró un depósito en garantía con el número de operación " + C(f, "NUM_OPE") + ".");
            if (S(dep, "devuelto_por") != "")
                return Resp(409, "El depósito en garantía de la operación " + C(f, "NUM_OPE") + " ya fue devuelto.");
            decimal? imp = Importe(C(f, "IMP")), deposito = Importe(S(dep, "IMP_TXT"));
            if (imp == null || imp <= 0)
                return Resp(400, "El importe a devolver " + C(f, "IMP") + " no es válido.");
            if (imp > (deposito ?? 0))
                return Resp(400, "El importe a devolver ($" + imp.Value.ToString("N2", Inv) + ") es mayor que el depósito en garantía ($" + (deposito ?? 0).ToString("N2", Inv) + ").");
            JObject r = Resp(200, "OK");
            r["id_movimiento"] = S(dep, "id_movimiento");
            r["contrato"] = S(dep, "NUM_CNTR");
            return r;
        }

        /// <summary>API_PCP_LOT_DEV_SQL: the lot's deposits not yet refunded.</summary>
        JObject LoteDevolucion(Dictionary<string, string> f)
        {
            JObject lote = Objetos("lotes").FirstOrDefault(l => S(l, "id_lote") == C(f, "ID_LOTE") && S(l, "EMP") == C(f, "EMP"));
            if (lote == null)
                return Resp(404, "No se encontró el lote de devoluciones " + C(f, "ID_LOTE") + ".");
            JArray items = new JArray();
            foreach (JToken id in lote["movimientos"])
            {
                JObject m = Objetos("movimientos").FirstOrDefault(x => S(x, "id_movimiento") == id.ToString());
                if (m == null || S(m, "devuelto_por") != "")
                    continue;
                items.Add(new JObject
                {
                    ["id_movimiento"] = S(m, "id_movimiento"), ["num_operacion"] = S(m, "NUM_OPE"), ["num_autorizacion"] = S(m, "NUM_AUT"),
                    ["importe"] = (Importe(S(m, "IMP_TXT")) ?? 0).ToString("0.00", Inv), ["moneda"] = S(m, "MON") == "" ? "MXN" : S(m, "MON")
                });
            }
            JObject r = Resp(200, "OK");
            r["devoluciones"] = items;
            return r;
        }
    }
}
