/*
 * Runs an employee maintenance screen with a search grid, an editor that has employee, spouse and
 * children tabs, and a column of buttons whose Enabled flags follow the current mode.
 * ProcesoParaNuevo, ProcesoParaBuscar, ProcesoParaGuardar, ProcesoParaActualizar and
 * ProcesoParaCancelar each set that mode, and both the buttons and the F2 to F6 keys call them.
 * Saving reads the controls into one reused Empleado through ObjetoEmpleado and writes it through
 * EmpleadoBL. It then sends the children rows to be inserted or updated according to a marker in a
 * hidden grid column. The id of the loaded or just saved employee is kept in the hidden label
 * lblEmpleadoID, and both saving and child handling read it. DNI lookups share one lazily created
 * Persona: pressing Enter on an 8-digit DNI shows a captcha image, and a 4-character captcha
 * reveals the consult button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BL;
using Dominio;
using LibReniec;
using System.Drawing;
using System.Data;

namespace JalroZo
{
    public partial class frmEmpleado : Form
    {
        EmpleadoBL elEmpleadoBL = new EmpleadoBL();
        /// <summary>
        /// One Empleado instance that ObjetoEmpleado refills on every call, so each save overwrites
        /// the same object instead of building a new one.
        /// </summary>
        Empleado elEmpleado = new Empleado();
        AreaBL elAreaBL = new AreaBL();

        /// <summary>
        /// Reused the same way by ObjetoCliente; every client registration refills this one
        /// instance.
        /// </summary>
        Cliente elCliente = new Cliente();
        ClienteBL elClienteBL = new ClienteBL();
        /// <summary>
        /// Shared by the employee and spouse tabs and null until CargarImagenDNI first runs.
        /// ProcesoBuscarDNI uses it without a null check, but the consult buttons only become
        /// visible after an Enter in a DNI box has run CargarImagenDNI, which creates it.
        /// </summary>
        Persona myInfo;

        DatosAlmacenBL eldatosAlmacenBL = new DatosAlmacenBL();

        public frmEmpleado()
        {
            InitializeComponent();
        }

        #region Method
        //CREA OBJETO CLIENTE
        private Cliente ObjetoCliente()
        {
            // Copies employee fields into the reused Cliente: the DNI becomes RUCDNICLiente, the
            // name doubles as Contacto, Email is blank and the registration date is the start date
            // picker's display text.
            elCliente.NomCliente = txtNameEmple.Text.Trim();
            elCliente.RUCDNICLiente = txtDNIEmple.Text.Trim();
            elCliente.TelefCliente = txtTelefono.Text.Trim();
            elCliente.FecRegCLiente = dtpFechaInicio.Text;
            elCliente.Email = "";
            elCliente.Contacto = txtNameEmple.Text.Trim();

            return elCliente;
        }

        //CREA OBJETO EMPLEADO
        private Empleado ObjetoEmpleado()
        {
            elEmpleado.Nombre = txtNameEmple.Text.Trim();
            elEmpleado.DNI = txtDNIEmple.Text.Trim();
            elEmpleado.Direccion = txtAdressEmple.Text.Trim();
            elEmpleado.Profesion = txtProfesion.Text.Trim();
            elEmpleado.NroCelular = txtTelefono.Text.Trim();
            elEmpleado.Sueldo = Convert.ToDouble(txtSueldo.Text.Trim());
            // guardarArea may insert a new area here as a side effect, before the employee itself
            // is saved.
            elEmpleado.elArea = guardarArea();
            // Dates are sent as the pickers' Short-format display text rather than as DateTime
            // values, so their layout follows the machine's date settings.
            elEmpleado.FecReg = dtpFechaInicio.Text;
            elEmpleado.EstadoLaboral = cmbEstadoLaboral.Text;
            //agregado recientemente
            elEmpleado.EstadoCivil = cmbEstadoCivil.Text;
            elEmpleado.FecNac = dtpFeNac.Text;

            // Convert.ToString turns a null SelectedValue into an empty string; on save,
            // ValidarDatos has already required a selected store before this runs.
            elEmpleado.TiendaID = Convert.ToString(cmbListaAlmacen.SelectedValue);

            //AGREGAR MODIFICACION PARA CONYUGE
            elEmpleado.GradoInstruc = cmbGradoInstruc.Text.Trim().ToUpper();
            // Spouse fields are copied whether or not the spouse tab was filled in. An employee
            // without a spouse is therefore saved with empty strings and the picker's date, which
            // LimpiarCampos resets to today.
            elEmpleado.DNICon = txtDNICon.Text.Trim();
            elEmpleado.NombreCon = txtNameCon.Text.Trim();
            elEmpleado.DireccionCon = txtDirecCon.Text.Trim().ToUpper();
            elEmpleado.TelefCon = txtTelefCon.Text.Trim().ToUpper();
            elEmpleado.ProfCon = txtProfCon.Text.Trim().ToUpper();
            elEmpleado.FecNacCon = dtpfecNacCon.Text;


            return elEmpleado;
        }

        /// <summary>
        /// Splits the children grid by the hidden IndenH marker. N rows are new and are inserted
        /// for the employee id in lblEmpleadoID. A rows were loaded and then edited, and are
        /// updated by their HijoID. R rows, loaded and untouched, are skipped. Example: rows marked
        /// R, A, N produce one update call with one child and one insert call with one child, and
        /// an empty grid produces neither call.
        /// </summary>
        private void GestionarHijos()
        {
            //ESTRUCTURA para Registrar Hijos por empleado
            if (dgvListaHijos.Rows.Count > 0)
            {
                // Two lists gather the rows so that each BL call is made at most once per save.
                List<Empleado.Hijo> HijosNew = new List<Empleado.Hijo>();
                List<Empleado.Hijo> HijosAct = new List<Empleado.Hijo>();
                
                // dgvListaHijos does not allow user-added rows, so Rows.Count includes no blank
                // placeholder row and every index here holds a real child.
                for (int i = 0; i <= dgvListaHijos.Rows.Count - 1; i++)
                {
                    Empleado.Hijo Hijo = new Empleado.Hijo();
                    Hijo.NombreH = Convert.ToString(dgvListaHijos["NameH", i].Value);
                    Hijo.DNIH = Convert.ToString(dgvListaHijos["DNIH", i].Value);
                    Hijo.FecNacH = Convert.ToString(dgvListaHijos["FecNacH", i].Value);
                    Hijo.EstadoCivilH = Convert.ToString(dgvListaHijos["EstadoCivilH", i].Value);
                    Hijo.DireccionH = Convert.ToString(dgvListaHijos["DirecH", i].Value);
                    Hijo.Telefh = Convert.ToString(dgvListaHijos["TelefH", i].Value);
                    Hijo.ProfesionH = Convert.ToString(dgvListaHijos["ProfH", i].Value);
                    
                    if (Convert.ToString(dgvListaHijos["IndenH", i].Value) == "N")
                    {
                        HijosNew.Add(Hijo);
                    }
                    if (Convert.ToString(dgvListaHijos["IndenH", i].Value) == "A")
                    {
                        // Only A rows carry an id. N rows were added with an empty ID cell, which
                        // Convert.ToInt32 would reject with FormatException.
                        Hijo.HijoID = Convert.ToInt32(dgvListaHijos["ID", i].Value);
                        HijosAct.Add(Hijo);
                    }
                }

                // Each BL call is skipped when its list is empty. The insert needs lblEmpleadoID
                // to hold a number, which guardarEmpleado sets and a row load provides before
                // ActualizarEmpleado runs.
                if(HijosNew.Count>0)
                elEmpleadoBL.RegistrarHijosXempleado(HijosNew, Convert.ToInt32(lblEmpleadoID.Text));

                if(HijosAct.Count>0)
                elEmpleadoBL.ActualizarHijosXempleado(HijosAct);
            }
        }
        //GUARDAR EMPLEADO
       private bool guardarEmpleado()
        {
            // The local shadows the field but refers to the same reused object. The id returned by
            // the BL is stored in lblEmpleadoID before GestionarHijos runs, because the children
            // inserts read it from there.
            Empleado elEmpleado = ObjetoEmpleado();
            lblEmpleadoID.Text = Convert.ToString(elEmpleadoBL.guardarEmpleado(elEmpleado));


            //DATOS DE HIJOS POR EMPLEADO
            GestionarHijos();

            // Returns true whenever no exception was thrown; failures reach the handlers as
            // exceptions.
            return true;
        }

        //ACTUALIZAR EMPLEADO
        private bool ActualizarEmpleado()
        {
            Empleado elEmpleado = ObjetoEmpleado();
            // Updates by the id loaded into lblEmpleadoID when the row was double-clicked; a blank
            // label makes Convert.ToInt32 throw.
            elEmpleadoBL.ActualizarEmpleado(elEmpleado, Convert.ToInt32(lblEmpleadoID.Text));

            //DATOS DE HIJOS POR EMPLEADO
            GestionarHijos();

            return true;
        }

        //LIMPIA CAMPOS
        private void LimpiarCampos()
        {
            //PESTAÑA EMPLEADO
            txtNameEmple.Text = "";
            txtAdressEmple.Text = "";
            txtDNIEmple.Text = "";
            txtProfesion.Text = "";
            txtTelefono.Text = "";
            lblEmpleadoID.Text = "";
            // Clearing the search text fires TextChanged and AplicarFiltro, which rebinds the grid
            // to filtrador's old data. The grid is set to null two lines later, so it still ends
            // up empty.
            txtSearchEmple.Text = "";
            txtSueldo.Text = "";
            dgvListaEmpleado.DataSource = null;
            // With cmbArea unbound its SelectedValue is null, so a save without reloading would
            // take guardarArea's new-area path. ProcesoParaNuevo and the row double-click reload
            // it.
            cmbArea.DataSource = null;
            cmbArea.Text = "";


            //PESTAÑA CONYUGE
            txtDNICon.Text = "";
            txtNameCon.Text = "";
            txtDirecCon.Text = "";
            txtTelefCon.Text = "";
            txtProfCon.Text = "";
            dtpfecNacCon.Value = DateTime.Now;

            //INCORPORACION PESTAÑA HIJOS
            LimpiarCamposHijo();
            // Rows.Clear is refused on a data-bound grid, so the data source is released first.
            dgvListaHijos.DataSource = null;
            dgvListaHijos.Rows.Clear();
        }

        // Carga lista empleado
        private void CargaListaEmpleado(string Filtro)
        {
            dgvListaEmpleado.DataSource = elEmpleadoBL.ObtenerListaEmpleados(Filtro);
            filtrador.DataSource = dgvListaEmpleado.DataSource;
            // Each named column must exist in the returned data; for a missing name the indexer
            // returns null and setting Visible throws. Hidden columns still hold the values that
            // dgvListaEmpleado_CellDoubleClick reads back into the editor.
            dgvListaEmpleado.Columns["EmpleadoID"].Visible = false;
            dgvListaEmpleado.Columns["AreaID"].Visible = false;
            dgvListaEmpleado.Columns["CEL/RPM"].Visible = false;
            dgvListaEmpleado.Columns["Fec. Reg."].Visible = false;
            dgvListaEmpleado.Columns["Sueldo"].Visible = false;
            dgvListaEmpleado.Columns["Estado"].Visible = false;
            dgvListaEmpleado.Columns["EmpleadoID"].Visible = false;
            dgvListaEmpleado.Columns["AreaID"].Visible = false;
            dgvListaEmpleado.Columns["Profesion"].Visible = false;
            dgvListaEmpleado.Columns["EstadoCivil"].Visible = false;
            dgvListaEmpleado.Columns["FecNac"].Visible = false;
            dgvListaEmpleado.Columns["AlmacenId"].Visible = false;

            //AGREGANDO COLUMNAS INVISIBLES
            dgvListaEmpleado.Columns["GradoInstruc"].Visible = false;
            dgvListaEmpleado.Columns["DNICon"].Visible = false;
            dgvListaEmpleado.Columns["NombreCon"].Visible = false;
            dgvListaEmpleado.Columns["DireccionCon"].Visible = false;
            dgvListaEmpleado.Columns["TelefCon"].Visible = false;
            dgvListaEmpleado.Columns["ProfCon"].Visible = false;
            dgvListaEmpleado.Columns["FecNacCon"].Visible = false;

            // Only the Empleado column stretches to fill the remaining width.
            dgvListaEmpleado.Columns["Empleado"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        //Cargar Lista de Hijos
        private void ObtenerListaHijos()
        {
            // The grid is unbound and emptied before rows are added by hand, so a reload never
            // appends to the previous employee's children.
            dgvListaHijos.DataSource = null;
            dgvListaHijos.Rows.Clear();

            // Needs lblEmpleadoID to hold the loaded employee's id, so the caller sets it first.
            // Each child is added with its HijoID in the hidden ID column and the marker R,
            // meaning stored and unchanged until btnAgregarH edits it.
            List<Empleado.Hijo> Hijos = elEmpleadoBL.ObtenerListaHijosXempleado(Convert.ToInt32(lblEmpleadoID.Text));
            if (Hijos.Count > 0)
            {
                foreach (var item in Hijos)
                {
                    dgvListaHijos.Rows.Add(item.NombreH,item.DNIH,item.FecNacH,item.EstadoCivilH,
                        item.DireccionH,item.Telefh,item.ProfesionH,item.HijoID,"R");
                }
            }
        }

        //CARGA COMBO AERA
        private void CargarComboArea()
        {
             // Area is the displayed text and Codigo becomes SelectedValue, which guardarArea
             // reads as the area code.
             cmbArea.DataSource = elAreaBL.ObtenerArea();
             cmbArea.DisplayMember = "Area";
             cmbArea.ValueMember = "Codigo";
        }
        // Guarda Area
        private int guardarArea()
        {
            int CodArea;
            // SelectedValue is null when nothing is picked or the combo has no data source. In
            // that case an area is created from the uppercased combo text with a fixed
            // description, and its returned code is used. Otherwise the selected Codigo is
            // converted to int.
            if (cmbArea.SelectedValue == null)
            {
                 CodArea = elAreaBL.NuevaAreaCod(cmbArea.Text.Trim().ToUpper(), "SIN DESCRIPON");
            }
            else
            {
                 CodArea = Convert.ToInt32(cmbArea.SelectedValue);
            }
            return CodArea;
        }

        //Aplicar Filtro de Búsqueda
        private void AplicarFiltro()
        {
            // Filters on the Empleado column. When no rows match, or no list is loaded, the search
            // box turns red as a visual cue.
            int FilaCount = filtrar_dgvListaEmpleado("Empleado", txtSearchEmple.Text.Trim(), filtrador, dgvListaEmpleado);
            if (FilaCount == 0)
            {
                txtSearchEmple.BackColor = Color.Red;
            }
            else
            {
                txtSearchEmple.BackColor = Color.White;
            }
        }

        //Filtrar DGV
        private int filtrar_dgvListaEmpleado(string Columna, string texto, BindingSource Binding, DataGridView data)
        {
            // Checks the field filtrador rather than the Binding parameter; the only caller passes
            // filtrador, so both are the same object.
            if (filtrador.DataSource == null)
            {
                return 0;
            }

            try
            {
                string Sentencia = string.Empty;

                // Single quotes are removed so the text cannot close the LIKE literal. Example:
                // typing O'NEIL with column Empleado gives [Empleado]LIKE '%ONEIL%', while an
                // empty box gives '%%', which matches every row.
                Sentencia = "LIKE '%" + texto.Trim().Replace("'", "") + "%'";

                if (Sentencia != string.Empty)
                {
                    Sentencia = "[" + Columna + "]" + Sentencia;
                }

                //Enviamos la condición a la propiedad
                //Filter del origen de datos
                Binding.Filter = Sentencia;
                // Binding.Count, returned next, is the number of rows that pass the filter and
                // decides whether the search box is red or white.
                data.DataSource = Binding.DataSource;

                //Devolvemos el valor del contador de filas resultado del filtro,
                //lo usaremos en el evento TextChanged para establecer el color de fondo,

                return Binding.Count;

            }
            catch (Exception error)
            {
                // A filter the data source rejects lands here, and the box turns red because 0 is
                // returned.
                MessageBox.Show(error.Message);
                return 0;
            }
        }

        //METODO VALIDAR DATOS  
        private bool ValidarDatos()
        {
            // Checks the fields in a fixed chain and stops at the first failure, marking only that
            // control with Error; controls after it keep any earlier icon. The rules are: name
            // over 4 characters, address over 4, profession non-empty, phone over 4, DNI exactly
            // 8, sueldo non-empty and a store selected. Example: the name JUAN has 4 characters,
            // so validation fails at the first step with Nombre Incorrecto and nothing else is
            // checked.
            bool Validar;
            if (txtNameEmple.Text != "" && txtNameEmple.Text.Length > 4)
            {
                Error.SetError(txtNameEmple, "");
                Validar = true;
                if (txtAdressEmple.Text != "" && txtAdressEmple.Text.Length > 4)
                {
                    Error.SetError(txtAdressEmple, "");
                    Validar = true;
                    if (txtProfesion.Text != "" && txtProfesion.Text.Length >= 1)
                    {
                        Error.SetError(txtProfesion, "");
                        Validar = true;
                        if (txtTelefono.Text != "" && txtTelefono.Text.Length > 4)
                        {
                            Error.SetError(txtTelefono, "");
                            Validar = true;
                            // The DNI box masks eight digits, so its Text reaches length 8 only
                            // when every position is filled.
                            if (txtDNIEmple.Text != "" && txtDNIEmple.Text.Length == 8)
                            {
                                Error.SetError(txtDNIEmple, "");
                                Validar = true;
                                // Sueldo is only tested for emptiness here; the number itself is
                                // parsed later, in ObjetoEmpleado.
                                if (txtSueldo.Text != "" && txtSueldo.Text.Length >= 0)
                                {
                                    Error.SetError(txtSueldo, "");
                                    Validar = true;
                                    if (cmbListaAlmacen.SelectedIndex != -1)
                                    {
                                        Error.SetError(cmbListaAlmacen, "");
                                        Validar = true;
                                    }
                                    else
                                    {
                                        Error.SetError(cmbListaAlmacen, "Almacen Incorrecto");
                                        Validar = false;
                                    }
                                }
                                else
                                {
                                    Error.SetError(txtSueldo, "Sueldo Incorrecto");
                                    Validar = false;
                                }
                            }
                            else
                            {
                                Error.SetError(txtDNIEmple, "DNI Incorrecto");
                                Validar = false;
                            }
                        }
                        else
                        {
                            Error.SetError(txtTelefono, "Telefono Incorrecto");
                            Validar = false;
                        }
                    }
                    else
                    {
                        Error.SetError(txtProfesion, "Profesion Incorrecto");
                        Validar = false;
                    }
                }
                else
                {
                    Error.SetError(txtAdressEmple, "Direccion Incorrecto");
                    Validar = false;
                }
            }
            else
            {
                Error.SetError(txtNameEmple, "Nombre Incorrecto");
                Validar = false;
            }
            return Validar;
        }

        // Cargar Lista Almacenes
        public void CargarListaAlmacenes()
        {
            // Rebinds from ObtenerDatosAlmacen on every call, replacing the current list. ALMACEN
            // is displayed and ID becomes SelectedValue, which ObjetoEmpleado saves as TiendaID
            // and the row double-click restores.
            cmbListaAlmacen.DataSource = null;
            if (cmbListaAlmacen.DataSource == null)
            {
                cmbListaAlmacen.DataSource = eldatosAlmacenBL.ObtenerDatosAlmacen();
                cmbListaAlmacen.DisplayMember = "ALMACEN";
                cmbListaAlmacen.ValueMember = "ID";
            }
        }

        //CONSULTA DNI
        private void ConsultarDNI(TextBox nombre, TextBox DatosAValida, TextBox ColBusqueda, Button BBtnConsulta, MaskedTextBox DniBuscar)
        {
            // Reads the outcome of the preceding myInfo.GetInfo call and updates the tab whose
            // controls were passed in. nombre receives the name, DatosAValida is the captcha box,
            // ColBusqueda gets focus on success, BBtnConsulta is the consult button and DniBuscar
            // is the DNI box. Exceptions are rethrown to the click handler, which shows them.
            try
            {
                //Instanciar la Clase Persona cadena arrojada desde Servicio.
                BBtnConsulta.Enabled = false;
                BBtnConsulta.Text = "PROCESANDO ESPERE...";
                // Refresh repaints at once, because the lookup runs on the UI thread and nothing
                // would repaint until the handler returns.
                BBtnConsulta.Refresh();
                //verificar y validar el resultado
                switch (myInfo.GetResul)
                {
                    case Persona.Resul.OK:
                        // Clearing the captcha box on the next line fires its TextChanged handler,
                        // which hides this button because the length is no longer 4. The button is
                        // then re-enabled and relabelled for the next lookup.
                        nombre.Text = myInfo.Nombres + " " + myInfo.ApePaterno + " " + myInfo.ApeMaterno;
                        DatosAValida.ResetText();
                        ColBusqueda.Focus();
                        BBtnConsulta.Enabled = true;
                        BBtnConsulta.Text = "CONSULTAR DNI";
                        BBtnConsulta.Refresh();
                        break;
                    case Persona.Resul.NoEncontrado:
                        // For a DNI that is not found, the captcha box is also disabled, so
                        // another attempt starts again from Enter in the DNI box, which re-enables
                        // it and loads a new image.
                        MessageBox.Show("No existe DNI.");
                        BBtnConsulta.Enabled = true;
                        BBtnConsulta.Visible = false;
                        DatosAValida.ResetText();
                        DatosAValida.Enabled = false;
                        BBtnConsulta.Enabled = true;
                        BBtnConsulta.Text = "CONSULTAR DNI";
                        BBtnConsulta.Refresh();
                        DniBuscar.Select();
                        break;
                    case Persona.Resul.Incorrecto:
                        // The captcha box stays enabled and gets focus, but the picture box only
                        // gets a new image when Enter is pressed in the DNI box again.
                        MessageBox.Show("Ingrese imagen correctamente O DNI NO EXISTE");
                        BBtnConsulta.Enabled = true;
                        BBtnConsulta.Visible = false;
                        DatosAValida.ResetText();
                        BBtnConsulta.Enabled = true;
                        BBtnConsulta.Text = "CONSULTAR DNI";
                        BBtnConsulta.Refresh();
                        DatosAValida.Focus();
                        break;
                    case Persona.Resul.DatosDesconocidos:
                        // Also hides lblMensaje in case it is still showing, and leaves the fields
                        // for manual entry.
                        MessageBox.Show("Error Desconocido. Registre al Cliente Manualmente.");
                        BBtnConsulta.Enabled = true;
                        BBtnConsulta.Visible = false;
                        lblMensaje.Visible = false;
                        DatosAValida.ResetText();
                        BBtnConsulta.Enabled = true;
                        BBtnConsulta.Text = "CONSULTAR DNI";
                        BBtnConsulta.Refresh();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //CARGA IMAGEN DNI
        private void CargarImagenDNI(PictureBox Caja)
        {
            try
            {
                // Shows the wait label while the image is fetched and creates the shared Persona
                // only on first use. Later calls reuse it and assign whatever GetCapcha returns to
                // the given picture box, pbCaptcha or pbCon.
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                //inicializar objeto
                if (myInfo == null) myInfo = new Persona();

                //asignar imagen
                Caja.Image = myInfo.GetCapcha;
                //cerrar mensaje
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception ex)
            {
                //label label mensaje null
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                // On failure the wait label is hidden, the message is shown and focus goes to the
                // employee DNI box, whichever tab made the call.
                MessageBox.Show("ERROR: " + ex.Message);
                txtDNIEmple.Focus();
            }
        }

        //Proceso Buscar DNI
        private void ProcesoBuscarDNI(string dniConsul,string captchaVerif, TextBox DondeVAnombre, TextBox letrasValidar,TextBox sgteFocus,
            Button botonActivar, MaskedTextBox dniConsultar)
        {
            //Pasar Los datos
            myInfo.GetInfo(dniConsul, captchaVerif);
            // GetInfo must run first with the typed DNI and captcha, because ConsultarDNI only
            // reads the result it leaves in myInfo.
            ConsultarDNI(DondeVAnombre, letrasValidar, sgteFocus, botonActivar, dniConsultar);
        }

        //PROCESO PARA NUEVO EMPLEADO
        private void ProcesoParaNuevo()
        {
            // New mode clears the form, enables only Guardar and Cancelar among the action
            // buttons, opens the editor and preloads the areas and stores.
            LimpiarCampos();
            btnNuevo.Enabled = false;
            btnBuscar.Enabled = false;

            btnNewEmpleado.Enabled = true;
            btnUpdateEmpleado.Enabled = false;

            btnCancelar.Enabled = true;
            dtpFechaInicio.Value = DateTime.Now;
            groupBox2.Enabled = true;
            // Index 0 is ACTIVO from the designer list. Locking the combo means a new employee is
            // always saved as active; it is unlocked only when an existing row is loaded.
            cmbEstadoLaboral.SelectedIndex = 0;
            cmbEstadoLaboral.Enabled = false;
            txtDNIEmple.Select();
            CargarComboArea();
            CargarListaAlmacenes();
        }

        //PROCESO PARA BUSCAR EMPLEADO
        private void ProcesoParaBuscar()
        {
            // Search mode locks the editor and opens the search group with the active employees;
            // editing starts by double-clicking a row.
            LimpiarCampos();
            btnNuevo.Enabled = false;
            btnBuscar.Enabled = false;

            btnNewEmpleado.Enabled = false;
            btnUpdateEmpleado.Enabled = false;

            btnCancelar.Enabled = true;
            groupBox2.Enabled = false;
            groupBox3.Enabled = true;
            txtSearchEmple.Focus();
            CargaListaEmpleado("ACTIVO");
        }

        //PROCESO PARA GUARDAR EMPLEADO
        private void ProcesoParaGuardar()
        {
            // Shows the wait label, then saves only if ValidarDatos passes; invalid input only
            // leaves the error icons.
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            if (ValidarDatos())
            {
                if (guardarEmpleado())
                {
                    // Registering the employee as a client is optional. When guardarCliente
                    // returns 0 or less no message appears, but the buttons below still reset
                    // because the employee has already been saved.
                    if (MessageBox.Show("¿DESEA REGISTRAR COMO CLIENTE?", "REGISTRAR CLIENTE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Cliente elCliente = ObjetoCliente();
                        if (elClienteBL.guardarCliente(elCliente) > 0)
                        {
                            MessageBox.Show("REGISTRADO CORRECTAMENTE COMO EMPLEADO Y CLIENTE");
                        }
                    }
                    else
                    {
                        MessageBox.Show("EMPLEADO REGISTRADO CORRECTAMENTE");
                    }
                    // After a save the form returns to idle: Nuevo and Buscar are on, Guardar is
                    // off and the editor is locked, so F4 cannot insert the same employee again.
                    btnNuevo.Enabled = true;
                    btnBuscar.Enabled = true;

                    btnNewEmpleado.Enabled = false;
                    btnUpdateEmpleado.Enabled = false;

                    btnCancelar.Enabled = false;
                    groupBox2.Enabled = false;
                }
                else
                {
                    MessageBox.Show("OCURRIO UN ERROR");
                }
                // The area list is reloaded so that an area created by guardarArea during this
                // save appears in the combo.
                cmbArea.DataSource = null;
                CargarComboArea();
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }

        // PROCESO PARA ACTUALIZAR EMPLEADO
        private void ProcesoParaActualizar()
        {
            // Same shape as saving, but it writes over the employee whose id was loaded into
            // lblEmpleadoID.
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            if (ValidarDatos())
            {
                if (ActualizarEmpleado())
                {
                    if (MessageBox.Show("¿DESEA REGISTRAR COMO CLIENTE?", "REGISTRAR CLIENTE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Cliente elCliente = ObjetoCliente();
                        if (elClienteBL.guardarCliente(elCliente) > 0)
                        {
                            MessageBox.Show("ACTUALIZADO CORRECTAMENTE COMO EMPLEADO Y CLIENTE");
                            dgvListaEmpleado.DataSource = null;
                            CargaListaEmpleado("ACTIVO");

                            MessageBox.Show("El Sistema se Reiniciara para Actualizar los Datos");
                            // Application.Restart closes this instance and starts a new one, so
                            // the reloaded grid is shown only briefly. The restart is reached both
                            // after a successful client save and after the client prompt is
                            // declined.
                            Application.Restart();

                        }
                        else
                        {
                            // When the client save returns 0 or less, no message is shown and the
                            // form goes back to idle.
                            btnNuevo.Enabled = true;
                            btnBuscar.Enabled = true;

                            btnNewEmpleado.Enabled = false;
                            btnUpdateEmpleado.Enabled = false;

                            btnCancelar.Enabled = false;
                            groupBox2.Enabled = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("EMPLEADO ACTUALIZADO CORRECTAMENTE");
                        dgvListaEmpleado.DataSource = null;
                        CargaListaEmpleado("ACTIVO");
                        
                        MessageBox.Show("El Sistema se Reiniciara para Actualizar los Datos");
                        Application.Restart();
                    }
                    btnNuevo.Enabled = true;
                    btnBuscar.Enabled = true;

                    btnNewEmpleado.Enabled = false;
                    btnUpdateEmpleado.Enabled = false;

                    btnCancelar.Enabled = false;
                    groupBox2.Enabled = false;
                }
                else
                {
                    MessageBox.Show("OCURRIO UN ERROR");
                    // Areas are reloaded only on this branch; a successful update relies on the
                    // restart instead.
                    cmbArea.DataSource = null;
                    CargarComboArea();
                }
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }

        //PROCESO PARA CANCELAR
        private void ProcesoParaCancelar()
        {
            // Cancel returns the form to idle, clears everything and locks both the editor and the
            // search groups.
            LimpiarCampos();
            btnNuevo.Enabled = true;
            btnBuscar.Enabled = true;
            btnNewEmpleado.Enabled = false;
            btnUpdateEmpleado.Enabled = false;
            btnCancelar.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
        }

        #region METHOD PARA HIJOS POR EMPLEADO
        /// <summary>
        /// Resets the child editor and sets lblNroFila to -1, the value btnAgregarH reads as "add a
        /// new row" rather than "edit a row".
        /// </summary>
        private void LimpiarCamposHijo()
        {
            txtNameHijo.Text = "";
            txtDNIHijo.Text = "";
            dtpFecNacH.Value = DateTime.Now;
            cmbEstadoCivilH.Text = "";
            txtDirecHijo.Text = "";
            txtTelefH.Text = "";
            txtProfH.Text = "";
            lblNroFila.Text = "-1";
        }

        private bool ValidarCamposHijo()
        {
            // Only name and address are required for a child; DNI, date, civil status, phone and
            // profession may stay empty. The address is checked only after the name passes.
            bool Validar;
            if (txtNameHijo.Text != "")
            {
                Error.SetError(txtNameHijo, "");
                Validar = true;
                if (txtDirecHijo.Text != "")
                {
                    Error.SetError(txtDirecHijo, "");
                    Validar = true;
                }
                else
                {
                    Error.SetError(txtDirecHijo, "Direccion Incorrecta");
                    Validar = false;
                }
            }
            else
            {
                Error.SetError(txtNameHijo, "Nombre Incorrecto");
                Validar = false;
            }
            return Validar;
        }
        #endregion

        #endregion

        #region OTROS EVENTOS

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

        private void txtSearchEmple_TextChanged(object sender, EventArgs e)
        {

            // Runs on every keystroke and also when code clears the box, as LimpiarCampos does.
            AplicarFiltro();
        }

        private void cbTodos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LimpiarCampos();
                btnNuevo.Enabled = false;
                btnBuscar.Enabled = false;

                btnNewEmpleado.Enabled = false;
                btnUpdateEmpleado.Enabled = false;

                btnCancelar.Enabled = true;
                groupBox2.Enabled = false;
                groupBox3.Enabled = true;
                txtSearchEmple.Focus();

                if (cbTodos.Checked)
                {
                    dgvListaEmpleado.DataSource = null;
                    CargaListaEmpleado("TODOS");
                }
                else
                {
                    dgvListaEmpleado.DataSource = null;
                    CargaListaEmpleado("ACTIVO");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvListaEmpleado_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();

                // RowIndex is -1 for a double-click on a header; the grid indexer then throws and
                // the catch shows the message.
                int NroFila = e.RowIndex;
                // Every value, hidden columns included, is read by column name from the
                // double-clicked row of the loaded list.
                txtDNIEmple.Text = Convert.ToString(dgvListaEmpleado["DNI", NroFila].Value);
                txtNameEmple.Text = Convert.ToString(dgvListaEmpleado["Empleado", NroFila].Value);
                txtAdressEmple.Text = Convert.ToString(dgvListaEmpleado["Direccion", NroFila].Value);
                txtTelefono.Text = Convert.ToString(dgvListaEmpleado["CEL/RPM", NroFila].Value);
                txtProfesion.Text = Convert.ToString(dgvListaEmpleado["Profesion", NroFila].Value);
                cmbGradoInstruc.Text = Convert.ToString(dgvListaEmpleado["GradoInstruc", NroFila].Value);
                
                // An empty birth date sets the picker to today, because Convert.ToDateTime would
                // throw on an empty string and the previous employee's date must not stay.
                if (Convert.ToString(dgvListaEmpleado["FecNac", NroFila].Value) != "")
                    dtpFeNac.Value = Convert.ToDateTime(dgvListaEmpleado["FecNac", NroFila].Value);
                else
                    dtpFeNac.Value = DateTime.Now;

                // Civil status and education level are set as text. Both combos allow typing, so
                // values outside their lists still appear.
                cmbEstadoCivil.Text = Convert.ToString(dgvListaEmpleado["EstadoCivil", NroFila].Value);
                // The start date is converted without an empty check, so an empty or unparsable
                // Fec. Reg. makes Convert.ToDateTime throw and the catch shows the message with
                // the form partly filled.
                dtpFechaInicio.Value = Convert.ToDateTime(dgvListaEmpleado["Fec. Reg.", NroFila].Value);
                txtSueldo.Text = Convert.ToString(dgvListaEmpleado["Sueldo", NroFila].Value);
                // lblEmpleadoID must be set before ObtenerListaHijos below. It is also the id that
                // ProcesoParaActualizar and GestionarHijos use later.
                lblEmpleadoID.Text = Convert.ToString(dgvListaEmpleado["EmpleadoID", NroFila].Value);
                //Movidos dos métodos
                CargarComboArea();
                CargarListaAlmacenes();

                // SelectedValue can only match an item of the bound list, which is why both combos
                // were reloaded just above.
                cmbListaAlmacen.SelectedValue = dgvListaEmpleado["AlmacenId", NroFila].Value;
                cmbArea.SelectedValue = dgvListaEmpleado["AreaID", NroFila].Value;
                cmbEstadoLaboral.Text = Convert.ToString(dgvListaEmpleado["Estado", NroFila].Value);

                //AGREGACION RECIENTE
                txtDNICon.Text = Convert.ToString(dgvListaEmpleado["DNICon", NroFila].Value);
                txtNameCon.Text = Convert.ToString(dgvListaEmpleado["NombreCon", NroFila].Value);
                txtDirecCon.Text = Convert.ToString(dgvListaEmpleado["DireccionCon", NroFila].Value);
                txtTelefCon.Text = Convert.ToString(dgvListaEmpleado["TelefCon", NroFila].Value);
                txtProfCon.Text = Convert.ToString(dgvListaEmpleado["ProfCon", NroFila].Value);
                if (Convert.ToString(dgvListaEmpleado["FecNacCon", NroFila].Value) != "")
                    dtpfecNacCon.Value = Convert.ToDateTime(dgvListaEmpleado["FecNacCon", NroFila].Value);
                else
                    dtpfecNacCon.Value = DateTime.Now;

                //CARGAR HIJOS
                ObtenerListaHijos();

                // Loading an existing row unlocks Estado Laboral and enables Actualizar while
                // Guardar stays off, so F5 updates this employee and F4 does nothing.
                cmbEstadoLaboral.Enabled = true;
                btnUpdateEmpleado.Enabled = true;
                groupBox2.Enabled = true;

                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each Enter handler paints its control yellow and the matching Leave handler paints it
        /// white, so the control with focus stands out.
        /// </summary>
        private void txtDNIEmple_Enter(object sender, EventArgs e)
        {
            txtDNIEmple.BackColor = Color.Yellow;
        }

        private void txtDNIEmple_Leave(object sender, EventArgs e)
        {
            txtDNIEmple.BackColor = Color.White;
        }

        private void txtCaptcha_TextChanged(object sender, EventArgs e)
        {
            // The consult button shows when the captcha has 4 characters and the DNI has 8 digits,
            // and it hides for any other captcha length. Example: AB1C shows it, AB1 or AB1C5
            // hides it, and 4 characters with a 7-digit DNI leave its visibility as it was.
            if (txtCaptcha.Text.Trim().Length == 4)//dato matriz
            {
                if (txtDNIEmple.Text.Trim().Length == 8)
                {
                    btnConsultarDNI.Visible = true;//Boton Consultar DNI
                }
            }
            else
            {
                btnConsultarDNI.Visible = false;//Boton Consultar DNI
            }
        }
    
        private void btnConsultarDNI_Click(object sender, EventArgs e)
        {
            try {
                // Passes the employee tab's controls; on success the name goes to txtNameEmple and
                // focus moves to txtAdressEmple.
                ProcesoBuscarDNI(txtDNIEmple.Text.Trim(), txtCaptcha.Text, txtNameEmple, txtCaptcha, txtAdressEmple, btnConsultarDNI, txtDNIEmple);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtCaptcha_Enter(object sender, EventArgs e)
        {
            txtCaptcha.BackColor = Color.Yellow;
        }

        private void txtCaptcha_Leave(object sender, EventArgs e)
        {
            txtCaptcha.BackColor = Color.White;
        }

        //INGRESAR DNI
        private void txtDNIEmple_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter on a full DNI enables the captcha box and loads the image. ResetText clears
            // the old captcha text, which also hides the consult button through TextChanged.
            // Error.Clear removes every error icon on the form whether or not the DNI was
            // complete.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                try {
                    if (e.KeyCode == Keys.Return)
                    {
                        e.Handled = true;
                        if (txtDNIEmple.Text.Trim().Length == 8)
                        {
                            txtCaptcha.Enabled = true;
                            CargarImagenDNI(pbCaptcha);
                            txtCaptcha.ResetText();
                            txtCaptcha.Focus();
                        }

                        Error.Clear();
                    }
                }
                catch (Exception ex)
                {
                    txtNameEmple.Focus();
                    MessageBox.Show("ERRROR: " + ex.Message);       
                }
            }
        }

        //TEXTBOX NOMBRE
        private void txtNameEmple_Enter(object sender, EventArgs e)
        {
            txtNameEmple.BackColor = Color.Yellow;
        }

        private void txtNameEmple_Leave(object sender, EventArgs e)
        {
            txtNameEmple.BackColor = Color.White;
        }

        private void txtAdressEmple_Enter(object sender, EventArgs e)
        {
            txtAdressEmple.BackColor = Color.Yellow;
        }

        private void txtAdressEmple_Leave(object sender, EventArgs e)
        {
            txtAdressEmple.BackColor = Color.White;
        }

        private void txtTelefono_Enter(object sender, EventArgs e)
        {
            txtTelefono.BackColor = Color.Yellow;
        }

        private void txtTelefono_Leave(object sender, EventArgs e)
        {
            txtTelefono.BackColor = Color.White;
        }

        private void txtProfesion_Enter(object sender, EventArgs e)
        {
            txtProfesion.BackColor = Color.Yellow;
        }

        private void txtProfesion_Leave(object sender, EventArgs e)
        {
            txtProfesion.BackColor = Color.White;
        }

        private void cmbEstadoCivil_Enter(object sender, EventArgs e)
        {
            cmbEstadoCivil.BackColor = Color.Yellow;
        }

        private void cmbEstadoCivil_Leave(object sender, EventArgs e)
        {
            cmbEstadoCivil.BackColor = Color.White;
        }

        private void cmbArea_Enter(object sender, EventArgs e)
        {
            cmbArea.BackColor = Color.Yellow;
        }

        private void cmbArea_Leave(object sender, EventArgs e)
        {
            cmbArea.BackColor = Color.White;
        }

        private void txtSueldo_Enter(object sender, EventArgs e)
        {
            txtSueldo.BackColor = Color.Yellow;
        }

        private void txtSueldo_Leave(object sender, EventArgs e)
        {
            txtSueldo.BackColor = Color.White;
        }

        private void cmbListaAlmacen_Enter(object sender, EventArgs e)
        {
            cmbListaAlmacen.BackColor = Color.Yellow;
        }

        private void cmbListaAlmacen_Leave(object sender, EventArgs e)
        {
            cmbListaAlmacen.BackColor = Color.White;
        }

        private void cmbEstadoLaboral_Enter(object sender, EventArgs e)
        {
            cmbEstadoLaboral.BackColor = Color.Yellow;
        }

        private void cmbEstadoLaboral_Leave(object sender, EventArgs e)
        {
            cmbEstadoLaboral.BackColor = Color.White;
        }

        /// <summary>
        /// Enter moves through the employee tab in this order: name, address, phone, profession,
        /// birth date, civil status, area, start date, sueldo, store, labor status. Setting Handled
        /// on KeyPress keeps the Enter character from reaching the box.
        /// </summary>
        private void txtNameEmple_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtAdressEmple.Focus();
            }
        }

        private void txtAdressEmple_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtTelefono.Focus();
            }
        }

        private void txtTelefono_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtProfesion.Focus();
            }
        }

        private void txtProfesion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                dtpFeNac.Focus();
            }
        }

        /// <summary>
        /// Combos and pickers use KeyDown instead of KeyPress to catch Enter; the chain then
        /// continues to the area combo.
        /// </summary>
        private void cmbEstadoCivil_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                cmbArea.Focus();
            }
        }

        private void cmbArea_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                dtpFechaInicio.Focus();
            }
        }

        private void txtSueldo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                cmbListaAlmacen.Focus();
            }
        }

        private void cmbListaAlmacen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                cmbEstadoLaboral.Focus();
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

        private void btnNewEmpleado_Click(object sender, EventArgs e)
        {
             // Errors from saving, such as a non-numeric sueldo, are caught here and the wait
             // label is hidden, because ProcesoParaGuardar exits before it would hide the label
             // itself.
             try
             {
                ProcesoParaGuardar();
             }
             catch (Exception ex)
             {
                 lblMensaje.Visible = false;
                 lblMensaje.Refresh();
                 MessageBox.Show(ex.Message);
             } 
        }

        private void btnUpdateEmpleado_Click(object sender, EventArgs e)
        {
            try
            {
                // Same error handling as saving; an exception also prevents the restart from being
                // reached.
                ProcesoParaActualizar();
            }
            catch (Exception ex)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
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

        /// <summary>
        /// This works only because the form's KeyPreview is true, so F2 to F6 reach the form
        /// whichever control has focus. F4 and F5 save only while their buttons are enabled, so
        /// a loaded or just saved employee is not inserted again.
        /// </summary>
        private void frmEmpleado_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //F2: NUEVO EMPLEADO
                if (e.KeyCode == Keys.F2)
                {
                    // F2, F3 and F6 act whatever the state of the buttons, so pressing F2 during
                    // an edit discards unsaved input through LimpiarCampos.
                    e.Handled = true;
                    ProcesoParaNuevo();
                }
                //F3: BUSCAR EMPLEADO
                if (e.KeyCode == Keys.F3)
                {
                    e.Handled = true;
                    ProcesoParaBuscar();
                }
                //F4: GUARDAR EMPLEADO
                if (e.KeyCode == Keys.F4 && btnNewEmpleado.Enabled)
                {
                    e.Handled = true;
                    ProcesoParaGuardar();
                }
                //F5: ACTUALIZAR EMPLEADO
                if (e.KeyCode == Keys.F5 && btnUpdateEmpleado.Enabled)
                {
                    e.Handled = true;
                    ProcesoParaActualizar();
                }
                //F6: CANCELAR
                if (e.KeyCode == Keys.F6)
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

        private void dtpFeNac_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                cmbEstadoCivil.Focus();
            }
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                txtSueldo.Focus();
            }
        }

        #region PARA HIJOS DE EMPLEADOS
        private void dgvListaHijos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Uses CurrentRow rather than e.RowIndex, and stores its index in lblNroFila so
                // that btnAgregarH writes the edit back into that row.
                int i = dgvListaHijos.CurrentRow.Index;
                lblNroFila.Text = Convert.ToString(i);//numero de fila

                txtNameHijo.Text = Convert.ToString(dgvListaHijos["NameH", i].Value);
                txtDNIHijo.Text = Convert.ToString(dgvListaHijos["DNIH", i].Value);
                // FecNacH holds text from the database or from the picker; an empty or unparsable
                // value makes Convert.ToDateTime throw, and the catch below handles it.
                dtpFecNacH.Value = Convert.ToDateTime(dgvListaHijos["FecNacH", i].Value);
                cmbEstadoCivilH.Text = Convert.ToString(dgvListaHijos["EstadoCivilH", i].Value);
                txtDirecHijo.Text = Convert.ToString(dgvListaHijos["DirecH", i].Value);
                txtTelefH.Text = Convert.ToString(dgvListaHijos["TelefH", i].Value);
                txtProfH.Text = Convert.ToString(dgvListaHijos["ProfH", i].Value);

                // The grid is locked while a row is being edited so another double-click cannot
                // move lblNroFila. btnCanUpdH and the edit branch of btnAgregarH unlock it.
                dgvListaHijos.Enabled = false;
                btnCanUpdH.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private void btnAgregarH_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidarCamposHijo())
                {
                    // When lblNroFila is -1 the click adds a row with an empty ID and the marker
                    // N. LimpiarCamposHijo then resets the label to -1, which is why the edit
                    // branch below is skipped in the same click.
                    if (lblNroFila.Text == "-1")
                    {
                        dgvListaHijos.Rows.Add(txtNameHijo.Text.Trim().ToUpper(), txtDNIHijo.Text, dtpFecNacH.Text,
                            cmbEstadoCivilH.Text.Trim().ToUpper(),txtDirecHijo.Text.Trim().ToUpper(),
                            txtTelefH.Text.Trim().ToUpper(), txtProfH.Text.Trim().ToUpper(),"","N");

                        LimpiarCamposHijo();
                    }
                    if (lblNroFila.Text != "-1")
                    {
                        // Otherwise the label holds the index of the row being edited. A row still
                        // marked N stays N so it is inserted, not updated, on save, and any other
                        // row, normally R, becomes A. Example: editing a loaded child with HijoID
                        // 7 turns R into A, and GestionarHijos then updates id 7.
                        int Nfila = Convert.ToInt32(lblNroFila.Text);
                        dgvListaHijos["NameH", Nfila].Value = txtNameHijo.Text;
                        dgvListaHijos["DNIH", Nfila].Value = txtDNIHijo.Text;
                        dgvListaHijos["FecNacH", Nfila].Value = dtpFecNacH.Text;
                        dgvListaHijos["EstadoCivilH", Nfila].Value = cmbEstadoCivilH.Text;
                        dgvListaHijos["DirecH", Nfila].Value = txtDirecHijo.Text;
                        dgvListaHijos["TelefH", Nfila].Value = txtTelefH.Text;
                        dgvListaHijos["ProfH", Nfila].Value = txtProfH.Text;
                        if (Convert.ToString(dgvListaHijos["IndenH", Nfila].Value) != "N")
                            dgvListaHijos["IndenH", Nfila].Value = "A";

                        dgvListaHijos.Enabled = true;
                        btnCanUpdH.Visible = false;
                        LimpiarCamposHijo();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnCanUpdH_Click(object sender, EventArgs e)
        {
            // Abandons the edit: the row keeps its values and marker, the grid unlocks and
            // lblNroFila returns to -1.
            dgvListaHijos.Enabled = true;
            btnCanUpdH.Visible = false;
            LimpiarCamposHijo();
        }
        #endregion

        #region CASILLERO CONYUGE
        private void txtDNICon_Enter(object sender, EventArgs e)
        {
            txtDNICon.BackColor = Color.Yellow;
        }

        private void txtDNICon_Leave(object sender, EventArgs e)
        {
            txtDNICon.BackColor = Color.White;
        }
        private void txtCaptchaCon_Enter(object sender, EventArgs e)
        {
            txtCaptchaCon.BackColor = Color.Yellow;
        }

        private void txtCaptchaCon_Leave(object sender, EventArgs e)
        {
            txtCaptchaCon.BackColor = Color.White;
        }

        //TEXTBOX NOMBRE
        private void txtNameCon_Enter(object sender, EventArgs e)
        {
            txtNameCon.BackColor = Color.Yellow;
        }

        private void txtNameCon_Leave(object sender, EventArgs e)
        {
            txtNameCon.BackColor = Color.White;
        }

        private void txtDirecCon_Enter(object sender, EventArgs e)
        {
            txtDirecCon.BackColor = Color.Yellow;
        }

        private void txtDirecCon_Leave(object sender, EventArgs e)
        {
            txtDirecCon.BackColor = Color.White;
        }

        private void txtTelefCon_Enter(object sender, EventArgs e)
        {
            txtTelefCon.BackColor = Color.Yellow;
        }

        private void txtTelefCon_Leave(object sender, EventArgs e)
        {
            txtTelefCon.BackColor = Color.White;
        }

        private void txtProfCon_Enter(object sender, EventArgs e)
        {
            txtProfCon.BackColor = Color.Yellow;
        }

        private void txtProfCon_Leave(object sender, EventArgs e)
        {
            txtProfCon.BackColor = Color.White;
        }

        //INGRESAR DNI
        private void txtDNICon_KeyDown(object sender, KeyEventArgs e)
        {

            // Same flow as the employee DNI box but for the spouse tab; the image goes into pbCon
            // and the same shared Persona is used.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    if (txtDNICon.Text.Trim().Length == 8)
                    {
                        txtCaptchaCon.Enabled = true;
                        CargarImagenDNI(pbCon);
                        txtCaptchaCon.ResetText();
                        txtCaptchaCon.Focus();
                    }

                    Error.Clear();
                }
            }
            catch (Exception ex)
            {
                txtNameCon.Focus();
                MessageBox.Show("ERRROR: " + ex.Message);
            }
        }
        private void txtCaptchaCon_TextChanged(object sender, EventArgs e)
        {
            // Mirror of the employee captcha rule, applied to the spouse's captcha box and DNI.
            if (txtCaptchaCon.Text.Trim().Length == 4)//dato matriz
            {
                if (txtDNICon.Text.Trim().Length == 8)
                {
                    btnConsultarDNICon.Visible = true;//Boton Consultar DNI
                }
            }
            else
            {
                btnConsultarDNICon.Visible = false;//Boton Consultar DNI
            }
        }

        private void btnConsultarDNICon_Click(object sender, EventArgs e)
        {
            // On success the spouse's name goes to txtNameCon and focus moves to txtDirecCon.
            try
            {
                //Pasar Los datos
                ProcesoBuscarDNI(txtDNICon.Text.Trim(), txtCaptchaCon.Text, txtNameCon, txtCaptchaCon, txtDirecCon, btnConsultarDNICon, txtDNICon);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtNameCon_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Spouse Enter chain: name, address, phone, profession, then birth date.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtDirecCon.Focus();
            }
        }

        private void txtDirecCon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtTelefCon.Focus();
            }
        }

        private void txtTelefCon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtProfCon.Focus();
            }
        }

        private void txtProfCon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                dtpfecNacCon.Focus();
            }
        }
        
        #endregion

        #region CASILLERO PARA HIJOS
        //TEXTBOX NAMEHIJO
         private void txtNameHijo_Enter(object sender, EventArgs e)
        {
            txtNameHijo.BackColor = Color.Yellow;
        }

        private void txtNameHijo_Leave(object sender, EventArgs e)
        {
            txtNameHijo.BackColor = Color.White;
        }

        //TEXTBOX DNIHIJO
        private void txtDNIHijo_Enter(object sender, EventArgs e)
        {
            txtDNIHijo.BackColor = Color.Yellow;
        }
        private void txtDNIHijo_Leave(object sender, EventArgs e)
        {
            txtDNIHijo.BackColor = Color.White;
        }

        //COMBOBOX ESTADO CIVIL HIJO
        private void cmbEstadoCivilH_Enter(object sender, EventArgs e)
        {
            cmbEstadoCivilH.BackColor = Color.Yellow;
        }

        private void cmbEstadoCivilH_Leave(object sender, EventArgs e)
        {
            cmbEstadoCivilH.BackColor = Color.White;
        }

        //TEXTBOX DIRECCION HIJO
        private void txtDirecHijo_Enter(object sender, EventArgs e)
        {
            txtDirecHijo.BackColor = Color.Yellow;
        }

        private void txtDirecHijo_Leave(object sender, EventArgs e)
        {
            txtDirecHijo.BackColor = Color.White;
        }

        //TEXTBOX TELEFONO HIJO
        private void txtTelefH_Enter(object sender, EventArgs e)
        {
            txtTelefH.BackColor = Color.Yellow;
        }

        private void txtTelefH_Leave(object sender, EventArgs e)
        {
            txtTelefH.BackColor = Color.White;
        }

        //TEXTBOX PROFESION HIJO
        private void txtProfH_Enter(object sender, EventArgs e)
        {
            txtProfH.BackColor = Color.Yellow;
        }

        private void txtProfH_Leave(object sender, EventArgs e)
        {
            txtProfH.BackColor = Color.White;
        }

        //TEXTBOX NOMBRE HIJO KEYPRESS
        private void txtNameHijo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Child Enter chain: name, DNI, birth date, and separately civil status, address,
            // phone, profession. The birth date picker and the profession box have no Enter
            // handler, so the chain stops there.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtDNIHijo.Focus();
            }
        }

        private void txtDNIHijo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                dtpFecNacH.Focus();
            }
        }

        //COMBOBOX ESTADO CIVIL
        private void cmbEstadoCivilH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                txtDirecHijo.Focus();
            }
        }

        //TEXTBOX DIRECCION HIJO
        private void txtDirecHijo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtTelefH.Focus();
            }
        }

        //TEXTBOX TELEFONO HIJO
        private void txtTelefH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtProfH.Focus();
            }
        }
        #endregion
        #endregion
    }
}
