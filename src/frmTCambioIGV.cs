using System;
using System.Windows.Forms;
using Dominio;
using BL;

namespace JalroZo
{
    public partial class frmTCambioIGV : Form
    {
        //Atributos
        Temporal elTemporal = new Temporal();
        TemporalBL elTemporalBL = new TemporalBL();

        public frmTCambioIGV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the values sale notes and purchases start from; as they do, the last row wins.
        /// </summary>
        private void CargarActualesDatos()
        {
            // If no rows come back, the boxes keep whatever they held and nothing signals it.
            foreach (Temporal item in elTemporalBL.ObtenerActualesDatos())
            {
                txtTasaCambio.Text = Convert.ToString(item.TasaCambio);
                txtIGV.Text = Convert.ToString(item.IGV);
                cmbMonedaVentas.SelectedItem = item.MonedaVentas;
            }
        }

        private void ProcesoParaActualizar()
        {
            double tasa, igv;
            // Both values must parse with the current culture. If the rate fails, the IGV is not
            // parsed and nothing is saved.
            if (!double.TryParse(txtTasaCambio.Text, out tasa) || !double.TryParse(txtIGV.Text, out igv))
            {
                MessageBox.Show("INGRESE UNA TASA DE CAMBIO Y UN IGV VALIDOS");
            }
            else
            {
                // The same field object is reused and overwritten on every update.
                elTemporal.TasaCambio = tasa;
                elTemporal.IGV = igv;
                // With nothing selected, Convert.ToString(null) gives an empty string, and that is
                // stored as the currency.
                elTemporal.MonedaVentas = Convert.ToString(cmbMonedaVentas.SelectedItem);
                elTemporalBL.ActualizarDatos(elTemporal);
                MessageBox.Show("IGV Y TASA DE CAMBIO ACTUALIZADOS CORRECTAMENTE");
            }
        }

        private void frmTCambioIGV_Load(object sender, EventArgs e)
        {
            try
            {
                CargarActualesDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaActualizar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnRegresar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
