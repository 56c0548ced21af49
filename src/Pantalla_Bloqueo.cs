using System;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Pantalla_Bloqueo : Form
    {
        public bool correcto = false;
        public bool sesion_nueva = false;
        public Pantalla_Bloqueo(string codigo_usuario, string nombre_usuario) { }
    }
}
