using System;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Estilo_Visual_Menu : Form
    {
        public bool seleccionado = false;
        public Estilo_Visual_Menu(int tema) { }
        public int valor_tema_seleccionado() { throw new NotImplementedException(); }
    }
}
