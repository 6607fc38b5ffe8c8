/*
 * Drives the sale-note screen frmPreVenta through its controls and checks what it shows, the
 * messages collected in Pantalla.Mensajes, and the rows written to the database. A test seeds rows
 * with Datos or direct inserts, then logs in and opens the screen from the main menu. It then acts
 * through shared helpers: Cliente picks a client and address, Agregar searches and adds a line,
 * and Reeditar changes the first line. Guardada saves a two-mouse note and reopens it through
 * BUSCAR. A Pantalla.AlAbrir handler is always registered before the click that opens the window
 * it handles.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class PreVentaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Pantalla.Iniciar runs before every test.
        /// </summary>
        public PreVentaTests() { Pantalla.Iniciar(); }

        // A mouse of 10 in stock (25.00 each, lowest price 20) sold by the unit in warehouse 1, a client with two addresses
        // (client 1 is the generic one) and a seller who logs in as vende.
        static void Datos()
        {
            // Ids follow insert order: the mouse becomes ProductoID 1 and JUAN PEREZ becomes
            // ClienteID 2, which the address rows and later checks rely on. DescuentoMax 20 is the
            // floor that a price of 15 falls below in UnPrecioBajoElDescuentoMaximoPideConfirmar.
            BaseDatos.Consultar("insert into Producto (Codigo, NombreProducto) values ('M1', 'MOUSE M100'); " +
                "insert into ProductoAlmacen (ProductoID, DatosAlmacenID, Stock, PrecioVenta, PrecioCompra, DescuentoMax) values (1, 1, 10, 25, 5, 20); " +
                "insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad, NameAbrevUnid) values (1, 1, 'UNIDAD', 'UND'); " +
                "insert into Cliente (Nombre, RUCDNI) values ('JUAN PEREZ', '12345678'); " +
                "insert into DireccionCliente (ClienteID, Direccion) values (2, 'AV. SOL 123'), (2, 'JR. LUNA 456'); " +
                "insert into Usuario (NombreUsuario, Clave, EmpleadoID, CargoID, DatosAlmacenID) values ('vende', sha2('vende', 256), 1, 2, 1)");
        }

        /// <summary>
        /// Fetches the control held in the form field of that name, for controls the tests reach
        /// only by name.
        /// </summary>
        static T C<T>(object f, string nombre) => Pantalla.Campo<T>(f, nombre);

        static void Celda(DataGridView g, string metodo, string columna, int fila)
        {
            // CurrentCell is set first, so a handler that reads the grid's current row agrees with
            // the row passed in the event arguments.
            g.CurrentCell = g[columna, fila];
            Pantalla.Evento(g, metodo, new DataGridViewCellEventArgs(g.Columns[columna].Index, fila));
        }

        static frmPreVenta Abrir(string usuario = "admin")
        {
            // The user name doubles as the password; vende can log in because Datos stores its
            // password as sha2 of vende.
            return Principal.Abrir<frmPreVenta>(Principal.Ingresar(usuario, usuario), "rmiNotaVenta");
        }

        // BUSCAR, then a double-click on the first note opens it again.
        static frmPreVenta Reabrir(frmPreVenta f)
        {
            f.btnBuscar.PerformClick();
            // BUSCAR shows frmBuscarPreVenta, found by name among the open forms. Double-clicking
            // row 0 loads that note and, as BuscarListaLaNotaYLaAbreConSusLineas checks, closes
            // the search window.
            frmBuscarPreVenta b = (frmBuscarPreVenta)Application.OpenForms["frmBuscarPreVenta"];
            Pantalla.Evento(C<DataGridView>(b, "dgvListaPreVenta"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            // The note window is looked up again by name rather than reusing f, so the caller gets
            // whichever frmPreVenta is open after loading.
            return (frmPreVenta)Application.OpenForms["frmPreVenta"];
        }

        // Picks the client from the list by name, then its second address.
        static void Cliente(frmPreVenta f)
        {
            // Focus comes before the text, as when a user types into the box. The typed JUAN is
            // expected to fill dgvListaClientes, so row 0 is JUAN PEREZ.
            C<TextBox>(f, "txtCliente").Focus();
            C<TextBox>(f, "txtCliente").Text = "JUAN";
            Celda(f.dgvListaClientes, "OnCellClick", "Cliente", 0);
            // Row 1 is the client's second address, JR. LUNA 456.
            Celda(C<DataGridView>(f, "dgvListaDirecciones"), "OnCellClick", "DirecXcliente", 1);
        }

        // Searches the product (or service) in frmBuscarProducto, picks it and its first unit, then the quantity, price and warranty.
        static void Agregar(frmPreVenta f, string cantidad, string precio = null, bool servicio = false)
        {
            // The search window opens during the btnBuscarProducto click, so its handler is set up
            // first. It lists services or every category, then double-clicks row 0 to send that
            // item back to the note.
            Pantalla.AlAbrir<frmBuscarProducto>(b =>
            {
                if (servicio) b.rbCargarServicios.Checked = true;
                else C<CheckBox>(b, "cbNoFiltrarCat").Checked = true;
                Pantalla.Evento(C<DataGridView>(b, "dgvListaProducto"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            });
            C<Button>(f, "btnBuscarProducto").PerformClick();
            // Only products commit the unit combo, which picks their first unit; services skip
            // this step.
            if (!servicio) Pantalla.Evento(C<ComboBox>(f, "cmbUnidad"), "OnSelectionChangeCommitted", EventArgs.Empty);
            C<TextBox>(f, "txtCantidad").Text = cantidad;
            if (precio != null) C<TextBox>(f, "txtPrecioVenta").Text = precio;
            // Every line gets a warranty of 12, which GuardarDaElNumeroYBajaElStock reads back
            // from the grid and from DetallePreVenta.
            C<MaskedTextBox>(f, "txtGarantia").Text = "12";
            C<ToolStripButton>(f, "btnAgregarProducto").PerformClick();
        }

        // Loads the first line back (double-click), types the quantity and puts it back.
        static void Reeditar(frmPreVenta f, string cantidad)
        {
            Pantalla.Evento(f.dgvDetallePreVenta, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            C<TextBox>(f, "txtCantidad").Text = cantidad;
            // btnActualizarProducto writes the edit over the loaded line, so the tests that use
            // this helper still find a single line at row 0.
            C<ToolStripButton>(f, "btnActualizarProducto").PerformClick();
        }

        // A note for the client with 2 mice, saved by the user; then BUSCAR and a double-click on it open it again.
        static frmPreVenta Guardada(string usuario = "admin")
        {
            Datos();
            frmPreVenta f = Abrir(usuario);
            Cliente(f);
            Agregar(f, "2");
            // The saved note holds 2 × 25 = 50.00, the total BuscarListaLaNotaYLaAbreConSusLineas
            // expects after reopening.
            f.btnGuardar.PerformClick();
            return Reabrir(f);
        }

        /// <summary>
        /// Returns the raw database value, so each check compares with the matching type: Stock as
        /// a double, count(*) as a long, concat_ws as a string.
        /// </summary>
        static object Valor(string sql) => BaseDatos.Valor(sql);

        [Fact]
        public void DelMenuAbreUnaNotaNuevaConSuNumero()
        {
            frmPreVenta f = Abrir();
            // With no note saved yet the number is 001-000001. A new note enables saving,
            // cancelling and the data group, and disables Nuevo and Buscar.
            Assert.Equal("001-000001", f.txtNroPreVenta.Text);
            Assert.True(f.btnGuardar.Enabled && f.btnCancelar.Enabled && f.gbDatos.Enabled);
            Assert.False(f.btnNuevo.Enabled || f.btnBuscar.Enabled);
            Assert.Equal("SOLES", f.cmbTipoMoneda.Text);
            Assert.Equal("CONTADO", f.cmbFormaPago.Text);
        }

        [Fact]
        public void EligeElClienteYSuDireccionDeLasListas()
        {
            Datos();
            frmPreVenta f = Abrir();
            Cliente(f);
            Assert.Equal("JUAN PEREZ", C<TextBox>(f, "txtCliente").Text);
            Assert.Equal("12345678", f.txtDNICliente.Text);
            Assert.Equal("JR. LUNA 456", f.txtDirecCliente.Text);
            Agregar(f, "1");
            f.btnGuardar.PerformClick();
            // The stored note must carry JUAN PEREZ's id 2 and the id 3 expected for the chosen
            // address JR. LUNA 456.
            Assert.Equal("2 3 JUAN PEREZ", Valor("select concat_ws(' ', ClienteID, IdDirecCliente, NombreCliente) from PreVenta"));
        }

        [Fact]
        public void UnClienteNuevoRegistradoDesdeLaNotaQuedaEnElla()
        {
            frmPreVenta f = Abrir();
            // Datos is not run, so the client registered through frmCliente becomes id 2, the next
            // after the generic client 1. The name typed here is expected to reach that form,
            // which fills in only RUC and address before saving.
            C<TextBox>(f, "txtCliente").Text = "MARIA LOPEZ";
            Pantalla.AlAbrir<frmCliente>(c =>
            {
                c.txtRUCCliente.Text = "87654321";
                c.txtAdressCliente.Text = "AV. PAZ 100";
                c.btnGuardar.PerformClick();
            });
            C<Button>(f, "btnNuevoCliente").PerformClick();
            Assert.Equal("MARIA LOPEZ", C<TextBox>(f, "txtCliente").Text);
            Assert.Equal("87654321", f.txtDNICliente.Text);
            Assert.Equal("AV. PAZ 100", f.txtDirecCliente.Text);
            Assert.Equal("2", C<Label>(f, "lblClienteID").Text);
        }

        [Fact]
        public void GuardarDaElNumeroYBajaElStock()
        {
            Datos();
            frmPreVenta f = Abrir();
            // The line is added at 24, above the floor of 20, with quantity 1, then edited to 2,
            // giving 2 × 24 = 48.00. Cells 0 to 4 and 8 hold quantity, unit, name, price, amount
            // and warranty.
            Agregar(f, "1", "24");
            Reeditar(f, "2");
            DataGridViewRow linea = f.dgvDetallePreVenta.Rows[0];
            Assert.Equal("2 UNIDAD MOUSE M100 24.00 48.00 12", string.Join(" ", linea.Cells[0].Value, linea.Cells[1].Value, linea.Cells[2].Value, linea.Cells[3].Value, linea.Cells[4].Value, linea.Cells[8].Value));
            Assert.Equal("48.00", f.txtTotal.Text);
            f.btnGuardar.PerformClick();

            Assert.Contains("NOTA DE VENTA nro: 001-000001 REGISTRADO CORRECTAMENTE", Pantalla.Mensajes);
            // Saving takes the 2 units off the stock: 10 − 2 = 8.
            Assert.Equal(8.0, Valor("select Stock from ProductoAlmacen"));
            Assert.Equal("2 24 12", Valor("select concat_ws(' ', Cantidad, Precio, Garantia) from DetallePreVenta"));
            Assert.Equal("001-000001", Valor("select Nro from PreVenta where MontoTotal = 48"));
            Assert.False(f.gbDatos.Enabled || f.btnGuardar.Enabled);
            f.btnBuscar.PerformClick();
            // No client was picked, so the saved note is listed under CLIENTES VARIOS.
            Assert.Equal("CLIENTES VARIOS", C<DataGridView>(Application.OpenForms["frmBuscarPreVenta"], "dgvListaPreVenta")["Cliente", 0].Value);
        }

        [Fact]
        public void UnServicioSeVendeSinTocarElStock()
        {
            Datos();
            // The service becomes ProductoID 2, with a SERVICIO unit and no ProductoAlmacen row;
            // the 40.00 total matches its Costo of 40.
            BaseDatos.Consultar("insert into Producto (Codigo, NombreProducto, Descripcion, Tipo) values ('S1', 'INSTALACION', 'INSTALACION DE WINDOWS', 'SERVICIO'); " +
                "insert into Servicio (ProductoID, Costo, CostoManoObra) values (2, 40, 10); " +
                "insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad) values (2, 1, 'SERVICIO')");
            frmPreVenta f = Abrir();
            Agregar(f, "1", servicio: true);
            // A service line shows " - " followed by the service description as its name.
            Assert.Equal(" - INSTALACION DE WINDOWS", f.dgvDetallePreVenta.Rows[0].Cells["NameProduc"].Value);
            Assert.Equal("40.00", f.txtTotal.Text);
            f.btnGuardar.PerformClick();
            Assert.Equal(2, Convert.ToInt32(Valor("select ProductoID from DetallePreVenta")));
            // The mouse stock stays at 10 because only the service was sold.
            Assert.Equal(10.0, Valor("select Stock from ProductoAlmacen"));
        }

        [Fact]
        public void LaSerieElegidaQuedaVendidaConLaNota()
        {
            Datos();
            // Two serials of the mouse in warehouse 1; row 1 of the picker is SN-002.
            BaseDatos.Consultar("insert into Serie (ProductoID, DatosAlmacenID, NroSerie) values (1, 1, 'SN-001'), (1, 1, 'SN-002')");
            frmPreVenta f = Abrir();
            Agregar(f, "1");
            // Adding a product that has serials shows gbSeries and keeps Guardar disabled until
            // they are picked.
            Assert.True(C<GroupBox>(f, "gbSeries").Visible);
            Assert.False(f.btnGuardar.Enabled);
            Celda(f.dgvListaSerieActivas, "OnCellDoubleClick", "SERIE", 1);
            // Picking one serial for quantity 1 brings the count still to choose from 1 to 0.
            Assert.Equal("0", f.lblCantidadSerie.Text);
            C<Button>(f, "btnCerrarSerie").PerformClick();
            f.btnGuardar.PerformClick();
            // Only SN-002 leaves ACTIVO; it is marked VENDIDO against PREVENTA note 1, and SN-001
            // stays active.
            Assert.Equal("SN-002 VENDIDO PREVENTA 1", Valor("select concat_ws(' ', NroSerie, Estado, TipoComprobanteVenta, ComprobanteIDVenta) from Serie where Estado <> 'ACTIVO'"));
            f = Reabrir(f);
            Assert.Equal("001-000001", f.txtNroPreVenta.Text);
            // The reopened note lists its sold serial in dgvListaSerieDesactivar.
            Assert.Equal("SN-002", f.dgvListaSerieDesactivar["SerieD", 0].Value);
        }

        [Fact]
        public void DescuentoYPagoAlContadoDanElVuelto()
        {
            Datos();
            frmPreVenta f = Abrir();
            Agregar(f, "2");
            // 2 × 25 = 50, less the discount of 5, gives 45.00.
            f.txtDescuento.Text = "5";
            Assert.Equal("45.00", f.txtTotal.Text);
            Assert.Equal("38.14", C<TextBox>(f, "txtSubTotal").Text);
            f.txtPago.Text = "50";
            // Paying 50 against 45 leaves 5.00 change.
            Assert.Equal("5.00", f.txtVuelto.Text);
            f.btnGuardar.PerformClick();
            // A cash note paid in full is stored with EstadoPago CANCELADO.
            Assert.Equal("5 50 5 CONTADO CANCELADO", Valor("select concat_ws(' ', Descuento, PagoCon, VueltoSaldo, FormaPago, EstadoPago) from PreVenta"));
        }

        [Fact]
        public void ACreditoConDiasQuedaElSaldoPendiente()
        {
            Datos();
            frmPreVenta f = Abrir();
            Cliente(f);
            Agregar(f, "2");
            // Index 1 is CREDITO. The 50.00 total less 10 paid leaves 40.00 owed, shown in
            // txtVuelto, and 30 days puts the due date 30 days from today.
            f.cmbFormaPago.SelectedIndex = 1;
            f.txtPago.Text = "10";
            f.txtNroDias.Text = "30";
            Assert.Equal("40.00", f.txtVuelto.Text);
            Assert.Equal(DateTime.Today.AddDays(30), f.dtpFecVence.Value.Date);
            f.btnGuardar.PerformClick();
            Assert.Equal("CREDITO 30 10 40 PENDIENTE", Valor("select concat_ws(' ', FormaPago, NroDiaPlaso, PagoCon, VueltoSaldo, EstadoPago) from PreVenta"));
        }

        [Fact]
        public void EnDolaresUnaTasaNuevaPideRecalcularAntesDeGuardar()
        {
            Datos();
            frmPrincipal principal = Principal.Ingresar();
            frmPreVenta f = Principal.Abrir<frmPreVenta>(principal, "rmiNotaVenta");
            // Index 0 is DOLARES, as the stored Moneda shows.
            f.cmbTipoMoneda.SelectedIndex = 0;
            // A rate typed before the first line is the one the lines are priced and recalculated at.
            f.txtTCambioComprob.Text = "4";
            Agregar(f, "2");
            // At rate 4 the 25-sol mouse is priced 25 / 4 = 6.25.
            Assert.Equal("6.25", f.dgvDetallePreVenta.Rows[0].Cells["PrecioUnitProd"].Value);
            Button recalcular = C<Button>(f, "btnCalcularNuevoMonto");
            // The recalculate button stays hidden until the rate changes after lines are priced.
            Assert.False(recalcular.Visible);
            f.txtTCambioComprob.Text = "5";
            Assert.True(recalcular.Visible);
            f.btnGuardar.PerformClick();
            // Saving with a rate change not yet applied shows this warning.
            Assert.Contains(Pantalla.Mensajes, m => m.StartsWith("SE HA ENCONTRADO CAMBIOS EN LA MONEDA"));
            recalcular.PerformClick();
            // At rate 5 the price becomes 25 / 5 = 5.00, and the total 2 × 5 = 10.00.
            Assert.Equal("5.00", f.dgvDetallePreVenta.Rows[0].Cells["PrecioUnitProd"].Value);
            Assert.Equal("10.00", f.txtTotal.Text);
            f.btnGuardar.PerformClick();
            Assert.Equal("DOLARES 5 10", Valor("select concat_ws(' ', Moneda, TipoCambio, MontoTotal) from PreVenta"));
            // A new window (in SOLES, at today's 3.5) opens the stored note at its own rate.
            f.Close();
            f = Principal.Abrir<frmPreVenta>(principal, "rmiNotaVenta");
            // Buscar is disabled on a new note, so the new window's note is cancelled first.
            f.btnCancelar.PerformClick();
            f = Reabrir(f);
            // The note loads at its stored rate of 5 rather than today's, with nothing pending to
            // recalculate.
            Assert.Equal("DOLARES 5", f.cmbTipoMoneda.Text + " " + f.txtTCambioComprob.Text);
            Assert.False(C<Button>(f, "btnCalcularNuevoMonto").Visible);
            // Recalculated there, ACTUALIZAR stores the lines' new prices too.
            f.txtTCambioComprob.Text = "4";
            // At rate 4 the price goes back to 25 / 4 = 6.25 and the total to 2 × 6.25 = 12.5.
            // ACTUALIZAR stores both the note and the line.
            C<Button>(f, "btnCalcularNuevoMonto").PerformClick();
            f.btnActualizar.PerformClick();
            Assert.Equal("4 12.5 6.25", Valor("select concat_ws(' ', v.TipoCambio, v.MontoTotal, d.Precio) from DetallePreVenta d join PreVenta v using (PreVentaID)"));
        }

        [Fact]
        public void BuscarListaLaNotaYLaAbreConSusLineas()
        {
            // Saved and reopened by the seller vende.
            frmPreVenta f = Guardada("vende");
            Assert.Null(Application.OpenForms["frmBuscarPreVenta"]);
            Assert.Equal("001-000001", f.txtNroPreVenta.Text);
            Assert.Equal("JUAN PEREZ", C<TextBox>(f, "txtCliente").Text);
            Assert.Equal("JR. LUNA 456", f.txtDirecCliente.Text);
            // A line loaded from the database carries Identificador R.
            Assert.Equal("R", f.dgvDetallePreVenta.Rows[0].Cells["Identificador"].Value);
            Assert.Equal("50.00", f.txtTotal.Text);
            // The seller may ACTUALIZAR but not ELIMINAR; EliminarLaNotaDevuelveElStock shows
            // admin with ELIMINAR enabled.
            Assert.True(f.btnActualizar.Enabled);
            Assert.False(f.btnEliminar.Enabled);
        }

        [Fact]
        public void ActualizarUnaLineaCambiaLaNotaYElStock()
        {
            frmPreVenta f = Guardada();
            Reeditar(f, "3");
            // The edited line gives 3 × 25 = 75.00.
            Assert.Equal("75.00", f.txtTotal.Text);
            f.btnActualizar.PerformClick();
            Assert.Contains("NOTA DE VENTA Nro: 001-000001 ACTUALIZADA CORRECTAMENTE", Pantalla.Mensajes);
            // After the update the stock is 10 − 3 = 7, so the 2 units taken at save are counted
            // once, not added to the new 3.
            Assert.Equal(7.0, Valor("select Stock from ProductoAlmacen"));
            Assert.Equal("3 75", Valor("select concat_ws(' ', d.Cantidad, v.MontoTotal) from DetallePreVenta d join PreVenta v using (PreVentaID)"));
        }

        [Fact]
        public void EliminarLaNotaDevuelveElStock()
        {
            frmPreVenta f = Guardada();
            Assert.True(f.btnEliminar.Enabled);
            f.btnEliminar.PerformClick();
            Assert.Contains("NOTA DE VENTA Nro: 001-000001 ELIMINADA CORRECTAMENTE", Pantalla.Mensajes);
            // All 10 units come back, the note row is gone and the grid is emptied.
            Assert.Equal(10.0, Valor("select Stock from ProductoAlmacen"));
            Assert.Equal(0L, Valor("select count(*) from PreVenta"));
            Assert.Equal(0, f.dgvDetallePreVenta.Rows.Count);
        }

        [Fact]
        public void CancelarVaciaLaNota()
        {
            Datos();
            frmPreVenta f = Abrir();
            Agregar(f, "1");
            f.btnCancelar.PerformClick();
            Assert.Equal(0, f.dgvDetallePreVenta.Rows.Count);
            // After Cancelar only Nuevo and Buscar stay usable.
            Assert.True(f.btnNuevo.Enabled && f.btnBuscar.Enabled);
            Assert.False(f.gbDatos.Enabled || f.btnGuardar.Enabled);
        }

        [Fact]
        public void NuevoTrasGuardarDaElNumeroSiguiente()
        {
            Datos();
            frmPreVenta f = Abrir();
            Agregar(f, "1");
            f.btnGuardar.PerformClick();
            f.btnNuevo.PerformClick();
            // The next note number follows the saved 001-000001.
            Assert.Equal("001-000002", f.txtNroPreVenta.Text);
            Assert.Equal(0, f.dgvDetallePreVenta.Rows.Count);
            Assert.True(f.btnGuardar.Enabled);
        }

        [Fact]
        public void SinLineasNoSeGuarda()
        {
            frmPreVenta f = Abrir();
            f.btnGuardar.PerformClick();
            // With no lines the save stops with this message and writes nothing.
            Assert.Contains("Necesita Agregar Productos al Comprobante", Pantalla.Mensajes);
            Assert.Equal(0L, Valor("select count(*) from PreVenta"));
        }

        [Fact]
        public void ACreditoSinClienteNoSeGuarda()
        {
            Datos();
            frmPreVenta f = Abrir();
            Agregar(f, "1");
            // Credit is chosen without picking a client, which the save refuses.
            f.cmbFormaPago.SelectedIndex = 1;
            f.txtNroDias.Text = "30";
            f.btnGuardar.PerformClick();
            Assert.Contains(Pantalla.Mensajes, m => m.StartsWith("Para registrar Boleta a Credito el cliente debe estar registrado"));
            Assert.Equal(0L, Valor("select count(*) from PreVenta"));
        }

        [Fact]
        public void UnPrecioBajoElDescuentoMaximoPideConfirmar()
        {
            Datos();
            frmPreVenta f = Abrir();
            // The confirmation is answered with Cancel; 15 is below the DescuentoMax of 20, so the
            // line is not added.
            Pantalla.Respuesta = DialogResult.Cancel;
            Agregar(f, "1", "15");
            Assert.Contains(Pantalla.Mensajes, m => m.StartsWith("PRECIO DE VENTA ES INFERIOR A DESCUENTO MAXIMO"));
            Assert.Equal(0, f.dgvDetallePreVenta.Rows.Count);
        }

        [Fact]
        public void PEnElPrecioBuscaEnElAlmacenDeLaNotaSinElDescuentoAnterior()
        {
            Datos();
            // A second warehouse also stocks the mouse with 3 units, so an unfiltered search could
            // list it twice.
            BaseDatos.Consultar("insert into DatosAlmacen (Nombre) values ('OTRO'); " +
                "insert into ProductoAlmacen (ProductoID, DatosAlmacenID, Stock, PrecioVenta, PrecioCompra, DescuentoMax) values (1, 2, 3, 25, 5, 20)");
            frmPreVenta f = Abrir();
            Pantalla.AlAbrir<frmBuscarProducto>(b =>
            {
                C<CheckBox>(b, "cbNoFiltrarCat").Checked = true;
                Pantalla.Evento(C<DataGridView>(b, "dgvListaProducto"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            });
            C<Button>(f, "btnBuscarProducto").PerformClick();
            Pantalla.Evento(C<ComboBox>(f, "cmbUnidad"), "OnSelectionChangeCommitted", EventArgs.Empty);
            int filas = -1;
            string descuento = null;
            // This handler records the rows listed and lblDescuentoMax at the moment the search
            // opens, then closes the window without picking anything.
            Pantalla.AlAbrir<frmBuscarProducto>(b =>
            {
                C<CheckBox>(b, "cbNoFiltrarCat").Checked = true;
                filas = C<DataGridView>(b, "dgvListaProducto").Rows.Count;
                descuento = C<Label>(f, "lblDescuentoMax").Text;
                b.Close();
            });
            // Typing P in the price box opens the product search. It lists only the note's
            // warehouse (1 row, not 2), and the max-discount label of the line started above is
            // already blank.
            C<TextBox>(f, "txtPrecioVenta").Text = "P";
            Assert.Equal(1, filas);
            Assert.Equal("", descuento);
        }

        [Fact]
        public void MientrasSeEditaUnaLineaNoSeBuscaProducto()
        {
            Datos();
            frmPreVenta f = Abrir();
            Agregar(f, "1");
            // Loads the added line into the editor, which puts the form in line-editing mode.
            Pantalla.Evento(f.dgvDetallePreVenta, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            int abiertas = 0;
            // One handler for each attempt below; each would count a search window if one opened.
            for (int i = 0; i < 2; i++) Pantalla.AlAbrir<frmBuscarProducto>(b => { abiertas++; b.Close(); });
            // Neither F3 nor P in the price box may open frmBuscarProducto while a line is being
            // edited, so the count stays 0.
            Pantalla.Evento(f, "OnKeyDown", new KeyEventArgs(Keys.F3));
            C<TextBox>(f, "txtPrecioVenta").Text = "P";
            Assert.Equal(0, abiertas);
        }

        [Fact]
        public void SinSeriesElegidasLaLineaEditadaPideSusSeries()
        {
            Datos();
            BaseDatos.Consultar("insert into Serie (ProductoID, DatosAlmacenID, NroSerie) values (1, 1, 'SN-001'), (1, 1, 'SN-002')");
            frmPreVenta f = Abrir();
            Agregar(f, "1");
            // The first note picks SN-002 and then edits its line with its serial already chosen.
            Celda(f.dgvListaSerieActivas, "OnCellDoubleClick", "SERIE", 1);
            C<Button>(f, "btnCerrarSerie").PerformClick();
            Reeditar(f, "1");
            // A new note, whose line is left without its serial, then edited.
            f.btnCancelar.PerformClick();
            f.btnNuevo.PerformClick();
            Agregar(f, "1");
            // Escape leaves the serial picker without choosing, so the line has no serial.
            Pantalla.Evento(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Reeditar(f, "1");
            // Editing that line asks again for its serial: one still to choose for quantity 1.
            Assert.Equal("1", f.lblCantidadSerie.Text);
        }

        [Fact]
        public void MasCantidadQueStockNoSeGuarda()
        {
            Datos();
            frmPreVenta f = Abrir();
            // 11 exceeds the stock of 10; the check happens on save, which stores nothing and
            // leaves the stock at 10.
            Agregar(f, "11");
            f.btnGuardar.PerformClick();
            Assert.Contains("STOCK INSUFICIENTE DE MOUSE M100", Pantalla.Mensajes);
            Assert.Equal(0L, Valor("select count(*) from PreVenta"));
            Assert.Equal(10.0, Valor("select Stock from ProductoAlmacen"));
        }
    }
}
