/*
 * Reads one pipe-delimited line of location records, loads them into a four-column table and lists
 * each as "name (branch)" in the drop-down, preselecting the entry that matches Program's current
 * company and branch names. Choosing an entry copies that row's two ids and two names into
 * Program's shared fields and closes the dialog. The table row index and the drop-down item index
 * are kept equal, which is how the click handler finds the chosen row.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Web;

using System.Web.UI;





namespace AlriMex
{
    public partial class CambiarEmpresa : Form
    {
        public CambiarEmpresa()
        {
            InitializeComponent();
        }

        //Variables
        string[,] alocaciones = new string[10, 4];

        private void CambiarEmpresa_Load(object sender, EventArgs e)
        {
            string locaciones = GetLocaciones();
            char[] delimitador = { '|' };           
            string[] sParametros = locaciones.Split(delimitador);

            int numRegis;
            // With the fallback line "0||" the split gives three fields, so index 1 exists but is
            // empty, TryParse fails and no rows are read. A parsed negative count also reads no
            // rows, since Math.Max below gives a zero-row table.
            if (!Int32.TryParse(sParametros[1], out numRegis))
            {
                numRegis = 0;
            }
            // A count above the records present is cut to them, and the table takes that many rows.
            numRegis = Math.Min(numRegis, (sParametros.Length - 2) / 4);
            alocaciones = new string[Math.Max(numRegis, 0), 4];
            int contadr = 0;
            for (int i = 0; i < numRegis; i++)
            {
                // Row i takes fields 2+4i through 5+4i, so with a count of 2, row 0 is fields 2 to
                // 5 and row 1 is fields 6 to 9.
                alocaciones[i, 0] = sParametros[(contadr) + 2];
                alocaciones[i, 1] = sParametros[(contadr) + 3];
                alocaciones[i, 2] = sParametros[(contadr) + 4];
                alocaciones[i, 3] = sParametros[(contadr) + 5];
                contadr = contadr + 4;
                // Inserting at i keeps each item at the same index as its table row.
                EMP.Items.Insert(i, alocaciones[i, 1] + " (" + alocaciones[i, 3] + ")");
                // If several rows match, the last one stays selected; if none does, SelectedIndex
                // stays -1.
                if ((alocaciones[i, 1] == Program.EmpresaNombre) &&
                    (alocaciones[i, 3] == Program.SucursalNombre))
                {
                    EMP.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Only the first line of the file is read. A missing or unreadable file gives "0||", which
        /// parses as zero records. Principal also reads it, to hide its company-change button.
        /// </summary>
        internal static string GetLocaciones()
        {
            // The file sits in the user's roaming application data folder.
            string carpeta = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_locaciones.txt");
            string locaciones = "";
            try
            {
                System.IO.StreamReader objReader = new System.IO.StreamReader(carpeta);
                locaciones = objReader.ReadLine();
                objReader.Close();
            }
            catch
            {
                locaciones = "";
            }
            // ReadLine gives null for an empty file, which this check also covers.
            if (string.IsNullOrEmpty(locaciones))
            {
                locaciones = "0||";
            }
            return locaciones;
        }

        private void BTN_SEL_Click(object sender, EventArgs e)
        {
            // With nothing selected the click leaves Program unchanged and the dialog open.
            if (EMP.SelectedIndex < 0)
            {
                return;
            }
            // Fields 0 and 2 must be integer text for Int32.Parse.
            Program.Empresa = Int32.Parse(alocaciones[EMP.SelectedIndex, 0]);
            Program.EmpresaNombre = alocaciones[EMP.SelectedIndex, 1];
            Program.Sucursal = Int32.Parse(alocaciones[EMP.SelectedIndex, 2]);
            Program.SucursalNombre = alocaciones[EMP.SelectedIndex, 3];
            this.Close();

        }
    }
}
