using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorveVan.Clases
{
    /// <summary>
    /// Combo de colores: cada elemento es un color con nombre (no del sistema), dibujado con
    /// una muestra del color y su nombre.
    /// </summary>
    public class Combo_Colores : ComboBox
    {
        public Combo_Colores()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        #region Llenar combo
        //Llena el combo con todos los colores con nombre que no son del sistema (Transparent incluido)
        public void llenar_combo_colores()
        {
            Items.Clear();
            foreach (KnownColor color_conocido in Enum.GetValues(typeof(KnownColor)))
            {
                Color color = Color.FromKnownColor(color_conocido);
                if (!color.IsSystemColor)
                    Items.Add(color);
            }
        }
        #endregion

        #region Propiedades
        //Color seleccionado; al asignarlo se selecciona el primer color con ese valor ARGB
        public new Color SelectedValue
        {
            get
            {
                if (SelectedIndex < 0)
                    return Color.Empty;
                return (Color)Items[SelectedIndex];
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (((Color)Items[i]).ToArgb() == value.ToArgb())
                    {
                        SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        //Nombre del color seleccionado (ej. "White", "SteelBlue"); al asignarlo se selecciona el color con ese nombre
        public new string SelectedText
        {
            get
            {
                if (SelectedIndex < 0)
                    return string.Empty;
                return ((Color)Items[SelectedIndex]).Name;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (((Color)Items[i]).Name == value)
                    {
                        SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Dibujar elementos
        //Dibuja la muestra del color y su nombre
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index >= 0)
            {
                Color color = (Color)Items[e.Index];
                Rectangle muestra = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 5);

                using (SolidBrush brocha_color = new SolidBrush(color))
                    e.Graphics.FillRectangle(brocha_color, muestra);
                e.Graphics.DrawRectangle(Pens.Black, muestra);

                using (SolidBrush brocha_texto = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(color.Name, e.Font, brocha_texto, muestra.Right + 4, e.Bounds.Top);
            }

            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
        #endregion
    }
}
