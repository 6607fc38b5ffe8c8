// Stand-in for SunatTools, the RUC lookup at SUNAT (the tax office), which can't be reached
// here: it checks its own captcha and reads fictional companies from sunat.txt.
using System.Drawing;
using Stubs;

namespace SunatTools
{
    // frmProvedor and frmTransportista name the same results differently; the synonyms share one value.
    public enum Result
    {
        Exito = 0, Ok = 0,
        ErrorLetra = 1, ErrorValidador = 1,
        NoEncontro = 2, ErrorRUC = 2
    }

    public class QueryResult
    {
        public Result Resultado { get; internal set; }
        // "NNNNNNNNNNN - RAZON SOCIAL": the forms take the name from character 14 on.
        public string RUC { get; internal set; } = "";
        public string EstadoContribuyente { get; internal set; } = "";
        public string Dirección { get; internal set; } = "";
    }

    public class Sunat
    {
        private string captcha;

        // A new captcha each call; its text is in the image's Tag.
        public Image ObtenerCaptcha()
        {
            return Consulta.DibujarCaptcha(out captcha);
        }

        // A wrong captcha gives ErrorLetra; a RUC that is not 11 digits or not in the file, NoEncontro.
        public QueryResult ConsultarRUC(string ruc, string captchaEscrito)
        {
            QueryResult r = new QueryResult();
            ruc = (ruc ?? "").Trim();
            if (!Consulta.CaptchaCorrecto(captcha, captchaEscrito)) { r.Resultado = Result.ErrorLetra; return r; }

            // RUC|RAZON SOCIAL|ESTADO|DIRECCION
            string[] campos = Consulta.SonDigitos(ruc, 11) ? Consulta.Buscar("sunat.txt", ruc) : null;
            if (campos == null || campos.Length < 4) { r.Resultado = Result.NoEncontro; return r; }
            r.RUC = ruc + " - " + campos[1].Trim();
            r.EstadoContribuyente = campos[2].Trim();
            r.Dirección = campos[3].Trim();
            r.Resultado = Result.Exito;
            return r;
        }
    }
}
