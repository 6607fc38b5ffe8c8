/*
 * Shows maintenance jobs whose next date falls between two pickers, loaded through elMantoBL with
 * a column list built from clbListaFiltroMostrar and optional service-type and department filters.
 * Most reloads go through AnalizaParaFiltrar, or repeat its branches inline, and end in
 * ObtenerlistaProximosMantos, which binds both the grid and filtrador to the same list. filtrador
 * then narrows rows by client name, and ResaltarXfecha colours rows by days left. The row buttons
 * read hidden columns of the current row, so a list must be loaded first. Highlighting and the
 * occurrence button also need the FEC. PROX. MANT. column shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace JalroZo
{
    public partial class frmNextManto : Form
    {
        public frmNextManto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the service types from elMantoBL to cmbTipoManto. Their TipoManto text is what the
        /// reload paths later upper-case and send as the service filter.
        /// </summary>
        public void ObtenerListaTiposMantos()
        {
            try
            {
                lblMensaje.Visible = true;
                // Refresh paints the label at once, because the blocking call below keeps the UI
                // thread from painting it otherwise.
                lblMensaje.Refresh();

                cmbTipoManto.DataSource = elMantoBL.ObtenerListaTipoManto();
                cmbTipoManto.DisplayMember = "TipoManto";

                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills cmbDepartamento the same way. Its Departamento text is later upper-cased and sent
        /// as the department filter.
        /// </summary>
        public void ObtenerListaDepartamentos()
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();

                cmbDepartamento.DataSource = elClienteBL.ObtenerListaDepartamentos();
                cmbDepartamento.DisplayMember = "Departamento";

                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ObtenerlistaProximosMantos(string FecInicio, string FecFin, string cadena, string TipoServicio, string Departamento)
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                dgvListaMantos.DataSource = elMantoBL.ObtenerListaProximosMantos(FecInicio, FecFin, cadena, TipoServicio, Departamento);
                // filtrador shares the grid's list, so its Filter narrows what the grid shows.
                // btnCambiarEstado also relies on its positions matching the grid row indexes.
                filtrador.DataSource = dgvListaMantos.DataSource;
                // ObtenerCadena always includes idManto and ClienteID, so these columns exist.
                // They are hidden but still read by the row buttons.
                dgvListaMantos.Columns["idManto"].Visible = false;
                dgvListaMantos.Columns["ClienteID"].Visible = false;
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Peticion picks the rule: "15" colours red, "30" colours blue and "0" resets every row to
        /// black. Rows that match no rule keep their current colour.
        /// </summary>
        private void ResaltarXfecha(int NumDias, string Peticion) 
        {
            dgvListaMantos.ClearSelection();
            
            if (dgvListaMantos.Rows.Count > 0)
            {
                for (int i = 0; i <= (dgvListaMantos.Rows.Count) - 1; i++)
                {
                    // Throws when FEC. PROX. MANT. is not among the loaded columns.
                    // cbNextManto15_CheckedChanged catches this and unticks itself.
                    DateTime fecha1 = Convert.ToDateTime(dgvListaMantos["FEC. PROX. MANT.", i].Value);
                    // Days keeps only whole days, truncated toward zero. A date 20 days and 5
                    // hours ahead gives 20, and one 3 days past gives -3.
                    TimeSpan ts = fecha1 - DateTime.Now;

                    // Blue band: more than NumDias and at most 45 days ahead. With NumDias 30,
                    // Days 40 is blue and Days 46 is left unchanged.
                    if ( ts.Days > NumDias && ts.Days <= 45 && Peticion == "30")
                    {
                        dgvListaMantos.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                    }

                    // With NumDias 30, Days 20 and overdue Days -3 both turn red, while Days 31
                    // does not.
                    if (ts.Days <= NumDias && Peticion == "15")
                    {
                        dgvListaMantos.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }

                    if (NumDias == 0 && Peticion == "0") 
                    {
                        dgvListaMantos.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Filters by the CLIENTE column with the trimmed box text. When no row matches, or no list
        /// is loaded yet, the count is 0 and the box turns red.
        /// </summary>
        private void AplicarFiltro()
        {
             int Cont = Filtrar_dgvListaMantos("CLIENTE", txtNameClienteFiltro.Text.Trim(), filtrador, dgvListaMantos);
                if (Cont == 0) 
                {
                    txtNameClienteFiltro.BackColor = Color.Red;
                }
                else 
                {
                    txtNameClienteFiltro.BackColor = Color.White;
                }
        }

        /// <summary>
        /// Returns how many rows pass the filter. It returns 0 when nothing is loaded or the filter
        /// throws.
        /// </summary>
        private int Filtrar_dgvListaMantos(string columna, string texto,BindingSource filtro, DataGridView data)
        {
            if (filtrador.DataSource == null) 
                return 0;
            
            try
            {
                string stringBusqueda = string.Empty;

                // Single quotes are doubled for the filter expression, so "O'BRIEN" becomes "LIKE
                // '%O''BRIEN%'", matching any name that contains the text. Empty text gives "LIKE
                // '%%'", which matches every row.
                stringBusqueda = "LIKE '%" + texto.Trim().Replace("'", "''") + "%'";

                if (stringBusqueda != string.Empty)
                {
                    stringBusqueda = "[" + columna + "]" + stringBusqueda;
                }
                       
                // BindingSource passes Filter to the bound list, which applies it only if the list
                // supports filtering.
                filtro.Filter = stringBusqueda;
                data.DataSource = filtro.DataSource;
                return filtro.Count;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }

        /// <summary>
        /// Builds the SELECT column list. CLIENTE, idManto and ClienteID are always present, and
        /// each checked item adds one column.
        /// </summary>
        private string ObtenerCadena()
        {
            string Cadena = "C.Nombre as 'CLIENTE', M.idManto, C.ClienteID";

            for (int i = 0; i < clbListaFiltroMostrar.Items.Count; i++) 
            {
                // GetItemText is given the index itself, so the text compared is the index as a
                // string: item 0 is "Fecha Ultimo Mant.", item 1 is "Fecha Próximo Mant.", and so
                // on. Reordering the designer items changes which column each one adds.
                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "0")
                {
                    // Both date columns are prepended, so they come before CLIENTE. With both
                    // ticked, i=0 prepends the last date and i=1 then prepends the next date,
                    // giving "M.FecProxManto ..., M.FecEmision ..., C.Nombre ...".
                    Cadena = "M.FecEmision as 'FEC. ULTIMO MANT.', " + Cadena;
                }

                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "1")
                {
                    Cadena = "M.FecProxManto AS 'FEC. PROX. MANT.'," + Cadena;
                }

                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "2")
                {
                    // The remaining columns are appended after ClienteID, in item order.
                    Cadena = Cadena + ",LD.Direccion as DIRECCION";
                }

                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "3")
                {
                    Cadena = Cadena + ", C.Telefono as TELEFONO";
                }

                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "4")
                {
                    Cadena = Cadena + ", LD.Urbanizacion as 'URB / BARRIO'";
                }

                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "5")
                {
                    Cadena = Cadena + ", LD.RefDomiciliaria as REFERENCIA";
                }

                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "6")
                {
                    Cadena = Cadena + ", M.Monto as 'MONTO COBRADO'";
                }
                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "7")
                {
                    Cadena = Cadena + ", P.NombreProducto as 'TIPO DE TRABAJO'";
                }
                if (clbListaFiltroMostrar.GetItemChecked(i) && clbListaFiltroMostrar.GetItemText(i) == "8")
                {
                    Cadena = Cadena + ", M.Ocurrencia as 'OCURRENCIA'";
                }
            }

            return Cadena;
        }

        /// <summary>
        /// Sets every item's check state. The caller reloads once afterwards, since SetItemChecked
        /// raises ItemCheck and not SelectedIndexChanged.
        /// </summary>
        private void HabilitarItems(bool val) 
        {
            for (int i = 0; i < clbListaFiltroMostrar.Items.Count; i++)
            {
                clbListaFiltroMostrar.SetItemChecked(i, val);
            }
        }

        private void AnalizaParaFiltrar()
        {
            if (cbNoFiltrar.Checked && cbNoFiltrarXdepartamento.Checked)
                ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), "Todo", "Todo");

            if (cbNoFiltrar.Checked && !cbNoFiltrarXdepartamento.Checked)
                ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), "Todo", cmbDepartamento.Text.Trim().ToUpper());
            
            if (!cbNoFiltrar.Checked && cbNoFiltrarXdepartamento.Checked)
                ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), cmbTipoManto.Text.Trim().ToUpper(), "Todo");

            if (!cbNoFiltrar.Checked && !cbNoFiltrarXdepartamento.Checked)
                ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), cmbTipoManto.Text.Trim().ToUpper(), cmbDepartamento.Text.Trim().ToUpper());
        }

        private void frmNextManto_Load(object sender, EventArgs e)
        {
            try
            {
                // Both day and month are "01", so the parse yields January 1 of this year whatever
                // the day/month order. groupBox2 starts enabled, so these assignments fire the
                // ValueChanged handlers, which reload the list before the combos are filled.
                dtpFecInicio.Value = Convert.ToDateTime("01/01/" + DateTime.Now.Year.ToString());
                dtpFecFin.Value = DateTime.Now;
                ObtenerListaTiposMantos();
                ObtenerListaDepartamentos();
            }
            catch (Exception ex) 
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Re-filters on each keystroke, then reapplies the red highlight to the rows now shown.
        /// </summary>
        private void txtNameClienteFiltro_TextChanged(object sender, EventArgs e)
        {
            AplicarFiltro();
            if (cbNextManto15.Checked)
            {
                cbNextManto15_CheckedChanged(sender, e);
            }
        }

        private void cbNextManto15_CheckedChanged(object sender, EventArgs e)
        {
           
            try
            {
                if (cbNextManto15.Checked)
                {
                    // Red marks next dates at most 30 days away, including overdue ones.
                    ResaltarXfecha(30, "15");
                }
                else
                {
                    // Unticking resets every row to black.
                    ResaltarXfecha(0, "0");
                }
            }
            catch (Exception) 
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                cbNextManto15.Checked = false;
                MessageBox.Show("PARA RESALTAR DEBE MOSTRARSE LA COLUMNA\n\nFECHA PROXIMO MANT.");
            }
        }

        /// <summary>
        /// Reloads with the current filters, then enables the date pickers and the list box and
        /// moves focus to the client filter.
        /// </summary>
        private void btnCargarLista_Click(object sender, EventArgs e)
        {
            try
            {
                AnalizaParaFiltrar();

                dtpFecFin.Enabled = true;
                dtpFecInicio.Enabled = true;
                groupBox2.Enabled = true;
                txtNameClienteFiltro.Focus();
            }
            catch (Exception ex) 
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads only while groupBox2 is enabled, so a new start date applies at once.
        /// </summary>
        private void dtpFecInicio_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (groupBox2.Enabled)
                {
                    AnalizaParaFiltrar();
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFecFin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (groupBox2.Enabled)
                {
                    AnalizaParaFiltrar();
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Marks the current row's maintenance as attended. This is allowed only for rows coloured
        /// red, so highlighting must be on and the date at most 30 days away.
        /// </summary>
        private void btnCambiarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvListaMantos.Rows.Count > 0)
                {
                    // CurrentRow is assumed non-null when rows exist. Otherwise the exception is
                    // reported by the catch below.
                    int Cont = dgvListaMantos.CurrentRow.Index;

                    if (dgvListaMantos.Rows[Cont].DefaultCellStyle.ForeColor == Color.Red)
                    {
                        if (MessageBox.Show("¿DESEA CAMBIAR ESTADO A:  ATENDIDO?\n\nCLIENTE: " + dgvListaMantos["CLIENTE", Cont].Value.ToString(),
                            "CAMBIAR DE ESTADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            elMantoBL.CambiarEstadoAtentido(Convert.ToInt32(dgvListaMantos["idManto", Cont].Value));
                            // Cont is used as a filtrador position, so removal relies on grid rows
                            // and filtrador items sharing the same order.
                            filtrador.RemoveAt(Cont);
                        }
                    }
                    else 
                    { 
                        MessageBox.Show("Para Cambiar de estado la fila debe estar resaltado de color rojo"); 
                    }
                }
                else
                { 
                    MessageBox.Show("No ha seleccionado ninguna fila"); 
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens frmOcurrencias for the current row and passes it the client name, idManto and next
        /// date.
        /// </summary>
        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvListaMantos.Rows.Count > 0)
                {
                    // Item 1 is "Fecha Próximo Mant.". Without that column the reads below would
                    // fail, and any failure here shows the column message.
                    if (clbListaFiltroMostrar.GetItemChecked(1))
                    {
                        lblMensaje.Visible = true;
                        lblMensaje.Refresh();

                        int Cont = dgvListaMantos.CurrentRow.Index;

                        frmOcurrencias frmO = new frmOcurrencias();

                        frmO.lblNameCliente.Text = dgvListaMantos["CLIENTE", Cont].Value.ToString();
                        frmO.lblidManto.Text = Convert.ToString(dgvListaMantos["idManto", Cont].Value);
                        frmO.dtpFecNueva.Value = Convert.ToDateTime(dgvListaMantos["FEC. PROX. MANT.", Cont].Value);
                        frmO.lblFecActualManto.Text = Convert.ToString(dgvListaMantos["FEC. PROX. MANT.", Cont].Value);

                        lblMensaje.Visible = false;
                        lblMensaje.Refresh();

                        frmO.ShowDialog();
                        // ShowDialog does not dispose the form on close, hence the explicit
                        // Dispose.
                        frmO.Dispose();
                    }
                    else 
                    {
                        MessageBox.Show("SELECCIONE FECHA PROXIMO MANT.");
                    }
                }
                else
                {
                    MessageBox.Show("No ha seleccionado ninguna fila");
                }
            }
            catch (Exception )
            {
                MessageBox.Show("PARA REGISTRAR OCURRENCIA DEBE MOSTRARSE LA COLUMNA\n\nFECHA PROXIMO MANT.");
            }
        }

        /// <summary>
        /// Ticks or unticks every column item, then reloads once with the new column list.
        /// </summary>
        private void cbHabilitarTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (cbHabilitarTodos.Checked)
            {
                HabilitarItems(true);
                AnalizaParaFiltrar();
            }

            if (!cbHabilitarTodos.Checked)
            {
                HabilitarItems(false);
                AnalizaParaFiltrar();
            }   
         }

        /// <summary>
        /// groupBox3 keeps a width of 192 whatever the form width. The other two boxes grow with the form.
        /// </summary>
        private void frmNextManto_Resize(object sender, EventArgs e)
        {
            // With the form at 949 wide, groupBox1 becomes 919 and groupBox2 719.
            groupBox1.Width = Width - 30;
            groupBox2.Width = Width - 230;        
            groupBox3.Width = 192;
        }

        /// <summary>
        /// Passes the current row's client name and ClienteID to frmBloquearCliente after a Yes/No
        /// confirmation.
        /// </summary>
        private void btnBloquearCliente_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvListaMantos.Rows.Count > 0)
                {
                    int Cont = dgvListaMantos.CurrentRow.Index;

                    if (MessageBox.Show("¿ESTA SEGURO DE BLOEQUEAR CLIENTE?\n\n" + dgvListaMantos["CLIENTE", Cont].Value.ToString(),
                        "BLOQUEAR CLIENTE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmBloquearCliente form = new frmBloquearCliente();

                        form.lblNameCliente.Text = dgvListaMantos["CLIENTE", Cont].Value.ToString();
                        form.lblIdCliente.Text = dgvListaMantos["ClienteID", Cont].Value.ToString();

                        // The values are already copied to the dialog, so the grid is unbound and
                        // emptied. It stays empty until the next reload.
                        dgvListaMantos.DataSource = null;
                        dgvListaMantos.Rows.Clear();

                        form.txtDescripcion.Focus();
                        form.ShowDialog(); 
                        form.Dispose();
                    }
                }
                else { MessageBox.Show("No ha seleccionado ninguna fila"); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any change of selected item reloads, so the ticked columns take effect. Index -1 means
        /// nothing is selected and is skipped.
        /// </summary>
        private void clbListaFiltroMostrar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int Valor = clbListaFiltroMostrar.SelectedIndex;

                if (Valor != -1) 
                {
                    AnalizaParaFiltrar();
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads with the chosen service type, keeping the department filter unless its NO
        /// FILTRAR box is ticked.
        /// </summary>
        private void cmbTipoManto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cbNoFiltrarXdepartamento.Checked)
                    ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), cmbTipoManto.Text.Trim().ToUpper(), "Todo");

                if (!cbNoFiltrarXdepartamento.Checked)
                ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), 
                    cmbTipoManto.Text.Trim().ToUpper(), cmbDepartamento.Text.Trim().ToUpper());
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }     
        }

        private void cbNoFiltrar_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbNoFiltrar.Checked)
                {
                    cmbTipoManto.SelectedIndex = -1;
                    cmbTipoManto.Enabled = false;

                    if (cbNoFiltrarXdepartamento.Checked)
                        ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), "Todo", "Todo");

                    if (!cbNoFiltrarXdepartamento.Checked)
                        ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), "Todo", cmbDepartamento.Text.Trim().ToUpper());

                    
                    }

                if (!cbNoFiltrar.Checked)
                {
                    cmbTipoManto.Enabled = true;
                    // Selecting index 0 programmatically does not raise SelectionChangeCommitted,
                    // so only this handler reloads. On an empty list it throws, and the catch
                    // shows the message.
                    cmbTipoManto.SelectedIndex = 0;

                    if (cbNoFiltrarXdepartamento.Checked)
                        ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), cmbTipoManto.Text.Trim().ToUpper(), "Todo");

                    if (!cbNoFiltrarXdepartamento.Checked)
                        ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(),
                            cmbTipoManto.Text.Trim().ToUpper(), cmbDepartamento.Text.Trim().ToUpper());
                }

                
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
        }

        private void cmbDepartamento_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cbNoFiltrar.Checked)
                    ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), "Todo", cmbDepartamento.Text.Trim().ToUpper());

                if (!cbNoFiltrar.Checked)
                    ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(),
                        cmbTipoManto.Text.Trim().ToUpper(), cmbDepartamento.Text.Trim().ToUpper());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cbNoFiltrarXdepartamento_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbNoFiltrarXdepartamento.Checked)
                {
                    cmbDepartamento.SelectedIndex = -1;
                    cmbDepartamento.Enabled = false;

                    if (cbNoFiltrar.Checked)
                        ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), "Todo", "Todo");

                    if (!cbNoFiltrar.Checked)
                        ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), cmbTipoManto.Text.Trim().ToUpper(), "Todo");


                }

                if (!cbNoFiltrarXdepartamento.Checked)
                {
                    cmbDepartamento.Enabled = true;
                    // Re-enables the combo on its first department before reloading. An empty list
                    // throws here and the catch shows the message.
                    cmbDepartamento.SelectedIndex = 0;

                    if (cbNoFiltrar.Checked)
                        ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(), "Todo", cmbDepartamento.Text.Trim().ToUpper());

                    if (!cbNoFiltrar.Checked)
                        ObtenerlistaProximosMantos(dtpFecInicio.Text, dtpFecFin.Text, ObtenerCadena(),
                            cmbTipoManto.Text.Trim().ToUpper(), cmbDepartamento.Text.Trim().ToUpper());
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }
}
