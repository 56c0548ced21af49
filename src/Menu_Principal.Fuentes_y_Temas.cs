/*
 * Drives the preference panel of the main menu form: it opens and closes the password and font
 * sections, fills the font-name and font-size combos, and restyles the menus from those choices.
 * Three groups of combos feed three targets. The top-panel labels are restyled through
 * cambiar_fuentes_menu, while the side-menu titles and the item links go through
 * configuracion_tema. configuracion_tema reads the shared fields menu_expandibles and
 * tema_seleccionado, applies one of six preset themes or a custom theme 7 built from the colour
 * combos, and stores the result in tema_seleccionado. The side and item handlers act only while
 * invocar_funcion_temas is true; the top-panel handlers act whenever both top combos have a
 * selection.
 */
using Funciones_Comunes;
using System;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Security.Cryptography;
using ActualizadorAplicacion;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Menu_Principal : Form, IActualizador
    {
        #region "Métodos Panel Preferencia"

        /// <summary>
        /// Shows or hides one of the two preference sections, chosen by opcion as "clave" or
        /// "fuente". Any other text only resizes the panel and moves the header picture and label.
        /// Expanding raises the panel height from 221 to 343 and hides the other section, so only
        /// one section is open after an expand. MaximumSize is set before Size so the new height is
        /// not clamped by the previous maximum.
        /// </summary>
        private void opciones_clave_fuente(bool mostrar_ocultar, string opcion)
        {
            if (mostrar_ocultar)
            {
                panel_preferencia_usuario.MaximumSize = new Size(376, 343);
                panel_preferencia_usuario.Size = new Size(376, 343);
                if (opcion.Equals("clave"))
                {
                    gb_cambiar_clave.Visible = true;
                    gb_fuente.Visible = false;
                    // The other section has just been hidden, so its arrow is reset to match.
                    label_fuente_tamano.Image = Properties.Resources.abajo;
                }
                if (opcion.Equals("fuente"))
                {
                    gb_fuente.Visible = true;
                    gb_cambiar_clave.Visible = false;
                    lbl_cambiar_clave.Image = Properties.Resources.abajo;
                }
                // The header layout differs between the two heights: the picture sits at y 20 when
                // expanded and at y 4 when collapsed.
                pb_preferencia_usuario.Location = new Point(17, 20);
                lbl_preferencia_usuario.Location = new Point(139, 43);
            }
            else
            {
                panel_preferencia_usuario.MaximumSize = new Size(376, 221);
                panel_preferencia_usuario.Size = new Size(376, 221);
                pb_preferencia_usuario.Location = new Point(17, 4);
                lbl_preferencia_usuario.Location = new Point(136,36);
                // Collapsing hides only the named section; an expand through this method has
                // already hidden the other one.
                if (opcion.Equals("clave"))
                {
                    gb_cambiar_clave.Visible = false;
                    lbl_cambiar_clave.Image = Properties.Resources.arriba;
                }

                if (opcion.Equals("fuente"))
                {
                    gb_fuente.Visible = false;
                    label_fuente_tamano.Image = Properties.Resources.arriba;
                }
            }
        }

        /// <summary>
        /// Toggles the password section based on its current visibility. The arrow assigned here
        /// runs after opciones_clave_fuente, so it replaces the image that method gave the same
        /// label.
        /// </summary>
        private void label_expandir_clave_Click(object sender, EventArgs e)
        {
            if (gb_cambiar_clave.Visible) {
                opciones_clave_fuente(false, "clave");
                lbl_cambiar_clave.Image = Properties.Resources.abajo;
            } else
            {
                opciones_clave_fuente(true, "clave");
                lbl_cambiar_clave.Image = Properties.Resources.arriba;
            }
        }

        /// <summary>
        /// Toggles the font section the same way; the arrow set here likewise overrides the one set
        /// inside opciones_clave_fuente.
        /// </summary>
        private void label_fuente_tamano_Click(object sender, EventArgs e)
        {
            if (gb_fuente.Visible) {
                opciones_clave_fuente(false, "fuente");
                label_fuente_tamano.Image = Properties.Resources.abajo;
            } else
            {
                opciones_clave_fuente(true, "fuente");
                label_fuente_tamano.Image = Properties.Resources.arriba;
            }
        }

        #region "Fuentes Menu Superior"
        /// <summary>
        /// Walks the control tree under contenedor and gives every Label leaf the font and size
        /// picked in the top-menu combos, in bold.
        /// </summary>
        private void cambiar_fuentes_menu(System.Windows.Forms.Control contenedor)
        {
            foreach (System.Windows.Forms.Control ctrl in contenedor.Controls)
            {
                // A control that has children is recursed into and is not restyled itself, so only
                // leaf controls are changed.
                if (ctrl.Controls.Count > 0)
                    cambiar_fuentes_menu(ctrl);
                else
                {
                    // Both top combos need a selection. This guards calls made while one combo is
                    // still empty, for example when the font index is set before the size combo
                    // has been filled, because SelectedIndexChanged fires with the size index
                    // still -1.
                    if (combo_fuente_menu_superior.SelectedIndex > -1 && combo_tamano_fuente_msuperior.SelectedIndex > -1)
                    {
                        // Only Label leaves change. The size item is an int between 8 and 12, so
                        // with Arial and 10 selected each label becomes Arial 10 bold.
                        if (ctrl is Label)
                            ((Label)ctrl).Font = new Font(this.combo_fuente_menu_superior.Text, Convert.ToInt32(combo_tamano_fuente_msuperior.SelectedItem), FontStyle.Bold);
                    }
                }
            }
        }

        /// <summary>
        /// Lists only the installed families whose names appear in the fixed set below. Each one is
        /// added to all three font combos, so they offer the same choices in the order
        /// FontFamily.Families returns them.
        /// </summary>
        private void llenar_combos_fuentes()
        {
            // Clearing first stops repeated calls from duplicating entries.
            combo_fuente_menu_superior.Items.Clear();
            combo_fuente_menu_lateral.Items.Clear();
            combo_fuente_itemsMenu.Items.Clear();
            foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
            {
                string nombre = font.Name;

                // A listed family that is not installed never appears, so the combos can hold
                // fewer names than the list.
                switch (font.Name)
                {
                    case "Arial":
                    case "Arial Black":
                    case "Arial Rounded MT Bold":
                    case "Arial Unicode MS":
                    case "Berlin Sans FB":
                    case "Berlin Sans FB Demi":
                    case "Book Antiqua":
                    case "Bookman Old Style":
                    case "Calibri":
                    case "Calibri Light":
                    case "Calisto MT":
                    case "Cambria":
                    case "Century":
                    case "Century Gothic":
                    case "Comic Sans MS":
                    case "Consolas":
                    case "Copperplate Gothic Light":
                    case "Franklin Gothic Book":
                    case "Franklin Gothic Heavy":
                    case "Gill Sans MT":
                    case "Lucida Console":
                    case "Lucida Sans":
                    case "Microsoft JhengHei Light":
                    case "Microsoft New Tai Lue":
                    case "Microsoft Sans Serif":
                    case "MS Reference Sans Serif":
                    case "Rockwell":
                    case "Segoe Print":
                    case "Segoe UI":
                    case "Segoe UI Black":
                    case "Segoe UI Emoji":
                    case "Times New Roman":
                    case "Trebuchet MS":
                        combo_fuente_menu_superior.Items.Add(nombre);
                        combo_fuente_menu_lateral.Items.Add(nombre);
                        combo_fuente_itemsMenu.Items.Add(nombre);
                        break;
                    default:
                        break;
                }
            }
            // Needs at least one listed family installed, because setting SelectedIndex to 0 on an
            // empty combo throws ArgumentOutOfRangeException. Each assignment also raises that
            // combo's SelectedIndexChanged handler.
            combo_fuente_menu_superior.SelectedIndex = 0;
            combo_fuente_menu_lateral.SelectedIndex = 0;
            combo_fuente_itemsMenu.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the three size combos with every whole size from 8 up to 12 inclusive, five
        /// entries in each combo.
        /// </summary>
        private void llenar_combos_tamano_fuente()
        {
            combo_tamano_fuente_msuperior.Items.Clear();
            combo_tamano_fuente_mlateral.Items.Clear();
            combo_tamano_fuente_itemsMenu.Items.Clear();
            for (int i = 8; i <= 12; i++)
            {
                combo_tamano_fuente_msuperior.Items.Add(i);
                combo_tamano_fuente_mlateral.Items.Add(i);
                combo_tamano_fuente_itemsMenu.Items.Add(i);
            }

            // Index 0 selects size 8. Each assignment raises SelectedIndexChanged, and for the top
            // combo that restyles panel_superior at once.
            combo_tamano_fuente_msuperior.SelectedIndex = 0;
            combo_tamano_fuente_mlateral.SelectedIndex = 0;
            combo_tamano_fuente_itemsMenu.SelectedIndex = 0;
        }

        /// <summary>
        /// Owner-draw handler that shows each font name in its own face, at the size of the event's
        /// font, so the list previews every choice.
        /// </summary>
        private void combo_fuente_menu_superior_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            string fuente = combo_fuente_menu_superior.Items[e.Index].ToString();
            // A font and a brush are created for each item and disposed by the using blocks. The
            // text is drawn 2 pixels in from the left edge of the item bounds.
            using (System.Drawing.Font f = new System.Drawing.Font(fuente, e.Font.Size))
            using (SolidBrush brocha = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(fuente, f, brocha, e.Bounds.Left + 2, e.Bounds.Top);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// A new font choice in the top combo reapplies fonts to every Label leaf inside
        /// panel_superior.
        /// </summary>
        private void combo_fuente_menu_superior_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cambiar_fuentes_menu(this.panel_superior);
        }

        /// <summary>
        /// A new size choice reapplies the top-panel fonts the same way, using whatever font is
        /// currently selected.
        /// </summary>
        private void combo_tamano_fuente_menu_superior_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cambiar_fuentes_menu(this.panel_superior);
        }
        #endregion

        #region "Fuentes Menú Lateral"

        /// <summary>
        /// Uses the same preview drawing as the top font combo, here for the side-menu font list.
        /// </summary>
        private void combo_fuente_menu_lateral_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            string fuente = combo_fuente_menu_lateral.Items[e.Index].ToString();
            using (System.Drawing.Font f = new System.Drawing.Font(fuente, e.Font.Size))
            using (SolidBrush brocha = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(fuente, f, brocha, e.Bounds.Left + 2, e.Bounds.Top);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Reapplies the current theme so the side-menu titles pick up the new font. cargando is
        /// false, so the colour combos keep their current values. Nothing happens while
        /// invocar_funcion_temas is false.
        /// </summary>
        private void combo_fuente_menu_lateral_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invocar_funcion_temas)
                this.configuracion_tema(tema_seleccionado, false);
        }

        /// <summary>
        /// A side-menu size change reapplies the theme with the same guard and the same false
        /// cargando.
        /// </summary>
        private void combo_tamano_fuente_mlateral_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invocar_funcion_temas)
                this.configuracion_tema(tema_seleccionado, false);
        }

        #endregion

        #region "Fuentes Items de Menú"
        /// <summary>
        /// Uses the same preview drawing, here for the menu-item font list.
        /// </summary>
        private void combo_fuente_itemsMenu_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Get the item text
            e.DrawBackground();
            string fuente = combo_fuente_itemsMenu.Items[e.Index].ToString();
            // Draw the text
            using (System.Drawing.Font f = new System.Drawing.Font(fuente, e.Font.Size))
            using (SolidBrush brocha = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(fuente, f, brocha, e.Bounds.Left + 2, e.Bounds.Top);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// An item font change reapplies the theme, which restyles the item links only when the
        /// current theme is 1 to 6.
        /// </summary>
        private void combo_fuente_itemsMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invocar_funcion_temas)
                this.configuracion_tema(tema_seleccionado, false);
        }

        /// <summary>
        /// An item size change follows the same path as the item font handler above.
        /// </summary>
        private void combo_tamano_fuente_itemsMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invocar_funcion_temas)
                this.configuracion_tema(tema_seleccionado, false);
        }

        #endregion
        /// <summary>
        /// Applies theme 1 to 6 as a preset, or theme 7 as a custom theme taken straight from the
        /// colour combos; any other number changes nothing. With cargando true, the four colour
        /// combos are first set to the preset's colours, so picking a theme from the dialog
        /// replaces earlier custom colours. With cargando false, the combos' current values are
        /// used, which keeps custom colours when only a font changes.
        /// </summary>
        private void configuracion_tema(int tema, bool cargando)
        {
            // These hold the preset's colour names, which are compared below with the combos to
            // decide whether the preset still holds.
            string color_fondo = string.Empty;
            string color_titulo = string.Empty;
            string color_hover = string.Empty;
            string color_hovertitulo = string.Empty;
            
            if (tema == 1)
            {
                if (cargando)
                {
                    this.combo_color_fondo_menu.SelectedValue = Color.Transparent;
                    this.combo_color_titulo_menu.SelectedValue = Color.Black;
                    this.combo_hover_menu.SelectedValue = Color.SteelBlue;
                    this.combo_hover_titulo_menu.SelectedValue = Color.White;
                }
                // Each side menu gets the combo colours and the side font. Indices 0 to 3 and 16
                // upward get bold titles and the rest regular, because && binds tighter than ||.
                // With 20 menus, entries 0 to 3 and 16 to 19 are bold and 4 to 15 are regular.
                for (int i = 0; i < menu_expandibles.Length; i++)
                {
                    menu_expandibles[i].ColorFondoMenu = combo_color_fondo_menu.SelectedValue;
                    menu_expandibles[i].ColorTituloMenu = combo_color_titulo_menu.SelectedValue;
                    if (i >= 0 && i <= 3 || i >= 16)
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Bold);
                    else
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Regular);

                    menu_expandibles[i].ColorHoverMenu = combo_hover_menu.SelectedValue;
                    menu_expandibles[i].ColorHoverTitulo = combo_hover_titulo_menu.SelectedValue;
                }
                // This runs after the loop, so the logout entry's title is red whatever title
                // colour the combo holds. The images come from resources named by theme number.
                cerrar_sesion.ColorTituloMenu = System.Drawing.Color.Red;
                abrir_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema1;
                cerrar_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema1;
                BVNM.ImagenCategoriaMenu = TorveVan.Properties.Resources.NMTema1;
                BVRH.ImagenCategoriaMenu = TorveVan.Properties.Resources.RHTema1;
                BVRE.ImagenCategoriaMenu = TorveVan.Properties.Resources.RLTema1;
                BVSE.ImagenCategoriaMenu = TorveVan.Properties.Resources.STTema1;
                cerrar_sesion.ImagenCategoriaMenu = TorveVan.Properties.Resources.CSTema1;

                // Recorded before the match check, so it stays 1 only if the check below leaves
                // tema unchanged.
                tema_seleccionado = 1;
                color_fondo = "Transparent";
                color_titulo = "Black";
                color_hover = "SteelBlue";
                color_hovertitulo = "White";

                // If any combo's SelectedText differs from the preset's colour name, the theme is
                // treated as custom. tema becomes 7, and the block after this chain reapplies the
                // combos and sets tema_seleccionado to 7. For example, if the hover text is not
                // SteelBlue, the result is theme 7, while the theme 1 images set above stay in
                // place.
                if (!color_fondo.Equals(this.combo_color_fondo_menu.SelectedText) || 
                    !color_titulo.Equals(this.combo_color_titulo_menu.SelectedText) || 
                    !color_hover.Equals(this.combo_hover_menu.SelectedText) || 
                    !color_hovertitulo.Equals(this.combo_hover_titulo_menu.SelectedText))
                {
                    tema = 7;
                }

                // Every LinkLabel inside each MenuExpandible on flowPanel_principal gets the item
                // font at regular weight. This still happens when tema has been switched to 7, and
                // the theme 7 block below does not repeat it.
                foreach (Funciones_Comunes.Controles.MenuExpandible me in flowPanel_principal.Controls.OfType<Funciones_Comunes.Controles.MenuExpandible>())
                {
                    this.cambiar_fuentes<LinkLabel>(me.ControlesAgregados, new Font(combo_fuente_itemsMenu.Text, Convert.ToInt32(combo_tamano_fuente_itemsMenu.SelectedItem), FontStyle.Regular));
                }

            }
            else if (tema == 2)
            {
                // Follows the same steps as theme 1, with RoyalBlue as the hover colour and the
                // theme 2 images.
                if (cargando)
                {
                    this.combo_color_fondo_menu.SelectedValue = Color.Transparent;
                    this.combo_color_titulo_menu.SelectedValue = Color.Black;
                    this.combo_hover_menu.SelectedValue = Color.RoyalBlue;
                    this.combo_hover_titulo_menu.SelectedValue = Color.White;
                }
                for (int i = 0; i < menu_expandibles.Length; i++)
                {
                    menu_expandibles[i].ColorFondoMenu = combo_color_fondo_menu.SelectedValue;
                    menu_expandibles[i].ColorTituloMenu = combo_color_titulo_menu.SelectedValue;
                    if (i >= 0 && i <= 3 || i >= 16)
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Bold);
                    else
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Regular);

                    menu_expandibles[i].ColorHoverMenu = combo_hover_menu.SelectedValue;
                    menu_expandibles[i].ColorHoverTitulo = combo_hover_titulo_menu.SelectedValue;
                }
                cerrar_sesion.ColorTituloMenu = System.Drawing.Color.Red;
                abrir_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema2;
                cerrar_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema2;
                BVNM.ImagenCategoriaMenu = TorveVan.Properties.Resources.NMTema2;
                BVRH.ImagenCategoriaMenu = TorveVan.Properties.Resources.RHTema2;
                BVRE.ImagenCategoriaMenu = TorveVan.Properties.Resources.RLTema2;
                BVSE.ImagenCategoriaMenu = TorveVan.Properties.Resources.STTema2;
                cerrar_sesion.ImagenCategoriaMenu = TorveVan.Properties.Resources.CSTema2;

                tema_seleccionado = 2;
                color_fondo = "Transparent";
                color_titulo = "Black";
                color_hover = "RoyalBlue";
                color_hovertitulo = "White";

                if (!color_fondo.Equals(this.combo_color_fondo_menu.SelectedText) ||
                    !color_titulo.Equals(this.combo_color_titulo_menu.SelectedText) ||
                    !color_hover.Equals(this.combo_hover_menu.SelectedText) ||
                    !color_hovertitulo.Equals(this.combo_hover_titulo_menu.SelectedText))
                {
                    tema = 7;
                }

                foreach (Funciones_Comunes.Controles.MenuExpandible me in flowPanel_principal.Controls.OfType<Funciones_Comunes.Controles.MenuExpandible>())
                {
                    this.cambiar_fuentes<LinkLabel>(me.ControlesAgregados, new Font(combo_fuente_itemsMenu.Text, Convert.ToInt32(combo_tamano_fuente_itemsMenu.SelectedItem), FontStyle.Regular));
                }
            }
            else if (tema == 3)
            {
                // Follows the same steps as theme 1, with SeaGreen as the hover colour and the
                // theme 3 images.
                if (cargando)
                {
                    this.combo_color_fondo_menu.SelectedValue = Color.Transparent;
                    this.combo_color_titulo_menu.SelectedValue = Color.Black;
                    this.combo_hover_menu.SelectedValue = Color.SeaGreen;
                    this.combo_hover_titulo_menu.SelectedValue = Color.White;
                }
                for (int i = 0; i < menu_expandibles.Length; i++)
                {
                    menu_expandibles[i].ColorFondoMenu = combo_color_fondo_menu.SelectedValue;
                    menu_expandibles[i].ColorTituloMenu = combo_color_titulo_menu.SelectedValue;
                    if (i >= 0 && i <= 3 || i >= 16)
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Bold);
                    else
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Regular);

                    menu_expandibles[i].ColorHoverMenu = combo_hover_menu.SelectedValue;
                    menu_expandibles[i].ColorHoverTitulo = combo_hover_titulo_menu.SelectedValue;
                }
                cerrar_sesion.ColorTituloMenu = System.Drawing.Color.Red;
                abrir_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema3;
                cerrar_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema3;
                BVNM.ImagenCategoriaMenu = TorveVan.Properties.Resources.NMTema3;
                BVRH.ImagenCategoriaMenu = TorveVan.Properties.Resources.RHTema3;
                BVRE.ImagenCategoriaMenu = TorveVan.Properties.Resources.RLTema3;
                BVSE.ImagenCategoriaMenu = TorveVan.Properties.Resources.STTema3;
                cerrar_sesion.ImagenCategoriaMenu = TorveVan.Properties.Resources.CSTema3;

                tema_seleccionado = 3;
                color_fondo = "Transparent";
                color_titulo = "Black";
                color_hover = "SeaGreen";
                color_hovertitulo = "White";

                if (!color_fondo.Equals(this.combo_color_fondo_menu.SelectedText) ||
                    !color_titulo.Equals(this.combo_color_titulo_menu.SelectedText) ||
                    !color_hover.Equals(this.combo_hover_menu.SelectedText) ||
                    !color_hovertitulo.Equals(this.combo_hover_titulo_menu.SelectedText))
                {
                    tema = 7;
                }

                foreach (Funciones_Comunes.Controles.MenuExpandible me in flowPanel_principal.Controls.OfType<Funciones_Comunes.Controles.MenuExpandible>())
                {
                    this.cambiar_fuentes<LinkLabel>(me.ControlesAgregados, new Font(combo_fuente_itemsMenu.Text, Convert.ToInt32(combo_tamano_fuente_itemsMenu.SelectedItem), FontStyle.Regular));
                }
            }
            else if (tema == 4)
            {
                // Follows the same steps as theme 1, with Crimson as the hover colour and the
                // theme 4 images.
                if (cargando)
                {
                    this.combo_color_fondo_menu.SelectedValue = Color.Transparent;
                    this.combo_color_titulo_menu.SelectedValue = Color.Black;
                    this.combo_hover_menu.SelectedValue = Color.Crimson;
                    this.combo_hover_titulo_menu.SelectedValue = Color.White;
                }
                for (int i = 0; i < menu_expandibles.Length; i++)
                {
                    menu_expandibles[i].ColorFondoMenu = combo_color_fondo_menu.SelectedValue;
                    menu_expandibles[i].ColorTituloMenu = combo_color_titulo_menu.SelectedValue;
                    if (i >= 0 && i <= 3 || i >= 16)
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Bold);
                    else
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Regular);

                    menu_expandibles[i].ColorHoverMenu = combo_hover_menu.SelectedValue;
                    menu_expandibles[i].ColorHoverTitulo = combo_hover_titulo_menu.SelectedValue;
                }
                cerrar_sesion.ColorTituloMenu = System.Drawing.Color.Red;
                abrir_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema4;
                cerrar_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema4;
                BVNM.ImagenCategoriaMenu = TorveVan.Properties.Resources.NMTema4;
                BVRH.ImagenCategoriaMenu = TorveVan.Properties.Resources.RHTema4;
                BVRE.ImagenCategoriaMenu = TorveVan.Properties.Resources.RLTema4;
                BVSE.ImagenCategoriaMenu = TorveVan.Properties.Resources.STTema4;
                cerrar_sesion.ImagenCategoriaMenu = TorveVan.Properties.Resources.CSTema4;

                tema_seleccionado = 4;
                color_fondo = "Transparent";
                color_titulo = "Black";
                color_hover = "Crimson";
                color_hovertitulo = "White";

                if (!color_fondo.Equals(this.combo_color_fondo_menu.SelectedText) ||
                    !color_titulo.Equals(this.combo_color_titulo_menu.SelectedText) ||
                    !color_hover.Equals(this.combo_hover_menu.SelectedText) ||
                    !color_hovertitulo.Equals(this.combo_hover_titulo_menu.SelectedText))
                {
                    tema = 7;
                }

                foreach (Funciones_Comunes.Controles.MenuExpandible me in flowPanel_principal.Controls.OfType<Funciones_Comunes.Controles.MenuExpandible>())
                {
                    this.cambiar_fuentes<LinkLabel>(me.ControlesAgregados, new Font(combo_fuente_itemsMenu.Text, Convert.ToInt32(combo_tamano_fuente_itemsMenu.SelectedItem), FontStyle.Regular));
                }
            }
            else if (tema == 5)
            {
                // Follows the same steps as theme 1, with Gray as the hover colour and the theme 5
                // images.
                if (cargando)
                {
                    this.combo_color_fondo_menu.SelectedValue = Color.Transparent;
                    this.combo_color_titulo_menu.SelectedValue = Color.Black;
                    this.combo_hover_menu.SelectedValue = Color.Gray;
                    this.combo_hover_titulo_menu.SelectedValue = Color.White;
                }
                for (int i = 0; i < menu_expandibles.Length; i++)
                {
                    menu_expandibles[i].ColorFondoMenu = combo_color_fondo_menu.SelectedValue;
                    menu_expandibles[i].ColorTituloMenu = combo_color_titulo_menu.SelectedValue;
                    if (i >= 0 && i <= 3 || i >= 16)
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Bold);
                    else
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Regular);

                    menu_expandibles[i].ColorHoverMenu = combo_hover_menu.SelectedValue;
                    menu_expandibles[i].ColorHoverTitulo = combo_hover_titulo_menu.SelectedValue;
                }
                cerrar_sesion.ColorTituloMenu = System.Drawing.Color.Red;
                abrir_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema5;
                cerrar_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema5;
                BVNM.ImagenCategoriaMenu = TorveVan.Properties.Resources.NMTema5;
                BVRH.ImagenCategoriaMenu = TorveVan.Properties.Resources.RHTema5;
                BVRE.ImagenCategoriaMenu = TorveVan.Properties.Resources.RLTema5;
                BVSE.ImagenCategoriaMenu = TorveVan.Properties.Resources.STTema5;
                cerrar_sesion.ImagenCategoriaMenu = TorveVan.Properties.Resources.CSTema5;

                tema_seleccionado = 5;
                color_fondo = "Transparent";
                color_titulo = "Black";
                color_hover = "Gray";
                color_hovertitulo = "White";

                if (!color_fondo.Equals(this.combo_color_fondo_menu.SelectedText) ||
                    !color_titulo.Equals(this.combo_color_titulo_menu.SelectedText) ||
                    !color_hover.Equals(this.combo_hover_menu.SelectedText) ||
                    !color_hovertitulo.Equals(this.combo_hover_titulo_menu.SelectedText))
                {
                    tema = 7;
                }

                foreach (Funciones_Comunes.Controles.MenuExpandible me in flowPanel_principal.Controls.OfType<Funciones_Comunes.Controles.MenuExpandible>())
                {
                    this.cambiar_fuentes<LinkLabel>(me.ControlesAgregados, new Font(combo_fuente_itemsMenu.Text, Convert.ToInt32(combo_tamano_fuente_itemsMenu.SelectedItem), FontStyle.Regular));
                }
            }
            else if (tema == 6)
            {
                // Follows the same steps as theme 1, with Peru as the hover colour and the theme 6
                // images.
                if (cargando)
                {
                    this.combo_color_fondo_menu.SelectedValue = Color.Transparent;
                    this.combo_color_titulo_menu.SelectedValue = Color.Black;
                    this.combo_hover_menu.SelectedValue = Color.Peru;
                    this.combo_hover_titulo_menu.SelectedValue = Color.White;
                }
                for (int i = 0; i < menu_expandibles.Length; i++)
                {
                    menu_expandibles[i].ColorFondoMenu = combo_color_fondo_menu.SelectedValue;
                    menu_expandibles[i].ColorTituloMenu = combo_color_titulo_menu.SelectedValue;
                    if (i >= 0 && i <= 3 || i >= 16)
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Bold);
                    else
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Regular);

                    menu_expandibles[i].ColorHoverMenu = combo_hover_menu.SelectedValue;
                    menu_expandibles[i].ColorHoverTitulo = combo_hover_titulo_menu.SelectedValue;
                }
                cerrar_sesion.ColorTituloMenu = System.Drawing.Color.Red;
                abrir_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema6;
                cerrar_menu.ImagenCategoriaMenu = TorveVan.Properties.Resources.MenuTema6;
                BVNM.ImagenCategoriaMenu = TorveVan.Properties.Resources.NMTema6;
                BVRH.ImagenCategoriaMenu = TorveVan.Properties.Resources.RHTema6;
                BVRE.ImagenCategoriaMenu = TorveVan.Properties.Resources.RLTema6;
                BVSE.ImagenCategoriaMenu = TorveVan.Properties.Resources.STTema6;
                cerrar_sesion.ImagenCategoriaMenu = TorveVan.Properties.Resources.CSTema6;

                tema_seleccionado = 6;
                color_fondo = "Transparent";
                color_titulo = "Black";
                color_hover = "Peru";
                color_hovertitulo = "White";

                if (!color_fondo.Equals(this.combo_color_fondo_menu.SelectedText) ||
                    !color_titulo.Equals(this.combo_color_titulo_menu.SelectedText) ||
                    !color_hover.Equals(this.combo_hover_menu.SelectedText) ||
                    !color_hovertitulo.Equals(this.combo_hover_titulo_menu.SelectedText))
                {
                    tema = 7;
                }

                foreach (Funciones_Comunes.Controles.MenuExpandible me in flowPanel_principal.Controls.OfType<Funciones_Comunes.Controles.MenuExpandible>())
                {
                    this.cambiar_fuentes<LinkLabel>(me.ControlesAgregados, new Font(combo_fuente_itemsMenu.Text, Convert.ToInt32(combo_tamano_fuente_itemsMenu.SelectedItem), FontStyle.Regular));
                }
            }
            // Reached when 7 is passed in or when a preset's names did not match the combos. It is
            // a separate if and not part of the else chain, so it can run right after a preset
            // block. It reapplies colours and side fonts but sets no images and no item fonts, so
            // whatever was applied before stays in place.
            if (tema == 7)
            {
                for (int i = 0; i < menu_expandibles.Length; i++)
                {
                    menu_expandibles[i].ColorFondoMenu = combo_color_fondo_menu.SelectedValue;
                    menu_expandibles[i].ColorTituloMenu = combo_color_titulo_menu.SelectedValue;
                    if (i >= 0 && i <= 3 || i >= 16)
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Bold);
                    else
                        menu_expandibles[i].FuenteTituloMenu = new Font(this.combo_fuente_menu_lateral.Text, Convert.ToInt32(this.combo_tamano_fuente_mlateral.SelectedItem), FontStyle.Regular);

                    menu_expandibles[i].ColorHoverMenu = combo_hover_menu.SelectedValue;
                    menu_expandibles[i].ColorHoverTitulo = combo_hover_titulo_menu.SelectedValue;
                }
                cerrar_sesion.ColorTituloMenu = System.Drawing.Color.Red;

                // Stored as 7 so that later font changes reapply the custom colours instead of a
                // preset.
                tema_seleccionado = 7;
            }
        }

        /// <summary>
        /// Opens the theme dialog with the current theme and the top menu's colour as its
        /// background. The chosen theme is applied only if the dialog reports a selection.
        /// </summary>
        private void btn_seleccionar_tema_Click(object sender, EventArgs e)
        {
            Estilo_Visual_Menu temas = new Estilo_Visual_Menu(tema_seleccionado);

            // The colour goes through funciones into a hexadecimal string and back into a Color
            // before it becomes the dialog's BackColor.
            string color_fondo_menu = this.funciones.color_a_hexadecimal(this.combo_color_menu_superior.SelectedValue);
            temas.BackColor = funciones.hexadecimal_a_color(color_fondo_menu);
            // ShowDialog blocks until the dialog closes, so seleccionado and the chosen value are
            // read once the user has finished.
            temas.ShowDialog();

            if (temas.seleccionado)
            {
                tema_seleccionado = temas.valor_tema_seleccionado();
                // cargando is true, so the colour combos are reset to the chosen preset's colours
                // before they are applied.
                this.configuracion_tema(tema_seleccionado, true);
            }
        }
        #endregion
    }
}
