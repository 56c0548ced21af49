using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Funciones_Comunes.Controles
{
    public enum estado_expander_panel { Abierto, Cerrado }

    public class MenuExpandible : Panel
    {
        public estado_expander_panel EstadoMenu { get; set; }
        public int AlturaExpandida { get; set; }
        public void actualizar_altura_menu(object sender, EventArgs e) { throw new NotImplementedException(); }
        public string TituloMenu { get; set; }
        public Image ImagenCategoriaMenu { get; set; }
        public Color ColorFondoMenu { get; set; }
        public Color ColorTituloMenu { get; set; }
        public Color ColorHoverMenu { get; set; }
        public Color ColorHoverTitulo { get; set; }
        public Font FuenteTituloMenu { get; set; }
        public IEnumerable<Control> ControlesAgregados { get { throw new NotImplementedException(); } }
    }
}
