/*
 * Exercises the purchase form frmCompras from the first voucher number through register, search,
 * update, delete and cancel. The helpers build state in layers. Datos inserts the catalog, Nueva
 * opens the form and fills the header, and Linea adds a detail line by raising the controls'
 * protected event methods through Pantalla.Evento. Reeditar edits a stored line, and Guardada
 * registers a purchase and reloads it through the search form. Any dialog a click will open gets
 * its action from Pantalla.AlAbrir before that click. Results are read from the form's controls
 * and from the database.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class CompraTests
    {
        public CompraTests() { Pantalla.Iniciar(); }

        /// <summary>
        /// A short alias for Pantalla.Campo, used heavily below.
        /// </summary>
        static T C<T>(object f, string nombre) { return Pantalla.Campo<T>(f, nombre); }

        static double Stock() { return Convert.ToDouble(BaseDatos.Valor("select Stock from ProductoAlmacen where ProductoID = 1 and DatosAlmacenID = 1")); }

        /// <summary>A laptop (unit UND, 1 base unit, cost 100) and a box of cables (unit CAJA of 10), a supplier and a carrier.</summary>
        static void Datos()
        {
            // In the freshly built database these rows take ID 1 (COMPUTO, laptop) and ID 2
            // (cables), the IDs that Linea, Stock and the assertions use. A Rendimiento of 10
            // makes one CAJA equal 10 base units.
            BaseDatos.Consultar("insert into Categoria (Nombre) values ('COMPUTO'); " +
                "insert into Producto (Codigo, NombreProducto, CategoriaID, Descripcion) values ('P1', '15-DY', 1, 'LAPTOP HP 15-DY'), ('P2', 'CAT6', 1, 'CABLE UTP CAT6'); " +
                "insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad, Rendimiento, CostoCompra) values (1, 1, 'UND', 1, 100), (2, 1, 'CAJA', 10, 50); " +
                "insert into EmpresaProvedor (RazonSocial, RUC) values ('DISTRIBUIDORA SUR SAC', '20100000001'); " +
                "insert into Transportista (RazonSocial, RUCTrans) values ('TRANSPORTES RAPIDO SAC', '20200000002')");
        }

        /// <summary>NUEVO, then the voucher, supplier, city, carrier and prices with IGV.</summary>
        static frmCompras Nueva()
        {
            Datos();
            frmCompras frm = Principal.Abrir<frmCompras>(Principal.Ingresar(), "rmiGestionarCompras");
            frm.btnNuevo.PerformClick();
            frm.cmbTipoComprobante.SelectedIndex = 0;
            frm.cmbListaProvedores.Text = "DISTRIBUIDORA SUR SAC";
            frm.cmbCiudad.Text = "LIMA";
            frm.cmbTransportista.Text = "TRANSPORTES RAPIDO SAC";
            frm.txtCostoTrans.Text = "20";
            // Prices typed in this purchase are taken as already including IGV.
            frm.rbSIIncluyeIGV.Checked = true;
            return frm;
        }

        /// <summary>Picks the product by category and name, its unit and quantity, and adds the line (Enter in DSCTO. MAX.) with the serials given.</summary>
        static void Linea(frmCompras frm, string producto, string cantidad, string costo, string venta, params string[] series)
        {
            ComboBox categoria = C<ComboBox>(frm, "cmbFiltrarCategoria");
            // Choosing by SelectedValue raises no Leave event, so OnLeave is called directly to
            // run the form's leave logic for the category.
            categoria.SelectedValue = 1;
            Pantalla.Evento(categoria, "OnLeave", EventArgs.Empty);
            C<TextBox>(frm, "txtFiltroProd").Text = producto;
            DataGridView lista = C<DataGridView>(frm, "dgvListaProductos");
            lista.CurrentCell = lista["Descripcion", 0];
            // The double-click is raised on row 0, which the name filter leaves as the wanted
            // product.
            Pantalla.Evento(lista, "OnCellDoubleClick", new DataGridViewCellEventArgs(lista.Columns["Descripcion"].Index, 0));
            C<TextBox>(frm, "txtCantidad").Text = cantidad;
            ComboBox unidad = C<ComboBox>(frm, "cmbUnidad");
            unidad.SelectedIndex = 0;
            Pantalla.Evento(unidad, "OnLeave", EventArgs.Empty);
            // A null cost keeps the cost the unit choice filled in; for the cables that is 50 per
            // CAJA, as the 386.00 total below shows. An empty cost also clears the amount, which
            // SinCostoNoAgregaLaLinea relies on.
            if (costo != null) C<TextBox>(frm, "txtCostoUnid").Text = costo;
            if (costo == "") C<TextBox>(frm, "txtImporte").Text = "";
            C<TextBox>(frm, "txtPrecioVenta").Text = venta;
            // The maximum discount field receives the same value as the sale price.
            C<TextBox>(frm, "txtDescuentoProd").Text = venta;
            // This is registered before the Enter because adding the line can open frmRegSerie.
            // The action types each serial with a one-year warranty and closes the form; with no
            // serials it just closes.
            Pantalla.AlAbrir<frmRegSerie>(s =>
            {
                foreach (string serie in series)
                {
                    s.txtSerie.Text = serie;
                    s.txtGarantia.Text = "1 AÑO";
                    C<Button>(s, "btnAgregar").PerformClick();
                }
                s.Close();
            });
            // The character '\r' is Enter; a KeyPress of Enter in DSCTO. MAX. adds the line to the
            // detail.
            Pantalla.Evento(C<TextBox>(frm, "txtDescuentoProd"), "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>Loads a line back (double-click), types the quantity and puts it back (Enter in DSCTO. MAX.); the serials form, if it opens, is left to the action given.</summary>
        static void Reeditar(frmCompras frm, int fila, string cantidad, Action<frmRegSerie> series = null)
        {
            frm.dgvDetalleCompra.CurrentCell = frm.dgvDetalleCompra["Cantidad", fila];
            Pantalla.Evento(frm.dgvDetalleCompra, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, fila));
            C<TextBox>(frm, "txtCantidad").Text = cantidad;
            // Without an action nothing is registered, as when the quantity of a serialized line
            // stays the same.
            if (series != null) Pantalla.AlAbrir(series);
            Pantalla.Evento(C<TextBox>(frm, "txtDescuentoProd"), "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>A stored purchase of 2 laptops (118.00 each, with IGV) and 3 boxes of cables, found again through BUSCAR.</summary>
        static frmCompras Guardada()
        {
            frmCompras frm = Nueva();
            Linea(frm, "LAPTOP", "2", "118", "150", "SN-1", "SN-2");
            Linea(frm, "CABLE", "3", null, "80");
            frm.btnRegistrar.PerformClick();
            // The action double-clicks the first purchase in the search grid, which loads it back
            // into the purchase form.
            Pantalla.AlAbrir<frmBuscarRegCompra>(b => Pantalla.Evento(C<DataGridView>(b, "dgvListaCompras"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0)));
            frm.btnBuscar.PerformClick();
            // The test waits until the search form has closed, then takes frmCompras from the open
            // forms by name. The returned instance is the one now open, not necessarily the one
            // created in Nueva.
            Pantalla.Esperar(() => Application.OpenForms["frmBuscarRegCompra"] == null);
            return (frmCompras)Application.OpenForms["frmCompras"];
        }

        [Fact]
        public void NuevoDaElSiguienteNumeroDelTipoDeComprobante()
        {
            Datos();
            // A FACTURA 001-000041 already exists, so after the type is picked the next number
            // must be 001-000042. Before that, only the series "001" shows.
            BaseDatos.Consultar("insert into RegCompra (TipoComprobante, NroRegCompra, FecRegComprobante, MonedaComprobante, DatosAlmacenID) values ('FACTURA', '001-000041', curdate(), 'SOLES', 1)");
            frmCompras frm = Principal.Abrir<frmCompras>(Principal.Ingresar(), "rmiGestionarCompras");

            frm.btnNuevo.PerformClick();
            Assert.Equal("001", frm.txtSerieComprob.Text);
            Assert.Equal("SOLES", frm.cmbTipoMoneda.Text);
            Assert.Single(frm.cmbListaProvedores.Items);
            frm.cmbTipoComprobante.SelectedIndex = 0;
            Assert.Equal("001-000042", frm.txtSerieComprob.Text);
        }

        [Fact]
        public void ProveedorYTransportistaNuevosSeRegistranDesdeLaCompraYQuedanElegidos()
        {
            frmCompras frm = Nueva();
            // The new supplier is registered from inside the purchase. It must end up selected,
            // with its RUC as the combo's SelectedValue.
            Pantalla.AlAbrir<frmProvedor>(p =>
            {
                C<TextBox>(p, "txtNameProv").Text = "DISTRIBUIDORA NORTE SAC";
                C<MaskedTextBox>(p, "txtRUCProv").Text = "20111111111";
                C<TextBox>(p, "txtRubro").Text = "FERRETERIA";
                C<Button>(p, "btnRegistrarProv").PerformClick();
            });
            C<Button>(frm, "btnAgregarProvedor").PerformClick();
            Pantalla.AlAbrir<frmTransportista>(t =>
            {
                C<TextBox>(t, "txtNameTrans").Text = "TRANSPORTES NORTE SAC";
                C<MaskedTextBox>(t, "txtRUCTransp").Text = "20222222222";
                C<Button>(t, "btnNewTransp").PerformClick();
            });
            C<Button>(frm, "btnAgregarTransportista").PerformClick();

            Assert.Equal("20111111111", frm.cmbListaProvedores.SelectedValue);
            Assert.Equal("DISTRIBUIDORA NORTE SAC", frm.cmbListaProvedores.Text);
            Assert.Equal("20222222222", frm.cmbTransportista.SelectedValue);
            Assert.Equal("TRANSPORTES NORTE SAC", frm.cmbTransportista.Text);
        }

        [Fact]
        public void ProductoNuevoRegistradoDesdeLaCompraQuedaEnLaLista()
        {
            frmCompras frm = Nueva();
            BaseDatos.Consultar("insert into Marca (Nombre) values ('HP'); insert into Categoria (Nombre) values ('REDES')");
            Pantalla.AlAbrir<frmProductoFinal>(p =>
            {
                p.txtNameProd.Text = "15-DW";
                p.cmbCategoria.Focus();
                p.cmbCategoria.Text = "REDES";
                p.cmbMarcaProd.Text = "HP";
                C<TextBox>(p, "txtDescripcion").Text = "LAPTOP HP 15-DW";
                p.cmbUnidad.Text = "UND";
                C<TextBox>(p, "txtRendimiento").Text = "1";
                Pantalla.Evento(C<TextBox>(p, "txtRendimiento"), "OnKeyPress", new KeyPressEventArgs('\r'));
                C<Button>(p, "btnGenerarCodigo").PerformClick();
                p.btnRegistrar.PerformClick();
                // The form is closed here only if registering left it open.
                if (p.Visible) p.Close();
            });
            C<Button>(frm, "btnRegProducto").PerformClick();

            DataGridView lista = C<DataGridView>(frm, "dgvListaProductos");
            // The new product's name and category are placed in the list filters, so the list
            // shows just that product.
            Assert.Equal("15-DW", C<TextBox>(frm, "txtFiltroProd").Text);
            Assert.Equal("REDES", C<ComboBox>(frm, "cmbFiltrarCategoria").Text);
            Assert.Single(lista.Rows);
            Assert.Equal("LAPTOP HP 15-DW", lista["Descripcion", 0].Value);
        }

        [Fact]
        public void RegistrarGuardaLaCompraSubeElStockYGuardaLasSeriesActivas()
        {
            frmCompras frm = Nueva();
            Linea(frm, "LAPTOP", "2", "118", "150", "SN-1", "SN-2");
            Linea(frm, "CABLE", "3", null, "80");
            // The total is 2 × 118 + 3 × 50 = 386.00.
            Assert.Equal("386.00", frm.txtTotal.Text);

            frm.btnRegistrar.PerformClick();

            Assert.Contains("REGISTRO DE COMPRA REGISTRADO CORRECTAMENTE", Pantalla.Mensajes);
            // This is the first FACTURA in an empty RegCompra, so its number is 001-000001.
            // MontoCaja must equal the total.
            Assert.Equal(386.0, BaseDatos.Valor("select Total from RegCompra where NroRegCompra = '001-000001' and RUCProvedor = '20100000001' and MontoCaja = 386"));
            Assert.Equal(2.0, Stock());
            // The stock is 3 boxes × Rendimiento 10 = 30 base units of cable.
            Assert.Equal(30.0, BaseDatos.Valor("select Stock from ProductoAlmacen where ProductoID = 2"));
            Assert.Equal(150.0, BaseDatos.Valor("select PrecioVenta from ProductoAlmacen where ProductoID = 1"));
            // There is one HistorialAlmacen row per detail line: two.
            Assert.Equal(2L, BaseDatos.Valor("select count(*) from HistorialAlmacen where RegCompraID = 1"));
            Assert.Equal(2L, BaseDatos.Valor("select count(*) from Serie where ProductoID = 1 and DatosAlmacenID = 1 and RegCompraID = 1 and Estado = 'ACTIVO'"));
            Assert.False(frm.btnRegistrar.Enabled);
            frm.btnNuevo.PerformClick();
            Assert.Empty(frm.dgvDetalleCompra.Rows);
            // The sales note form must list the two purchased serials as active for product 1.
            frmPreVenta nota = Principal.Abrir<frmPreVenta>((frmPrincipal)frm.MdiParent, "rmiNotaVenta");
            nota.CargarSeriePorProducto(1);
            Assert.Equal("SN-1", nota.dgvListaSerieActivas["SERIE", 0].Value);
            Assert.Equal(2, nota.dgvListaSerieActivas.Rows.Count);
        }

        [Fact]
        public void ConPreciosSinIgvElAlmacenGuardaLosPreciosConIgv()
        {
            frmCompras frm = Nueva();
            // Now the prices exclude IGV: a cost of 100 gives 118.00. Re-editing the line with the
            // same quantity must not add IGV a second time.
            frm.rbNOIcluyeIGV.Checked = true;
            Linea(frm, "LAPTOP", "1", "100", "200", "SN-1");
            Assert.Equal("118.00", frm.txtTotal.Text);
            Reeditar(frm, 0, "1");
            Assert.Equal("118.00", frm.txtTotal.Text);

            frm.btnRegistrar.PerformClick();

            // The stored prices include IGV: 200 × 1.18 = 236 and 100 × 1.18 = 118. They are
            // compared to 6 decimal places because they are floating-point values.
            Assert.Equal(236.0, Convert.ToDouble(BaseDatos.Valor("select PrecioVenta from ProductoAlmacen where ProductoID = 1")), 6);
            Assert.Equal(118.0, Convert.ToDouble(BaseDatos.Valor("select PrecioCompra from ProductoAlmacen where ProductoID = 1")), 6);
        }

        [Fact]
        public void BuscarAbreLaCompraGuardadaConSusLineasYSeries()
        {
            frmCompras frm = Guardada();

            Assert.Equal("1", frm.lblRegCompraID.Text);
            Assert.Equal("001-000001", frm.txtSerieComprob.Text);
            Assert.Equal("DISTRIBUIDORA SUR SAC", frm.cmbListaProvedores.Text);
            Assert.Equal(2, frm.dgvDetalleCompra.Rows.Count);
            Assert.Equal("LAPTOP HP 15-DY", frm.dgvDetalleCompra["Producto", 0].Value);
            Assert.Equal("386.00", frm.txtTotal.Text);
            Assert.True(frm.btnActualizar.Enabled);
            // The form's serial list still holds both laptop serials after the reload.
            Assert.Equal(2, C<frmRegSerie>(frm, "formSerie").CantidadProducto(1));
        }

        [Fact]
        public void ActualizarCambiaLaCantidadYQuitaLasLineasEliminadasDelStock()
        {
            frmCompras frm = Guardada();
            // The cable line gets quantity 5 and is then deleted. A new cable line is added and
            // deleted again, so no cable line remains. The laptop line goes from 2 to 3 with the
            // new serial SN-3.
            Reeditar(frm, 1, "5", s => s.Close());
            Pantalla.Evento(frm.dgvDetalleCompra, "OnCellContentClick", new DataGridViewCellEventArgs(frm.dgvDetalleCompra.Columns["Eliminar"].Index, 1));
            Linea(frm, "CABLE", "1", null, "80");
            Pantalla.Evento(frm.dgvDetalleCompra, "OnCellContentClick", new DataGridViewCellEventArgs(frm.dgvDetalleCompra.Columns["Eliminar"].Index, 1));
            Reeditar(frm, 0, "3", s => { s.txtSerie.Text = "SN-3"; C<Button>(s, "btnAgregar").PerformClick(); s.Close(); });

            frm.btnActualizar.PerformClick();

            Assert.Contains("REGISTRO DE COMPRA ACTUALIZADO CORRECTAMENTE", Pantalla.Mensajes);
            // After the update the laptop stock is 3, and the removed cable line takes its 30
            // units back to 0. The total is 3 × 118 = 354, leaving one HistorialAlmacen row and
            // three active serials.
            Assert.Equal(3.0, Stock());
            Assert.Equal(0.0, BaseDatos.Valor("select Stock from ProductoAlmacen where ProductoID = 2"));
            Assert.Equal(354.0, BaseDatos.Valor("select Total from RegCompra"));
            Assert.Equal(1L, BaseDatos.Valor("select count(*) from HistorialAlmacen"));
            Assert.Equal(3L, BaseDatos.Valor("select count(*) from Serie where Estado = 'ACTIVO'"));
        }

        [Fact]
        public void NuevoTrasActualizarUnaFacturaCuyoNumeroTieneUnaBoletaEmpiezaOtraCompra()
        {
            frmCompras frm = Guardada();
            // A BOLETA with the same number 001-000001 is added. Starting a new purchase after the
            // update must raise no error message and store no extra row: one FACTURA plus this
            // BOLETA makes 2.
            BaseDatos.Consultar("insert into RegCompra (TipoComprobante, NroRegCompra, FecRegComprobante, MonedaComprobante, Total, DatosAlmacenID) values ('BOLETA', '001-000001', curdate(), 'SOLES', 50, 1)");
            Reeditar(frm, 1, "5", s => s.Close());
            frm.btnActualizar.PerformClick();

            frm.btnNuevo.PerformClick();

            Assert.DoesNotContain(Pantalla.Mensajes, m => m.StartsWith("SE A ENCOTRADO ERROR"));
            Assert.Empty(frm.dgvDetalleCompra.Rows);
            Assert.Equal(2L, BaseDatos.Valor("select count(*) from RegCompra"));
        }

        [Fact]
        public void EliminarBorraLaCompraYDevuelveElStock()
        {
            frmCompras frm = Guardada();

            // Deleting returns the laptop stock to 0 and removes the purchase and its serials.
            frm.btnEliminar.PerformClick();

            Assert.Contains("COMPRA ELIMINADO CORRECTAMENTE", Pantalla.Mensajes);
            Assert.Equal(0.0, Stock());
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from RegCompra"));
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Serie"));
            Assert.Equal(0, frm.dgvDetalleCompra.Rows.Count);
        }

        [Fact]
        public void CancelarLimpiaLaCompraSinGuardar()
        {
            frmCompras frm = Nueva();
            Linea(frm, "CABLE", "3", null, "80");

            // Cancel empties the lines, re-enables NUEVO, disables the voucher group and stores
            // nothing.
            frm.btnCancelar.PerformClick();

            Assert.Equal(0, frm.dgvDetalleCompra.Rows.Count);
            Assert.True(frm.btnNuevo.Enabled);
            Assert.False(frm.gbDatosComprobante.Enabled);
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from RegCompra"));
        }

        [Fact]
        public void SinProveedorNoRegistra()
        {
            frmCompras frm = Nueva();
            Linea(frm, "CABLE", "3", null, "80");
            // Both the index and the text are cleared, so no supplier is chosen. The refusal shows
            // up on the ErrorProvider, not as a message.
            frm.cmbListaProvedores.SelectedIndex = -1;
            frm.cmbListaProvedores.Text = "";

            frm.btnRegistrar.PerformClick();

            Assert.Equal("Selecione Provedor", C<ErrorProvider>(frm, "Error").GetError(frm.cmbListaProvedores));
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from RegCompra"));
        }

        [Fact]
        public void SinProductosNoRegistra()
        {
            frmCompras frm = Nueva();

            frm.btnRegistrar.PerformClick();

            // This is the only message: nothing is stored without detail lines.
            Assert.Equal(new[] { "INGRESE PRODUCTOS" }, Pantalla.Mensajes);
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from RegCompra"));
        }

        [Fact]
        public void DescuentoBorradoYTecleadoQuedaComoSeTeclea()
        {
            frmCompras frm = Nueva();
            Linea(frm, "LAPTOP", "1", "118", "150", "SN-1");
            frm.txtDescuentoDoc.Text = "";
            // Clearing the text and then setting SelectedText mimics typing "5" into an empty box.
            // The text must stay "5", and the total becomes 118 − 5 = 113.00.
            frm.txtDescuentoDoc.SelectedText = "5";

            Assert.Equal("5", frm.txtDescuentoDoc.Text);
            Assert.Equal("113.00", frm.txtTotal.Text);
        }

        [Fact]
        public void EnterEnLaListaDeProductosVaciaNoFalla()
        {
            frmCompras frm = Nueva();
            TextBox filtro = C<TextBox>(frm, "txtFiltroProd");
            filtro.Text = "NADA";
            // "NADA" matches no product, and Down moves the focus into the empty product list.
            Pantalla.Evento(filtro, "OnKeyDown", new KeyEventArgs(Keys.Down));
            DataGridView lista = C<DataGridView>(frm, "dgvListaProductos");
            Message enter = Message.Create(lista.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);

            // The Enter key message goes through PreProcessMessage, the path a real key press
            // takes. It must leave the empty list focused and pick no product.
            lista.PreProcessMessage(ref enter);

            Assert.True(lista.Focused);
            Assert.Equal("", frm.txtProducto.Text);
        }

        [Fact]
        public void SinCostoNoAgregaLaLinea()
        {
            frmCompras frm = Nueva();
            // An empty cost also clears the amount, so the line is refused with "Costo Incorrecto"
            // on txtImporte and the detail stays empty.
            Linea(frm, "CABLE", "3", "", "80");

            Assert.Equal("Costo Incorrecto", C<ErrorProvider>(frm, "Error").GetError(C<TextBox>(frm, "txtImporte")));
            Assert.Equal(0, frm.dgvDetalleCompra.Rows.Count);
        }
    }
}
