/*
 * Data holder for an employee: identity, address, profession, phone, area id, salary, work and
 * marital state, store id and education. The fields ending in Con hold a second person's details.
 * All dates are strings, not DateTime. The nested Hijo class holds one child's record in fields
 * ending in H, also with its dates as strings.
 */
namespace Dominio
{
    public class Empleado
    {
        public string Nombre { get; set; }
        public string DNI { get; set; }
        public string Direccion { get; set; }
        public string Profesion { get; set; }
        public string NroCelular { get; set; }
        public int elArea { get; set; }
        public double Sueldo { get; set; }
        public string FecReg { get; set; }
        public string EstadoLaboral { get; set; }
        public string EstadoCivil { get; set; }
        public string FecNac { get; set; }
        public string TiendaID { get; set; }
        public string GradoInstruc { get; set; }
        public string DNICon { get; set; }
        public string NombreCon { get; set; }
        public string DireccionCon { get; set; }
        public string TelefCon { get; set; }
        public string ProfCon { get; set; }
        public string FecNacCon { get; set; }

        public class Hijo
        {
            public int HijoID { get; set; }
            public string NombreH { get; set; }
            public string DNIH { get; set; }
            public string FecNacH { get; set; }
            public string EstadoCivilH { get; set; }
            public string DireccionH { get; set; }
            public string Telefh { get; set; }
            public string ProfesionH { get; set; }
        }
    }
}
