/*
 * Drives the program through its login form in xUnit tests. Each test starts a session through
 * Programa and checks who is logged in by reading FuncionesComunes.Codigo_usuario and the
 * lbl_usuario label on the UI thread. The using block then disposes the session. Logging out from
 * either menu control and answering Yes returns to login, so the same Programa can sign in again.
 */
using System.Windows.Forms;
using Funciones_Comunes.Clases;
using Xunit;

namespace TorveVan.Tests
{
    /// <summary>Inicio del programa, acceso de los usuarios de ejemplo y cierre de sesión.</summary>
    public class Acceso
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the database check runs before every test.
        /// </summary>
        public Acceso() { Servicios.AsegurarBaseDeDatos(); }

        [Fact]
        public void El_inicio_lleva_del_acceso_al_menu_principal()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                Assert.Equal("ADMIN", FuncionesComunes.Codigo_usuario);
                Assert.Equal("Administrador del Sistema", Programa.Leer(menu, () => Programa.Control<Label>(menu, "lbl_usuario").Text));
            }
        }

        [Fact]
        public void Cada_usuario_de_ejemplo_entra_y_una_clave_errada_se_rechaza()
        {
            using (var programa = Programa.Iniciar())
            {
                Login login = Programa.Escribir_acceso("ADMIN", "clave-errada");
                // A wrong password is answered with a message box containing "incorrectos", and
                // the login form stays visible for the next attempt.
                Assert.Contains("incorrectos", Programa.Responder());
                Assert.True(Programa.Leer(login, () => login.Visible));

                Menu_Principal menu = programa.Acceder("RELOJ01", "reloj123");
                Assert.Equal("Usuario de Reloj", Programa.Leer(menu, () => Programa.Control<Label>(menu, "lbl_usuario").Text));
            }
        }

        [Fact]
        public void Cerrar_sesion_vuelve_al_acceso_y_entra_otro_usuario()
        {
            Menu_Principal menu;
            using (var programa = Programa.Entrar("ADMIN", "admin123", out menu))
            {
                Programa.Clic(Programa.Control<Control>(menu, "cerrar_sesion"));
                Assert.Contains("Cerrar la Sesión", Programa.Responder(DialogResult.Yes));
                Menu_Principal segundo = programa.Acceder("RELOJ01", "reloj123");
                // Signing in again yields a new Menu_Principal, and the first one is left hidden
                // rather than reused.
                Assert.NotSame(menu, segundo);
                Assert.False(Programa.Leer(menu, () => menu.Visible));

                Programa.Clic(Programa.Control<PictureBox>(segundo, "pb_cerrar_sesion1"));
                Programa.Responder(DialogResult.Yes);
                Assert.Equal("ADMIN", Programa.Leer(programa.Acceder("ADMIN", "admin123"), () => FuncionesComunes.Codigo_usuario));
            }
        }
    }
}
