using System;
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class StockTests
    {
        public StockTests() { Pantalla.Iniciar(); }

        [Fact]
        public void HerramientasRegistraYListaUnaHerramienta()
        {
            frmHerramientas f = Principal.Abrir<frmHerramientas>(Principal.Ingresar(), "rmiHerramientas");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<TextBox>(f, "txtNombre").Text = "TALADRO";
            Pantalla.Campo<NumericUpDown>(f, "nudCantidad").Value = 2;
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("HERRAMIENTA : TALADRO REGISTRADA CORRECTAMENTE", Pantalla.Mensajes);
            DataGridView lista = Pantalla.Campo<DataGridView>(f, "dgvListaHerramientas");
            Assert.Equal("TALADRO", lista["HERRAMIENTA", 0].Value);
            Assert.Equal(2, Convert.ToInt32(BaseDatos.Valor("select Cantidad from Herramienta where Nombre = 'TALADRO'")));
        }

        [Fact]
        public void HerramientasSinNombreNoRegistra()
        {
            frmHerramientas f = Principal.Abrir<frmHerramientas>(Principal.Ingresar(), "rmiHerramientas");
            Pantalla.Campo<Button>(f, "btnNuevo").PerformClick();
            Pantalla.Campo<Button>(f, "btnRegistrar").PerformClick();

            Assert.Contains("INGRESE EL NOMBRE DE LA HERRAMIENTA", Pantalla.Mensajes);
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
    }
}
