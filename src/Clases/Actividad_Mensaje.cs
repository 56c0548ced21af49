using System;
using System.Windows.Forms;

namespace TorveVan.Clases
{
    public class Actividad_Mensaje : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m) { throw new NotImplementedException(); }
    }
}
