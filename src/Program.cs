using System;
using System.Windows.Forms;
using cpIntegracionEMV;

namespace AlriMex
{
    /// <summary>
    /// Start of the program and the values that the forms share: the card-terminal library
    /// objects, the logged-in user, company and branch, and the state of the current operation.
    /// </summary>
    static class Program
    {
        public static cpIntegracionEMV.cpIntegraEMV cpIntegraEMV = new cpIntegracionEMV.cpIntegraEMV();
        public static cpPPOperacion PPOperacion = new cpPPOperacion();
        public static cpServicios Servicios = new cpServicios();
        public static cpFirmaTouch objFirmaTouch = new cpFirmaTouch();

        public static string User, Pass, Company, Branch, Country, UsrTrx = "";
        public static string Url = "https://vip.e-pago.com.mx", URL_PublicKey, servidor;
        public static string servidorOS = Properties.Settings.Default.ServidorDocumentos;
        public static string token_servicios, token_servicios_inalambrica, version_pcpay, pcpay_usuario;
        public static int Empresa = 0, Sucursal, id_usuario, id_cliente, id_apertura, id_lote_dev_aut, id_solicitud, id_token;
        public static string EmpresaNombre, SucursalNombre, UsuarioNombre, cancela_devuelve, cancela_devuelve_cat;
        public static bool ModoPruebas, Cerrar, FacturaOK, ConfirmaOK, off_cobros_usd, operacion_terminada,
                           ValidaDepositoGarantiaEnFact, CapturaImporte;
        public static string ncontrato = "", num_operacion = "", fe_es_cierre, fe_importe, h_autorizacion, h_importe, h_tipo;
        public static string identificador_apertura = "", json_operaciones = "", motivo_cancelacion_apertura, serie_inalambrica, sJson;
        public static decimal total_apertura, total_apertura_cobrado, total_to_facturar, cobrado_prepago;
        public static string tabSelected = "", OperacionConf, ImporteConf, dcontratos, resProductos, CSVAmexenBanda = "";
        public static string FacturaE, pagomVMC, pagomAMEX, pagobVMC, pagobAMEX, pagobSIP, Points2, PayNoPain;

        /// <summary>
        /// The login comes first; the main window opens unless the login asked to close.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLogin());
            if (!Cerrar)
            {
                Application.Run(new Principal());
            }
        }
    }
}
