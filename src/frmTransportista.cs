/*
 * Maintains carrier records in a Windows Forms screen, in one of two modes: a new-record mode
 * where the user types name, RUC or DNI, address, phone and e-mail, or a search mode where a grid
 * of carriers is filtered by name and a clicked row is loaded for update. Buttons and the F2–F6
 * and F11 keys lead into the same Proceso methods, which enable or disable the group boxes and
 * buttons for the next step; AccionParaCancelar puts everything back to the idle state. An
 * 11-digit entry fetches a captcha image from a Sunat client and an 8-digit entry fetches one from
 * a Persona client. Typing four captcha characters shows the matching lookup button, whose answer
 * fills the name and, for a RUC, the address. Save and update copy the text boxes into the shared
 * elTransportista object and hand it to TransportistaBL.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibReniec;
using SunatTools;
using Dominio;
using BL;

namespace JalroZo
{
    public partial class frmTransportista : Form
    {
        //Atributos
        Transportista elTransportista = new Transportista();
        /// <summary>
        /// elTransportista is one instance reused by every save and update. ObtenerObjetoGuardar
        /// does not set TransportistaID, so the object keeps whatever ID an earlier update put on
        /// it.
        /// </summary>
        TransportistaBL elTransportistaBL = new TransportistaBL();

        //Consulta x RUC
        Sunat sunat;

        //Consulta x DNI
        Persona myInfo;

        /// <summary>
        /// Set by the form that opens this one. ProcesoParaGuardar uses it to pass back the saved
        /// carrier's name and RUC. When nothing sets it, it stays null and the form just shows a
        /// confirmation.
        /// </summary>
        public iTransportista ManipularDatosTrans { get; set; }

        /// <summary>
        /// The designer starts the edit and search group boxes disabled, and Save, Update and
        /// Cancel disabled. Only Nuevo and Buscar are usable until one of them is chosen.
        /// </summary>
        public frmTransportista()
        {
            InitializeComponent();
        }

        private Transportista ObtenerObjetoGuardar()
        {
            // The RUC box has the mask "99999999999", so its text holds up to 11 digits. It may be
            // 11 digits, 8 digits after a DNI lookup, or empty.
            elTransportista.RUCTransp = txtRUCTransp.Text.Trim();
            elTransportista.RazonSocialTransp = txtNameTrans.Text.Trim();
            elTransportista.DirecTransp = txtAdressTransp.Text.Trim();
            elTransportista.TelefTransp = txtPhoneTransp.Text.Trim();
            elTransportista.EmailTransp = txtMailTransp.Text.Trim();
            // The registration date is stored as the current culture's short date string, not as a
            // DateTime.
            elTransportista.FecRegTransp = DateTime.Now.ToShortDateString();

            return elTransportista;
        }
        /// <summary>
        /// Always returns true once the BL call returns. An exception from TransportistaBL goes up
        /// to the button or key handler, which shows its message.
        /// </summary>
        private bool guardarTransportista()
        {
            Transportista oTransportista = ObtenerObjetoGuardar();
            elTransportistaBL.guardarTransportista(oTransportista);

            return true;
        }

        private Transportista ObtenerObjetoActualizar()
        {
            // lblCodigoID holds "..." until a grid row is clicked, and Convert.ToInt32 throws on
            // that text. The Update button is enabled only by dgvListaTrans_CellClick, which fills
            // the label first.
            elTransportista.TransportistaID = Convert.ToInt32(lblCodigoID.Text);
            elTransportista.RUCTransp = txtRUCTransp.Text.Trim();
            elTransportista.RazonSocialTransp = txtNameTrans.Text.Trim();
            elTransportista.DirecTransp = txtAdressTransp.Text.Trim();
            elTransportista.TelefTransp = txtPhoneTransp.Text.Trim();
            elTransportista.EmailTransp = txtMailTransp.Text.Trim();
            
            return elTransportista;
        }
        private bool ActualizarTransportista()
        {
            Transportista oTransportista = ObtenerObjetoActualizar();
            // lblRucAnterior holds the RUC of the row as it was loaded. An unchanged RUC is sent
            // to the BL as "", and a changed one is sent as the new value. The two conditions
            // exclude each other, so exactly one call runs.
            if(txtRUCTransp.Text == lblRucAnterior.Text)
            {
                elTransportistaBL.ActualizarTransportista(oTransportista, "");
            }
            if(txtRUCTransp.Text != lblRucAnterior.Text)
            {
                elTransportistaBL.ActualizarTransportista(oTransportista, txtRUCTransp.Text);
            }

            return true;
        }
        private void llenarDGVListaTransportista()
        {
            // The list is loaded only while the grid has no source. AccionParaCancelar clears the
            // source, so the next search reloads from the BL, while repeated filtering reuses the
            // loaded list.
            if (dgvListaTrans.DataSource == null)
            {
                dgvListaTrans.DataSource = elTransportistaBL.ObtenerListaTransportista();
                // The BindingSource shares the grid's list, so the Filter set in
                // filtrar_dgvListaTrans acts on the same rows the grid shows.
                bsFiltroTrans.DataSource = dgvListaTrans.DataSource;

                // These columns are hidden, not removed. dgvListaTrans_CellClick still reads Email
                // and TransportistaID from them. If the list lacks a column of that name, the
                // indexer returns null and the call throws, and btnBuscar_Click shows that
                // message.
                dgvListaTrans.Columns["Email"].Visible = false;
                dgvListaTrans.Columns["TransportistaID"].Visible = false;
            }
        }

        private void LimpiarCampos()
        {
            // Clearing the filter box raises its TextChanged event, so the filter is reapplied
            // with empty text, which matches every row.
            txtRazSocTransFiltrar.Text = "";
            txtNameTrans.Text = "";
            txtRUCTransp.Text = "";
            txtPhoneTransp.Text = "";
            txtAdressTransp.Text = "";
            txtMailTransp.Text = "";

            txtRazSocTransFiltrar.BackColor = Color.White;
        }

        private void AplicarFiltro()
        {
            // A filter that leaves zero rows paints the search box red. The same happens when the
            // filter throws, because filtrar_dgvListaTrans returns 0 after showing the error.
            int i = filtrar_dgvListaTrans("RazonSocial", txtRazSocTransFiltrar.Text.Trim(), bsFiltroTrans, dgvListaTrans);
            if (i == 0)
                txtRazSocTransFiltrar.BackColor = Color.Red;
            else
                txtRazSocTransFiltrar.BackColor = Color.White;
        }

        private int filtrar_dgvListaTrans(string Columna, string texto, BindingSource Binding, DataGridView data)
        {
            if (bsFiltroTrans.DataSource == null)
                return 0;
            else
            {
                try
                {
                    string consultaBinding = string.Empty;
                    // Single quotes are doubled so names such as O'BRIEN do not break the
                    // expression. Empty text produces LIKE '%%', which matches every row, so the
                    // result is never empty and the column prefix is always added. For "SAN" with
                    // column RazonSocial the filter becomes [RazonSocial] LIKE '%SAN%'.
                    consultaBinding = " LIKE '%" + texto.Trim().Replace("'", "''") + "%'";
                    if (consultaBinding != string.Empty)
                    {
                        consultaBinding = "[" + Columna + "]" + consultaBinding;
                    }
                    Binding.Filter = consultaBinding;
                    data.DataSource = Binding.DataSource;
                    // Count is the number of rows that pass the filter. AplicarFiltro uses it to
                    // pick the box colour.
                    return Binding.Count;
                }
                catch (Exception f)
                {
                    MessageBox.Show(f.Message);
                    return 0;
                }
            }
        }
        
        private void AccionParaCancelar()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = false;
            this.groupBox3.Enabled = false;

            this.btnNuevo.Enabled = true;
            this.btnBuscar.Enabled = true;
            this.btnNewTransp.Enabled = false;
            this.btnUpdateTransp.Enabled = false;
            this.btnCancelar.Enabled = false;
            // Dropping the grid source makes llenarDGVListaTransportista reload the list on the
            // next search.
            dgvListaTrans.DataSource = null;
        }
        
        private void ConsultarSunat()
        {
            try
            {
                // The lookup runs on the UI thread, so the button text and the disabled buttons
                // stay as they are until ConsultarRUC returns.
                btnConsultaRuc.Text = "CONSULTANDO ESPERE...";
                btnConsultaRuc.Enabled = false;
                btnNewTransp.Enabled = false;
                // The query goes through the Sunat instance that produced the captcha now on
                // screen. Each RecargarImagenRUC call replaces that instance.
                QueryResult qr = sunat.ConsultarRUC(txtRUCTransp.Text, txtCaptcha.Text);
                string RAZ_SOC = "";
                switch (qr.Resultado)
                {

                    case Result.ErrorValidador:
                        MessageBox.Show("Ingrese imagen correctamente.");
                        btnConsultaRuc.Enabled = true;
                        // On a wrong captcha the button stays visible and focus returns to the
                        // captcha box for a new attempt with the same image.
                        btnConsultaRuc.Text = "CONSULTAR X RUC (F11)";
                        txtCaptcha.ResetText();
                        txtCaptcha.Focus();
                        break;

                    case Result.ErrorRUC:
                        MessageBox.Show("El RUC no existe.");
                        btnConsultaRuc.Enabled = true;
                        btnConsultaRuc.Text = "CONSULTAR X RUC (F11)";
                        btnConsultaRuc.Visible = false;
                        txtCaptcha.ResetText();
                        txtCaptcha.Enabled = false;
                        txtRUCTransp.Select();
                        break;

                    case Result.Ok:
                        // A taxpayer whose state is not ACTIVO only triggers a warning. The name
                        // and address are still filled, and saving is allowed.
                        if ((qr.EstadoContribuyente).ToString().Trim().ToUpper() != "ACTIVO")
                            MessageBox.Show("SE INFORMA QUE LA EMPRESA ESTA CON ESTADO: " + (qr.EstadoContribuyente).ToString().Trim().ToUpper());

                        RAZ_SOC = qr.RUC;
                        // The first 14 characters of the returned RUC text are skipped and the
                        // rest becomes the name. Text shorter than 14 characters makes Substring
                        // throw, and the catch below shows the message.
                        txtNameTrans.Text = RAZ_SOC.Substring(14, RAZ_SOC.Length - 14);
                        ConcatarDireccion(qr.Dirección.ToString()); //concateno la direcció porque tengo problemas con [ ENERO]
                        btnConsultaRuc.Enabled = true;
                        btnConsultaRuc.Text = "CONSULTAR X RUC (F11)";
                        btnNewTransp.Enabled = true;
                        txtCaptcha.ResetText();
                        txtPhoneTransp.Focus();
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                btnConsultaRuc.Enabled = true;
                btnConsultaRuc.Text = "CONSULTAR X RUC (F11)";
                // After any exception the Save button is re-enabled, so the carrier can still be
                // entered by hand.
                btnNewTransp.Enabled = true;
            }
        }
        /// <summary>
        /// Double spaces are collapsed once, then each word start is recorded in ConPalabras. The
        /// address is cut at the second-last recorded start, which drops the last two words. For
        /// example, "AV LIMA 123 LIMA" has word starts 3, 8 and 12, so the result is "AV LIMA "
        /// (cut at 8). An address with one space or none has no two words to drop and is kept
        /// whole. The array can record up to 49 spaces.
        /// </summary>
        private void ConcatarDireccion(string Direcc)
        {
            //CONCATENAR LA DIRECCION PORQUE EL COMPONENTE LEE CON ERROR LA [ ENERO]
            int v = 0;
            int Contador = 0;
            int[] ConPalabras = new int[50];
            int k = 1;
            string DirccAux = Direcc.Replace("  ", " ");
            while (DirccAux.IndexOf(" ", v) >= 0)
            {
                v = (DirccAux.IndexOf(" ", v) + 1);
                ConPalabras[k] = v;
                if (v >= 0)
                {
                    Contador++;
                }
                k++;
            }
            // After n spaces, k equals n+1, so k > 2 means at least two spaces. With one space k
            // is 2, and the collapsed address is kept as it is.
            txtAdressTransp.Text = k > 2 ? DirccAux.Substring(0, ConPalabras[k - 2]) : DirccAux;
        }
        private void ConsultarDNI()
        {
            try
            {
                // GetResul reflects the last GetInfo call, so ProcesoBuscarDNI must run GetInfo
                // before this switch.
                switch (myInfo.GetResul)
                {
                    case Persona.Resul.Ok:
                        // The name is built as first names, then paternal surname, then maternal
                        // surname, separated by single spaces.
                        txtNameTrans.Text = myInfo.Nombres + " " + myInfo.ApePaterno + " " + myInfo.ApeMaterno;
                        txtCaptcha.ResetText();
                        txtAdressTransp.Focus();
                        break;
                    case Persona.Resul.ErrorDNI:
                        MessageBox.Show("No existe DNI.");
                        btnConsultarDNI.Enabled = true;
                        btnConsultarDNI.Visible = false;
                        txtCaptcha.ResetText();
                        txtCaptcha.Enabled = false;
                        txtRUCTransp.Select();
                        break;
                    case Persona.Resul.ErrorValidador:
                        MessageBox.Show("Ingrese imagen correctamente.");
                        btnConsultarDNI.Enabled = true;
                        btnConsultarDNI.Visible = false;
                        txtCaptcha.ResetText();
                        txtCaptcha.Focus();
                        break;
                    case Persona.Resul.ErrorGeneral:
                        MessageBox.Show("Error Desconocido. Registre al Cliente Manualmente.");
                        btnConsultarDNI.Enabled = true;
                        btnConsultarDNI.Visible = false;
                        lblMensaje.Visible = false;
                        txtCaptcha.ResetText();
                        txtRUCTransp.Focus();
                        break;
                }
            }
            catch (Exception except)
            {
                // Exceptions are passed up to btnConsultarDNI_Click or the form's KeyDown handler,
                // which show the message.
                throw except;
            }
        }
        private void RecargarImagenRUC()
        {
            try
            {
                lblMensaje.Visible = true;
                // Refresh paints the waiting label at once. The captcha download blocks the UI
                // thread, and without Refresh the label would not appear before it returns.
                lblMensaje.Refresh();

                // A new Sunat object is created for every image, and the RUC query later uses this
                // same object.
                sunat = new Sunat();
                pbCaptcha.Image = sunat.ObtenerCaptcha();

                lblMensaje.Visible = false;
                lblMensaje.Refresh();

            }
            catch (Exception e)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show("ERROR: " + e.Message);
                txtRUCTransp.Focus();
            }
        }
        private void CargarImagenDNI()
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();

                // Unlike the Sunat object, the Persona object is created once and reused for each
                // later DNI image and query.
                if (myInfo == null) myInfo = new Persona();
                pbCaptcha.Image = myInfo.GetCapcha;

                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception e)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show("ERROR: " + e.Message);
                txtRUCTransp.Focus();
            }
        }

        private void ProcesoBuscarRUC()
        {
            ConsultarSunat();
        }
        private void ProcesoBuscarDNI()
        {
            // myInfo exists only after CargarImagenDNI has run from an 8-digit Enter in the RUC
            // box. If it has not run, the call throws and the calling handler shows the error.
            myInfo.GetInfo(txtRUCTransp.Text, txtCaptcha.Text);
            ConsultarDNI();
        }
        /// <summary>
        /// Clearing the fields, enabling the edit box and setting the buttons happen together here,
        /// and both Nuevo and F2 run this same path.
        /// </summary>
        public void ProcesoParaNuevo()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = true;
            txtNameTrans.Select();

            this.btnNuevo.Enabled = false;
            this.btnNewTransp.Enabled = true;
            this.btnBuscar.Enabled = false;
            this.btnCancelar.Enabled = true;

        }
        private void ProcesoParaBuscar()
        {
            LimpiarCampos();
            this.groupBox3.Enabled = true;
            // This runs after LimpiarCampos, whose clearing of the filter box has already called
            // AplicarFiltro. On the first search the source is still null at that point, so that
            // call returns 0 early without filtering.
            llenarDGVListaTransportista();
            txtRazSocTransFiltrar.Select();

            this.btnNuevo.Enabled = false;
            this.btnBuscar.Enabled = false;
            this.btnCancelar.Enabled = true;
        }
        private void ProcesoParaGuardar()
        {
            // Only an 11-character RUC or an empty box passes. An 8-digit DNI filled by a DNI
            // lookup ends in the error message.
            if (txtRUCTransp.Text.Length == 11 || txtRUCTransp.Text == "")
            {
                guardarTransportista();
                // When an open purchase or dispatch-note screen opened this form, the new carrier
                // is handed to it through ManipularDatosTrans and this form closes. Opened from
                // the menu, ManipularDatosTrans is not set and the form shows the message.
                if (ManipularDatosTrans != null && Application.OpenForms["frmCompras"] != null)
                {
                    ManipularDatosTrans.CargarDatosTransportista(txtNameTrans.Text, txtRUCTransp.Text);
                    this.Close();
                }
                if (ManipularDatosTrans != null && Application.OpenForms["frmGuiaRemision"] != null)
                {
                    ManipularDatosTrans.CargarDatosTransportista(txtNameTrans.Text, txtRUCTransp.Text);
                    this.Close();
                }
                if (ManipularDatosTrans == null || (Application.OpenForms["frmCompras"] == null && Application.OpenForms["frmGuiaRemision"] == null))
                {
                    MessageBox.Show("Transporte : " + txtNameTrans.Text + " REGISTRADO CORRECTAMENTE");
                    // AccionParaCancelar calls LimpiarCampos again, so this clearing is repeated
                    // there.
                    LimpiarCampos();
                    AccionParaCancelar();
                }
            }
            else
            {
                MessageBox.Show("Error en RUC de Transportista");
            }
        }
        /// <summary>
        /// This does not check the RUC length the way ProcesoParaGuardar does. Whatever is in the
        /// box is sent to the BL.
        /// </summary>
        private void ProcesoParaActualizar()
        {
            ActualizarTransportista();
            MessageBox.Show("Transporte : " + txtNameTrans.Text + " ACTUALIZADO CORRECTAMENTE");
            LimpiarCampos();
            AccionParaCancelar();
        }
        private void ProcesoParaCancelar()
        {
            // When the purchase-registration form is open, Cancel closes this form. Otherwise it
            // only resets this form to its idle state.
            if(Application.OpenForms["frmRegistrarCompra"] == null)
            { 
                AccionParaCancelar();
            }
            else
                this.Close();
        }
                
        //FUNCIONES B] CLASE FORM - ventana

        //FUNCIONES PARA CAMBIAR COLOR DE FONDO DE TEXTBOX

        private void txtNameTrans_Enter(object sender, EventArgs e)
        {
            // The Enter and Leave handlers below mark the focused field yellow and return it to
            // white.
            txtNameTrans.BackColor = Color.Yellow;
        }

        private void txtNameTrans_Leave(object sender, EventArgs e)
        {
            txtNameTrans.BackColor = Color.White;
        }
        
        private void txtRUCTransp_Enter(object sender, EventArgs e)
        {
            txtRUCTransp.BackColor = Color.Yellow;
        }

        private void txtRUCTransp_Leave(object sender, EventArgs e)
        {
            txtRUCTransp.BackColor = Color.White;
        }
        
        private void txtCaptcha_Enter(object sender, EventArgs e)
        {
            txtCaptcha.BackColor = Color.Yellow;
        }

        private void txtCaptcha_Leave(object sender, EventArgs e)
        {
            txtCaptcha.BackColor = Color.White;
        }

        private void txtAdressTransp_Enter(object sender, EventArgs e)
        {
            txtAdressTransp.BackColor = Color.Yellow;
        }

        private void txtAdressTransp_Leave(object sender, EventArgs e)
        {
            txtAdressTransp.BackColor = Color.White;
        }

        private void txtPhoneTransp_Enter(object sender, EventArgs e)
        {
            txtPhoneTransp.BackColor = Color.Yellow;
        }

        private void txtPhoneTransp_Leave(object sender, EventArgs e)
        {
            txtPhoneTransp.BackColor = Color.White;
        }

        private void txtMailTransp_Enter(object sender, EventArgs e)
        {
            txtMailTransp.BackColor = Color.Yellow;
        }

        private void txtMailTransp_Leave(object sender, EventArgs e)
        {
            txtMailTransp.BackColor = Color.White;
        }


        //FUNCIONES DE EVENTOS DE CONTROLES EN LA VENTANA


        private void txtNameTrans_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves through the fields in the order name, RUC, captcha or address, phone,
            // then e-mail. Handled suppresses the beep and keeps the key from reaching the box.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtRUCTransp.Focus();
            }
        }

        private void txtRUCTransp_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    // The digit count decides the lookup: 11 digits load a Sunat captcha for a
                    // RUC, 8 digits load a Persona captcha for a DNI, and any other length does
                    // nothing.
                    if (txtRUCTransp.Text.Trim().Length == 11)
                    {
                        //PARA CONSULTAR RUC Y RAZON SOCIAL
                        txtCaptcha.Enabled = true;
                        RecargarImagenRUC();

                        txtCaptcha.ResetText();
                        txtCaptcha.Focus();
                    }

                    if (txtRUCTransp.Text.Trim().Length == 8)
                    {
                        //PARA CONSULTAR DNI Y R. SOCIAL
                        txtCaptcha.Enabled = true;
                        CargarImagenDNI();

                        txtCaptcha.ResetText();
                        txtCaptcha.Focus();
                    }
                }
            }
            catch (Exception f)
            {
                this.txtRUCTransp.Focus();
                MessageBox.Show("ERRROR: " + f.Message);
            }
        }

        // Under Mono a masked box never raises KeyPress: Enter is taken here and handed to
        // txtRUCTransp_KeyPress (SuppressKeyPress keeps Windows from running it twice).
        private void txtRUCTransp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txtRUCTransp_KeyPress(sender, new KeyPressEventArgs((char)Keys.Return));
            }
        }

        private void txtCaptcha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtAdressTransp.Focus();
            }
        }

        private void txtAdressTransp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtPhoneTransp.Focus();
            }
        }

        private void txtPhoneTransp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtMailTransp.Focus();
            }
        }
        
        /// <summary>
        /// Both lookup buttons sit at the same spot, and at most one of them is shown. One appears
        /// only when the captcha has exactly four characters and the RUC box holds 8 or 11 digits.
        /// Deleting a character hides both.
        /// </summary>
        private void txtCaptcha_TextChanged(object sender, EventArgs e)
        {
            if (txtCaptcha.Text.Trim().Length == 4)
            {
                if (txtRUCTransp.Text.Trim().Length == 8)// Si es una persona DNI
                {
                    btnConsultaRuc.Visible = false;
                    btnConsultarDNI.Visible = true;
                    
                }
                if (txtRUCTransp.Text.Trim().Length == 11)//Si es un razon social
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


        // TEXT CHANGED DATAGRAD VIEW 

        private void txtRazSocTransFiltrar_TextChanged(object sender, EventArgs e)
        {
            AplicarFiltro();
        }
        private void dgvListaTrans_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives RowIndex -1. The indexer then throws, and the
                // catch shows the message without loading anything.
                int i = e.RowIndex; //el e, presenta un argumento "evento" 

                txtNameTrans.Text = Convert.ToString(dgvListaTrans["RazonSocial", i].Value);
                txtRUCTransp.Text = Convert.ToString(dgvListaTrans["RUCTrans", i].Value);
                // The loaded RUC is kept as the old RUC so that ActualizarTransportista can tell
                // whether it changed.
                lblRucAnterior.Text = Convert.ToString(dgvListaTrans["RUCTrans", i].Value);
                lblCodigoID.Text = Convert.ToString(dgvListaTrans["TransportistaID", i].Value);
                txtPhoneTransp.Text = Convert.ToString(dgvListaTrans["Telefono", i].Value);
                txtAdressTransp.Text = Convert.ToString(dgvListaTrans["Direccion", i].Value);
                txtMailTransp.Text = Convert.ToString(dgvListaTrans["Email", i].Value);
                // Enabling the edit box and the Update button here is what allows an update. Save
                // stays disabled in search mode.
                this.groupBox2.Enabled = true;
                btnUpdateTransp.Enabled = true;

            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        //EVENTOS DE CONTROLES BOTONES
        private void btnConsultarDNI_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoBuscarDNI();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        private void btnConsultaRuc_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoBuscarRUC();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaNuevo();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaBuscar();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        private void btnNewTransp_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaGuardar();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        private void btnUpdateTransp_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaActualizar();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaCancelar();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form whichever control has focus.
        /// Each shortcut runs only while its button is enabled, so the keys follow the same state
        /// as the buttons.
        /// </summary>
        private void frmTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F2 && btnNuevo.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaNuevo();

                }
                if (e.KeyCode == Keys.F3 && btnBuscar.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaBuscar();

                }
                if (e.KeyCode == Keys.F4 && btnNewTransp.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaGuardar();

                }
                if (e.KeyCode == Keys.F5 && btnUpdateTransp.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaActualizar();

                }
                if (e.KeyCode == Keys.F6 && btnCancelar.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaCancelar();

                }
                // F11 serves both lookups, but it is gated on the RUC button being enabled. The
                // visible button and the digit count then choose RUC or DNI.
                if (e.KeyCode == Keys.F11 && btnConsultaRuc.Enabled == true)
                {
                    e.Handled = true;
                    if (txtRUCTransp.Text.Trim().Length == 11 && btnConsultaRuc.Visible == true)
                    {
                        ProcesoBuscarRUC();
                    }
                    if (txtRUCTransp.Text.Trim().Length == 8 && btnConsultarDNI.Visible == true)
                    {
                        ProcesoBuscarDNI();
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
