using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TorveVan.Clases;

namespace TorveVan.Controles
{
    /// <summary>
    /// Cuenta el tiempo sin actividad del usuario (teclado o mouse) en la aplicación.
    /// MarcarAsync, AdvertenciaAsync e InactivoAsync se levantan desde el hilo del temporizador
    /// (no el de la interfaz): quien los atiende debe usar Invoke.
    /// </summary>
    public class AplicacionInactiva : Component
    {
        #region Variables
        //Parte final de TiempoInactividad que es el periodo de advertencia: el último tercio
        private const int fraccion_advertencia = 3;

        private readonly object bloqueo = new object();
        private readonly Stopwatch cronometro = new Stopwatch();
        private readonly System.Threading.Timer temporizador;
        private readonly filtro_actividad filtro;
        private bool filtro_agregado = false;
        private bool advertencia_lanzada = false;
        #endregion

        #region Propiedades
        public TimeSpan TiempoInactividad { get; set; }
        public bool EstaCorriendo { get; private set; }

        //Tiempo que falta para quedar inactiva (en segundos completos)
        public TimeSpan TiempoRestante
        {
            get { return TiempoInactividad - TiempoTranscurrido; }
        }

        //Tiempo transcurrido desde la última actividad, redondeado a segundos completos (las marcas
        //caen cada segundo contado desde la última actividad) y sin pasar de TiempoInactividad
        public TimeSpan TiempoTranscurrido
        {
            get
            {
                TimeSpan transcurrido;
                lock (bloqueo)
                    transcurrido = TimeSpan.FromSeconds(Math.Round(cronometro.Elapsed.TotalSeconds));
                return transcurrido > TiempoInactividad ? TiempoInactividad : transcurrido;
            }
        }
        #endregion

        #region Eventos
        public event EventHandler Iniciado;
        public event EventHandler Detenido;
        public event EventHandler<MarcarEventos> MarcarAsync;
        public event EventHandler<EventosActividad> Actividad;
        public event EventHandler AdvertenciaAsync;
        public event EventHandler InactivoAsync;
        #endregion

        public AplicacionInactiva()
        {
            temporizador = new System.Threading.Timer(marcar, null, Timeout.Infinite, Timeout.Infinite);
            filtro = new filtro_actividad(this);
        }

        #region Iniciar - Detener
        public void Iniciar()
        {
            lock (bloqueo)
            {
                EstaCorriendo = true;
                advertencia_lanzada = false;
                cronometro.Restart();
                temporizador.Change(1000, 1000);
            }

            //El filtro se agrega en el hilo que llama (el de la interfaz)
            if (!filtro_agregado)
            {
                Application.AddMessageFilter(filtro);
                filtro_agregado = true;
            }

            Iniciado?.Invoke(this, EventArgs.Empty);
        }

        public void Detener()
        {
            lock (bloqueo)
            {
                EstaCorriendo = false;
                cronometro.Stop();
                temporizador.Change(Timeout.Infinite, Timeout.Infinite);
            }

            if (filtro_agregado)
            {
                Application.RemoveMessageFilter(filtro);
                filtro_agregado = false;
            }

            Detenido?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Temporizador
        //Cada segundo (hilo del temporizador): marcar, advertir al comenzar el último tercio y
        //detener la cuenta cuando se acaba el tiempo.
        private void marcar(object estado)
        {
            bool advertir, lanzar_advertencia = false, inactiva = false;

            lock (bloqueo)
            {
                if (!EstaCorriendo)
                    return;

                TimeSpan restante = TiempoRestante;
                advertir = restante.Ticks * fraccion_advertencia <= TiempoInactividad.Ticks;

                if (advertir && !advertencia_lanzada)
                {
                    advertencia_lanzada = true;
                    lanzar_advertencia = true;
                }

                if (restante <= TimeSpan.Zero)
                {
                    //Se acabó el tiempo: la cuenta se detiene
                    inactiva = true;
                    EstaCorriendo = false;
                    cronometro.Stop();
                    temporizador.Change(Timeout.Infinite, Timeout.Infinite);
                }
            }

            //Los eventos se levantan fuera del bloqueo: quien los atiende usa Invoke y puede
            //llamar a Iniciar o Detener desde la interfaz.
            MarcarAsync?.Invoke(this, new MarcarEventos { AdvertirPeriodo = advertir });

            if (lanzar_advertencia)
                AdvertenciaAsync?.Invoke(this, EventArgs.Empty);

            if (inactiva)
                InactivoAsync?.Invoke(this, EventArgs.Empty);
        }

        //Actividad del usuario: la cuenta vuelve a empezar
        private void reiniciar_cuenta()
        {
            lock (bloqueo)
            {
                if (!EstaCorriendo)
                    return;

                advertencia_lanzada = false;
                cronometro.Restart();
                temporizador.Change(1000, 1000);
            }

            Actividad?.Invoke(this, new EventosActividad());
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                temporizador.Dispose();
                if (filtro_agregado)
                {
                    Application.RemoveMessageFilter(filtro);
                    filtro_agregado = false;
                }
            }
            base.Dispose(disposing);
        }

        #region Filtro de mensajes
        /// <summary>
        /// Ve la entrada del usuario antes de que llegue a los controles (no la consume).
        /// Teclado: WM_KEYFIRST..WM_KEYLAST (0x0100-0x0109). Mouse: botones y rueda
        /// (0x0201-0x020E) y WM_MOUSEMOVE (0x0200) solo si el cursor cambió de posición: Mono
        /// repite WM_MOUSEMOVE en el mismo punto (tras un clic o al aparecer una ventana bajo el
        /// cursor). Los demás mensajes (WM_ENTERIDLE, WM_MOUSEHOVER, WM_MOUSELEAVE, 0x0401 de
        /// entrada del mouse de Mono) no son actividad.
        /// </summary>
        private class filtro_actividad : IMessageFilter
        {
            private const int WM_KEYFIRST = 0x0100;
            private const int WM_KEYLAST = 0x0109;
            private const int WM_MOUSEMOVE = 0x0200;
            private const int WM_LBUTTONDOWN = 0x0201;
            private const int WM_MOUSELAST = 0x020E;

            private readonly AplicacionInactiva aplicacion_inactiva;
            private Point ultima_posicion_mouse = Control.MousePosition;

            public filtro_actividad(AplicacionInactiva aplicacion)
            {
                aplicacion_inactiva = aplicacion;
            }

            public bool PreFilterMessage(ref Message m)
            {
                bool actividad = false;

                if (m.Msg >= WM_KEYFIRST && m.Msg <= WM_KEYLAST)
                    actividad = true;
                else if (m.Msg >= WM_LBUTTONDOWN && m.Msg <= WM_MOUSELAST)
                    actividad = true;
                else if (m.Msg == WM_MOUSEMOVE)
                {
                    Point posicion = Control.MousePosition;
                    actividad = posicion != ultima_posicion_mouse;
                    ultima_posicion_mouse = posicion;
                }

                if (actividad)
                    aplicacion_inactiva.reiniciar_cuenta();

                return false;
            }
        }
        #endregion
    }
}
