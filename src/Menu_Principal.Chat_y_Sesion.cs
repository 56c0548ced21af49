/*
 * Runs the main form's internal chat, its shake effect, session locking on inactivity, logout and
 * registration of menu options. The chat needs conectar_chat to have created clase_recibe_cliente,
 * whose events feed recibir_nuevos_nombres and recibir_mensajes. The box shows one peer's
 * conversation at a time, and manejo_sesiones_chat swaps it in and out of encrypted per-peer files
 * under Sesiones Chat, using nombre_usuario_seleccionado (the list's choice) and
 * nombre_usuario_chat (whose text is shown). Two inactivity mechanisms, the aplicacion_inactiva
 * monitor and the shared Tiempo_inactividad timer, both end in the Pantalla_Bloqueo dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;

using Funciones_Comunes.Clases;

namespace TorveVan
{
    #region Chat Interno e Inactividad
    public partial class Menu_Principal : Form
    {
        #region Zumbido - Chat Interno
        #region Zumbido - Chat Interno - Botones
        /// <summary>
        /// The expander flag sets the direction. When it is true, the shrink timer runs and
        /// chat_mostrado is cleared; when it is false, the grow timer runs and the message box gets
        /// focus. The flag is flipped last so the next click does the opposite, and the panel is
        /// shown and brought to front in both cases so the closing animation stays visible.
        /// </summary>
        private void btn_chat_Click(object sender, EventArgs e)
        {
            //Si esta mostrada la pregunta de cerrar la aplicacion, simulemos click en el label del usuario
            if (preferencia_mostrada)
            {
                //Usemos el evento click del label del usuario que finalmente oculta el panel del cerrar sesion.
                lbl_usuario_Click(sender, e);
            }            
            
            panel_chat.Show();
            panel_chat.BringToFront();

            if (expander)
            {
                chat_mostrado = false;
                chat_cerrar.Enabled = true;
                chat_abrir.Enabled = false;
            }
            else
            {
                txt_enviar_mensaje.Focus();

                chat_mostrado = true;

                chat_abrir.Enabled = true;
                chat_cerrar.Enabled = false;
            }

            expander = !expander;
        }

        private void chat_abrir_Tick(object sender, EventArgs e)
        {
            // Each tick grows the panel by duracion_expansion plus 25 pixels and stops at
            // MaximumSize. For example, with duracion_expansion 25 the step is 50, so a height of
            // 250 with a maximum of 293 gives 300, which is clamped to 293, and the timer turns
            // itself off.
            int alto = panel_chat.Height + duracion_expansion + 25;

            //Controlemos el alto no sea superior al tamaño máximo
            if (alto < panel_chat.MaximumSize.Height)
            {
                
            }
            else
            {
                chat_abrir.Enabled = false;
                alto = panel_chat.MaximumSize.Height;
            }
            panel_chat.Height = alto;
        }

        private void chat_cerrar_Tick(object sender, EventArgs e)
        {
            // Mirror of chat_abrir_Tick: it shrinks by the same step and stops its own timer once
            // the height reaches MinimumSize.
            int alto = panel_chat.Height - duracion_expansion - 25;

            //Controlemos el alto no sea inferior al tamaño mínimo
            if (alto > panel_chat.MinimumSize.Height)
            {
                
            }
            else
            {
                chat_cerrar.Enabled = false;
                alto = panel_chat.MinimumSize.Height;
            }

            panel_chat.Height = alto;
        }

        private void opciones_chat(bool mostrar_ocultar)
        {
            //Si debemos mostrar las opciones del chat (inferiores) modificaremos el tamaño del panel principal.
            if (mostrar_ocultar)
            {
                // MaximumSize is raised before Size, because a Size larger than MaximumSize is cut
                // down to it. chat_abrir_Tick also clamps to this maximum, so the opening height
                // follows whether the options are visible.
                panel_chat.MaximumSize = new Size(470, 400);
                panel_chat.Size        = new Size(470, 400);

                gb_chat_opciones.Visible = true;
                // The conversation group moves from y 96 to y 200 while the options group is
                // visible, and back when it is hidden.
                gb_chat.Location         = new Point(21, 200);

                pb_chat.Location = new Point(30, 26);
            }
            else
            {
                panel_chat.MaximumSize = new Size(470, 293);
                panel_chat.Size        = new Size(470, 293);

                gb_chat_opciones.Visible = false;
                gb_chat.Location         = new Point(21, 96);

                pb_chat.Location = new Point(17, 21);
            }
        }

        private void label_chat_opciones_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Si cuando den click el panel de las opciones esta visible se ocultan.
            if(gb_chat_opciones.Visible)
            {
                // The link image is switched together with the visibility so the two stay in step;
                // desconectar_chat resets both in the same way.
                opciones_chat(false);
                label_chat_opciones.Image = Properties.Resources.abajo;
            }
            else
            {
                opciones_chat(true);
                label_chat_opciones.Image = Properties.Resources.arriba;
            }            
        }
        #endregion

        #region Zumbido - Chat Interno - Eventos
        private void txt_enviar_mensaje_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends the message through the same path as the send button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                enviar_mensajes();
            }
        }

        private void txt_mensajes_recibidos_TextChanged(object sender, EventArgs e)
        {
            //Scroolea automáticamente a la última linea de texto cada vez que cambie el texto.
            if (!string.IsNullOrEmpty(txt_mensajes_recibidos.Text))
            {
                // The clear button is enabled only while there is text. habilitar_deshabilitar
                // disables it on disconnect, and this handler enables it again as text arrives.
                btn_limpiar_chat.Enabled = true;
            }
            else
            {
                btn_limpiar_chat.Enabled = false;
            }

            txt_mensajes_recibidos.SelectionStart = txt_mensajes_recibidos.Text.Length;
            txt_mensajes_recibidos.ScrollToCaret();
        }

        private void lista_usuarios_disponibles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection also changes from code, through SelectedItem in recibir_mensajes and
            // SelectedIndex = 0 in recibir_nuevos_nombres, so the cache swap in
            // manejo_sesiones_chat runs on those changes too.
            nombre_usuario_seleccionado = lista_usuarios_disponibles.SelectedItem.ToString();
            manejo_sesiones_chat();
        }

        private void btn_conectar_Click(object sender, EventArgs e)
        {
            conectar_chat();
        }

        private void btn_desconectar_Click(object sender, EventArgs e)
        {
            desconectar_chat();
        }

        private void btn_enviar_mensaje_Click(object sender, EventArgs e)
        {
            enviar_mensajes();
        }

        private void btn_zumbido_Click(object sender, EventArgs e)
        {
            // The buzz keyword is written only when someone is listed. The send call runs either
            // way, so enviar_mensajes shows its notice when nobody is connected; receivers
            // recognize ZUMBIDO in any letter case.
            if (lista_usuarios_disponibles.Items.Count > 0)
            {
                txt_enviar_mensaje.Text = "ZUMBIDO";
            }

            btn_enviar_mensaje_Click(sender, e);
            txt_enviar_mensaje.Focus();
        }

        private void btn_limpiar_chat_Click(object sender, EventArgs e)
        {
            DialogResult resultado = MessageBox.Show("Limpiar la conversación del chat.\n\n¿Esta seguro que desea limpiar el Chat?", "Limpiar Chat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resultado == DialogResult.Yes)
            {
                #region Guardemos un registro log (cada vez que un usuario limpie o cierre la sesión)
                // The log is written before clearing, so the discarded conversation is kept in the
                // daily log.
                guardar_log();
                #endregion
                
                txt_mensajes_recibidos.Clear();
                btn_limpiar_chat.Enabled = false;
                txt_enviar_mensaje.Focus();
            }
            else
            {
                btn_limpiar_chat.Enabled = true;
                txt_enviar_mensaje.Focus();
            }
        }

        private void btn_exportar_chat_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_mensajes_recibidos.Text))
            {
                // Writes the visible lines as plain text. The .doc choice changes only the file
                // name, not the content, and an existing file of that name is overwritten.
                SaveFileDialog formdlg = new SaveFileDialog();

                formdlg.Filter   = "Archivo de Texto|*.txt|Documento Word|*.doc";
                formdlg.Title    = "Exportar Chat";
                formdlg.FileName = "Sin titulo";

                if (formdlg.ShowDialog() == DialogResult.OK)
                {
                    System.IO.StreamWriter sw;
                    sw = new System.IO.StreamWriter(formdlg.FileName);

                    #region Escribir en el archivo todo el chat.
                    foreach (string linea in txt_mensajes_recibidos.Lines)
                    {
                        sw.WriteLine(linea);
                    }
                    #endregion

                    sw.Close();

                    MessageBox.Show("El chat se exportó correctamente", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("El chat esta vacío.\n\n No se puede exportar.", "EXPORTAR CHAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Zumbido - Chat Interno - Funciones
        private void conectar_chat()
        {
            if (txt_nombre_usuario.Text.Length > 0)
            { 
                habilitar_deshabilitar(true);
           
                mi_usuario = txt_nombre_usuario.Text.Trim();

                // A new client is created on each connection. conectar receives the client itself
                // and the user name, and the two event handlers are attached after it returns.
                clase_recibe_cliente = new Recibir_Clientes();

                clase_recibe_cliente.conectar(clase_recibe_cliente, mi_usuario);

                clase_recibe_cliente.nuevos_nombres += new evento_nombres(recibir_nuevos_nombres);

                clase_recibe_cliente.recibe_mensaje += new mensaje_recibido(recibir_mensajes);

                //Funciona aquí (al igual que al desconectarse) - Este es el nuevo usuario el que lo escucha.
                TorveVan.Clases.Sonidos_Chat.reproducir_audio(TorveVan.Clases.Sonidos_Chat.tipos_de_sonidos.nuevo_usuario);
                // conectado tells cerrar_sesion_actual that the chat must be logged, cleaned up
                // and disconnected before logging out.
                conectado = true;

                //Alternemos las opciones del chat
                label_chat_opciones_LinkClicked(this, null);

                #region Enviemos el cursor directamente al text_message
                txt_enviar_mensaje.Focus();
                #endregion
            }
            else
            {
                conectado = false;

                habilitar_deshabilitar(false);
            }
        }

        private void enviar_mensajes()
        {
            // The checks run in this order: someone connected, a recipient selected, text present.
            // Each failure shows its own notice and nothing is sent.
            if (lista_usuarios_disponibles.Items.Count != 0)
            {
                if (lista_usuarios_disponibles.SelectedIndex != -1)
                {
                    if (!string.IsNullOrEmpty(txt_enviar_mensaje.Text))
                    {
                        // The local echo uses the same name-->text format as received lines; for
                        // example, user1 sending hola appends a new line user1-->hola.
                        txt_mensajes_recibidos.Text = txt_mensajes_recibidos.Text + Environment.NewLine + mi_usuario + "-->" + txt_enviar_mensaje.Text;

                        clase_recibe_cliente.enviar_mensaje(txt_enviar_mensaje.Text, mi_usuario, lista_usuarios_disponibles.SelectedItem.ToString());

                        txt_enviar_mensaje.Clear();

                        #region Enviemos el cursor directamente al text_message
                        txt_enviar_mensaje.Focus();
                        #endregion

                        //El mensaje fue enviado
                        TorveVan.Clases.Sonidos_Chat.reproducir_audio(TorveVan.Clases.Sonidos_Chat.tipos_de_sonidos.mensaje_saliente);

                        // Sending counts as reading, so the unread counter and its badge are
                        // reset.
                        lbl_notificacion.Visible = false;
                        lbl_notificacion.Text = "";
                        contador = 0;

                        //Asignemos el chat que estamos mostrando, necesario para guardar los cambios del chat cada vez que 
                        //enviamos nuevos mensajes y así 
                        //1. Mantener sincronizados los chats
                        //2. Evitamos aumentar el log con ido y venidos (por manejo de sesiones entre chats)
                        nombre_usuario_chat = lista_usuarios_disponibles.SelectedItem.ToString();
                    }
                    else
                    {
                        MessageBox.Show("Debe escribir un mensaje.", "DIGITAR MENSAJE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un usuario para enviar el mensaje.", "AVISO - SELECCIONAR USUARIO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("En este momento no existen usuarios conectados.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void desconectar_chat()
        {
            DialogResult resultado = MessageBox.Show("¿Esta seguro que desea Desconectar el Chat?", "Desconectar Chat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resultado == DialogResult.Yes)
            {
                #region Guardemos un registro log (cada vez que un usuario cierre la sesión o desconecte el chat)
                // The order matters: the log takes the visible text first, then this user's cached
                // conversations are deleted, then the client disconnects.
                guardar_log();
                #endregion

                #region Eliminemos los chats temporales
                eliminar_archivos_chat_temporales();
                #endregion

                clase_recibe_cliente.desconectar(mi_usuario);

                habilitar_deshabilitar(false);

                #region Ocultemos el panel desde la opcion disconnect para que se oculte y demore mas en volver aparecer
                //Cuando desconectemos y el panel del chat este mostrado, ocultemosle.
                chat_mostrado = false;
                // Starts the shrink animation in the same way as a click on the chat button while
                // the panel is open.
                chat_cerrar.Enabled = true;
                chat_abrir.Enabled = false;
                #endregion

                #region Limpiemos el txt_chat y usuarios disponibles.
                txt_mensajes_recibidos.Clear();
                lbl_notificacion.Visible = false;
                lbl_notificacion.Text = "";
                contador = 0;
                //Revirtamos las opciones del chat
                opciones_chat(false);
                // The options are forced hidden, so the toggle in the next conectar_chat shows
                // them again.
                label_chat_opciones.Image = Properties.Resources.abajo;
                #endregion

                TorveVan.Clases.Sonidos_Chat.reproducir_audio(TorveVan.Clases.Sonidos_Chat.tipos_de_sonidos.desconectar_chat);

                conectado = false;
            }
        }

        private void recibir_mensajes(string sender, string mensaje)
        {

            // Empty messages skip the display and caching steps but still refresh the unread badge
            // below.
            if (mensaje.Length > 0)
            {
                #region Grabemos en el chat de la sessión actual
                if (lista_usuarios_disponibles.SelectedIndex > -1)
                {
                    if (!string.IsNullOrEmpty(txt_mensajes_recibidos.Text))
                    {
                        // If the text on screen belongs to a selected peer other than the sender,
                        // it is saved to that peer's cache file, encrypted line by line with blank
                        // lines left out. It is then cleared before the sender's conversation is
                        // shown.
                        if (!nombre_usuario_seleccionado.Equals(sender))
                        {
                            // The name comes from the selected item; for example, mi_usuario user1
                            // chatting with user2 gives user1 - chat con user2.txt.
                            // ruta_sesion_chat turns it into a full path, or null.
                            string nombre = string.Format("\\{0} - chat con {1}.txt", mi_usuario, lista_usuarios_disponibles.SelectedItem.ToString());

                            string lugar  = ruta_sesion_chat(nombre);

                            if (lugar != null)
                            {
                                StreamWriter sw;
                                sw = new StreamWriter(lugar);

                                #region Escribir en el archivo todo el chat.
                                foreach (string linea in txt_mensajes_recibidos.Lines)
                                {
                                    //Para solventar el problema de mostrar lineas vacias:
                                    if (!string.IsNullOrEmpty(linea))
                                    {
                                        //Cifremos la línea del chat
                                        string contenido_original_cifrado = funciones.cifrar_texto_AES(
                                                                                                            linea,                   //Mensaje a cifrar
                                                                                                            "Cifrar_Chat",           //Salt
                                                                                                            "Cifrar_Chat",           //Password
                                                                                                            "MD5",                   //Hash
                                                                                                            22,                      //Iteraciones 
                                                                                                            "1234567891234567",      //IV - Vector Inicialización
                                                                                                            128                      //Key Size (Tama~no clave)
                                                                                                        );

                                        sw.WriteLine(contenido_original_cifrado);
                                    }
                                }
                                #endregion

                                sw.Close();
                            }

                            // An empty nombre_usuario_chat makes manejo_sesiones_chat treat no
                            // conversation as loaded, so the sender's file is read when the
                            // selection changes below.
                            nombre_usuario_chat = string.Empty;

                            txt_mensajes_recibidos.Clear();
                        }
                    }
                }

                #region Debo seleccionar el usuario que me esta enviando el mensaje para guardar en cache la conversación.
                // Selecting the sender raises SelectedIndexChanged, which loads the sender's
                // cached conversation before the new line is appended. If the sender was already
                // selected, no event fires and the text on screen is kept.
                lista_usuarios_disponibles.SelectedItem = sender;
                #endregion
                #endregion

                // ZUMBIDO or BUZZ in any letter case starts the shake timers instead of opening a
                // popup, and does not raise the unread count.
                if (mensaje.ToUpper().Equals("ZUMBIDO") || mensaje.ToUpper().Equals("BUZZ"))
                {
                    string mensaje_zumbido = " (((Te ha enviado un Zumbido)))";
                    txt_mensajes_recibidos.Text = txt_mensajes_recibidos.Text + Environment.NewLine + sender + "-->" + mensaje_zumbido;

                    tiempo_iniciar_zumbido.Enabled = true;
                    tiempo_detener_zumbido.Enabled = true;

                    //Recibiendo mensajes:
                    TorveVan.Clases.Sonidos_Chat.reproducir_audio(TorveVan.Clases.Sonidos_Chat.tipos_de_sonidos.mensaje_entrante);
                }
                else
                {
                    txt_mensajes_recibidos.Text = txt_mensajes_recibidos.Text + Environment.NewLine + sender + "-->" + mensaje;

                    #region Mostrar Popup
                    // Each normal message opens its own popup titled with the sender's name and
                    // adds one to the unread count.
                    Notificacion_Popup_Chat notifClient = new Notificacion_Popup_Chat(mensaje);
                    notifClient.Text = sender;
                    notifClient.Show();
                    #endregion

                    //Incrementemos el contador
                    contador++;

                    //Recibiendo mensajes:
                    TorveVan.Clases.Sonidos_Chat.reproducir_audio(TorveVan.Clases.Sonidos_Chat.tipos_de_sonidos.mensaje_entrante);
                }
            }

            #region Identifiquemos cuanto mensajes hay sin leer y mostremos
            // The badge shows the unread count; for example, three plain messages received since
            // the last send show 3.
            if (contador > 0)
            {
                lbl_notificacion.Visible = true;
                lbl_notificacion.Text = Convert.ToString(contador);
            }
            else
            {
                lbl_notificacion.Visible = false;
                lbl_notificacion.Text = "";
            }
            #endregion
        }

        private void recibir_nuevos_nombres(object sender, List<string> nombres)
        {
            #region Colocamos los otros usuarios conectados al chat
            //Limpiemos el comboBox para recibir los demás usuarios.
            lista_usuarios_disponibles.Items.Clear();

            //Buscamos y complementamos el combobox con nuevos usuarios.            
            foreach (string cliente in nombres)
            {
                // The user's own name is left out of the list. The sound call sits outside the if,
                // so it plays once for every name received.
                if (cliente != mi_usuario)
                lista_usuarios_disponibles.Items.Add(cliente);
                
                //Nuevos usuarios conectados al chat
                TorveVan.Clases.Sonidos_Chat.reproducir_audio(TorveVan.Clases.Sonidos_Chat.tipos_de_sonidos.nuevo_usuario);
            }

            //Inicializamos el combobox.
            if (lista_usuarios_disponibles.Items.Count > 0)
            { 
                // Selecting the first peer raises SelectedIndexChanged, which loads that peer's
                // cached conversation.
                lista_usuarios_disponibles.SelectedIndex = 0;
            }

            // The total counts other users only, because the user's own name was skipped above.
            lbl_total_usuarios.Text = lista_usuarios_disponibles.Items.Count.ToString();
            #endregion
        }

        private void habilitar_deshabilitar(bool valor)
        {
            // The connected state locks the name box and enables sending; enabling the clear
            // button is left to txt_mensajes_recibidos_TextChanged.
            if (valor)
            {
                btn_conectar.Enabled          = false;
                btn_desconectar.Enabled       = true;
                txt_nombre_usuario.Enabled    = false;
                txt_mensajes_recibidos.Enabled = true;
                txt_enviar_mensaje.Enabled    = true;
                btn_enviar_mensaje.Enabled    = true;
                btn_zumbido.Enabled           = true;
            }
            else
            {
                btn_conectar.Enabled          = true;
                btn_desconectar.Enabled       = false;
                txt_nombre_usuario.Enabled    = true;
                txt_mensajes_recibidos.Enabled= false;
                txt_enviar_mensaje.Enabled    = false;
                btn_enviar_mensaje.Enabled    = false;
                btn_limpiar_chat.Enabled      = false;
                btn_zumbido.Enabled           = false;
            }
        }

        private void guardar_log()
        {
            DateTime thisDay = DateTime.Now;
            // One file per day, named with a two-digit day, two-digit month and four-digit year.
            // The header line is written only when the day's file is created, and later calls
            // append below it in plain text, unlike the encrypted session files.
            string nombre    = "\\Chat Log - (" + thisDay.ToString("ddMMyyyy") + ").txt";
            // The Chat Log folder must already exist under the current directory, because
            // StreamWriter does not create folders.
            string lugar     = Environment.CurrentDirectory + "\\Chat Log" + nombre;

            StreamWriter sw;
                
            if (File.Exists(lugar))
            {
                sw = new StreamWriter(lugar, true);
                
                #region Escribir en el archivo todo el chat.
                foreach (string linea in txt_mensajes_recibidos.Lines)
                {
                    sw.WriteLine(linea);
                }
                #endregion

                sw.Close();
            }
            else
            {
                sw = new StreamWriter(lugar);
                sw.WriteLine("Chat Log - (" + thisDay.ToString("ddMMyyyy") + ")");

                #region Escribir en el archivo todo el chat.                        
                foreach (string linea in txt_mensajes_recibidos.Lines)
                {
                    sw.WriteLine(linea);
                }
                #endregion

                sw.Close();
            }
        }

        /// <summary>
        /// Runs in two phases when a peer is selected. First, text belonging to another peer is
        /// saved: with nombre_usuario_chat user1 and user2 selected, the lines go encrypted to
        /// mi_usuario - chat con user1.txt, the box is cleared and nombre_usuario_chat is emptied.
        /// Second, if mi_usuario - chat con user2.txt exists, its lines are decrypted into the box
        /// and nombre_usuario_chat becomes user2; with no file, it stays empty.
        /// </summary>
        private void manejo_sesiones_chat()
        {
            #region Manejo de Cache del Chat (Para no perder los chats cuando te desenfocas de donde estabas escribiendo)
            string nombre = "";
            string lugar  = "";

            #region Validemos si tenemos el combo seleccionado
            if (lista_usuarios_disponibles.SelectedIndex > -1)
            {
                #region Evitemos perder la conversación actual (Si al cambiar de usuario ya teniamos alguna conversación, guardemosla)
                if (!string.IsNullOrEmpty(txt_mensajes_recibidos.Text))
                {
                    if (!nombre_usuario_seleccionado.Equals(nombre_usuario_chat))
                    {
                        nombre = "\\" + mi_usuario + " - chat con " + nombre_usuario_chat + ".txt";

                        lugar = ruta_sesion_chat(nombre);

                        if (lugar != null)
                        {
                            StreamWriter sw;
                            // StreamWriter overwrites the file, so the cache always holds the
                            // latest full conversation with that peer.
                            sw = new StreamWriter(lugar);

                            #region Escribir en el archivo todo el chat.                        
                            foreach (string linea in txt_mensajes_recibidos.Lines)
                            {
                                //Para solventar el problema de mostrar lineas vacias:
                                if (!string.IsNullOrEmpty(linea))
                                {
                                    //Cifremos la línea del chat
                                    string contenido_original_cifrado = funciones.cifrar_texto_AES(
                                                                                                        linea,                   //Mensaje a cifrar
                                                                                                        "Cifrar_Chat",           //Salt
                                                                                                        "Cifrar_Chat",           //Password
                                                                                                        "MD5",                   //Hash
                                                                                                        22,                      //Iteraciones 
                                                                                                        "1234567891234567",      //IV - Vector Inicialización
                                                                                                        128                      //Key Size (Tama~no clave)
                                                                                                    );
                                        
                                    // Each line is encrypted on its own, so the file holds one
                                    // Base64 line per chat line and the load loop below decrypts
                                    // them one at a time. Saving and loading must pass the same
                                    // salt, password, hash, iterations, IV and key size.
                                    sw.WriteLine(contenido_original_cifrado);
                                }
                            }
                            #endregion

                            sw.Close();
                        }

                        nombre_usuario_chat = string.Empty;

                        txt_mensajes_recibidos.Clear();
                    }
                }
                #endregion

                #region  Vamos a validar si ya tenemos al usuario al cual le asignamos el chat para cargarlo (si es que ya existe) - Los chat parten de una base común que es el user
                // This check also runs after the save above has emptied nombre_usuario_chat, so
                // the newly selected peer's file is looked for every time the selection moves to
                // someone else.
                if (!nombre_usuario_seleccionado.Equals(nombre_usuario_chat))
                {    
                    nombre = "\\" + mi_usuario + " - chat con " + nombre_usuario_seleccionado + ".txt";
                        
                    lugar = ruta_sesion_chat(nombre);

                    if (lugar != null && File.Exists(lugar))
                    {
                        txt_mensajes_recibidos.Clear();
                            
                        // Crea un objeto StreamReader llamando a StreamReader constructor de clase.
                        StreamReader sr = new StreamReader(lugar);
                            
                        string line;
                            
                        // Lee archivo linea por linea, hasta terminar el archivo
                        while ((line = sr.ReadLine()) != null)
                        {
                            //Descifremos los mensajes con el mismo algoritmo con el cual los ciframos
                            string textoDescifrado = funciones.descifrar_texto_AES(
                                                                                        line,                   //Mensaje a Descifrar
                                                                                        "Cifrar_Chat",          //Salt
                                                                                        "Cifrar_Chat",          //Password
                                                                                        "MD5",                  //Hash
                                                                                        22,                     //Iteraciones 
                                                                                        "1234567891234567",     //IV - Vector Inicialización
                                                                                        128                     //Key Size (Tama~no clave)
                                                                                  );

                            // Each line is appended after a line break, so the box starts with an
                            // empty line. The save loops drop empty lines so they do not pile up
                            // across swaps.
                            txt_mensajes_recibidos.Text = txt_mensajes_recibidos.Text + Environment.NewLine + textoDescifrado;
                        }
                        sr.Close();

                        //Asignemos el chat que estamos mostrando
                        nombre_usuario_chat = nombre_usuario_seleccionado;
                    }
                }
                #endregion                    
            }
            #endregion
            #endregion
        }

        private string ruta_sesion_chat(string nombre_archivo)
        {
            // Builds the full path inside Sesiones Chat and returns null when it falls outside
            // that folder; for example, a peer name containing ..\ resolves above it. Callers skip
            // the file work on null.
            string carpeta = Path.GetFullPath(Environment.CurrentDirectory + "\\Sesiones Chat");
            string ruta    = Path.GetFullPath(carpeta + nombre_archivo);

            // The separator is added to the folder before comparing, so a sibling folder such as
            // Sesiones Chat2 does not count as inside.
            if (!ruta.StartsWith(carpeta.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                return null;

            return ruta;
        }

        private void eliminar_archivos_chat_temporales()
        {
            #region Recorrer archivo de usuario y eliminar del directorio particular
            // The pattern matches every cached conversation of this user, whatever the peer.
            string nombre = mi_usuario + " - chat con *";

            string lugar = Environment.CurrentDirectory + "\\Sesiones Chat\\";

            try
            {
                // A missing folder makes GetFiles throw. Any error here is shown in a message and
                // not rethrown, so the disconnect or logout carries on.
                string[] filePaths = Directory.GetFiles(@lugar, nombre);

                foreach (string file in filePaths)
                {
                    File.Delete(file);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ha ocurrido un error en el proceso. \n\nDetalles del error:\n\n" + ex.ToString(), "ERROR CHAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        #endregion

        #region Tiempo estimado de Zumbido en Chat - Iniciar - Detener
        private void tiempo_iniciar_zumbido_Tick(object sender, EventArgs e)
        {
            // localizacion walks from 0 to 3, moving the panel and the chat button together right,
            // down, left and up by 5 pixels. Each full cycle of four ticks returns them to where
            // they started.
            switch (localizacion)
            {
                case 0:
                    panel_chat.Location = new Point(
                        panel_chat.Location.X + 5,
                        panel_chat.Location.Y
                    );
                    btn_chat.Location = new Point(
                        btn_chat.Location.X + 5,
                        btn_chat.Location.Y
                    );
                    break;
                case 1:
                    panel_chat.Location = new Point(
                        panel_chat.Location.X,
                        panel_chat.Location.Y + 5
                    );
                    btn_chat.Location = new Point(
                        btn_chat.Location.X,
                        btn_chat.Location.Y + 5
                    );
                    break;
                case 2:
                    panel_chat.Location = new Point(
                        panel_chat.Location.X - 5,
                        panel_chat.Location.Y
                    );
                    btn_chat.Location = new Point(
                        btn_chat.Location.X - 5,
                        btn_chat.Location.Y
                    );
                    break;
                case 3:
                    panel_chat.Location = new Point(
                        panel_chat.Location.X,
                         panel_chat.Location.Y - 5
                    );
                    btn_chat.Location = new Point(
                        btn_chat.Location.X,
                         btn_chat.Location.Y - 5
                    );
                    break;
            }
            //Continuo con el efecto en la otra localizacion
            localizacion++;
            localizacion %= 4;
        }

        private void tiempo_detener_zumbido_Tick(object sender, EventArgs e)
        {
            // Stops the shake and undoes a partial cycle, going by the next step number. 1 means
            // one move right (X back 5); 2 means right and down (X and Y back 5); 3 means right,
            // down and left (only Y back 5); 0 means nothing to undo.
            tiempo_iniciar_zumbido.Enabled = false;
            
            //Devolvamos el panel y el botón a su sitio si el efecto quedó a mitad de la vuelta
            panel_chat.Location = new Point(
                panel_chat.Location.X - (localizacion == 1 || localizacion == 2 ? 5 : 0),
                panel_chat.Location.Y - (localizacion >= 2 ? 5 : 0)
            );
            
            btn_chat.Location = new Point(
                btn_chat.Location.X - (localizacion == 1 || localizacion == 2 ? 5 : 0),
                btn_chat.Location.Y - (localizacion >= 2 ? 5 : 0)
            );
            // Reset so the next buzz starts with the move right. Disabling this timer makes it
            // fire only once per buzz.
            localizacion = 0;
            
            tiempo_detener_zumbido.Enabled = false;
        }
        #endregion
        #endregion

        #region Tiempo de inactividad en la aplicacion - Automatico - Bloqueo de Sesión -  Chart Session
        private void aplicacion_inactiva_iniciado(object sender, EventArgs e)
        {
            // Shows the remaining and elapsed times in the normal color when monitoring starts.
            actualizar_tiempo_pantalla(color_normal);
        }

        private void aplicacion_inactiva_MarcarAsync(object sender, Clases.MarcarEventos e)
        {
            // Invoke runs the label update on the thread that owns the form and waits until it
            // finishes.
            this.Invoke((MethodInvoker)delegate { aplicacion_inactiva_Marcar(sender, e); });
        }

        void aplicacion_inactiva_Marcar(object sender, Clases.MarcarEventos e)
        {
            // When AdvertirPeriodo is set, the remaining time is drawn in the warning color;
            // otherwise it is drawn in the normal one.
            if (e.AdvertirPeriodo)
                actualizar_tiempo_pantalla(color_advertencia);
            else
                actualizar_tiempo_pantalla(color_normal);
        }

        private void aplicacion_inactiva_Detenido(object sender, EventArgs e)
        {
        }

        private void aplicacion_inactiva_Actividad(object sender, Clases.EventosActividad e)
        {
        }

        private void aplicacion_inactiva_AdvertenciaAsync(object sender, EventArgs e)
        {
            // Beeps when the monitor raises its warning event.
            Console.Beep();
        }

        private void aplicacion_inactiva_InactivaAsync(object sender, EventArgs e)
        {
            this.Invoke((MethodInvoker)delegate { aplicacion_inactiva_Inactiva(sender, e); });
        }

        void aplicacion_inactiva_Inactiva(object sender, EventArgs e)
        {
            // The lock screen receives the session's user code and the name shown in lbl_usuario.
            Pantalla_Bloqueo pantalla_bloqueo = new Pantalla_Bloqueo(FuncionesComunes.Codigo_usuario, lbl_usuario.Text );
            //Ocultemos el formulario mientras aparece la pantalla de bloqueo y una vez realizado el ingreso exitoso volvamos activar el formulario
            this.Hide();
            // The form stays hidden while the modal lock screen is open. If the lock screen ends
            // without correcto, the form remains hidden.
            pantalla_bloqueo.ShowDialog();

            //Retornemos a la aplicación anterior (si fue exitosa)
                if (pantalla_bloqueo.correcto)
                {
                    // sesion_nueva closes this menu, with validar_cerrar cleared first as in
                    // cerrar_sesion_actual. Otherwise the menu comes back and the monitor is
                    // started again if it had stopped.
                    if (pantalla_bloqueo.sesion_nueva)
                    {
                        validar_cerrar = false;
                        Close();
                    }
                    else
                    {
                        this.BringToFront();
                        this.Show();
                        if (!aplicacion_inactiva.EstaCorriendo)
                            aplicacion_inactiva.Iniciar();
                    }
                }
        }

        //Establecer nuevo tiempo (en milisegundos)
        private void btn_intervalo_tiempo_Click(object sender, EventArgs e)
        {
            // The amount times the unit factor gives milliseconds; for example, 5 with Minuto(s)
            // gives 5 * 60000 = 300000. The product is an int, so with Dia(s) amounts up to 24 fit
            // (24 * 86400000 = 2073600000). Invalid or zero input keeps the current interval.
            if (int.TryParse(txt_intervalo_tiempo.Text, out cantidad_tiempo) && cantidad_tiempo > 0)
            {
                intervalo = cantidad_tiempo * factor_multiplicador;
                TimeSpan span = TimeSpan.FromMilliseconds(intervalo);
                aplicacion_inactiva.TiempoInactividad = span;
                // A running monitor is stopped first and then started with the new
                // TiempoInactividad.
                if (aplicacion_inactiva.EstaCorriendo)
                    aplicacion_inactiva.Detener();
                aplicacion_inactiva.Iniciar();
            }
            else {
                MessageBox.Show("Por favor ingrese cualquier número positivo distinto de cero.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_intervalo_tiempo.Focus();
            }
        }

        void combo_unidad_tiempo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string unidad_tiempo = combo_unidad_tiempo.SelectedItem.ToString();
            // Maps the chosen unit to milliseconds per unit. Text matching none of the four cases
            // leaves factor_multiplicador unchanged.
            switch (unidad_tiempo)
            {
                case "Segundo(s)":
                    factor_multiplicador = 1000; break;
                case "Minuto(s)":
                    factor_multiplicador = 1000*60; break;
                case "Hora(s)":
                    factor_multiplicador = 1000*60*60; break;
                case "Dia(s)":
                    factor_multiplicador = 1000*60*60*24; break;
            }
        }

        void actualizar_tiempo_pantalla(Color color_tiempo_restante)
        {
            lbl_restante.ForeColor = color_tiempo_restante;
            lbl_restante.Text = aplicacion_inactiva.TiempoRestante.ToString();
            lbl_transcurrido.Text = aplicacion_inactiva.TiempoTranscurrido.ToString();
        }

        private void inicializar_aplicacion_inactiva_met2()
        {
            // This method uses a local cantidad_tiempo, while intervalo and factor_multiplicador
            // are the form's fields shared with btn_intervalo_tiempo_Click.
            int cantidad_tiempo = -1;
            //Establecer nuevo intervalo (en milisegundos)
            if (int.TryParse(txt_intervalo_tiempo.Text, out cantidad_tiempo) && cantidad_tiempo > 0)
            {
                intervalo = cantidad_tiempo * factor_multiplicador;

                //Filtro de mensajes de la aplicación para detectar actividad del usuario
                Clases.Actividad_Mensaje msgFilter = new Clases.Actividad_Mensaje();
                // Application.Idle then starts the shared timer whenever it finds it stopped. When
                // the interval elapses, tiempo_completado locks the session.
                Application.AddMessageFilter(msgFilter);

                //Reconocer si hay inactividad del usuario en cualquier control del formulario
                Application.Idle += new EventHandler(aplicacion_inactiva_met2);
                            
                //Definamos el tic interval del temporizador.
                FuncionesComunes.Tiempo_inactividad.Interval = intervalo;
                // The timer is a static field of FuncionesComunes, so its interval and Tick
                // handlers belong to the whole application, not only to this form.
                FuncionesComunes.Tiempo_inactividad.Tick += new EventHandler(tiempo_completado);
                
                //Habilitemos y dejemos corriendo el temporizador.
                FuncionesComunes.Tiempo_inactividad.Start();
            }
            else {
                MessageBox.Show("Por favor ingrese cualquier número positivo distinto de cero.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_intervalo_tiempo.Focus();
            }
        }

        private void aplicacion_inactiva_met2(object sender, EventArgs e)
        {
            //Si el temporizador no esta activo, activemoslo
            if (!FuncionesComunes.Tiempo_inactividad.Enabled) 
            FuncionesComunes.Tiempo_inactividad.Start();
        }

        //Cada vez que se cumpla el timer (ticked), vamos a finalizar el temporizador
        private void tiempo_completado(object sender, EventArgs e)
        {
            //Detengamos el temporizador.
            FuncionesComunes.Tiempo_inactividad.Stop();

            // Idle is detached before the modal lock screen, because idle events keep arriving
            // during ShowDialog and would restart the timer.
            Application.Idle -= this.aplicacion_inactiva_met2;
            
            Pantalla_Bloqueo pantalla_bloqueo = new Pantalla_Bloqueo(FuncionesComunes.Codigo_usuario, lbl_usuario.Text);
            //Ocultemos el formulario mientras aparece la pantalla de bloqueo y una vez realizado el ingreso exitoso volvamos activar el formulario
            this.Hide();
            pantalla_bloqueo.ShowDialog();

            //Retornemos a la aplicación anterior (si fue exitosa)
            if (pantalla_bloqueo.correcto)
            {
                // On a successful unlock the form is shown again and the timer is started again if
                // it is stopped.
                this.Show();
                if (!FuncionesComunes.Tiempo_inactividad.Enabled)
                    FuncionesComunes.Tiempo_inactividad.Start();
            }
        }
        #endregion
    }
    #endregion

    #region Funciones Formulario
    public partial class Menu_Principal : Form, ActualizadorAplicacion.IActualizador
    {
        /// <SUMMARY>
        /// FUNCION PARA HACER LOGOUT (CERRAR SESIÓN)
        /// </SUMMARY>
        #region Funcion Cerrar Sesion actual
        private void cerrar_sesion_actual()
        {
            // Three paths all end the same way: clear validar_cerrar, hide, stop the inactivity
            // monitor, show a new Login modally and close this menu after it returns. With the
            // chat connected, the log is written only if there is text, the cached conversations
            // are deleted and the client disconnects first. Otherwise, open child forms in
            // panel_contenedor only change the wording of the question.
            if(conectado)
            {
                DialogResult resultado = MessageBox.Show("El chat esta conectado.\n\n¿Esta seguro que desea Desconectar el Chat y Cerrar la Sesión?", "Desconectar Chat y Cerrar la Sesión", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.Yes)
                {
                    validar_cerrar = false;

                    #region Guardemos un registro log (cada vez que un usuario cierre la sesión o desconecte el chat)
                    if (!string.IsNullOrEmpty(txt_mensajes_recibidos.Text))
                    guardar_log();
                    #endregion

                    #region Eliminemos los chats temporales
                    eliminar_archivos_chat_temporales();
                    #endregion

                    TorveVan.Clases.Sonidos_Chat.reproducir_audio(TorveVan.Clases.Sonidos_Chat.tipos_de_sonidos.desconectar_chat);
                    clase_recibe_cliente.desconectar(mi_usuario);                                                            
                    
                    conectado = false;

                    this.Hide();
                    Login login_usuario = new Login();
                    // The monitor is stopped so it cannot lock the screen while the login is open.
                    if (aplicacion_inactiva.EstaCorriendo)
                        aplicacion_inactiva.Detener();

                    // ShowDialog blocks, so this menu closes only when the new login, and any menu
                    // it opens, has finished.
                    login_usuario.ShowDialog();
                    Close();                        
                }
                else
                return; //No hacer nada
            }
            else
            {
                //Si tenemos formularios abiertos avisemos antes de cerrar la sesión
                if (panel_contenedor.Controls.OfType<Form>().Count() > 0)
                {
                    DialogResult resultado = MessageBox.Show("Actualmente existen formularios abiertos.\n\n¿Esta seguro que desea Cerrar la Sesión?", "AVISO - CERRAR SESIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resultado == DialogResult.Yes)
                    {
                        validar_cerrar = false;
                        this.Hide();
                        Login login_usuario = new Login();
                        if (aplicacion_inactiva.EstaCorriendo)
                        aplicacion_inactiva.Detener();

                        login_usuario.ShowDialog();
                        Close();                        
                    }
                    else
                    return;
                }
                else
                {
                    DialogResult resultado = MessageBox.Show("¿Esta seguro que desea Cerrar la Sesión?", "AVISO - CERRAR SESIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resultado == DialogResult.Yes)
                    {
                        validar_cerrar = false;
                        this.Hide();
                        Login login_usuario = new Login();
                        if (aplicacion_inactiva.EstaCorriendo)
                            aplicacion_inactiva.Detener();

                        login_usuario.ShowDialog();
                        Close();  
                    }
                }
            }
        }
        #endregion

        #region Función para colocar auto atajos en la configuración del menú principal
        /// <SUMMARY>   
        /// FUNCIÓN PARA AUTOPOBLAR LAS OPCIONES DE CONFIGURACIÓN DEL MENÚ
        /// </SUMMARY>
        private void procedure_configuracion_menu(string codigo_opcion, string id_sistema, string descripcion, string menu_principal)
        {
            // Runs the stored procedure in a transaction and commits only when its return value is
            // 0. Any other value, or an exception, rolls back; errors are shown in a message box
            // and not rethrown.
            bool valida = false;
            SqlTransaction transaccion = null;
            int existe = 0;

            try
            {
                funciones.abrir_conexion();
                transaccion = funciones.sql_conexion.BeginTransaction();

                using (SqlCommand cmd = new SqlCommand("Asp_Configuracion_MenuMcs", funciones.sql_conexion, transaccion))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@codigo_opcion", codigo_opcion);
                    cmd.Parameters.AddWithValue("@Id_Sistema", id_sistema);
                    cmd.Parameters.AddWithValue("@descripcion", descripcion);
                    cmd.Parameters.AddWithValue("@menu_principal", menu_principal);

                    cmd.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                    using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(cmd))
                    {
                        // Fill runs the procedure and closes its reader, and the return value is
                        // readable only after that, on the next step.
                        sda.Fill(tabla_resultados);
                    }

                    // A return value of 0 is the only one that sets valida, so only 0 leads to the
                    // commit in the finally block.
                    existe = Convert.ToInt32(cmd.Parameters["@return"].Value);

                    if (existe == 0)
                    {
                        valida = true;
                    }
                }
            }
            catch (SqlException e)
            {
                MessageBox.Show("Ha ocurrido un error  en la operación. \n\nDetalles del Error:\n " + e.Message, "ERROR PROCESANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                MessageBox.Show("Ha ocurrido un error  en la operación. \n\nDetalles del Error:\n " + e.Message, "ERROR PROCESANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (valida)
                {
                    transaccion.Commit();
                    funciones.cerrar_conexion();
                }
                else
                {
                    // transaccion stays null when opening the connection or starting the
                    // transaction failed, so there is nothing to roll back.
                    if (transaccion != null)
                        transaccion.Rollback();
                    funciones.cerrar_conexion();
                }
            }
        }
        #endregion
    }
    #endregion
}   
