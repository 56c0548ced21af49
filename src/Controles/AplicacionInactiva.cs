using System;
using System.ComponentModel;
using TorveVan.Clases;

namespace TorveVan.Controles
{
    public class AplicacionInactiva : Component
    {
        public TimeSpan TiempoInactividad { get; set; }
        public bool EstaCorriendo { get; private set; }
        public TimeSpan TiempoRestante { get { throw new NotImplementedException(); } }
        public TimeSpan TiempoTranscurrido { get { throw new NotImplementedException(); } }
        public event EventHandler Iniciado;
        public event EventHandler Detenido;
        public event EventHandler<MarcarEventos> MarcarAsync;
        public event EventHandler<EventosActividad> Actividad;
        public event EventHandler AdvertenciaAsync;
        public event EventHandler InactivoAsync;
        public void Iniciar() { throw new NotImplementedException(); }
        public void Detener() { throw new NotImplementedException(); }
    }
}
