using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Funciones_Comunes.Controles
{
    public enum estado_expander_panel { Abierto, Cerrado }

    /// <summary>
    /// Bloque de menú que se abre y se cierra: un encabezado (icono y título) sobre los
    /// controles que el diseñador coloca dentro (un FlowLayoutPanel con Dock = Fill).
    /// </summary>
    public class MenuExpandible : Panel
    {
        #region Variables
        //Altura del encabezado (altura del menú cerrado)
        private const int altura_encabezado = 25;

        //Encabezado propio: icono y título
        private Panel panel_encabezado;
        private PictureBox imagen_categoria;
        private Label lbl_titulo;

        private estado_expander_panel estado_menu = estado_expander_panel.Cerrado;
        private bool mouse_sobre_encabezado = false;

        private Color color_fondo_menu = Color.Transparent;
        private Color color_titulo_menu = Color.Black;
        private Color color_hover_menu = Color.SteelBlue;
        private Color color_hover_titulo = Color.White;
        #endregion

        #region Constructor
        public MenuExpandible()
        {
            //El clic sobre el propio panel no levanta Click: solo el clic del encabezado.
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);

            panel_encabezado = new Panel();
            panel_encabezado.Dock = DockStyle.Top;
            panel_encabezado.Height = altura_encabezado;

            imagen_categoria = new PictureBox();
            imagen_categoria.Dock = DockStyle.Left;
            imagen_categoria.Width = altura_encabezado;
            imagen_categoria.SizeMode = PictureBoxSizeMode.CenterImage;

            lbl_titulo = new Label();
            lbl_titulo.Dock = DockStyle.Fill;
            lbl_titulo.AutoSize = false;
            lbl_titulo.TextAlign = ContentAlignment.MiddleLeft;

            //El título (Fill) va delante del icono (Left) para que el icono se acomode primero
            panel_encabezado.Controls.Add(lbl_titulo);
            panel_encabezado.Controls.Add(imagen_categoria);

            foreach (Control control in new Control[] { panel_encabezado, imagen_categoria, lbl_titulo })
            {
                control.Click += new EventHandler(encabezado_Click);
                control.MouseEnter += new EventHandler(encabezado_MouseEnter);
                control.MouseLeave += new EventHandler(encabezado_MouseLeave);
            }

            Controls.Add(panel_encabezado);

            aplicar_colores();
            Height = altura_encabezado;
        }
        #endregion

        #region Propiedades
        //Estado del menú; al asignarlo se aplica la altura de inmediato
        public estado_expander_panel EstadoMenu
        {
            get { return estado_menu; }
            set
            {
                estado_menu = value;
                actualizar_altura_menu(this, EventArgs.Empty);
            }
        }

        //Altura del menú abierto
        public int AlturaExpandida { get; set; }

        public string TituloMenu
        {
            get { return lbl_titulo.Text; }
            set { lbl_titulo.Text = value; }
        }

        public Image ImagenCategoriaMenu
        {
            get { return imagen_categoria.Image; }
            set { imagen_categoria.Image = value; }
        }

        //Color de fondo del encabezado
        public Color ColorFondoMenu
        {
            get { return color_fondo_menu; }
            set { color_fondo_menu = value; aplicar_colores(); }
        }

        //Color del título
        public Color ColorTituloMenu
        {
            get { return color_titulo_menu; }
            set { color_titulo_menu = value; aplicar_colores(); }
        }

        //Color de fondo del encabezado mientras el mouse está sobre él
        public Color ColorHoverMenu
        {
            get { return color_hover_menu; }
            set { color_hover_menu = value; aplicar_colores(); }
        }

        //Color del título mientras el mouse está sobre el encabezado
        public Color ColorHoverTitulo
        {
            get { return color_hover_titulo; }
            set { color_hover_titulo = value; aplicar_colores(); }
        }

        public Font FuenteTituloMenu
        {
            get { return lbl_titulo.Font; }
            set { lbl_titulo.Font = value; }
        }

        //Controles agregados al menú (todos menos el encabezado)
        public IEnumerable<Control> ControlesAgregados
        {
            get { return Controls.Cast<Control>().Where(control => control != panel_encabezado).ToList(); }
        }
        #endregion

        #region Funciones
        //Vuelve a aplicar la altura del estado actual (cerrado: encabezado; abierto: AlturaExpandida)
        public void actualizar_altura_menu(object sender, EventArgs e)
        {
            if (estado_menu == estado_expander_panel.Abierto)
                Height = AlturaExpandida;
            else
                Height = altura_encabezado;
        }

        private void aplicar_colores()
        {
            if (mouse_sobre_encabezado)
            {
                panel_encabezado.BackColor = color_hover_menu;
                lbl_titulo.ForeColor = color_hover_titulo;
            }
            else
            {
                panel_encabezado.BackColor = color_fondo_menu;
                lbl_titulo.ForeColor = color_titulo_menu;
            }
        }

        //El encabezado se mantiene al fondo del orden z para que se acomode (Top) antes que
        //el contenido con Dock = Fill y quede siempre encima de él.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != panel_encabezado)
                panel_encabezado.SendToBack();
        }
        #endregion

        #region Eventos del encabezado
        //Clic en el encabezado (título e icono incluidos): abre o cierra el menú y luego levanta Click
        private void encabezado_Click(object sender, EventArgs e)
        {
            if (estado_menu == estado_expander_panel.Abierto)
                EstadoMenu = estado_expander_panel.Cerrado;
            else
                EstadoMenu = estado_expander_panel.Abierto;

            OnClick(e);
        }

        private void encabezado_MouseEnter(object sender, EventArgs e)
        {
            mouse_sobre_encabezado = true;
            aplicar_colores();
        }

        //Al pasar del encabezado al título o al icono se sigue dentro del encabezado
        private void encabezado_MouseLeave(object sender, EventArgs e)
        {
            mouse_sobre_encabezado = panel_encabezado.ClientRectangle.Contains(panel_encabezado.PointToClient(Control.MousePosition));
            aplicar_colores();
        }
        #endregion
    }
}
