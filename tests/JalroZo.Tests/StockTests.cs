/*
 * Exercises the stock forms end to end: each test opens a form from the main window by its menu
 * item name, sets controls found by name through Pantalla.Campo, clicks buttons, then checks the
 * collected messages in Pantalla.Mensajes, the grid contents and the stored rows read back with
 * BaseDatos.Valor. Some tests seed tables with BaseDatos.Consultar before the form is opened, so
 * the form reads that data. Pantalla.AlAbrir registers a callback for a dialog. It is set before
 * the click that opens that dialog, so the callback can fill and submit it.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class StockTests
    {
        /// <summary>
        /// Runs before every test, since xUnit builds a fresh instance per test.
        /// </summary>
        public StockTests() { Pantalla.Iniciar(); }

        [Fact]
        public void HerramientasRegistraYListaUnaHerramienta()
        {
            frmHerramientas f = Principal.Abrir<frmHerramientas>(Principal.Ingresar(), "rmiHerramientas");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<TextBox>(f, "txtNombre").Text = "TALADRO";
            // This amount is read back from the Herramienta table at the end of the test.
            Pantalla.Campo<NumericUpDown>(f, "nudCantidad").Value = 2;
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("HERRAMIENTA : TALADRO REGISTRADA CORRECTAMENTE", Pantalla.Mensajes);
            DataGridView lista = Pantalla.Campo<DataGridView>(f, "dgvListaHerramientas");
            // The new tool must appear in the first grid row.
            Assert.Equal("TALADRO", lista["HERRAMIENTA", 0].Value);
            // Convert.ToInt32 lets the stored amount match 2 whatever numeric type the query
            // returns.
            Assert.Equal(2, Convert.ToInt32(BaseDatos.Valor("select Cantidad from Herramienta where Nombre = 'TALADRO'")));
        }

        [Fact]
        public void HerramientasSinNombreNoRegistra()
        {
            frmHerramientas f = Principal.Abrir<frmHerramientas>(Principal.Ingresar(), "rmiHerramientas");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("INGRESE EL NOMBRE DE LA HERRAMIENTA", Pantalla.Mensajes);
            // The expected value is 0L because the count comes back boxed as a long. An int
            // literal would not be equal to it under Assert.Equal.
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Herramienta"));
        }

        [Fact]
        public void VehiculoRegistraYListaUnVehiculo()
        {
            frmVehiculo f = Principal.Abrir<frmVehiculo>(Principal.Ingresar(), "rmiVehiculo");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<TextBox>(f, "txtPlaca").Text = "ABC-123";
            Pantalla.Campo<TextBox>(f, "txtMarca").Text = "TOYOTA";
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("VEHICULO : ABC-123 REGISTRADO CORRECTAMENTE", Pantalla.Mensajes);
            Assert.Equal("TOYOTA", Pantalla.Campo<DataGridView>(f, "dgvListaVehiculos")["MARCA", 0].Value);
        }

        [Fact]
        public void VehiculoSinPlacaNoRegistra()
        {
            frmVehiculo f = Principal.Abrir<frmVehiculo>(Principal.Ingresar(), "rmiVehiculo");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("INGRESE LA PLACA DEL VEHICULO", Pantalla.Mensajes);
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Vehiculo"));
        }

        [Fact]
        public void InformeDeStockListaLosProductosDelAlmacenActivo()
        {
            // Adds a second warehouse and two products. CABLE gets stock 3 and sale price 4 in
            // warehouse 1. FOCO gets stock 9 in warehouse 2. The inserts rely on the products
            // getting IDs 1 and 2, and on warehouse 1 being the active one.
            BaseDatos.Consultar("insert into DatosAlmacen (Nombre) values ('OTRO');" +
                "insert into Producto (Codigo, NombreProducto, StockMin) values ('P1', 'CABLE', 5), ('P2', 'FOCO', 1);" +
                "insert into ProductoAlmacen (ProductoID, DatosAlmacenID, Stock, PrecioCompra, PrecioVenta) values (1, 1, 3, 2, 4), (2, 2, 9, 1, 2)");
            frmInformeStock f = Principal.Abrir<frmInformeStock>(Principal.Ingresar(), "rmiInfoStock");

            DataGridView lista = Pantalla.Campo<DataGridView>(f, "dgvListaStock");
            // A single row proves the report filters by the active warehouse: FOCO lives only in
            // warehouse 2 and is left out.
            Assert.Equal(1, lista.Rows.Count);
            Assert.Equal("CABLE", lista["PRODUCTO", 0].Value);
            // The grid cells hold doubles, so the expected values are written as double literals.
            Assert.Equal(3.0, lista["STOCK", 0].Value);
            Assert.Equal(5.0, lista["STOCK MIN.", 0].Value);
            Assert.Equal(4.0, lista["PRECIO VENTA", 0].Value);
        }

        [Fact]
        public void EnsambladoRegistraSusPartesConUnaNuevaDeProductoFinal()
        {
            // Two categories and two brands are seeded so that index 1 below picks the second of
            // each, LAMPARAS and SYLVANIA, as checked against the stored product.
            BaseDatos.Consultar("insert into Categoria (Nombre) values ('ACCESORIOS'), ('LAMPARAS'); insert into Marca (Nombre) values ('ABB'), ('SYLVANIA')");
            frmProducEnsambled f = Principal.Abrir<frmProducEnsambled>(Principal.Ingresar(), "rmiPEnsamblado");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<ComboBox>(f, "cmbCategoria").SelectedIndex = 1;
            Pantalla.Campo<ComboBox>(f, "cmbMarca").SelectedIndex = 1;
            // This callback runs when btnNuevoProducto opens frmProductoFinal. It creates the part
            // FOCO LED with category and brand text typed in, generates its code, sets the unit,
            // and registers it.
            Pantalla.AlAbrir<frmProductoFinal>(p =>
            {
                p.txtNameProd.Text = "FOCO LED";
                p.cmbCategoria.Focus();
                p.cmbCategoria.Text = "FOCOS";
                p.cmbMarcaProd.Text = "PHILIPS";
                Pantalla.Campo<Button>(p, "btnGenerarCodigo").PerformClick();
                p.cmbUnidad.Text = "UNIDAD";
                TextBox rendimiento = Pantalla.Campo<TextBox>(p, "txtRendimiento");
                rendimiento.Text = "1";
                // Raises the key handler with Enter on the yield field, which assigning Text alone
                // does not do.
                Pantalla.Evento(rendimiento, "OnKeyPress", new KeyPressEventArgs('\r'));
                p.btnRegistrar.PerformClick();
            });
            // Opens the product dialog, so the callback above runs here and the new part becomes
            // the selected part.
            Pantalla.Campo<Button>(f, "btnNuevoProducto").PerformClick();
            Pantalla.Campo<NumericUpDown>(f, "nudCantidad").Value = 2;
            // Adds the part with quantity 2, the value the ProductoEnsamblado row must hold.
            Pantalla.Campo<Button>(f, "btnAgregar").PerformClick();
            Pantalla.Campo<TextBox>(f, "txtNombre").Text = "LAMPARA";
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("PRODUCTO ENSAMBLADO : LAMPARA REGISTRADO CORRECTAMENTE", Pantalla.Mensajes);
            // The only assembly row must point at FOCO LED as its part.
            Assert.Equal("FOCO LED", BaseDatos.Valor("select P.NombreProducto from ProductoEnsamblado E join Producto P on P.ProductoID = E.ParteID"));
            Assert.Equal("LAMPARAS SYLVANIA", BaseDatos.Valor("select concat(C.Nombre, ' ', M.Nombre) from Producto P join Categoria C on C.CategoriaID = P.CategoriaID join Marca M on M.MarcaID = P.MarcaID where P.NombreProducto = 'LAMPARA'"));
            Assert.Equal(2.0, BaseDatos.Valor("select E.Cantidad from ProductoEnsamblado E join Producto P on P.ProductoID = E.ProductoID where P.NombreProducto = 'LAMPARA'"));
            // The assembled product must also get exactly one stock row in warehouse 1.
            Assert.Equal(1L, BaseDatos.Valor("select count(*) from ProductoAlmacen A join Producto P on P.ProductoID = A.ProductoID where P.NombreProducto = 'LAMPARA' and A.DatosAlmacenID = 1"));
        }

        [Fact]
        public void EnsambladoSinParteNiNombreNoSeRegistra()
        {
            frmProducEnsambled f = Principal.Abrir<frmProducEnsambled>(Principal.Ingresar(), "rmiPEnsamblado");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            // Adding with no part selected gives the first expected message.
            Pantalla.Campo<Button>(f, "btnAgregar").PerformClick();
            // Registering with no name gives the second.
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();
            Pantalla.Campo<TextBox>(f, "txtNombre").Text = "LAMPARA";
            // With a name but no categories or brands loaded, the third message is shown.
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();
            // Categories are seeded only now. Cancel and then New follow, and after them the
            // fourth attempt fails only on the empty part list.
            BaseDatos.Consultar("insert into Categoria (Nombre) values ('FOCOS'); insert into Marca (Nombre) values ('PHILIPS')");
            Pantalla.Campo<Button>(f, "btnCancelar").PerformClick();
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<TextBox>(f, "txtNombre").Text = "LAMPARA";
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            // The exact array also fixes the order of the four validations, and shows that nothing
            // else was reported.
            Assert.Equal(new[] { "SELECCIONE EL PRODUCTO QUE ES PARTE DEL ENSAMBLADO", "INGRESE EL NOMBRE DEL PRODUCTO ENSAMBLADO",
                "SELECCIONE LA CATEGORIA Y LA MARCA", "AGREGUE AL MENOS UN PRODUCTO COMO PARTE" }, Pantalla.Mensajes);
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Producto"));
        }

        [Fact]
        public void KardexListaComprasYVentasEnOrdenConSuSaldo()
        {
            // CABLE has stock 17 in warehouse 1 and two units: UNIDAD with yield 1 (ID 1) and CAJA
            // with yield 10 (ID 2). A sale note sells 3 UNIDAD. An earlier-dated purchase invoice
            // brings in 2 CAJA.
            BaseDatos.Consultar("insert into Producto (Codigo, NombreProducto) values ('C1', 'CABLE');" +
                "insert into ProductoAlmacen (ProductoID, DatosAlmacenID, Stock) values (1, 1, 17);" +
                "insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad, Rendimiento) values (1, 1, 'UNIDAD', 1), (1, 1, 'CAJA', 10);" +
                "insert into PreVenta (Nro, FecReg, Moneda, TipoCambio, ClienteID, FormaPago, EstadoPago, EmpleadoID, DatosAlmacenID) values ('001-000001', '2026-01-10', 'SOLES', '1', 0, 'CONTADO', 'CANCELADO', 1, 1);" +
                "insert into DetallePreVenta (PreVentaID, ProductoID, UnidadID, Cantidad, Precio) values (1, 1, 1, 3, 5);" +
                "insert into RegCompra (TipoComprobante, NroRegCompra, FecRegComprobante, MonedaComprobante, DatosAlmacenID) values ('FACTURA', 'F001-9', '2026-01-05', 'SOLES', 1);" +
                "insert into HistorialAlmacen (RegCompraID, ProductoID, UnidadID, DatosAlmacenID, FecReg, Cantidad) values (1, 1, 2, 1, '2026-01-05', 2)");
            frmKardex f = Principal.Abrir<frmKardex>(Principal.Ingresar(), "rmiKardex");
            Pantalla.Campo<Button>(f, "btnMostrar").PerformClick();

            DataGridView kardex = Pantalla.Campo<DataGridView>(f, "dgvKardex");
            // Rows follow date order, so the purchase comes first. Its balance is 2 boxes × 10 =
            // 20 units.
            Assert.Equal("COMPRA FACTURA F001-9", kardex["DOCUMENTO", 0].Value);
            Assert.Equal(20.0, kardex["SALDO", 0].Value);
            Assert.Equal("NOTA DE VENTA 001-000001", kardex["DOCUMENTO", 1].Value);
            // The sale then takes out 3 units, so the running balance is 20 − 3 = 17, the seeded
            // stock.
            Assert.Equal(3.0, kardex["SALIDA", 1].Value);
            Assert.Equal(17.0, kardex["SALDO", 1].Value);
        }

        [Fact]
        public void KardexSinProductosEnElAlmacenLoDice()
        {
            frmKardex f = Principal.Abrir<frmKardex>(Principal.Ingresar(), "rmiKardex");
            // With no products seeded in the warehouse, clicking Mostrar only reports this
            // message.
            Pantalla.Campo<Button>(f, "btnMostrar").PerformClick();

            Assert.Contains("SELECCIONE UN PRODUCTO DEL ALMACEN", Pantalla.Mensajes);
        }

        [Fact]
        public void ServicioRegistradoSeListaYLaNotaDeVentaLoVende()
        {
            // The main window is kept so that a second form, the sale note, can be opened from it
            // later.
            frmPrincipal principal = Principal.Ingresar();
            frmServicio f = Principal.Abrir<frmServicio>(principal, "rmiServicio");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<TextBox>(f, "txtServicio").Text = "INSTALACION";
            Pantalla.Campo<TextBox>(f, "txtDescripcion").Text = "INSTALACION DE WINDOWS";
            // This cost is the one expected as the sale note total at the end.
            Pantalla.Campo<NumericUpDown>(f, "nudCosto").Value = 40;
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("SERVICIO : INSTALACION REGISTRADO CORRECTAMENTE", Pantalla.Mensajes);
            Assert.Equal("INSTALACION", Pantalla.Campo<DataGridView>(f, "dgvListaServicios")["Servicio", 0].Value);
            frmPreVenta v = Principal.Abrir<frmPreVenta>(principal, "rmiNotaVenta");
            // When the product search opens, the callback switches it to services and
            // double-clicks the first cell of row 0, picking the service just registered.
            Pantalla.AlAbrir<frmBuscarProducto>(b =>
            {
                b.rbCargarServicios.Checked = true;
                Pantalla.Evento(Pantalla.Campo<DataGridView>(b, "dgvListaProducto"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            });
            Pantalla.Campo<Button>(v, "btnBuscarProducto").PerformClick();
            // Adds the picked service to the sale note detail.
            Pantalla.Campo<ToolStripButton>(v, "btnAgregarProducto").PerformClick();
            // The detail line shows the service description after a " - " prefix.
            Assert.Equal(" - INSTALACION DE WINDOWS", v.dgvDetallePreVenta["NameProduc", 0].Value);
            // The cost of 40 appears in the total formatted with two decimals.
            Assert.Equal("40.00", v.txtTotal.Text);
        }

        [Fact]
        public void ServicioSinDescripcionNoSeRegistra()
        {
            frmServicio f = Principal.Abrir<frmServicio>(Principal.Ingresar(), "rmiServicio");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<TextBox>(f, "txtServicio").Text = "INSTALACION";
            // Only the service name is filled, and the description stays empty.
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("INGRESE EL NOMBRE Y LA DESCRIPCION DEL SERVICIO", Pantalla.Mensajes);
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Servicio"));
        }
    }
}
