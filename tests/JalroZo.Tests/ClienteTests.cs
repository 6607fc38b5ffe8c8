/*
 * Drives the client, store, IGV/exchange-rate and backup forms the way a user would. Each test
 * logs in through Principal.Ingresar and opens a form by its menu item name. It fills controls,
 * some reached by field name through Pantalla.Campo, and presses buttons. Then it checks the
 * recorded dialog texts in Pantalla.Mensajes and the rows that reached the database.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace JalroZo.Tests
{
    /// <summary>ADMINISTRACION > Cliente, Tienda, IGV / Tasa de Cambio; HERRAMIENTAS > Crear Backup BD.</summary>
    public class ClienteTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so Pantalla.Iniciar runs before every test.
        /// </summary>
        public ClienteTests() { Pantalla.Iniciar(); }

        [Fact]
        public void RegistraUnClienteConSuDireccionYLoEncuentraConElFiltro()
        {
            frmCliente frm = Principal.Abrir<frmCliente>(Principal.Ingresar(), "rmiCliente");
            Pantalla.Campo<Button>(frm, "btnNuevo").PerformClick();
            frm.txtNameCliente.Text = "JUAN PEREZ";
            frm.txtRUCCliente.Text = "12345678";
            frm.txtAdressCliente.Text = "AV. LIMA 123";
            Pantalla.Campo<TextBox>(frm, "txtPhoneCliente").Text = "987654321";
            frm.btnGuardar.PerformClick();

            // Exactly one message is expected, so the save raised no other dialog.
            Assert.Equal(new[] { "CLIENTE : JUAN PEREZ REGISTRADO CORRECTAMENTE" }, Pantalla.Mensajes);
            // The join proves the address was stored in DireccionCliente. It is linked by
            // ClienteID to the client row that holds the typed name, document and phone.
            Assert.Equal("AV. LIMA 123", BaseDatos.Valor("select d.Direccion from Cliente c join DireccionCliente d on d.ClienteID = c.ClienteID where c.Nombre = 'JUAN PEREZ' and c.RUCDNI = '12345678' and c.Telefono = '987654321'"));

            Pantalla.Campo<Button>(frm, "btnBuscar").PerformClick();
            DataGridView lista = Pantalla.Campo<DataGridView>(frm, "dgvListaCliente");
            // Filtering happens as the text changes: "PEREZ" keeps the new client in row 0, and
            // "OTRO" then leaves the grid empty.
            frm.txtFiltrar.Text = "PEREZ";
            Assert.Equal("JUAN PEREZ", lista["Cliente", 0].Value);
            frm.txtFiltrar.Text = "OTRO";
            Assert.Equal(0, lista.Rows.Count);
        }

        [Fact]
        public void SinNombreOConDocumentoErradoNoGuardaElCliente()
        {
            frmCliente frm = Principal.Abrir<frmCliente>(Principal.Ingresar(), "rmiCliente");
            Pantalla.Campo<Button>(frm, "btnNuevo").PerformClick();
            // This first save has no name and gives the first message. The second save has a
            // 3-digit document and gives the second.
            frm.btnGuardar.PerformClick();
            frm.txtNameCliente.Text = "JUAN PEREZ";
            frm.txtRUCCliente.Text = "123";
            frm.btnGuardar.PerformClick();

            Assert.Equal(new[] { "INGRESE EL NOMBRE DEL CLIENTE", "ERROR EN RUC-DNI DEL CLIENTE" }, Pantalla.Mensajes);
            // The count stays at 1, the client row already present before the test, so neither
            // failed save added a row. MySQL's count(*) is a bigint, which reads back as a long.
            Assert.Equal(1L, BaseDatos.Valor("select count(*) from Cliente"));
        }

        [Fact]
        public void UnaTiendaRegistradaApareceEnLosAlmacenesDeLaVentanaPrincipal()
        {
            frmPrincipal principal = Principal.Ingresar();
            frmTienda frm = Principal.Abrir<frmTienda>(principal, "rmiTienda");
            Pantalla.Campo<Button>(frm, "btnNuevo").PerformClick();
            Button guardar = Pantalla.Campo<Button>(frm, "btnGuardar");
            // Saving before typing a name yields the missing-name message, and nothing is stored.
            guardar.PerformClick();
            Pantalla.Campo<TextBox>(frm, "txtNameTienda").Text = "TIENDA NORTE";
            Pantalla.Campo<TextBox>(frm, "txtAdressTienda").Text = "JR. NORTE 5";
            guardar.PerformClick();

            Assert.Equal(new[] { "INGRESE EL NOMBRE DE LA TIENDA", "TIENDA : TIENDA NORTE REGISTRADA CORRECTAMENTE" }, Pantalla.Mensajes);
            Assert.Equal("JR. NORTE 5", BaseDatos.Valor("select Direccion from DatosAlmacen where Nombre = 'TIENDA NORTE'"));
            // The new store is expected at row 1 because another store is already listed at row 0.
            Assert.Equal("TIENDA NORTE", Pantalla.Campo<DataGridView>(frm, "dgvListaTienda")["ALMACEN", 1].Value);
            RadDropDownList almacenes = Pantalla.Campo<RadDropDownList>(principal, "cmbListaAlmacenes");
            // The main window's store drop-down is refreshed too, with the new store as its second
            // item.
            Assert.Equal("TIENDA NORTE", almacenes.GetItemText(almacenes.Items[1]));
        }

        [Fact]
        public void MuestraYCambiaElIGVLaTasaDeCambioYLaMoneda()
        {
            frmTCambioIGV frm = Principal.Abrir<frmTCambioIGV>(Principal.Ingresar(), "rmiIgvTCambio");
            TextBox tasa = Pantalla.Campo<TextBox>(frm, "txtTasaCambio");
            TextBox igv = Pantalla.Campo<TextBox>(frm, "txtIGV");
            ComboBox moneda = Pantalla.Campo<ComboBox>(frm, "cmbMonedaVentas");
            // Formatting 3.5 with ToString uses the current culture's decimal separator, as the
            // text box does, so the test holds on any machine. The values 3.5, 18 and SOLES are
            // the stored starting values.
            Assert.Equal((3.5).ToString(), tasa.Text);
            Assert.Equal("18", igv.Text);
            Assert.Equal("SOLES", moneda.Text);

            Button actualizar = Pantalla.Campo<Button>(frm, "btnActualizar");
            // An IGV of "X" is rejected with the first message, before the valid update.
            igv.Text = "X";
            actualizar.PerformClick();
            tasa.Text = (3.8).ToString();
            igv.Text = "19";
            moneda.SelectedItem = "DOLARES";
            actualizar.PerformClick();

            Assert.Equal(new[] { "INGRESE UNA TASA DE CAMBIO Y UN IGV VALIDOS", "IGV Y TASA DE CAMBIO ACTUALIZADOS CORRECTAMENTE" }, Pantalla.Mensajes);
            // Concatenating the three columns checks all the updated values in one query: 3.8, 19
            // and DOLARES.
            Assert.Equal("3.8 19 DOLARES", BaseDatos.Valor("select concat(TasaCambio, ' ', IGV, ' ', MonedaVentas) from Temporal"));
        }

        [Fact]
        public void LaCopiaPideLaCarpetaYSinServidorMuestraElErrorDeConexion()
        {
            frmCrearBackup frm = Principal.Abrir<frmCrearBackup>(Principal.Ingresar(), "rmiCrearBackup");
            Button crear = Pantalla.Campo<Button>(frm, "btnBackup");

            crear.PerformClick();
            Assert.Equal(new[] { "Seleccione donde se va a GUARDAR la copia de seguridad" }, Pantalla.Mensajes);

            // Once a folder is given, the backup fails because no server is reachable. Only the
            // last message is checked, since other dialogs may come before it.
            Pantalla.Campo<TextBox>(frm, "txtRutaDestino").Text = "/tmp";
            crear.PerformClick();
            Assert.Equal("Ha Ocurrido un error al intentar crear la copia de seguridad, verifique la conectividad a su servidor", Pantalla.Mensajes[Pantalla.Mensajes.Count - 1]);
        }
    }
}
