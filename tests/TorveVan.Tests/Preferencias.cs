/*
 * UI tests of the user preference panel in the main menu: its sliding height, its sections, fonts,
 * colors, themes and their persistence between runs. The constructor deletes the saved preferences
 * file, so each test starts from defaults, theme 1. Elegir sets a combo's SelectedIndex on the
 * interface thread, the way a user's choice does. Elegir_tema drives the modal theme selector and
 * waits until its ShowDialog has returned. Ancho_tinta measures the width of drawn text to tell
 * fonts apart. The last test saves preferences by closing one run and reads them back in a second
 * run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Funciones_Comunes.Controles;
using Xunit;

namespace TorveVan.Tests
{
    /// <summary>Panel de preferencias del usuario: deslizamiento, fuentes, colores, temas y su guardado.</summary>
    public class Preferencias
    {
        /// <summary>
        /// The file whose existence the last test checks after the program closes.
        /// </summary>
        private static readonly string archivo_XML = Path.Combine(Application.StartupPath, "Preferencias_de_Usuarios.xml");

        public Preferencias()
        {
            Servicios.AsegurarBaseDeDatos();
            // File.Delete does nothing when the file is missing, so a clean run needs no check.
            File.Delete(archivo_XML);
        }

        [Fact]
        public void El_panel_se_desliza_con_el_nombre_del_usuario_y_abre_sus_secciones()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                Panel panel = Programa.Control<Panel>(menu, "panel_preferencia_usuario");
                Label usuario = Programa.Control<Label>(menu, "lbl_usuario");
                int minimo = Programa.Leer(menu, () => panel.MinimumSize.Height);
                // Builds a state string such as "visible 221 clave" from visibility, current
                // height and which section group box is shown.
                Func<string> estado = () => Programa.Leer(menu, () => (panel.Visible ? "visible " : "oculto ") + panel.Height
                    + (Programa.Control<GroupBox>(menu, "gb_cambiar_clave").Visible ? " clave" : "") + (Programa.Control<GroupBox>(menu, "gb_fuente").Visible ? " fuente" : ""));

                // Tras la carga el panel queda cerrado y oculto; el clic solo arranca el deslizamiento
                Esperar_estado(estado, "oculto " + minimo);
                // The click and the read run in one call on the interface thread, so they show the
                // state right after the click: already visible but still at its minimum height.
                Assert.Equal("visible " + minimo, Programa.Leer(menu, () => { Programa.Llamar(usuario, "OnClick", EventArgs.Empty); return estado(); }));
                // The slide ends at 221, which the next line confirms is the panel's MaximumSize.
                Esperar_estado(estado, "visible 221");
                Assert.Equal(221, Programa.Leer(menu, () => panel.MaximumSize.Height));

                Clic_enlace(menu, "lbl_cambiar_clave");
                // Opening a section grows the panel to 343 and shows its group box; a second click
                // on the same link closes it back to 221.
                Esperar_estado(estado, "visible 343 clave");
                Clic_enlace(menu, "lbl_cambiar_clave");
                Esperar_estado(estado, "visible 221");
                Clic_enlace(menu, "label_fuente_tamano");
                Esperar_estado(estado, "visible 343 fuente");
                Clic_enlace(menu, "label_fuente_tamano");
                Esperar_estado(estado, "visible 221");

                // El segundo clic en el nombre lo cierra hasta su mínimo, sin ocultarlo
                Programa.Clic(usuario);
                Esperar_estado(estado, "visible " + minimo);
            }
        }

        [Fact]
        public void Las_fuentes_elegidas_cambian_el_menu_superior_el_lateral_y_sus_opciones()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                // Font names are matched as strings and sizes as boxed ints, the item types Elegir
                // looks up with IndexOf.
                Elegir(menu, "combo_fuente_menu_superior", "Times New Roman");
                Elegir(menu, "combo_tamano_fuente_msuperior", 12);
                Elegir(menu, "combo_fuente_menu_lateral", "Times New Roman");
                Elegir(menu, "combo_tamano_fuente_mlateral", 11);
                Elegir(menu, "combo_fuente_itemsMenu", "Times New Roman");
                Elegir(menu, "combo_tamano_fuente_itemsMenu", 10);

                Programa.Leer(menu, () =>
                {
                    // Takes labels with no child controls that do not sit inside a
                    // MenuExpandible's inner panel, so only the top bar's own labels are checked.
                    var etiquetas = Todos<Label>(Programa.Control<Panel>(menu, "panel_superior"))
                        .Where(l => l.Controls.Count == 0 && !(l.Parent.Parent is MenuExpandible)).ToList();
                    Assert.Contains(Programa.Control<Label>(menu, "lbl_usuario"), etiquetas);
                    Assert.All(etiquetas, l => Assert.Equal("Times New Roman 12 Bold", Descripcion(l.Font)));

                    var menus = (MenuExpandible[])Programa.Campo(menu, "menu_expandibles");
                    // The first expandable menu uses the side font in bold and the fifth uses it
                    // regular.
                    Assert.Equal("Times New Roman 11 Bold", Descripcion(menus[0].FuenteTituloMenu));
                    Assert.Equal("Times New Roman 11 Regular", Descripcion(menus[4].FuenteTituloMenu));

                    var opciones = Todos<LinkLabel>(Programa.Control<Control>(menu, "flowPanel_principal")).ToList();
                    Assert.NotEmpty(opciones);
                    Assert.All(opciones, l => Assert.Equal("Times New Roman 10 Regular", Descripcion(l.Font)));
                    // Leer needs a Func, so the block returns a dummy value.
                    return 0;
                });

                // Con el tamaño mayor de la lista cada opción tiene alto para su línea (si no, Mono no
                // la dibuja) y cabe en su sub-menú abierto
                Elegir(menu, "combo_tamano_fuente_itemsMenu", 12);
                Programa.Leer(menu, () =>
                {
                    Assert.All(Todos<LinkLabel>(Programa.Control<Control>(menu, "flowPanel_principal")), l =>
                        Assert.True(l.Font.Size == 12 && l.Height - l.Padding.Vertical >= l.Font.Height
                            && l.Parent.Top + l.Bottom <= ((MenuExpandible)l.Parent.Parent).AlturaExpandida, l.Name + " " + l.Height + " " + l.Bottom));
                    return 0;
                });

                // Cada nombre de la lista se dibuja con su propia fuente
                foreach (string combo in new[] { "combo_fuente_menu_superior", "combo_fuente_menu_lateral", "combo_fuente_itemsMenu" })
                foreach (string fuente in new[] { "Arial", "Times New Roman" })
                {
                    ComboBox lista = Programa.Control<ComboBox>(menu, combo);
                    string otra = fuente == "Arial" ? "Times New Roman" : "Arial";
                    // OnDrawItem is given the other font in its event args. The width matches the
                    // reference only if the combo draws each name in the font that name refers to,
                    // at 36 points.
                    int dibujado = Programa.Leer(menu, () => Ancho_tinta(g => Programa.Llamar(lista, "OnDrawItem", new DrawItemEventArgs(g,
                        new Font(otra, 36), new Rectangle(0, 0, 600, 60), lista.Items.IndexOf(fuente), DrawItemState.None, Color.Black, Color.White))));
                    int propio = Ancho_tinta(g => g.DrawString(fuente, new Font(fuente, 36), Brushes.Black, 2, 0));
                    int ajeno = Ancho_tinta(g => g.DrawString(fuente, new Font(otra, 36), Brushes.Black, 2, 0));
                    // Ancho_tinta measures width from first to last inked column, so the x offset
                    // of 2 does not affect the comparison.
                    Assert.True(dibujado == propio && dibujado != ajeno, $"{combo} {fuente}: {dibujado} {propio} {ajeno}");
                }
            }
        }

        [Fact]
        public void Los_colores_pintan_los_paneles_y_un_color_de_opciones_vuelve_el_tema_personalizado()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                Panel preferencias = Programa.Control<Panel>(menu, "panel_preferencia_usuario");
                Func<Image> imagen = () => Programa.Leer(menu, () => preferencias.BackgroundImage);
                Image fondo = imagen();

                // Aqua no tiene imagen de fondo: el panel de preferencias conserva la suya; SeaGreen la cambia
                Elegir(menu, "combo_color_menu_superior", Color.Aqua);
                Assert.Equal(Color.Aqua.ToArgb(), Fondo(menu, "panel_superior"));
                Assert.Same(fondo, imagen());
                Elegir(menu, "combo_color_menu_superior", Color.SeaGreen);
                Assert.Equal(Color.SeaGreen.ToArgb(), Fondo(menu, "panel_superior"));
                Assert.NotSame(fondo, imagen());
                Elegir(menu, "combo_color_menu_lateral", Color.Crimson);
                Assert.Equal(Color.Crimson.ToArgb(), Fondo(menu, "panel_principal"));

                // With no saved file the menu starts on theme 1.
                Assert.Equal(1, Programa.Leer(menu, () => menu.tema_seleccionado));
                Elegir(menu, "combo_hover_menu", Color.Gold);
                // Changing the hover color switches to the custom theme, 7.
                Assert.Equal(7, Programa.Leer(menu, () => menu.tema_seleccionado));
                // A single distinct value means every expandable menu took Gold.
                Assert.Equal(new[] { Color.Gold.ToArgb() }, Hover_menus(menu));
            }
        }

        [Fact]
        public void El_selector_de_temas_aplica_el_tema_aceptado_y_cancelar_lo_conserva()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                // Clicking the theme 3 picture selects it as well as its radio button, since the
                // result is theme 3.
                Elegir_tema(menu, "pb_tema3", "btn_aceptar");
                Assert.Equal(3, Programa.Leer(menu, () => menu.tema_seleccionado));
                Assert.Equal("SeaGreen", Nombre_color(menu, "combo_hover_menu"));
                Assert.Equal(new[] { Color.SeaGreen.ToArgb() }, Hover_menus(menu));

                // Cancel leaves both the theme number and the hover colors unchanged.
                Elegir_tema(menu, "rb_tema5", "btn_cancelar");
                Assert.Equal(3, Programa.Leer(menu, () => menu.tema_seleccionado));
                Assert.Equal(new[] { Color.SeaGreen.ToArgb() }, Hover_menus(menu));

                // Con el menú superior Transparent el selector se abre igual, con ese fondo
                Elegir(menu, "combo_color_menu_superior", Color.Transparent);
                Elegir_tema(menu, "rb_tema2", "btn_aceptar");
                Assert.Equal(2, Programa.Leer(menu, () => menu.tema_seleccionado));
            }
        }

        [Fact]
        public void Las_preferencias_guardadas_al_cerrar_vuelven_en_el_siguiente_inicio()
        {
            Menu_Principal menu;
            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                Elegir(menu, "combo_color_menu_superior", Color.SeaGreen);
                // Cyan y Aqua comparten valor: el nombre guardado distingue cuál se eligió
                Elegir(menu, "combo_color_menu_lateral", Color.Cyan);
                Elegir(menu, "combo_tamano_fuente_msuperior", 11);
                Elegir_tema(menu, "rb_tema3", "btn_aceptar");
            }
            // Leaving the using block runs Dispose, which closes the menu; the file must exist
            // after that.
            Assert.True(File.Exists(archivo_XML));

            using (Programa.Entrar("ADMIN", "admin123", out menu))
            {
                Assert.Equal("SeaGreen", Nombre_color(menu, "combo_color_menu_superior"));
                Assert.Equal("Cyan", Nombre_color(menu, "combo_color_menu_lateral"));
                Assert.Equal(Color.SeaGreen.ToArgb(), Fondo(menu, "panel_superior"));
                Assert.Equal(Color.Cyan.ToArgb(), Fondo(menu, "panel_principal"));
                // Both values are boxed ints, so the comparison is by value.
                Assert.Equal(11, Programa.Leer(menu, () => Programa.Control<ComboBox>(menu, "combo_tamano_fuente_msuperior").SelectedItem));
                // The saved top bar size is applied to the user label, not only to the combo.
                Assert.Equal(11f, Programa.Leer(menu, () => Programa.Control<Label>(menu, "lbl_usuario").Font.Size));
                Assert.Equal(3, Programa.Leer(menu, () => menu.tema_seleccionado));
                Assert.Equal(new[] { Color.SeaGreen.ToArgb() }, Hover_menus(menu));
            }
        }

        private static int Fondo(Menu_Principal menu, string panel)
        {
            // Colors are compared through ToArgb, since Color equality also compares how the color
            // was named.
            return Programa.Leer(menu, () => Programa.Control<Panel>(menu, panel).BackColor.ToArgb());
        }

        private static string Nombre_color(Menu_Principal menu, string combo)
        {
            // The name is what separates Cyan from Aqua after a reload, since their ARGB values
            // are the same.
            return Programa.Leer(menu, () => ((TorveVan.Clases.Combo_Colores)Programa.Control<ComboBox>(menu, combo)).SelectedText);
        }

        /// <summary>Los distintos colores hover de los menús expandibles.</summary>
        private static int[] Hover_menus(Menu_Principal menu)
        {
            return Programa.Leer(menu, () => ((MenuExpandible[])Programa.Campo(menu, "menu_expandibles")).Select(m => m.ColorHoverMenu.ToArgb()).Distinct().ToArray());
        }

        /// <summary>Clic en un enlace de sección: atienden Click (Programa.Clic levanta LinkClicked).</summary>
        private static void Clic_enlace(Menu_Principal menu, string enlace)
        {
            // Calls OnClick directly, posted without waiting; callers wait for the result through
            // Esperar_estado.
            Programa.Hacer(menu, () => Programa.Llamar(Programa.Control<LinkLabel>(menu, enlace), "OnClick", EventArgs.Empty));
        }

        /// <summary>Espera el estado dado; si no llega, falla mostrando el que quedó.</summary>
        private static void Esperar_estado(Func<string> estado, string esperado)
        {
            // On timeout Assert.Equal reports the expected and actual state instead of a bare
            // timeout.
            try { Programa.EsperarQue(() => estado() == esperado, 10000); }
            catch (TimeoutException) { Assert.Equal(esperado, estado()); }
        }

        /// <summary>Elige en el combo el elemento dado, como el usuario en la lista.</summary>
        private static void Elegir(Menu_Principal menu, string combo, object elemento)
        {
            Programa.Leer(menu, () =>
            {
                ComboBox lista = Programa.Control<ComboBox>(menu, combo);
                // IndexOf uses Equals, so a boxed int matches an int item and a Color matches a
                // Color item.
                int indice = lista.Items.IndexOf(elemento);
                Assert.True(indice >= 0, combo + " no tiene " + elemento);
                // Setting SelectedIndex raises the combo's selection change, as a choice from the
                // list does. An assert failure inside Leer reaches the test through Invoke.
                lista.SelectedIndex = indice;
                return indice;
            });
        }

        /// <summary>Abre el selector con btn_seleccionar_tema, marca una opción y lo cierra con el botón dado.</summary>
        private static void Elegir_tema(Menu_Principal menu, string opcion, string boton)
        {
            // The current theme is read before the selector opens, to check which radio button
            // comes checked.
            int actual = Programa.Leer(menu, () => menu.tema_seleccionado);
            // El botón está en el panel de preferencias: se abre con el nombre del usuario
            if (!Programa.Leer(menu, () => Programa.Control<Panel>(menu, "panel_preferencia_usuario").Visible))
                Programa.Clic(Programa.Control<Label>(menu, "lbl_usuario"));
            // The click handler blocks in ShowDialog, so the selector is found by waiting for its
            // window rather than by return.
            Programa.Clic(Programa.Control<Button>(menu, "btn_seleccionar_tema"));
            Estilo_Visual_Menu temas = Programa.Ventana<Estilo_Visual_Menu>();
            Programa.Leer(temas, () =>
            {
                // Se abre con el tema actual marcado y con el color del menú superior de fondo
                for (int i = 1; i <= 6; i++)
                    Assert.Equal(i == actual, Programa.Control<RadioButton>(temas, "rb_tema" + i).Checked);
                Assert.Equal(Programa.Control<Panel>(menu, "panel_superior").BackColor.ToArgb(), temas.BackColor.ToArgb());
                return 0;
            });
            // The option may be a radio button or a picture; Programa.Clic sends either one to
            // OnClick.
            Programa.Clic(Programa.Control<Control>(temas, opcion));
            Programa.Clic(Programa.Control<Button>(temas, boton));
            // Listo cuando btn_seleccionar_tema_Click terminó (el hilo de la interfaz salió de su ShowDialog)
            Programa.EsperarQue(() => !Programa.Leer(menu, () => new System.Diagnostics.StackTrace().ToString().Contains("btn_seleccionar_tema_Click")));
        }

        private static IEnumerable<C> Todos<C>(Control contenedor) where C : Control
        {
            // Walks depth first, giving each control before its descendants.
            foreach (Control hijo in contenedor.Controls)
            {
                if (hijo is C) yield return (C)hijo;
                foreach (C nieto in Todos<C>(hijo)) yield return nieto;
            }
        }

        private static string Descripcion(Font fuente)
        {
            // Gives text such as "Times New Roman 12 Bold", the form the font assertions compare.
            return fuente.Name + " " + fuente.Size + " " + fuente.Style;
        }

        /// <summary>Ancho en píxeles de lo dibujado en oscuro sobre blanco.</summary>
        private static int Ancho_tinta(Action<Graphics> dibujar)
        {
            // The bitmap is the same 600 by 60 as the item rectangle given to OnDrawItem.
            using (var imagen = new Bitmap(600, 60))
            {
                using (Graphics g = Graphics.FromImage(imagen)) { g.Clear(Color.White); dibujar(g); }
                // A column counts as ink if any of its 60 pixels has brightness below 0.5.
                IEnumerable<int> columnas = Enumerable.Range(0, 600).Where(x => Enumerable.Range(0, 60).Any(y => imagen.GetPixel(x, y).GetBrightness() < 0.5));
                // Width is the distance between the first and last inked columns. A drawing that
                // leaves no ink makes First throw.
                return columnas.Last() - columnas.First();
            }
        }
    }
}
