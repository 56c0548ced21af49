/*
 * Event data from AplicacionInactiva ticks; AdvertirPeriodo marks the warning period.
 */
using System;

namespace TorveVan.Clases
{
    public class MarcarEventos : EventArgs
    {
        public bool AdvertirPeriodo { get; set; }
    }

    public class EventosActividad : EventArgs
    {
    }
}
