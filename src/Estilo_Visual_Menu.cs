/*
 * Lets the user pick one of six visual themes in a dialog. The constructor builds one panel per
 * theme, each with two preview images and a radio button, and marks the theme it receives. The
 * owner reads seleccionado and valor_tema_seleccionado after the dialog closes. Each radio button
 * sits in its own panel, so WinForms does not group them; rb_tema_CheckedChanged clears the others
 * by hand, and the rb_temas array is what ties the six options together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Estilo_Visual_Menu : Form
    {
        /// <summary>
        /// True only when the dialog was closed with the accept button; every other way of closing
        /// leaves it false.
        /// </summary>
        public bool seleccionado = false;
        /// <summary>
        /// Theme received by the constructor. valor_tema_seleccionado returns it when no option is
        /// checked, for example 7 for a custom theme.
        /// </summary>
        private int tema_actual;
        /// <summary>
        /// Filled by crear_opciones_temas in theme order, so index i holds theme i + 1.
        /// </summary>
        private RadioButton[] rb_temas = new RadioButton[6];

        public Estilo_Visual_Menu(int tema)
        {
            InitializeComponent();
            //El fondo es el color del menú superior, que puede ser Transparent
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            tema_actual = tema;
            // The options must exist before the current theme is marked below, because marking
            // indexes rb_temas; a value outside 1 to 6 leaves every option unchecked.
            crear_opciones_temas();

            //Marquemos el tema actual (el 7 es personalizado: ninguno marcado)
            if (tema >= 1 && tema <= 6)
                rb_temas[tema - 1].Checked = true;
        }

        #region Opciones de temas
        /// <summary>
        /// Crea una opción por tema (1 a 6): los iconos del tema (MenuTemaN, NMTemaN) y un
        /// RadioButton "Tema N" (rb_temaN). Un clic en los iconos marca el tema.
        /// </summary>
        private void crear_opciones_temas()
        {
            Image[] imagenes_menu = { Properties.Resources.MenuTema1, Properties.Resources.MenuTema2, Properties.Resources.MenuTema3,
                                      Properties.Resources.MenuTema4, Properties.Resources.MenuTema5, Properties.Resources.MenuTema6 };
            Image[] imagenes_modulo = { Properties.Resources.NMTema1, Properties.Resources.NMTema2, Properties.Resources.NMTema3,
                                        Properties.Resources.NMTema4, Properties.Resources.NMTema5, Properties.Resources.NMTema6 };

            // Each pass builds panel i + 1 with fixed positions: the two 32x32 previews side by
            // side at the top and the radio button below them, inside a 120x80 panel that
            // flow_temas places in sequence.
            for (int i = 0; i < 6; i++)
            {
                Panel panel_tema = new Panel();
                panel_tema.Name = "panel_tema" + (i + 1);
                panel_tema.Size = new Size(120, 80);
                panel_tema.BorderStyle = BorderStyle.FixedSingle;
                panel_tema.BackColor = Color.Transparent;

                PictureBox pb_menu = new PictureBox();
                pb_menu.Name = "pb_tema" + (i + 1);
                pb_menu.Image = imagenes_menu[i];
                pb_menu.SizeMode = PictureBoxSizeMode.Zoom;
                pb_menu.Location = new Point(20, 8);
                pb_menu.Size = new Size(32, 32);

                PictureBox pb_modulo = new PictureBox();
                pb_modulo.Name = "pb_modulo_tema" + (i + 1);
                pb_modulo.Image = imagenes_modulo[i];
                pb_modulo.SizeMode = PictureBoxSizeMode.Zoom;
                pb_modulo.Location = new Point(66, 8);
                pb_modulo.Size = new Size(32, 32);

                RadioButton rb_tema = new RadioButton();
                rb_tema.Name = "rb_tema" + (i + 1);
                rb_tema.Text = "Tema " + (i + 1);
                rb_tema.Location = new Point(20, 48);
                rb_tema.Size = new Size(90, 22);

                // Clicking either preview checks the radio button, so it goes through the same
                // CheckedChanged handler as a direct click on the button.
                pb_menu.Click += (s, e) => rb_tema.Checked = true;
                pb_modulo.Click += (s, e) => rb_tema.Checked = true;

                //Cada opción esta en su propio panel y no se agrupan: desmarquemos las demás a mano
                rb_tema.CheckedChanged += rb_tema_CheckedChanged;

                panel_tema.Controls.Add(pb_menu);
                panel_tema.Controls.Add(pb_modulo);
                panel_tema.Controls.Add(rb_tema);
                flow_temas.Controls.Add(panel_tema);
                rb_temas[i] = rb_tema;
            }
        }

        private void rb_tema_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton actual = (RadioButton)sender;
            // Unchecking another option raises this handler again for that option, and this early
            // return stops the nested call from clearing anything.
            if (!actual.Checked)
                return;
            foreach (RadioButton rb in rb_temas)
                if (rb != null && rb != actual)
                    rb.Checked = false;
        }

        public int valor_tema_seleccionado()
        {
            // Returns the theme number of the first checked option; for example, the third button
            // checked gives 3. With none checked, the theme passed to the constructor comes back
            // unchanged.
            for (int i = 0; i < rb_temas.Length; i++)
                if (rb_temas[i].Checked)
                    return i + 1;
            return tema_actual;
        }
        #endregion

        #region Aceptar / Cancelar
        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // The owner checks seleccionado after Close to tell accept from cancel.
            seleccionado = true;
            Close();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            seleccionado = false;
            Close();
        }
        #endregion
    }
}
