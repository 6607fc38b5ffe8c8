/*
 * Checks maintenance visits end to end. Visita registers a client with one address through
 * frmCliente and then a visit through frmMantto. Proximos opens frmNextManto with an end date 60
 * days ahead, checks the requested columns of clbListaFiltroMostrar by index and loads the list.
 * Each test reads grids, database rows and the messages Pantalla answered. All dates are counted
 * from DateTime.Today, so results do not depend on the run date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class MantoTests
    {
        public MantoTests() { Pantalla.Iniciar(); }

        static T C<T>(Form f, string nombre) { return Pantalla.Campo<T>(f, nombre); }

        /// <summary>A client with one address (in LIMA unless told) registered through frmCliente, and its visit registered through frmMantto (type index 0 = PREVENTIVO).</summary>
        static int Visita(frmPrincipal principal, string cliente, int diasProx, int tipo = 0, string direccion = "JR. UNO 1", string departamento = "LIMA")
        {
            // The service product is inserted only while Producto is empty, so several visits in
            // one test share one product. The count is compared as text, which avoids depending on
            // its numeric type.
            if (BaseDatos.Valor("select count(*) from Producto").ToString() == "0")
                BaseDatos.Consultar("insert into Producto (Codigo, NombreProducto, Tipo) values ('S1', 'LIMPIEZA DE EQUIPO', 'SERVICIO')");
            frmCliente fc = Principal.Abrir<frmCliente>(principal, "rmiCliente");
            C<Button>(fc, "btnNuevo").PerformClick();
            fc.txtNameCliente.Text = cliente;
            fc.txtAdressCliente.Text = direccion;
            C<TextBox>(fc, "txtUrbanizacion").Text = "URB. SOL";
            C<TextBox>(fc, "txtReferencia").Text = "FRENTE AL PARQUE";
            C<TextBox>(fc, "txtDepartamento").Text = departamento;
            fc.btnGuardar.PerformClick();
            fc.Close();
            // The new client's ID is looked up by name, so the clients in one test need distinct
            // names.
            int id = Convert.ToInt32(BaseDatos.Valor("select ClienteID from Cliente where Nombre = @nombre", "@nombre", cliente));
            // A frmMantto left open from an earlier call is closed before the window is opened
            // again; with none open, the ?. operator skips the call.
            Application.OpenForms["frmMantto"]?.Close();
            frmMantto f = Principal.Abrir<frmMantto>(principal, "rmiGesManto");
            C<ComboBox>(f, "cmbCliente").SelectedValue = id;
            C<ComboBox>(f, "cmbTipoManto").SelectedIndex = tipo;
            C<DateTimePicker>(f, "dtpFecProxManto").Value = DateTime.Today.AddDays(diasProx);
            C<TextBox>(f, "txtMonto").Text = "150";
            C<Button>(f, "btnGuardar").PerformClick();
            return id;
        }

        static frmNextManto Proximos(frmPrincipal principal, params int[] columnas)
        {
            frmNextManto f = Principal.Abrir<frmNextManto>(principal, "rmiConMantoNext");
            // Visits 10, 20, 30 and 40 days ahead fall inside this range; one 90 days ahead does
            // not, which is why DINA SOTO never shows up in the list tests.
            C<DateTimePicker>(f, "dtpFecFin").Value = DateTime.Today.AddDays(60);
            // Indexes into the list of columns to show; the tests show that index 1 is the column
            // the highlight and occurrence features require.
            foreach (int i in columnas)
                C<CheckedListBox>(f, "clbListaFiltroMostrar").SetItemChecked(i, true);
            C<Button>(f, "btnCargarLista").PerformClick();
            return f;
        }

        [Fact]
        public void GestionarMantenimientoRegistraLaVisitaYLaLista()
        {
            frmPrincipal principal = Principal.Ingresar();
            int id = Visita(principal, "ANA PEREZ", 20);

            Assert.Contains("MANTENIMIENTO REGISTRADO CORRECTAMENTE", Pantalla.Mensajes);
            // A fresh database holds only this visit, so the first Manto row is this visit.
            var fila = BaseDatos.Consultar("select * from Manto").Rows[0];
            Assert.Equal(id, fila["ClienteID"]);
            Assert.Equal(DateTime.Today, fila["FecEmision"]);
            Assert.Equal(DateTime.Today.AddDays(20), fila["FecProxManto"]);
            Assert.Equal(150.0, fila["Monto"]);
            Assert.Equal("PENDIENTE", fila["Estado"]);
            // These match the employee ID and warehouse that the login tests find selected after
            // Principal.Ingresar.
            Assert.Equal(1, fila["EmpleadoID"]);
            Assert.Equal(1, fila["DatosAlmacenID"]);
            DataGridView dgv = C<DataGridView>(Application.OpenForms["frmMantto"], "dgvListaMantos");
            Assert.Equal("LIMPIEZA DE EQUIPO", dgv["TRABAJO", 0].Value);
            Assert.Equal("JR. UNO 1", dgv["DIRECCION", 0].Value);
        }

        [Fact]
        public void GestionarMantenimientoSinDireccionLaPide()
        {
            frmPrincipal principal = Principal.Ingresar();
            // A null address leaves the address box empty; the client is still saved, but the
            // visit is refused.
            Visita(principal, "ANA PEREZ", 20, direccion: null);

            Assert.Equal(new[] { "CLIENTE : ANA PEREZ REGISTRADO CORRECTAMENTE", "SELECCIONE CLIENTE Y DIRECCION" }, Pantalla.Mensajes);
            // count(*) comes back as a long, hence 0L.
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Manto"));
        }

        [Fact]
        public void CargarListaFiltraPorTipoYDepartamentoMuestraLasColumnasYFiltraPorNombre()
        {
            frmPrincipal principal = Principal.Ingresar();
            Visita(principal, "ANA PEREZ", 10);
            Visita(principal, "BETO RUIZ", 40);
            Visita(principal, "CARLA DIAZ", 20, tipo: 1);
            Visita(principal, "DINA SOTO", 90);
            Visita(principal, "EVA LUNA", 30, departamento: "AREQUIPA");
            frmNextManto f = Proximos(principal, 1, 4, 5, 7);
            DataGridView dgv = C<DataGridView>(f, "dgvListaMantos");
            ComboBox departamento = C<ComboBox>(f, "cmbDepartamento");

            Assert.Equal("PREVENTIVO", C<ComboBox>(f, "cmbTipoManto").Text);
            Assert.Equal(2, departamento.Items.Count);
            Assert.Equal("AREQUIPA", departamento.Text);
            // With the default PREVENTIVO type and AREQUIPA selected, only EVA LUNA (30 days)
            // matches.
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("EVA LUNA", dgv["CLIENTE", 0].Value);
            Assert.Equal("URB. SOL", dgv["URB / BARRIO", 0].Value);
            Assert.Equal("FRENTE AL PARQUE", dgv["REFERENCIA", 0].Value);

            // Index 1 is LIMA, and the list changes only after reloading. LIMA with PREVENTIVO
            // gives ANA PEREZ (10 days) and BETO RUIZ (40 days). CARLA DIAZ has the other type,
            // and DINA SOTO at 90 days is past the end date.
            departamento.SelectedIndex = 1;
            C<Button>(f, "btnCargarLista").PerformClick();
            Assert.Equal("LIMA", departamento.Text);
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal("ANA PEREZ", dgv["CLIENTE", 0].Value);
            Assert.Equal(DateTime.Today.AddDays(10), dgv["FEC. PROX. MANT.", 0].Value);
            Assert.Equal("LIMPIEZA DE EQUIPO", dgv["TIPO DE TRABAJO", 0].Value);
            // The visit ID column stays in the grid but is hidden.
            Assert.False(dgv.Columns["idManto"].Visible);

            CheckBox noTipo = C<CheckBox>(f, "cbNoFiltrar"), noDepartamento = C<CheckBox>(f, "cbNoFiltrarXdepartamento");
            // Toggling these boxes reloads the grid without pressing the button: ignoring the type
            // adds CARLA DIAZ, giving 3 rows.
            noTipo.Checked = true;
            Assert.Equal(3, dgv.Rows.Count);
            departamento.SelectedIndex = 0;
            // Setting SelectedIndex does not raise SelectionChangeCommitted, so the user's pick is
            // raised directly; index 0 is AREQUIPA, which leaves only EVA LUNA.
            Pantalla.Evento(departamento, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("EVA LUNA", dgv["CLIENTE", 0].Value);
            noDepartamento.Checked = true;
            // Ignoring both filters gives ANA, BETO, CARLA and EVA, 4 rows; DINA is still past the
            // end date.
            Assert.Equal(4, dgv.Rows.Count);
            noDepartamento.Checked = false;
            Assert.Equal(1, dgv.Rows.Count);
            noTipo.Checked = false;
            noDepartamento.Checked = true;
            // PREVENTIVO visits in any department are ANA, BETO and EVA, 3 rows.
            Assert.Equal(3, dgv.Rows.Count);

            // Typing filters the loaded rows by name at once.
            C<TextBox>(f, "txtNameClienteFiltro").Text = "BETO";
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("BETO RUIZ", dgv["CLIENTE", 0].Value);
        }

        [Fact]
        public void ResaltarYCambiarDeEstadoSacaLaVisitaDeLaLista()
        {
            frmPrincipal principal = Principal.Ingresar();
            Visita(principal, "ANA PEREZ", 10);
            Visita(principal, "BETO RUIZ", 40);
            frmNextManto f = Proximos(principal, 1);
            DataGridView dgv = C<DataGridView>(f, "dgvListaMantos");

            // ANA PEREZ at 10 days turns red, and BETO RUIZ at 40 days does not.
            C<CheckBox>(f, "cbNextManto15").Checked = true;
            Assert.Equal(Color.Red, dgv.Rows[0].DefaultCellStyle.ForeColor);
            Assert.NotEqual(Color.Red, dgv.Rows[1].DefaultCellStyle.ForeColor);

            dgv.CurrentCell = dgv["CLIENTE", 1];
            // BETO's row is not red, so the state change is refused with a message.
            C<Button>(f, "btnCambiarEstado").PerformClick();
            Assert.Contains("Para Cambiar de estado la fila debe estar resaltado de color rojo", Pantalla.Mensajes);

            dgv.CurrentCell = dgv["CLIENTE", 0];
            C<Button>(f, "btnCambiarEstado").PerformClick();
            // idManto 1 is ANA PEREZ's visit, the first one saved; once it is ATENDIDO it leaves
            // the list, and only BETO RUIZ remains.
            Assert.Equal("ATENDIDO", BaseDatos.Valor("select Estado from Manto where idManto = 1"));
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("BETO RUIZ", dgv["CLIENTE", 0].Value);

            CheckedListBox columnas = C<CheckedListBox>(f, "clbListaFiltroMostrar");
            // Unchecking column 1 while the highlight is on, then filtering by name, makes the
            // form turn the highlight off and show the message asking for the next-visit date
            // column.
            columnas.SetItemChecked(1, false);
            columnas.SelectedIndex = 1;
            C<TextBox>(f, "txtNameClienteFiltro").Text = "BETO";
            Assert.Contains("PARA RESALTAR DEBE MOSTRARSE LA COLUMNA\n\nFECHA PROXIMO MANT.", Pantalla.Mensajes);
            Assert.False(C<CheckBox>(f, "cbNextManto15").Checked);
        }

        [Fact]
        public void OcurrenciaAnotaLoSucedidoYMueveLaFecha()
        {
            frmPrincipal principal = Principal.Ingresar();
            Visita(principal, "ANA PEREZ", 10);
            frmNextManto f = Proximos(principal, 1);
            string actual = null;
            // The handler records the name and date the window opens with, then moves the date to
            // 25 days ahead and saves.
            Pantalla.AlAbrir<frmOcurrencias>(o =>
            {
                actual = o.lblNameCliente.Text + " " + o.dtpFecNueva.Value.ToShortDateString();
                o.dtpFecNueva.Value = DateTime.Today.AddDays(25);
                C<TextBox>(o, "txtOcurrencia").Text = "CLIENTE DE VIAJE";
                C<Button>(o, "btnGuardar").PerformClick();
            });

            // Opens frmOcurrencias for the current row, which is the only row, ANA PEREZ's.
            C<Button>(f, "btnDatosAdicionales").PerformClick();

            Assert.Equal("ANA PEREZ " + DateTime.Today.AddDays(10).ToShortDateString(), actual);
            Assert.Contains("OCURRENCIA REGISTRADA CORRECTAMENTE", Pantalla.Mensajes);
            var fila = BaseDatos.Consultar("select Ocurrencia, FecProxManto from Manto").Rows[0];
            Assert.Equal("CLIENTE DE VIAJE", fila["Ocurrencia"]);
            Assert.Equal(DateTime.Today.AddDays(25), fila["FecProxManto"]);
        }

        [Fact]
        public void BloquearClienteLoSacaDeLaLista()
        {
            frmPrincipal principal = Principal.Ingresar();
            int id = Visita(principal, "ANA PEREZ", 10);
            Visita(principal, "BETO RUIZ", 40);
            frmNextManto f = Proximos(principal, 1);
            Pantalla.AlAbrir<frmBloquearCliente>(b =>
            {
                b.txtDescripcion.Text = "NO PAGA";
                C<Button>(b, "btnBloquear").PerformClick();
            });

            // Pressed with the first row current, ANA PEREZ's visit, and that client is the one
            // blocked.
            C<Button>(f, "btnBloquearCliente").PerformClick();

            Assert.Contains("CLIENTE BLOQUEADO CORRECTAMENTE", Pantalla.Mensajes);
            // concat joins the state and the reason, so one value checks both.
            Assert.Equal("BLOQUEADO NO PAGA", BaseDatos.Valor("select concat(Estado, ' ', MotivoBloqueo) from Cliente where ClienteID = @id", "@id", id));
            // The list is reloaded before it is checked, and the blocked client no longer appears.
            C<Button>(f, "btnCargarLista").PerformClick();
            DataGridView dgv = C<DataGridView>(f, "dgvListaMantos");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("BETO RUIZ", dgv["CLIENTE", 0].Value);
        }

        [Fact]
        public void HistorialClienteListaSusTrabajosAunConLaListaDeProximosAbierta()
        {
            frmPrincipal principal = Principal.Ingresar();
            Visita(principal, "ANA PEREZ", 10);
            int id = Visita(principal, "BETO RUIZ", 40);
            // frmNextManto stays open while the history window is used.
            Principal.Abrir<frmNextManto>(principal, "rmiConMantoNext");

            frmHistorialClienteXtrabajos f = Principal.Abrir<frmHistorialClienteXtrabajos>(principal, "rmiHistoCliente");
            // Choosing the client by ID fills the grid without a further click; BETO RUIZ has one
            // visit.
            C<ComboBox>(f, "cmbCliente").SelectedValue = id;

            DataGridView dgv = C<DataGridView>(f, "dgvListaTrabajos");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal(DateTime.Today, dgv["FECHA", 0].Value);
            Assert.Equal("LIMPIEZA DE EQUIPO", dgv["TRABAJO", 0].Value);
            Assert.Equal(150.0, dgv["MONTO", 0].Value);
            // A visit with no occurrence shows an empty string in that column.
            Assert.Equal("", dgv["OCURRENCIA", 0].Value);
        }

        [Fact]
        public void SinFilasNoHaSeleccionadoNinguna()
        {
            // No visits exist, so the grid is empty when the state change is asked for.
            frmNextManto f = Proximos(Principal.Ingresar(), 1);

            C<Button>(f, "btnCambiarEstado").PerformClick();

            Assert.Equal(new[] { "No ha seleccionado ninguna fila" }, Pantalla.Mensajes);
        }

        [Fact]
        public void ResaltarSinLaColumnaDeFechaLaPide()
        {
            frmPrincipal principal = Principal.Ingresar();
            Visita(principal, "ANA PEREZ", 10);
            // No columns are checked, so the next-visit date column is not shown.
            frmNextManto f = Proximos(principal);

            C<CheckBox>(f, "cbNextManto15").Checked = true;

            Assert.Contains("PARA RESALTAR DEBE MOSTRARSE LA COLUMNA\n\nFECHA PROXIMO MANT.", Pantalla.Mensajes);
            Assert.False(C<CheckBox>(f, "cbNextManto15").Checked);
        }

        [Fact]
        public void OcurrenciaSinLaColumnaDeFechaLaPide()
        {
            frmPrincipal principal = Principal.Ingresar();
            Visita(principal, "ANA PEREZ", 10);
            frmNextManto f = Proximos(principal);

            C<Button>(f, "btnDatosAdicionales").PerformClick();

            // The whole list is compared: the two registration messages from Visita, then the
            // refusal, with no dialog opened in between.
            Assert.Equal(new[] { "CLIENTE : ANA PEREZ REGISTRADO CORRECTAMENTE", "MANTENIMIENTO REGISTRADO CORRECTAMENTE", "SELECCIONE FECHA PROXIMO MANT." }, Pantalla.Mensajes);
        }
    }
}
