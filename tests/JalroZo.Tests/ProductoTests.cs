/*
 * Exercises product maintenance in frmProductoFinal, plus the category and brand screens, through
 * the main menu. Each test checks the messages collected in Pantalla.Mensajes and the rows written
 * to the database. Tests either build a product on screen or start from AbrirProductoGuardado,
 * which seeds one product with two units and a characteristic and selects it. AgregarUnidad is the
 * common way to add a unit row. Several checks compare the whole Pantalla.Mensajes sequence, so
 * they also fix which messages appear and in what order.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class ProductoTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Pantalla.Iniciar runs before every test.
        /// </summary>
        public ProductoTests() { Pantalla.Iniciar(); }

        static void AgregarUnidad(frmProductoFinal frm, string unidad, string rendimiento)
        {
            frm.cmbUnidad.Text = unidad;
            TextBox txtRendimiento = Pantalla.Campo<TextBox>(frm, "txtRendimiento");
            txtRendimiento.Text = rendimiento;
            // The unit row is added when Enter ('\r') is pressed in txtRendimiento, so the unit
            // text and yield must be set first.
            Pantalla.Evento(txtRendimiento, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>Product 1 (category 1, brand 1) in warehouse 1 with units CAJA and UNIDAD and one characteristic; opens it in frmProductoFinal.</summary>
        static frmProductoFinal AbrirProductoGuardado()
        {
            BaseDatos.Consultar("insert into Categoria (Nombre) values ('TORNILLOS'); insert into Marca (Nombre) values ('STANLEY');" +
                "insert into Producto (Codigo, NombreProducto, CategoriaID, MarcaID, StockMin, Descripcion) values ('TOR1', 'X100', 1, 1, 2, 'TORNILLOS STANLEY X100');" +
                "insert into ProductoAlmacen (ProductoID, DatosAlmacenID) values (1, 1);" +
                "insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad, NameAbrevUnid, Rendimiento) values (1, 1, 'CAJA', 'CAJ', 12), (1, 1, 'UNIDAD', 'UNI', 1);" +
                "insert into CaracteristicasProd (ProductoID, NroItem, Descripcion) values (1, 1, 'ACERO')");
            frmProductoFinal frm = Principal.Abrir<frmProductoFinal>(Principal.Ingresar(), "rmiPFinal");
            // Filtering on category 1 and committing the choice loads the product list.
            frm.cmbFiltrarCategoria.SelectedValue = 1;
            Pantalla.Evento(frm.cmbFiltrarCategoria, "OnSelectionChangeCommitted", EventArgs.Empty);
            // Setting CurrentCell on row 0 selects X100 and fills the editor fields, as the
            // saved-product tests then read and change them.
            frm.dgvListaProductos.CurrentCell = frm.dgvListaProductos["Descripcion", 0];
            return frm;
        }

        [Fact]
        public void NuevoProductoConUnidadYCaracteristicaSeGuardaEnElAlmacenYVuelve()
        {
            // Seeds HERRAMIENTAS, BOSCH and a service product; the TORNILLOS and STANLEY typed
            // below are not among them.
            BaseDatos.Consultar("insert into Categoria (Nombre) values ('HERRAMIENTAS'); insert into Marca (Nombre) values ('BOSCH');" +
                "insert into Producto (Codigo, NombreProducto, Descripcion, Tipo) values ('', 'INSTALACION', 'INSTALACION', 'SERVICIO')");
            frmPrincipal principal = Principal.Ingresar();
            frmProductoFinal frm = Principal.Abrir<frmProductoFinal>(principal, "rmiPFinal");
            frm.btnNuevo.PerformClick();
            frm.txtNameProd.Text = "X100";
            frm.cmbCategoria.Text = "TORNILLOS";
            frm.cmbMarcaProd.Text = "STANLEY";
            // Leaving each combo with text that matches no row marks it as new, as the two labels
            // then show.
            Pantalla.Evento(frm.cmbCategoria, "OnLeave", EventArgs.Empty);
            Pantalla.Evento(frm.cmbMarcaProd, "OnLeave", EventArgs.Empty);
            Assert.Equal("NUEVA CATEGORIA", Pantalla.Campo<Label>(frm, "lblSublinea").Text);
            Assert.Equal("NUEVA MARCA", Pantalla.Campo<Label>(frm, "lblMarca").Text);
            Pantalla.Campo<Button>(frm, "btnGenerarCodigo").PerformClick();
            Pantalla.Evento(frm.txtStockMinProd, "OnKeyDown", new KeyEventArgs(Keys.Return));
            AgregarUnidad(frm, "CAJA", "12");
            // btnMoreCaracteristicas shows the characteristics grid; column 1 of row 0 holds the
            // characteristic text.
            Pantalla.Campo<Button>(frm, "btnMoreCaracteristicas").PerformClick();
            Pantalla.Campo<DataGridView>(frm, "dgvMasCaracteristicas")[1, 0].Value = "ACERO";
            frm.btnRegistrar.PerformClick();

            // Saving creates the new category and brand, builds the description as category, brand
            // and model, and puts the product in warehouse 1 with stock 0.
            Assert.Contains("PRODUCTO :  X100 \n REGISTRADO CORRECTAMENTE ", Pantalla.Mensajes);
            Assert.Equal("TORNILLOS", BaseDatos.Valor("select c.Nombre from Producto p join Categoria c on c.CategoriaID = p.CategoriaID where p.NombreProducto = 'X100'"));
            Assert.Equal("STANLEY", BaseDatos.Valor("select m.Nombre from Producto p join Marca m on m.MarcaID = p.MarcaID"));
            Assert.Equal("TORNILLOS STANLEY X100", BaseDatos.Valor("select Descripcion from Producto where NombreProducto = 'X100'"));
            Assert.Equal(0.0, BaseDatos.Valor("select Stock from ProductoAlmacen where DatosAlmacenID = 1"));
            Assert.Equal("ACERO", BaseDatos.Valor("select Descripcion from CaracteristicasProd"));
            frm.Close();

            frm = Principal.Abrir<frmProductoFinal>(principal, "rmiPFinal");
            Pantalla.Campo<CheckBox>(frm, "cbNoFiltrarCat").Checked = true;
            // With every category listed only X100 appears; the seeded service product is not
            // counted.
            Assert.Equal(1, frm.dgvListaProductos.Rows.Count);
            // TUERCA matches nothing, while lowercase stanley matches the uppercase description.
            frm.txtFiltro.Text = "TUERCA";
            Assert.Equal(0, frm.dgvListaProductos.Rows.Count);
            frm.txtFiltro.Text = "stanley";
            frm.dgvListaProductos.CurrentCell = frm.dgvListaProductos["Descripcion", 0];
            Assert.Equal("X100", frm.txtNameProd.Text);
            // The unit grid shows CAJA and its yield as the text "12".
            Assert.Equal("CAJA", Pantalla.Campo<DataGridView>(frm, "dgvListaUnidades")["Unidadcmb", 0].Value);
            Assert.Equal("12", Pantalla.Campo<DataGridView>(frm, "dgvListaUnidades")["Rendimiento", 0].Value);
            Assert.Equal("TORNILLOS", frm.cmbCategoria.Text);
        }

        [Fact]
        public void ProductoElegidoSeActualizaConSusUnidades()
        {
            frmProductoFinal frm = AbrirProductoGuardado();
            DataGridView unidades = Pantalla.Campo<DataGridView>(frm, "dgvListaUnidades");
            frm.txtNameProd.Text = "X200";
            frm.cmbMarcaProd.Text = "FISCHER";
            // Double-clicking unit row 0 (CAJA) puts it in the editor, so adding CAJA with 24
            // replaces its yield of 12 instead of being rejected as in
            // UnaUnidadAgregadaDosVecesSeRechaza.
            unidades.CurrentCell = unidades["Unidadcmb", 0];
            Pantalla.Evento(unidades, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            AgregarUnidad(frm, "CAJA", "24");
            AgregarUnidad(frm, "DOCENA", "12");
            frm.btnUpdateProd.PerformClick();

            Assert.Contains("PRODUCTO :  X200 \n ACTUALIZADO CORRECTAMENTE ", Pantalla.Mensajes);
            Assert.Equal("X200", BaseDatos.Valor("select NombreProducto from Producto"));
            // FISCHER was not seeded, so the update stores it as the product's brand.
            Assert.Equal("FISCHER", BaseDatos.Valor("select m.Nombre from Producto p join Marca m on m.MarcaID = p.MarcaID"));
            Assert.Equal(24.0, BaseDatos.Valor("select Rendimiento from Unidad where NameUnidad = 'CAJA'"));
            // CAJA, UNIDAD and the new DOCENA make 3 units.
            Assert.Equal(3L, BaseDatos.Valor("select count(*) from Unidad where ProductoID = 1 and DatosAlmacenID = 1"));
        }

        [Fact]
        public void EliminaUnaUnidadYUnaCaracteristica()
        {
            frmProductoFinal frm = AbrirProductoGuardado();
            DataGridView unidades = Pantalla.Campo<DataGridView>(frm, "dgvListaUnidades");
            // Row 1 of the unit grid is UNIDAD.
            Pantalla.Evento(unidades, "OnCellContentClick", new DataGridViewCellEventArgs(unidades.Columns["Eliminar"].Index, 1));
            Pantalla.Campo<Button>(frm, "btnMoreCaracteristicas").PerformClick();
            DataGridView caracteristicas = Pantalla.Campo<DataGridView>(frm, "dgvMasCaracteristicas");
            Assert.Equal("ACERO", caracteristicas[1, 0].Value);
            Pantalla.Evento(caracteristicas, "OnCellContentClick", new DataGridViewCellEventArgs(caracteristicas.Columns["Delete"].Index, 0));

            // Each deletion asks for confirmation first and then reports success, unit before
            // characteristic.
            Assert.Equal(new[] { "ESTA SEGURO DE ELIMINAR LA UNIDAD", "ELIMINADO CORRECTAMENTE", "ESTA SEGURO DE ELIMINAR LA CARACTERISTICA", "ELIMINADO CORRECTAMENTE" }, Pantalla.Mensajes);
            Assert.Equal("CAJA", BaseDatos.Valor("select group_concat(NameUnidad) from Unidad"));
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from CaracteristicasProd"));
        }

        [Fact]
        public void PasarPorDescripcionNoCambiaElCodigoDelProductoGuardado()
        {
            frmProductoFinal frm = AbrirProductoGuardado();
            // Entering the description box of a saved product must leave its code TOR1 unchanged
            // on update.
            Pantalla.Evento(Pantalla.Campo<TextBox>(frm, "txtDescripcion"), "OnEnter", EventArgs.Empty);
            frm.btnUpdateProd.PerformClick();

            Assert.Contains("PRODUCTO :  X100 \n ACTUALIZADO CORRECTAMENTE ", Pantalla.Mensajes);
            Assert.Equal("TOR1", BaseDatos.Valor("select Codigo from Producto"));
        }

        [Fact]
        public void UnaUnidadYUnaCaracteristicaNuevasEliminadasNoSeGuardan()
        {
            frmProductoFinal frm = AbrirProductoGuardado();
            DataGridView unidades = Pantalla.Campo<DataGridView>(frm, "dgvListaUnidades");
            AgregarUnidad(frm, "DOCENA", "12");
            // DOCENA is row 2, after CAJA and UNIDAD, and is deleted before anything is saved.
            Pantalla.Evento(unidades, "OnCellContentClick", new DataGridViewCellEventArgs(unidades.Columns["Eliminar"].Index, 2));
            Pantalla.Campo<Button>(frm, "btnMoreCaracteristicas").PerformClick();
            DataGridView caracteristicas = Pantalla.Campo<DataGridView>(frm, "dgvMasCaracteristicas");
            caracteristicas.CurrentCell = caracteristicas[1, 0];
            // 0x100 is WM_KEYDOWN. Enter passed through PreProcessMessage on the ACERO cell leaves
            // a row 1, where PLATEADO is typed and then deleted.
            Message enter = Message.Create(caracteristicas.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            caracteristicas.PreProcessMessage(ref enter);
            caracteristicas[1, 1].Value = "PLATEADO";
            Pantalla.Evento(caracteristicas, "OnCellContentClick", new DataGridViewCellEventArgs(caracteristicas.Columns["Delete"].Index, 1));
            frm.btnUpdateProd.PerformClick();

            Assert.Contains("PRODUCTO :  X100 \n ACTUALIZADO CORRECTAMENTE ", Pantalla.Mensajes);
            // Only the two seeded units and the single ACERO characteristic reach the database.
            Assert.Equal(2L, BaseDatos.Valor("select count(*) from Unidad"));
            Assert.Equal("ACERO", BaseDatos.Valor("select group_concat(Descripcion) from CaracteristicasProd"));
        }

        [Fact]
        public void SinModeloNoGuardaYMarcaElCampo()
        {
            frmProductoFinal frm = Principal.Abrir<frmProductoFinal>(Principal.Ingresar(), "rmiPFinal");
            frm.btnNuevo.PerformClick();
            // A code, a category and a unit are given, but no model name.
            frm.txtCodigo.Text = "TOR1";
            frm.cmbCategoria.Text = "TORNILLOS";
            AgregarUnidad(frm, "CAJA", "12");
            frm.btnRegistrar.PerformClick();

            // The form's ErrorProvider field, named Error, flags txtNameProd, and nothing is
            // saved.
            Assert.Equal("Modelo Incorrecto", Pantalla.Campo<ErrorProvider>(frm, "Error").GetError(frm.txtNameProd));
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Producto"));
        }

        [Fact]
        public void UnaUnidadAgregadaDosVecesSeRechaza()
        {
            frmProductoFinal frm = Principal.Abrir<frmProductoFinal>(Principal.Ingresar(), "rmiPFinal");
            frm.btnNuevo.PerformClick();
            AgregarUnidad(frm, "CAJA", "12");
            AgregarUnidad(frm, "CAJA", "6");

            // Only the second CAJA raises a message; the first add shows none, and the grid keeps
            // one row.
            Assert.Equal(new[] { "La unidad ya Existe" }, Pantalla.Mensajes);
            Assert.Equal(1, Pantalla.Campo<DataGridView>(frm, "dgvListaUnidades").Rows.Count);
        }

        [Fact]
        public void CategoriaRegistradaSeListaYApareceEnProductoFinal()
        {
            frmPrincipal principal = Principal.Ingresar();
            frmCategoria frm = Principal.Abrir<frmCategoria>(principal, "rmiCategoria");
            Pantalla.Campo<Button>(frm, "btnNuevo").PerformClick();
            // The name and description are typed in lowercase and are stored and listed in
            // uppercase.
            Pantalla.Campo<TextBox>(frm, "txtNombre").Text = "tornillos";
            Pantalla.Campo<TextBox>(frm, "txtDescripcion").Text = "de acero";
            Pantalla.Campo<Button>(frm, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "CATEGORIA : TORNILLOS REGISTRADA CORRECTAMENTE" }, Pantalla.Mensajes);
            Assert.Equal("DE ACERO", BaseDatos.Valor("select Descripcion from Categoria where Nombre = 'TORNILLOS'"));
            Assert.Equal("TORNILLOS", Pantalla.Campo<DataGridView>(frm, "dgvListaCategoria")["Categoria", 0].Value);
            frmProductoFinal producto = Principal.Abrir<frmProductoFinal>(principal, "rmiPFinal");
            // TORNILLOS, the only category, is item 0 of the product form's category combo.
            Assert.Equal(0, producto.cmbCategoria.FindStringExact("TORNILLOS"));
        }

        [Fact]
        public void MarcaRegistradaSeListaYApareceEnProductoFinal()
        {
            frmPrincipal principal = Principal.Ingresar();
            frmMarca frm = Principal.Abrir<frmMarca>(principal, "rmiMarca");
            Pantalla.Campo<Button>(frm, "btnNuevo").PerformClick();
            Pantalla.Campo<TextBox>(frm, "txtNombre").Text = "STANLEY";
            Pantalla.Campo<Button>(frm, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "MARCA : STANLEY REGISTRADA CORRECTAMENTE" }, Pantalla.Mensajes);
            Assert.Equal("STANLEY", Pantalla.Campo<DataGridView>(frm, "dgvListaMarca")["Marca", 0].Value);
            frmProductoFinal producto = Principal.Abrir<frmProductoFinal>(principal, "rmiPFinal");
            // STANLEY, the only brand, is item 0 of the product form's brand combo.
            Assert.Equal(0, producto.cmbMarcaProd.FindStringExact("STANLEY"));
        }

        [Fact]
        public void CategoriaSinNombreNoSeRegistra()
        {
            frmCategoria frm = Principal.Abrir<frmCategoria>(Principal.Ingresar(), "rmiCategoria");
            Pantalla.Campo<Button>(frm, "btnNuevo").PerformClick();
            // Saving with an empty name shows this single message and writes no category.
            Pantalla.Campo<Button>(frm, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "INGRESE EL NOMBRE DE LA CATEGORIA" }, Pantalla.Mensajes);
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Categoria"));
        }
    }
}
