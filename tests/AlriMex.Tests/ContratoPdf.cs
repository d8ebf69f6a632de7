// Maker of small rental-contract PDFs with the labels FacturarN.leePDF and Principal.ObtenerReferencia
// read (English "RENTAL RECORD #:" or Spanish "CONTRATO #:" layout, not GLOSARIO).
using System;
using System.Collections.Generic;
using System.IO;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace AlriMex.Tests
{
    public static class ContratoPdf
    {
        /// <summary>Today's folder of a contracts directory (<c>dcontratos/yyyy/MM/dd</c>), created.</summary>
        public static string Hoy(string dcontratos)
        {
            string carpeta = Path.Combine(dcontratos, DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MM"), DateTime.Now.ToString("dd"));
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }

        /// <summary>
        /// Writes a contract PDF at <paramref name="path"/> (folders created) and returns the path.
        /// contrato: 8 characters (e.g. "F1234567"); reserva: the reservation (reference);
        /// cerrado: closed contract (closing user present: needed when FacturarN is opened for a
        /// check-out); total: total charges; lineas: extra lines (e.g. "DEPOSIT: VISA 1111 $500.00",
        /// "CA CASH") put before the totals.
        /// </summary>
        public static string Crear(string path, string contrato, string reserva = "RES778899", bool cerrado = true,
            bool espanol = false, string total = "1500.00", string[] lineas = null)
        {
            var texto = new List<string>();
            if (espanol)
            {
                texto.Add("CONTRATO #: " + contrato);
                texto.Add("JUAN PEREZ OFICINA DE RENTA CANCUN AEROPUERTO FECHA DE RENTA 01-JAN-2025");
                texto.Add("OFICINA DE RETORNO CANCUN AEROPUERTO FECHA DE RETORNO 05-JAN-2025");
                texto.Add("CDP: 12345 RES LOCAL#: " + reserva + " TARIFA: STD");
                texto.Add("DIAS $350.00 X 4 $1400.00");
                texto.AddRange(lineas ?? new string[0]);
                texto.Add("CARGOS TOTALES $" + total);
                if (cerrado) texto.Add("CERRADO POR: CAJERO");
            }
            else
            {
                texto.Add("RENTAL RECORD #: " + contrato);
                texto.Add("JUAN PEREZ RENTAL LOCATION CANCUN AIRPORT RENTAL DATE 01-JAN-2025");
                texto.Add("RETURN LOCATION CANCUN AIRPORT RETURN DATE 05-JAN-2025");
                texto.Add("CDP: 12345 LOCAL RES#: " + reserva + " RATE CODE: STD");
                texto.Add("DIAS $350.00 X 4 $1400.00");
                texto.AddRange(lineas ?? new string[0]);
                texto.Add("TOTAL CHARGES $" + total);
                if (cerrado) texto.Add("COMPLETED BY: CAJERO");
            }

            var builder = new PdfDocumentBuilder();
            var fuente = builder.AddStandard14Font(Standard14Font.Helvetica);
            var pagina = builder.AddPage(PageSize.Letter);
            double y = 740;
            foreach (string linea in texto)
            {
                pagina.AddText(linea, 10, new PdfPoint(40, y), fuente);
                y -= 16;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllBytes(path, builder.Build());
            return path;
        }
    }
}
