/*
 * Registers an assembled product: a new product record plus the list of existing warehouse
 * products it is built from, each with a quantity. New clears the fields and loads the category,
 * brand and part lists, and Add appends the chosen part and quantity to dgvPartes. New product
 * opens frmProductoFinal, which calls back into PasarDatosProductoNuevo. Register checks the name,
 * category, brand and at least one part, then saves the product, its unit and one record per part.
 * Each BL call that takes a warehouse reads lblIdAlmacen, so that label must hold an integer
 * before any of them run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dominio;
using BL;

namespace JalroZo
{
    public partial class frmProducEnsambled : Form, Iproducto
    {
        //Atributos
        Producto elProducto = new Producto();
        ProductoBL elProductoBL = new ProductoBL();
        UnidadBL laUnidadBL = new UnidadBL();
        StockBL elStockBL = new StockBL();
        CategoriaBL laCategoriaBL = new CategoriaBL();
        MarcaBL laMarcaBL = new MarcaBL();
        EnsambladoBL elEnsambladoBL = new EnsambladoBL();

        public frmProducEnsambled()
        {
            InitializeComponent();
        }

        /// <summary>frmProductoFinal hands back the part it has just registered: it is chosen in the list of parts.</summary>
        public void PasarDatosProductoNuevo(string nombreProducto, string categoria)
        {
            // The list is reloaded so that the part just created is in it; if FindStringExact
            // finds no exact name it returns -1, which leaves nothing selected.
            cmbProducto.DataSource = elStockBL.ObtenerProductosXalmacen(Convert.ToInt32(lblIdAlmacen.Text));
            cmbProducto.SelectedIndex = cmbProducto.FindStringExact(nombreProducto);
            nudCantidad.Focus();
        }

        private void LlenarCombos()
        {
            // DisplayMember and ValueMember must match the column names of the data each BL call
            // returns. If lblIdAlmacen is not an integer, Convert.ToInt32 throws and the calling
            // button's handler shows the message.
            cmbCategoria.DataSource = laCategoriaBL.ObtenerCategoria("PRODUCTO");
            cmbCategoria.DisplayMember = "Categoria";
            cmbCategoria.ValueMember = "Codigo";
            cmbMarca.DataSource = laMarcaBL.ObtenerMarca();
            cmbMarca.DisplayMember = "Marca";
            cmbMarca.ValueMember = "Codigo";
            cmbProducto.DataSource = elStockBL.ObtenerProductosXalmacen(Convert.ToInt32(lblIdAlmacen.Text));
            cmbProducto.DisplayMember = "PRODUCTO";
            cmbProducto.ValueMember = "ID";
        }

        /// <summary>
        /// Fills the same elProducto field on every save rather than a new object. Descripcion
        /// takes the trimmed name, the minimum stock is always 0 and the type is "PRODUCTO".
        /// </summary>
        private Producto ObtenerObjetoGuardar()
        {
            elProducto.Codigo = txtCodigo.Text.Trim();
            elProducto.Nombre = txtNombre.Text.Trim();
            elProducto.laCategoria = Convert.ToString(cmbCategoria.SelectedValue);
            elProducto.laMarca = Convert.ToString(cmbMarca.SelectedValue);
            elProducto.StockMin = 0;
            elProducto.Descripcion = txtNombre.Text.Trim();
            elProducto.Tipo = "PRODUCTO";
            return elProducto;
        }
        private void guardarEnsamblado()
        {
            // The product is saved first because the id it returns is the key for both the unit
            // and every part row below.
            int idProducto = elProductoBL.guardarProducto(ObtenerObjetoGuardar());
            // Like every product of the warehouse it gets a unit, which also makes its stock row.
            List<Unidad> lista = new List<Unidad>();
            lista.Add(new Unidad { NameUnidad = "UNIDAD", NameAbrevUnid = "UND", RendimientoUnid = "1", Identificador = "N" });
            laUnidadBL.GestionarOtrasUnidad(lista, idProducto, Convert.ToInt32(lblIdAlmacen.Text));
            // Calls guardarParte once per grid row, converting the decimal quantity to double; for
            // example, a row with ParteID 7 and Cantidad 2 becomes guardarParte(idProducto, 7,
            // 2.0). An exception stops the loop, and the rows before it have already been passed
            // on.
            for (int i = 0; i <= dgvPartes.Rows.Count - 1; i++)
            {
                elEnsambladoBL.guardarParte(idProducto, Convert.ToInt32(dgvPartes["ParteID", i].Value), Convert.ToDouble(dgvPartes["Cantidad", i].Value));
            }
        }

        private void LimpiarCampos()
        {
            txtCodigo.Text = "";
            txtNombre.Text = "";
            // Resets the quantity to its default of 1 for the next part.
            nudCantidad.Value = 1;
            dgvPartes.Rows.Clear();
        }

        private void ProcesoParaNuevo()
        {
            LimpiarCampos();
            LlenarCombos();
            this.groupBox1.Enabled = true;
            this.groupBox2.Enabled = true;
            txtCodigo.Select();

            // Disabling New also disables F2, because the KeyDown handler checks the button's
            // Enabled state.
            this.btnNuevo.Enabled = false;
            this.btnRegistrar.Enabled = true;
            this.btnCancelar.Enabled = true;
        }
        private void ProcesoParaAgregar()
        {
            // SelectedIndex is -1 when nothing matches, for example after a failed
            // FindStringExact. Choosing the same part twice adds two separate rows.
            if (cmbProducto.SelectedIndex != -1)
            {
                // The values must follow the column order of dgvPartes, since Rows.Add fills cells
                // by position.
                dgvPartes.Rows.Add(cmbProducto.SelectedValue, cmbProducto.Text, nudCantidad.Value);
                nudCantidad.Value = 1;
                cmbProducto.Focus();
            }
            else
            {
                MessageBox.Show("SELECCIONE EL PRODUCTO QUE ES PARTE DEL ENSAMBLADO");
            }
        }
        /// <summary>
        /// Sets up the public controls of frmProductoFinal before ShowDialog, which blocks until
        /// that form closes. Any callback it makes through ManipularDatos arrives while this method
        /// is still waiting.
        /// </summary>
        private void ProcesoParaNuevoProducto()
        {
            frmProductoFinal producto = new frmProductoFinal();
            // frmProductoFinal sees this window open and hands the new product back through Iproducto.
            producto.ManipularDatos = this;
            producto.lblidAlmacen.Text = lblIdAlmacen.Text;
            producto.LlenarCombos(producto.cmbCategoria);
            producto.dgvListaProductos.Enabled = false;
            producto.generarCodigo();
            producto.gbDatosUnid.Enabled = true;
            producto.btnRegistrar.Enabled = true;
            producto.btnUpdateProd.Enabled = false;
            producto.btnNuevo.Enabled = false;
            producto.txtNameProd.Focus();
            producto.ShowDialog();
        }
        private void ProcesoParaGuardar()
        {
            // The checks run in a fixed order: name, then category and brand, then at least one
            // part. The first one that fails shows its message, moves focus to that field and
            // stops the save.
            if (txtNombre.Text.Trim() != "")
            {
                if (cmbCategoria.SelectedIndex != -1 && cmbMarca.SelectedIndex != -1)
                {
                    if (dgvPartes.Rows.Count > 0)
                    {
                        guardarEnsamblado();
                        MessageBox.Show("PRODUCTO ENSAMBLADO : " + txtNombre.Text + " REGISTRADO CORRECTAMENTE");
                        // After a successful save the form returns to its idle state, ready for
                        // the next New.
                        ProcesoParaCancelar();
                    }
                    else
                    {
                        MessageBox.Show("AGREGUE AL MENOS UN PRODUCTO COMO PARTE");
                        cmbProducto.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("SELECCIONE LA CATEGORIA Y LA MARCA");
                    cmbCategoria.Focus();
                }
            }
            else
            {
                MessageBox.Show("INGRESE EL NOMBRE DEL PRODUCTO ENSAMBLADO");
                txtNombre.Focus();
            }
        }
        /// <summary>
        /// Puts the form back to idle: both input groups are locked and only New stays usable,
        /// which also makes F4 and F6 do nothing.
        /// </summary>
        private void ProcesoParaCancelar()
        {
            LimpiarCampos();
            this.groupBox1.Enabled = false;
            this.groupBox2.Enabled = false;

            this.btnNuevo.Enabled = true;
            this.btnRegistrar.Enabled = false;
            this.btnCancelar.Enabled = false;
        }

        /// <summary>
        /// Each button handler catches any exception and only shows its message, so a failure
        /// leaves the form in whatever state it reached.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaNuevo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaAgregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnNuevoProducto_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaNuevoProducto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnRegistrar_Click(object sender, EventArgs e)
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
                ProcesoParaCancelar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtNombre_Enter(object sender, EventArgs e)
        {
            // The name box is highlighted yellow while it has focus and turns white again on
            // Leave.
            txtNombre.BackColor = Color.Yellow;
        }
        private void txtNombre_Leave(object sender, EventArgs e)
        {
            txtNombre.BackColor = Color.White;
        }

        private void frmProducEnsambled_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Each shortcut works only while its button is enabled, so the keys follow the
                // same state as the buttons. Setting Handled stops the key from being processed
                // further.
                if (e.KeyCode == Keys.F2 && btnNuevo.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaNuevo();
                }
                if (e.KeyCode == Keys.F4 && btnRegistrar.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaGuardar();
                }
                if (e.KeyCode == Keys.F6 && btnCancelar.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaCancelar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
