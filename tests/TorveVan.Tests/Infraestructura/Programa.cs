using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorveVan.Tests
{
    /// <summary>
    /// Arranca el programa como lo hace un usuario (Program.Main en su propio hilo de interfaz)
    /// y maneja sus ventanas desde el hilo de la prueba: lee con Invoke, actúa con BeginInvoke
    /// (una acción puede abrir una ventana modal) y contesta los MessageBox.
    /// </summary>
    public sealed class Programa : IDisposable
    {
        public const int Espera = 30000;
        private Thread hilo;

        public static Programa Iniciar()
        {
            var programa = new Programa();
            MethodInfo main = typeof(Menu_Principal).Assembly.GetType("TorveVan.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            programa.hilo = new Thread(() => main.Invoke(null, null)) { IsBackground = true };
            programa.hilo.SetApartmentState(ApartmentState.STA);
            programa.hilo.Start();
            return programa;
        }

        /// <summary>Inicia el programa y entra con el usuario dado hasta ver el menú principal.</summary>
        public static Programa Entrar(string usuario, string clave, out Menu_Principal menu)
        {
            var programa = Iniciar();
            menu = programa.Acceder(usuario, clave);
            return programa;
        }

        public Menu_Principal Acceder(string usuario, string clave)
        {
            Escribir_acceso(usuario, clave);
            Menu_Principal menu = Ventana<Menu_Principal>();
            Esperar_carga(menu);
            return menu;
        }

        /// <summary>Escribe usuario y clave en la ventana de acceso y pulsa Entrar.</summary>
        public static Login Escribir_acceso(string usuario, string clave)
        {
            Login login = Ventana<Login>();
            Hacer(login, () =>
            {
                Control<TextBox>(login, "txt_usuario").Text = usuario;
                Control<TextBox>(login, "txt_password").Text = clave;
                Control<Button>(login, "btn_entrar").PerformClick();
            });
            return login;
        }

        /// <summary>
        /// El menú está listo cuando Mono ya anotó su hilo (lo hace después de Load; hasta entonces
        /// Invoke correría en el hilo que llama) y Menu_Load terminó (invocar_funcion_temas en true).
        /// </summary>
        public static void Esperar_carga(Menu_Principal menu)
        {
            EsperarQue(() => menu.InvokeRequired && Leer(menu, () => (bool)Campo(menu, "invocar_funcion_temas")));
        }

        public static IEnumerable<Form> Abiertas()
        {
            for (int intento = 0; ; intento++)
            {
                try { return Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) when (intento < 20) { Thread.Sleep(10); }
            }
        }

        public static T Esperar<T>(Func<T> obtener, int milisegundos = Espera) where T : class
        {
            DateTime limite = DateTime.Now.AddMilliseconds(milisegundos);
            while (true)
            {
                T valor = obtener();
                if (valor != null) return valor;
                if (DateTime.Now > limite) throw new TimeoutException("No se cumplió la espera de " + typeof(T).Name);
                Thread.Sleep(50);
            }
        }

        public static void EsperarQue(Func<bool> condicion, int milisegundos = Espera)
        {
            Esperar(() => condicion() ? "" : null, milisegundos);
        }

        public static F Ventana<F>(Func<F, bool> filtro = null) where F : Form
        {
            // InvokeRequired: Mono ya sabe en qué hilo vive la ventana (si no, Invoke correría aquí).
            return Esperar(() => Abiertas().OfType<F>().LastOrDefault(f => f.InvokeRequired && Leer(f, () => f.Visible) && (filtro == null || filtro(f))));
        }

        public static T Leer<T>(Control control, Func<T> funcion)
        {
            return (T)control.Invoke(funcion);
        }

        public static void Hacer(Control control, Action accion)
        {
            control.BeginInvoke(accion);
        }

        /// <summary>
        /// Simula el clic del usuario: un botón con PerformClick, un MenuExpandible por su
        /// encabezado, un enlace con OnLinkClicked y cualquier otro control con OnClick.
        /// </summary>
        public static void Clic(Control control)
        {
            Hacer(control, () =>
            {
                if (control is Button boton) boton.PerformClick();
                else if (control is Funciones_Comunes.Controles.MenuExpandible) Llamar(control, "encabezado_Click", control, EventArgs.Empty);
                else if (control is LinkLabel enlace) Llamar(enlace, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(enlace.Links[0]));
                else Llamar(control, "OnClick", EventArgs.Empty);
            });
        }

        /// <summary>Espera un MessageBox, devuelve su texto y lo contesta.</summary>
        public static string Responder(DialogResult respuesta = DialogResult.OK, string contiene = null)
        {
            Form caja = Esperar(() => Abiertas().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && !f.IsDisposed
                && (contiene == null || TextoMensaje(f).Contains(contiene))));
            string texto = TextoMensaje(caja);
            Hacer(caja, () => caja.DialogResult = respuesta);
            // Se sigue cuando la caja ya no está en pantalla, como la ve el usuario. Mono la quita de
            // OpenForms al fijar DialogResult, pero su bucle modal sigue hasta el próximo mensaje de
            // ventana y solo entonces destruye su ventana; lo que se mande antes corre dentro de ese
            // bucle (un Close del menú desde su FormClosing lo oculta sin preguntar ni cerrar).
            EsperarQue(() => !Abiertas().Contains(caja) && !caja.IsHandleCreated);
            return texto;
        }

        public static string TextoMensaje(Form caja)
        {
            return caja.Text + "\n" + (string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja);
        }

        public static object Campo(object objeto, string nombre)
        {
            return objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        public static void Llamar(object objeto, string metodo, params object[] argumentos)
        {
            objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(objeto, argumentos);
        }

        public static C Control<C>(Form formulario, string nombre) where C : Control
        {
            return (C)formulario.Controls.Find(nombre, true).FirstOrDefault() ?? (C)Campo(formulario, nombre);
        }

        /// <summary>
        /// Cierra todo lo que quedó abierto, de la ventana más nueva a la más vieja (si Login se
        /// cierra antes que el menú, Mono no sale de su Application.Run), contestando Sí a cada pregunta.
        /// </summary>
        public void Dispose()
        {
            DateTime limite = DateTime.Now.AddMilliseconds(Espera);
            while (hilo.IsAlive && DateTime.Now < limite)
            {
                Form f = Abiertas().LastOrDefault(v => !v.IsDisposed && v.InvokeRequired);
                try
                {
                    if (f == null) { }
                    else if (f.GetType().Name == "MessageBoxForm") Hacer(f, () => f.DialogResult = DialogResult.Yes);
                    else Hacer(f, () => f.Close());
                }
                catch (InvalidOperationException) { }
                hilo.Join(300);
            }
        }
    }
}
