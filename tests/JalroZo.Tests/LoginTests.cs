/*
 * Checks logging in: valid credentials fill the main window's labels and warehouse list, and a
 * wrong password leaves frmLogin open with a message until a correct retry succeeds.
 */
using System;
using Telerik.WinControls.UI;
using Xunit;

namespace JalroZo.Tests
{
    public class LoginTests
    {
        public LoginTests() { Pantalla.Iniciar(); }

        [Fact]
        public void UnUsuarioValidoLlenaLaBarraYEligeSuAlmacen()
        {
            frmPrincipal principal = Principal.Ingresar();

            // The date label is compared with the current date at run time, so the test holds on
            // any day.
            Assert.Equal(DateTime.Now.ToShortDateString(), Principal.Etiqueta(principal, "lblFecha"));
            Assert.Equal("ADMIN", Principal.Etiqueta(principal, "lblUsuario"));
            Assert.Equal("ADMINISTRADOR DEL SISTEMA", Principal.Etiqueta(principal, "lblEmpleado"));
            Assert.Equal("ADMINISTRADOR", Principal.Etiqueta(principal, "lblCargo"));
            Assert.Equal("1", Principal.Etiqueta(principal, "lblEmpleadoID"));
            RadDropDownList almacenes = Pantalla.Campo<RadDropDownList>(principal, "cmbListaAlmacenes");
            Assert.Equal(1, almacenes.SelectedValue);
            Assert.Equal("TIENDA PRINCIPAL", almacenes.Text);
        }

        [Fact]
        public void UnaClaveErradaLoDiceYElLoginSigueAbierto()
        {
            bool seguiaAbierto = false;
            frmPrincipal principal = new frmPrincipal();
            Pantalla.AlAbrir<frmLogin>(l =>
            {
                l.txtUsuario.Text = "admin";
                l.txtClave.Text = "otra";
                l.btnIngresar.PerformClick();
                // Read between the two clicks, so it reflects the form right after the failed
                // attempt.
                seguiaAbierto = l.Visible;
                l.txtClave.Text = "admin";
                l.btnIngresar.PerformClick();
            });
            // Shown only after the handler is queued, so the handler is already waiting when
            // frmLogin becomes visible.
            principal.Show();

            Assert.Contains("USUARIO O CONTRASEÑA INCORRECTOS", Pantalla.Mensajes);
            Assert.True(seguiaAbierto);
            Assert.Equal("ADMIN", Principal.Etiqueta(principal, "lblUsuario"));
        }
    }
}
