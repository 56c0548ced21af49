/*
 * UI tests of the main menu, driven through Programa against the stub database. Each test logs in
 * and clicks through the local Clic, which waits until the interface thread is idle. It then reads
 * heights, positions, visibility and the windows open in panel_contenedor. Opciones rebuilds from
 * the control tree the options the program registers in MENUOPCIONES, each with its menu key.
 * Filas queries that table directly, so the registered rows can be compared with the screen.
 * Registrar makes sure rows exist before the tests that rely on them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Funciones_Comunes.Controles;
using Xunit;

namespace TorveVan.Tests
{
    /// <summary>Menú lateral: módulos y sub-menús, diseño compacto, ventanas, permisos y opciones del menú.</summary>
    public class Menu
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the SQL stub
        /// running.
        /// </summary>
        public Menu() { Servicios.AsegurarBaseDeDatos(); }

        [Fact]
        public void Abrir_un_submenu_agranda_su_modulo_y_abrir_otro_modulo_cierra_el_primero()
        {
            Registrar();
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                var bvre = Programa.Control<MenuExpandible>(menu, "BVRE");
                var mantenimientos = Programa.Control<MenuExpandible>(menu, "RE_MnuMantenimientos");
                var bvse = Programa.Control<MenuExpandible>(menu, "BVSE");
                // Opening the module gives it its open height of 100 with no sub-menu expanded.
                Clic(bvre);
                Assert.Equal(100, Programa.Leer(menu, () => bvre.Height));
                Clic(mantenimientos);
                // An open sub-menu adds its own AlturaExpandida to the module, so the module grows
                // to 100 + AlturaExpandida.
                Assert.Equal(100 + mantenimientos.AlturaExpandida, Programa.Leer(menu, () => bvre.Height));
                Assert.Equal(mantenimientos.AlturaExpandida, Programa.Leer(menu, () => mantenimientos.Height));
                // Cada enlace del sub-menú está visible y cabe dentro del sub-menú abierto
                Assert.All(Programa.Leer(menu, () => mantenimientos.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<LinkLabel>()
                    .Select(enlace => enlace.Visible && enlace.Parent.Top + enlace.Bottom <= mantenimientos.Height).ToList()), Assert.True);

                // Cerrar y reabrir el módulo con el sub-menú abierto conserva la suma
                Clic(bvre);
                Clic(bvre);
                Assert.Equal(100 + mantenimientos.AlturaExpandida, Programa.Leer(menu, () => bvre.Height));
                Clic(mantenimientos);
                // Closing the sub-menu takes the module back to 100.
                Assert.Equal(100, Programa.Leer(menu, () => bvre.Height));
                // Only one module stays open: opening BVSE closes BVRE to its closed height of 25.
                Clic(bvse);
                Assert.Equal(estado_expander_panel.Cerrado, Programa.Leer(menu, () => bvre.EstadoMenu));
                Assert.Equal(25, Programa.Leer(menu, () => bvre.Height));
                Assert.Equal(100, Programa.Leer(menu, () => bvse.Height));
            }
        }

        [Fact]
        public void El_menu_pasa_a_compacto_y_vuelve_y_el_ancho_del_panel_tiene_topes()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                Panel principal = Programa.Control<Panel>(menu, "panel_principal");
                Panel superior = Programa.Control<Panel>(menu, "panel_superior");
                Panel contenedor = Programa.Control<Panel>(menu, "panel_contenedor");
                var cerrar_menu = Programa.Control<MenuExpandible>(menu, "cerrar_menu");
                // 290 - 6 x 20 = 170 queda en el mínimo (190)
                for (int clic = 0; clic < 6; clic++) Clic(Programa.Control<MenuExpandible>(menu, "abrir_menu"));
                // In compact layout the top panel moves to the left edge and the container sits
                // under it at (3, 42).
                Assert.Equal(new Point(1, 1), Programa.Leer(menu, () => superior.Location));
                Assert.True(Programa.Leer(menu, () => cerrar_menu.Visible));
                Assert.Equal(new Point(3, 42), Programa.Leer(menu, () => contenedor.Location));
                Assert.Equal(principal.MinimumSize.Width, Programa.Leer(menu, () => principal.Width));

                Clic(cerrar_menu);
                // cerrar_menu restores the wide layout with both panels starting at x = 296.
                Assert.Equal(new Point(296, 1), Programa.Leer(menu, () => superior.Location));
                Assert.False(Programa.Leer(menu, () => cerrar_menu.Visible));
                Assert.Equal(new Point(296, 64), Programa.Leer(menu, () => contenedor.Location));
                // cerrar_menu se oculta tras su clic: el máximo solo se alcanza pulsando el control oculto
                // (210 + 5 x 20 = 310 queda en el máximo, 300)
                for (int clic = 0; clic < 5; clic++) Clic(cerrar_menu);
                // Pulsing the hidden control keeps widening the panel, but the width stops at
                // MaximumSize.
                Assert.Equal(principal.MaximumSize.Width, Programa.Leer(menu, () => principal.Width));
            }
        }

        [Fact]
        public void Los_enlaces_abren_sus_ventanas_en_el_panel_contenedor()
        {
            Registrar();
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                Panel contenedor = Programa.Control<Panel>(menu, "panel_contenedor");
                // Each of two links is clicked twice, to check that repeated clicks reuse a window
                // instead of adding one.
                foreach (string enlace in new[] { "RE_MnuMantenimientosHojaHoras", "RE_MnuReportesAsistencia", "RE_MnuReportesTardanza", "RE_MnuReportesAsistencia", "RE_MnuMantenimientosHojaHoras" })
                    Clic(Programa.Control<LinkLabel>(menu, enlace));
                // Una sola Hoja de Horas, traída al frente; un informe por título
                List<Form> ventanas = Programa.Leer(menu, () => contenedor.Controls.OfType<Form>().ToList());
                Assert.Single(ventanas.OfType<Reloj.Mantenimientos.Hoja_de_Horas>());
                // Controls[0] is the front of the z-order, so this shows the repeated click
                // brought Hoja de Horas to the front.
                Assert.IsType<Reloj.Mantenimientos.Hoja_de_Horas>(Programa.Leer(menu, () => contenedor.Controls[0]));
                // Each report window is told apart by its Text; the ordinal sort makes the order
                // of the expected array fixed.
                Assert.Equal(new[] { "Informe Tardanza de Empleados", "Informe de Asistencia" },
                    Programa.Leer(menu, () => ventanas.OfType<Reloj.Reportes.Informe_Asistencia>().Select(f => f.Text).OrderBy(t => t, StringComparer.Ordinal).ToArray()));

                // El desglose de horas ofrece su menú contextual; su opción abre el informe
                var desglose = Programa.Control<ContextMenuStrip>(menu, "RE_MnuReportestDesgloseHoraMenu");
                Clic(Programa.Control<LinkLabel>(menu, "RE_MnuReportesDesgloseHoras"));
                // The link does not open a window; it shows the context menu, which must be
                // visible before its item is clicked.
                Programa.EsperarQue(() => Programa.Leer(menu, () => desglose.Visible));
                // The ToolStripMenuItem is not a control in the form tree, so it is read from the
                // form's field by name.
                var empleados = (ToolStripMenuItem)Programa.Campo(menu, "RE_MnuReportestDesgloceHEmpleados");
                // PerformClick runs on the interface thread through Hacer; the following wait
                // covers the report opening later.
                Programa.Hacer(menu, () => empleados.PerformClick());
                Programa.EsperarQue(() => Programa.Leer(menu, () => contenedor.Controls.OfType<Reloj.Reportes.Filtrar_Empleados>()
                    .Any(f => f.Text == "Informe de Horas Por Empleados" && f.Visible)));
            }
        }

        [Fact]
        public void El_administrador_ve_todo_y_RELOJ01_solo_lo_que_tiene_permitido()
        {
            Registrar();
            Menu_Principal menu;
            using (var programa = Programa.Entrar("ADMIN", "admin123", out menu))
            {
                // For ADMIN every module, sub-menu and link that Opciones collects must be
                // visible.
                Assert.All(Programa.Leer(menu, () => Opciones(menu).Keys.Select(opcion => opcion.Visible).ToList()), Assert.True);

                Programa.Clic(Programa.Control<Control>(menu, "cerrar_sesion"));
                // Logging out asks for confirmation; Yes brings back the login window, which
                // Acceder fills in the same program run.
                Programa.Responder(DialogResult.Yes);
                menu = programa.Acceder("RELOJ01", "reloj123");
                var m = menu;
                // RELOJ01 sees only this one module, its Mantenimientos sub-menu and two of its
                // links.
                Assert.Equal(new[] { "BVRE", "RE_MnuMantenimientos", "RE_MnuMantenimientosHojaHoras", "RE_MnuMantenimientosMaster" },
                    Programa.Leer(menu, () => Opciones(m).Keys.Where(opcion => opcion.Visible).Select(opcion => opcion.Name).OrderBy(n => n).ToArray()));
                Assert.True(Programa.Leer(menu, () => Programa.Control<Control>(m, "cerrar_sesion").Visible));
            }
        }

        [Fact]
        public void El_primer_inicio_registra_cada_opcion_del_menu_y_el_segundo_no_agrega_nada()
        {
            // A fresh database has the schema and sample users but no rows in MENUOPCIONES.
            Servicios.ReiniciarBaseDeDatos();
            Assert.Empty(Filas("select codigo_opcion from MENUOPCIONES"));
            Menu_Principal menu;
            using (var programa = Programa.Entrar("ADMIN", "admin123", out menu))
            {
                var m = menu;
                // Each expected row is "option name|menu key", built the way Filas joins columns.
                // Modules have a null key and are left out.
                string[] esperadas = Programa.Leer(menu, () => Opciones(m).Where(o => o.Value != null).Select(o => o.Key.Name + "|" + o.Value).OrderBy(t => t).ToArray());
                Assert.Equal(esperadas, Filas("select codigo_opcion, codigo_menu_principal from MENUOPCIONES").OrderBy(t => t).ToArray());

                Programa.Clic(Programa.Control<Control>(menu, "cerrar_sesion"));
                Programa.Responder(DialogResult.Yes);
                programa.Acceder("ADMIN", "admin123");
                // Logging in a second time must leave the row count unchanged, so existing options
                // are not inserted again.
                Assert.Equal(esperadas.Length, Filas("select codigo_opcion from MENUOPCIONES").Count);
            }
        }

        [Fact]
        public void Un_error_de_la_base_se_avisa_con_mensajes_y_el_menu_abre_igual()
        {
            // With the table gone, every attempt to register an option fails; the finally block
            // rebuilds the database for later tests.
            Filas("drop table MENUOPCIONES");
            try
            {
                using (var programa = Programa.Iniciar())
                {
                    Programa.Escribir_acceso("ADMIN", "admin123");
                    // Se contesta cada aviso hasta que el menú principal terminó de cargar
                    var titulos = new List<string>();
                    object siguiente;
                    // Waits for whichever comes first: an open message box, or a menu whose load
                    // has finished. Each box is answered and its first line, the caption, is kept.
                    while (!((siguiente = Programa.Esperar(() => (object)Programa.Abiertas().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && !f.IsDisposed)
                        ?? Programa.Abiertas().OfType<Menu_Principal>().FirstOrDefault(f => Programa.Leer(f, () => (bool)Programa.Campo(f, "invocar_funcion_temas"))))) is Menu_Principal))
                        titulos.Add(Programa.Responder().Split('\n')[0]);

                    var menu = (Menu_Principal)siguiente;
                    Assert.True(Programa.Leer(menu, () => menu.Visible));
                    int opciones = Programa.Leer(menu, () => Opciones(menu).Count(o => o.Value != null));
                    // Each option with a menu key raises exactly two boxes, one of each caption.
                    // With 10 such options the loop answers 20 boxes.
                    Assert.Equal(opciones, titulos.Count(t => t == "ERROR CARGANDO OPCIONES MENÚ"));
                    Assert.Equal(opciones, titulos.Count(t => t == "ERROR PROCESANDO"));
                    Assert.Equal(2 * opciones, titulos.Count);
                }
            }
            finally { Servicios.ReiniciarBaseDeDatos(); }
        }

        [Fact]
        public void Salir_con_ventanas_abiertas_pregunta_antes_de_cerrar()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                // An open child window is what makes closing the menu ask first.
                Clic(Programa.Control<LinkLabel>(menu, "RE_MnuMantenimientosHojaHoras"));
                Programa.Hacer(menu, () => menu.Close());
                Assert.Contains("Actualmente existen formularios abiertos", Programa.Responder(DialogResult.No));
                // Answering No cancels the close, so the menu stays on screen.
                Assert.True(Programa.Leer(menu, () => menu.Visible));

                Programa.Hacer(menu, () => menu.Close());
                Assert.Contains("Actualmente existen formularios abiertos", Programa.Responder(DialogResult.Yes));
                // After Yes the menu leaves OpenForms; Dispose then closes whatever is left.
                Programa.EsperarQue(() => !Programa.Abiertas().Contains(menu));
            }
        }

        #region Ayudas
        /// <summary>
        /// Las opciones que recorre cargar_opciones_menu (módulos salvo el último, sus sub-menús y
        /// sus enlaces), cada sub-menú y enlace con la clave de su menú (módulos: null).
        /// </summary>
        private static Dictionary<Control, string> Opciones(Menu_Principal menu)
        {
            // Maps each sub-menu title to the two letters used in its menu key.
            var codigos = new Dictionary<string, string> { { "Mantenimientos", "MT" }, { "Procesos", "PP" }, { "Reportes", "RP" } };
            var opciones = new Dictionary<Control, string>();
            var modulos = Programa.Control<FlowLayoutPanel>(menu, "flowPanel_principal").Controls.OfType<MenuExpandible>().ToList();
            // Every module except the last one in the side panel is collected.
            foreach (MenuExpandible modulo in modulos.Take(modulos.Count - 1))
            {
                opciones.Add(modulo, null);
                foreach (MenuExpandible submenu in modulo.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<MenuExpandible>())
                {
                    // The key joins the third and fourth letters of the module name with the
                    // sub-menu code, for example "BVRE" and "Mantenimientos" give "REMT". A title
                    // missing from codigos throws KeyNotFoundException.
                    string clave = modulo.Name.Substring(2, 2) + codigos[submenu.TituloMenu.Trim()];
                    opciones.Add(submenu, clave);
                    foreach (LinkLabel enlace in submenu.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<LinkLabel>())
                        opciones.Add(enlace, clave);
                }
            }
            return opciones;
        }

        /// <summary>
        /// Programa.Clic y espera el reposo (ida y vuelta al servidor X, luego Application.Idle): en Mono un
        /// Leer puede adelantarse al clic y un aviso atrasado del servidor X devolver un tamaño anterior.
        /// </summary>
        private static void Clic(Control control)
        {
            // The click is only posted, so the lines below are needed to know when it has been
            // handled.
            Programa.Clic(control);
            var reposo = new ManualResetEventSlim();
            EventHandler aviso = null;
            // The handler removes itself, so the event is set once and later idle periods do not
            // touch it.
            aviso = (s, e) => { Application.Idle -= aviso; reposo.Set(); };
            // This Invoke is queued behind the posted click, so it runs after the click handler.
            // Idle is subscribed only then, so the signal comes once the queue empties after the
            // click.
            Programa.Leer(control, () => { control.PointToScreen(Point.Empty); Application.Idle += aviso; return 0; });
            // Fails the test if the interface thread never reaches idle within Espera.
            Assert.True(reposo.Wait(Programa.Espera));
        }

        /// <summary>Las opciones se registran durante un inicio: si aún no hay ninguna, se entra una vez.</summary>
        private static void Registrar()
        {
            Menu_Principal menu;
            if (Filas("select codigo_opcion from MENUOPCIONES").Count == 0)
                using (Programa.Entrar("ADMIN", "admin123", out menu)) { }
        }

        /// <summary>Ejecuta la consulta en la base del programa; cada fila, sus columnas unidas con "|".</summary>
        private static List<string> Filas(string consulta)
        {
            var filas = new List<string>();
            // Uses the connection string named "TorveVan" from the configuration, the same
            // database the program reads.
            using (var conexion = new SqlConnection(ConfigurationManager.ConnectionStrings["TorveVan"].ConnectionString))
            using (var comando = new SqlCommand(consulta, conexion))
            {
                conexion.Open();
                using (SqlDataReader lector = comando.ExecuteReader())
                    while (lector.Read()) filas.Add(string.Join("|", Enumerable.Range(0, lector.FieldCount).Select(i => lector[i].ToString())));
            }
            return filas;
        }
        #endregion
    }
}
