// Stand-in for the card-terminal library (a device and a payment gateway that cannot be had here).
// This is the part the four public classes share: the presented card, the rules that answer a
// send, the operations approved in this process, vouchers, the printer file and the XML of the last
// request and answer. Nothing here uses the network: the URLs the program hands over are only kept.
//
// The presented card is the first line "number|holder|MM|YY" of the text file named by the
// environment variable CPINTEGRA_TARJETA. When the variable is not set, the file is "tarjeta.txt"
// in the current user's ApplicationData folder (~/.config/tarjeta.txt under Mono). An optional
// fifth field "NIP" marks a PIN-verified card. No file or no first line = no card presented.
// The printer: dbgPrintVoucher/dbgPrintTicket append to the file named by CPINTEGRA_IMPRESORA;
// when it is not set, "impresora.txt" in the folder of the card file.
// The airtime product picked on the terminal's menu: see ProductoElegido.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace cpIntegracionEMV
{
    /// <summary>A card as the reader or the operator gives it.</summary>
    internal class Tarjeta
    {
        public string Numero = "", Titular = "", Mes = "", Anio = "";
        public bool Nip;
    }

    /// <summary>One request and its answer. The approved ones are the memory of this process.</summary>
    internal class Operacion
    {
        public string Estado = "", Numero = "", Autorizacion = "", CdRespuesta = "", Amigable = "", CdError = "", DsError = "";
        public string Tipo = "", Canal = "", Referencia = "", Merchant = "", Moneda = "MXN", ImporteTexto = "";
        public string Tarjeta = "", Titular = "", Marca = "", Etiqueta = "", AppId = "", Arqc = "";
        public string Usuario = "", Empresa = "", Sucursal = "", UsrTrx = "";
        public string Voucher = "", VoucherComercio = "", VoucherCliente = "", Leyenda = "", Xml = "", Firma = "";
        public decimal Importe;
        public DateTime Fecha = DateTime.Now;
        public bool Nip;

        public Operacion Copia() { return (Operacion)MemberwiseClone(); }
    }

    internal static class Terminal
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // Identity of the user who logged in through dbgLoginUser.
        public static string Usuario = "", Clave = "", Empresa = "", Sucursal = "", Pais = "";

        static readonly List<Operacion> aprobadas = new List<Operacion>();
        // Operation numbers keep growing, also from one run to the next: they start at the seconds
        // elapsed since 2020.
        static long siguiente = (long)(DateTime.Now - new DateTime(2020, 1, 1)).TotalSeconds;

        // Product catalogue of the airtime services: category id, category, product id, product,
        // supplier id, supplier, price.
        static readonly string[][] catalogo =
        {
            new[] { "1", "Tiempo aire", "101", "Recarga 50", "10", "Operador Uno", "50.00" },
            new[] { "1", "Tiempo aire", "102", "Recarga 100", "10", "Operador Uno", "100.00" },
            new[] { "1", "Tiempo aire", "103", "Recarga 100", "20", "Operador Dos", "100.00" },
            new[] { "2", "Paquetes de datos", "201", "Datos 1 GB", "20", "Operador Dos", "150.00" },
        };

        public static bool Login(string usuario, string clave, out string error)
        {
            error = "";
            if (string.IsNullOrEmpty(usuario) || string.IsNullOrEmpty(clave))
            {
                error = "Usuario y contraseña son obligatorios";
                return false;
            }
            // Company and branch ids are derived from the user name, so each user keeps his own.
            int h = 0;
            foreach (char c in usuario)
                h = (h * 31 + c) % 1000003;
            Usuario = usuario;
            Clave = clave;
            Empresa = (1000 + h % 9000).ToString(Inv);
            Sucursal = (100 + h % 900).ToString(Inv);
            Pais = "MX";
            return true;
        }

        public static string ArchivoTarjeta()
        {
            string ruta = Environment.GetEnvironmentVariable("CPINTEGRA_TARJETA");
            if (string.IsNullOrEmpty(ruta))
                ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "tarjeta.txt");
            return ruta;
        }

        /// <summary>The file named by the environment variable; when it is not set, <paramref name="nombre"/> in the folder of the card file.</summary>
        static string ArchivoJuntoATarjeta(string variable, string nombre)
        {
            string ruta = Environment.GetEnvironmentVariable(variable);
            return string.IsNullOrEmpty(ruta) ? Path.Combine(Path.GetDirectoryName(Path.GetFullPath(ArchivoTarjeta())), nombre) : ruta;
        }

        public static void Imprimir(string texto)
        {
            string ruta = ArchivoJuntoATarjeta("CPINTEGRA_IMPRESORA", "impresora.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ruta)));
            File.AppendAllText(ruta, "==== " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", Inv) + " ====" + Environment.NewLine
                + texto + Environment.NewLine, new UTF8Encoding(false));
        }

        /// <summary>Reads the presented card; null with an error code and text when there is none.</summary>
        public static Tarjeta LeerTarjeta(out string cdError, out string dsError)
        {
            cdError = "";
            dsError = "";
            string ruta = ArchivoTarjeta();
            string linea = File.Exists(ruta) ? File.ReadLines(ruta).FirstOrDefault() : null;
            if (string.IsNullOrWhiteSpace(linea))
            {
                cdError = "PP01";
                dsError = "No se presentó ninguna tarjeta (" + ruta + ")";
                return null;
            }
            string[] c = linea.Split('|');
            string numero = c[0].Replace(" ", "").Replace("-", "").Trim();
            if (c.Length < 4 || numero.Length < 13 || numero.Length > 19 || !Digitos(numero) || !Digitos(c[2].Trim()) || !Digitos(c[3].Trim()))
            {
                cdError = "PP02";
                dsError = "No se pudo leer la tarjeta: se espera numero|titular|MM|AA";
                return null;
            }
            return new Tarjeta
            {
                Numero = numero,
                Titular = c[1].Trim(),
                Mes = int.Parse(c[2].Trim(), Inv).ToString("00", Inv),
                Anio = (int.Parse(c[3].Trim(), Inv) % 100).ToString("00", Inv),
                Nip = c.Length > 4 && c[4].Trim().ToUpperInvariant() == "NIP"
            };
        }

        /// <summary>Card data as the prepaid reader hands it on: ";number=YYMM?".</summary>
        public static string Tracks(Tarjeta t)
        {
            return t == null ? "" : ";" + t.Numero + "=" + t.Anio + t.Mes + "?";
        }

        public static Tarjeta DeTracks(string tracks)
        {
            string s = (tracks ?? "").Trim(';', '?');
            int i = s.IndexOf('=');
            if (i < 0 || s.Length < i + 5)
                return null;
            return new Tarjeta { Numero = s.Substring(0, i), Anio = s.Substring(i + 1, 2), Mes = s.Substring(i + 3, 2) };
        }

        static bool Digitos(string s)
        {
            return s.Length > 0 && s.All(c => c >= '0' && c <= '9');
        }

        public static bool Luhn(string numero)
        {
            if (numero == null || numero.Length < 13 || numero.Length > 19 || !Digitos(numero))
                return false;
            int suma = 0;
            for (int i = 0; i < numero.Length; i++)
            {
                int d = numero[numero.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    d *= 2;
                    if (d > 9)
                        d -= 9;
                }
                suma += d;
            }
            return suma % 10 == 0;
        }

        /// <summary>Why the expiry date refuses the card, or null when it is valid.</summary>
        static string Vencimiento(Tarjeta t)
        {
            int mes, anio;
            if (!int.TryParse(t.Mes, NumberStyles.None, Inv, out mes) || !int.TryParse(t.Anio, NumberStyles.None, Inv, out anio) || mes < 1 || mes > 12)
                return "Fecha de vencimiento inválida";
            if (anio < 100)
                anio += 2000;
            if (anio * 12 + mes < DateTime.Now.Year * 12 + DateTime.Now.Month)
                return "Tarjeta vencida";
            return null;
        }

        public static string Marca(string numero)
        {
            if (string.IsNullOrEmpty(numero))
                return "";
            switch (numero[0])
            {
                case '3': return "AMEX";
                case '4': return "VISA";
                case '2':
                case '5': return "MASTERCARD";
                default: return "OTRA";
            }
        }

        public static string Mascara(string numero)
        {
            return numero == null || numero.Length < 4 ? "" : "******" + numero.Substring(numero.Length - 4);
        }

        /// <summary>Merchant (affiliation) of a channel for a card: AMEX "3", others "1", then the channel.</summary>
        public static string Merchant(string canal, string numero)
        {
            string c = new string((canal ?? "").Where(ch => ch >= '0' && ch <= '9').ToArray()).PadLeft(2, '0');
            return (Marca(numero) == "AMEX" ? "3" : "1") + c.Substring(c.Length - 2) + "00";
        }

        public static bool Importe(string texto, out decimal valor)
        {
            return decimal.TryParse((texto ?? "").Trim(), NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, Inv, out valor) && valor > 0;
        }

        public static string Hex(string texto)
        {
            return string.Concat(Encoding.UTF8.GetBytes(texto ?? "").Select(b => b.ToString("X2")));
        }

        public static Operacion Buscar(string numero)
        {
            numero = (numero ?? "").Trim();
            return aprobadas.FirstOrDefault(o => o.Numero == numero);
        }

        public static Operacion Nueva(string tipo, string canal, string usuario, string empresa, string sucursal, string usrTrx, string merchant, string referencia, string moneda)
        {
            return new Operacion
            {
                Tipo = tipo, Canal = canal, Usuario = usuario ?? "", Empresa = empresa ?? "", Sucursal = sucursal ?? "", UsrTrx = usrTrx ?? "",
                Merchant = merchant ?? "", Referencia = referencia ?? "", Moneda = string.IsNullOrEmpty(moneda) ? "MXN" : moneda
            };
        }

        public static void Error(Operacion o, string cd, string texto)
        {
            o.Estado = "error";
            o.CdError = cd;
            o.DsError = texto;
            o.Amigable = texto;
        }

        static void Negar(Operacion o, string cd, string motivo)
        {
            o.Estado = "denied";
            o.Numero = (++siguiente).ToString(Inv);
            o.CdRespuesta = cd;
            o.Amigable = motivo;
        }

        /// <summary>
        /// Answers a send. Errors (bad input): no card where one is needed, an amount that is not a
        /// number above zero. Denied: an earlier operation this process never approved (or whose
        /// authorisation or amount does not match a cancellation), a card number failing the Luhn
        /// check, an invalid or past expiry date. Otherwise approved and remembered.
        /// importe null = no amount in this request; original null = names no earlier operation.
        /// </summary>
        public static Operacion Procesar(Operacion o, string importe, Tarjeta t, string original, string autorizacion, string metodo, string nombres, params string[] valores)
        {
            o.ImporteTexto = importe ?? "";
            Operacion orig = original == null ? null : Buscar(original);
            string vence = t == null || t.Mes == null ? null : Vencimiento(t);
            if (original == null && t == null && o.Canal != "EFECTIVO" && o.Canal != "MANUAL")
                Error(o, "E02", "No hay una tarjeta leída para esta operación");
            else if (importe != null && !Importe(importe, out o.Importe))
                Error(o, "E01", "Importe inválido: '" + importe + "'");
            else if (original != null && orig == null)
                Negar(o, "12", "La operación " + original + " no existe");
            else if (orig != null && !string.IsNullOrEmpty(autorizacion) && autorizacion.Trim() != orig.Autorizacion)
                Negar(o, "12", "La autorización " + autorizacion + " no corresponde a la operación " + original);
            else if (orig != null && o.Tipo.StartsWith("CANCELACION") && o.Importe > orig.Importe)
                Negar(o, "13", "El importe excede el de la operación " + original);
            else if (t != null && !Luhn(t.Numero))
                Negar(o, "14", "Número de tarjeta inválido");
            else if (vence != null)
                Negar(o, "54", vence);
            else
            {
                if (orig != null)
                {
                    o.Tarjeta = orig.Tarjeta; o.Titular = orig.Titular; o.Marca = orig.Marca; o.Etiqueta = orig.Etiqueta;
                    o.Nip = orig.Nip; o.Moneda = orig.Moneda; o.Canal = orig.Canal;
                    if (o.Merchant == "") o.Merchant = orig.Merchant;
                    if (o.Referencia == "") o.Referencia = orig.Referencia;
                }
                else if (t != null)
                {
                    o.Tarjeta = Mascara(t.Numero); o.Titular = t.Titular; o.Marca = Marca(t.Numero); o.Nip = t.Nip;
                    o.Etiqueta = (o.Canal == "PREPAGO" ? "PREPAGO/" : "CREDITO/") + o.Marca;
                    if (o.Merchant == "") o.Merchant = Merchant(o.Canal == "MOTO" ? "12" : "11", t.Numero);
                }
                else
                {
                    o.Etiqueta = o.Canal;
                    if (o.Merchant == "") o.Merchant = Merchant("11", "");
                }
                Aprobar(o);
            }
            o.Xml = Xml(metodo, nombres, valores, o);
            return o;
        }

        static void Aprobar(Operacion o)
        {
            long n = ++siguiente;
            long centavos = (long)(o.Importe * 100);
            o.Estado = "approved";
            o.Numero = n.ToString(Inv);
            o.Autorizacion = ((n * 7919 + centavos) % 900000 + 100000).ToString(Inv);
            o.CdRespuesta = "00";
            o.Amigable = "Aprobada";
            o.Fecha = DateTime.Now;
            if (o.Canal == "BANDA" && o.Tarjeta != "")
            {
                o.AppId = o.Marca == "VISA" ? "A0000000031010" : o.Marca == "MASTERCARD" ? "A0000000041010" : o.Marca == "AMEX" ? "A00000002501" : "";
                o.Arqc = (n * 2654435761L ^ centavos).ToString("X16", Inv);
            }
            string cuerpo = o.Tipo + "\r\n"
                + "AFILIACION: " + o.Merchant + "\r\n"
                + "REFERENCIA: " + o.Referencia + "\r\n"
                + "TARJETA: " + (o.Tarjeta == "" ? o.Canal : o.Tarjeta + " " + o.Etiqueta) + "\r\n"
                + (o.Titular == "" ? "" : "TITULAR: " + o.Titular + "\r\n")
                + "IMPORTE: $" + o.Importe.ToString("#,0.00", Inv) + " " + o.Moneda + "\r\n"
                + "OPERACION: " + o.Numero + "\r\n"
                + "AUTORIZACION: " + o.Autorizacion + "\r\n"
                + "FECHA: " + o.Fecha.ToString("dd/MM/yyyy HH:mm:ss", Inv) + "\r\n";
            o.VoucherComercio = "COPIA COMERCIO\r\n" + cuerpo + (o.Nip ? "AUTORIZADO CON NIP\r\n" : o.Tarjeta == "" ? "" : "\r\nFIRMA: ______________________\r\n");
            o.VoucherCliente = "COPIA CLIENTE\r\n" + cuerpo;
            o.Leyenda = "CONSERVE ESTE COMPROBANTE DE LA OPERACION " + o.Numero + "\r\n";
            o.Voucher = o.VoucherComercio + "\r\n" + o.VoucherCliente + o.Leyenda;
            aprobadas.Add(o);
        }

        /// <summary>A reprint answers with the stored operation (same number and voucher).</summary>
        public static Operacion Reimprimir(string numero, string metodo, string nombres, params string[] valores)
        {
            Operacion orig = Buscar(numero);
            Operacion o = orig != null ? orig.Copia() : new Operacion { Tipo = "REIMPRESION" };
            if (orig == null)
                Negar(o, "12", "La operación " + numero + " no existe");
            o.Xml = Xml(metodo, nombres, valores, o);
            return o;
        }

        public static bool GuardarFirma(string firma, string numero)
        {
            Operacion o = Buscar(numero);
            if (o == null || string.IsNullOrEmpty(firma) || firma.Contains("Error"))
                return false;
            o.Firma = firma;
            return true;
        }

        /// <summary>The request (password and card data hidden) and the answer, as XML.</summary>
        public static string Xml(string metodo, string nombres, string[] valores, Operacion o)
        {
            XElement peticion = new XElement("peticion", new XAttribute("metodo", metodo));
            string[] n = nombres.Split(',');
            for (int i = 0; i < n.Length && i < valores.Length; i++)
            {
                string v = valores[i] ?? "";
                if (n[i] == "password" || n[i] == "tracks" || n[i].StartsWith("cvv"))
                    v = v == "" ? "" : "****";
                else if (n[i] == "ccNumber")
                    v = Mascara(v);
                if (n[i] != "")
                    peticion.Add(new XElement(n[i], v));
            }
            XElement respuesta = new XElement("respuesta",
                new XElement("response", o.Estado), new XElement("foliocpagos", o.Numero), new XElement("auth", o.Autorizacion),
                new XElement("cd_response", o.CdRespuesta), new XElement("friendly_response", o.Amigable),
                new XElement("cd_error", o.CdError), new XElement("nb_error", o.DsError),
                new XElement("merchant", o.Merchant), new XElement("reference", o.Referencia),
                new XElement("amount", o.Importe.ToString("0.00", Inv)), new XElement("currency", o.Moneda),
                new XElement("cc_number", o.Tarjeta), new XElement("cc_type", o.Etiqueta),
                new XElement("date", o.Fecha.ToString("dd/MM/yyyy HH:mm:ss", Inv)));
            return new XElement("cpIntegracionEMV", peticion, respuesta).ToString();
        }

        /// <summary>
        /// The approved operations of the date ("dd/MM/yyyy") and reference (empty = any), in the
        /// shape Principal.BTN_PROC_5_Click reads. With none, the list has no closing tag.
        /// </summary>
        public static string Consulta(string fecha, string referencia)
        {
            XElement lista = new XElement("transacciones");
            foreach (Operacion o in aprobadas)
            {
                bool dia = o.Fecha.ToString("dd/MM/yyyy") == fecha || o.Fecha.ToString("dd/MM/yyyy", Inv) == fecha;
                if (!dia || (!string.IsNullOrEmpty(referencia) && !string.Equals(o.Referencia.Trim(), referencia.Trim(), StringComparison.OrdinalIgnoreCase)))
                    continue;
                lista.Add(new XElement("transaccion",
                    new XElement("nu_operaion", o.Numero), new XElement("cd_usuario", o.Usuario),
                    new XElement("cd_empresa", o.Empresa), new XElement("nu_sucursal", o.Sucursal),
                    new XElement("nu_afiliacion", o.Merchant), new XElement("nb_referencia", o.Referencia),
                    new XElement("cc_nombre", o.Titular), new XElement("cc_num", o.Tarjeta),
                    new XElement("cc_tp", o.Etiqueta), new XElement("nu_importe", o.Importe.ToString("0.00", Inv)),
                    new XElement("cd_tipopago", o.Tarjeta == "" ? o.Canal : o.Etiqueta.Split('/')[0]), new XElement("cd_tipocobro", o.Canal),
                    new XElement("cd_instrumento", o.Marca), new XElement("nb_response", o.Estado),
                    new XElement("nu_auth", o.Autorizacion), new XElement("fh_registro", o.Fecha.ToString("dd/MM/yyyy HH:mm:ss", Inv)),
                    new XElement("fh_bank", o.Fecha.ToString("dd/MM/yyyy HH:mm:ss", Inv)), new XElement("cd_usrtransaccion", o.UsrTrx),
                    new XElement("tp_operacion", o.Tipo), new XElement("nb_currency", o.Moneda),
                    new XElement("cd_resp", o.CdRespuesta), new XElement("nb_resp", o.Amigable)));
            }
            return new XElement("transaccionesCautM", lista).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The catalogue: categoriaN (descripcion, id_categoria, st_capt_tel_imp, productoN).</summary>
        public static string Productos()
        {
            XElement raiz = new XElement("productos");
            foreach (var cat in catalogo.GroupBy(p => p[0]))
            {
                XElement c = new XElement("categoria" + (raiz.Elements().Count() + 1),
                    new XElement("descripcion", cat.First()[1]), new XElement("id_categoria", cat.Key), new XElement("st_capt_tel_imp", "S"));
                int i = 1;
                foreach (string[] p in cat)
                    c.Add(new XElement("producto" + i++, new XElement("descripcion", p[3]), new XElement("desc_proveedor", p[5]),
                        new XElement("id_producto", p[2]), new XElement("id_proveedor", p[4]), new XElement("importe", p[6])));
                raiz.Add(c);
            }
            return raiz.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The product picked on the terminal's menu, as [category id, category, product id, product, supplier id,
        /// supplier, price]: its id is the first line of the file named by CPINTEGRA_PRODUCTO ("producto.txt" in the
        /// folder of the card file when it is not set). No file or an empty line = the first product; an id that is
        /// not in the catalogue = none.
        /// </summary>
        public static string[] ProductoElegido()
        {
            string ruta = ArchivoJuntoATarjeta("CPINTEGRA_PRODUCTO", "producto.txt");
            string id = File.Exists(ruta) ? (File.ReadLines(ruta).FirstOrDefault() ?? "").Trim() : "";
            return id == "" ? catalogo[0] : catalogo.FirstOrDefault(p => p[2] == id);
        }

        public static string[] Producto(string idProveedor, string idCategoria, string idProducto)
        {
            return catalogo.FirstOrDefault(p => p[0] == idCategoria && p[2] == idProducto && p[4] == idProveedor);
        }
    }
}
