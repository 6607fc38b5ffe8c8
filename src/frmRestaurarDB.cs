/*
 * Restores a SQL Server database from a .bak file the user picks into a folder the user picks,
 * then restarts the application. The two browse buttons fill the backup and destination boxes,
 * which are disabled so only the dialogs can set them. The checkbox handler controls whether the
 * server name can be typed. The restore button runs VerificarCampos first and calls
 * RestaurarBaseDatos only when every required box has text; a true result leads to
 * Application.Restart, a false one to an error message. RestaurarBaseDatos connects to master on
 * the named server and runs one batch holding the RESTORE and an ALTER DATABASE.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace JalroZo
{
	public partial class frmRestaurarDB : System.Windows.Forms.Form
	{

		public frmRestaurarDB()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Outcome of the latest restore attempt: true once the batch runs without error, false
		/// after any exception.
		/// </summary>
		private bool res;
		private bool RestaurarBaseDatos()
		{
			this.btnRestaurar.Enabled = false;
			this.btnRestaurar.Text = "RESTAURANDO...";
			// Repaints the button now, because the restore below runs on the UI thread and blocks
			// painting until it ends.
			this.btnRestaurar.Refresh();
			// Each ] in the name is doubled so the name stays inside the bracketed identifier of
			// the ALTER statement, which is built by concatenation rather than as a parameter.
			// REPLACE overwrites an existing database of the same name.
			string sConsulta = "RESTORE DATABASE @nombreBD FROM DISK = @rutaBackup WITH FILE = 1, MOVE @nombreBD TO @rutaMdf, MOVE @nombreLog TO @rutaLdf, NOUNLOAD, REPLACE, STATS = 10 alter database [" + this.txtNameBD.Text.Replace("]", "]]") + "] set MULTI_USER";

			SqlConnectionStringBuilder SCSB = new SqlConnectionStringBuilder();
			SCSB.DataSource = this.txtServidor.Text;
			// Connecting to master keeps this session off the database being replaced, which
			// RESTORE needs to take exclusive use of.
			SCSB.InitialCatalog = "master";
			SCSB.IntegratedSecurity = true;
			SCSB.UserID = "sa";
			SCSB.Password = "<DB_PASSWORD>";

			using (SqlConnection conn = new SqlConnection(SCSB.ConnectionString))
			{
				try {
					conn.Open();
					SqlCommand cmd = new SqlCommand(sConsulta, conn);
					// A restore can outlast the default 30 seconds; 0 waits until the server ends it.
					cmd.CommandTimeout = 0;
					cmd.Parameters.AddWithValue("@nombreBD", this.txtNameBD.Text);
					cmd.Parameters.AddWithValue("@rutaBackup", this.txtDirPathBackup.Text);
					// For folder C:\Datos and name DBJALROZO the data file becomes
					// C:\Datos\DBJALROZO.mdf and the log C:\Datos\DBJALROZO.ldf.
					cmd.Parameters.AddWithValue("@rutaMdf", this.txtRutaDestino.Text + "\\" + this.txtNameBD.Text + ".mdf");
					// MOVE expects these logical file names in the backup: the database name for
					// the data file and that name plus _log for the log. A backup with other
					// logical names makes the restore fail and end in the catch.
					cmd.Parameters.AddWithValue("@nombreLog", this.txtNameBD.Text + "_log");
					cmd.Parameters.AddWithValue("@rutaLdf", this.txtRutaDestino.Text + "\\" + this.txtNameBD.Text + ".ldf");
					cmd.ExecuteNonQuery();
					this.res = true;
				} catch (Exception ex) {
					this.res = false;
					MessageBox.Show(ex.Message, "Error al restaurar la base de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} finally {
					conn.Close();
				}
			}
			// Runs after both a success and a handled failure, so the button comes back enabled
			// either way.
			this.btnRestaurar.Text = "RESTAURAR COPIA";
			this.btnRestaurar.Enabled = true;
			this.btnRestaurar.Refresh();

			return this.res;
		}

		bool VerificarCampos()
		{
			bool result;
			// Checks the backup path, then the destination, then the server. Only the first empty
			// box gets a message, and the result is then false.
			if (this.txtDirPathBackup.Text != "") {
				result = true;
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
					MessageBox.Show("Seleccione donde se va a GUARDAR su base de datos");
				}
			} else {
				result = false;
				MessageBox.Show("Seleccione la COPIA DE SEGURIDAD de su base de datos");
			}
			return result;
		}
		private void btnExaminar_Click(System.Object sender, System.EventArgs e)
		{
			OpenFileDialog Openfile = new OpenFileDialog();
			Openfile.Title = "Buscar Copia de Seguridad a Restaurar";
			Openfile.Filter = "FORMATO BAK|*.bak";
			try {
				if (Openfile.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					this.txtDirPathBackup.Text = "";
					this.txtDirPathBackup.Text = Openfile.FileName;
				}
			} catch (Exception ex) {
				MessageBox.Show("Archivo Imposible de Abrir" + ex.Message);
			}
		}

		private void btnExaminarRuta_Click(System.Object sender, System.EventArgs e)
		{
			try {
				FolderBrowserDialog FolderBrowserDialog1 = new FolderBrowserDialog();
				FolderBrowserDialog1.Description = "Seleccione una carpeta";
				if (FolderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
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
						this.txtServidor.ReadOnly = true;
						this.txtServidor.BackColor = Color.PaleGreen;
						this.txtServidor.Text = "(local)";
						// Unchecking raises CheckedChanged again, and the block below also resets
						// the box, so a declined prompt leaves the server as (local) and
						// read-only.
						this.cbEditarSL.Checked = false;
					}
				}
				if (this.cbEditarSL.Checked == false) {
					this.txtServidor.ReadOnly = true;
					this.txtServidor.BackColor = Color.PaleGreen;
					this.txtServidor.Text = "(local)";
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		private void btnRestaurar_Click(System.Object sender, System.EventArgs e)
		{
			try {
				if (this.VerificarCampos() == true) {
					if (this.RestaurarBaseDatos()) {
						MessageBox.Show("Se ha restaurado la copia de la base de datos.", "Restaurar base de datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
						MessageBox.Show("El Sistema de Reiniciara", "Reiniciar Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
						// Closes this instance and starts a new one after both messages are
						// dismissed.
						Application.Restart();
					} else {
						MessageBox.Show("Ha Ocurrido un error al intentar Restaurar la Base de Datos, verifique la conectividad a su servidor");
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
