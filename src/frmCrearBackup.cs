/*
 * Backs up a SQL Server database to a .bak file in a folder the user picks, by running BACKUP
 * DATABASE on the server named in txtServidor. The server field reads "(local)" and becomes
 * editable only after the checkbox is ticked and the user confirms. Clicking the backup button
 * runs VerificarCampos, then CrearCopiaBaseDatos, and shows a message based on the boolean it
 * returns. The button is disabled and relabeled while the command runs.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace JalroZo
{
	public partial class frmCrearBackup : System.Windows.Forms.Form
	{

		public frmCrearBackup()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Outcome of the last backup attempt, written in CrearCopiaBaseDatos and returned by it.
		/// </summary>
		private bool res;
		private bool CrearCopiaBaseDatos()
		{
			this.btnBackup.Enabled = false;
			this.btnBackup.Text = "CREANDO...";
			// The backup runs on the UI thread, so the button is repainted now.
			this.btnBackup.Refresh();
			// The database name and file path go in as parameters; WITH INIT overwrites any backup
			// sets already in that file, so a second copy on the same day replaces the first.
			string sConsulta = "BACKUP DATABASE @nombreBD TO DISK = @rutaBackup WITH INIT, STATS = 10";

			SqlConnectionStringBuilder SCSB = new SqlConnectionStringBuilder();
			SCSB.DataSource = this.txtServidor.Text;
			SCSB.InitialCatalog = "master";
			// Connects to master with the Windows account of the current user, whichever database
			// is being copied.
			SCSB.IntegratedSecurity = true;

			using (SqlConnection conn = new SqlConnection(SCSB.ConnectionString))
			{
				try {
					conn.Open();
					SqlCommand cmd = new SqlCommand(sConsulta, conn);
					cmd.Parameters.AddWithValue("@nombreBD", this.txtNameBD.Text);
					// For folder C:\Copias, name DBJALROZO and 05/03/2024 the file is
					// C:\Copias\DBJALROZO_20240305.bak.
					cmd.Parameters.AddWithValue("@rutaBackup", this.txtRutaDestino.Text + "\\" + this.txtNameBD.Text + "_" + DateTime.Now.ToString("yyyyMMdd") + ".bak");
					cmd.ExecuteNonQuery();
					this.res = true;
				} catch (Exception ex) {
					// On failure the error text is shown here, and btnBackup_Click then shows its
					// own failure message as well.
					this.res = false;
					MessageBox.Show(ex.Message, "Error al crear la copia de seguridad", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} finally {
					conn.Close();
				}
			}
			// Reached after both success and failure, since the catch inside the using block
			// handles every exception.
			this.btnBackup.Text = "CREAR COPIA";
			this.btnBackup.Enabled = true;
			this.btnBackup.Refresh();

			return this.res;
		}

		/// <summary>
		/// Checks the folder, then the server; only the first missing field is reported.
		/// </summary>
		bool VerificarCampos()
		{
			bool result;
			if (this.txtRutaDestino.Text != "") {
				result = true;
				if (this.txtServidor.Text != "") {
					result = true;
				} else {
					result = false;
					MessageBox.Show("Nombre de SERVIDOR Incorrecto");
				}
			} else {
				result = false;
				MessageBox.Show("Seleccione donde se va a GUARDAR la copia de seguridad");
			}
			return result;
		}

		private void btnExaminarRuta_Click(System.Object sender, System.EventArgs e)
		{
			try {
				FolderBrowserDialog FolderBrowserDialog1 = new FolderBrowserDialog();
				FolderBrowserDialog1.Description = "Seleccione una carpeta";
				if (FolderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					// txtRutaDestino is disabled, so this dialog is the only way to set the
					// destination folder.
					this.txtRutaDestino.Text = FolderBrowserDialog1.SelectedPath;
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		private void cbEditarSL_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try {
				if (this.cbEditarSL.Checked == true) {
					if (MessageBox.Show("¿ESTA SEGURO DE EDITAR NOMBRE DE SERVIDOR LOCAL?", "EDITAR NOMBRESERVIDOR LOCAL", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes) {
						this.txtServidor.ReadOnly = false;
						this.txtServidor.BackColor = Color.Cyan;
						this.txtServidor.Focus();
					} else {
						// Unchecking raises this handler again, which resets the field below.
						this.cbEditarSL.Checked = false;
					}
				}
				// Also runs when the user unchecks the box, discarding any typed server name.
				if (this.cbEditarSL.Checked == false) {
					this.txtServidor.ReadOnly = true;
					this.txtServidor.BackColor = Color.PaleGreen;
					this.txtServidor.Text = "(local)";
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		private void btnBackup_Click(System.Object sender, System.EventArgs e)
		{
			try {
				// When validation fails, VerificarCampos has already shown its message.
				if (this.VerificarCampos() == true) {
					if (this.CrearCopiaBaseDatos()) {
						MessageBox.Show("Se ha creado la copia de seguridad de la base de datos.", "Crear copia de seguridad", MessageBoxButtons.OK, MessageBoxIcon.Information);
					} else {
						MessageBox.Show("Ha Ocurrido un error al intentar crear la copia de seguridad, verifique la conectividad a su servidor");
					}
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
		private void btnRegresar_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}


	}
}
