using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Funciones_Comunes.Controles;
using Xunit;

namespace TorveVan.Tests
{
    /// <summary>Fecha relativa, cambio de clave, nombre del servidor, bloqueo por inactividad y actualizaciones.</summary>
    public class Herramientas
    {
        /// <summary>
        /// xUnit creates a fresh class instance for each test, so the database check runs before
        /// every test.
        /// </summary>
        public Herramientas() { Servicios.AsegurarBaseDeDatos(); }

        [Fact]
        public void La_fecha_relativa_sigue_al_selector_y_recorrer_fechas_avisa_cada_recorrido()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                var fecha = Programa.Control<DateTimePicker>(menu, "fecha_relativa");
                var relativo = Programa.Control<Label>(menu, "lbl_tiempo_relativo");
                // El año del código es de 365.2422 días: 400 días atrás es "el año pasado"
                foreach (var caso in new[] { Tuple.Create(-1, "Hace 1 dia"), Tuple.Create(-7, "Hace 1 Semana"), Tuple.Create(-400, "Hace 1 año") })
                {
                    // Dates are taken relative to DateTime.Now, so each expected text holds on any
                    // day. The label is polled rather than read once.
                    Programa.Hacer(menu, () => fecha.Value = DateTime.Now.AddDays(caso.Item1));
                    Programa.EsperarQue(() => Programa.Leer(menu, () => relativo.Text) == caso.Item2);
                }

                // Las fechas finales fijas ya pasaron: solo quedan los dos avisos
                Programa.Clic(Programa.Control<Button>(menu, "btn_recorrer_fechas"));
                // The two notices must arrive in this order, the daily one first. After both are
                // answered, no MessageBoxForm may remain open.
                Assert.EndsWith("EachDay", Programa.Responder());
                Assert.EndsWith("EachMonth", Programa.Responder());
                Assert.False(Programa.Leer(menu, () => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")));
            }
        }

        [Fact]
        public void La_clave_guardada_reemplaza_a_la_anterior_al_volver_a_entrar()
        {
            try
            {
                Menu_Principal menu;
                using (var programa = Programa.Entrar("ADMIN", "admin123", out menu))
                {
                    Programa.Clic(Programa.Control<Label>(menu, "lbl_usuario"));
                    // Clicking the user label opens the preferences panel, and the test waits for
                    // its height to reach 221 before using the controls inside it.
                    Programa.EsperarQue(() => Programa.Leer(menu, () => Programa.Control<Panel>(menu, "panel_preferencia_usuario").Height == 221));
                    // "Cambiar clave" es un LinkLabel atado a Click: Programa.Clic levantaría LinkClicked
                    Clic_del_raton(Programa.Control<Control>(menu, "lbl_cambiar_clave"));
                    // CanSelect becomes true only once button7 is both visible and enabled, which
                    // marks the password editor as ready.
                    Programa.EsperarQue(() => Programa.Leer(menu, () => Programa.Control<Button>(menu, "button7").CanSelect));
                    // The surrounding spaces check trimming. The message shows the original "
                    // nueva456 " but the UTF8 string as nueva456, and the final login succeeds
                    // with nueva456 without spaces.
                    Programa.Hacer(menu, () => Programa.Control<TextBox>(menu, "txt_calve").Text = " nueva456 ");
                    Programa.Clic(Programa.Control<Button>(menu, "btn_generarClave"));
                    string codificada = Programa.Responder();
                    Assert.Contains("CLAVE CODIFICADA", codificada);
                    Assert.Contains("Clave Original:  nueva456 \n", codificada);
                    Assert.Contains("UTF8 String: nueva456\n", codificada);

                    Programa.Clic(Programa.Control<Button>(menu, "button7"));

                    Programa.Clic(Programa.Control<Control>(menu, "cerrar_sesion"));
                    Programa.Responder(DialogResult.Yes);
                    Programa.Escribir_acceso("ADMIN", "admin123");
                    Assert.Contains("incorrectos", Programa.Responder());
                    programa.Acceder("ADMIN", "nueva456");
                }
            }
            finally
            {
                // The new password stays in the database, so it is reset even when an assertion
                // fails. Otherwise later tests that log in with admin123 would be refused.
                Servicios.ReiniciarBaseDeDatos();
            }
        }

        [Fact]
        public void Nombre_servidor_llega_a_las_instancias_de_SQL_Server_que_Mono_no_enumera()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                // Mono no trae el enumerador de instancias: NotImplementedException, recogida con EndInvoke
                var boton = Programa.Control<Button>(menu, "btn_nombre_servidor");
                // BeginInvoke runs the click on the UI thread. EndInvoke then rethrows what the
                // handler threw, so the test can catch it.
                IAsyncResult clic = menu.BeginInvoke(new Action(boton.PerformClick));
                Exception error = Record.Exception(() => menu.EndInvoke(clic));
                // The handler's exception may arrive wrapped in TargetInvocationException.
                // Unwrapping lets the type and stack-trace checks apply to the handler's own
                // exception.
                if (error is TargetInvocationException) error = error.InnerException;
                Assert.IsType<NotImplementedException>(error);
                Assert.Contains("Menu_Principal.btn_nombre_servidor_Click", error.StackTrace);
                Assert.Contains("Menu_Principal.instancias_locales_sqlServer", error.StackTrace);
                Assert.True(Programa.Leer(menu, () => menu.Visible));
            }
        }

        [Fact]
        public void La_inactividad_bloquea_la_sesion_y_la_clave_del_usuario_la_desbloquea()
        {
            Menu_Principal menu;
            using (var programa = Programa.Entrar("ADMIN", "admin123", out menu))
            {
                var restante = Programa.Control<Label>(menu, "lbl_restante");
                // With a 5 second interval the warning third starts below 5/3 ≈ 1.67 s. At
                // 00:00:03 the label is therefore not yet red, and at 00:00:01 it is.
                Iniciar_conteo(menu, "5");
                Programa.EsperarQue(() => Programa.Leer(menu, () => restante.Text == "00:00:03" && restante.ForeColor != Color.Red));
                // El último tercio es el periodo de advertencia: en rojo
                Programa.EsperarQue(() => Programa.Leer(menu, () => restante.Text == "00:00:01" && restante.ForeColor == Color.Red));

                // Once the count runs out, a Pantalla_Bloqueo shows the user's full name while the
                // menu is hidden.
                var bloqueo = Programa.Ventana<Pantalla_Bloqueo>();
                Assert.False(Programa.Leer(menu, () => menu.Visible));
                Assert.Equal("Administrador del Sistema", Programa.Leer(bloqueo, () => Programa.Control<Label>(bloqueo, "lbl_nombre_usuario").Text));
                Desbloquear(bloqueo, "mala");
                Assert.Contains("La contraseña es incorrecta", Programa.Responder());
                // The right password closes the lock screen, shows the menu again and leaves the
                // inactivity count running.
                Desbloquear(bloqueo, "admin123");
                Programa.EsperarQue(() => Programa.Leer(menu, () => menu.Visible));
                Assert.True(Programa.Leer(menu, () => menu.aplicacion_inactiva.EstaCorriendo));
                Assert.DoesNotContain(bloqueo, Programa.Abiertas());

                // Otra sesión desde el bloqueo: al cerrarla se cierra también la sesión bloqueada
                Programa.Clic(Programa.Control<Button>(Programa.Ventana<Pantalla_Bloqueo>(), "btn_otra_sesion"));
                Menu_Principal segundo = programa.Acceder("RELOJ01", "reloj123");
                Programa.Hacer(segundo, () => segundo.Close());
                // Closing the second user's menu must leave no form open, including the lock
                // screen and the hidden first menu.
                Programa.EsperarQue(() => !Programa.Abiertas().Any());
            }
        }

        [Fact]
        public void El_intervalo_pide_un_numero_positivo_y_uno_nuevo_reinicia_el_conteo()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                foreach (string intervalo in new[] { "0", "cinco" })
                {
                    // Both "0" and non-numeric text get the same rejection message, and the count
                    // stays stopped.
                    Iniciar_conteo(menu, intervalo);
                    Assert.Contains("Por favor ingrese cualquier número positivo", Programa.Responder());
                    Assert.False(Programa.Leer(menu, () => menu.aplicacion_inactiva.EstaCorriendo));
                }
                Iniciar_conteo(menu, "30");
                Assert.True(Programa.Leer(menu, () => menu.aplicacion_inactiva.EstaCorriendo));
                // Un intervalo nuevo con el conteo corriendo lo vuelve a empezar con ese intervalo
                Iniciar_conteo(menu, "40");
                Assert.True(Programa.Leer(menu, () => menu.aplicacion_inactiva.EstaCorriendo));
                // A TiempoInactividad of 40 s shows that the restart took the new interval rather
                // than 30.
                Assert.Equal(TimeSpan.FromSeconds(40), Programa.Leer(menu, () => menu.aplicacion_inactiva.TiempoInactividad));
                // Stops the count explicitly before the session is disposed.
                Programa.Hacer(menu, () => menu.aplicacion_inactiva.Detener());
            }
        }

        [Fact]
        public void Buscar_actualizacion_con_la_misma_version_un_MD5_errado_o_sin_manifiesto_deja_seguir()
        {
            string ejecutable = typeof(Menu_Principal).Assembly.Location;
            // Keeping the original bytes lets the test prove that a rejected update leaves the
            // executable untouched.
            byte[] original = File.ReadAllBytes(ejecutable);
            string carpeta = Carpeta_actualizaciones();
            Process servidor = Servir(carpeta);
            try
            {
                Menu_Principal menu;
                using (Programa.Entrar("ADMIN", "admin123", out menu))
                {
                    Assert.Equal(typeof(Menu_Principal).Assembly.GetName().Version.ToString(),
                        Programa.Leer(menu, () => Programa.Control<Label>(menu, "lbl_version").Text));
                    var buscar = Programa.Control<Button>(menu, "btn_buscar_actualizacion");
                    Programa.Clic(buscar);
                    Assert.Contains("está actualizado", Programa.Responder());

                    // Una versión nueva cuyo archivo no coincide con su MD5 no se instala
                    Ofrecer_version_nueva(carpeta, Path.Combine(carpeta, "LEEME.txt"), "0123");
                    Programa.Clic(buscar);
                    Programa.Responder(DialogResult.Yes, "Versión nueva: 1.0.1.0");
                    Assert.Contains("no coincide con el MD5", Programa.Responder());
                    // After the mismatch the executable must be byte-for-byte unchanged, and no
                    // .nuevo file may appear beside it.
                    Assert.Equal(original, File.ReadAllBytes(ejecutable));
                    Assert.False(File.Exists(ejecutable + ".nuevo"));

                    // Sin servidor no hay manifiesto: un aviso de error y el menú sigue en uso
                    Servicios.Detener(servidor);
                    Programa.Clic(buscar);
                    Assert.Contains("No se pudo consultar el archivo de actualizaciones", Programa.Responder());
                    // The BVRE expandable menu still opens after the error, which shows the window
                    // keeps responding.
                    var bvre = Programa.Control<MenuExpandible>(menu, "BVRE");
                    Programa.Clic(bvre);
                    Assert.Equal(estado_expander_panel.Abierto, Programa.Leer(menu, () => bvre.EstadoMenu));
                }
            }
            finally
            {
                // Detener is repeated here so the server also stops when an earlier assertion
                // fails before the in-test stop.
                Servicios.Detener(servidor);
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void Una_version_nueva_reemplaza_el_ejecutable_y_reinicia_el_programa()
        {
            string ejecutable = typeof(Menu_Principal).Assembly.Location;
            // A Guid in "N" format, 32 hex digits with no hyphens, keeps each run's build folder
            // separate.
            string temporal = Path.Combine(Path.GetTempPath(), "torvevan_1.0.1.0_" + Guid.NewGuid().ToString("N"));
            string salida = Path.Combine(temporal, "salida"), nuevo = Path.Combine(salida, "TorveVan.exe"), carpeta = null;
            var agregados = new List<string>();
            Process servidor = null;
            int hijo = 0;
            try
            {
                Compilar_1_0_1_0(temporal, salida);
                carpeta = Carpeta_actualizaciones();
                using (var md5 = MD5.Create())
                    Ofrecer_version_nueva(carpeta, nuevo, BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(nuevo))).Replace("-", ""));
                servidor = Servir(carpeta);
                // xunit corre una copia sombra del ejecutable: su carpeta recibe lo que tiene la del programa
                foreach (string archivo in Directory.GetFiles(salida, "*.dll").Concat(new[] { Path.Combine(salida, "TorveVan.exe.config") }))
                {
                    string destino = Path.Combine(Path.GetDirectoryName(ejecutable), Path.GetFileName(archivo));
                    // Only files missing from the test folder are copied. Only those go into
                    // agregados, so finally deletes what the test added and nothing that was
                    // already there.
                    if (!File.Exists(destino)) { File.Copy(archivo, destino); agregados.Add(destino); }
                }

                Menu_Principal menu;
                using (Programa.Entrar("ADMIN", "admin123", out menu))
                {
                    Programa.Clic(Programa.Control<Button>(menu, "btn_buscar_actualizacion"));
                    // Answering Yes to the new-version offer starts the update, and the next
                    // message announces the restart.
                    Assert.Contains("Versión nueva: 1.0.1.0", Programa.Responder(DialogResult.Yes));
                    Assert.Contains("se reiniciará", Programa.Responder());
                    // El programa termina y arranca de nuevo: mono .../TorveVan.exe
                    Programa.EsperarQue(() => !Programa.Abiertas().Any());
                    // The assignment inside the lambda keeps the restarted process id in hijo so
                    // that finally can kill it.
                    Programa.EsperarQue(() => (hijo = Hijo(ejecutable)) != 0);
                }
                // AssemblyName.GetAssemblyName daría la imagen ya cargada en Mono: se compara el archivo
                Assert.Equal(File.ReadAllBytes(nuevo), File.ReadAllBytes(ejecutable));
                Assert.Equal("1.0.1.0", FileVersionInfo.GetVersionInfo(ejecutable).FileVersion);
            }
            finally
            {
                // Kills the restarted program. Any exception, for example when it has already
                // exited, is ignored.
                if (hijo != 0) try { Process.GetProcessById(hijo).Kill(); } catch (Exception) { }
                // Restores only when a .old copy exists and the current file equals the new build,
                // meaning the update really replaced the executable. Otherwise the file is left as
                // it is.
                if (File.Exists(ejecutable + ".old") && File.ReadAllBytes(ejecutable).SequenceEqual(File.ReadAllBytes(nuevo)))
                {
                    File.Delete(ejecutable);
                    File.Move(ejecutable + ".old", ejecutable);
                }
                // Removes only the DLLs and config that this test copied in.
                agregados.ForEach(File.Delete);
                Servicios.Detener(servidor);
                if (carpeta != null) Directory.Delete(carpeta, true);
                if (Directory.Exists(temporal)) Directory.Delete(temporal, true);
            }
        }

        #region Ayudas
        /// <summary>Clic del ratón como lo entrega X11 en Mono: WM_LBUTTONDOWN y WM_LBUTTONUP en la cola del control.</summary>
        private static void Clic_del_raton(Control control)
        {
            // Both types are internal to System.Windows.Forms, so they are reached by name through
            // reflection. PostMessage is chosen by its exact four-parameter signature.
            Type xplatui = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI"), msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo poner = xplatui.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            Programa.Hacer(control, () =>
            {
                // lParam packs the point as x in the low 16 bits and y in the high 16 bits. For an
                // 80 by 20 control, 40 | 10 << 16 = 655400, which is its centre.
                IntPtr centro = (IntPtr)(control.Width / 2 | control.Height / 2 << 16);
                // A wParam of 1 on button down flags the left button as held, and the button-up
                // message sends 0.
                poner.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x0201), (IntPtr)1, centro });
                poner.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x0202), IntPtr.Zero, centro });
            });
        }

        private static void Iniciar_conteo(Menu_Principal menu, string intervalo)
        {
            // Text and unit are set in one UI-thread call before the click, so the button sees
            // both. "Segundo(s)" makes the interval count in seconds.
            Programa.Hacer(menu, () =>
            {
                Programa.Control<TextBox>(menu, "txt_intervalo_tiempo").Text = intervalo;
                Programa.Control<ComboBox>(menu, "combo_unidad_tiempo").SelectedItem = "Segundo(s)";
            });
            Programa.Clic(Programa.Control<Button>(menu, "btn_configurar_tiempo"));
        }

        private static void Desbloquear(Pantalla_Bloqueo bloqueo, string clave)
        {
            Programa.Hacer(bloqueo, () => Programa.Control<TextBox>(bloqueo, "txt_password").Text = clave);
            Programa.Clic(Programa.Control<Button>(bloqueo, "btn_desbloquear"));
        }

        /// <summary>La misma fuente compilada como 1.0.1.0, en una copia aparte (no toca el TorveVan.exe de las pruebas).</summary>
        private static void Compilar_1_0_1_0(string temporal, string salida)
        {
            Copiar(Path.Combine(Servicios.Raiz, "src"), Path.Combine(temporal, "src"));
            // Sin servidores de compilación: heredarían la salida redirigida y ReadToEnd no terminaría
            string argumentos = "build --disable-build-servers \"" + Path.Combine(temporal, "src") + "\" -p:AssemblyVersion=1.0.1.0 -p:FileVersion=1.0.1.0 -o \"" + salida + "\"";
            using (var compilar = Process.Start(new ProcessStartInfo("dotnet", argumentos) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit, so a full pipe cannot
                // stall the build. The captured log becomes the assertion message when the exit
                // code is not 0.
                string registro = compilar.StandardOutput.ReadToEnd();
                compilar.WaitForExit();
                Assert.True(compilar.ExitCode == 0, registro);
            }
        }

        private static string Carpeta_actualizaciones()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "actualizaciones_" + Guid.NewGuid().ToString("N"));
            Copiar(Path.Combine(Servicios.Raiz, "stubs", "actualizaciones"), carpeta);
            return carpeta;
        }

        /// <summary>El manifiesto pasa a ofrecer 1.0.1.0: el archivo dado como TorveVan.exe, con el MD5 dado.</summary>
        private static void Ofrecer_version_nueva(string carpeta, string archivo, string md5)
        {
            // Overwrites any TorveVan.exe already in the folder.
            File.Copy(archivo, Path.Combine(carpeta, "TorveVan.exe"), true);
            string manifiesto = Path.Combine(carpeta, "ActualizarPrograma.xml");
            File.WriteAllText(manifiesto, File.ReadAllText(manifiesto)
                .Replace("<version>1.0.0.0</version>", "<version>1.0.1.0</version>").Replace("<md5></md5>", "<md5>" + md5 + "</md5>"));
        }

        private static Process Servir(string carpeta)
        {
            var servidor = Process.Start(new ProcessStartInfo("python3", "-m http.server 8088 --bind 127.0.0.1 --directory \"" + carpeta + "\"")
            { UseShellExecute = false, RedirectStandardError = true });
            servidor.BeginErrorReadLine();
            // Polls until a TCP connection to the port succeeds, so the first update check does
            // not race the server's startup.
            Programa.EsperarQue(() => { try { using (new TcpClient("127.0.0.1", 8088)) return true; } catch (SocketException) { return false; } });
            return servidor;
        }

        private static void Copiar(string origen, string destino)
        {
            foreach (string archivo in Directory.GetFiles(origen, "*", SearchOption.AllDirectories))
            {
                // Substring drops the origin path and its separator. With origen "/r/src" and
                // archivo "/r/src/obj/a.cs", relativo is "obj/a.cs" and the file is skipped.
                string relativo = archivo.Substring(origen.Length + 1);
                if (relativo.StartsWith("bin/") || relativo.StartsWith("obj/")) continue;
                // Creates each subfolder before copying. File.Copy without overwrite throws if the
                // destination file already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(destino, relativo)));
                File.Copy(archivo, Path.Combine(destino, relativo));
            }
        }

        /// <summary>Proceso hijo de las pruebas con la línea de comando mono .../TorveVan.exe.</summary>
        private static int Hijo(string ejecutable)
        {
            string propio = Process.GetCurrentProcess().Id.ToString();
            // Scans every /proc entry. Folders that are not processes, and processes that vanish
            // mid-read, throw and are skipped by the empty catch.
            foreach (string carpeta in Directory.GetDirectories("/proc"))
            {
                try
                {
                    // cmdline holds the arguments separated by NUL, so argumentos[0] is the
                    // program and argumentos[1] its first argument, compared with the executable
                    // path.
                    string[] argumentos = File.ReadAllText(carpeta + "/cmdline").Split('\0');
                    // stat reads "pid (name) state ppid …". The text after ")" is " S 1234 …", and
                    // splitting it on spaces gives "", "S", "1234", so estado[2] is the parent id
                    // compared with this process.
                    string[] estado = File.ReadAllText(carpeta + "/stat").Split(')')[1].Split(' ');
                    if (Path.GetFileName(argumentos[0]) == "mono" && argumentos[1] == ejecutable && estado[2] == propio)
                        return int.Parse(Path.GetFileName(carpeta));
                }
                catch (Exception) { }
            }
            // 0 means no matching child was found yet, and the caller keeps polling.
            return 0;
        }
        #endregion
    }
}
