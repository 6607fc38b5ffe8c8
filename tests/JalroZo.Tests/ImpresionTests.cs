/*
 * Checks printing of a saved sale note. NotaGuardada seeds products and drives frmPreVenta and its
 * product search to save a note. Imprimir queues a handler on frmReportes before running the print
 * action, so the report's data set and viewer text can be read, and the viewer closed, while that
 * action is still running. Each test then compares the DetalleDoc and DatosDoc rows with the
 * formatted strings the report receives.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace JalroZo.Tests
{
    public class ImpresionTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the fresh database
        /// and empty message list that Pantalla.Iniciar leaves.
        /// </summary>
        public ImpresionTests() { Pantalla.Iniciar(); }

        static T C<T>(object f, string nombre) => Pantalla.Campo<T>(f, nombre);

        // A saved note of warehouse 1 with these products (25.00 each, sold by the unit) and quantities, as PreVentaTests makes it.
        static frmPreVenta NotaGuardada(params string[] cantidades)
        {
            // Product i gets code "P"+i and name "PRODUCTO i", and its stock, price and unit rows
            // use i as ProductoID, which expects the i-th product inserted into the fresh database
            // to get ID i.
            for (int i = 1; i <= cantidades.Length; i++)
                BaseDatos.Consultar("insert into Producto (Codigo, NombreProducto) values (@c, @n); " +
                    "insert into ProductoAlmacen (ProductoID, DatosAlmacenID, Stock, PrecioVenta, PrecioCompra, DescuentoMax) values (@i, 1, 10, 25, 5, 20); " +
                    "insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad, NameAbrevUnid) values (@i, 1, 'UNIDAD', 'UND')", "@c", "P" + i, "@n", "PRODUCTO " + i, "@i", i);
            frmPreVenta f = Principal.Abrir<frmPreVenta>(Principal.Ingresar(), "rmiNotaVenta");
            for (int i = 1; i <= cantidades.Length; i++)
            {
                // Queued before the click below, because the search window opens during that click
                // and Pantalla's timer runs this handler once the window is visible.
                Pantalla.AlAbrir<frmBuscarProducto>(b =>
                {
                    C<CheckBox>(b, "cbNoFiltrarCat").Checked = true;
                    b.txtBuscarProd.Text = "PRODUCTO " + i;
                    Pantalla.Evento(C<DataGridView>(b, "dgvListaProducto"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                });
                C<Button>(f, "btnBuscarProducto").PerformClick();
                // Setting properties does not raise SelectionChangeCommitted, so the unit pick is
                // raised through the protected method.
                Pantalla.Evento(C<ComboBox>(f, "cmbUnidad"), "OnSelectionChangeCommitted", EventArgs.Empty);
                C<TextBox>(f, "txtCantidad").Text = cantidades[i - 1];
                C<MaskedTextBox>(f, "txtGarantia").Text = "12";
                C<ToolStripButton>(f, "btnAgregarProducto").PerformClick();
            }
            f.btnGuardar.PerformClick();
            return f;
        }

        // Runs the print and returns what the viewer shows and a copy of the data set handed to it.
        static DataSet Imprimir(Action accion, out string visto)
        {
            DataSet datos = null;
            string texto = null;
            Pantalla.AlAbrir<frmReportes>(r =>
            {
                texto = r.CRVReporte.Controls[0].Text;
                // Copied before the viewer closes, so the caller still has the rows afterwards.
                datos = ((ReportDocument)r.CRVReporte.ReportSource).DataSource.Copy();
                r.Close();
            });
            accion();
            // Assigned only after the action returns, since the handler sets texto while the
            // action runs.
            visto = texto;
            return datos;
        }

        [Fact]
        public void F7ImprimeLaNotaGuardadaDetallada()
        {
            frmPreVenta f = NotaGuardada("2");
            DataSet datos = Imprimir(() => Pantalla.Evento(f, "OnKeyDown", new KeyEventArgs(Keys.F7)), out string visto);
            // Two units at 25.00 give the 50.00 line amount.
            Assert.Equal(new object[] { "2", "UNIDAD PRODUCTO 1 ; ", "S/. 25.00", "S/. 50.00", "" }, datos.Tables["DetalleDoc"].Rows[0].ItemArray);
            DataRow nota = datos.Tables["DatosDoc"].Rows[0];
            Assert.Equal(new object[] { "001-000001", "CONTADO", "S/. 50.00" }, new[] { nota["NroDocumento"], nota["FormaPago"], nota["Total"] });
            Assert.Contains("001-000001 |", visto);
        }

        [Fact]
        public void ImprimirAgrupadoPideElNroDeProductos()
        {
            frmPreVenta f = NotaGuardada("2", "1");
            Pantalla.Respuesta = DialogResult.No;
            // Mono's InputBox is a plain Form titled with the caption: type the divisor and accept it.
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text == "Nro de Productos mayor a 1");
                if (caja == null) return;
                // Disposing the timer stops further ticks, so the box is filled and accepted only
                // once.
                reloj.Dispose();
                caja.Controls.OfType<TextBox>().First().Text = "3";
                ((Button)caja.AcceptButton).PerformClick();
            };
            reloj.Start();
            DataSet datos = Imprimir(() => f.btnImprimir.PerformClick(), out _);
            // Both lines, 2 and 1 units at 25.00, fold into one row: the names are joined and the
            // amount is 50.00 + 25.00 = 75.00.
            Assert.Equal(new object[] { "3", "PRODUCTO 1 ; PRODUCTO 2 ; ", "S/. 25.00", "S/. 75.00", "" }, datos.Tables["DetalleDoc"].Rows[0].ItemArray);
            Assert.Equal("S/. 75.00", datos.Tables["DatosDoc"].Rows[0]["Total"]);
        }
    }
}
