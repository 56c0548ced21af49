using System;
using System.Drawing;
using System.Windows.Forms;

using Funciones_Comunes.Clases;

namespace TorveVan.Clases
{
    /// <summary>
    /// Filtro de mensajes de la aplicación: cada entrada del usuario (teclado o mouse) reinicia
    /// el temporizador de inactividad FuncionesComunes.Tiempo_inactividad. Nunca consume el mensaje.
    /// </summary>
    public class Actividad_Mensaje : IMessageFilter
    {
        //Teclado: WM_KEYFIRST..WM_KEYLAST; mouse: WM_MOUSEMOVE, botones y rueda
        private const int WM_KEYFIRST = 0x0100;
        private const int WM_KEYLAST = 0x0109;
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_MOUSELAST = 0x020E;

        //Mono repite WM_MOUSEMOVE en el mismo punto: solo cuenta si el cursor se movió
        private Point ultima_posicion_mouse = Control.MousePosition;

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
            {
                //Reiniciemos el temporizador
                FuncionesComunes.Tiempo_inactividad.Stop();
                FuncionesComunes.Tiempo_inactividad.Start();
            }

            return false;
        }
    }
}
