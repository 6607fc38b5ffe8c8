// Shared by the LibReniec and SunatTools stand-ins: draws the captcha image and reads the data
// files of fictional records shipped next to the Stubs assembly.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Stubs
{
    internal static class Consulta
    {
        private const string Letras = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        private static readonly Random azar = new Random();

        // A new image with 4 random letters/digits (the forms send a 4-character answer); the text is also put in the image's Tag.
        public static Image DibujarCaptcha(out string texto)
        {
            char[] c = new char[4];
            for (int i = 0; i < c.Length; i++) c[i] = Letras[azar.Next(Letras.Length)];
            texto = new string(c);

            Bitmap imagen = new Bitmap(120, 40);
            using (Graphics g = Graphics.FromImage(imagen))
            using (Font fuente = new Font(FontFamily.GenericSansSerif, 18F, FontStyle.Bold))
            {
                g.Clear(Color.WhiteSmoke);
                for (int i = 0; i < 6; i++)
                    g.DrawLine(Pens.Gray, azar.Next(120), azar.Next(40), azar.Next(120), azar.Next(40));
                g.DrawString(texto, fuente, Brushes.DarkBlue, 6, 6);
            }
            imagen.Tag = texto;
            return imagen;
        }

        public static bool CaptchaCorrecto(string esperado, string escrito)
        {
            return esperado != null && escrito != null
                && string.Equals(esperado, escrito.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        public static bool SonDigitos(string texto, int largo)
        {
            if (texto == null || texto.Length != largo) return false;
            foreach (char c in texto) if (c < '0' || c > '9') return false;
            return true;
        }

        // The line of the data file whose first field is the key, split at '|'; null if none.
        // Lines starting with '#' are comments.
        public static string[] Buscar(string archivo, string clave)
        {
            foreach (string linea in File.ReadAllLines(Ruta(archivo)))
            {
                if (linea.Length == 0 || linea[0] == '#') continue;
                string[] campos = linea.Split('|');
                if (campos[0].Trim() == clave) return campos;
            }
            return null;
        }

        // Next to the Stubs assembly; CodeBase covers a shadow-copied assembly (test runners).
        private static string Ruta(string archivo)
        {
            List<string> carpetas = new List<string>();
            carpetas.Add(Path.GetDirectoryName(typeof(Consulta).Assembly.Location));
            try { carpetas.Add(Path.GetDirectoryName(new Uri(typeof(Consulta).Assembly.CodeBase).LocalPath)); }
            catch (Exception) { }
            carpetas.Add(AppDomain.CurrentDomain.BaseDirectory);
            foreach (string carpeta in carpetas)
            {
                string ruta = Path.Combine(carpeta ?? "", archivo);
                if (File.Exists(ruta)) return ruta;
            }
            throw new FileNotFoundException("NO SE ENCONTRO EL ARCHIVO DE DATOS " + archivo, archivo);
        }
    }
}
