/*
 * Acts as the main MDI window of a Telerik WinForms application: a top menu opens child windows,
 * and a bottom status strip shows the logged-in user and holds a warehouse selector. On Load it
 * shows a modal login form and hands it this window through its Manipular property.
 * PasarDatosParaDarPermisos fills the status labels and selects the user's warehouse; PasarDatos
 * only reloads the warehouse list. Several collapsed status-strip labels act as shared state: menu
 * handlers copy their text, together with the selected warehouse id, into controls of the child
 * form they open. Each handler refuses to open a second window whose form name is already open.
 */
using Dominio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using BL;

namespace JalroZo
{
    /// <summary>
    /// Main form that also implements IPrincipal; the warehouse list stays empty until one of the
    /// two public PasarDatos methods runs.
    /// </summary>
    public class frmPrincipal : Telerik.WinControls.UI.RadForm, IPrincipal
    {
        #region Instanciar Clases
        /// <summary>
        /// Business-layer object created with the form; its only use here is in
        /// CargartListaAlmacenes, to fetch the warehouse rows.
        /// </summary>
        DatosAlmacenBL elAlmacenBL = new DatosAlmacenBL();

        #endregion
        #region ComponentsControl
        private Telerik.WinControls.UI.RadMenuItem rmiAlmacen;
        private Telerik.WinControls.UI.RadMenuItem rmiProductoFinal;
        private Telerik.WinControls.UI.RadMenuItem rmiAdmin;
        private Telerik.WinControls.UI.RadMenuItem rmiVentas;
        private Telerik.WinControls.UI.RadMenuItem rmiHerramientas;
        private Telerik.WinControls.UI.RadMenuItem rmiEmpleado;
        private Telerik.WinControls.UI.RadMenuItem rmiProvedor;
        private Telerik.WinControls.UI.RadMenuItem rmiCliente;
        private Telerik.WinControls.UI.RadMenuItem rmiTienda;
        private Telerik.WinControls.UI.RadMenuItem rmiVehiculo;
        private Telerik.WinControls.UI.RadMenuItem rmiCompras;
        private Telerik.WinControls.UI.RadMenuItem rmiGestionarCompras;
        private Telerik.WinControls.UI.RadMenuItem rmiGestionarOtros;
        private Telerik.WinControls.UI.RadMenuItem rmiCategoria;
        private Telerik.WinControls.UI.RadMenuItem rmiMarca;
        private Telerik.WinControls.UI.RadMenuItem rmiArea;
        private Telerik.WinControls.UI.RadMenuItem rmiServicio;
        private Telerik.WinControls.UI.RadMenuItem rmiTransporte;
        private Telerik.WinControls.UI.RadStatusStrip rsbBarra;
        /// <summary>
        /// Warehouse selector inside the status strip; its SelectedValue is the warehouse id that
        /// several handlers pass on to child forms as text.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmbListaAlmacenes;
        /// <summary>
        /// Collapsed label whose Text carries the logged-in employee id; it keeps the designer
        /// value "2" until PasarDatosParaDarPermisos overwrites it.
        /// </summary>
        private Telerik.WinControls.UI.RadLabelElement lblEmpleadoID;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadLabelElement lblFecha;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.RadLabelElement lblUsuario;
        /// <summary>
        /// Collapsed label, empty by design and not assigned in this file; its text is copied into
        /// the sales window.
        /// </summary>
        private Telerik.WinControls.UI.RadLabelElement lblFormaPago;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement3;
        private Telerik.WinControls.UI.RadLabelElement lblEmpleado;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement4;
        private Telerik.WinControls.UI.RadLabelElement lblCargo;
        private Telerik.WinControls.UI.RadButtonElement lblConPrecAlma;
        /// <summary>
        /// Collapsed flag label holding "SI" or "NO", set from the user's state at login and passed
        /// to the sales window.
        /// </summary>
        private Telerik.WinControls.UI.RadLabelElement lblEliminarNota;
        /// <summary>
        /// Public, so code outside this form can read or change it; its text (designer value "012")
        /// is copied into the purchases and sales windows.
        /// </summary>
        public Telerik.WinControls.UI.RadLabelElement lblActDocs;
        /// <summary>
        /// Collapsed label holding the user's warehouse value as text, later parsed as an int to
        /// select the matching warehouse id.
        /// </summary>
        private Telerik.WinControls.UI.RadLabelElement lblAlmacen;
        private Telerik.WinControls.UI.RadMenuItem rmiNotaVenta;
        private Telerik.WinControls.UI.RadMenuItem rmiBoleta;
        private Telerik.WinControls.UI.RadMenuItem rmiFactura;
        private Telerik.WinControls.UI.RadMenuItem rmiTools;
        private Telerik.WinControls.UI.RadMenuItem rmiCrearBackup;
        private Telerik.WinControls.UI.RadMenuItem rmiRestaurarBD;
        private Telerik.WinControls.UI.RadMenuItem rmiManto;
        private Telerik.WinControls.UI.RadMenuItem rmiGesManto;
        private Telerik.WinControls.UI.RadMenuItem rmiConMantoNext;
        private Telerik.WinControls.UI.RadMenuItem rmiIgvTCambio;
        /// <summary>
        /// Large red "PROCESANDO ESPERE..." label, hidden by default and shown only while some
        /// child forms are being built.
        /// </summary>
        private System.Windows.Forms.Label lblMensaje;
        private Telerik.WinControls.UI.RadMenuItem rmiHistoCliente;
        private Telerik.WinControls.UI.RadMenuItem rmiKardex;
        private Telerik.WinControls.UI.RadMenuItem rmiPFinal;
        private Telerik.WinControls.UI.RadMenuItem rmiPEnsamblado;
        private Telerik.WinControls.UI.RadMenuItem rmiPKit;
        private Telerik.WinControls.UI.RadMenu rmMain;
        private Telerik.WinControls.UI.RadMenuItem rmiInfoStock;

        #endregion

        /// <summary>
        /// Builds the controls only; no data is loaded until login has run and one of the
        /// PasarDatos methods is called.
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Name argument is not read; the call only rebinds the warehouse list.
        /// </summary>
        public void PasarDatos(string Name)
        {
            CargartListaAlmacenes();
        }
        /// <summary>
        /// Each call assigns a fresh DataSource, so any earlier selection in the dropdown is lost
        /// and must be set again afterwards.
        /// </summary>
        private void CargartListaAlmacenes()
        {
            cmbListaAlmacenes.DataSource = elAlmacenBL.ObtenerDatosAlmacen();
            // These names must match members of the rows returned by ObtenerDatosAlmacen: ALMACEN
            // is shown, ID becomes the SelectedValue.
            cmbListaAlmacenes.DisplayMember = "ALMACEN";
            cmbListaAlmacenes.ValueMember = "ID";
        }
        /// <summary>
        /// Each entry of lista overwrites the same labels, so with several users the last one wins.
        /// With an empty list, only the date is set, the other labels keep their designer text, and
        /// lblEliminarNota becomes "NO" because suEstado stays "".
        /// </summary>
        public void PasarDatosParaDarPermisos(List<Usuario> lista)
        {
            int elCargo = 0;
            string suEstado = "";
            // Short date in the current culture's format, taken at login time and not refreshed
            // afterwards.
            lblFecha.Text = DateTime.Now.ToShortDateString();
            foreach (var x in lista)
            {
                lblUsuario.Text = x.NombreUsuario.ToUpper();
                lblEmpleado.Text = x.NameUsu.ToUpper();
                // The CARGO label shows the user's Estado field, upper-cased.
                lblCargo.Text = x.Estado.ToUpper();
                lblEmpleadoID.Text = x.ElEmpleado.ToString();
                elCargo = x.ElCargo;
                suEstado = x.Estado.ToUpper();
                // Stored first because the selection below reads it back from this label.
                lblAlmacen.Text = x.NameAlmacen;
                // The list is reloaded before selecting, because rebinding would discard a
                // selection made earlier.
                CargartListaAlmacenes();
                // For example, NameAlmacen "3" selects the row whose ID is 3. A non-numeric value
                // makes Convert.ToInt32 throw, and this method does not catch it.
                cmbListaAlmacenes.SelectedValue = Convert.ToInt32(lblAlmacen.Text);
            }
            // The comparison uses the upper-cased Estado, so "Administrador" and "ADMINISTRADOR"
            // both yield "SI"; any other state yields "NO".
            lblEliminarNota.Text = suEstado == "ADMINISTRADOR" ? "SI" : "NO";
        }
        #region Menu Items
        /// <summary>
        /// Application.OpenForms is looked up by form Name and returns null when no open form has
        /// that name, so the single-window check only works while each child's Name equals the
        /// string used here. Any exception thrown while building or showing the child is shown in a
        /// message box instead of propagating.
        /// </summary>
        private void rmiHerramientas_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmHerramientas"] == null)
                {
                    frmHerramientas elForm = new frmHerramientas();
                    // Because this form has IsMdiContainer set, assigning MdiParent places the
                    // child inside this window.
                    elForm.MdiParent = this;
                    elForm.Show();

                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private void rmiVehiculo_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmVehiculo"] == null)
                {
                    frmVehiculo elform = new frmVehiculo();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void rmiEmpleado_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmEmpleado"] == null)
                {
                    frmEmpleado frm = new frmEmpleado();
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void rmiProvedor_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmProvedor"] == null)
                {
                    frmProvedor elform = new frmProvedor();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void rmiCliente_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmCliente"] == null)
                {
                    frmCliente frmC = new frmCliente();
                    frmC.MdiParent = this;
                    frmC.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void rmiTienda_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmTienda"] == null)
                {
                    frmTienda frm = new frmTienda();
                    frm.MdiParent = this;
                    frm.Show();
                    
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void rmiProdEnsamblado_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Unlike the other handlers, an already open frmCompras produces the "EN DESARROLLO"
        /// message rather than "TIENE UNA VENTANA ACTIVA".
        /// </summary>
        private void rmiGestionarCompras_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmCompras"] == null)
                {
                    frmCompras frmC = new frmCompras();
                    frmC.MdiParent = this;
                    // These values are written before Show so they are already in place when the
                    // child's Load event runs on first display.
                    frmC.lblUpdateCampos.Text = lblActDocs.Text;
                    // cmbListaAlmacenes.Text is the displayed warehouse name (the ALMACEN member),
                    // while the next line passes the ID value.
                    frmC.txtnameAlmacen.Text = cmbListaAlmacenes.Text;
                    // With no selection, SelectedValue is null and Convert.ToString turns it into
                    // an empty string rather than throwing.
                    frmC.lblIDAlmacen.Text = Convert.ToString(cmbListaAlmacenes.SelectedValue);
                    frmC.Show();
                }
                else
                {
                    MessageBox.Show("EN DESARROLLO");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rmiCategoria_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmCategoria"] == null)
                {
                    frmCategoria elform = new frmCategoria();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rmiMarca_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmMarca"] == null)
                {
                    frmMarca elform = new frmMarca();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rmiArea_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmArea"] == null)
                {
                    frmArea elform = new frmArea();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rmiServicio_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmServicio"] == null)
                {
                    frmServicio elform = new frmServicio();
                    elform.MdiParent = this;
                    // Only the warehouse id is passed; the service window receives nothing from
                    // the user labels.
                    elform.lblidAlmacen.Text = Convert.ToString(cmbListaAlmacenes.SelectedValue);
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rmiTransporte_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmTransportista"] == null)
                {
                    frmTransportista elform = new frmTransportista();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs once when the main window loads, before the user can reach the menu, because the
        /// login dialog is modal.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            try
            {
                // Places the dropdown 130 pixels left of the strip's right edge; with the designer
                // width of 1103, x is 973 and y is 4.
                cmbListaAlmacenes.Location = new Point((rsbBarra.Width - 130), 4);

                frmLogin frm = new frmLogin();
                // Gives the login form a reference to this window so it can deliver the user data
                // later.
                frm.Manipular = this;
                // ShowDialog blocks here until the login form closes; the main window stays
                // unusable until then.
                frm.ShowDialog();

               
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// The sales window gets the most context of any child: employee id, payment form,
        /// warehouse id, role text, lblActDocs text and the delete flag. All are set before Show so
        /// its Load handler can use them.
        /// </summary>
        private void rmiNotaVenta_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmPreVenta"] == null)
                {
                    frmPreVenta frmV = new frmPreVenta();
                    frmV.MdiParent = this;

                    frmV.lblEmpleadoID.Text = lblEmpleadoID.Text;
                    frmV.lblFormaPago.Text = lblFormaPago.Text;
                    frmV.lblidAlmacen.Text = Convert.ToString(cmbListaAlmacenes.SelectedValue);
                    frmV.lblNameCargo.Text = lblCargo.Text;
                    frmV.lblUpdateCampos.Text = lblActDocs.Text;
                    // Passes on the "SI"/"NO" value computed from the user's state in
                    // PasarDatosParaDarPermisos.
                    frmV.lblEliminar.Text = lblEliminarNota.Text;
                    frmV.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private void rmiCrearBackup_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmCrearBackup"] == null)
                {
                    frmCrearBackup elform = new frmCrearBackup();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void rmiRestaurarBD_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmRestaurarDB"] == null)
                {
                    frmRestaurarDB elform = new frmRestaurarDB();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Passes the employee id and the selected warehouse id to the maintenance window.
        /// </summary>
        private void rmiGesManto_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmMantto"] == null)
                {
                    frmMantto elfrom = new frmMantto();
                    elfrom.MdiParent = this;
                    elfrom.lblIdEmpleado.Text = lblEmpleadoID.Text;
                    elfrom.lblIdAlmacen.Text = Convert.ToString(cmbListaAlmacenes.SelectedValue);
                    elfrom.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        private void rmiIgvTCambio_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmTCambioIGV"] == null)
                {
                    frmTCambioIGV elfrom = new frmTCambioIGV();
                    elfrom.MdiParent = this;
                    elfrom.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Shows the wait label while the child is constructed, in case the constructor takes
        /// noticeable time.
        /// </summary>
        private void rmiConMantoNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmNextManto"] == null)
                {
                    lblMensaje.Visible = true;
                    // Refresh repaints the label at once; without it the UI thread would be busy
                    // in the constructor and the label would never appear before being hidden
                    // again.
                    lblMensaje.Refresh();
                    frmNextManto elfrom = new frmNextManto();
                    elfrom.MdiParent = this;
                    // Hidden again before Show, so the message covers only the construction time.
                    lblMensaje.Visible = false;
                    lblMensaje.Refresh();
                    elfrom.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same wait-label pattern, but the covered work includes ObtenerListaClientes as well as
        /// construction.
        /// </summary>
        private void rmiHistoCliente_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmHistorialClienteXtrabajos"] == null)
                {
                    lblMensaje.Visible = true;
                    lblMensaje.Refresh();
                    frmHistorialClienteXtrabajos elfrom = new frmHistorialClienteXtrabajos();
                    elfrom.MdiParent = this;
                    // The client list is loaded before Show, while the wait label is still
                    // visible.
                    elfrom.ObtenerListaClientes();
                    lblMensaje.Visible = false;
                    lblMensaje.Refresh();
                    elfrom.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void rmiKardex_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmKardex"] == null)
                {
                    frmKardex elform = new frmKardex();
                    elform.MdiParent = this;
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Prepares the product window before showing it: fills both category combos, clears the
        /// filter selection and passes the warehouse id.
        /// </summary>
        private void rmiPFinal_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmProductoFinal"] == null)
                {
                    frmProductoFinal frm = new frmProductoFinal();
                    frm.MdiParent = this;
                    // Fills the filter combo and the edit combo through separate methods of the
                    // child form.
                    frm.LlenarCategoria(frm.cmbFiltrarCategoria);
                    frm.LlenarCombos(frm.cmbCategoria);
                    // An index of -1 leaves the filter combo with no selected item, so the first
                    // list is not filtered by category.
                    frm.cmbFiltrarCategoria.SelectedIndex = -1;
                    frm.cmbFiltrarCategoria.Select();
                    frm.lblidAlmacen.Text = Convert.ToString(cmbListaAlmacenes.SelectedValue);
                    frm.txtFiltro.Focus();
                    frm.Show();

                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private void rmiPEnsamblado_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmProducEnsambled"] == null)
                {
                    frmProducEnsambled elform = new frmProducEnsambled();
                    elform.MdiParent = this;
                    // The assembled-product window receives only the selected warehouse id.
                    elform.lblIdAlmacen.Text = Convert.ToString(cmbListaAlmacenes.SelectedValue);
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void rmiInfoStock_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["frmInformeStock"] == null)
                {
                    frmInformeStock elform = new frmInformeStock();
                    elform.MdiParent = this;
                    // The stock report receives only the selected warehouse id.
                    elform.lblIdAlmacen.Text = Convert.ToString(cmbListaAlmacenes.SelectedValue);
                    elform.Show();
                }
                else
                {
                    MessageBox.Show("TIENE UNA VENTANA ACTIVA");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Diseñador de Windows Forms

        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container when called from Dispose(true); the
            // controls themselves are released by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated layout. The menu groups items under VENTAS, COMPRAS, MANTENIMIENTO,
        /// ALMACEN, ADMINISTRACION and HERRAMIENTAS and wires each listed item to its Click
        /// handler. The status strip holds the dropdown and the label elements, with the
        /// shared-state labels Collapsed. BeginInit and SuspendLayout are paired with EndInit and
        /// ResumeLayout at the end, so layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.rmiAlmacen = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiProductoFinal = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiPFinal = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiPEnsamblado = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiPKit = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiServicio = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiHerramientas = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiVehiculo = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiGestionarOtros = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiCategoria = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiMarca = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiArea = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiKardex = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiAdmin = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiEmpleado = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiProvedor = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiTransporte = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiCliente = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiTienda = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiIgvTCambio = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiVentas = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiNotaVenta = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiBoleta = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiFactura = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiCompras = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiGestionarCompras = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiManto = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiGesManto = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiConMantoNext = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiHistoCliente = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiTools = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiCrearBackup = new Telerik.WinControls.UI.RadMenuItem();
            this.rmiRestaurarBD = new Telerik.WinControls.UI.RadMenuItem();
            this.rsbBarra = new Telerik.WinControls.UI.RadStatusStrip();
            this.cmbListaAlmacenes = new Telerik.WinControls.UI.RadDropDownList();
            this.lblEmpleadoID = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblFecha = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblUsuario = new Telerik.WinControls.UI.RadLabelElement();
            this.lblFormaPago = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement3 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblEmpleado = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement4 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblCargo = new Telerik.WinControls.UI.RadLabelElement();
            this.lblConPrecAlma = new Telerik.WinControls.UI.RadButtonElement();
            this.lblEliminarNota = new Telerik.WinControls.UI.RadLabelElement();
            this.lblActDocs = new Telerik.WinControls.UI.RadLabelElement();
            this.lblAlmacen = new Telerik.WinControls.UI.RadLabelElement();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.rmMain = new Telerik.WinControls.UI.RadMenu();
            this.rmiInfoStock = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.rsbBarra)).BeginInit();
            this.rsbBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaAlmacenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // rmiAlmacen
            // 
            this.rmiAlmacen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rmiAlmacen.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiProductoFinal,
            this.rmiServicio,
            this.rmiHerramientas,
            this.rmiVehiculo,
            this.rmiGestionarOtros,
            this.rmiKardex,
            this.rmiInfoStock});
            this.rmiAlmacen.Name = "rmiAlmacen";
            this.rmiAlmacen.Text = "ALMACEN";
            // 
            // rmiProductoFinal
            // 
            this.rmiProductoFinal.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiPFinal,
            this.rmiPEnsamblado,
            this.rmiPKit});
            this.rmiProductoFinal.Name = "rmiProductoFinal";
            this.rmiProductoFinal.Text = "Producto";
            // 
            // rmiPFinal
            // 
            this.rmiPFinal.Name = "rmiPFinal";
            this.rmiPFinal.Text = "Final";
            this.rmiPFinal.Click += new System.EventHandler(this.rmiPFinal_Click);
            // 
            // rmiPEnsamblado
            // 
            this.rmiPEnsamblado.Name = "rmiPEnsamblado";
            this.rmiPEnsamblado.Text = "Ensamblado";
            this.rmiPEnsamblado.Click += new System.EventHandler(this.rmiPEnsamblado_Click);
            // 
            // rmiPKit
            // 
            this.rmiPKit.Name = "rmiPKit";
            this.rmiPKit.Text = "Kit";
            // 
            // rmiServicio
            // 
            this.rmiServicio.Name = "rmiServicio";
            this.rmiServicio.Text = "Servicio";
            this.rmiServicio.Click += new System.EventHandler(this.rmiServicio_Click);
            // 
            // rmiHerramientas
            // 
            this.rmiHerramientas.Name = "rmiHerramientas";
            this.rmiHerramientas.Text = "Herramientas";
            this.rmiHerramientas.Click += new System.EventHandler(this.rmiHerramientas_Click);
            // 
            // rmiVehiculo
            // 
            this.rmiVehiculo.Name = "rmiVehiculo";
            this.rmiVehiculo.Text = "Vehiculo";
            this.rmiVehiculo.Click += new System.EventHandler(this.rmiVehiculo_Click);
            // 
            // rmiGestionarOtros
            // 
            this.rmiGestionarOtros.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiCategoria,
            this.rmiMarca,
            this.rmiArea});
            this.rmiGestionarOtros.Name = "rmiGestionarOtros";
            this.rmiGestionarOtros.Text = "Gestionar";
            // 
            // rmiCategoria
            // 
            this.rmiCategoria.Name = "rmiCategoria";
            this.rmiCategoria.Text = "Categoria";
            this.rmiCategoria.Click += new System.EventHandler(this.rmiCategoria_Click);
            // 
            // rmiMarca
            // 
            this.rmiMarca.Name = "rmiMarca";
            this.rmiMarca.Text = "Marca";
            this.rmiMarca.Click += new System.EventHandler(this.rmiMarca_Click);
            // 
            // rmiArea
            // 
            this.rmiArea.Name = "rmiArea";
            this.rmiArea.Text = "Area";
            this.rmiArea.Click += new System.EventHandler(this.rmiArea_Click);
            // 
            // rmiKardex
            // 
            this.rmiKardex.Name = "rmiKardex";
            this.rmiKardex.Text = "Kardex";
            this.rmiKardex.Click += new System.EventHandler(this.rmiKardex_Click);
            // 
            // rmiAdmin
            // 
            this.rmiAdmin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rmiAdmin.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiEmpleado,
            this.rmiProvedor,
            this.rmiTransporte,
            this.rmiCliente,
            this.rmiTienda,
            this.rmiIgvTCambio});
            this.rmiAdmin.Name = "rmiAdmin";
            this.rmiAdmin.Text = "ADMINISTRACION";
            // 
            // rmiEmpleado
            // 
            this.rmiEmpleado.Name = "rmiEmpleado";
            this.rmiEmpleado.Text = "Empleado";
            this.rmiEmpleado.Click += new System.EventHandler(this.rmiEmpleado_Click);
            // 
            // rmiProvedor
            // 
            this.rmiProvedor.Name = "rmiProvedor";
            this.rmiProvedor.Text = "Proveedor";
            this.rmiProvedor.Click += new System.EventHandler(this.rmiProvedor_Click);
            // 
            // rmiTransporte
            // 
            this.rmiTransporte.Name = "rmiTransporte";
            this.rmiTransporte.Text = "Transporte";
            this.rmiTransporte.Click += new System.EventHandler(this.rmiTransporte_Click);
            // 
            // rmiCliente
            // 
            this.rmiCliente.Name = "rmiCliente";
            this.rmiCliente.Text = "Cliente";
            this.rmiCliente.Click += new System.EventHandler(this.rmiCliente_Click);
            // 
            // rmiTienda
            // 
            this.rmiTienda.Name = "rmiTienda";
            this.rmiTienda.Text = "Tienda";
            this.rmiTienda.Click += new System.EventHandler(this.rmiTienda_Click);
            // 
            // rmiIgvTCambio
            // 
            this.rmiIgvTCambio.Name = "rmiIgvTCambio";
            this.rmiIgvTCambio.Text = "IGV / Tasa de Cambio";
            this.rmiIgvTCambio.Click += new System.EventHandler(this.rmiIgvTCambio_Click);
            // 
            // rmiVentas
            // 
            this.rmiVentas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rmiVentas.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiNotaVenta,
            this.rmiBoleta,
            this.rmiFactura});
            this.rmiVentas.Name = "rmiVentas";
            this.rmiVentas.Text = "VENTAS";
            // 
            // rmiNotaVenta
            // 
            this.rmiNotaVenta.Name = "rmiNotaVenta";
            this.rmiNotaVenta.Text = "Nota de Venta";
            this.rmiNotaVenta.Click += new System.EventHandler(this.rmiNotaVenta_Click);
            // 
            // rmiBoleta
            // 
            this.rmiBoleta.Name = "rmiBoleta";
            this.rmiBoleta.Text = "Boleta";
            // 
            // rmiFactura
            // 
            this.rmiFactura.Name = "rmiFactura";
            this.rmiFactura.Text = "Factura";
            // 
            // rmiCompras
            // 
            this.rmiCompras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rmiCompras.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiGestionarCompras});
            this.rmiCompras.Name = "rmiCompras";
            this.rmiCompras.Text = "COMPRAS";
            // 
            // rmiGestionarCompras
            // 
            this.rmiGestionarCompras.Name = "rmiGestionarCompras";
            this.rmiGestionarCompras.Text = "Gestionar";
            this.rmiGestionarCompras.Click += new System.EventHandler(this.rmiGestionarCompras_Click);
            // 
            // rmiManto
            // 
            this.rmiManto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rmiManto.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiGesManto,
            this.rmiConMantoNext,
            this.rmiHistoCliente});
            this.rmiManto.Name = "rmiManto";
            this.rmiManto.Text = "MANTENIMIENTO";
            // 
            // rmiGesManto
            // 
            this.rmiGesManto.Name = "rmiGesManto";
            this.rmiGesManto.Text = "Gestionar Mantenimiento";
            this.rmiGesManto.Click += new System.EventHandler(this.rmiGesManto_Click);
            // 
            // rmiConMantoNext
            // 
            this.rmiConMantoNext.Name = "rmiConMantoNext";
            this.rmiConMantoNext.Text = "Consultar x Proximo Mant.";
            this.rmiConMantoNext.Click += new System.EventHandler(this.rmiConMantoNext_Click);
            // 
            // rmiHistoCliente
            // 
            this.rmiHistoCliente.Name = "rmiHistoCliente";
            this.rmiHistoCliente.Text = "Historial Cliente";
            this.rmiHistoCliente.Click += new System.EventHandler(this.rmiHistoCliente_Click);
            // 
            // rmiTools
            // 
            this.rmiTools.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rmiTools.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiCrearBackup,
            this.rmiRestaurarBD});
            this.rmiTools.Name = "rmiTools";
            this.rmiTools.Text = "HERRAMIENTAS";
            // 
            // rmiCrearBackup
            // 
            this.rmiCrearBackup.Name = "rmiCrearBackup";
            this.rmiCrearBackup.Text = "Crear Backup BD";
            this.rmiCrearBackup.Click += new System.EventHandler(this.rmiCrearBackup_Click);
            // 
            // rmiRestaurarBD
            // 
            this.rmiRestaurarBD.Name = "rmiRestaurarBD";
            this.rmiRestaurarBD.Text = "Restaurar BD";
            this.rmiRestaurarBD.Click += new System.EventHandler(this.rmiRestaurarBD_Click);
            // 
            // rsbBarra
            // 
            this.rsbBarra.Controls.Add(this.cmbListaAlmacenes);
            this.rsbBarra.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblEmpleadoID,
            this.radLabelElement1,
            this.lblFecha,
            this.radLabelElement2,
            this.lblUsuario,
            this.lblFormaPago,
            this.radLabelElement3,
            this.lblEmpleado,
            this.radLabelElement4,
            this.lblCargo,
            this.lblConPrecAlma,
            this.lblEliminarNota,
            this.lblActDocs,
            this.lblAlmacen});
            this.rsbBarra.Location = new System.Drawing.Point(0, 536);
            this.rsbBarra.Name = "rsbBarra";
            this.rsbBarra.SizingGrip = false;
            this.rsbBarra.Size = new System.Drawing.Size(1103, 28);
            this.rsbBarra.TabIndex = 4;
            this.rsbBarra.Text = "radStatusStrip1";
            // 
            // cmbListaAlmacenes
            // 
            this.cmbListaAlmacenes.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbListaAlmacenes.FilterExpression = null;
            this.cmbListaAlmacenes.Location = new System.Drawing.Point(965, 5);
            this.cmbListaAlmacenes.Name = "cmbListaAlmacenes";
            this.cmbListaAlmacenes.Size = new System.Drawing.Size(126, 20);
            this.cmbListaAlmacenes.TabIndex = 13;
            this.cmbListaAlmacenes.Text = "cmbListaAlmacenes";
            // 
            // lblEmpleadoID
            // 
            this.lblEmpleadoID.Margin = new System.Windows.Forms.Padding(1);
            this.lblEmpleadoID.Name = "lblEmpleadoID";
            this.rsbBarra.SetSpring(this.lblEmpleadoID, false);
            this.lblEmpleadoID.Text = "2";
            this.lblEmpleadoID.TextWrap = true;
            this.lblEmpleadoID.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radLabelElement1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(3)))), ((int)(((byte)(129)))));
            this.radLabelElement1.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement1.Name = "radLabelElement1";
            this.rsbBarra.SetSpring(this.radLabelElement1, false);
            this.radLabelElement1.Text = "FECHA: ";
            this.radLabelElement1.TextWrap = true;
            // 
            // lblFecha
            // 
            this.lblFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFecha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFecha.Margin = new System.Windows.Forms.Padding(1);
            this.lblFecha.Name = "lblFecha";
            this.rsbBarra.SetSpring(this.lblFecha, false);
            this.lblFecha.Text = "Fecha";
            this.lblFecha.TextWrap = true;
            // 
            // radLabelElement2
            // 
            this.radLabelElement2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radLabelElement2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(3)))), ((int)(((byte)(129)))));
            this.radLabelElement2.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement2.Name = "radLabelElement2";
            this.rsbBarra.SetSpring(this.radLabelElement2, false);
            this.radLabelElement2.Text = "USUARIO: ";
            this.radLabelElement2.TextWrap = true;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUsuario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblUsuario.Margin = new System.Windows.Forms.Padding(1);
            this.lblUsuario.Name = "lblUsuario";
            this.rsbBarra.SetSpring(this.lblUsuario, false);
            this.lblUsuario.Text = "Usuario";
            this.lblUsuario.TextWrap = true;
            // 
            // lblFormaPago
            // 
            this.lblFormaPago.Margin = new System.Windows.Forms.Padding(1);
            this.lblFormaPago.Name = "lblFormaPago";
            this.rsbBarra.SetSpring(this.lblFormaPago, false);
            this.lblFormaPago.Text = "";
            this.lblFormaPago.TextWrap = true;
            this.lblFormaPago.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // radLabelElement3
            // 
            this.radLabelElement3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radLabelElement3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(3)))), ((int)(((byte)(129)))));
            this.radLabelElement3.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement3.Name = "radLabelElement3";
            this.rsbBarra.SetSpring(this.radLabelElement3, false);
            this.radLabelElement3.Text = "EMPLEADO: ";
            this.radLabelElement3.TextWrap = true;
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEmpleado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEmpleado.Margin = new System.Windows.Forms.Padding(1);
            this.lblEmpleado.Name = "lblEmpleado";
            this.rsbBarra.SetSpring(this.lblEmpleado, false);
            this.lblEmpleado.Text = "Empleado";
            this.lblEmpleado.TextWrap = true;
            // 
            // radLabelElement4
            // 
            this.radLabelElement4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radLabelElement4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(3)))), ((int)(((byte)(129)))));
            this.radLabelElement4.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement4.Name = "radLabelElement4";
            this.rsbBarra.SetSpring(this.radLabelElement4, false);
            this.radLabelElement4.Text = "CARGO: ";
            this.radLabelElement4.TextWrap = true;
            // 
            // lblCargo
            // 
            this.lblCargo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCargo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCargo.Margin = new System.Windows.Forms.Padding(1);
            this.lblCargo.Name = "lblCargo";
            this.rsbBarra.SetSpring(this.lblCargo, false);
            this.lblCargo.Text = "Cargo";
            this.lblCargo.TextWrap = true;
            // 
            // lblConPrecAlma
            // 
            this.lblConPrecAlma.Margin = new System.Windows.Forms.Padding(1);
            this.lblConPrecAlma.Name = "lblConPrecAlma";
            this.rsbBarra.SetSpring(this.lblConPrecAlma, false);
            this.lblConPrecAlma.Text = "0";
            this.lblConPrecAlma.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // lblEliminarNota
            // 
            this.lblEliminarNota.Margin = new System.Windows.Forms.Padding(1);
            this.lblEliminarNota.Name = "lblEliminarNota";
            this.rsbBarra.SetSpring(this.lblEliminarNota, false);
            this.lblEliminarNota.Text = "NO";
            this.lblEliminarNota.TextWrap = true;
            this.lblEliminarNota.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // lblActDocs
            // 
            this.lblActDocs.AccessibleDescription = "0";
            this.lblActDocs.AccessibleName = "0";
            this.lblActDocs.Margin = new System.Windows.Forms.Padding(1);
            this.lblActDocs.Name = "lblActDocs";
            this.rsbBarra.SetSpring(this.lblActDocs, false);
            this.lblActDocs.Text = "012";
            this.lblActDocs.TextWrap = true;
            this.lblActDocs.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AccessibleDescription = "NameAlmacen";
            this.lblAlmacen.AccessibleName = "NameAlmacen";
            this.lblAlmacen.Margin = new System.Windows.Forms.Padding(1);
            this.lblAlmacen.Name = "lblAlmacen";
            this.rsbBarra.SetSpring(this.lblAlmacen, false);
            this.lblAlmacen.Text = "lblAlmacen";
            this.lblAlmacen.TextWrap = true;
            this.lblAlmacen.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.BackColor = System.Drawing.Color.Transparent;
            this.lblMensaje.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(419, 256);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(240, 30);
            this.lblMensaje.TabIndex = 6;
            this.lblMensaje.Text = "PROCESANDO ESPERE...";
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMensaje.Visible = false;
            // 
            // rmMain
            // 
            this.rmMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rmiVentas,
            this.rmiCompras,
            this.rmiManto,
            this.rmiAlmacen,
            this.rmiAdmin,
            this.rmiTools});
            this.rmMain.Location = new System.Drawing.Point(0, 0);
            this.rmMain.Name = "rmMain";
            this.rmMain.Size = new System.Drawing.Size(1103, 20);
            this.rmMain.TabIndex = 2;
            // 
            // rmiInfoStock
            // 
            this.rmiInfoStock.Name = "rmiInfoStock";
            this.rmiInfoStock.Text = "Informe de Stock";
            this.rmiInfoStock.Click += new System.EventHandler(this.rmiInfoStock_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1103, 564);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.rsbBarra);
            this.Controls.Add(this.rmMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmPrincipal";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "COMERCIAL ANDINA SISTEMA DE GESTION";
            this.ThemeName = "ControlDefault";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rsbBarra)).EndInit();
            this.rsbBarra.ResumeLayout(false);
            this.rsbBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaAlmacenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
