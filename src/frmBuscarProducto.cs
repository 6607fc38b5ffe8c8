/*
 * Lets the user look up a product or a service and hand the chosen row back to another open form.
 * Loading goes through CargdasProductosDGV, which asks the business layer for either products (by
 * category, stock mode and warehouse label) or services, binds the result to the grid and to the
 * filtrador BindingSource, and hides internal columns. Typing in the search box narrows the list
 * through a LIKE filter on that BindingSource and turns the box red when nothing matches. Enter on
 * the grid or a double-click calls PasarDatos, which converts prices with the exchange rate loaded
 * at startup, passes the values to Manipular and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace JalroZo
{
    public class frmBuscarProducto : Form
    {
        /// <summary>
        /// Name that PasarDatos looks up in Application.OpenForms; the row is only handed over
        /// while a form with this Name is open, so the caller must set it before showing this form.
        /// </summary>
        public string NameFormulario;
        /// <summary>
        /// Grid column names chosen by PasarDatos for the current mode; the service branch
        /// reassigns only some of them, and the rest keep their product values but are not read
        /// there.
        /// </summary>
        private string data;
        private string data1;
        private string data2;
        private string data3;
        private string data4;
        private string data5;
        private string data6;
        private string Moneda;
        /// <summary>
        /// Set by ObtenerTCambio and multiplied into the product sale price and maximum discount in
        /// PasarDatos; it stays 0 until that method finds at least one record.
        /// </summary>
        private double TasaCambio;
        private double IGV;
        private GroupBox groupBox1;
        private CheckBox cbSinStock;
        private ComboBox cmbFiltrador;
        public TextBox txtBuscarProd;
        private Label label1;
        private Label label2;
        private Label lblMensaje;
        private GroupBox groupBox3;
        /// <summary>
        /// Hidden label whose Text is sent as the warehouse argument of ObtenerAllProductos; it
        /// starts as "0" and, being public, can be set by the opening form.
        /// </summary>
        public Label lblNameAlmacen;
        public RadioButton rbCargarServicios;
        private RadioButton rbCargarProductos;
        private GroupBox groupBox2;
        private DataGridView dgvListaProducto;
        /// <summary>
        /// Holds the same list the grid shows, so setting its Filter narrows the grid, and its
        /// Count gives the number of matches.
        /// </summary>
        private BindingSource filtrador;
        private CheckBox cbNoFiltrarCat;
        public Button btnRegresar;
        private Dominio.Almacen elAlmacen = new Dominio.Almacen();
        private BL.AlmacenBL elAlmacenBl = new BL.AlmacenBL();
        private BL.ProductoBL elProductoBL = new BL.ProductoBL();
        private BL.CategoriaBL laSubLineaBL = new BL.CategoriaBL();
        private BL.TemporalBL elTemporalBL = new BL.TemporalBL();
        private System.ComponentModel.IContainer components = null;

        public frmBuscarProducto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Receives the picked row through CargardatosProducto; it must be assigned before the user
        /// picks a row.
        /// </summary>
        public Interfaz Manipular { get; set; }

        /// <summary>
        /// The category list is bound only on the first call; every call clears the selection, so
        /// no category is loaded until the user chooses one.
        /// </summary>
        private void llenarComboSubLinea()
        {
            if (cmbFiltrador.DataSource == null)
            {
                cmbFiltrador.DataSource = laSubLineaBL.ObtenerCategoria("BUSPROD");
                cmbFiltrador.DisplayMember = "Categoria";
                cmbFiltrador.ValueMember = "Codigo";
                cmbFiltrador.Text = "";
            }
            cmbFiltrador.SelectedIndex = -1;
        }

        private void CargdasProductosDGV(int CodSubLinea, string Determinante)
        {
            dgvListaProducto.DataSource = null;
            filtrador.DataSource = null;
            filtrador.Filter = "";
            txtBuscarProd.Text = "";
            txtBuscarProd.BackColor = Color.White;
            if (dgvListaProducto.DataSource == null)
            {
                if (rbCargarProductos.Checked)
                {
                    // Refresh paints the waiting label at once, because the data call below blocks
                    // the UI thread until it returns.
                    lblMensaje.Visible = true;
                    lblMensaje.Refresh();
                    dgvListaProducto.DataSource = elAlmacenBl.ObtenerAllProductos(CodSubLinea, Determinante, lblNameAlmacen.Text, "UNICO");
                    // The BindingSource shares the grid's list so that later filtering acts on
                    // exactly what was loaded.
                    filtrador.DataSource = dgvListaProducto.DataSource;
                    dgvListaProducto.Columns["DescuentoMax"].Visible = false;
                    dgvListaProducto.Columns["ProductoID"].Visible = false;
                    dgvListaProducto.Columns["PrecioCompra"].Visible = false;
                    dgvListaProducto.Columns["PrecioVenta"].Visible = false;
                    dgvListaProducto.Columns["TCCompra"].Visible = false;
                    dgvListaProducto.Columns["AlmacenID"].Visible = false;
                    dgvListaProducto.Columns["idDatosAlmacen"].Visible = false;
                    dgvListaProducto.Columns["ALMACEN"].Visible = false;
                    dgvListaProducto.Columns["CantidadVendida"].Visible = false;
                    dgvListaProducto.Columns["Producto"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    txtBuscarProd.Focus();
                    lblMensaje.Visible = false;
                    lblMensaje.Refresh();
                }
                if (rbCargarServicios.Checked)
                {
                    lblMensaje.Visible = true;
                    lblMensaje.Refresh();
                    dgvListaProducto.DataSource = elProductoBL.ObtenerServicios("Agregar", 0, 0);
                    filtrador.DataSource = dgvListaProducto.DataSource;
                    dgvListaProducto.Columns["Costo"].Visible = false;
                    dgvListaProducto.Columns["Codigo"].Visible = false;
                    dgvListaProducto.Columns["CostoManoObra"].Visible = false;
                    dgvListaProducto.Columns["Servicio"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    txtBuscarProd.Focus();
                }
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
        }

        /// <summary>
        /// Each record overwrites the three fields, so with several records the last one wins; an
        /// empty list leaves the previous values in place.
        /// </summary>
        public void ObtenerTCambio()
        {
            List<Dominio.Temporal> listaTemporal = elTemporalBL.ObtenerActualesDatos();
            foreach (Dominio.Temporal temporal in listaTemporal)
            {
                TasaCambio = temporal.TasaCambio;
                IGV = temporal.IGV;
                Moneda = temporal.MonedaVentas;
            }
        }

        /// <summary>
        /// Red marks a search with no matches, including the case where nothing has been loaded
        /// yet.
        /// </summary>
        private void AplicarFiltro(string ColumnNane)
        {
            int encontrados = filtrar_dgvListaProducto(ColumnNane, txtBuscarProd.Text.Trim(), filtrador, dgvListaProducto);
            if (encontrados == 0)
            {
                txtBuscarProd.BackColor = Color.Red;
            }
            else
            {
                txtBuscarProd.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Builds a DataView-style expression: typing AB'C on products gives [Producto]LIKE
        /// '%ABC%'. Apostrophes are stripped so they cannot end the string literal early. A filter
        /// the source rejects raises an exception that is shown and counted as 0 matches; with no
        /// source loaded it returns 0 without touching the filter.
        /// </summary>
        private int filtrar_dgvListaProducto(string Columna, string texto, BindingSource Binding, DataGridView data)
        {
            int resultado;
            if (filtrador.DataSource == null)
            {
                resultado = 0;
            }
            else
            {
                try
                {
                    string filtro = string.Empty;
                    filtro = "LIKE '%" + texto.Trim().Replace("'", "") + "%'";
                    if (filtro != string.Empty)
                    {
                        filtro = "[" + Columna + "]" + filtro;
                    }
                    Binding.Filter = filtro;
                    data.DataSource = Binding.DataSource;
                    resultado = Binding.Count;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    resultado = 0;
                }
            }
            return resultado;
        }

        /// <summary>
        /// Products send name, stock, sale price times TasaCambio rounded to a whole number, id,
        /// maximum discount times TasaCambio (not rounded), purchase price and purchase exchange
        /// rate. Example with TasaCambio 3: a sale price of 10.4 gives 31.2 and is sent as "31", a
        /// discount of 2.5 is sent as "7.5". Services send a " - " prefixed description, no stock,
        /// unconverted cost, discount "0", labour cost in the purchase price slot and "1" in the
        /// exchange rate slot.
        /// </summary>
        private void PasarDatos(string NameFrm, int Nrofila)
        {
            if (rbCargarProductos.Checked)
            {
                data = "Producto";
                data1 = "StockGeneral";
                data2 = "PrecioVenta";
                data3 = "ProductoID";
                data4 = "DescuentoMax";
                data5 = "PrecioCompra";
                data6 = "TCCompra";
                if (Application.OpenForms[NameFrm] != null)
                {
                    Manipular.CargardatosProducto(
                        Convert.ToString(dgvListaProducto[data, Nrofila].Value),
                        Convert.ToString(dgvListaProducto[data1, Nrofila].Value),
                        Convert.ToString(Convert.ToInt32(Convert.ToDouble(dgvListaProducto[data2, Nrofila].Value) * TasaCambio)),
                        Convert.ToString(dgvListaProducto[data3, Nrofila].Value),
                        Convert.ToString(Convert.ToDouble(dgvListaProducto[data4, Nrofila].Value) * TasaCambio),
                        Convert.ToString(dgvListaProducto[data5, Nrofila].Value),
                        Convert.ToString(dgvListaProducto[data6, Nrofila].Value),
                        "PRODUCTO");
                    Close();
                }
            }
            if (rbCargarServicios.Checked)
            {
                data = "Descripcion";
                data2 = "Costo";
                data3 = "Codigo";
                data4 = "CostoManoObra";
                if (Application.OpenForms[NameFrm] != null)
                {
                    Manipular.CargardatosProducto(
                        " - " + Convert.ToString(dgvListaProducto[data, Nrofila].Value),
                        "",
                        Convert.ToString(dgvListaProducto[data2, Nrofila].Value),
                        Convert.ToString(dgvListaProducto[data3, Nrofila].Value),
                        "0",
                        Convert.ToString(dgvListaProducto[data4, Nrofila].Value),
                        "1",
                        "SERVICIO");
                    Close();
                }
            }
        }

        /// <summary>
        /// Catches Enter while the grid has focus before the grid handles it as a move to the next
        /// row, so the highlighted row is the one passed back; returning true stops further
        /// handling of that key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (dgvListaProducto.Focused && keyData == Keys.Return && dgvListaProducto.CurrentRow != null)
            {
                int fila = dgvListaProducto.CurrentRow.Index;
                PasarDatos(NameFormulario, fila);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Radio CheckedChanged fires for the button being unchecked too, so each process method
        /// acts only when its own option is now checked. A product list is loaded only if a
        /// category is already selected.
        /// </summary>
        private void ProcesoParaProducto()
        {
            if (rbCargarProductos.Checked)
            {
                cmbFiltrador.Enabled = true;
                dgvListaProducto.DataSource = null;
                cbSinStock.Enabled = true;
                if (cmbFiltrador.SelectedValue != null)
                    CargdasProductosDGV(Convert.ToInt32(cmbFiltrador.SelectedValue), "SOLOSTOCK");
            }
        }

        private void ProcesoParaServicio()
        {
            if (rbCargarServicios.Checked)
            {
                cmbFiltrador.Enabled = false;
                dgvListaProducto.DataSource = null;
                cbSinStock.Enabled = false;
                // Unchecking here raises cbSinStock_CheckedChanged, which can itself reload the
                // list (as services, since that option is now checked) before the explicit load
                // below.
                cbSinStock.Checked = false;
                CargdasProductosDGV(0, "TODO");
                dgvListaProducto.Columns["Servicio"].Visible = false;
            }
        }

        private void rbCargarProductos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaProducto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checking the products option first raises its CheckedChanged while the category list is
        /// still unbound, so nothing loads; the list is then bound with no selection, and the
        /// exchange data is read before any row can be picked.
        /// </summary>
        private void frmBuscarProducto_Load(object sender, EventArgs e)
        {
            try
            {
                rbCargarProductos.Checked = true;
                llenarComboSubLinea();
                ObtenerTCambio();
                cmbFiltrador.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rbCargarServicios_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaServicio();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbFiltrador_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                dgvListaProducto.DataSource = null;
                filtrador.DataSource = null;
                if (cbSinStock.Checked)
                    CargdasProductosDGV(Convert.ToInt32(cmbFiltrador.SelectedValue), "TODO");
                else
                    CargdasProductosDGV(Convert.ToInt32(cmbFiltrador.SelectedValue), "SOLOSTOCK");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The filtered column follows the mode; the box forces upper case on what is typed.
        /// </summary>
        private void txtBuscarProd_TextChanged(object sender, EventArgs e)
        {
            if (rbCargarProductos.Checked) AplicarFiltro("Producto");
            if (rbCargarServicios.Checked) AplicarFiltro("Servicio");
        }

        /// <summary>
        /// Reloads the current category with the new stock mode; with no category text it only
        /// moves focus to the category box.
        /// </summary>
        private void cbSinStock_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbSinStock.Checked)
                {
                    if (cmbFiltrador.Text != "")
                    {
                        dgvListaProducto.DataSource = null;
                        CargdasProductosDGV(Convert.ToInt32(cmbFiltrador.SelectedValue), "TODO");
                    }
                    else
                        cmbFiltrador.Focus();
                }
                if (!cbSinStock.Checked)
                {
                    if (cmbFiltrador.Text != "")
                    {
                        dgvListaProducto.DataSource = null;
                        CargdasProductosDGV(Convert.ToInt32(cmbFiltrador.SelectedValue), "SOLOSTOCK");
                    }
                    else
                        cmbFiltrador.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvListaProducto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                int fila = e.RowIndex;
                PasarDatos(NameFormulario, fila);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the search box moves focus to the grid when it has rows, so a second Enter
        /// picks the row via ProcessCmdKey; marking it handled keeps the key from going further.
        /// </summary>
        private void txtBuscarProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r' && dgvListaProducto.Rows.Count > 0)
                {
                    e.Handled = true;
                    dgvListaProducto.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtBuscarProd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                dgvListaProducto.Focus();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void frmBuscarProducto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    Close();
                }
                // F2 reloads products for the current category. F3 switches to services only when
                // they are not already shown; checking the option loads them.
                if (e.KeyCode == Keys.F2 && rbCargarProductos.Checked)
                {
                    e.Handled = true;
                    ProcesoParaProducto();
                }
                if (e.KeyCode == Keys.F3 && !rbCargarServicios.Checked)
                {
                    e.Handled = true;
                    rbCargarServicios.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lets a category typed with autocomplete be loaded with Enter, using the same stock rule
        /// as a list selection.
        /// </summary>
        private void cmbFiltrador_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && cmbFiltrador.SelectedValue != null)
                {
                    dgvListaProducto.DataSource = null;
                    if (cbSinStock.Checked)
                        CargdasProductosDGV(Convert.ToInt32(cmbFiltrador.SelectedValue), "TODO");
                    else
                        CargdasProductosDGV(Convert.ToInt32(cmbFiltrador.SelectedValue), "SOLOSTOCK");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cbNoFiltrarCat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dgvListaProducto.DataSource = null;
                dgvListaProducto.Rows.Clear();
                if (cbNoFiltrarCat.Checked && cbSinStock.Checked)
                {
                    cmbFiltrador.Enabled = false;
                    CargdasProductosDGV(0, "TODO");
                    txtBuscarProd.Focus();
                }
                if (cbNoFiltrarCat.Checked && !cbSinStock.Checked)
                {
                    cmbFiltrador.Enabled = false;
                    CargdasProductosDGV(0, "SOLOSTOCK");
                    txtBuscarProd.Focus();
                }
                if (!cbNoFiltrarCat.Checked && cbSinStock.Checked)
                {
                    cmbFiltrador.Enabled = true;
                    cmbFiltrador.Focus();
                    cmbFiltrador.SelectedValue = 3;
                    CargdasProductosDGV(Convert.ToInt32(cmbFiltrador.SelectedValue), "TODO");
                }
                if (!cbNoFiltrarCat.Checked && !cbSinStock.Checked)
                {
                    cmbFiltrador.Enabled = true;
                    dgvListaProducto.DataSource = null;
                    dgvListaProducto.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                // The load may fail while the waiting label is showing, so it is hidden here
                // before the message appears.
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRegresar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events; the BindingSource is created in the
        /// components container, so Dispose releases it along with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscarProducto));
            DataGridViewCellStyle estiloCabecera = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelda = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFila = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.cbSinStock = new CheckBox();
            this.cmbFiltrador = new ComboBox();
            this.txtBuscarProd = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.lblMensaje = new Label();
            this.groupBox3 = new GroupBox();
            this.cbNoFiltrarCat = new CheckBox();
            this.lblNameAlmacen = new Label();
            this.rbCargarServicios = new RadioButton();
            this.rbCargarProductos = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.btnRegresar = new Button();
            this.dgvListaProducto = new DataGridView();
            this.filtrador = new BindingSource(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.cbSinStock);
            this.groupBox1.Controls.Add(this.cmbFiltrador);
            this.groupBox1.Controls.Add(this.txtBuscarProd);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(6, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(631, 42);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // cbSinStock
            // 
            this.cbSinStock.AutoSize = true;
            this.cbSinStock.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSinStock.ForeColor = Color.Black;
            this.cbSinStock.Location = new Point(512, 16);
            this.cbSinStock.Name = "cbSinStock";
            this.cbSinStock.Size = new Size(73, 16);
            this.cbSinStock.TabIndex = 5;
            this.cbSinStock.Text = "SIN STOCK";
            this.cbSinStock.UseVisualStyleBackColor = true;
            this.cbSinStock.CheckedChanged += new EventHandler(this.cbSinStock_CheckedChanged);
            // 
            // cmbFiltrador
            // 
            this.cmbFiltrador.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbFiltrador.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbFiltrador.Font = new Font("Courier New", 8.25F);
            this.cmbFiltrador.FormattingEnabled = true;
            this.cmbFiltrador.Location = new Point(70, 12);
            this.cmbFiltrador.Name = "cmbFiltrador";
            this.cmbFiltrador.Size = new Size(165, 22);
            this.cmbFiltrador.TabIndex = 4;
            this.cmbFiltrador.SelectionChangeCommitted += new EventHandler(this.cmbFiltrador_SelectionChangeCommitted);
            this.cmbFiltrador.KeyDown += new KeyEventHandler(this.cmbFiltrador_KeyDown);
            // 
            // txtBuscarProd
            // 
            this.txtBuscarProd.CharacterCasing = CharacterCasing.Upper;
            this.txtBuscarProd.Font = new Font("Courier New", 8.25F);
            this.txtBuscarProd.Location = new Point(293, 14);
            this.txtBuscarProd.Name = "txtBuscarProd";
            this.txtBuscarProd.Size = new Size(211, 20);
            this.txtBuscarProd.TabIndex = 3;
            this.txtBuscarProd.TextChanged += new EventHandler(this.txtBuscarProd_TextChanged);
            this.txtBuscarProd.KeyDown += new KeyEventHandler(this.txtBuscarProd_KeyDown);
            this.txtBuscarProd.KeyPress += new KeyPressEventHandler(this.txtBuscarProd_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(192, 0, 0);
            this.label1.Location = new Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "CATEGORIA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(192, 0, 0);
            this.label2.Location = new Point(242, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(45, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "FILTRAR";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = Color.Red;
            this.lblMensaje.Location = new Point(188, 144);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(244, 24);
            this.lblMensaje.TabIndex = 16;
            this.lblMensaje.Text = "PROCESANDO ESPERE....";
            this.lblMensaje.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbNoFiltrarCat);
            this.groupBox3.Controls.Add(this.lblNameAlmacen);
            this.groupBox3.Controls.Add(this.rbCargarServicios);
            this.groupBox3.Controls.Add(this.rbCargarProductos);
            this.groupBox3.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = Color.Black;
            this.groupBox3.Location = new Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(631, 41);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Opciones";
            // 
            // cbNoFiltrarCat
            // 
            this.cbNoFiltrarCat.AutoSize = true;
            this.cbNoFiltrarCat.BackColor = Color.Transparent;
            this.cbNoFiltrarCat.Location = new Point(324, 16);
            this.cbNoFiltrarCat.Name = "cbNoFiltrarCat";
            this.cbNoFiltrarCat.Size = new Size(180, 18);
            this.cbNoFiltrarCat.TabIndex = 30;
            this.cbNoFiltrarCat.Text = "NO FILTRAR X CATEGORIA";
            this.cbNoFiltrarCat.UseVisualStyleBackColor = false;
            this.cbNoFiltrarCat.CheckedChanged += new EventHandler(this.cbNoFiltrarCat_CheckedChanged);
            // 
            // lblNameAlmacen
            // 
            this.lblNameAlmacen.AutoSize = true;
            this.lblNameAlmacen.Location = new Point(537, 16);
            this.lblNameAlmacen.Name = "lblNameAlmacen";
            this.lblNameAlmacen.Size = new Size(14, 14);
            this.lblNameAlmacen.TabIndex = 1;
            this.lblNameAlmacen.Text = "0";
            this.lblNameAlmacen.Visible = false;
            // 
            // rbCargarServicios
            // 
            this.rbCargarServicios.AutoSize = true;
            this.rbCargarServicios.ForeColor = Color.Black;
            this.rbCargarServicios.Location = new Point(213, 17);
            this.rbCargarServicios.Name = "rbCargarServicios";
            this.rbCargarServicios.Size = new Size(81, 18);
            this.rbCargarServicios.TabIndex = 0;
            this.rbCargarServicios.TabStop = true;
            this.rbCargarServicios.Text = "&SERVICIO";
            this.rbCargarServicios.UseVisualStyleBackColor = true;
            this.rbCargarServicios.CheckedChanged += new EventHandler(this.rbCargarServicios_CheckedChanged);
            // 
            // rbCargarProductos
            // 
            this.rbCargarProductos.AutoSize = true;
            this.rbCargarProductos.ForeColor = Color.Black;
            this.rbCargarProductos.Location = new Point(86, 16);
            this.rbCargarProductos.Name = "rbCargarProductos";
            this.rbCargarProductos.Size = new Size(88, 18);
            this.rbCargarProductos.TabIndex = 0;
            this.rbCargarProductos.TabStop = true;
            this.rbCargarProductos.Text = "&PRODUCTOS";
            this.rbCargarProductos.UseVisualStyleBackColor = true;
            this.rbCargarProductos.CheckedChanged += new EventHandler(this.rbCargarProductos_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnRegresar);
            this.groupBox2.Controls.Add(this.lblMensaje);
            this.groupBox2.Controls.Add(this.dgvListaProducto);
            this.groupBox2.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.Black;
            this.groupBox2.Location = new Point(6, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(631, 328);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lista de Productos";
            // 
            // btnRegresar
            // 
            this.btnRegresar.BackColor = Color.Teal;
            this.btnRegresar.FlatAppearance.BorderSize = 0;
            this.btnRegresar.FlatStyle = FlatStyle.Flat;
            this.btnRegresar.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold);
            this.btnRegresar.ForeColor = Color.White;
            this.btnRegresar.Image = ((Image)(resources.GetObject("btnRegresar.Image")));
            this.btnRegresar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRegresar.Location = new Point(591, 278);
            this.btnRegresar.Name = "btnRegresar";
            this.btnRegresar.Size = new Size(34, 37);
            this.btnRegresar.TabIndex = 115;
            this.btnRegresar.TextAlign = ContentAlignment.MiddleRight;
            this.btnRegresar.UseVisualStyleBackColor = false;
            this.btnRegresar.Click += new EventHandler(this.btnRegresar_Click);
            // 
            // dgvListaProducto
            // 
            this.dgvListaProducto.AllowUserToAddRows = false;
            this.dgvListaProducto.AllowUserToDeleteRows = false;
            this.dgvListaProducto.AllowUserToResizeColumns = false;
            this.dgvListaProducto.AllowUserToResizeRows = false;
            this.dgvListaProducto.Anchor = AnchorStyles.None;
            this.dgvListaProducto.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListaProducto.BackgroundColor = Color.White;
            this.dgvListaProducto.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            estiloCabecera.Alignment = DataGridViewContentAlignment.TopCenter;
            estiloCabecera.BackColor = SystemColors.Control;
            estiloCabecera.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCabecera.ForeColor = SystemColors.WindowText;
            estiloCabecera.SelectionBackColor = SystemColors.Highlight;
            estiloCabecera.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecera.WrapMode = DataGridViewTriState.True;
            this.dgvListaProducto.ColumnHeadersDefaultCellStyle = estiloCabecera;
            this.dgvListaProducto.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            estiloCelda.Alignment = DataGridViewContentAlignment.TopLeft;
            estiloCelda.BackColor = SystemColors.Window;
            estiloCelda.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCelda.ForeColor = Color.Black;
            estiloCelda.SelectionBackColor = Color.FromArgb(128, 128, 255);
            estiloCelda.SelectionForeColor = SystemColors.HighlightText;
            estiloCelda.WrapMode = DataGridViewTriState.False;
            this.dgvListaProducto.DefaultCellStyle = estiloCelda;
            this.dgvListaProducto.GridColor = Color.FromArgb(192, 192, 255);
            this.dgvListaProducto.Location = new Point(7, 25);
            this.dgvListaProducto.MultiSelect = false;
            this.dgvListaProducto.Name = "dgvListaProducto";
            this.dgvListaProducto.ReadOnly = true;
            this.dgvListaProducto.RowHeadersVisible = false;
            this.dgvListaProducto.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            estiloFila.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloFila.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloFila.ForeColor = Color.Black;
            this.dgvListaProducto.RowsDefaultCellStyle = estiloFila;
            this.dgvListaProducto.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaProducto.Size = new Size(561, 290);
            this.dgvListaProducto.TabIndex = 0;
            this.dgvListaProducto.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvListaProducto_CellDoubleClick);
            // 
            // frmBuscarProducto
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.White;
            this.ClientSize = new Size(643, 430);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuscarProducto";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BUSCAR PRODUCTO";
            this.Load += new EventHandler(this.frmBuscarProducto_Load);
            this.KeyDown += new KeyEventHandler(this.frmBuscarProducto_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
