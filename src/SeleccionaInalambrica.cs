/*
 * Fills a drop-down with wireless terminals read from the first line of OS_inalambricas.txt in the
 * user's application-data folder, split on '|', and on button click stores the chosen text in
 * Program.serie_inalambrica and closes.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace AlriMex
{
    public partial class SeleccionaInalambrica : Form
    {
        public SeleccionaInalambrica()
        {
            InitializeComponent();
        }


        private void SeleccionaInalambrica_Load(object sender, EventArgs e)
        {
            string _ser = GetInalambricas();
            char[] delimiters = new[] { '|' };
            // Split always returns at least one element, so a missing or empty file yields one
            // empty item and SelectedIndex 0 below stays valid.
            string[] _aInalambricas = _ser.Split(delimiters);
            if(_aInalambricas.Length > 0)
            {
                for (int i = 0; i < _aInalambricas.Length; i++)
                {
                    TER_INL.Items.Insert(i, _aInalambricas[i]);
                }
            }
            TER_INL.SelectedIndex = 0;
        }

        private string GetInalambricas()
        {
            
            string _PathArch = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_inalambricas.txt");
            string _streamReading = "";
            try
            {
                StreamReader objReader = new StreamReader(_PathArch);
                // Only the first line is read; an empty file gives null, mapped to "".
                _streamReading = objReader.ReadLine() ?? "";
                objReader.Close();
                
            }
            catch
            {
                // Any failure opening or reading the file leaves the list with a single empty
                // entry.
                _streamReading = "";
            }

            return _streamReading;
        }

        private void BTN_SEL_Click(object sender, EventArgs e)
        {
            Program.serie_inalambrica = TER_INL.Text;
            this.Close();
        }
    }
}
