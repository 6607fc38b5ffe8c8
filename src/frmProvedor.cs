/*
 * Keeps a supplier catalogue through a form with two modes, new and search, switched by buttons or
 * function keys that turn the group boxes and buttons on and off. In search mode the BL list is
 * loaded into the grid once and filtered by razón social as the user types. A clicked row fills
 * the edit fields and hidden labels that hold the original name, RUC and ID, and an update
 * compares against those copies to tell the BL which of name and RUC changed. In new mode the
 * fields are validated and saved, and the new supplier is handed back when an opener set
 * Manipular. Typing an 8- or 11-digit number and pressing Enter loads a captcha from the DNI or
 * RUC lookup library; the lookup's result fills the name and, for a RUC, the address.
 */
using System;
using System.Windows.Forms;
using Dominio;
using BL;
using System.Data;
using SunatTools;  // Librería de Consulta de RUC.
using LibReniec;   // Librería de Consulta de DNI.

namespace JalroZo
{
    public partial class frmProvedor : Form
    {
        #region "DEFINICIONES"
        /// <summary>
        /// A single instance is reused for every save and update. ObjetoGuardar and
        /// ObtenerObjetoActualizar each overwrite only their own fields, so values set by an
        /// earlier call stay on the object.
        /// </summary>
        EmpresaProvedor elProvedor = new EmpresaProvedor();
        EmpresaProvedorBL laEmpresaProvBL = new EmpresaProvedorBL();

        /// <summary>
        /// Stays null until Enter is pressed on an 11-digit number; a new Sunat is created on each
        /// such Enter, so every captcha comes from a fresh session.
        /// </summary>
        SunatTools.Sunat sunat;   // Esta variable nos ayudará en la búsqueda por RUC.
        /// <summary>
        /// Created once, by CargarImagenDNI on the first Enter with an 8-digit number, and then
        /// reused. ProcesoBuscarDNI needs it to exist before GetInfo is called.
        /// </summary>
        LibReniec.Persona myInfo; // Esta variable nos ayudará en la búsqueda por DNI.
        #endregion

        #region "CONSTRUCTOR"
        public frmProvedor()
        {
            InitializeComponent();
        } 
        #endregion

        #region "MÉTODOS DE LA CLASE"
        #region "GET - SET"
        /// <summary>
        /// Set by the form that opens this one. ProcesoParaRegistrar passes the saved name, RUC and
        /// address back through CargarDatosProvedor before closing.
        /// </summary>
        public IProvedor Manipular { get; set; } 
        #endregion

        #region "MÉTODOS PARA LA BD"
        /// <summary>
        /// Copies the six edit fields into the shared elProvedor and stamps the registration date
        /// as a short date string in the current culture.
        /// </summary>
        private EmpresaProvedor ObjetoGuardar()
        {
            elProvedor.RazonSocialEmpreProv = txtNameProv.Text.Trim();
            elProvedor.EmpresaProvRUC = txtRUCProv.Text.Trim();            
            elProvedor.FecRegEP = DateTime.Now.ToShortDateString();
            elProvedor.Direccion = txtDireccion.Text.Trim().ToUpper();            
            elProvedor.Rubro = txtRubro.Text.Trim();
            elProvedor.Telefono = txtTelefono.Text.Trim();
            return elProvedor;
        }

        /// <summary>
        /// Returns true whenever the BL call returns; an exception from the BL reaches the calling
        /// button or key handler, which shows its message.
        /// </summary>
        private bool guardarProvedor()
        {
            EmpresaProvedor obj = ObjetoGuardar();                        
            laEmpresaProvBL.guardarEmpresaProvedor(obj);
            return true;
        }

        /// <summary>
        /// Only the ID, rubro and teléfono go on the object here; name, RUC and address travel as
        /// separate arguments in ActualizarProvedor. With no row clicked the ID label is empty,
        /// Convert.ToInt32 throws FormatException, and the update handler shows it.
        /// </summary>
        private EmpresaProvedor ObtenerObjetoActualizar()
        {
            elProvedor.EmpresaProvedorID = Convert.ToInt32(lblCodigoProvedor.Text);           
            elProvedor.Rubro = txtRubro.Text.Trim();
            elProvedor.Telefono = txtTelefono.Text.Trim();
            return elProvedor;
        }

        /// <summary>
        /// Compares the current name and RUC with the copies taken on the row click. The fourth and
        /// fifth arguments carry only the values that changed, with "" for an unchanged one.
        /// Example: the name is edited from "ACME" to "ACME SAC" and the RUC is unchanged, so the
        /// call receives "ACME SAC", the old RUC, "ACME SAC", "" and the address. The comparisons
        /// use the raw text, untrimmed.
        /// </summary>
        private bool ActualizarProvedor()
        {
            EmpresaProvedor Provedor = ObtenerObjetoActualizar();

            if (txtNameProv.Text != lblRazSocCopy.Text && txtRUCProv.Text == lblRucCopy.Text)
            {
                laEmpresaProvBL.ActualizarEmpresaProvedor(Provedor, txtNameProv.Text, lblRucCopy.Text, txtNameProv.Text, "", txtDireccion.Text.Trim().ToUpper());
            }
            else if (txtNameProv.Text == lblRazSocCopy.Text && txtRUCProv.Text != lblRucCopy.Text)
            {
                laEmpresaProvBL.ActualizarEmpresaProvedor(Provedor, lblRazSocCopy.Text, txtRUCProv.Text, "", txtRUCProv.Text, txtDireccion.Text.Trim().ToUpper());
            }

            else if (txtNameProv.Text != lblRazSocCopy.Text && txtRUCProv.Text != lblRucCopy.Text)
            {
                laEmpresaProvBL.ActualizarEmpresaProvedor(Provedor, txtNameProv.Text, txtRUCProv.Text, txtNameProv.Text, txtRUCProv.Text, txtDireccion.Text.Trim().ToUpper());
            }


            else if (txtNameProv.Text == lblRazSocCopy.Text && txtRUCProv.Text == lblRucCopy.Text)
            {
                laEmpresaProvBL.ActualizarEmpresaProvedor(Provedor, txtNameProv.Text, txtRUCProv.Text, "", "", txtDireccion.Text.Trim().ToUpper());
            }
            return true;
        }

        /// <summary>
        /// Clears the visible inputs only. The hidden name, RUC and ID copies keep the last clicked
        /// row's values.
        /// </summary>
        private void LimpiarCampos()
        {
            txtNameProv.Text = "";
            txtRUCProv.Text = "";
            txtSearchProv.Text = "";
            txtRubro.Text = "";
            txtTelefono.Text = "";
            txtDireccion.Text = "";
            groupBox3.Enabled = true;
        }

        /// <summary>
        /// Loads from the BL only while the grid has no source. Register and update set the source
        /// to null, so the next search reloads. Columns are found by name, so the BL result must
        /// contain each one named here.
        /// </summary>
        private void ObtenerListaProvedor()
        {
            if (dgvListaProvedores.DataSource == null)
            {
                dgvListaProvedores.DataSource = laEmpresaProvBL.ObtenerListaProvedor();
                bsFiltro.DataSource = dgvListaProvedores.DataSource;                
                dgvListaProvedores.Columns["Contacto"].Visible = false;
                dgvListaProvedores.Columns["TelefContac"].Visible = false;
                dgvListaProvedores.Columns["EmpresaProvedorID"].Visible = false;
                dgvListaProvedores.Columns["Direccion"].Visible = false;
                dgvListaProvedores.Columns["RazonSocial"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;                
            }
        }

        /// <summary>
        /// Builds a DataView-style expression such as "[RazonSocial]LIKE '%ACME%'", with single
        /// quotes stripped from the text so they cannot end the literal early. Empty text gives
        /// "LIKE '%%'". Returns the number of rows left after filtering. It returns 0 before any
        /// list is loaded, or when setting the filter throws, after showing the message.
        /// </summary>
        private Int32 Filtrar_dgvListaprovedor(String columna, String texto, BindingSource filtro, DataGridView data)
        {
            if (bsFiltro.DataSource == null) return 0;

            Int32 conteoR = 0;

            try
            {
                String strFiltro = String.Empty;

                strFiltro = "LIKE '%" + texto.Trim().Replace("'", "") + "%'";

                if (strFiltro != String.Empty)
                {
                    strFiltro = "[" + columna + "]" + strFiltro;
                }

                filtro.Filter = strFiltro;
                data.DataSource = filtro.DataSource;
                conteoR = filtro.Count;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return 0;
            }

            return conteoR;
        }

        /// <summary>
        /// Runs on every keystroke in the search box. The box turns red when no row matches, which
        /// includes the case where no list has been loaded yet.
        /// </summary>
        private void AplicarFiltro()
        {
            Int32 resultado = Filtrar_dgvListaprovedor("RazonSocial", txtSearchProv.Text.Trim(), bsFiltro, dgvListaProvedores);

            if (resultado == 0)
            {
                txtSearchProv.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                txtSearchProv.BackColor = System.Drawing.Color.White;
            }
        }
        #endregion

        #region "VALIDAR DATOS"
        /// <summary>
        /// Checks the fields in order: name, then number, then rubro. It stops at the first
        /// failure, marks that field with the ErrorProvider and clears the marks on the fields that
        /// passed before it.
        /// </summary>
        private bool ValidarCampos()
        {
            if (txtNameProv.Text != "")
            {
                Error.SetError(txtNameProv, "");

                // Accepts a RUC (11 digits, the mask's limit), a DNI (8) or no number, as
                // ProcesoParaRegistrar does.
                if (txtRUCProv.Text == "" || txtRUCProv.Text.Trim().Length == 8 || txtRUCProv.Text.Trim().Length >= 11 )
                {
                    Error.SetError(txtRUCProv, "");

                    if (txtRubro.Text != "")
                    {
                        Error.SetError(txtRubro, "");
                        return true;
                    }
                    else
                    {
                        Error.SetError(txtRubro, "Nombre de Rubro Incorrecto");
                        return false;
                    }
                }
                else
                {
                    Error.SetError(txtRUCProv, "RUC Incorrecto");
                    return false;
                }
            }
            else
            {
                Error.SetError(txtNameProv, "Razon Social Incorrecto");
                return false;
            }
        } 
        #endregion

        #region "MÉTODOS PARTICULARES" 
        /// <summary>
        /// Fills txtDireccion from the address returned by the RUC lookup, dropping its last two
        /// words.
        /// </summary>
        private void ConcatarDireccion(String Direcc) //SE USA PARA SACAR LA DIRECCIÓN DE RUC DE  EMPRESA.
        {
            int CountEspacios;                          // CONTADOR DE ESPACIOS.
            int CountEspacios2;                         // CONTADOR DE ESPACIOS.
            int[] Pos = new int[50];                   // POSICIONES DE ESPACIOS EN EL TEXTO.                                              
            int i;                                    

            CountEspacios = 0;
            CountEspacios2 = 0;
            i = 1;

            // A single pass of Replace, so a run of three spaces becomes two.
            Direcc = Direcc.Replace("  ", " ");        // Por si acaso existen dos espacios, los remplazo con 1.                      

            // Each pass stores in Pos[i] the index just past the next space. For n spaces, Pos[1]
            // to Pos[n] are filled and i ends at n + 1. Example: "AV LIMA 123 LIMA LIMA" has 4
            // spaces, so Pos[1..4] = 3, 8, 12, 17 and i ends at 5; Pos[3] = 12 keeps "AV LIMA 123
            // ". Pos has 50 slots, so a 50th space would throw IndexOutOfRangeException.
            while (!(Direcc.IndexOf(" ", CountEspacios) < 0))
            {

                CountEspacios = Direcc.IndexOf(" ", CountEspacios) + 1;

                Pos[i] = CountEspacios;

                if (!(CountEspacios < 0))
                {
                    ++CountEspacios2;
                }
                i++;
            }
            // Cuts the address just before its last two words. Example: "AV LIMA 123 LIMA LIMA"
            // has spaces ending at 3, 8, 12, 17; i stops at 6, so Pos[4] = 17 and the text kept is
            // "AV LIMA 123 LIMA ". An address with one space or none has no two words to drop
            // and is kept whole.
            txtDireccion.Text = i > 2 ? Direcc.Substring(0, Pos[i - 2]) : Direcc;            
        }
         
        /// <summary>
        /// Sends the 11-digit number with the typed captcha. A wrong captcha keeps the captcha box
        /// active for another try. An unknown RUC hides the consult button and returns focus to the
        /// number.
        /// </summary>
        private void ConsultarSunat()
        {
            try
            {
                // If sunat is still null, this throws NullReferenceException, and the catch below
                // shows it and re-enables the button.
                QueryResult resultado = sunat.ConsultarRUC(txtRUCProv.Text, txtCaptcha.Text);
                string rptaRUC = "";

                switch (resultado.Resultado)
                {
                    case Result.ErrorLetra:
                        MessageBox.Show("Ingrese imagen correctamente.");
                        btnConsultaRuc.Enabled = true;
                        btnConsultaRuc.Text = "CONSULTAR X RUC (F11)";
                        txtCaptcha.ResetText();
                        txtCaptcha.Focus();
                        break;

                    case Result.NoEncontro:
                        MessageBox.Show("El RUC no existe.");
                        btnConsultaRuc.Enabled = true;
                        btnConsultaRuc.Text = "CONSULTAR X RUC (F11)";
                        btnConsultaRuc.Visible = false;
                        txtCaptcha.ResetText();
                        txtCaptcha.Enabled = false; 
                        txtRUCProv.Select();
                        break;

                    case Result.Exito:
                        if (resultado.EstadoContribuyente.ToString().Trim().ToUpper() != "ACTIVO") MessageBox.Show("SE INFORMA QUE LA EMPRESA ESTA CON ESTADO: " + resultado.EstadoContribuyente.ToString().Trim().ToUpper());
                        rptaRUC = resultado.RUC;
                        // The name is everything from character 14 of the returned RUC text. A
                        // shorter value throws, and the catch shows the message.
                        txtNameProv.Text = rptaRUC.Substring(14, rptaRUC.Length - 14);
                        ConcatarDireccion(resultado.Dirección.ToString());
                        btnConsultaRuc.Enabled = true;
                        btnConsultaRuc.Text = "CONSULTAR X RUC (F11)";
                        txtCaptcha.ResetText();
                        break;
                }
                              
                // Runs after every case, so the button always ends enabled with this text,
                // whatever text the case set.
                btnConsultaRuc.Text = "CONSULTAR RUC (F11)";
                btnConsultaRuc.Enabled = true;

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                btnConsultaRuc.Enabled = true;
                btnConsultaRuc.Text = "CONSULTAR RUC (F11)";
            }
        }

        /// <summary>
        /// Reads the result that GetInfo has just stored in myInfo. A full name is built as given
        /// names followed by both surnames.
        /// </summary>
        private void ConsultarDNI()  
        {
            try
            {
                switch (myInfo.GetResul)
                {
                    case Persona.Resul.Exito:
                        txtNameProv.Text = myInfo.Nombres + ' ' + myInfo.ApePaterno + ' ' + myInfo.ApeMaterno;
                        txtCaptcha.ResetText();
                        break;
                    case Persona.Resul.NoExiste:
                        MessageBox.Show("No existe DNI.");
                        btnConsultarDNI.Enabled = true;
                        btnConsultarDNI.Visible = false;
                        txtCaptcha.ResetText();
                        txtCaptcha.Enabled = false;
                        txtRUCProv.Select();
                        
                        break;
                    case Persona.Resul.ErrorLetra:
                        MessageBox.Show("Ingrese imagen correctamente.");
                        btnConsultarDNI.Enabled = true;
                        btnConsultarDNI.Visible = false;
                        txtCaptcha.ResetText();
                        
                        txtCaptcha.Focus();
                        
                        break;
                    case Persona.Resul.ErrorDesconocido:
                        MessageBox.Show("Error Desconocido. Registre al Cliente Manualmente.");
                        btnConsultarDNI.Enabled = true;
                        btnConsultarDNI.Visible = false;
                        lblMensaje.Visible = false;
                        txtCaptcha.ResetText();
                        txtRUCProv.Focus();
                        break;
                }

                btnConsultarDNI.Text = "CONSULTAR DNI (F11)";
                btnConsultarDNI.Enabled = true;

            }
            catch (Exception exc)
            {
                btnConsultarDNI.Text = "CONSULTAR DNI (F11)";
                btnConsultarDNI.Enabled = true;
                // Rethrows after restoring the button, so the click or F11 handler shows the
                // message.
                throw exc;
            }
            
        }
                
        /// <summary>
        /// The message label is shown and repainted before the blocking download. The call runs on
        /// the UI thread, so without Refresh the label would not appear until the call returned.
        /// </summary>
        private void RecargarImagenRUC()
        {
            try
            {                
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                pbCaptcha.Image = sunat.ObtenerCaptcha();
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception exc)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show("ERROR: " + exc.Message);
                txtRUCProv.Focus();
            }
                            
        } 
        
        private void CargarImagenDNI()
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();

                // Reuses the existing Persona, so only its captcha is fetched again on later
                // Enters.
                if(myInfo == null) myInfo = new Persona();

                pbCaptcha.Image = myInfo.GetCapcha;
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception exc)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show("ERROR: " + exc.Message);
                txtRUCProv.Focus();
            }

        }  
        #endregion

        #region "PROCESOS" 

        /// <summary>
        /// The button is disabled with a waiting text while the lookup runs; ConsultarSunat
        /// re-enables it on every path.
        /// </summary>
        private void ProcesoBuscarRUC()
        {
            btnConsultaRuc.Text = "PROCESANDO ESPERE...";
            btnConsultaRuc.Enabled = false;
            ConsultarSunat();
        }

        private void ProcesoBuscarDNI()
        {
            btnConsultarDNI.Text = "PROCESANDO ESPERE...";
            btnConsultarDNI.Enabled = false;
            // Runs outside any try here; with myInfo still null, the NullReferenceException goes
            // straight to the calling handler.
            myInfo.GetInfo(txtRUCProv.Text, txtCaptcha.Text);
            ConsultarDNI();
        }

        /// <summary>
        /// Public, so it can also be called from outside the form to start in new mode.
        /// </summary>
        public void ProcesoParaNuevo()
        {
            LimpiarCampos();
            groupBox3.Enabled = true;
            txtNameProv.Select();
            btnNuevo.Enabled = false;
            btnBuscar.Enabled = false;
            btnRegistrarProv.Enabled = true;
            btnUpdateProv.Enabled = false;
            btnCancelar.Enabled = true;
            dgvListaProvedores.ClearSelection();
        }

        /// <summary>
        /// Opens the search box and loads the list. Update becomes available, but it needs a row
        /// click first to fill the ID label.
        /// </summary>
        private void ProcesoParaBuscar()
        {
            LimpiarCampos();
            groupBox2.Enabled = true;
            txtSearchProv.Select();
            ObtenerListaProvedor();
            btnNuevo.Enabled = false;
            btnBuscar.Enabled = false;
            btnRegistrarProv.Enabled = false;
            btnUpdateProv.Enabled = true;
            btnCancelar.Enabled = true;
        }

        /// <summary>
        /// Accepts the untrimmed number only at exactly 11 or 8 digits, or empty, before running
        /// the field validation.
        /// </summary>
        private void ProcesoParaRegistrar()
        {
            if (txtRUCProv.Text.Length == 11 || txtRUCProv.Text.Length == 8 || txtRUCProv.Text == "")
            {                
                if (!ValidarCampos()) return;
                guardarProvedor();  
                
                // When this form was opened from a pedido, compras or guía form, the new supplier
                // is passed back through Manipular and the form closes. Opened from the menu,
                // Manipular is not set and the form shows the message instead.
                if (Manipular != null && (Application.OpenForms["frmNotaPedido"] != null || Application.OpenForms["frmCompras"] != null || Application.OpenForms["frmGuiaRemision"] != null))
                {
                    Manipular.CargarDatosProvedor(txtNameProv.Text, txtRUCProv.Text, txtDireccion.Text);                    
                    Close();
                }
                else
                {
                    MessageBox.Show("PROVEEDOR REGISTRADO SATISFACTORIAMENTE");
                    // Dropping the source makes the next search fetch the list again, so it
                    // includes the new supplier.
                    dgvListaProvedores.DataSource = null;
                    ProcesoCancelar();
                    groupBox3.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("RUC INCORRECTO");
                txtRUCProv.Focus();
            }
        }

        private void ProcesoParaActualizar()
        {
            if (!ValidarCampos()) return;
            ActualizarProvedor();
            MessageBox.Show("Provedor " + txtNameProv.Text + " actualizado Correctamente");
            dgvListaProvedores.DataSource = null;
            ProcesoCancelar();
            groupBox3.Enabled = false;
        }

        /// <summary>
        /// Returns to the idle state, where only Nuevo and Buscar are enabled. The group boxes keep
        /// their current Enabled state, and LimpiarCampos leaves the data box enabled.
        /// </summary>
        private void ProcesoCancelar()
        {
            LimpiarCampos();
            btnNuevo.Enabled = true;
            btnBuscar.Enabled = true;
            btnRegistrarProv.Enabled = false;
            btnUpdateProv.Enabled = false;
            btnCancelar.Enabled = false;
        }
        #endregion      
        #endregion

        #region "EVENTOS DE USUARIO"
        #region "EVENTOS CON TexBox"                 
        private void txtNameProv_Enter(object sender, EventArgs e)
        {
            txtNameProv.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtNameProv_Leave(object sender, EventArgs e)
        {
            txtNameProv.BackColor = System.Drawing.Color.White;
        }

        private void txtDireccion_Enter(object sender, EventArgs e)
        {
            txtDireccion.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtDireccion_Leave(object sender, EventArgs e)
        {
            txtDireccion.BackColor = System.Drawing.Color.White;
        }

        private void txtRUCProv_Enter(object sender, EventArgs e)
        {
            txtRUCProv.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtRUCProv_Leave(object sender, EventArgs e)
        {
            txtRUCProv.BackColor = System.Drawing.Color.White;
        }

        private void txtCaptcha_Enter(object sender, EventArgs e)
        {
            txtCaptcha.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtCaptcha_Leave(object sender, EventArgs e)
        {
            txtCaptcha.BackColor = System.Drawing.Color.White;
        }

        private void txtRubro_Enter(object sender, EventArgs e)
        {
            txtRubro.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtRubro_Leave(object sender, EventArgs e)
        {
            txtRubro.BackColor = System.Drawing.Color.White;
        }

        private void txtTelefono_Enter(object sender, EventArgs e)
        {
            txtTelefono.BackColor = System.Drawing.Color.Yellow;
        }

        private void txtTelefono_Leave(object sender, EventArgs e)
        {
            txtTelefono.BackColor = System.Drawing.Color.White;
        }

        private void txtNameProv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtDireccion.Focus();
            }
        }

        private void txtDireccion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtRUCProv.Focus();
            }
        }

        /// <summary>
        /// Enter picks the lookup by length: 11 digits loads a RUC captcha and 8 digits loads a DNI
        /// captcha. Any other length only clears the ErrorProvider marks. In both lookup cases the
        /// captcha box is enabled, emptied and focused.
        /// </summary>
        private void txtRUCProv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;

                try
                {
                    if (e.KeyChar == (char)Keys.Return)
                    {
                        e.Handled = true;

                        if (txtRUCProv.Text.Trim().Length == 11)
                        {
                            txtCaptcha.Enabled = true;
                            sunat = new Sunat();
                            RecargarImagenRUC();
                            txtCaptcha.ResetText();
                            txtCaptcha.Focus();
                        }

                        if (txtRUCProv.Text.Trim().Length == 8)
                        {
                            txtCaptcha.Enabled = true;
                            
                            CargarImagenDNI(); 

                            txtCaptcha.ResetText();                            
                                                        
                            txtCaptcha.Focus();                           
                        }
                        Error.Clear();
                    }
                }
                catch (Exception exc)
                {
                    txtRUCProv.Focus();
                    MessageBox.Show("ERRROR: " + exc.Message);                }
            }
        }

        // Under Mono a masked box never raises KeyPress: Enter is taken here and handed to
        // txtRUCProv_KeyPress (SuppressKeyPress keeps Windows from running it twice).
        private void txtRUCProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txtRUCProv_KeyPress(sender, new KeyPressEventArgs((char)Keys.Return));
            }
        }

        /// <summary>
        /// Enter moves on to rubro and disables the captcha box. A consult button already shown
        /// stays visible.
        /// </summary>
        private void txtCaptcha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtRubro.Focus();
                txtCaptcha.Enabled = false;
            }
        }

        private void txtRubro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtTelefono.Focus();
            }
        }

        /// <summary>
        /// A consult button appears only when exactly four characters have been typed. The button
        /// matches the number's length, 8 for DNI and 11 for RUC. Both buttons sit at the same spot
        /// on the form, so at most one is shown.
        /// </summary>
        private void txtCaptcha_TextChanged(object sender, EventArgs e)
        {
            if (txtCaptcha.Text.Trim().Length == 4)
            {
                if (txtRUCProv.Text.Trim().Length == 8)
                {
                    btnConsultaRuc.Visible = false;
                    btnConsultarDNI.Visible = true;
                }

                if (txtRUCProv.Text.Trim().Length == 11)
                {
                    btnConsultaRuc.Visible = true;
                    btnConsultarDNI.Visible = false;
                }
            }
            else
            {
                btnConsultaRuc.Visible = false;
                btnConsultarDNI.Visible = false;
            }
        }

        private void txtSearchProv_TextChanged(object sender, EventArgs e)
        {
            AplicarFiltro();
        }
         #endregion

        #region "EVENTOS CON EL DATAGRID"

        /// <summary>
        /// Fills the edit fields and the hidden copies from the clicked row. Hidden columns can
        /// still be read: Contacto goes into rubro and TelefContac into teléfono. A header click
        /// gives row index -1, and the indexer throw is shown as a message.
        /// </summary>
        private void dgvListaProvedores_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int row = e.RowIndex;
                groupBox3.Enabled = true;
                txtNameProv.Text = Convert.ToString(dgvListaProvedores["RazonSocial", row].Value);
                txtDireccion.Text = Convert.ToString(dgvListaProvedores["Direccion", row].Value);
                txtRUCProv.Text = Convert.ToString(dgvListaProvedores["RUC", row].Value);
                txtRubro.Text = Convert.ToString(dgvListaProvedores["Contacto", row].Value);
                txtTelefono.Text = Convert.ToString(dgvListaProvedores["TelefContac", row].Value);
                lblRazSocCopy.Text = Convert.ToString(dgvListaProvedores["RazonSocial", row].Value);
                lblRucCopy.Text = Convert.ToString(dgvListaProvedores["RUC", row].Value);
                lblCodigoProvedor.Text = Convert.ToString(dgvListaProvedores["EmpresaProvedorID", row].Value);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        #endregion

        #region "EVENTOS CON BOTONES"
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaNuevo();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaBuscar();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void btnRegistrarProv_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaRegistrar();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void btnUpdateProv_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaActualizar();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoCancelar();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void btnConsultarDNI_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoBuscarDNI();

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void btnConsultaRuc_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoBuscarRUC(); 
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        #endregion

        #region "EVENTOS SOBRE EL FORMULARIO"
        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control. F4 and F5 act only
        /// while their buttons are enabled. F6 closes the form, while the Cancelar button only
        /// resets it.
        /// </summary>
        private void frmProvedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys.F2))
                {
                    e.Handled = true;
                    ProcesoParaNuevo();
                }

                if (e.KeyCode == (Keys.F3))
                {
                    e.Handled = true;
                    ProcesoParaBuscar();
                }

                if (e.KeyCode == (Keys.F4))
                {                    
                    if (btnRegistrarProv.Enabled == true)
                    {
                        e.Handled = true;
                        ProcesoParaRegistrar();
                    }
                }

                if (e.KeyCode == (Keys.F5))
                {                    
                    if (btnUpdateProv.Enabled == true)
                    {
                        e.Handled = true;
                        ProcesoParaActualizar();
                    }
                }

                if (e.KeyCode == (Keys.F6))
                {
                    if (btnCancelar.Enabled == true) 
                    {
                        e.Handled = true;
                        Close();
                    }
                }

                // Both lookups are gated by btnConsultaRuc.Enabled. The visible consult button and
                // the number's length then decide between RUC and DNI.
                if (e.KeyCode == (Keys.F11))
                {
                    if (btnConsultaRuc.Enabled == true)
                    {
                        e.Handled = true;
                        if (txtRUCProv.Text.Trim().Length == 11 && btnConsultaRuc.Visible == true)
                        {
                            ProcesoBuscarRUC();
                        }
                        if (txtRUCProv.Text.Trim().Length == 8 && btnConsultarDNI.Visible == true)
                        {
                            ProcesoBuscarDNI();
                        }

                    }

                   
                }


            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        } 
        #endregion                  
        #endregion
    }
}
