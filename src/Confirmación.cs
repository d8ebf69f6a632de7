/*
 * Shows the pending operation, amount and company-branch from Program's shared fields. Confirm
 * sets Program.ConfirmaOK and closes; Cancel only closes. ConfirmaOK is never set false here, so
 * it signals a confirmation only if it was false before the dialog opened.
 */
using System;
using System.Windows.Forms;

namespace AlriMex
{
    public partial class Confirmación : Form
    {
        public Confirmación()
        {
            InitializeComponent();
        }

        private void Confirmación_Load(object sender, EventArgs e)
        {
            OPE.Text = Program.OperacionConf;
            MNTO.Text = Program.ImporteConf;
            MAR.Text = Program.EmpresaNombre + " " + Program.SucursalNombre;
        }

        private void BTN_CNC_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BTN_CNF_Click(object sender, EventArgs e)
        {
            Program.ConfirmaOK = true;
            this.Close();
        }
    }
}
