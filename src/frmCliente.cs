using System;
using System.Drawing;
using System.Windows.Forms;
using Dominio;
using BL;

namespace JalroZo
{
    public partial class frmCliente : Form
    {
        //Atributos
        Cliente elCliente = new Cliente();
        ClienteBL elClienteBL = new ClienteBL();

        /// <summary>
        /// Name of the screen that opened this form; a sale note sets it.
        /// </summary>
        public string NameFormulario { get; set; }
        /// <summary>
        /// Set by the sale note that opens this form; ProcesoParaGuardar hands the new client back
        /// through it, so the note shows that client.
        /// </summary>
        public Interfaz Manipular { get; set; }

        public frmCliente()
        {
            InitializeComponent();
        }

        private Cliente ObtenerObjetoGuardar()
        {
            elCliente.NomCliente = txtNameCliente.Text.Trim();
            elCliente.RUCDNICLiente = txtRUCCliente.Text.Trim();
            elCliente.TelefCliente = txtPhoneCliente.Text.Trim();
            elCliente.Direccion = txtAdressCliente.Text.Trim();
            elCliente.Urbanizacion = txtUrbanizacion.Text.Trim();
            elCliente.RefDomiciliaria = txtReferencia.Text.Trim();
            elCliente.Departamento = txtDepartamento.Text.Trim();
            elCliente.Contacto = txtNameCliente.Text.Trim();
            elCliente.FecRegCLiente = DateTime.Now.ToShortDateString();

            return elCliente;
        }

        /// <summary>
        /// Loads the clients ("Todos": all of them) into the grid through the binding source that
        /// txtFiltrar filters. The grid keeps its own two columns (RUC-DNI, Cliente), which stay
        /// as they are when a caller fills it before the form is shown.
        /// </summary>
        public void LlenarGrillaDGVlistaCliente(string Tipo)
        {
            bsFiltroCliente.DataSource = elClienteBL.ObtenerClientes(Tipo);
            dgvListaCliente.AutoGenerateColumns = false;
            dgvListaCliente.DataSource = bsFiltroCliente;
        }

        private void LimpiarCampos()
        {
            txtFiltrar.Text = "";
            txtNameCliente.Text = "";
            txtRUCCliente.Text = "";
            txtAdressCliente.Text = "";
            txtUrbanizacion.Text = "";
            txtReferencia.Text = "";
            txtDepartamento.Text = "";
            txtPhoneCliente.Text = "";
        }

        /// <summary>
        /// A count of zero turns the filter box red so the user can see that nothing matches.
        /// </summary>
        private void AplicarFiltro()
        {
            if (bsFiltroCliente.DataSource == null)
                return;
            bsFiltroCliente.Filter = "[Cliente] LIKE '%" + txtFiltrar.Text.Trim().Replace("'", "''") + "%'";
            if (bsFiltroCliente.Count == 0)
                txtFiltrar.BackColor = Color.Red;
            else
                txtFiltrar.BackColor = Color.White;
        }

        private void AccionParaCancelar()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = false;
            this.groupBox3.Enabled = false;

            this.btnNuevo.Enabled = true;
            this.btnBuscar.Enabled = true;
            this.btnGuardar.Enabled = false;
            this.btnCancelar.Enabled = false;
            dgvListaCliente.DataSource = null;
            bsFiltroCliente.DataSource = null;
        }

        /// <summary>
        /// Opens the new-client fields as they are, so a caller can fill them first.
        /// </summary>
        public void OpcionesParaHabilitarNuevo()
        {
            this.groupBox2.Enabled = true;

            this.btnNuevo.Enabled = false;
            this.btnBuscar.Enabled = false;
            this.btnGuardar.Enabled = true;
            this.btnCancelar.Enabled = true;
        }
        public void ProcesoNuevo()
        {
            LimpiarCampos();
            OpcionesParaHabilitarNuevo();
            txtNameCliente.Select();
        }
        private void ProcesoParaBuscar()
        {
            LimpiarCampos();
            this.groupBox3.Enabled = true;
            LlenarGrillaDGVlistaCliente("Todos");
            txtFiltrar.Select();

            this.btnNuevo.Enabled = false;
            this.btnBuscar.Enabled = false;
            this.btnCancelar.Enabled = true;
        }
        /// <summary>
        /// The document may be empty, a DNI (8 digits) or a RUC (11). Opened from a sale note, the
        /// client saved and its address are handed back to the note and this form closes.
        /// </summary>
        private void ProcesoParaGuardar()
        {
            int largo = txtRUCCliente.Text.Trim().Length;
            if (txtNameCliente.Text.Trim() == "")
            {
                MessageBox.Show("INGRESE EL NOMBRE DEL CLIENTE");
            }
            else if (largo != 0 && largo != 8 && largo != 11)
            {
                MessageBox.Show("ERROR EN RUC-DNI DEL CLIENTE");
            }
            else
            {
                int idCliente = elClienteBL.guardarCliente(ObtenerObjetoGuardar());
                if (Manipular != null)
                {
                    int idDireccion = 0;
                    foreach (Cliente.DetalleCliente item in elClienteBL.ObtenerListaDireccionesXcliente(idCliente))
                        idDireccion = item.DirecID;
                    Manipular.CargarCliente();
                    Manipular.LlenarDatosCliente(idCliente, idDireccion);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("CLIENTE : " + txtNameCliente.Text.Trim() + " REGISTRADO CORRECTAMENTE");
                    AccionParaCancelar();
                }
            }
        }

        private void txtFiltrar_TextChanged(object sender, EventArgs e)
        {
            AplicarFiltro();
        }

        //EVENTOS DE CONTROLES BOTONES
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoNuevo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaBuscar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaGuardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                AccionParaCancelar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form; each key acts only while its button is enabled.
        /// </summary>
        private void frmCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnNuevo.Enabled)
                btnNuevo.PerformClick();
            if (e.KeyCode == Keys.F3 && btnBuscar.Enabled)
                btnBuscar.PerformClick();
            if (e.KeyCode == Keys.F4 && btnGuardar.Enabled)
                btnGuardar.PerformClick();
            if (e.KeyCode == Keys.F6 && btnCancelar.Enabled)
                btnCancelar.PerformClick();
        }
    }
}
