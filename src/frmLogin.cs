using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BL;
using Dominio;

namespace JalroZo
{
    public partial class frmLogin : Form
    {
        UsuarioBL elUsuarioBL = new UsuarioBL();
        bool ingreso = false;

        /// <summary>
        /// The main window, which receives the user's data to fill its status bar.
        /// </summary>
        public IPrincipal Manipular { get; set; }

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            try
            {
                List<Usuario> lista = elUsuarioBL.ObtenerUsuario(txtUsuario.Text.Trim(), txtClave.Text);
                if (lista.Count > 0)
                {
                    Manipular.PasarDatosParaDarPermisos(lista);
                    ingreso = true;
                    Close();
                }
                else
                {
                    MessageBox.Show("USUARIO O CONTRASEÑA INCORRECTOS");
                    txtClave.Clear();
                    txtClave.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!ingreso)
                Environment.Exit(0);
        }
    }
}
