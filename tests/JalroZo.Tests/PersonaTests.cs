/*
 * Checks the employee, supplier, carrier and area windows. Escribir types into private controls by
 * name. Captcha enters a DNI or RUC, raises Enter in its box and fills in the captcha answer; the
 * test then presses the lookup button and expects fixed names and addresses for those numbers.
 * Each test compares the messages Pantalla answered, the ErrorProvider texts and the saved rows.
 * The tests rely on the fresh database each constructor builds, which starts with one employee and
 * one area.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroZo.Tests
{
    public class PersonaTests
    {
        public PersonaTests() { Pantalla.Iniciar(); }

        static T C<T>(Form f, string nombre) { return Pantalla.Campo<T>(f, nombre); }

        /// <summary>
        /// Takes alternating field names and texts, e.g. ("txtRubro", "LIBRERIA") sets one box; an
        /// odd count fails at the last name when the missing text is read.
        /// </summary>
        static void Escribir(Form f, params string[] campoTexto)
        {
            for (int i = 0; i < campoTexto.Length; i += 2)
                C<Control>(f, campoTexto[i]).Text = campoTexto[i + 1];
        }

        // Types the number, presses Enter in its box, and answers the captcha (as the image reads, unless told).
        static void Captcha(Form f, string caja, string numero, string respuesta = null)
        {
            Control c = C<Control>(f, caja);
            c.Text = numero;
            // Enter is raised through the protected OnKeyDown, as pressing the key does.
            Pantalla.Evento(c, "OnKeyDown", new KeyEventArgs(Keys.Return));
            // With no answer given, the Tag stored on the captcha image is typed; passing a
            // different string such as "ZZ1Z" gives a wrong answer.
            C<TextBox>(f, "txtCaptcha").Text = respuesta ?? (string)C<PictureBox>(f, "pbCaptcha").Image.Tag;
        }

        [Fact]
        public void EmpleadoNuevoConDniConsultadoConyugeEHijoSeGuardaTambienComoCliente()
        {
            frmEmpleado f = Principal.Abrir<frmEmpleado>(Principal.Ingresar(), "rmiEmpleado");
            C<Button>(f, "btnNuevo").PerformClick();
            Captcha(f, "txtDNIEmple", "11111111");
            // With a correct captcha, the lookup fills in the name for DNI 11111111.
            f.btnConsultarDNI.PerformClick();
            Assert.Equal("JUAN CARLOS PRUEBA EJEMPLO", C<TextBox>(f, "txtNameEmple").Text);

            Escribir(f, "txtAdressEmple", "AV. SIEMPRE VIVA 742", "txtProfesion", "TECNICO", "txtTelefono", "987654321", "txtSueldo", "1500");
            C<TabControl>(f, "tcDatosEmpleado").SelectedIndex = 1;
            Escribir(f, "txtNameCon", "MARIA ELENA FICTICIA");
            C<TabControl>(f, "tcDatosEmpleado").SelectedIndex = 2;
            Escribir(f, "txtNameHijo", "PEDRO PRUEBA", "txtDirecHijo", "AV. SIEMPRE VIVA 742");
            // Adds the child to the list before the employee is saved.
            C<Button>(f, "btnAgregarH").PerformClick();
            // Respuesta is still Yes, so the question about also registering as a client is
            // answered Yes, which leads to the Cliente row checked below.
            C<Button>(f, "btnNewEmpleado").PerformClick();

            Assert.Equal(new[] { "¿DESEA REGISTRAR COMO CLIENTE?", "REGISTRADO CORRECTAMENTE COMO EMPLEADO Y CLIENTE" }, Pantalla.Mensajes);
            DataRow e = BaseDatos.Consultar("select * from Empleado where DNI = '11111111'").Rows[0];
            // Sueldo comes back as a double, and the area and warehouse saved are both 1.
            Assert.Equal(new object[] { "JUAN CARLOS PRUEBA EJEMPLO", 1500.0, 1, 1, "MARIA ELENA FICTICIA", "ACTIVO" },
                new[] { e["Nombre"], e["Sueldo"], e["AreaID"], e["DatosAlmacenID"], e["NombreCon"], e["Estado"] });
            Assert.Equal("PEDRO PRUEBA", BaseDatos.Valor("select Nombre from HijoEmpleado where EmpleadoID = @id", "@id", e["EmpleadoID"]));
            Assert.Equal("JUAN CARLOS PRUEBA EJEMPLO", BaseDatos.Valor("select Nombre from Cliente where RUCDNI = '11111111'"));
        }

        [Fact]
        public void EmpleadoBuscadoYElegidoSeActualizaConSuHijoYPideReiniciar()
        {
            // Adds a child for employee 1 and a second, DESACTIVO employee, so the list filters
            // have something to tell apart.
            BaseDatos.Consultar("insert into HijoEmpleado (EmpleadoID, Nombre, FecNac, Direccion) values (1, 'HIJO UNO', '2010-05-01', 'CALLE 1');" +
                "insert into Empleado (Nombre, Estado, FecReg) values ('EX EMPLEADO', 'DESACTIVO', curdate())");
            frmEmpleado f = Principal.Abrir<frmEmpleado>(Principal.Ingresar(), "rmiEmpleado");
            DataGridView lista = C<DataGridView>(f, "dgvListaEmpleado");
            C<Button>(f, "btnBuscar").PerformClick();
            // The plain search lists only the active employee; cbTodos adds the DESACTIVO one, and
            // the text ADMIN narrows the list back to one row.
            Assert.Equal(1, lista.Rows.Count);
            C<CheckBox>(f, "cbTodos").Checked = true;
            Assert.Equal(2, lista.Rows.Count);
            Escribir(f, "txtSearchEmple", "ADMIN");
            Assert.Equal(1, lista.Rows.Count);

            // Double-clicking row 0 loads that employee into the fields.
            Pantalla.Evento(lista, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("ADMINISTRADOR DEL SISTEMA", C<TextBox>(f, "txtNameEmple").Text);
            Escribir(f, "txtAdressEmple", "JR. NUEVO 123", "txtProfesion", "CONTADOR", "txtTelefono", "912345678", "txtSueldo", "2000");
            C<TabControl>(f, "tcDatosEmpleado").SelectedIndex = 2;
            DataGridView hijos = C<DataGridView>(f, "dgvListaHijos");
            hijos.CurrentCell = hijos[0, 0];
            // Double-clicking the child row loads it into the child fields, so adding it again
            // replaces it; the single HijoEmpleado row named HIJO CAMBIADO at the end shows this.
            Pantalla.Evento(hijos, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Escribir(f, "txtNameHijo", "HIJO CAMBIADO");
            C<Button>(f, "btnAgregarH").PerformClick();

            // Under the test runner there is no entry assembly, so Application.Restart throws
            // instead of starting the runner again; the form shows that as its error.
            Assert.Null(Assembly.GetEntryAssembly());
            // No answers the question about also registering as a client, so no Cliente row is
            // requested.
            Pantalla.Respuesta = DialogResult.No;
            C<Button>(f, "btnUpdateEmpleado").PerformClick();

            Assert.Equal(new[] { "¿DESEA REGISTRAR COMO CLIENTE?", "EMPLEADO ACTUALIZADO CORRECTAMENTE", "El Sistema se Reiniciara para Actualizar los Datos",
                "The method 'Restart' is not supported by this application type." }, Pantalla.Mensajes);
            DataRow e = BaseDatos.Consultar("select * from Empleado where EmpleadoID = 1").Rows[0];
            Assert.Equal(new object[] { "JR. NUEVO 123", "CONTADOR", 2000.0 }, new[] { e["Direccion"], e["Profesion"], e["Sueldo"] });
            Assert.Equal("HIJO CAMBIADO", BaseDatos.Valor("select Nombre from HijoEmpleado"));
        }

        [Fact]
        public void EmpleadoGuardadoOElegidoNoSeGuardaOtraVezConF4()
        {
            frmEmpleado f = Principal.Abrir<frmEmpleado>(Principal.Ingresar(), "rmiEmpleado");
            C<Button>(f, "btnNuevo").PerformClick();
            Escribir(f, "txtDNIEmple", "22222222", "txtNameEmple", "ROSA PRUEBA", "txtAdressEmple", "CALLE FALSA 123",
                "txtProfesion", "CAJERA", "txtTelefono", "987000111", "txtSueldo", "1200");
            C<TabControl>(f, "tcDatosEmpleado").SelectedIndex = 2;
            Escribir(f, "txtNameHijo", "LUIS PRUEBA", "txtDirecHijo", "CALLE FALSA 123");
            C<Button>(f, "btnAgregarH").PerformClick();
            // No turns down registering ROSA PRUEBA as a client.
            Pantalla.Respuesta = DialogResult.No;
            C<Button>(f, "btnNewEmpleado").PerformClick();
            // F4 right after saving does not save again, as the messages and the single DNI row
            // below show.
            Pantalla.Evento(f, "OnKeyDown", new KeyEventArgs(Keys.F4));

            C<Button>(f, "btnBuscar").PerformClick();
            Escribir(f, "txtSearchEmple", "ROSA");
            Pantalla.Evento(C<DataGridView>(f, "dgvListaEmpleado"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("ROSA PRUEBA", C<TextBox>(f, "txtNameEmple").Text);
            // F4 on an employee picked from the list does not save a copy either.
            Pantalla.Evento(f, "OnKeyDown", new KeyEventArgs(Keys.F4));

            Assert.Equal(new[] { "¿DESEA REGISTRAR COMO CLIENTE?", "EMPLEADO REGISTRADO CORRECTAMENTE" }, Pantalla.Mensajes);
            Assert.Equal(1L, BaseDatos.Valor("select count(*) from Empleado where DNI = '22222222'"));
            // One child row remains, so neither F4 press added the child again.
            Assert.Equal(1L, BaseDatos.Valor("select count(*) from HijoEmpleado"));
        }

        [Fact]
        public void EmpleadoConCaptchaErradoNoSeLlenaYSinNombreNoSeGuarda()
        {
            frmEmpleado f = Principal.Abrir<frmEmpleado>(Principal.Ingresar(), "rmiEmpleado");
            C<Button>(f, "btnNuevo").PerformClick();
            // A wrong captcha answer makes the lookup fail with one message and leaves the name
            // empty.
            Captcha(f, "txtDNIEmple", "11111111", "ZZ1Z");
            f.btnConsultarDNI.PerformClick();
            Assert.Equal(new[] { "Ingrese imagen correctamente O DNI NO EXISTE" }, Pantalla.Mensajes);
            Assert.Equal("", C<TextBox>(f, "txtNameEmple").Text);

            // Saving with no name sets the ErrorProvider text on the name box instead of showing a
            // message, and the Empleado table keeps its one starting row.
            C<Button>(f, "btnNewEmpleado").PerformClick();
            Assert.Equal("Nombre Incorrecto", C<ErrorProvider>(f, "Error").GetError(C<TextBox>(f, "txtNameEmple")));
            Assert.Equal(1L, BaseDatos.Valor("select count(*) from Empleado"));
        }

        [Fact]
        public void ProveedorConRucConsultadoSeRegistraYLuegoSeActualiza()
        {
            frmProvedor f = Principal.Abrir<frmProvedor>(Principal.Ingresar(), "rmiProvedor");
            f.btnNuevo.PerformClick();
            // An 11-digit RUC is looked up with the captcha answered from the image.
            Captcha(f, "txtRUCProv", "20111111111");
            f.btnConsultaRuc.PerformClick();
            Assert.Equal("DISTRIBUIDORA EJEMPLO S.A.C.", C<TextBox>(f, "txtNameProv").Text);
            Escribir(f, "txtRubro", "FERRETERIA", "txtTelefono", "044-123456");
            // Only the rubro and phone are typed; the address comes from the lookup, as the row
            // checked at the end shows.
            C<Button>(f, "btnRegistrarProv").PerformClick();
            Assert.Equal(new[] { "PROVEEDOR REGISTRADO SATISFACTORIAMENTE" }, Pantalla.Mensajes);

            f.btnBuscar.PerformClick();
            // The cell click on row 0 loads the saved supplier for updating.
            Pantalla.Evento(C<DataGridView>(f, "dgvListaProvedores"), "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            Escribir(f, "txtTelefono", "044-999999");
            C<Button>(f, "btnUpdateProv").PerformClick();
            // Last is used because the registration message is still in the list.
            Assert.Equal("Provedor DISTRIBUIDORA EJEMPLO S.A.C. actualizado Correctamente", Pantalla.Mensajes.Last());
            DataRow p = BaseDatos.Consultar("select * from EmpresaProvedor").Rows[0];
            Assert.Equal(new object[] { "20111111111", "AV. LOS FICTICIOS 123 URB. INVENTADA", "FERRETERIA", "044-999999" },
                new[] { p["RUC"], p["Direccion"], p["Rubro"], p["Telefono"] });
        }

        [Fact]
        public void ProveedorConDniInexistenteORucCortoLoDice()
        {
            frmProvedor f = Principal.Abrir<frmProvedor>(Principal.Ingresar(), "rmiProvedor");
            f.btnNuevo.PerformClick();
            // An 8-digit number goes to the DNI lookup, which reports that it does not exist. The
            // name is then typed by hand, and a 5-digit RUC is refused on saving.
            Captcha(f, "txtRUCProv", "99999999");
            f.btnConsultarDNI.PerformClick();
            Escribir(f, "txtNameProv", "JUAN PRUEBA", "txtRUCProv", "12345");
            C<Button>(f, "btnRegistrarProv").PerformClick();
            Assert.Equal(new[] { "No existe DNI.", "RUC INCORRECTO" }, Pantalla.Mensajes);
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from EmpresaProvedor"));
        }

        [Fact]
        public void ProveedorSinNombreNiRubroNoSeRegistraNiSeActualiza()
        {
            frmProvedor f = Principal.Abrir<frmProvedor>(Principal.Ingresar(), "rmiProvedor");
            ErrorProvider error = C<ErrorProvider>(f, "Error");
            f.btnNuevo.PerformClick();
            // Saving a blank form stops at the name first, and once the name is filled, at the
            // rubro. Neither attempt opens a message box or stores a row.
            C<Button>(f, "btnRegistrarProv").PerformClick();
            Assert.Equal("Razon Social Incorrecto", error.GetError(C<TextBox>(f, "txtNameProv")));
            Escribir(f, "txtNameProv", "COMERCIAL PRUEBA");
            C<Button>(f, "btnRegistrarProv").PerformClick();
            Assert.Equal("Nombre de Rubro Incorrecto", error.GetError(C<TextBox>(f, "txtRubro")));
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from EmpresaProvedor"));
            Escribir(f, "txtRubro", "LIBRERIA");
            C<Button>(f, "btnRegistrarProv").PerformClick();
            Assert.Equal(new[] { "PROVEEDOR REGISTRADO SATISFACTORIAMENTE" }, Pantalla.Mensajes);

            f.btnBuscar.PerformClick();
            Pantalla.Evento(C<DataGridView>(f, "dgvListaProvedores"), "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            // Clearing the name blocks the update: no new message appears and the stored name
            // stays the same.
            Escribir(f, "txtNameProv", "");
            C<Button>(f, "btnUpdateProv").PerformClick();
            Assert.Single(Pantalla.Mensajes);
            Assert.Equal("COMERCIAL PRUEBA", BaseDatos.Valor("select RazonSocial from EmpresaProvedor"));
        }

        [Fact]
        public void ProveedorYTransportistaDelMenuSeRegistranConComprasAbierta()
        {
            frmPrincipal principal = Principal.Ingresar();
            // frmCompras is opened first and left open while the supplier and carrier are
            // registered from the menu.
            Principal.Abrir<frmCompras>(principal, "rmiGestionarCompras");
            frmProvedor p = Principal.Abrir<frmProvedor>(principal, "rmiProvedor");
            p.btnNuevo.PerformClick();
            Escribir(p, "txtNameProv", "COMERCIAL PRUEBA", "txtRubro", "LIBRERIA");
            C<Button>(p, "btnRegistrarProv").PerformClick();
            frmTransportista t = Principal.Abrir<frmTransportista>(principal, "rmiTransporte");
            t.btnNuevo.PerformClick();
            Escribir(t, "txtNameTrans", "TRANSPORTES PRUEBA");
            C<Button>(t, "btnNewTransp").PerformClick();

            Assert.Equal(new[] { "PROVEEDOR REGISTRADO SATISFACTORIAMENTE", "Transporte : TRANSPORTES PRUEBA REGISTRADO CORRECTAMENTE" }, Pantalla.Mensajes);
            // Both windows clear their name boxes after saving.
            Assert.Equal("", C<TextBox>(p, "txtNameProv").Text);
            Assert.Equal("", C<TextBox>(t, "txtNameTrans").Text);
        }

        [Fact]
        public void TransportistaConRucConsultadoSeRegistraYLuegoSeActualiza()
        {
            frmTransportista f = Principal.Abrir<frmTransportista>(Principal.Ingresar(), "rmiTransporte");
            f.btnNuevo.PerformClick();
            // A carrier RUC lookup fills in its name and address; only the phone is typed.
            Captcha(f, "txtRUCTransp", "20222222222");
            f.btnConsultaRuc.PerformClick();
            Assert.Equal("TRANSPORTES DE PRUEBA E.I.R.L.", C<TextBox>(f, "txtNameTrans").Text);
            Escribir(f, "txtPhoneTransp", "054-111222");
            C<Button>(f, "btnNewTransp").PerformClick();
            Assert.Equal(new[] { "Transporte : TRANSPORTES DE PRUEBA E.I.R.L. REGISTRADO CORRECTAMENTE" }, Pantalla.Mensajes);

            f.btnBuscar.PerformClick();
            // Row 0 is loaded by a cell click, and the update adds an email.
            Pantalla.Evento(C<DataGridView>(f, "dgvListaTrans"), "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            Escribir(f, "txtMailTransp", "VENTAS@PRUEBA.PE");
            C<Button>(f, "btnUpdateTransp").PerformClick();
            Assert.Equal("Transporte : TRANSPORTES DE PRUEBA E.I.R.L. ACTUALIZADO CORRECTAMENTE", Pantalla.Mensajes.Last());
            DataRow t = BaseDatos.Consultar("select * from Transportista").Rows[0];
            Assert.Equal(new object[] { "20222222222", "JR. LAS PRUEBAS 456 CERCADO", "054-111222", "VENTAS@PRUEBA.PE" },
                new[] { t["RUCTrans"], t["Direccion"], t["Telefono"], t["Email"] });
        }

        [Fact]
        public void TransportistaConDireccionDeUnaPalabraSeConsultaYSeRegistra()
        {
            frmTransportista f = Principal.Abrir<frmTransportista>(Principal.Ingresar(), "rmiTransporte");
            f.btnNuevo.PerformClick();
            // For this RUC the address box receives "-", and that value is saved unchanged.
            Captcha(f, "txtRUCTransp", "20777777777");
            f.btnConsultaRuc.PerformClick();
            Assert.Equal("-", C<TextBox>(f, "txtAdressTransp").Text);
            C<Button>(f, "btnNewTransp").PerformClick();
            Assert.Equal(new[] { "Transporte : TRANSPORTES SIN DOMICILIO S.A.C. REGISTRADO CORRECTAMENTE" }, Pantalla.Mensajes);
            Assert.Equal("-", BaseDatos.Valor("select Direccion from Transportista"));
        }

        [Fact]
        public void TransportistaConRucDeBajaConDniOConRucInexistenteLoDice()
        {
            frmTransportista f = Principal.Abrir<frmTransportista>(Principal.Ingresar(), "rmiTransporte");
            f.btnNuevo.PerformClick();
            // This RUC's lookup reports the BAJA DE OFICIO state.
            Captcha(f, "txtRUCTransp", "20333333333");
            f.btnConsultaRuc.PerformClick();
            Captcha(f, "txtRUCTransp", "11111111");
            // A DNI lookup fills in the name, but saving with the 8-digit number in the RUC box is
            // refused with "Error en RUC de Transportista".
            f.btnConsultarDNI.PerformClick();
            Assert.Equal("JUAN CARLOS PRUEBA EJEMPLO", C<TextBox>(f, "txtNameTrans").Text);
            C<Button>(f, "btnNewTransp").PerformClick();
            // A RUC with no record gives "El RUC no existe."; across all three attempts, no
            // carrier is stored.
            Captcha(f, "txtRUCTransp", "20999999999");
            f.btnConsultaRuc.PerformClick();
            Assert.Equal(new[] { "SE INFORMA QUE LA EMPRESA ESTA CON ESTADO: BAJA DE OFICIO", "Error en RUC de Transportista", "El RUC no existe." }, Pantalla.Mensajes);
            Assert.Equal(0L, BaseDatos.Valor("select count(*) from Transportista"));
        }

        [Fact]
        public void AreaNuevaSeListaYApareceEnElEmpleadoSinNombreNoSeRegistra()
        {
            frmPrincipal principal = Principal.Ingresar();
            frmArea a = Principal.Abrir<frmArea>(principal, "rmiArea");
            DataGridView lista = C<DataGridView>(a, "dgvListaArea");
            // The fresh database starts with one area.
            Assert.Equal(1, lista.Rows.Count);
            C<Button>(a, "btnNuevo").PerformClick();
            // Saving before a name is typed shows a message; the count then goes from 1 to 2, so
            // this first attempt stored nothing.
            C<Button>(a, "btnNewArea").PerformClick();
            Escribir(a, "txtNombreArea", "SOPORTE TECNICO", "txtDescripcion", "MANTENIMIENTO");
            C<Button>(a, "btnNewArea").PerformClick();
            Assert.Equal(new[] { "INGRESE EL NOMBRE DEL AREA", "AREA : SOPORTE TECNICO REGISTRADA CORRECTAMENTE" }, Pantalla.Mensajes);
            Assert.Equal(2, lista.Rows.Count);

            frmEmpleado f = Principal.Abrir<frmEmpleado>(principal, "rmiEmpleado");
            C<Button>(f, "btnNuevo").PerformClick();
            // The employee form's area combo is bound to rows with an Area column, and the new
            // area is among them.
            Assert.Contains("SOPORTE TECNICO", C<ComboBox>(f, "cmbArea").Items.Cast<DataRowView>().Select(r => r["Area"]));
        }
    }
}
