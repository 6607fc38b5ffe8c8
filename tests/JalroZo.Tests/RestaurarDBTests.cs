/*
 * Drives the database restore form through its restore button twice: first with no backup file
 * chosen, then with a backup path and a destination folder filled in, with no database server
 * reachable.
 */
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class RestaurarDBTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so Pantalla.Iniciar runs before each one.
        /// </summary>
        public RestaurarDBTests() { Pantalla.Iniciar(); }

        [Fact]
        public void PideLaCopiaYSinServidorMuestraElErrorDeConexion()
        {
            frmRestaurarDB frm = Principal.Abrir<frmRestaurarDB>(Principal.Ingresar(), "rmiRestaurarBD");
            Button restaurar = Pantalla.Campo<Button>(frm, "btnRestaurar");

            restaurar.PerformClick();
            // Comparing against the whole array means this prompt must be the only message
            // collected so far.
            Assert.Equal(new[] { "Seleccione la COPIA DE SEGURIDAD de su base de datos" }, Pantalla.Mensajes);

            Pantalla.Campo<TextBox>(frm, "txtDirPathBackup").Text = "/tmp/DBJALROZO.bak";
            Pantalla.Campo<TextBox>(frm, "txtRutaDestino").Text = "/tmp";
            restaurar.PerformClick();
            // Only the last message is checked, because the earlier prompt is still in the list.
            Assert.Equal("Ha Ocurrido un error al intentar Restaurar la Base de Datos, verifique la conectividad a su servidor", Pantalla.Mensajes[Pantalla.Mensajes.Count - 1]);
        }
    }
}
