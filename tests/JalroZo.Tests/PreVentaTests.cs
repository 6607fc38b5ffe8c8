using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class PreVentaTests
    {
        public PreVentaTests() { Pantalla.Iniciar(); }

        // A mouse of 10 in stock (25.00 each, lowest price 20), sold by the unit, in warehouse 1.
        static void Producto()
        {
            BaseDatos.Consultar("insert into Producto (Codigo, NombreProducto) values ('M1', 'MOUSE OPTICO'); " +
                "insert into ProductoAlmacen (ProductoID, DatosAlmacenID, Stock, PrecioVenta, PrecioCompra, DescuentoMax) values (1, 1, 10, 25, 5, 20); " +
                "insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad, NameAbrevUnid) values (1, 1, 'UNIDAD', 'UND')");
        }

        static T C<T>(object f, string nombre) => Pantalla.Campo<T>(f, nombre);

        // Raises a control's event as the user's action would (OnX is protected).
        static void Evento(Control c, string metodo, EventArgs e) =>
            c.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        static frmPreVenta Abrir() => Principal.Abrir<frmPreVenta>(Principal.Ingresar(), "rmiNotaVenta");

        // Searches the product by name in frmBuscarProducto (all categories), picks it, its first unit, then quantity and warranty.
        static void Agregar(frmPreVenta f, string nombre, string cantidad)
        {
            Pantalla.AlAbrir<frmBuscarProducto>(b =>
            {
                C<CheckBox>(b, "cbNoFiltrarCat").Checked = true;
                b.txtBuscarProd.Text = nombre;
                Evento(C<DataGridView>(b, "dgvListaProducto"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            });
            C<Button>(f, "btnBuscarProducto").PerformClick();
            Evento(C<ComboBox>(f, "cmbUnidad"), "OnSelectionChangeCommitted", EventArgs.Empty);
            C<TextBox>(f, "txtCantidad").Text = cantidad;
            C<MaskedTextBox>(f, "txtGarantia").Text = "12";
            C<ToolStripButton>(f, "btnAgregarProducto").PerformClick();
        }

        [Fact]
        public void GuardarNotaConProductoBajaElStock()
        {
            Producto();
            frmPreVenta f = Abrir();
            Assert.Equal("001-000001", f.txtNroPreVenta.Text);
            Agregar(f, "MOUSE", "2");
            Assert.Equal("50.00", f.txtTotal.Text);
            f.btnGuardar.PerformClick();

            Assert.Contains("NOTA DE VENTA nro: 001-000001 REGISTRADO CORRECTAMENTE", Pantalla.Mensajes);
            Assert.Equal(8.0, BaseDatos.Valor("select Stock from ProductoAlmacen"));
            Assert.Equal(2.0, BaseDatos.Valor("select Cantidad from DetallePreVenta"));
        }
    }
}
