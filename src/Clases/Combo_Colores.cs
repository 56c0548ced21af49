using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorveVan.Clases
{
    public class Combo_Colores : ComboBox
    {
        public void llenar_combo_colores() { throw new NotImplementedException(); }
        public new Color SelectedValue { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public new string SelectedText { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
    }
}
