using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace JalroZo.Tests
{
    /// <summary>Starts the main window as Main does and logs in through frmLogin; tests open screens from its menu.</summary>
    public static class Principal
    {
        public static frmPrincipal Ingresar(string usuario = "admin", string clave = "admin")
        {
            frmPrincipal principal = new frmPrincipal();
            Pantalla.AlAbrir<frmLogin>(l =>
            {
                l.txtUsuario.Text = usuario;
                l.txtClave.Text = clave;
                l.btnIngresar.PerformClick();
            });
            principal.Show();
            return principal;
        }

        /// <summary>Clicks the menu item (e.g. "rmiPFinal") and returns the window it opened.</summary>
        public static T Abrir<T>(frmPrincipal principal, string item) where T : Form
        {
            Pantalla.Campo<RadMenuItem>(principal, item).PerformClick();
            Application.DoEvents();
            return (T)Application.OpenForms[typeof(T).Name];
        }

        public static string Etiqueta(frmPrincipal principal, string nombre)
        {
            return Pantalla.Campo<RadLabelElement>(principal, nombre).Text;
        }
    }
}
