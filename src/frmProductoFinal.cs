/*
 * Edits finished products on one screen, with a product list that can be filtered, a detail panel
 * for code, model, category, brand, minimum stock and description, and a units panel that shares
 * space with a features grid. Picking a product row copies it into the panel and loads its units,
 * and NUEVO or F2 clears the panel for a new product. A save goes through ValidarCampos, stores
 * the product first so its id sits in lblProdID, then sends the unit and feature rows whose flag
 * columns mark them new ("N"), loaded ("R") or altered ("A"). Hidden labels carry state between
 * handlers: lblProdID, lblUpdateCodigo and lblUpdateNameProd with the loaded values, and
 * lblNumFilaUpdate with the unit row being edited. When frmCompras or frmProducEnsambled is open,
 * a save reports back through ManipularDatos and closes this form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BL;
using Dominio;

namespace JalroZo
{
    public partial class frmProductoFinal : Form
    {
        #region ATRIBUTOS
        /// <summary>
        /// Shared product object that ObtenerObjetoGuardar and ObtenerObjetoActualizarProducto fill
        /// in place and return; any property a call does not assign keeps what an earlier call left
        /// in it.
        /// </summary>
        Producto elProducto = new Producto();
        /// <summary>
        /// Back-office objects are created with the form, one per entity, and every list, save and
        /// delete in this form goes through them.
        /// </summary>
        ProductoBL elproductoBL = new ProductoBL();
        MarcaBL laMarcaBL = new MarcaBL();
        CategoriaBL laCategoriaBL = new CategoriaBL();
        UnidadBL laUnidadBL = new UnidadBL();
        CaracteristicasBL laCaracBL = new CaracteristicasBL();
        #endregion 

        #region METODOS PRIVADOS
        public frmProductoFinal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Callback used when this form was opened from another screen. It must be assigned before
        /// a save while frmCompras or frmProducEnsambled is open, and before CREAR UNIDADES, since
        /// both paths call it directly.
        /// </summary>
        public Iproducto ManipularDatos { get; set; }
        /// <summary>
        /// Reads the panel into elProducto for an insert. Category and brand go through
        /// guardarCategoria and guardarMarca, which can create a row in the store before the
        /// product itself is saved; their int ids are kept as strings.
        /// </summary>
        Producto ObtenerObjetoGuardar()
        {
            elProducto.Codigo = txtCodigo.Text.Trim();
            elProducto.Nombre = txtNameProd.Text.ToUpper().Trim();
            elProducto.laCategoria = Convert.ToString(guardarCategoria());
            elProducto.laMarca = Convert.ToString(guardarMarca());
            // The mask allows up to three digits and ValidarCampos has already rejected an empty
            // text, so for example "15" becomes 15.0.
            elProducto.StockMin = Convert.ToDouble(txtStockMinProd.Text.Trim());
            elProducto.Descripcion = txtDescripcion.Text.Trim().ToUpper();
            elProducto.Tipo = "PRODUCTO";
            return elProducto;
        }
        Boolean GuardarProducto()
        {
            // The order matters. The insert returns the new id, which is written to lblProdID, and
            // both GestionarUnidadesDB and GestionarCaracteristicas read lblProdID to link their
            // rows, so they must run after it.
            Producto elProducto = ObtenerObjetoGuardar();
            lblProdID.Text = Convert.ToString(elproductoBL.guardarProducto(elProducto));
            GestionarUnidadesDB();
            GestionarCaracteristicas();
            // Hides the wait banner the caller showed; an exception skips this line, and the
            // caller's catch hides the banner instead.
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
            return true;
        }
        Boolean ActualizarProducto()
        {
            // Unlike GuardarProducto, the id is already in lblProdID from
            // PasarDatosParaActualizar, so the units and features are linked to the loaded
            // product.
            Producto elProducto = ObtenerObjetoActualizarProducto();
            elproductoBL.ActualizarProducto(elProducto);
            GestionarUnidadesDB();
            GestionarCaracteristicas();
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
            return true;
        }
        /// <summary>
        /// Compares code and name with the values captured when the row was loaded. When a value is
        /// unchanged, an empty string is sent in its place; otherwise the new value is sent.
        /// Example: loaded code "ABC1" still reading "ABC1" sends Codigo "", and a change to "ABC2"
        /// sends "ABC2".
        /// </summary>
        Producto ObtenerObjetoActualizarProducto()
        {
            if (txtCodigo.Text.Trim() == lblUpdateCodigo.Text.Trim())
            {
                elProducto.Codigo = "";
            }
            else
            {
                elProducto.Codigo = txtCodigo.Text.Trim();
            }
            if (txtNameProd.Text.Trim() == lblUpdateNameProd.Text.Trim())
            {
                elProducto.Nombre = "";
            }
            else
            {
                elProducto.Nombre = txtNameProd.Text.Trim().ToUpper();
            }
            // Throws FormatException when lblProdID is empty, that is, when no product row has
            // been loaded; the callers' catch shows the message.
            elProducto.ProductoID = Convert.ToInt32(lblProdID.Text);
            elProducto.StockMin = Convert.ToDouble(txtStockMinProd.Text.Trim());
            elProducto.Tipo = "PRODUCTO";
            elProducto.laMarca = Convert.ToString(guardarMarca());
            elProducto.laCategoria = Convert.ToString(guardarCategoria());
            elProducto.Descripcion = txtDescripcion.Text.Trim().ToUpper();
            return elProducto;
        }
        /// <summary>
        /// Sends feature rows to the store in two batches. Rows with an empty description are
        /// skipped. The rest are split by the hidden IdenCar flag in column 2: "N" rows are
        /// inserted, and any other flag ("R" loaded, "A" edited) goes to the update batch. Columns
        /// are read by position: 0 item number, 1 description, 2 flag, 3 feature id.
        /// </summary>
        void GestionarCaracteristicas()
        {
            if (dgvMasCaracteristicas.Rows.Count > 0)
            {
                List<CaracteristicasProd> IngresarCaract = new List<CaracteristicasProd>();
                List<CaracteristicasProd> modificarCaract = new List<CaracteristicasProd>();
                for (int i = 0; i <= dgvMasCaracteristicas.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(dgvMasCaracteristicas[1, i].Value) != "" && Convert.ToString(dgvMasCaracteristicas[1, i].Value) != null)
                    {
                        CaracteristicasProd o = new CaracteristicasProd();
                        o.idProd = Convert.ToInt32(lblProdID.Text);
                        o.nroItem = Convert.ToInt32(dgvMasCaracteristicas[0, i].Value);
                        o.Descripcion = Convert.ToString(dgvMasCaracteristicas[1, i].Value).Trim().ToUpper();
                        // New rows have no id in column 3, so Convert.ToInt32 gives 0 for the null
                        // cell.
                        o.idCaracProd = Convert.ToInt32(dgvMasCaracteristicas[3, i].Value);

                        if (Convert.ToString(dgvMasCaracteristicas[2, i].Value).Trim().ToUpper() == "N")
                            IngresarCaract.Add(o);
                        if (Convert.ToString(dgvMasCaracteristicas[2, i].Value).Trim().ToUpper() != "N")
                            modificarCaract.Add(o);
                    }
                }
                // Each batch is sent only when it is non-empty, so a grid with only blank rows
                // makes no call at all.
                if (IngresarCaract.Count > 0)
                    laCaracBL.RegistrarCaracteristicasProd(IngresarCaract);

                if (modificarCaract.Count > 0)
                    laCaracBL.ActualizarCaracteristicasProd(modificarCaract);

            }
        }
        /// <summary>
        /// Collects the changed unit rows and sends them in one call, with the product id and
        /// whatever lblidAlmacen holds; with no changed rows nothing is sent. It returns true on
        /// every path, and failures surface only as exceptions.
        /// </summary>
        Boolean GestionarUnidadesDB()
        {
            List<Unidad> GuardarLaUnidad = ObtenerObjetoUnidad();
            if (GuardarLaUnidad.Count > 0)
            {
                // Both ids are parsed from hidden labels, so an empty lblProdID throws here.
                laUnidadBL.GestionarOtrasUnidad(GuardarLaUnidad, Convert.ToInt32(lblProdID.Text),
                    Convert.ToInt32(lblidAlmacen.Text));
            }
            return true;
        }
        /// <summary>
        /// Turns unit grid rows into Unidad objects but skips rows flagged "R" (loaded and
        /// untouched), so only new "N" rows and edited "A" rows reach the store. Both costs are set
        /// to zero here.
        /// </summary>
        List<Unidad> ObtenerObjetoUnidad()
        {
            List<Unidad> lasUnidades = new List<Unidad>();
            for (int i = 0; i <= dgvListaUnidades.Rows.Count - 1; i++)
            {
                if (Convert.ToString(dgvListaUnidades["Identificador", i].Value) != "R")
                {
                    Unidad laOtraUnidad = new Unidad();
                    // New rows carry "" in UnidID, so their UnidadID stays at its default.
                    if (Convert.ToString(dgvListaUnidades["UnidID", i].Value) != "")
                        laOtraUnidad.UnidadID = Convert.ToInt32(dgvListaUnidades["UnidID", i].Value);
                    laOtraUnidad.NameUnidad = Convert.ToString(dgvListaUnidades["Unidadcmb", i].Value);
                    laOtraUnidad.NameAbrevUnid = Convert.ToString(dgvListaUnidades["Abrev", i].Value);
                    laOtraUnidad.RendimientoUnid = Convert.ToString(dgvListaUnidades["Rendimiento", i].Value);
                    laOtraUnidad.Identificador = Convert.ToString(dgvListaUnidades["Identificador", i].Value);
                    laOtraUnidad.CostoCompra = 0;
                    laOtraUnidad.CostoXunidad = 0;
                    lasUnidades.Add(laOtraUnidad);
                }
            }
            return lasUnidades;
        }
        /// <summary>
        /// Called once per save from both object builders. The text is trimmed and upper-cased
        /// before a new brand is created, so " nova " is stored as "NOVA".
        /// </summary>
        private int guardarMarca()
        {
            int marcaid;
            // Text that matches no listed brand is a new brand, created on each save, and its id
            // is used. Windows clears the selection then, but Mono keeps the old one.
            if (cmbMarcaProd.SelectedValue == null || cmbMarcaProd.FindStringExact(cmbMarcaProd.Text.Trim()) == -1)
            {
                marcaid = laMarcaBL.NuevaMarcaCod(cmbMarcaProd.Text.Trim().ToUpper(), "SIN DESCRIPCION");
            }
            else
            {
                marcaid = Convert.ToInt32(cmbMarcaProd.SelectedValue);
            }
            return marcaid;
        }
        /// <summary>
        /// Follows the same rule as guardarMarca for the category: an exact list match returns its
        /// value, and any other text creates a category through NuevaCategoriaCod and returns the
        /// new id. This, not the NUEVA CATEGORIA hint in cmbCategoria_Leave, is where the choice
        /// takes effect.
        /// </summary>
        private int guardarCategoria()
        {
            int idSubcat;
            if (cmbCategoria.SelectedValue == null || cmbCategoria.FindStringExact(cmbCategoria.Text.Trim()) == -1)
            {
                idSubcat = laCategoriaBL.NuevaCategoriaCod(cmbCategoria.Text.Trim().ToUpper(), "SIN DESCRIPCION");
            }
            else
            {
                idSubcat = Convert.ToInt32(cmbCategoria.SelectedValue);
            }
            return idSubcat;
        }
        /// <summary>
        /// Loads brands only when the combo has no source, so repeated calls skip the store;
        /// LimpiarCampos nulls the source first to force a reload. The "Marca" column is shown and
        /// the "Codigo" column is the value.
        /// </summary>
        public void LlenarMarca()
        {
            // The banner is shown and repainted before the blocking call, because the work runs on
            // the UI thread and the label would not paint otherwise.
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            if (cmbMarcaProd.DataSource == null)
            {
                cmbMarcaProd.DataSource = laMarcaBL.ObtenerMarca();
                cmbMarcaProd.DisplayMember = "Marca";
                cmbMarcaProd.ValueMember = "Codigo";
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }
        /// <summary>
        /// Works on any combo passed in and is used for both the detail category and the filter
        /// category. Setting the source to null first makes the check below always true, so every
        /// call reloads from the store.
        /// </summary>
        public void LlenarCategoria(ComboBox name)
        {
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            name.DataSource = null;
            if (name.DataSource == null)
            {
                // Lists only categories of type "PRODUCTO".
                name.DataSource = laCategoriaBL.ObtenerCategoria("PRODUCTO");
                name.DisplayMember = "Categoria";
                name.ValueMember = "Codigo";
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }
        /// <summary>
        /// Returns the detail panel to its empty state: stock min goes back to 2, lblProdID to ""
        /// (not the designer's "0"), both save buttons are disabled, the feature grid is emptied,
        /// and category and brand are reloaded. Unit grid rows are left alone; callers clear them
        /// separately.
        /// </summary>
        private void LimpiarCampos()
        {
            txtCodigo.Text = "";
            lblUpdateCodigo.Text = "";
            txtNameProd.Text = "";
            lblUpdateNameProd.Text = "";
            txtStockMinProd.Text = "2";
            lblSublinea.Text = "";
            lblMarca.Text = "";
            lblOtraUnidId.Text = "";
            // An empty lblProdID marks that no product is saved; ProcesoMasCaracteristicas,
            // txtDescripcion_Enter and AsignarCamposProdActualizar test for it.
            lblProdID.Text = "";
            txtDescripcion.Text = "";
            // Removes every ErrorProvider mark that ValidarCampos or ValidarDatosOtrasMedidas
            // left.
            Error.Clear();
            btnRegistrar.Enabled = false;
            btnUpdateProd.Enabled = false;
            cmbCategoria.DataSource = null;
            cmbMarcaProd.DataSource = null;
            dgvMasCaracteristicas.DataSource = null;
            dgvMasCaracteristicas.Rows.Clear();
            LlenarCategoria(cmbCategoria);
            LlenarMarca();
        }
        /// <summary>
        /// Always reloads the unit list, as LlenarCategoria does; the value member is each unit's
        /// "Rendimiento" column.
        /// </summary>
        void LLenarUnidad()
        {
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            cmbUnidad.DataSource = null;
            if (cmbUnidad.DataSource == null)
            {
                cmbUnidad.DataSource = laUnidadBL.Obtener_TodasLasUnidades();
                cmbUnidad.DisplayMember = "NameUnidad";
                cmbUnidad.ValueMember = "Rendimiento";
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }
        /// <summary>
        /// Fills the three detail combos and clears their selection so a new product starts with
        /// empty text. Only the combo passed in gets categories, but cmbCategoria is cleared in any
        /// case.
        /// </summary>
        public void LlenarCombos(ComboBox nameCMB)
        {
            LlenarCategoria(nameCMB);
            LlenarMarca();
            LLenarUnidad();
            cmbCategoria.SelectedIndex = -1;
            cmbMarcaProd.SelectedIndex = -1;
            cmbUnidad.SelectedIndex = -1;
        }
        /// <summary>
        /// Builds a product code from the first three letters of the category plus minute, second
        /// and hour, with no zero padding; with no category it uses second, minute, second, hour.
        /// Example: category "HERRAMIENTAS" at 14:05:09 gives "HER" + "5" + "9" + "14" = "HER5914",
        /// and no category at that time gives "95914".
        /// </summary>
        public void generarCodigo()
        {
            string codigo = "";
            if (cmbCategoria.Text == "") codigo = DateTime.Now.Second.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Hour.ToString();
            if (cmbCategoria.Text != "")
            {
                if (cmbCategoria.Text.Length > 3)
                    codigo = cmbCategoria.Text.Trim().Substring(0, 3) + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Hour.ToString();
                else
                    codigo = cmbCategoria.Text.Trim() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Hour.ToString();
            }
            txtCodigo.Text = codigo;
        }
        /// <summary>
        /// Checks only the last feature row: first its item number, then its description, must be
        /// non-empty. The first failure shows a message and returns false. It runs before a new row
        /// is appended, so a blank row is never followed by another.
        /// </summary>
        Boolean RevisarNombreArtefacto()
        {
            Boolean permitido;
            int i = dgvMasCaracteristicas.Rows.Count - 1;
            if (Convert.ToString(dgvMasCaracteristicas[0, i].Value) != "")
            {
                permitido = true;
                if (Convert.ToString(dgvMasCaracteristicas[1, i].Value) != "")
                { permitido = true; }
                else
                {
                    MessageBox.Show("Descripción de " + dgvMasCaracteristicas[0, i].Value.ToString() + " Incorrecto");
                    permitido = false;
                }
            }
            else
            {
                MessageBox.Show("Nro Item Incorrecto");
                permitido = false;
            }
            return permitido;
        }
        /// <summary>
        /// Checks code, model, category, brand, stock min and then at least one unit row, in that
        /// order, and stops at the first failure. The failing field gets an ErrorProvider mark and
        /// the focus, and fields after it are not checked. Fields that pass have their marks
        /// cleared along the way.
        /// </summary>
        Boolean ValidarCampos()
        {
            Boolean pasar;
            if (txtCodigo.Text != "")
            {
                Error.SetError(txtCodigo, "");
                pasar = true;
                if (txtNameProd.Text != "")
                {
                    Error.SetError(txtNameProd, "");
                    pasar = true;
                    if (cmbCategoria.Text != "")
                    {
                        Error.SetError(cmbCategoria, "");
                        pasar = true;
                        if (cmbMarcaProd.Text != "")
                        {
                            Error.SetError(cmbMarcaProd, "");
                            pasar = true;
                            if (txtStockMinProd.Text != "")
                            {
                                Error.SetError(txtStockMinProd, "");
                                pasar = true;
                                // A product must have at least one unit;
                                // dgvListaUnidades_CellContentClick keeps the last unit row from
                                // being deleted for the same reason.
                                if (dgvListaUnidades.Rows.Count > 0)
                                {
                                    Error.SetError(dgvListaUnidades, "");
                                    pasar = true;
                                }
                                else
                                {
                                    pasar = false;
                                    MessageBox.Show("Debe Ingresar Al menos una UNIDAD");
                                    cmbUnidad.Focus();
                                }
                            }
                            else { Error.SetError(txtStockMinProd, "Stock Minino Incorrecto"); pasar = false; txtStockMinProd.Focus(); }
                        }
                        else { Error.SetError(cmbMarcaProd, "Marca Incorrecta"); pasar = false; cmbMarcaProd.Focus(); }
                    }
                    else { Error.SetError(cmbCategoria, "Categoria Incorrecta"); pasar = false; cmbCategoria.Focus(); }
                }
                else { Error.SetError(txtNameProd, "Modelo Incorrecto"); pasar = false; txtNameProd.Focus(); }
            }
            else { Error.SetError(txtCodigo, "Codigo Incorrecto"); pasar = false; txtCodigo.Focus(); }
            return pasar;
        }
        /// <summary>
        /// Saves a new product, then decides what to show. The try wraps the whole save, so a
        /// back-office exception shows its message and hides the banner.
        /// </summary>
        void ProcesoRegistrarProducto()
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                if (GuardarProducto())
                {
                    // When neither the buying screen nor the assembly screen is open, this form
                    // stands alone: it confirms the save and asks whether to keep the entered data
                    // as a base for another product.
                    if (Application.OpenForms["frmCompras"] == null && Application.OpenForms["frmProducEnsambled"] == null)
                    {
                        MessageBox.Show("PRODUCTO :  " + txtNameProd.Text + " \n REGISTRADO CORRECTAMENTE ");
                        // No clears everything and reloads the list for whatever category the
                        // refreshed cmbCategoria now selects. Yes keeps the fields and only
                        // refreshes the filter categories, so a newly created category shows up
                        // there.
                        if (MessageBox.Show("¿Desea Utilizar datos de Producto Nuevo para Generar otro?", "Generar Producto a partir de Otro",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            btnRegistrar.Enabled = false;
                            btnUpdateProd.Enabled = false;
                            LimpiarCampos();
                            btnNuevo.Enabled = true;
                            LimpiarCampos_OtrasUnidades();
                            LlenarDatosProducto(Convert.ToInt32(cmbCategoria.SelectedValue),-1);
                        }
                        else
                        { 
                            LlenarCategoria(cmbFiltrarCategoria);
                            txtNameProd.Select();
                        }
                    }
                    else
                    {
                        // Opened from another screen: hands the upper-cased name and category to
                        // the caller and closes.
                        ManipularDatos.PasarDatosProductoNuevo(txtNameProd.Text.Trim().ToUpper(), cmbCategoria.Text.Trim().ToUpper());
                        Close();
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); lblMensaje.Visible = false; lblMensaje.Refresh(); }
        }
        /// <summary>
        /// Rebinds the product list for the given category and brand arguments. It also empties the
        /// unit grid, whose rows belonged to the previous product. filtrador gets the same source
        /// so AplicarFiltro can filter it. The columns hidden or renamed below must exist in the
        /// returned data, or the column indexer throws.
        /// </summary>
        public void LlenarDatosProducto(int idCat,int idMarca)
        {
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            // DataSource is set to null and then tested, so the binding below always runs.
            dgvListaProductos.DataSource = null;
            dgvListaUnidades.DataSource = null;
            dgvListaUnidades.Rows.Clear();
            if (dgvListaProductos.DataSource == null)
            {
                dgvListaProductos.DataSource = elproductoBL.ObtenerListaProductos(idCat,idMarca);
                filtrador.DataSource = dgvListaProductos.DataSource;
                dgvListaProductos.Columns["StockMin"].Visible = false;
                dgvListaProductos.Columns["Codigo"].Visible = false;
                dgvListaProductos.Columns["SubLineaID"].Visible = false;
                dgvListaProductos.Columns["MarcaID"].Visible = false;
                dgvListaProductos.Columns["AlmacenCod"].Visible = false;
                dgvListaProductos.Columns["Producto"].Visible = false;
                dgvListaProductos.Columns["Descripcion"].HeaderText = "PRODUCTO";
                dgvListaProductos.Columns["Descripcion"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }
        /// <summary>
        /// Resets the unit editors. Clearing lblNumFilaUpdate makes the next Enter in
        /// txtRendimiento add a row instead of overwriting one. It also empties and hides the
        /// feature grid, which discards any feature rows not yet saved.
        /// </summary>
        private void LimpiarCampos_OtrasUnidades()
        {
            lblOtraUnidId.Text = "";
            lblNumFilaUpdate.Text = "";
            cmbUnidad.Text = "";
            txtRendimiento.Text = "";
            dgvMasCaracteristicas.DataSource = null;
            dgvMasCaracteristicas.Rows.Clear();
            dgvMasCaracteristicas.Visible = false;
            btnMoreCaracteristicas.Visible = true;
        }

        /// <summary>
        /// Returns true when another row already has this unit name. Example: while row 2 "CAJA" is
        /// being edited, keeping "CAJA" passes; typing "CAJA" for a new row while row 2 holds it
        /// fails, because an empty lblNumFilaUpdate matches no index.
        /// </summary>
        Boolean ValidarExisteUnidad(string NameUnidad)
        {
            Boolean validar = false;
            if (dgvListaUnidades.Rows.Count > 0)
            {
                for (int i = 0; i <= dgvListaUnidades.Rows.Count - 1; i++)
                {
                    // The comparison is exact. Callers pass the trimmed upper-case name, which
                    // matches how rows are stored. The row being edited is not a duplicate.
                    if (Convert.ToString(dgvListaUnidades["Unidadcmb", i].Value) == NameUnidad && Convert.ToString(i) != lblNumFilaUpdate.Text)
                    {
                        validar = true;
                        break;
                    }
                }
            }
            else { validar = false; }
            return validar;
        }
        /// <summary>
        /// Validates the unit editor in order: name, then yield, then duplicate name, and stops at
        /// the first failure. A duplicate shows a message box instead of an ErrorProvider mark.
        /// </summary>
        Boolean ValidarDatosOtrasMedidas()
        {
            Boolean pasar;
            if (cmbUnidad.Text != "")
            {
                Error.SetError(cmbUnidad, "");
                pasar = true;
                if (txtRendimiento.Text != "")
                {
                    Error.SetError(txtRendimiento, "");
                    pasar = true;
                    if (!ValidarExisteUnidad(cmbUnidad.Text.Trim().ToUpper()))
                    {
                        Error.SetError(cmbUnidad, "");
                        pasar = true;
                    }
                    else
                    {
                        MessageBox.Show("La unidad ya Existe");
                        pasar = false;
                    }
                }
                else { Error.SetError(txtRendimiento, "Rendimiento Incorrecto"); pasar = false; }
            }
            else { Error.SetError(cmbUnidad, "Nombre de Unidad Incorrecto"); pasar = false; }
            return pasar;
        }
        /// <summary>
        /// The abbreviation is the trimmed, upper-cased unit name, cut to three characters when it
        /// has four or more: "caja" gives "CAJ", "kg" gives "KG", "doc" gives "DOC".
        /// </summary>
        string AbreviaturaUnidad()
        {
            string abrevUnidad = "";
            if (cmbUnidad.Text.Trim().Length < 4) abrevUnidad = cmbUnidad.Text.Trim().ToUpper();
            else abrevUnidad = cmbUnidad.Text.Trim().ToUpper().Substring(0, 3);
            return abrevUnidad;
        }
        /// <summary>
        /// Filters the product list by the text box. Zero matches turns the box red and shows "NO
        /// HAY EXISTENCIAS" in the shared banner; otherwise the banner text is restored and hidden.
        /// </summary>
        private void AplicarFiltro()
        {
            int contar = filtrar_dgvListaProducto("Descripcion", txtFiltro.Text.Trim(), filtrador, dgvListaProductos);
            if (contar == 0)
            {
                txtFiltro.BackColor = Color.Red;
                lblMensaje.Text = "NO HAY EXISTENCIAS";
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
            }
            else
            {
                txtFiltro.BackColor = Color.White;
                // The text is put back because the same label serves as the wait banner everywhere
                // else.
                lblMensaje.Text = "PROCESANDO ESPERE...";
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
        }
        /// <summary>
        /// Builds a filter expression on one column, applies it to the binding source and returns
        /// how many rows remain; with no data loaded it returns 0 without filtering. Example:
        /// column "Descripcion" with text "D'OR" gives "[Descripcion]LIKE '%D''OR%'", where the
        /// doubled quote keeps it inside the string literal. Empty text gives LIKE '%%', which
        /// matches any text.
        /// </summary>
        int filtrar_dgvListaProducto(string Columna, string texto, BindingSource Binding, DataGridView data)
        {
            int contar;
            // Tests the form's filtrador field rather than the Binding parameter; the only caller
            // passes filtrador, so both are the same object.
            if (filtrador.DataSource == null)
            {
                contar = 0;
            }
            else
            {
                try
                {
                    string sentencia = string.Empty;
                    sentencia = "LIKE '%" + texto.Trim().Replace("'", "''") + "%'";
                    // sentencia is never empty here, so the column name is always prefixed.
                    if (sentencia != string.Empty)
                    {
                        sentencia = "[" + Columna + "]" + sentencia;
                    }
                    Binding.Filter = sentencia;
                    data.DataSource = Binding.DataSource;
                    // If the source cannot filter or rejects the expression, the catch shows the
                    // message and reports 0, which AplicarFiltro shows as no stock.
                    contar = Binding.Count;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    contar = 0;
                }
            }
            return contar;
        }
        /// <summary>
        /// Replaces the unit grid with the product's stored units and stamps each row with the
        /// given flag. PasarDatosParaActualizar passes "R", so ObtenerObjetoUnidad skips these rows
        /// until they are edited. The last value fills the caption of the button column.
        /// </summary>
        public void ListarUnidadesXproducto(int idProd, int idAlmacen, string Identificador)
        {
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            dgvListaUnidades.DataSource = null;
            dgvListaUnidades.Rows.Clear();
            List<Unidad> ListarUnidades = laUnidadBL.ObtenerUnidadesXproducto(idProd, idAlmacen);
            if (ListarUnidades.Count > 0)
            {
                foreach (Unidad item in ListarUnidades)
                {
                    // Values follow the designer's column order: name, yield, abbreviation, unit
                    // id, product id, flag, delete button.
                    dgvListaUnidades.Rows.Add(item.NameUnidad, item.RendimientoUnid, item.NameAbrevUnid,
                     item.UnidadID, item.ProductoID, Identificador, "E");
                }
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
            // Clearing the selection keeps the first row from looking picked.
            dgvListaUnidades.ClearSelection();
        }
        /// <summary>
        /// Copies the current product row into the detail panel and loads its units. The grid's
        /// "Codigo" column holds the product id and "AlmacenCod" the code shown to the user. The
        /// loaded code and name are also kept in hidden labels for ObtenerObjetoActualizarProducto.
        /// </summary>
        private void PasarDatosParaActualizar()
        {
            btnRegistrar.Enabled = false;
            btnNuevo.Enabled = true;
            dgvMasCaracteristicas.DataSource = null;
            dgvMasCaracteristicas.Rows.Clear();
            int index = this.dgvListaProductos.CurrentRow.Index;
            lblProdID.Text = Convert.ToString(dgvListaProductos["Codigo", index].Value);
            txtCodigo.Text = Convert.ToString(dgvListaProductos["AlmacenCod", index].Value);
            lblUpdateCodigo.Text = Convert.ToString(dgvListaProductos["AlmacenCod", index].Value);
            txtNameProd.Text = Convert.ToString(dgvListaProductos["Producto", index].Value);
            lblUpdateNameProd.Text = Convert.ToString(dgvListaProductos["Producto", index].Value);
            cmbCategoria.SelectedValue = Convert.ToInt32(dgvListaProductos["SubLineaID", index].Value);
            cmbMarcaProd.SelectedValue = Convert.ToInt32(dgvListaProductos["MarcaID", index].Value);
            txtStockMinProd.Text = Convert.ToString(dgvListaProductos["StockMin", index].Value);
            txtDescripcion.Text = Convert.ToString(dgvListaProductos["Descripcion", index].Value);
            ListarUnidadesXproducto(Convert.ToInt32(lblProdID.Text), Convert.ToInt32(lblidAlmacen.Text), "R");
        }
        /// <summary>
        /// Guards against losing work when another product row is picked. An open unit edit, or a
        /// new product with a name typed but no id, asks first. Yes drops the unit edit and loads
        /// the row; No keeps the current work, disables ACTUALIZAR and returns focus to the unit
        /// combo.
        /// </summary>
        private void AsignarCamposProdActualizar()
        {
            if (btnCalcelarUpdateUnidad.Visible == true || (lblProdID.Text == "" && txtNameProd.Text != ""))
            {
                if (MessageBox.Show("Tiene un proceso en curso\n\n¿Desea cancelar el Proceso?", "Confirmar cancelación de Proceso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    btnCalcelarUpdateUnidad.Visible = false;
                    btnRegistrar.Enabled = false;
                    btnNuevo.Enabled = true;
                    dgvListaUnidades.Enabled = true;
                    LimpiarCampos_OtrasUnidades();
                    dgvListaUnidades.ClearSelection();
                    PasarDatosParaActualizar();
                }
                else
                {
                    btnUpdateProd.Enabled = false;
                    cmbUnidad.Focus();
                }
            }
            else
            {
                PasarDatosParaActualizar();
            }
        }
        /// <summary>
        /// Opens the feature grid. For an unsaved product it seeds one blank row numbered 1 and
        /// flagged "N". For a saved product with an empty grid it loads the stored features flagged
        /// "R", or seeds a blank row when there are none. A grid that already holds rows is reused
        /// as it is. Focus ends on the description of the last row.
        /// </summary>
        private void ProcesoMasCaracteristicas()
        {
            dgvMasCaracteristicas.Visible = true;

            // An empty lblProdID short-circuits before the parse, so Convert.ToInt32 only sees a
            // non-empty label.
            if (lblProdID.Text == "" || Convert.ToInt32(lblProdID.Text) == 0)
            {
                if (dgvMasCaracteristicas.Rows.Count == 0)
                {
                    dgvMasCaracteristicas.Rows.Add();
                    dgvMasCaracteristicas[0, 0].Value = "1";
                    dgvMasCaracteristicas[2, 0].Value = "N";
                }
            }

            if (lblProdID.Text != "" && Convert.ToInt32(lblProdID.Text) > 0)
            {
                if (dgvMasCaracteristicas.Rows.Count == 0)
                {
                    List<CaracteristicasProd> laslist = laCaracBL.ObtenerCaracteristicasXprod(Convert.ToInt32(lblProdID.Text));
                    if (laslist.Count > 0)
                    {
                        foreach (CaracteristicasProd item in laslist)
                        {
                            // Values are item number, description, flag "R", feature id and the
                            // delete caption.
                            dgvMasCaracteristicas.Rows.Add(item.nroItem, item.Descripcion,
                                   "R", item.idCaracProd, "E");
                        }
                    }
                    else
                    {
                        if (dgvMasCaracteristicas.Rows.Count == 0)
                        {
                            dgvMasCaracteristicas.Rows.Add();
                            dgvMasCaracteristicas[0, 0].Value = "1";
                            dgvMasCaracteristicas[2, 0].Value = "N";
                        }
                        else
                        {
                            if (Convert.ToString(dgvMasCaracteristicas[1, dgvMasCaracteristicas.Rows.Count - 1].Value) != "")
                            {
                                dgvMasCaracteristicas.Rows.Add();
                                dgvMasCaracteristicas[0, dgvMasCaracteristicas.Rows.Count - 1].Value = dgvMasCaracteristicas.Rows.Count;
                                dgvMasCaracteristicas[2, 0].Value = "N";
                            }
                        }
                    }
                }
            }
            dgvMasCaracteristicas.Focus();
            dgvMasCaracteristicas[1, dgvMasCaracteristicas.Rows.Count - 1].Selected = true;
            btnMoreCaracteristicas.Visible = false;
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }
        /// <summary>
        /// Prepares the panel for a new product. A non-empty lblProdID (a loaded product, or the
        /// designer's "0") means the fields hold old data, so they and the unit grid are cleared;
        /// an empty one means the panel is already clear, so only the combos are reloaded. Either
        /// way GUARDAR becomes the enabled save button, and NUEVO stays disabled until another
        /// handler re-enables it.
        /// </summary>
        private void ProcesoParanuevo()
        {
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            if (lblProdID.Text != "")
            {
                LimpiarCampos();
                dgvListaUnidades.DataSource = null;
                dgvListaUnidades.Rows.Clear();
            }
            else
            {
                LlenarCombos(cmbCategoria);
            }
            gbDatosUnid.Enabled = true;
            btnRegistrar.Enabled = true;
            btnUpdateProd.Enabled = false;
            txtNameProd.Select();
            btnNuevo.Enabled = false;
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }
        #endregion 
        /// <summary>
        /// Does the same as F7 in frmProductoFinal_KeyDown; the banner shown here is hidden at the
        /// end of ProcesoMasCaracteristicas.
        /// </summary>
        private void btnMoreCaracteristicas_Click(object sender, EventArgs e)
        {
            try
            {
                lblMensaje.Visible = true; lblMensaje.Refresh();
                ProcesoMasCaracteristicas();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Each function key
        /// acts only when its button could be used, the same as the buttons: F2 NUEVO, F4 GUARDAR,
        /// F5 ACTUALIZAR, F7 features. Escape closes the feature grid. Setting Handled stops the
        /// key from reaching the control.
        /// </summary>
        private void frmProductoFinal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();

                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    if (dgvMasCaracteristicas.Visible == true)
                    {
                        if (dgvMasCaracteristicas.Rows.Count > 0)
                        {
                            // Escape drops a trailing row that has no description, so a seeded
                            // blank row is not left behind when the grid is reopened.
                            if (Convert.ToString(dgvMasCaracteristicas[1, dgvMasCaracteristicas.Rows.Count - 1].Value) == "")
                                dgvMasCaracteristicas.Rows.RemoveAt(dgvMasCaracteristicas.Rows.Count - 1);
                        }
                        dgvMasCaracteristicas.Visible = false;
                        btnMoreCaracteristicas.Visible = true;
                    }
                }

                if (e.KeyCode == Keys.F2 && btnNuevo.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParanuevo();
                }

                if (e.KeyCode == Keys.F4 && btnRegistrar.Enabled == true)
                {
                    e.Handled = true;
                    if (ValidarCampos())
                    {
                        ProcesoRegistrarProducto();
                    }
                }

                if (e.KeyCode == Keys.F5 && btnUpdateProd.Enabled == true)
                {
                    e.Handled = true;
                    lblMensaje.Visible = true; lblMensaje.Refresh();
                    // Follows the same flow as btnUpdateProd_Click and is blocked while a unit
                    // edit is open, because the edited values are not in the grid yet.
                    if (ValidarCampos())
                    {
                        if (btnCalcelarUpdateUnidad.Visible == false)
                        {
                            if (ActualizarProducto())
                            {
                                MessageBox.Show("PRODUCTO :  " + txtNameProd.Text + " \n ACTUALIZADO CORRECTAMENTE ");
                                btnRegistrar.Enabled = false;
                                btnUpdateProd.Enabled = false;
                                LimpiarCampos();
                                btnNuevo.Enabled = true;
                                LimpiarCampos_OtrasUnidades();
                                // After the clear, cmbCategoria.SelectedValue comes from the list
                                // that was just reloaded.
                                LlenarDatosProducto(Convert.ToInt32(cmbCategoria.SelectedValue),-1);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Por favor cancela la actualización de la unidad ó Proceda actualizar la misma");
                            txtRendimiento.Focus();
                        }
                    }
                }

                if (e.KeyCode == Keys.F7 && btnMoreCaracteristicas.Visible == true)
                {
                    e.Handled = true;
                    ProcesoMasCaracteristicas();
                }
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception ex)
            { lblMensaje.Visible = false; lblMensaje.Refresh(); MessageBox.Show(ex.Message); }
        }
        private void txtNameProd_Enter(object sender, EventArgs e)
        {
            txtNameProd.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Leaving the name field while lblProdID still holds the designer's "0" starts a new
        /// product automatically. ProcesoParanuevo clears txtNameProd through LimpiarCampos, so the
        /// typed name is kept first and put back. Once LimpiarCampos sets lblProdID to "", this no
        /// longer fires.
        /// </summary>
        private void txtNameProd_Leave(object sender, EventArgs e)
        {
            txtNameProd.BackColor = Color.White;
            if (txtNameProd.Text != "" && lblProdID.Text == "0")
            {
                string Nombre = txtNameProd.Text.Trim().ToUpper();
                ProcesoParanuevo();
                txtNameProd.Text = Nombre;
            }
        }
        private void cmbCategoria_Enter(object sender, EventArgs e)
        {
            cmbCategoria.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Trims and upper-cases the text and shows "NUEVA CATEGORIA" when it matches no list item.
        /// The label is only a hint; guardarCategoria decides at save time. Error.Clear removes
        /// every mark on the form, not only this combo's.
        /// </summary>
        private void cmbCategoria_Leave(object sender, EventArgs e)
        {
            try
            {
                cmbCategoria.Text = cmbCategoria.Text.Trim().ToUpper();
                if (cmbCategoria.SelectedIndex == -1 || cmbCategoria.FindStringExact(cmbCategoria.Text) == -1) lblSublinea.Text = "NUEVA CATEGORIA"; else lblSublinea.Text = "";
                cmbCategoria.BackColor = Color.White;
                Error.Clear();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        private void cmbMarcaProd_Enter(object sender, EventArgs e)
        {
            cmbMarcaProd.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Handles brands the same way cmbCategoria_Leave handles categories, showing the "NUEVA
        /// MARCA" hint.
        /// </summary>
        private void cmbMarcaProd_Leave(object sender, EventArgs e)
        {
            try
            {
                cmbMarcaProd.Text = cmbMarcaProd.Text.Trim().ToUpper();
                if (cmbMarcaProd.SelectedIndex == -1 || cmbMarcaProd.FindStringExact(cmbMarcaProd.Text) == -1) lblMarca.Text = "NUEVA MARCA"; else lblMarca.Text = "";
                cmbMarcaProd.BackColor = Color.White;
                Error.Clear();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        private void txtStockMinProd_Enter(object sender, EventArgs e)
        {
            txtStockMinProd.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Cyan is this field's resting color from the designer, unlike the white used by the other
        /// fields.
        /// </summary>
        private void txtStockMinProd_Leave(object sender, EventArgs e)
        {
            txtStockMinProd.BackColor = Color.Cyan;
        }
        private void txtDescripcion_Enter(object sender, EventArgs e)
        {
            // Entering the description field of a product not yet saved regenerates the code each
            // time and overwrites any code typed or generated earlier; a loaded product keeps its code.
            if (lblProdID.Text == "" || Convert.ToInt32(lblProdID.Text) == 0) generarCodigo();
            txtDescripcion.BackColor = Color.Yellow;
        }
        private void txtDescripcion_Leave(object sender, EventArgs e)
        {
            txtDescripcion.BackColor = Color.White;
        }
        /// <summary>
        /// Loads units the first time the combo is entered if nothing has filled it yet.
        /// </summary>
        private void cmbUnidad_Enter(object sender, EventArgs e)
        {
            cmbUnidad.BackColor = Color.Yellow;
            if (cmbUnidad.DataSource == null) LLenarUnidad();
        }
        private void cmbUnidad_Leave(object sender, EventArgs e)
        {
            cmbUnidad.BackColor = Color.White;
        }
        private void txtRendimiento_Enter(object sender, EventArgs e)
        {
            txtRendimiento.BackColor = Color.Yellow;
        }
        private void txtRendimiento_Leave(object sender, EventArgs e)
        {
            txtRendimiento.BackColor = Color.White;
        }
        /// <summary>
        /// Enter moves focus along the entry order: code, model, category, brand, stock min,
        /// description, unit, yield.
        /// </summary>
        private void txtCodigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) { e.Handled = true; txtNameProd.Focus(); }
        }
        private void txtNameProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) { e.Handled = true; cmbCategoria.Focus(); }
        }
        /// <summary>
        /// Enter here builds a default description from category, brand and model; for example
        /// "TELEVISORES", "NOVA" and "X100" give "TELEVISORES NOVA X100". It then moves to the
        /// description field, whose Enter handler may regenerate the code.
        /// </summary>
        private void txtStockMinProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtDescripcion.Text = "";
                txtDescripcion.Text = cmbCategoria.Text.Trim().ToUpper() + " " + cmbMarcaProd.Text.Trim().ToUpper() + " " + txtNameProd.Text.Trim();
                Error.Clear();
                txtDescripcion.Focus();
            }
        }
        // Under Mono a masked box never raises KeyPress: Enter is taken here and handed to
        // txtStockMinProd_KeyPress (SuppressKeyPress keeps Windows from running it twice).
        private void txtStockMinProd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txtStockMinProd_KeyPress(sender, new KeyPressEventArgs((char)Keys.Return));
            }
        }
        /// <summary>
        /// Handles the Enter key the same way as cmbCategoria_KeyDown.
        /// </summary>
        private void cmbCategoria_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) { e.Handled = true; cmbMarcaProd.Focus(); }
        }
        private void cmbMarcaProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) { e.Handled = true; txtStockMinProd.Focus(); }
        }
        /// <summary>
        /// Exceptions hide the banner that ProcesoParanuevo showed.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParanuevo();
            }
            catch (Exception ex)
            { lblMensaje.Visible = false; lblMensaje.Refresh(); MessageBox.Show(ex.Message); }
        }
        private void btnGenerarCodigo_Click(object sender, EventArgs e)
        {
            generarCodigo();
        }
        /// <summary>
        /// While the feature grid has focus, Enter is caught before the grid's own handling, which
        /// would move down a row. In the item-number column it sends Tab to reach the description.
        /// In the description column it validates the last row, appends a new one numbered by row
        /// count and flagged "N", and selects its description. Returning true marks the key as
        /// handled; other keys, and all keys elsewhere, go to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (dgvMasCaracteristicas.Focused == false)
                return base.ProcessCmdKey(ref msg, keyData);

            switch (keyData)
            {
                case Keys.Return:
                    if (dgvMasCaracteristicas.CurrentCell.ColumnIndex < 1)
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        if (RevisarNombreArtefacto())
                        {
                            dgvMasCaracteristicas.Rows.Add();
                            // Example: with two rows, the added third row gets number 3.
                            dgvMasCaracteristicas[0, dgvMasCaracteristicas.Rows.Count - 1].Value = dgvMasCaracteristicas.Rows.Count;
                            dgvMasCaracteristicas[2, dgvMasCaracteristicas.Rows.Count - 1].Value = "N";
                            // Selects the description of the row after the current one, which is
                            // the new row when the current row was the last.
                            dgvMasCaracteristicas[1, dgvMasCaracteristicas.CurrentRow.Index + 1].Selected = true;
                        }
                    }
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Ending an edit does the same as Enter in ProcessCmdKey, but first flags a row that
        /// already has a feature id as "A" so GestionarCaracteristicas updates it.
        /// </summary>
        private void dgvMasCaracteristicas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvMasCaracteristicas.CurrentCell.ColumnIndex < 1)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
                else
                {
                    if (Convert.ToString(dgvMasCaracteristicas[3, dgvMasCaracteristicas.CurrentRow.Index].Value) != "")
                        dgvMasCaracteristicas[2, dgvMasCaracteristicas.CurrentRow.Index].Value = "A";
                    if (RevisarNombreArtefacto())
                    {
                        dgvMasCaracteristicas.Rows.Add();
                        dgvMasCaracteristicas[0, dgvMasCaracteristicas.Rows.Count - 1].Value = dgvMasCaracteristicas.Rows.Count;
                        dgvMasCaracteristicas[2, dgvMasCaracteristicas.Rows.Count - 1].Value = "N";
                        dgvMasCaracteristicas[1, dgvMasCaracteristicas.CurrentRow.Index + 1].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Leaving the grid hides it; its rows stay and are sent on the next save.
        /// </summary>
        private void dgvMasCaracteristicas_Leave(object sender, EventArgs e)
        {
            dgvMasCaracteristicas.Visible = false;
            btnMoreCaracteristicas.Visible = true;
        }
        /// <summary>
        /// GUARDAR validates, then saves; ProcesoRegistrarProducto handles its own failures.
        /// </summary>
        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidarCampos())
                {
                    ProcesoRegistrarProducto();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Saves changes to the loaded product. An open unit edit blocks it because the edited
        /// values are not in the grid yet. After a successful save the panel is cleared and the
        /// list reloaded.
        /// </summary>
        private void btnUpdateProd_Click(object sender, EventArgs e)
        {
            try
            {
                lblMensaje.Visible = true; lblMensaje.Refresh();
                if (ValidarCampos())
                {
                    if (btnCalcelarUpdateUnidad.Visible == false)
                    {
                        if (ActualizarProducto())
                        {
                            MessageBox.Show("PRODUCTO :  " + txtNameProd.Text + " \n ACTUALIZADO CORRECTAMENTE ");
                            btnRegistrar.Enabled = false;
                            btnUpdateProd.Enabled = false;
                            LimpiarCampos();
                            btnNuevo.Enabled = true;
                            LimpiarCampos_OtrasUnidades();
                            LlenarDatosProducto(Convert.ToInt32(cmbCategoria.SelectedValue),-1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Por favor cancela la actualización de la unidad ó Proceda actualizar la misma");
                        txtRendimiento.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
        }
        /// <summary>
        /// Asks for confirmation when a new product has a name but no id; otherwise it closes at
        /// once.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (lblProdID.Text == "" && txtNameProd.Text != "")
            {
                if (MessageBox.Show("Se encuentra en proceso de registro nuevo Producto\n¿Desea Salir sin registrar producto?",
                        "CONFIRMAR SALIR", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        /// <summary>
        /// Loads the double-clicked unit row into the editors and records its index in
        /// lblNumFilaUpdate, which turns the next Enter in txtRendimiento into an update of that
        /// row. Disabling the grid keeps another row from being picked in the meantime, and the
        /// visible cancel button also blocks product updates.
        /// </summary>
        private void dgvListaUnidades_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int index = this.dgvListaUnidades.CurrentRow.Index;
                lblNumFilaUpdate.Text = Convert.ToString(index);
                cmbUnidad.Text = Convert.ToString(dgvListaUnidades["Unidadcmb", index].Value);
                txtRendimiento.Text = Convert.ToString(dgvListaUnidades["Rendimiento", index].Value);
                dgvListaUnidades.Enabled = false;
                btnCalcelarUpdateUnidad.Visible = true;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Enter commits the unit editor after ValidarDatosOtrasMedidas passes. With no row index
        /// it appends a row flagged "N" with no unit id; with an index it overwrites that row's
        /// name, yield and abbreviation.
        /// </summary>
        private void txtRendimiento_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    if (ValidarDatosOtrasMedidas())
                    {
                        if (lblNumFilaUpdate.Text == "")
                        {
                            dgvListaUnidades.Rows.Add(cmbUnidad.Text.Trim().ToUpper(), txtRendimiento.Text.Trim().ToUpper(),
                                AbreviaturaUnidad(), "", lblProdID.Text, "N", "E");
                        }
                        if (lblNumFilaUpdate.Text != "")
                        {
                            int index = Convert.ToInt32(lblNumFilaUpdate.Text);
                            dgvListaUnidades["Unidadcmb", index].Value = cmbUnidad.Text.Trim().ToUpper();
                            dgvListaUnidades["Rendimiento", index].Value = txtRendimiento.Text.Trim().ToUpper();
                            dgvListaUnidades["Abrev", index].Value = AbreviaturaUnidad();
                            // An "N" row stays "N" because it has no stored id yet. An "R" or "A"
                            // row becomes "A" and is painted yellow to show that it has pending
                            // changes.
                            if (Convert.ToString(dgvListaUnidades["Identificador", index].Value) == "N")
                            {
                                dgvListaUnidades["Identificador", index].Value = "N";
                            }
                            if (Convert.ToString(dgvListaUnidades["Identificador", index].Value) == "R" ||
                                Convert.ToString(dgvListaUnidades["Identificador", index].Value) == "A")
                            {
                                dgvListaUnidades["Identificador", index].Value = "A";
                                dgvListaUnidades.Rows[index].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                        }
                        // Then the editor is reset, the grid re-enabled and the cancel button
                        // hidden, which ends edit mode.
                        cmbUnidad.Focus();
                        btnCalcelarUpdateUnidad.Visible = false;
                        dgvListaUnidades.Enabled = true;
                        LimpiarCampos_OtrasUnidades();
                        dgvListaUnidades.ClearSelection();
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Enter in the filter combo only moves to the name filter here;
        /// cmbFiltrarCategoria_KeyDown does the reload.
        /// </summary>
        private void cmbFiltrarCategoria_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    txtFiltro.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Choosing a filter category reloads the list for that category.
        /// </summary>
        private void cmbFiltrarCategoria_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                LlenarDatosProducto(Convert.ToInt32(cmbFiltrarCategoria.SelectedValue),-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void cmbCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; cmbMarcaProd.Focus(); }
        }
        private void cmbMarcaProd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; txtStockMinProd.Focus(); }
        }
        private void cmbUnidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; txtRendimiento.Focus(); }
        }
        /// <summary>
        /// Enter in the filter combo reloads the list for the selected category and moves to the
        /// name filter.
        /// </summary>
        private void cmbFiltrarCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    txtFiltro.Focus();
                    LlenarDatosProducto(Convert.ToInt32(cmbFiltrarCategoria.SelectedValue),-1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Each keystroke filters the list again.
        /// </summary>
        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            AplicarFiltro();
        }
        /// <summary>
        /// Both a click and entering a cell load the row, so moving through the list with the
        /// keyboard loads products too. Each path goes through the in-progress check in
        /// AsignarCamposProdActualizar. ACTUALIZAR is enabled first, and the No branch of that
        /// check disables it again.
        /// </summary>
        private void dgvListaProductos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                btnUpdateProd.Enabled = true;
                AsignarCamposProdActualizar();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        private void dgvListaProductos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                btnUpdateProd.Enabled = true;
                AsignarCamposProdActualizar();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        private void cmbFiltrarCategoria_Enter(object sender, EventArgs e)
        {
            cmbFiltrarCategoria.BackColor = Color.Yellow;
        }
        private void cmbFiltrarCategoria_Leave(object sender, EventArgs e)
        {
            cmbFiltrarCategoria.BackColor = Color.White;
        }
        private void txtDescripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) { e.Handled = true; cmbUnidad.Focus(); }
        }
        /// <summary>
        /// Leaves the grid row as it was and resets only the editors and the edit state.
        /// </summary>
        private void btnCalcelarUpdateUnidad_Click(object sender, EventArgs e)
        {
            try
            {
                btnCalcelarUpdateUnidad.Visible = false;
                dgvListaUnidades.Enabled = true;
                LimpiarCampos_OtrasUnidades();
                dgvListaUnidades.ClearSelection();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        private void btnRegresar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The grid is unbound and cleared first in both cases. Checked disables the category
        /// filter and loads the list with category argument 0. Unchecked re-enables the filter,
        /// sets its value to 3 and loads that category.
        /// </summary>
        private void cbNoFiltrarCat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dgvListaProductos.DataSource = null;
                dgvListaProductos.Rows.Clear();
                if (cbNoFiltrarCat.Checked)
                {
                    cmbFiltrarCategoria.Enabled = false;
                    LlenarDatosProducto(0,-1);
                    txtFiltro.Focus();
                }
                if (!cbNoFiltrarCat.Checked)
                {
                    cmbFiltrarCategoria.Enabled = true;
                    cmbFiltrarCategoria.Focus();
                    cmbFiltrarCategoria.SelectedValue = 3;
                    LlenarDatosProducto(Convert.ToInt32(cmbFiltrarCategoria.SelectedValue),-1);
                }

            }
            catch (Exception ex)
            { lblMensaje.Visible = false; lblMensaje.Refresh(); MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Deletes a feature row from the Delete button column after confirmation.
        /// </summary>
        private void dgvMasCaracteristicas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvMasCaracteristicas.Columns["Delete"].Index)
                {
                    if (MessageBox.Show("ESTA SEGURO DE ELIMINAR LA CARACTERISTICA", "ELIMINAR CARACTERITICA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Only saved rows ("R" or "A") are deleted in the back office; an unsaved
                        // "N" row is only removed from the grid.
                        if (Convert.ToString(dgvMasCaracteristicas["IdenCar", e.RowIndex].Value) == "R"
                            || Convert.ToString(dgvMasCaracteristicas["IdenCar", e.RowIndex].Value) == "A")
                        {
                            // A stored feature is removed from the grid only when the back office
                            // reports success, so a failed delete leaves the row visible.
                            if (laCaracBL.EliminarCaracteristica(Convert.ToInt32(dgvMasCaracteristicas["idCar", e.RowIndex].Value)))
                            {
                                dgvMasCaracteristicas.Rows.Remove(dgvMasCaracteristicas.Rows[e.RowIndex]);
                                MessageBox.Show("ELIMINADO CORRECTAMENTE");
                            }
                        }
                        else dgvMasCaracteristicas.Rows.Remove(dgvMasCaracteristicas.Rows[e.RowIndex]);
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Deleting a unit needs at least two rows, which keeps the one unit ValidarCampos
        /// requires; with a single row, any content click shows the refusal. Stored rows ("R" or
        /// "A") are deleted in the store right away, not at save time, and leave the grid only on
        /// success. "N" rows are only removed from the grid.
        /// </summary>
        private void dgvListaUnidades_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvListaUnidades.Rows.Count > 1)
                {
                    if (e.ColumnIndex == dgvListaUnidades.Columns["Eliminar"].Index)
                    {
                        if (MessageBox.Show("ESTA SEGURO DE ELIMINAR LA UNIDAD", "ELIMINAR UNIDAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (Convert.ToString(dgvListaUnidades["Identificador", e.RowIndex].Value) == "R"
                                || Convert.ToString(dgvListaUnidades["Identificador", e.RowIndex].Value) == "A")
                            {
                                if (laUnidadBL.EliminarUnidadxProducto(Convert.ToInt32(dgvListaUnidades["UnidID", e.RowIndex].Value)))
                                {
                                    dgvListaUnidades.Rows.Remove(dgvListaUnidades.Rows[e.RowIndex]);
                                    MessageBox.Show("ELIMINADO CORRECTAMENTE");
                                }
                            }
                            else dgvListaUnidades.Rows.Remove(dgvListaUnidades.Rows[e.RowIndex]);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("PARA ELIMINAR LA UNIDAD DEBE AGREGAR OTRA UNIDAD");
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Saves the grid's new and edited units for the product in lblProdID without touching the
        /// product itself, then hands the name with an empty category to ManipularDatos and closes.
        /// With an empty grid it only shows a message.
        /// </summary>
        private void btnCrearUnidades_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvListaUnidades.Rows.Count>0)
                {
                    GestionarUnidadesDB();
                    MessageBox.Show("UNIDADES REGISTRADAS CORRECTAMENTE");
                    ManipularDatos.PasarDatosProductoNuevo(txtNameProd.Text.Trim(), "");
                    Close();

                }
                else
                { 
                    MessageBox.Show("PARA CREAR UNIDADES DEBE AGREGAR PRIMERO");
                }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
    }
}
