using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Funciones_Comunes.Clases;
using Xunit;

namespace TorveVan.Tests
{
    /// <summary>
    /// Chat interno entre usuarios: el programa entra por Login como ADMIN y abre la ventana
    /// principal de cada otro usuario; cada uno usa el chat de su ventana.
    /// </summary>
    public class Chat : IDisposable
    {
        private readonly List<Menu_Principal> otros = new List<Menu_Principal>();
        private Programa programa;

        public Chat()
        {
            Servicios.AsegurarBaseDeDatos();
            Servicios.AsegurarChat();
        }

        [Fact]
        public void Dos_usuarios_se_conectan_y_cada_uno_ve_al_otro()
        {
            Menu_Principal a = Entrar(), b = Otro_usuario(a, "RELOJ01", "Usuario de Reloj");
            // Sin nombre Conectar no conecta: los botones quedan como estaban y no hay cliente.
            Func<string> botones = () => Programa.Leer(a, () => C<Button>(a, "btn_conectar").Enabled + " " + C<Button>(a, "btn_desconectar").Enabled);
            Abrir_chat(a);
            string antes = botones();
            Pulsar(a, "btn_conectar");
            Assert.Equal(antes, botones());
            Assert.Null(Programa.Leer(a, () => Programa.Campo(a, "clase_recibe_cliente")));

            Escribir(a, "txt_nombre_usuario", "Ana");
            Pulsar(a, "btn_conectar");
            Conectar(b, "Beto");
            Programa.EsperarQue(() => Lista(a) == "Beto" && Lista(b) == "Ana");
            Assert.Equal("1", Texto(a, "lbl_total_usuarios"));
            Assert.Equal("1", Texto(b, "lbl_total_usuarios"));
        }

        [Fact]
        public void Un_mensaje_llega_al_otro_con_aviso_y_sin_texto_o_sin_usuarios_se_rechaza()
        {
            Menu_Principal a = Entrar(), b = Otro_usuario(a, "RELOJ01", "Usuario de Reloj");
            Conectar(a, "Carla");
            Enviar(a, "Hola");
            Assert.Contains("En este momento no existen usuarios conectados.", Programa.Responder());
            Conectar(b, "Dario");
            Programa.EsperarQue(() => Lista(a) == "Dario");
            Enviar(a, "");
            Assert.Contains("Debe escribir un mensaje.", Programa.Responder());

            Enviar(a, "Hola Dario");
            // Enter en la caja del mensaje también lo envía.
            Escribir(a, "txt_enviar_mensaje", "¿Como estas?");
            Programa.Hacer(a, () => Programa.Llamar(C<TextBox>(a, "txt_enviar_mensaje"), "OnKeyPress", new KeyPressEventArgs('\r')));
            string conversacion = "Carla-->Hola Dario\nCarla-->¿Como estas?";
            Programa.EsperarQue(() => Texto(b, "txt_mensajes_recibidos").Trim() == conversacion);
            Assert.Equal(conversacion, Texto(a, "txt_mensajes_recibidos").Trim());

            // El aviso lleva al remitente de título; el contador cuenta los no leídos.
            Assert.Contains(Programa.Abiertas().OfType<Notificacion_Popup_Chat>(), n => n.Text == "Carla");
            Assert.Equal("2", Texto(b, "lbl_notificacion"));
            Assert.True(Programa.Leer(b, () => C<Label>(b, "lbl_notificacion").Visible));

            // Con un MessageBox abierto cuando se cumple su tiempo, el aviso se cierra igual.
            Enviar(b, "");
            Programa.Esperar(() => Programa.Abiertas().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
            Assert.NotEmpty(Programa.Abiertas().OfType<Notificacion_Popup_Chat>());
            Programa.EsperarQue(() => !Programa.Abiertas().OfType<Notificacion_Popup_Chat>().Any(), 10000);
            Assert.Contains("Debe escribir un mensaje.", Programa.Responder());
        }

        [Fact]
        public void El_zumbido_avisa_y_sacude_el_chat_del_otro()
        {
            Menu_Principal a = Entrar(), b = Otro_usuario(a, "RELOJ01", "Usuario de Reloj");
            Conectar(a, "Elena");
            Conectar(b, "Fabio");
            Programa.EsperarQue(() => Lista(a) == "Fabio" && Lista(b) == "Elena");
            // Cada paso del temporizador del zumbido mueve panel_chat: se anota dónde queda.
            Panel panel = C<Panel>(b, "panel_chat");
            var lugar = Programa.Leer(b, () => panel.Location);
            var lugares = new List<System.Drawing.Point>();
            var zumbido = (System.Windows.Forms.Timer)Programa.Campo(b, "tiempo_iniciar_zumbido");
            Programa.Hacer(b, () => zumbido.Tick += (s, e) => lugares.Add(panel.Location));

            Pulsar(a, "btn_zumbido");
            Programa.EsperarQue(() => Texto(b, "txt_mensajes_recibidos").Contains("Elena--> (((Te ha enviado un Zumbido)))"));
            Assert.Contains("Elena-->ZUMBIDO", Texto(a, "txt_mensajes_recibidos"));
            Programa.EsperarQue(() => Programa.Leer(b, () => lugares.Any(l => l != lugar)));
        }

        [Fact]
        public void Cada_conversacion_se_guarda_cifrada_y_vuelve_al_cambiar_de_usuario()
        {
            Menu_Principal a = Entrar(), b = Otro_usuario(a, "RELOJ01", "Usuario de Reloj"), c = Otro_usuario(a, "ADMIN", "Administrador del Sistema");
            Conectar(a, "Gloria");
            Conectar(b, "Hugo");
            Conectar(c, "Ines");
            Programa.EsperarQue(() => Lista(a) == "Hugo,Ines" && Lista(c) == "Gloria,Hugo");
            Enviar(a, "Hola Hugo");
            Seleccionar(a, "Ines");
            Enviar(a, "Hola Ines");
            Assert.Equal("Gloria-->Hola Ines", Texto(a, "txt_mensajes_recibidos").Trim());

            // La conversación con Hugo quedó en su archivo de sesión, cifrada línea a línea.
            string[] lineas = File.ReadAllLines(Path.Combine(Environment.CurrentDirectory, "Sesiones Chat", "Gloria - chat con Hugo.txt"));
            Assert.Single(lineas);
            Assert.DoesNotContain("Hola", lineas[0]);
            Seleccionar(a, "Hugo");
            Assert.Equal("Gloria-->Hola Hugo", Texto(a, "txt_mensajes_recibidos").Trim());

            // Un mensaje de Ines mientras se ve a Hugo guarda esa conversación y trae la de Ines.
            Enviar(c, "Hola Gloria");
            Programa.EsperarQue(() => Texto(a, "txt_mensajes_recibidos").Trim() == "Gloria-->Hola Ines\nInes-->Hola Gloria");
            Seleccionar(a, "Hugo");
            Assert.Equal("Gloria-->Hola Hugo", Texto(a, "txt_mensajes_recibidos").Trim());
        }

        [Fact]
        public void Limpiar_guarda_el_registro_exportar_escribe_el_chat_y_desconectar_borra_las_sesiones()
        {
            Menu_Principal a = Entrar(), b = Otro_usuario(a, "RELOJ01", "Usuario de Reloj");
            Conectar(a, "Julia");
            Conectar(b, "Kevin");
            Programa.EsperarQue(() => Lista(a) == "Kevin");
            Enviar(a, "Hasta luego");

            // Exportar por el SaveFileDialog de Mono: su caja del nombre y su botón Guardar.
            string ruta = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "chat.txt");
            Pulsar(a, "label_chat_opciones");
            Pulsar(a, "btn_exportar_chat");
            Form dialogo = Programa.Esperar(() => Programa.Abiertas().FirstOrDefault(f => f.Text == "Exportar Chat" && Programa.Leer(f, () => f.Visible)));
            Programa.Hacer(dialogo, () =>
            {
                dialogo.Controls.OfType<ComboBox>().Single(x => x.Text == "Sin titulo").Text = ruta;
                ((Button)dialogo.AcceptButton).PerformClick();
            });
            Assert.Contains("se exportó correctamente", Programa.Responder());
            Assert.Equal(new[] { "", "Julia-->Hasta luego" }, File.ReadAllLines(ruta));
            Directory.Delete(Path.GetDirectoryName(ruta), true);

            string registro = Path.Combine(Environment.CurrentDirectory, "Chat Log", "Chat Log - (" + DateTime.Now.ToString("ddMMyyyy") + ").txt");
            File.Delete(registro);
            Pulsar(a, "btn_limpiar_chat");
            Assert.Contains("limpiar el Chat", Programa.Responder(DialogResult.Yes));
            // El MessageBox sale de OpenForms antes de que Show vuelva: se espera el efecto.
            Programa.EsperarQue(() => Texto(a, "txt_mensajes_recibidos") == "");
            Assert.Contains("Julia-->Hasta luego", File.ReadAllLines(registro));

            // Desconectar borra las sesiones temporales del usuario y el otro deja de verlo.
            string sesiones = Path.Combine(Environment.CurrentDirectory, "Sesiones Chat");
            File.WriteAllText(Path.Combine(sesiones, "Julia - chat con Luis.txt"), "x");
            File.WriteAllText(Path.Combine(sesiones, "Kevin - chat con Luis.txt"), "x");
            File.WriteAllText(Path.Combine(sesiones, "Jorge - chat con Luis.txt"), "x");
            Pulsar(a, "btn_desconectar");
            Assert.Contains("Desconectar el Chat", Programa.Responder(DialogResult.Yes));
            Programa.EsperarQue(() => Lista(b) == "" && Texto(b, "lbl_total_usuarios") == "0");
            Assert.False(File.Exists(Path.Combine(sesiones, "Julia - chat con Luis.txt")));
            Assert.True(File.Exists(Path.Combine(sesiones, "Kevin - chat con Luis.txt")));
            // Otro usuario con la misma inicial conserva sus sesiones
            Assert.True(File.Exists(Path.Combine(sesiones, "Jorge - chat con Luis.txt")));
        }

        #region Ayudantes
        private Menu_Principal Entrar()
        {
            Menu_Principal principal;
            programa = Programa.Entrar("ADMIN", "admin123", out principal);
            return principal;
        }

        /// <summary>
        /// Ventana principal de otro usuario, abierta como lo hace Login pero en el hilo de interfaz
        /// de la primera: bajo Mono dos hilos de interfaz en un proceso corrompen la memoria de
        /// libgdiplus al dibujar y el proceso se cae.
        /// </summary>
        private Menu_Principal Otro_usuario(Menu_Principal primero, string codigo, string nombre)
        {
            Programa.Hacer(primero, () =>
            {
                FuncionesComunes.Codigo_usuario = codigo;
                FuncionesComunes.Nombre_usuario = nombre;
                new Menu_Principal().Show();
            });
            Menu_Principal menu = Programa.Ventana<Menu_Principal>(m => m != primero && !otros.Contains(m));
            otros.Add(menu);
            Programa.Esperar_carga(menu);
            return menu;
        }

        /// <summary>Cierra, de la más nueva a la más vieja, lo que abrió la prueba (Sí a desconectar).</summary>
        public void Dispose()
        {
            programa?.Dispose();
        }

        private static T C<T>(Form f, string nombre) where T : Control { return Programa.Control<T>(f, nombre); }

        private static string Texto(Form f, string nombre) { return Programa.Leer(f, () => C<Control>(f, nombre).Text); }

        private static void Escribir(Form f, string nombre, string texto) { Programa.Hacer(f, () => C<Control>(f, nombre).Text = texto); }

        private static string Lista(Menu_Principal m)
        {
            return Programa.Leer(m, () => string.Join(",", C<ListBox>(m, "lista_usuarios_disponibles").Items.Cast<object>()));
        }

        // Clic del usuario, cuando un MessageBox (modal para todas las ventanas) ya no la deshabilita.
        private static void Pulsar(Menu_Principal m, string nombre)
        {
            Programa.EsperarQue(() => Programa.Leer(m, () => m.Enabled));
            Programa.Clic(C<Control>(m, nombre));
        }

        private static void Seleccionar(Menu_Principal m, string usuario)
        {
            Programa.Hacer(m, () => C<ListBox>(m, "lista_usuarios_disponibles").SelectedItem = usuario);
        }

        private static void Abrir_chat(Menu_Principal m)
        {
            Pulsar(m, "btn_chat");
            Pulsar(m, "label_chat_opciones");
        }

        private static void Conectar(Menu_Principal m, string nombre)
        {
            Abrir_chat(m);
            Escribir(m, "txt_nombre_usuario", nombre);
            Pulsar(m, "btn_conectar");
        }

        private static void Enviar(Menu_Principal m, string texto)
        {
            Escribir(m, "txt_enviar_mensaje", texto);
            Pulsar(m, "btn_enviar_mensaje");
        }
        #endregion
    }
}
