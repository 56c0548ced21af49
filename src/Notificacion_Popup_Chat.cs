using System;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Notificacion_Popup_Chat : Form
    {
        public Notificacion_Popup_Chat(string mensaje) { }
    }
}
