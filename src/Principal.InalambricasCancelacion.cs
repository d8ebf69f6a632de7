/*
 * Runs the main form's card operations: check-out charges, guarantee-deposit refunds and
 * cancellations, through either the wireless terminal or the card-terminal component, plus the
 * choice of the contracts folder. Each button handler checks its text boxes, asks
 * ConfirmaOperacion, sends the operation, then records it with RegistraMovimiento and passes the
 * authorization to SET_AUT_PPL. Wireless results are read back as JSON from Program.sJson after
 * CobrarConInalambrica returns a non-empty string. Check-out and deposit refunds then set Program
 * statics and reopen the FacturarN dialog until Program.FacturaOK turns true, unless
 * Program.ModoPruebas is set.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace AlriMex;

public partial class Principal : Form
{
	/// <summary>
	/// Check-out charge on the wireless terminal; the checks run in order and stop at the first
	/// failure, putting focus on the box at fault.
	/// </summary>
	private void BTN_TER_INL_CO_Click(object sender, EventArgs e)
	{
		// Expects the whole text to be an F followed by 7 or 8 digits, e.g. "F1234567".
		Regex regex = new Regex("^[F]{1}[0-9]{7,8}$");
		// Only an empty amount is caught here; text that is not a number falls through the zero
		// check below and reaches the charge.
		if (IMP_2.Text == "")
		{
			MessageBox.Show("Debe ingresar el importe del Check-Out");
			IMP_2.Focus();
			return;
		}
		// Any text that reads as zero ("0", "0.00", "0.0", "00", ...) is rejected here.
		if (decimal.TryParse(IMP_2.Text.Replace(",", ""), out decimal cero) && cero == 0)
		{
			MessageBox.Show("El importe del Check-Out no puede ser cero, el minimo aceptado es 0.01");
			IMP_2.Focus();
			return;
		}
		if (NUM_OPE.Text == "")
		{
			MessageBox.Show("Debe ingresar el Nº operación");
			NUM_OPE.Focus();
			return;
		}
		if (CO_NUM_CNTR.Text == "")
		{
			MessageBox.Show("Debe ingresar el N° contrato");
			CO_NUM_CNTR.Focus();
			return;
		}
		// A value such as "f1234567", "F123456" or "F1234567 " fails and is shown back to the
		// operator unchanged.
		if (!regex.IsMatch(CO_NUM_CNTR.Text))
		{
			MessageBox.Show("El Nº de contrato: " + CO_NUM_CNTR.Text + " es incorrecto");
			CO_NUM_CNTR.Focus();
			return;
		}
		if (nAutorizacionTxt.Text == "")
		{
			MessageBox.Show("Debe ingresar el N° de autorización");
			nAutorizacionTxt.Focus();
			return;
		}
		// Keeps the contract as the regex matched it, so "F12345678" is charged and recorded whole.
		CO_NUM_CNTR.Text = regex.Match(CO_NUM_CNTR.Text).Value;
		// Nothing is charged unless the operator confirms the amount as typed, commas included.
		if (ConfirmaOperacion("Check-out", IMP_2.Text))
		{
			string tipo_mov = "3";
			string moneda_cobro = "MXN";
			// A non-empty result counts as approved; the fields shown and recorded come from
			// Program.sJson, not from the returned string.
			if (CobrarConInalambrica(tipo_mov, "", CO_NUM_CNTR.Text, NUM_OPE.Text, nAutorizacionTxt.Text, IMP_2.Text.Replace(",", ""), moneda_cobro, "0").Length > 0)
			{
				JObject jObject = JObject.Parse(Program.sJson);
				txtDisplay2.Text = "Aprobado\r\nNOperacion = " + jObject["num_operacion"].ToString() + "\r\nNAutorizacion = " + jObject["num_autorizacion"].ToString() + "\r\nAidLabel = " + jObject["tipo_tarjeta"].ToString();
				Program.h_autorizacion = jObject["num_autorizacion"].ToString();
				Program.h_importe = IMP_2.Text;
				// RegistraMovimiento is tried up to three times: the second call runs only if the
				// first returns false, and the third only if both fail; the third call's result is
				// ignored.
				if (!RegistraMovimiento(NUM_OPE.Text, IMP_2.Text, jObject["num_operacion"].ToString(), Program.h_autorizacion, CO_NUM_CNTR.Text, tipo_mov, "", "", 0, "", "", "", moneda_cobro) && !RegistraMovimiento(NUM_OPE.Text, IMP_2.Text, jObject["num_operacion"].ToString(), Program.h_autorizacion, CO_NUM_CNTR.Text, tipo_mov, "", "", 0, "", "", "", moneda_cobro))
				{
					RegistraMovimiento(NUM_OPE.Text, IMP_2.Text, jObject["num_operacion"].ToString(), Program.h_autorizacion, CO_NUM_CNTR.Text, tipo_mov, "", "", 0, "", "", "", moneda_cobro);
				}
				SET_AUT_PPL(jObject["num_autorizacion"].ToString());
				Program.ncontrato = CO_NUM_CNTR.Text;
				// Reset before invoicing, so the automatic refunds below run only if the invoicing
				// dialog sets a lot id above zero.
				Program.id_lote_dev_aut = 0;
				if (!Program.ModoPruebas)
				{
					Program.FacturaOK = false;
					// A new FacturarN is shown and disposed on each pass; the operator cannot
					// leave this loop until something sets Program.FacturaOK to true.
					while (!Program.FacturaOK)
					{
						Program.fe_es_cierre = "S";
						Program.fe_importe = "0";
						Program.num_operacion = jObject["num_operacion"].ToString();
						Program.ValidaDepositoGarantiaEnFact = false;
						using FacturarN facturarN = new FacturarN();
						facturarN.ShowDialog();
					}
					// Uses Program.ncontrato rather than the text box, since the dialog may have
					// changed these statics.
					if (Program.id_lote_dev_aut > 0)
					{
						MessageBox.Show("A continuación se procesarán las devoluciones automáticas de la renta.");
						PROC_LOT_DEV(Program.id_lote_dev_aut.ToString(), Program.ncontrato);
					}
				}
				// Restores the company and branch label after invoicing.
				EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
			}
		}
	}

	/// <summary>
	/// Guarantee-deposit refund on the wireless terminal, valid only once
	/// ValidaDepositoGarantiaEnFact-style validation in ValidaDevDepGar returns data.
	/// </summary>
	private void BTN_TER_INL_DEV_Click(object sender, EventArgs e)
	{
		if (NUM_CNTR_DG.Text == "")
		{
			MessageBox.Show("Debe ingresar el N° contrato");
			NUM_CNTR_DG.Focus();
			return;
		}
		if (IMP_5.Text == "")
		{
			MessageBox.Show("Debe ingresar el importe de la devolución");
			IMP_5.Focus();
			return;
		}
		if (NUM_OPE_3.Text == "")
		{
			MessageBox.Show("Debe ingresar el Nº operación");
			NUM_OPE_3.Focus();
			return;
		}
		if (REF_3.Text == "")
		{
			MessageBox.Show("Debe ingresar el N° autorización");
			REF_3.Focus();
			return;
		}
		// An empty result means the deposit refund did not validate; otherwise the result is
		// pipe-separated, with the movement id first and the contract second.
		string validacion = ValidaDevDepGar(NUM_OPE_3.Text, "", IMP_5.Text);
		if (validacion != "")
		{
			if (ConfirmaOperacion("Devolución de depósito en garantía", IMP_5.Text))
			{
				// With a result such as "55|F1234567", id_movimiento is "55" and contrato is
				// "F1234567".
				string[] valores = validacion.Split('|');
				string id_movimiento = valores[0];
				string contrato = valores[1];
				string tipo_mov = "6";
				string moneda_cobro = "MXN";
				// The terminal receives the typed contract, while the movement below is recorded
				// against the contract from validation.
				if (CobrarConInalambrica(tipo_mov, "", NUM_CNTR_DG.Text, NUM_OPE_3.Text, REF_3.Text, IMP_5.Text.Replace(",", ""), moneda_cobro, "0").Length > 0)
				{
					JObject jObject = JObject.Parse(Program.sJson);
					txtDisplay5.Text = "Aprobado\r\nNOperacion = " + jObject["num_operacion"].ToString() + "\r\nNAutorizacion = " + jObject["num_autorizacion"].ToString() + "\r\nAidLabel = " + jObject["tipo_tarjeta"].ToString();
					// The operation reference is built from both boxes, e.g. "123" and "456" give
					// "123-456"; the validated movement id is passed so the refund refers to it.
					if (!RegistraMovimiento(NUM_OPE_3.Text + "-" + REF_3.Text, IMP_5.Text, jObject["num_operacion"].ToString(), jObject["num_autorizacion"].ToString(), contrato, tipo_mov, "", "", 0, "", "", id_movimiento, moneda_cobro) && !RegistraMovimiento(NUM_OPE_3.Text + "-" + REF_3.Text, IMP_5.Text, jObject["num_operacion"].ToString(), jObject["num_autorizacion"].ToString(), contrato, tipo_mov, "", "", 0, "", "", id_movimiento, moneda_cobro))
					{
						RegistraMovimiento(NUM_OPE_3.Text + "-" + REF_3.Text, IMP_5.Text, jObject["num_operacion"].ToString(), jObject["num_autorizacion"].ToString(), contrato, tipo_mov, "", "", 0, "", "", id_movimiento, moneda_cobro);
					}
					SET_AUT_PPL(jObject["num_autorizacion"].ToString());
					// For deposit refunds, the contract used for invoicing is the one returned by
					// validation, not the text typed into NUM_CNTR_DG.
					Program.ncontrato = contrato;
					if (!Program.ModoPruebas)
					{
						Program.FacturaOK = false;
						while (!Program.FacturaOK)
						{
							Program.fe_es_cierre = "S";
							Program.fe_importe = "0";
							Program.num_operacion = jObject["num_operacion"].ToString();
							Program.ValidaDepositoGarantiaEnFact = false;
							using FacturarN facturarN = new FacturarN();
							facturarN.ShowDialog();
						}
					}
					EMP_SUC_NAME.Text = Program.EmpresaNombre + " (" + Program.SucursalNombre + ")";
				}
			}
		}
	}

	/// <summary>
	/// The fields both cancellation buttons of tab 10 need; an empty one is named to the operator.
	/// </summary>
	private bool ValidaCamposCAT()
	{
		// Fields are checked in this order and only the first empty one is reported; the password
		// is checked here only for emptiness and is verified by ValidaPwdDevCAT.
		if (CAT_NUM_OPE.Text == "")
		{
			MessageBox.Show("Debe ingresar el Nº operación");
			return false;
		}
		if (CAT_IMP.Text == "")
		{
			MessageBox.Show("Debe ingresar el importe");
			return false;
		}
		if (CAT_NUM_AUT.Text == "")
		{
			MessageBox.Show("Debe ingresar el N° autorización");
			return false;
		}
		if (CAT_REF.Text == "")
		{
			MessageBox.Show("Debe ingresar la referencia");
			return false;
		}
		if (PWD_DEV.Text == "")
		{
			MessageBox.Show("Debe ingresar la contraseña");
			return false;
		}
		return true;
	}

	/// <summary>
	/// Cancellation or refund through the wireless terminal, with no invoice afterwards.
	/// </summary>
	private void BTN_TER_INL_CNC_Click(object sender, EventArgs e)
	{
		if (!ValidaCamposCAT())
		{
			return;
		}
		// A rejected password ends the handler without a message from this method.
		if (ValidaPwdDevCAT(PWD_DEV.Text))
		{
			if (ConfirmaOperacion("Cancelación/Devolución", CAT_IMP.Text))
			{
				string tipo_mov = "6";
				string moneda_cobro = "MXN";
				// CAT_REF goes in the contract position of the wireless call and as the reference
				// in the recorded movement.
				if (CobrarConInalambrica(tipo_mov, "", CAT_REF.Text, CAT_NUM_OPE.Text, CAT_NUM_AUT.Text, CAT_IMP.Text.Replace(",", ""), moneda_cobro, "0").Length > 0)
				{
					JObject jObject = JObject.Parse(Program.sJson);
					txtDisplayCAT.Text = "Aprobado\r\nNOperacion = " + jObject["num_operacion"].ToString() + "\r\nNAutorizacion = " + jObject["num_autorizacion"].ToString() + "\r\nAidLabel = " + jObject["tipo_tarjeta"].ToString();
					// Cleared so the movement carries no contract and no contract from an earlier
					// check-out stays in Program.ncontrato.
					Program.ncontrato = "";
					if (!RegistraMovimiento(CAT_REF.Text, CAT_IMP.Text, jObject["num_operacion"].ToString(), jObject["num_autorizacion"].ToString(), Program.ncontrato, tipo_mov, "", "", 0, "", "", "", moneda_cobro) && !RegistraMovimiento(CAT_REF.Text, CAT_IMP.Text, jObject["num_operacion"].ToString(), jObject["num_autorizacion"].ToString(), Program.ncontrato, tipo_mov, "", "", 0, "", "", "", moneda_cobro))
					{
						RegistraMovimiento(CAT_REF.Text, CAT_IMP.Text, jObject["num_operacion"].ToString(), jObject["num_autorizacion"].ToString(), Program.ncontrato, tipo_mov, "", "", 0, "", "", "", moneda_cobro);
					}
					SET_AUT_PPL(jObject["num_autorizacion"].ToString());
				}
			}
		}
	}

	/// <summary>
	/// The card-terminal twin of BTN_TER_INL_CNC_Click: the same checks, then the refund is sent
	/// as ejecutaCancelacion sends it and the answer is handled as in validaRespuesta3, with an
	/// empty contract and no invoice.
	/// </summary>
	private void BTN_PROC_CAT_Click(object sender, EventArgs e)
	{
		if (!ValidaCamposCAT())
		{
			return;
		}
		if (!ValidaPwdDevCAT(PWD_DEV.Text) || !ConfirmaOperacion("Cancelación/Devolución", CAT_IMP.Text))
		{
			return;
		}
		// Commas are removed from the amount, e.g. "1,250.00" is sent as "1250.00".
		Program.cpIntegraEMV.sndCancelacion(Program.User, Program.Pass, Program.SucursalNombre, Program.Company, Program.Branch, Program.Country, CAT_IMP.Text.Replace(",", ""), CAT_NUM_OPE.Text, CAT_NUM_AUT.Text);
		// Any response other than the three known strings is treated as a connection problem.
		switch (Program.cpIntegraEMV.getRspDsResponse())
		{
		case "approved":
		{
			txtDisplayCAT.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nNOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\nNAutorizacion = " + Program.cpIntegraEMV.getRspAuth() + "\r\nCDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\nRef = " + Program.cpIntegraEMV.getTx_Reference();
			TxtVoucherCAT.Text = Program.cpIntegraEMV.getRspVoucher();
			// USD is picked only when " USD" appears after the first character of the voucher;
			// otherwise MXN.
			string moneda_cobro = TxtVoucherCAT.Text.IndexOf(" USD") > 0 ? "USD" : "MXN";
			BTN_VOU_CAT.Enabled = true;
			// Prints the voucher at once, by calling the same handler as the reprint button.
			BTN_VOU_CAT_Click(sender, e);
			Program.ncontrato = "";
			// Same three-attempt recording as the wireless handlers, with movement type "6" and
			// the merchant name from the response.
			if (!RegistraMovimiento(CAT_REF.Text, CAT_IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), Program.ncontrato, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", moneda_cobro) && !RegistraMovimiento(CAT_REF.Text, CAT_IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), Program.ncontrato, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", moneda_cobro))
			{
				RegistraMovimiento(CAT_REF.Text, CAT_IMP.Text, Program.cpIntegraEMV.getRspOperationNumber(), Program.cpIntegraEMV.getRspAuth(), Program.ncontrato, "6", "", "", 0, Program.cpIntegraEMV.getRspDsMerchant(), "", "", moneda_cobro);
			}
			SET_AUT_PPL(Program.cpIntegraEMV.getRspAuth());
			break;
		}
		case "denied":
			txtDisplayCAT.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nNOperacion = " + Program.cpIntegraEMV.getRspOperationNumber() + "\r\nCDResp = " + Program.cpIntegraEMV.getRspCdResponse() + "\r\nRef = " + Program.cpIntegraEMV.getTx_Reference() + "\r\n" + Program.cpIntegraEMV.getRspFriendlyResponse();
			BTN_VOU_CAT.Enabled = false;
			break;
		case "error":
			txtDisplayCAT.Text = Program.cpIntegraEMV.getRspDsResponse() + "\r\nDescError = " + Program.cpIntegraEMV.getRspDsError() + "\r\nCodError =  " + Program.cpIntegraEMV.getRspCdError() + "\r\n" + Program.cpIntegraEMV.getRspFriendlyResponse();
			// After an error the operation number and amount are cleared so the same request is
			// not resent unchanged; on denial they are kept.
			CAT_NUM_OPE.Text = "";
			CAT_IMP.Text = "";
			BTN_VOU_CAT.Enabled = false;
			break;
		default:
			CAT_NUM_OPE.Text = "";
			CAT_IMP.Text = "";
			txtDisplayCAT.Text = "Ocurrio un problema de conexion: " + Program.cpIntegraEMV.getRspDsError();
			BTN_VOU_CAT.Enabled = false;
			break;
		}
		// The raw XML answer is kept for every outcome, including denials and errors.
		XML = Program.cpIntegraEMV.getRspXML();
	}

	private void BTN_VOU_CAT_Click(object sender, EventArgs e)
	{
		// "1" means the component reports a printer on the terminal; any other value only informs
		// the operator and prints nothing.
		if (Program.cpIntegraEMV.chkPp_Printer() == "1")
		{
			Program.cpIntegraEMV.dbgPrintVoucher(TxtVoucherCAT.Text);
		}
		else
		{
			MessageBox.Show("La operación ha sido realizada con éxito, sin embargo no se ha detectado ninguna terminal para realizar la impresión, tome nota del N° de operación para realizar la reimpresión del comprobante.");
		}
	}

	private void BTN_SEL_PAT_Click(object sender, EventArgs e)
	{
		using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
		// Cancelling the dialog or picking a blank path leaves the box and the stored folder
		// unchanged.
		if (folderBrowserDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
		{
			PAT_CARS.Text = folderBrowserDialog.SelectedPath;
			setDirectorioContratos(folderBrowserDialog.SelectedPath);
		}
	}

	/// <summary>
	/// Sets the folder for the running program and saves it to OS_Dcontratos.txt under the user's
	/// ApplicationData folder, replacing the file's contents.
	/// </summary>
	private void setDirectorioContratos(string nuevoPath)
	{
		Program.dcontratos = nuevoPath;
		string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OS_Dcontratos.txt");
		// Write failures are silently ignored, so Program.dcontratos changes even when the file
		// keeps the old path.
		try
		{
			StreamWriter streamWriter = new StreamWriter(path);
			streamWriter.Write(nuevoPath);
			streamWriter.Close();
		}
		catch
		{
		}
	}

	private void upd_PAT_CARS_Click(object sender, EventArgs e)
	{
		// Shows the folder currently in use, discarding any edit typed into the box.
		PAT_CARS.Text = Program.dcontratos;
	}

	/// <summary>
	/// Disposes the designer's components container before the form's own disposal.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

}
