/*
 * Drives the main form's side menu, top-bar layout and user-preferences panel, and saves and
 * restores the look the user picks. menu_expandible_click sends every expandable-menu click
 * through one handler keyed by the control's Tag. Opening a top-level group closes the other
 * groups, and opening or closing a child adds or removes its height from its parent. Colours,
 * fonts and the theme chosen in the preference combos are written under an element named after the
 * form in the XML file archivo_XML, and leer_configuracion_usuario reads them back into the same
 * combos and panels. The flag expander is flipped both by the layout toggle and by the preferences
 * panel toggle, so the two share that state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ActualizadorAplicacion;
using TorveVan;
using Funciones_Comunes;
using Funciones_Comunes.Controles;
using Reloj;
namespace TorveVan
{
    public partial class Menu_Principal : Form, IActualizador
    {
        /// <summary>
        /// Handles clicks from every MenuExpandible; the Tag number picks the action. Ids 0 to 3
        /// are top-level groups. Ids 4-6, 7-9, 10-12 and 13-15 are the children of groups 0, 1, 2
        /// and 3. Id 16 ends the session, and ids 17 and 18 switch the window between its compact
        /// and wide layouts. The control's EstadoMenu has already changed by the time this runs,
        /// because each branch reads the new state.
        /// </summary>
        private void menu_expandible_click(object sender, EventArgs e)
        {
            MenuExpandible mn = (MenuExpandible)sender;
            // Tag must hold something Convert.ToInt32 accepts; a null Tag gives 0 and acts as the
            // first group, and non-numeric text throws.
            int id = Convert.ToInt32(mn.Tag);

            // Groups 0 to 3 follow the same pattern, and only a group that has just opened does
            // anything. It closes the other three groups so that at most one is open. If none of
            // its own children is open, it also puts its height back to the base value.
            if (id == 0)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    if (menu_expandibles[1].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[1].EstadoMenu = estado_expander_panel.Cerrado;
                    if (menu_expandibles[2].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[2].EstadoMenu = estado_expander_panel.Cerrado;
                    if (menu_expandibles[3].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[3].EstadoMenu = estado_expander_panel.Cerrado;
                    // A parent's AlturaExpandida grows by each open child's height, as the id 4 to
                    // 15 branches below show. It is reset to 100 only when all three children are
                    // closed, so an open child keeps its added height. Example: base 100 with
                    // child 5 open at 60 gives 160, and the reset to 100 is skipped.
                    if (menu_expandibles[4].EstadoMenu == estado_expander_panel.Cerrado &&
                        menu_expandibles[5].EstadoMenu == estado_expander_panel.Cerrado &&
                        menu_expandibles[6].EstadoMenu == estado_expander_panel.Cerrado
                        )
                    {
                        // Setting AlturaExpandida alone does not resize the control;
                        // actualizar_altura_menu has to run afterwards for the new height to show.
                        menu_expandibles[id].AlturaExpandida = 100;
                        menu_expandibles[id].actualizar_altura_menu(sender, e);
                    }
                }
            }
            else if (id == 1)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    if (menu_expandibles[0].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[0].EstadoMenu = estado_expander_panel.Cerrado;
                    if (menu_expandibles[2].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[2].EstadoMenu = estado_expander_panel.Cerrado;
                    if (menu_expandibles[3].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[3].EstadoMenu = estado_expander_panel.Cerrado;

                    // Group 1's children are ids 7, 8 and 9, the same ids the branches further
                    // down add to or take from menu_expandibles[1].
                    if (menu_expandibles[7].EstadoMenu == estado_expander_panel.Cerrado &&
                        menu_expandibles[8].EstadoMenu == estado_expander_panel.Cerrado &&
                        menu_expandibles[9].EstadoMenu == estado_expander_panel.Cerrado
                        )
                    {
                        menu_expandibles[id].AlturaExpandida = 100;
                        menu_expandibles[id].actualizar_altura_menu(sender, e);
                    }
                }
            }

            else if (id == 2)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    if (menu_expandibles[0].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[0].EstadoMenu = estado_expander_panel.Cerrado;
                    if (menu_expandibles[1].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[1].EstadoMenu = estado_expander_panel.Cerrado;
                    if (menu_expandibles[3].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[3].EstadoMenu = estado_expander_panel.Cerrado;

                    // Group 2's children are ids 10, 11 and 12.
                    if (menu_expandibles[10].EstadoMenu == estado_expander_panel.Cerrado &&
                        menu_expandibles[11].EstadoMenu == estado_expander_panel.Cerrado &&
                        menu_expandibles[12].EstadoMenu == estado_expander_panel.Cerrado
                        )
                    {
                        menu_expandibles[id].AlturaExpandida = 100;
                        menu_expandibles[id].actualizar_altura_menu(sender, e);
                    }
                }
            }

            else if (id == 3)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    if (menu_expandibles[0].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[0].EstadoMenu = estado_expander_panel.Cerrado;
                    if (menu_expandibles[1].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[1].EstadoMenu = estado_expander_panel.Cerrado;
                    if (menu_expandibles[2].EstadoMenu == estado_expander_panel.Abierto)
                        menu_expandibles[2].EstadoMenu = estado_expander_panel.Cerrado;

                    // Group 3's children are ids 13, 14 and 15.
                    if (menu_expandibles[13].EstadoMenu == estado_expander_panel.Cerrado &&
                        menu_expandibles[14].EstadoMenu == estado_expander_panel.Cerrado &&
                        menu_expandibles[15].EstadoMenu == estado_expander_panel.Cerrado
                        )
                    {
                        menu_expandibles[id].AlturaExpandida = 100;
                        menu_expandibles[id].actualizar_altura_menu(sender, e);
                    }
                }
            }

            else if (id == 16)
            {
                // Id 16 does not change any menu height; it only calls cerrar_sesion_actual.
                cerrar_sesion_actual();
            }

            else if (id == 17)
            {
                // Id 17 first runs the shared open/close handler and then moves the controls into
                // the compact layout. The top bar starts at x = 1 with a height of 41, and the
                // content panel starts at y = 42 with a width of 1500. Logo, date, user and chat
                // controls move to fit the shorter bar.
                abrir_cerrar_menu_Click(sender, e);

                panel_superior.Location = new Point(1, 1);
                panel_superior.Size = new Size(1371, 41);
                // cerrar_menu is shown only in this compact layout; the id 18 branch hides it
                // again.
                cerrar_menu.Visible = true;
                cerrar_menu.Location = new Point(1, 4);
                panel_contenedor.Location = new Point(3, 42);
                panel_contenedor.Size = new Size(1500, 669);
                panel_logo.Location = new Point(145, 0);
                panel_logo.Size = new Size(482, 38);
                pb_logo.Location = new Point(3, 4);
                pb_logo.Size = new Size(120, 32);
                lbl_fecha.Location = new Point(130, 21);
                panel_usuario.Location = new Point(940, 1);
                panel_usuario.Size = new Size(415, 35);
                pb_cerrar_sesion1.Location = new Point(40, -2);
                lbl_bienvenida.Location = new Point(70, 8);
                pb_usuario.Location = new Point(188, -1);
                lbl_usuario.Location = new Point(226, 9);
                panel_separador.Location = new Point(3, -3);
                panel_separador.Size = new Size(2, 43);
                panel_preferencia_usuario.Location = new Point(969, 0);
                panel_chat.Location = new Point(630, 0);
                lbl_notificacion.Location = new Point(23, 4);
                btn_chat.Location = new Point(5, 5);
                // After the user panel shrinks and its controls move, they can overlap; these
                // calls put the logout icon and the user icon and label on top.
                pb_cerrar_sesion1.BringToFront();
                pb_usuario.BringToFront();
                lbl_usuario.BringToFront();

                // expander is also the flag lbl_usuario_Click reads to choose between opening and
                // closing the preferences panel. Toggling it here changes what the next click on
                // the user label does.
                expander = !expander;
            }
            else if (id == 18)
            {
                // Id 18 undoes id 17. The top bar and content panel start at x = 296, and the bar
                // is 63 high, so the content starts at y = 64 and is 1119 wide. Each moved control
                // gets its wide-layout position back.
                abrir_cerrar_menu_Click(sender, e);

                panel_superior.Location = new Point(296, 1);
                panel_superior.Size = new Size(1076, 63);
                cerrar_menu.Visible = false;
                panel_contenedor.Location = new Point(296, 64);
                panel_contenedor.Size = new Size(1119, 669);
                panel_logo.Location = new Point(1, 0);
                panel_logo.Size = new Size(482, 60);
                pb_logo.Location = new Point(3, 4);
                pb_logo.Size = new Size(170, 53);
                lbl_fecha.Location = new Point(180, 39);
                panel_usuario.Location = new Point(696, 1);
                panel_usuario.Size = new Size(341, 58);
                pb_cerrar_sesion1.Location = new Point(104, 0);
                lbl_bienvenida.Location = new Point(134, 6);
                pb_usuario.Location = new Point(146, 23);
                lbl_usuario.Location = new Point(184, 30);
                panel_separador.Location = new Point(93, -3);
                panel_separador.Size = new Size(2, 60);
                panel_preferencia_usuario.Location = new Point(662, 0);
                panel_chat.Location = new Point(486, -1);
                lbl_notificacion.Location = new Point(121, 27);
                // In this layout the notification label sits over the chat button area, so it is
                // raised to stay visible.
                lbl_notificacion.BringToFront();
                btn_chat.Location = new Point(104, 28);

                expander = !expander;
            }

            // Children change their parent's height by their own AlturaExpandida. Opening adds it
            // and closing subtracts it, then the parent is redrawn. Example: group 0 at 100 and
            // child 4 at 80 gives 180 on open and 100 again on close. Ids 4 to 15 cannot match the
            // earlier branches, so running these as separate if statements has no effect on ids 0
            // to 18.
            if (id == 4)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    // The sum depends on the child's AlturaExpandida staying the same between its
                    // open and its close. If it changed in between, the parent would not return to
                    // its earlier height.
                    menu_expandibles[0].AlturaExpandida = menu_expandibles[0].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[0].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[0].AlturaExpandida = menu_expandibles[0].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[0].actualizar_altura_menu(sender, e);
                }
            }

            if (id == 5)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[0].AlturaExpandida = menu_expandibles[0].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[0].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[0].AlturaExpandida = menu_expandibles[0].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[0].actualizar_altura_menu(sender, e);
                }
            }

            if (id == 6)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[0].AlturaExpandida = menu_expandibles[0].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[0].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[0].AlturaExpandida = menu_expandibles[0].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[0].actualizar_altura_menu(sender, e);
                }
            }

            // Ids 7 to 9 change group 1 the same way ids 4 to 6 change group 0.
            if (id == 7)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[1].AlturaExpandida = menu_expandibles[1].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[1].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[1].AlturaExpandida = menu_expandibles[1].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[1].actualizar_altura_menu(sender, e);
                }
            }

            if (id == 8)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[1].AlturaExpandida = menu_expandibles[1].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[1].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[1].AlturaExpandida = menu_expandibles[1].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[1].actualizar_altura_menu(sender, e);
                }
            }

            if (id == 9)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[1].AlturaExpandida = menu_expandibles[1].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[1].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[1].AlturaExpandida = menu_expandibles[1].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[1].actualizar_altura_menu(sender, e);
                }
            }

            // Ids 10 to 12 change group 2's height.
            if (id == 10)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[2].AlturaExpandida = menu_expandibles[2].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[2].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[2].AlturaExpandida = menu_expandibles[2].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[2].actualizar_altura_menu(sender, e);
                }
            }

            if (id == 11)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[2].AlturaExpandida = menu_expandibles[2].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[2].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[2].AlturaExpandida = menu_expandibles[2].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[2].actualizar_altura_menu(sender, e);
                }
            }

            if (id == 12)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[2].AlturaExpandida = menu_expandibles[2].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[2].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[2].AlturaExpandida = menu_expandibles[2].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[2].actualizar_altura_menu(sender, e);
                }
            }

            // Ids 13 to 15 change group 3's height.
            if (id == 13)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[3].AlturaExpandida = menu_expandibles[3].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[3].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[3].AlturaExpandida = menu_expandibles[3].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[3].actualizar_altura_menu(sender, e);
                }
            }

            if (id == 14)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[3].AlturaExpandida = menu_expandibles[3].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[3].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[3].AlturaExpandida = menu_expandibles[3].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[3].actualizar_altura_menu(sender, e);
                }
            }

            if (id == 15)
            {
                if (menu_expandibles[id].EstadoMenu == estado_expander_panel.Abierto)
                {
                    menu_expandibles[3].AlturaExpandida = menu_expandibles[3].AlturaExpandida + menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[3].actualizar_altura_menu(sender, e);
                }
                else
                {
                    menu_expandibles[3].AlturaExpandida = menu_expandibles[3].AlturaExpandida - menu_expandibles[id].AlturaExpandida;
                    menu_expandibles[3].actualizar_altura_menu(sender, e);
                }
            }
        }
        /// <summary>
        /// Shows the preferences panel and starts one of two timers that slide it open or shut.
        /// Which timer runs depends on the shared expander flag, and the flag is then flipped, so
        /// clicks alternate between opening and closing.
        /// </summary>
        private void lbl_usuario_Click(object sender, EventArgs e)
        {
            // An open chat is toggled off first through its own click handler, so the chat and the
            // preferences panel are not open at once.
            if (chat_mostrado)
            {
                btn_chat_Click(sender, e);
            }
            panel_preferencia_usuario.Show();
            panel_preferencia_usuario.BringToFront();

            // When expander is true the closing timer starts and preferencia_mostrada becomes
            // false. Otherwise the opening timer starts and the flag becomes true. The other timer
            // is turned off in each case so the two never resize the panel at once.
            if (expander)
            {
                preferencia_mostrada = false;
                preferencia_cerrar.Enabled = true;
                preferencia_abrir.Enabled = false;
            }
            else
            {
                preferencia_mostrada = true;
                preferencia_abrir.Enabled = true;
                preferencia_cerrar.Enabled = false;
            }
            expander = !expander;
        }
        /// <summary>
        /// Each tick of the opening timer adds duracion_expansion + 25 pixels to the panel height.
        /// Once the height would reach MaximumSize.Height, it is set to exactly that value and the
        /// timer stops. Example: with duracion_expansion at 5, a 0-high panel with a maximum of 100
        /// goes 30, 60, 90, then 100.
        /// </summary>
        private void preferencia_abrir_Tick(object sender, EventArgs e)
        {
            int nuevo_alto = panel_preferencia_usuario.Height + duracion_expansion + 25;
            if (nuevo_alto >= panel_preferencia_usuario.MaximumSize.Height)
            {
                preferencia_abrir.Enabled = false;
                nuevo_alto = panel_preferencia_usuario.MaximumSize.Height;
            }
            panel_preferencia_usuario.Height = nuevo_alto;
        }
        /// <summary>
        /// The closing timer mirrors the opening one. It removes duracion_expansion + 25 pixels per
        /// tick, stops at MinimumSize.Height and sets the height to exactly that value, so the
        /// panel never goes below its minimum.
        /// </summary>
        private void preferencia_cerrar_Tick(object sender, EventArgs e)
        {
            int nuevo_alto = panel_preferencia_usuario.Height - duracion_expansion - 25;
            if (nuevo_alto <= panel_preferencia_usuario.MinimumSize.Height)
            {
                preferencia_cerrar.Enabled = false;
                nuevo_alto = panel_preferencia_usuario.MinimumSize.Height;
            }
            panel_preferencia_usuario.Height = nuevo_alto;
        }
        /// <summary>
        /// Find-or-create for one setting. It reuses the child named clave if one exists, otherwise
        /// it appends a new empty element, then it writes valor as text. Saving twice therefore
        /// updates the element instead of adding a duplicate. clave is used as an XPath, so it must
        /// be a plain element name.
        /// </summary>
        private System.Xml.XmlNode crear_nodo_valor(System.Xml.XmlDocument documento, System.Xml.XmlNode nodo_principal, string clave, object valor)
        {
            System.Xml.XmlNode nodo_nuevo = nodo_principal.SelectSingleNode(clave);
            if (nodo_nuevo == null)
                nodo_nuevo = nodo_principal.AppendChild(documento.CreateNode(System.Xml.XmlNodeType.Element, clave, null));

            // Setting InnerText replaces whatever content the element had. valor is converted with
            // ToString, so a colour hex string, a name or an int index is each stored as text.
            nodo_nuevo.InnerText = valor.ToString();
            return nodo_nuevo;
        }
        /// <summary>
        /// Writes every preference combo and the selected theme under
        /// &lt;Configuracion&gt;/&lt;form name&gt; in archivo_XML. The file and the root are
        /// created if the file is missing. Other forms' elements in the same file are left alone
        /// because only this form's node is touched. Any exception is swallowed, so a failed save
        /// leaves no trace.
        /// </summary>
        private void guardar_configuracion_usuario()
        {
            string nombre_formulario = this.Name;
            try
            {
                System.Xml.XmlNode principal;
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                
                // A new document gets a comment carrying the current date and an empty
                // <Configuracion> root. An existing file is loaded whole so that its other content
                // survives the rewrite.
                if (!File.Exists(archivo_XML)) //Si el archivo de configuracion aun no existe entonces debe crearlo
                {
                    doc.AppendChild(doc.CreateComment("Configuración de las Preferencias de los Usuarios - Torvevan, "+DateTime.Now.ToString("dd/MM/yyyy") ));
                    principal = doc.CreateNode(System.Xml.XmlNodeType.Element, "Configuracion", null);
                    doc.AppendChild(principal);
                }
                else
                {
                    doc.Load(archivo_XML);
                    // If the loaded file has no <Configuracion> root, principal is null and the
                    // next line throws. The catch then ends the save without writing anything.
                    principal = doc.SelectSingleNode("Configuracion");
                }
                // Each form uses its Name as its element, so the form name must also be a valid
                // XML element name.
                System.Xml.XmlNode nodo_formulario = principal.SelectSingleNode(nombre_formulario);
                if (nodo_formulario == null)
                    nodo_formulario = principal.AppendChild(doc.CreateNode(System.Xml.XmlNodeType.Element, nombre_formulario, null));

                // Colours are stored as hex text through funciones.color_a_hexadecimal, and
                // leer_configuracion_usuario turns them back with hexadecimal_a_color.
                crear_nodo_valor(doc, nodo_formulario, "Color_Menu_Superior", funciones.color_a_hexadecimal(combo_color_menu_superior.SelectedValue));
                crear_nodo_valor(doc, nodo_formulario, "Color_Menu_Lateral", funciones.color_a_hexadecimal(combo_color_menu_lateral.SelectedValue));

                crear_nodo_valor(doc, nodo_formulario, "Color_Titulo_Menu", funciones.color_a_hexadecimal(combo_color_titulo_menu.SelectedValue));
                crear_nodo_valor(doc, nodo_formulario, "Color_Fondo_Menu", funciones.color_a_hexadecimal(combo_color_fondo_menu.SelectedValue));
                crear_nodo_valor(doc, nodo_formulario, "Color_Hover_Titulo_Menu", funciones.color_a_hexadecimal(combo_hover_titulo_menu.SelectedValue));
                crear_nodo_valor(doc, nodo_formulario, "Color_Hover_Menu", funciones.color_a_hexadecimal(combo_hover_menu.SelectedValue));

                // The display names are stored separately from the colour values so that loading
                // can put the same text back into each combo.
                crear_nodo_valor(doc, nodo_formulario, "Nombre_Color_Menu_Superior", combo_color_menu_superior.SelectedText);
                crear_nodo_valor(doc, nodo_formulario, "Nombre_Color_Menu_Lateral", combo_color_menu_lateral.SelectedText);

                crear_nodo_valor(doc, nodo_formulario, "Nombre_Color_Titulo_Menu", combo_color_titulo_menu.SelectedText);
                crear_nodo_valor(doc, nodo_formulario, "Nombre_Color_Fondo_Menu", combo_color_fondo_menu.SelectedText);
                crear_nodo_valor(doc, nodo_formulario, "Nombre_Color_Hover_Titulo_Menu", combo_hover_titulo_menu.SelectedText);
                crear_nodo_valor(doc, nodo_formulario, "Nombre_Color_Hover_Menu", combo_hover_menu.SelectedText);

                // Fonts and sizes are stored as combo indexes, not names. Loading only restores
                // the same choice while the combo items stay in the same order.
                crear_nodo_valor(doc, nodo_formulario, "Fuente_Menu_Superior", combo_fuente_menu_superior.SelectedIndex);
                crear_nodo_valor(doc, nodo_formulario, "Fuente_Menu_Lateral", combo_fuente_menu_lateral.SelectedIndex);
                crear_nodo_valor(doc, nodo_formulario, "Fuente_ItemsMenu_Lateral", combo_fuente_itemsMenu.SelectedIndex);
                crear_nodo_valor(doc, nodo_formulario, "Tamano_Fuente_Menu_Superior", combo_tamano_fuente_msuperior.SelectedIndex);
                crear_nodo_valor(doc, nodo_formulario, "Tamano_Fuente_Menu_Lateral", combo_tamano_fuente_mlateral.SelectedIndex);
                crear_nodo_valor(doc, nodo_formulario, "Tamano_Fuente_ItemsMenu_Lateral", combo_tamano_fuente_itemsMenu.SelectedIndex);

                crear_nodo_valor(doc, nodo_formulario, "Tema_Seleccionado_Menu", tema_seleccionado);

                // The writer targets the same path and overwrites the file with the whole
                // document, indented by four spaces.
                System.Xml.XmlTextWriter Writer = new System.Xml.XmlTextWriter(archivo_XML, System.Text.Encoding.UTF8);
                Writer.Indentation = 4;  // how much to indent new nodes
                Writer.IndentChar = ' '; // the character to indent with
                Writer.Formatting = System.Xml.Formatting.Indented;// writing with the above parameters
                doc.Save(Writer);

                doc = null;
                // Flush and Close must run after Save; if they were skipped, the file could stay
                // incomplete and locked.
                Writer.Flush();
                Writer.Close();
                
            }
            catch 
            {
                
            }
        }
        /// <summary>
        /// Restores what guardar_configuracion_usuario saved for this form. It applies the top and
        /// side colours to their panels, sets every combo, and then applies the saved theme. Any
        /// exception stops the load where it happens: a missing file or node, empty text, or a
        /// non-numeric index. Settings already applied stay in place and the rest keep their
        /// current values.
        /// </summary>
        private void leer_configuracion_usuario()
        {
            try
            {
                string nombre_formulario = this.Name;
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(archivo_XML);
                System.Xml.XmlNode principal = doc.SelectSingleNode("Configuracion");
                // If the file has no element for this form, nodo_formulario is null and the first
                // obtener_valor_clave call throws. In that case nothing is applied.
                System.Xml.XmlNode nodo_formulario = principal.SelectSingleNode(nombre_formulario);

                string color_menu_superior = Convert.ToString(obtener_valor_clave(nodo_formulario, "Color_Menu_Superior"));
                string color_menu_lateral = Convert.ToString(obtener_valor_clave(nodo_formulario, "Color_Menu_Lateral"));

                string color_titulo_menu = Convert.ToString(obtener_valor_clave(nodo_formulario, "Color_Titulo_Menu"));
                string color_fondo_menu = Convert.ToString(obtener_valor_clave(nodo_formulario, "Color_Fondo_Menu"));
                string color_hover_titulo_menu = Convert.ToString(obtener_valor_clave(nodo_formulario, "Color_Hover_Titulo_Menu"));
                string color_hover_menu = Convert.ToString(obtener_valor_clave(nodo_formulario, "Color_Hover_Menu"));
                
                // The panels take the saved colours right away, apart from the combos, because
                // only the top and side panels are coloured from this data. The other four colours
                // reach the controls through configuracion_tema at the end.
                this.panel_superior.BackColor = funciones.hexadecimal_a_color(color_menu_superior);
                this.combo_color_menu_superior.SelectedValue = funciones.hexadecimal_a_color(color_menu_superior);
                // The saved display name is written back as the combo's text next to its restored
                // value.
                this.combo_color_menu_superior.SelectedText = Convert.ToString(obtener_valor_clave(nodo_formulario, "Nombre_Color_Menu_Superior"));

                this.panel_principal.BackColor = funciones.hexadecimal_a_color(color_menu_lateral);
                this.combo_color_menu_lateral.SelectedValue = funciones.hexadecimal_a_color(color_menu_lateral);
                this.combo_color_menu_lateral.SelectedText = Convert.ToString(obtener_valor_clave(nodo_formulario, "Nombre_Color_Menu_Lateral"));

                this.combo_color_titulo_menu.SelectedValue = funciones.hexadecimal_a_color(color_titulo_menu);
                this.combo_color_titulo_menu.SelectedText = Convert.ToString(obtener_valor_clave(nodo_formulario, "Nombre_Color_Titulo_Menu"));

                this.combo_color_fondo_menu.SelectedValue = funciones.hexadecimal_a_color(color_fondo_menu);
                this.combo_color_fondo_menu.SelectedText = Convert.ToString(obtener_valor_clave(nodo_formulario, "Nombre_Color_Fondo_Menu"));

                this.combo_hover_titulo_menu.SelectedValue = funciones.hexadecimal_a_color(color_hover_titulo_menu);
                this.combo_hover_titulo_menu.SelectedText = Convert.ToString(obtener_valor_clave(nodo_formulario, "Nombre_Color_Hover_Titulo_Menu"));

                this.combo_hover_menu.SelectedValue = funciones.hexadecimal_a_color(color_hover_menu);
                this.combo_hover_menu.SelectedText = Convert.ToString(obtener_valor_clave(nodo_formulario, "Nombre_Color_Hover_Menu"));
                
               

                string fuente_menu_superior = Convert.ToString(obtener_valor_clave(nodo_formulario, "Fuente_Menu_Superior"));
                string fuente_menu_lateral = Convert.ToString(obtener_valor_clave(nodo_formulario, "Fuente_Menu_Lateral"));
                string fuente_items_menu_lateral = Convert.ToString(obtener_valor_clave(nodo_formulario, "Fuente_ItemsMenu_Lateral"));
                
                string tamano_fuente_menu_superior = Convert.ToString(obtener_valor_clave(nodo_formulario, "Tamano_Fuente_Menu_Superior"));
                string tamano_fuente_menu_lateral = Convert.ToString(obtener_valor_clave(nodo_formulario, "Tamano_Fuente_Menu_Lateral"));
                string tamano_fuente_items_menu_lateral = Convert.ToString(obtener_valor_clave(nodo_formulario, "Tamano_Fuente_ItemsMenu_Lateral"));

                // Convert.ToInt32 on the stored text gives the index. Text that is not a number
                // throws, which skips the remaining index and theme settings.
                this.combo_fuente_menu_superior.SelectedIndex = Convert.ToInt32(fuente_menu_superior);
                this.combo_fuente_menu_lateral.SelectedIndex = Convert.ToInt32(fuente_menu_lateral);
                this.combo_fuente_itemsMenu.SelectedIndex = Convert.ToInt32(fuente_items_menu_lateral);
                
                this.combo_tamano_fuente_msuperior.SelectedIndex = Convert.ToInt32(tamano_fuente_menu_superior);
                this.combo_tamano_fuente_mlateral.SelectedIndex = Convert.ToInt32(tamano_fuente_menu_lateral);
                this.combo_tamano_fuente_itemsMenu.SelectedIndex = Convert.ToInt32(tamano_fuente_items_menu_lateral);

                // The theme is read and applied last, after every colour combo holds its saved
                // value. Per its own comment, configuracion_tema sets the theme background on the
                // expandable menus and other controls.
                tema_seleccionado = Convert.ToInt32(obtener_valor_clave(nodo_formulario, "Tema_Seleccionado_Menu"));//leer tema
                configuracion_tema(tema_seleccionado, true);//establecer fondo de temas en menu expandible y demas controles
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the text of the child named clave. A missing child makes hijo null, and an
        /// element with no text has no LastChild. Either case throws, which callers here treat as
        /// the end of loading.
        /// </summary>
        private object obtener_valor_clave(System.Xml.XmlNode nodo_padre, string clave)
        {           
            System.Xml.XmlNode hijo = nodo_padre.SelectSingleNode(clave);
            return hijo.LastChild.Value;
        }
        /// <summary>
        /// Restores the top menu colour from the application settings (BackColor as hex text and
        /// NombreColor as the name). The same colour goes to both the top bar and the side panel.
        /// </summary>
        private void leer()
        {
            string color;

            color = TorveVan.Properties.Settings.Default.BackColor;
            combo_color_menu_superior.SelectedValue = funciones.hexadecimal_a_color(color);
            combo_color_menu_superior.SelectedText = TorveVan.Properties.Settings.Default.NombreColor;
            panel_superior.BackColor = funciones.hexadecimal_a_color(color);
            panel_principal.BackColor = funciones.hexadecimal_a_color(color);
        }
        /// <summary>
        /// Saves only the top menu combo's colour and name to the application settings;
        /// guardar_configuracion_usuario covers the full preference set.
        /// </summary>
        private void guardar()
        {
            TorveVan.Properties.Settings.Default.BackColor = funciones.color_a_hexadecimal(combo_color_menu_superior.SelectedValue);
            TorveVan.Properties.Settings.Default.NombreColor = combo_color_menu_superior.SelectedText;
            TorveVan.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Reads an appSettings value. A missing key gives null, and ToString on null throws into
        /// the catch. So a missing key and a failed read both return an empty string.
        /// </summary>
        public string leer_valor_configuracion(string clave)
        {
            try
            {
                string valor = System.Configuration.ConfigurationManager.AppSettings[clave].ToString();
                return valor;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Writes one appSettings key into the executable's config file. Any failure is swallowed,
        /// so callers are not told when the value was not saved.
        /// </summary>
        public void guardar_valor_configuracion(string clave, string valor)
        {
            try
            {
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                // Removing the key before adding it makes the call behave the same whether or not
                // the key already exists.
                config.AppSettings.Settings.Remove(clave);
                config.AppSettings.Settings.Add(clave, valor);
                // ConfigurationSaveMode.Modified writes only the settings that changed.
                config.Save(System.Configuration.ConfigurationSaveMode.Modified);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fills the top-menu colour combo and selects White as the default. The preferences panel
        /// also gets its White background, and the selection is then applied to the top bar.
        /// </summary>
        private void llenar_combo_colores_menu_superior()//llenar combo menu superior
        {
            combo_color_menu_superior.llenar_combo_colores();
            combo_color_menu_superior.SelectedValue = Color.White;
            panel_preferencia_usuario.BackgroundImage = TorveVan.Properties.Resources.White;
            cambiar_fondo_paneles("Superior");

        }
        /// <summary>
        /// Fills the side-menu colour combo with White as the default. The preferences panel
        /// background is set to White here as well, even though cambiar_fondo_paneles("Lateral")
        /// only colours panel_principal.
        /// </summary>
        private void llenar_combo_colores_menu_lateral()//llenar combo menu lateral
        {
            combo_color_menu_lateral.llenar_combo_colores();
            combo_color_menu_lateral.SelectedValue = Color.White;

            panel_preferencia_usuario.BackgroundImage = TorveVan.Properties.Resources.White;
            cambiar_fondo_paneles("Lateral");

        }
        /// <summary>
        /// Sets the defaults for the four menu-item colour combos: title Black, background
        /// Transparent, hover SteelBlue and hover title White. leer_configuracion_usuario can later
        /// replace them with saved values.
        /// </summary>
        private void llenar_combo_colores_opciones_menu()
        {
            combo_color_titulo_menu.llenar_combo_colores();
            combo_color_titulo_menu.SelectedValue = Color.Black;

            combo_color_fondo_menu.llenar_combo_colores();
            combo_color_fondo_menu.SelectedValue = Color.Transparent;

            combo_hover_menu.llenar_combo_colores();
            combo_hover_menu.SelectedValue = Color.SteelBlue;

            combo_hover_titulo_menu.llenar_combo_colores();
            combo_hover_titulo_menu.SelectedValue = Color.White;
        }
        /// <summary>
        /// "Superior" colours the top bar with the selected value and picks a matching background
        /// image for the preferences panel. The comparison is by exact, case-sensitive colour name.
        /// Only five names have images; any other name keeps the current image. "Lateral" colours
        /// only the side panel, and any other tipo does nothing.
        /// </summary>
        private void cambiar_fondo_paneles(string tipo)//cambiar fondo de paneles cuando cambien los combos de colores
        {
            if (tipo.Equals("Superior"))
            {
                this.panel_superior.BackColor = combo_color_menu_superior.SelectedValue;
                if (combo_color_menu_superior.SelectedText.Equals("LightSteelBlue"))
                {
                    panel_preferencia_usuario.BackgroundImage = TorveVan.Properties.Resources.LightSteelBlue;
                }
                else if (combo_color_menu_superior.SelectedText.Equals("White"))
                {
                    panel_preferencia_usuario.BackgroundImage = TorveVan.Properties.Resources.White;
                }
                else if (combo_color_menu_superior.SelectedText.Equals("SeaGreen"))
                {
                    panel_preferencia_usuario.BackgroundImage = TorveVan.Properties.Resources.SeaGreen;
                }
                else if (combo_color_menu_superior.SelectedText.Equals("Crimson"))
                {
                    panel_preferencia_usuario.BackgroundImage = TorveVan.Properties.Resources.Crison;
                }
                else if (combo_color_menu_superior.SelectedText.Equals("Gray"))
                {
                    panel_preferencia_usuario.BackgroundImage = TorveVan.Properties.Resources.Gray;
                }
            }
            else if (tipo.Equals("Lateral"))
            {
                // The side selection affects only panel_principal; the preferences panel
                // background is not changed here.
                this.panel_principal.BackColor = combo_color_menu_lateral.SelectedValue;
            }
        }
        /// <summary>
        /// Every change in the top-menu colour combo is applied at once.
        /// </summary>
        private void combo_menu_superior_SelectedIndexChanged(object sender, EventArgs e)
        {
            cambiar_fondo_paneles("Superior");
        }
        private void combo_menu_lateral_SelectedIndexChanged(object sender, EventArgs e)
        {
            cambiar_fondo_paneles("Lateral");
        }
        /// <summary>
        /// The four menu-item colour combos reapply the current theme only while
        /// invocar_funcion_temas is true. While it is false, selecting in these combos changes
        /// nothing on screen.
        /// </summary>
        private void combo_color_fondo_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invocar_funcion_temas)
                configuracion_tema(tema_seleccionado, false);
        }
        private void combo_color_titulo_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invocar_funcion_temas)
                configuracion_tema(tema_seleccionado, false);
        }
        private void combo_hover_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invocar_funcion_temas)
                configuracion_tema(tema_seleccionado, false);
        }
        private void combo_hover_titulo_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invocar_funcion_temas)
                configuracion_tema(tema_seleccionado, false);
        }
    }
}
