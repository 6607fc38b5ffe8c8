// Stand-in for LibReniec, the DNI lookup at RENIEC (the national registry), which can't be
// reached here: it checks its own captcha and reads fictional people from reniec.txt.
using System.Drawing;
using Stubs;

namespace LibReniec
{
    public class Persona
    {
        // frmEmpleado, frmProvedor and frmTransportista name the same results differently;
        // the synonyms share one value.
        public enum Resul
        {
            OK = 0, Exito = 0, Ok = 0,
            NoEncontrado = 1, NoExiste = 1, ErrorDNI = 1,
            Incorrecto = 2, ErrorLetra = 2, ErrorValidador = 2,
            DatosDesconocidos = 3, ErrorDesconocido = 3, ErrorGeneral = 3
        }

        private string captcha;

        public Persona()
        {
            GetResul = Resul.DatosDesconocidos;
            Nombres = ApePaterno = ApeMaterno = "";
        }

        // Each get draws a new captcha; its text is in the image's Tag.
        public Image GetCapcha
        {
            get { return Consulta.DibujarCaptcha(out captcha); }
        }

        public Resul GetResul { get; private set; }
        public string Nombres { get; private set; }
        public string ApePaterno { get; private set; }
        public string ApeMaterno { get; private set; }

        public void GetInfo(string dni, string captchaEscrito)
        {
            Nombres = ApePaterno = ApeMaterno = "";
            dni = (dni ?? "").Trim();
            if (!Consulta.CaptchaCorrecto(captcha, captchaEscrito)) { GetResul = Resul.Incorrecto; return; }
            if (!Consulta.SonDigitos(dni, 8)) { GetResul = Resul.DatosDesconocidos; return; }

            // DNI|NOMBRES|APEPATERNO|APEMATERNO
            string[] campos = Consulta.Buscar("reniec.txt", dni);
            if (campos == null || campos.Length < 4) { GetResul = Resul.NoEncontrado; return; }
            Nombres = campos[1].Trim();
            ApePaterno = campos[2].Trim();
            ApeMaterno = campos[3].Trim();
            GetResul = Resul.OK;
        }
    }
}
