using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JalroZo.Tests
{
    /// <summary>
    /// Drives the screens under Mono: answers message boxes (Yes/OK unless told otherwise) and
    /// records what they said, runs an action on a window when it opens (also inside a modal
    /// loop), and reads the controls a form keeps private.
    /// </summary>
    public static class Pantalla
    {
        public static readonly List<string> Mensajes = new List<string>();
        public static DialogResult Respuesta = DialogResult.Yes;
        static readonly List<KeyValuePair<Type, Action<Form>>> pendientes = new List<KeyValuePair<Type, Action<Form>>>();
        static readonly HashSet<Form> vistas = new HashSet<Form>();
        static Timer reloj;

        /// <summary>Starts from a fresh database with no windows, messages or pending actions.</summary>
        public static void Iniciar()
        {
            BaseDatos.Recrear();
            foreach (Form f in Application.OpenForms.Cast<Form>().Concat(vistas).ToArray())
                f.Dispose();
            vistas.Clear();
            Mensajes.Clear();
            pendientes.Clear();
            Respuesta = DialogResult.Yes;
            if (reloj == null)
            {
                reloj = new Timer { Interval = 50 };
                reloj.Tick += Revisar;
                reloj.Start();
                // A window left to the finalizer lays itself out again after the display is gone.
                AppDomain.CurrentDomain.DomainUnload += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Concat(vistas).ToArray())
                        GC.SuppressFinalize(f);
                };
            }
        }

        /// <summary>Runs the action once, on the first visible window of type T.</summary>
        public static void AlAbrir<T>(Action<T> accion) where T : Form
        {
            pendientes.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => accion((T)f)));
        }

        static void Revisar(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible) continue;
                vistas.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    MessageBoxButtons botones = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.DialogResult = botones == MessageBoxButtons.OK ? DialogResult.OK : Respuesta;
                    f.Close();
                    continue;
                }
                int i = pendientes.FindIndex(p => p.Key.IsInstanceOfType(f));
                if (i >= 0)
                {
                    Action<Form> accion = pendientes[i].Value;
                    pendientes.RemoveAt(i);
                    // Run outside the tick: the timer doesn't tick again until its handler returns,
                    // and the action may open message boxes that the timer must answer.
                    f.BeginInvoke(accion, f);
                }
            }
        }

        /// <summary>Lets the message loop run until the condition holds (or fails after 10 s).</summary>
        public static void Esperar(Func<bool> condicion)
        {
            DateTime limite = DateTime.Now.AddSeconds(10);
            while (!condicion())
            {
                if (DateTime.Now > limite) throw new TimeoutException("LA PANTALLA NO RESPONDIO");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Raises a control's event as the user's action does (its OnX method is protected).</summary>
        public static void Evento(Control c, string metodo, EventArgs e)
        {
            c.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>A field (usually a control) that the form keeps private.</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }
    }
}
