/*
 * Main window of the program: it builds its controls, wires the idle-monitor component's events to
 * its own handlers, shows the running version and creates an updater that is handed this form as
 * its IActualizador. On load it works out the signed-in user, builds the menu options, fills the
 * font, size and colour combos, reads saved user preferences and hides the preference and chat
 * panels. The expandable menu controls are numbered by their position in one array through their
 * Tag. A shared click handler reads that Tag to narrow or widen the side panel by a fixed step,
 * staying within the panel's size limits.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Menu_Principal : Form, ActualizadorAplicacion.IActualizador
    {
        #region "Declarando Variables"
        /// <summary>
        /// Pixel step used by abrir_cerrar_menu_Click on each click: the side panel's width changes
        /// by 20 pixels at a time, not by a timer-driven animation.
        /// </summary>
        private const int tiempo_expansion = 20;
        private const int duracion_expansion = 12;

        //Constantes usadas para mostrar la fecha en formato relativo
        private const int SECOND = 1;
        /// <summary>
        /// Each unit is a count of seconds built from the one before it: MINUTE = 60, HOUR = 3600,
        /// DAY = 86400, and MONTH = 2592000, which treats every month as 30 days.
        /// </summary>
        private const int MINUTE = 60 * SECOND;
        private const int HOUR = 60 * MINUTE;
        private const int DAY = 24 * HOUR;
        private const int MONTH = 30 * DAY;

        /// <summary>
        /// Filled by asignacion_tag_menu, and the position of each control in this array becomes
        /// its Tag, so the order of the array decides which Tag values the click handler sees.
        /// </summary>
        private Funciones_Comunes.Controles.MenuExpandible[] menu_expandibles;
        /// <summary>
        /// Single helper instance shared by the form; Menu_Load calls its adaptar_formulario on
        /// this form at both the start and the end of loading.
        /// </summary>
        private Funciones_Comunes.Clases.FuncionesComunes funciones = new Funciones_Comunes.Clases.FuncionesComunes();
        /// <summary>
        /// Public and starting at 1, so other code can read or set the chosen theme number.
        /// </summary>
        public int tema_seleccionado = 1;
        /// <summary>
        /// Starts false and is switched to true only as the last step of Menu_Load, so it stays
        /// false while all the setup calls in the load run.
        /// </summary>
        private bool invocar_funcion_temas = false;
        private bool validar_cerrar = true;
        private bool expander = false;
        private bool preferencia_mostrada = false;
        private string mi_usuario;
        private string nombre_usuario_chat;
        private string administrador;
        /// <summary>
        /// Created in the constructor with this form passed in, which is possible because the form
        /// implements ActualizadorAplicacion.IActualizador.
        /// </summary>
        private ActualizadorAplicacion.Actualizador actualizar;

        //Ruta del archivo que guardará las configuraciones de los usuarios en el Sistema
        private string archivo_XML = Path.Combine(Application.StartupPath, "Preferencias_de_Usuarios.xml");

        #region " Variables del Chat"
        private bool chat_mostrado = false;
        private int contador = 0;
        private Funciones_Comunes.Controles.MenuExpandible[] modulos_principales;
        private Funciones_Comunes.Controles.MenuExpandible[] menus_principales;
        private Recibir_Clientes clase_recibe_cliente = null;
        private string nombre_usuario_seleccionado = "";
        private int localizacion = 0;
        private bool conectado = false;
        private LinkLabel[] items;
        private int factor_multiplicador = 1;

        //Array de FlowLayout
        private FlowLayoutPanel[] flowLayout1;
        private FlowLayoutPanel[] flowLayout2;
        //Intervalo del timer
        private int intervalo = -1;
        /// <summary>
        /// Both start at -1 rather than 0, so a value that has not been set yet can be told apart
        /// from a real zero.
        /// </summary>
        private int cantidad_tiempo = -1;
        /// <summary>
        /// Pair of text colours: red for a warning state and the system control-text colour for the
        /// normal state.
        /// </summary>
        private Color color_advertencia = Color.Red;
        private Color color_normal = Color.FromKnownColor(KnownColor.ControlText);
        #endregion

        /// <summary>
        /// Created empty when the form is built, so code that reads it before it is filled sees a
        /// table with no rows rather than null.
        /// </summary>
        private DataTable tabla_resultados = new DataTable();
        private string comando = string.Empty;
        private string usuario_logeado = string.Empty;
        private string modulo_padre = string.Empty;
        private string menu_principal = string.Empty;
        private string item_hijo = string.Empty;
        private string codigo_opcion = string.Empty;
        private string sp_codigo_opcion = string.Empty;
        private string sp_id_sistema = string.Empty;
        private string sp_descripcion = string.Empty;
        private string sp_menu_principal = string.Empty;
        private bool existe = false;
        #endregion

        #region "Controles del formulario"
        private System.ComponentModel.IContainer components = null;
        private Panel panel_principal;
        private FlowLayoutPanel flowPanel_principal;
        private Panel panel_contenedor;
        private Panel panel_superior;
        private Label lbl_usuario;
        private Label lbl_bienvenida;
        private PictureBox pb_cerrar_sesion1;
        private PictureBox pb_usuario;
        private PictureBox pb_logo;
        private Label lbl_fecha;
        private Panel panel_separador;
        private Panel panel_logo;
        private Panel panel_usuario;
        private Timer tm_menu_abrir;
        private Timer tm_menu_cerrar;
        private ToolTip mensaje_pasar_mouse;
        private Timer preferencia_abrir;
        private Timer preferencia_cerrar;
        private Panel panel_preferencia_usuario;
        private Label label1;
        private Label label3;
        private PictureBox pb_preferencia_usuario;
        private GroupBox gb_cambiar_clave;
        private TextBox textBox3;
        private Label label6;
        private TextBox textBox2;
        private Label label5;
        private TextBox textBox1;
        private Label label4;
        private Button button1;
        private Button btn_chat;
        private Panel panel_chat;
        private Timer chat_abrir;
        private Timer chat_cerrar;
        private Label lbl_notificacion;
        private ComboBox combo_fuente_menu_superior;
        private ComboBox combo_tamano_fuente_msuperior;
        private GroupBox gb_fuente;
        private Label label10;
        private Label label9;
        private Timer tiempo_iniciar_zumbido;
        private Timer tiempo_detener_zumbido;
        private Funciones_Comunes.Controles.MenuExpandible BVNM;
        private Funciones_Comunes.Controles.MenuExpandible BVRH;
        private Funciones_Comunes.Controles.MenuExpandible RH_MnuReportes;
        private Funciones_Comunes.Controles.MenuExpandible RH_MnuProcesos;
        private Funciones_Comunes.Controles.MenuExpandible RH_MnuMantenimientos;
        private Funciones_Comunes.Controles.MenuExpandible BVRE;
        private Funciones_Comunes.Controles.MenuExpandible RE_MnuReportes;
        private Funciones_Comunes.Controles.MenuExpandible RE_MnuProcesos;
        private Funciones_Comunes.Controles.MenuExpandible RE_MnuMantenimientos;
        private Funciones_Comunes.Controles.MenuExpandible BVSE;
        private Funciones_Comunes.Controles.MenuExpandible SE_MnuReportes;
        private Funciones_Comunes.Controles.MenuExpandible SE_MnuProcesos;
        private Funciones_Comunes.Controles.MenuExpandible SE_MnuMantenimientos;
        private Funciones_Comunes.Controles.MenuExpandible cerrar_sesion;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private FlowLayoutPanel flowLayoutPanel11;
        private Funciones_Comunes.Controles.MenuExpandible NM_MnuMantenimientos;
        private Funciones_Comunes.Controles.MenuExpandible NM_MnuProcesos;
        private Funciones_Comunes.Controles.MenuExpandible NM_MnuReportes;
        private LinkLabel SE_MnuMantenimientosTipoPago;
        private LinkLabel SE_MnuMantenimientosCalendarioPeriodoTrabajo;
        private LinkLabel SE_MnuMantenimientosCalendarioDiasFeriados;
        private Label label18;
        private Funciones_Comunes.Controles.MenuExpandible abrir_menu;
        private Funciones_Comunes.Controles.MenuExpandible cerrar_menu;
        private Button btn_seleccionar_tema;
        private LinkLabel label_fuente_tamano;
        private Label lbl_preferencia_usuario;
        private TorveVan.Clases.Combo_Colores combo_color_menu_lateral;
        private LinkLabel lbl_cambiar_clave;
        private TorveVan.Clases.Combo_Colores combo_color_menu_superior;
        private TextBox txt_nombre_usuario;
        private Button btn_desconectar;
        private Panel gb_chat_opciones;
        private Label lbl_total_usuarios;
        private Button button4;
        private ListBox lista_usuarios_disponibles;
        private Label label13;
        private Label label11;
        private Button button3;
        private Button btn_exportar_chat;
        private Button btn_conectar;
        private Panel gb_chat;
        private Button btn_enviar_mensaje;
        private Panel panel3;
        private Button btn_zumbido;
        private TextBox txt_enviar_mensaje;
        private Panel panel2;
        private Button btn_limpiar_chat;
        private RichTextBox txt_mensajes_recibidos;
        private LinkLabel label_chat_opciones;
        private Panel panel1;
        private Label label12;
        private PictureBox pb_chat;
        private Label label24;
        private ComboBox combo_tamano_fuente_mlateral;
        private ComboBox combo_fuente_menu_lateral;
        private Label label23;
        private Label label22;
        private Label label25;
        private TorveVan.Clases.Combo_Colores combo_color_titulo_menu;
        private TorveVan.Clases.Combo_Colores combo_color_fondo_menu;
        private Label label2;
        private TorveVan.Clases.Combo_Colores combo_hover_menu;
        private Label label7;
        private TorveVan.Clases.Combo_Colores combo_hover_titulo_menu;
        private GroupBox gb_colores_preferencias_usuarios;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel8;
        private FlowLayoutPanel flowLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel9;
        private FlowLayoutPanel flowLayoutPanel6;
        private LinkLabel RE_MnuMantenimientosHojaHoras;
        private LinkLabel RE_MnuMantenimientosMaster;
        private Label label19;
        private LinkLabel RE_MnuMantenimientosTurnos;
        private LinkLabel RE_MnuMantenimientosHorarios;
        private LinkLabel RE_MnuMantenimientosAsginarHorarios;
        private LinkLabel RE_MnuMantenimientosPlanificacionHorarios;
        private Label label20;
        private LinkLabel RE_MnuMantenimientosTipoTurno;
        private LinkLabel RE_MnuMantenimientosTipoHoras;
        private LinkLabel RE_MnuMantenimientosRutasReloj;
        private FlowLayoutPanel flowLayoutPanel5;
        private LinkLabel RE_MnuProcesosTransferirPonches;
        private LinkLabel RE_MnuProcesosProcesarPonches;
        private LinkLabel RE_MnuProcesosCierreDiario;
        private FlowLayoutPanel flowLayoutPanel10;
        private FlowLayoutPanel flowLayoutPanel13;
        private FlowLayoutPanel flowLayoutPanel12;
        private FlowLayoutPanel flowLayoutPanel15;
        private FlowLayoutPanel flowLayoutPanel17;
        private FlowLayoutPanel flowLayoutPanel19;
        private Button btn_generarClave;
        private TextBox txt_calve;
        private ComboBox combo_tamano_fuente_itemsMenu;
        private ComboBox combo_fuente_itemsMenu;
        private Label label33;
        private Button button7;
        private LinkLabel RE_MnuReportesAsistencia;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private LinkLabel RE_MnuReportesEmpleadosPresentes;
        private LinkLabel RE_MnuReportesTardanza;
        private LinkLabel RE_MnuReportesPonchesIncorrectos;
        private LinkLabel RE_MnuReportesInasistencia;
        private LinkLabel RE_MnuReportesAuditoriaPonches;
        private Label label34;
        private LinkLabel RE_MnuReportesAusenciaMinisterioTrabajo;
        private LinkLabel RE_MnuReportesTardanzaMinisterioTrabajo;
        private Label label32;
        private LinkLabel RE_MnuReportesHorarioEmpleados;
        private LinkLabel RE_MnuReportesDesgloseHoras;
        private LinkLabel RE_MnuReportesHorasDiarias;
        private LinkLabel RE_MnuReportesHorasExtras;
        private LinkLabel RE_MnuReportesControlAsistencia;
        private ContextMenuStrip RE_MnuReportestDesgloseHoraMenu;
        private ToolStripMenuItem RE_MnuReportestDesgloceHTipoHora;
        private ToolStripMenuItem RE_MnuReportestDesgloceHEmpleados;
        private LinkLabel RE_MnuReportesHoursSummary;
        private Button btn_configurar_tiempo;
        /// <summary>
        /// Public, unlike the other designer controls, so code outside the form can reach the
        /// idle-monitor component directly.
        /// </summary>
        public TorveVan.Controles.AplicacionInactiva aplicacion_inactiva;
        private TextBox txt_intervalo_tiempo;
        private ComboBox combo_unidad_tiempo;
        private Label lbl_restante;
        private Label label26;
        private Label label27;
        private Label lbl_transcurrido;
        private NotifyIcon notificacion_chat;
        private Label lbl_tiempo_relativo;
        private DateTimePicker fecha_relativa;
        private Button btn_recorrer_fechas;
        private Button btn_nombre_servidor;
        private Button btn_buscar_actualizacion;
        private Label lbl_version;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because every following line uses designer-created
        /// controls. Picking Items[0] throws if the time-unit combo has no items. The six
        /// idle-monitor events are bound here, once per form instance, so the handlers are attached
        /// before the form is shown. The version label gets the version of the assembly returned by
        /// ApplicationAssembly. The updater is built last, after the controls exist, and receives
        /// this form.
        /// </summary>
        public Menu_Principal()
        {
            InitializeComponent();
            combo_unidad_tiempo.SelectedItem = combo_unidad_tiempo.Items[0];
            aplicacion_inactiva.Iniciado += new EventHandler(aplicacion_inactiva_iniciado);
            aplicacion_inactiva.MarcarAsync += new EventHandler<TorveVan.Clases.MarcarEventos>(aplicacion_inactiva_MarcarAsync);
            aplicacion_inactiva.Detenido += new EventHandler(aplicacion_inactiva_Detenido);
            aplicacion_inactiva.Actividad += new EventHandler<TorveVan.Clases.EventosActividad>(aplicacion_inactiva_Actividad);
            aplicacion_inactiva.AdvertenciaAsync += new EventHandler(aplicacion_inactiva_AdvertenciaAsync);
            aplicacion_inactiva.InactivoAsync += new EventHandler(aplicacion_inactiva_InactivaAsync);
            lbl_version.Text = ApplicationAssembly.GetName().Version.ToString();
            actualizar = new ActualizadorAplicacion.Actualizador(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters so that the flags WinForms already sets are
                // kept. The extended-style bit is then added with OR, which leaves the other bits
                // untouched.
                CreateParams window_param = base.CreateParams;

                //Estilos de ventana activados
                window_param.ExStyle |= 0x02000000;
                return window_param;
            }
        }

        private void Menu_Load(object sender, EventArgs e)
        {
            // When no user code has been set in the shared static state, the form falls back to a
            // fixed placeholder account. Loading can then still run without a sign-in.
            if (!string.IsNullOrEmpty(Funciones_Comunes.Clases.FuncionesComunes.Codigo_usuario))
                usuario_logeado = Funciones_Comunes.Clases.FuncionesComunes.Codigo_usuario;
            else
                usuario_logeado = "EQUIPO01\\UsuarioPrueba";

            // Runs only after usuario_logeado has been given a value, including the fallback one,
            // so the menu options are built with a user name that is never null.
            cargar_opciones_menu();

            // Uses the same test as the user-code check above, so the user-code field and the name
            // label always come from the same source: both come from the signed-in user or both
            // are placeholders.
            if (!string.IsNullOrEmpty(Funciones_Comunes.Clases.FuncionesComunes.Codigo_usuario))
                lbl_usuario.Text = Funciones_Comunes.Clases.FuncionesComunes.Nombre_usuario;
            else
                lbl_usuario.Text = "Nombre del usuario";

            // The order matters: the side menu's Tags are assigned, and the font and size combos
            // are filled, before the colour combos are filled and before
            // leer_configuracion_usuario applies saved preferences to them.
            funciones.adaptar_formulario(this);
            asignacion_tag_menu();
            llenar_combos_fuentes();
            llenar_combos_tamano_fuente();
            // Event handlers are called directly with the Load event's own sender and arguments,
            // so they run their normal click logic during startup with no user action.
            btn_chat_Click(sender, e);
            lbl_usuario_Click(sender, e);
            llenar_combo_colores_menu_superior();
            llenar_combo_colores_menu_lateral();
            llenar_combo_colores_opciones_menu();
            // Saved preferences are read only after every font, size and colour combo has been
            // filled. lbl_usuario_Click then runs a second time, once before and once after
            // reading them.
            leer_configuracion_usuario();
            lbl_usuario_Click(sender, e);

            // Estos controles estaban visibles en nuestro diseño para poder trabajar y al 
            // añadir el componente se hizo visible, lo que hacemos ponerlos en invisible
            panel_preferencia_usuario.Hide();
            // The preference and chat panels are hidden after all the handler calls above, so
            // whatever those calls did to their visibility, both panels start out hidden.
            panel_chat.Hide();
            // The header shows the load-time date in the long date format of the current culture;
            // nothing shown here updates it later.
            lbl_fecha.Text = DateTime.Now.ToLongDateString();
            // adaptar_formulario runs a second time here, after the panels are hidden and the
            // combos filled, so it sees the final startup state of the form.
            funciones.adaptar_formulario(this);
            invocar_funcion_temas = true;
        }

        private void tm_menu_abrir_Tick(object sender, EventArgs e)
        {
        }

        private void tm_menu_cerrar_Tick(object sender, EventArgs e)
        {
        }

        private void abrir_cerrar_menu_Click(object sender, EventArgs e)
        {
            // Assumes the sender is a MenuExpandible; with any other sender the as-cast gives
            // null, and reading Tag on the next line then throws.
            var obj = sender as Funciones_Comunes.Controles.MenuExpandible;
            // The Tag holds the control's index from asignacion_tag_menu, so 17 means abrir_menu
            // and 18 means cerrar_menu. Any other index does nothing here.
            int id_tag = Convert.ToInt32(obj.Tag);
            int ancho;
            // Tag 17 narrows the panel. Example: a width of 200 with MinimumSize.Width 190 gives
            // 180. Since 180 is not above 190, the width becomes 190, and further clicks keep it
            // at 190.
            if (id_tag == 17)
            {
                ancho = panel_principal.Width - tiempo_expansion;
                // The negated test also clamps when ancho equals the minimum exactly. That gives
                // the same value, so the result is unchanged.
                if (!(ancho > panel_principal.MinimumSize.Width))
                    ancho = panel_principal.MinimumSize.Width;
                panel_principal.Width = ancho;
            }
            else if (id_tag == 18)
            {
                // Tag 18 widens the panel. Example: a width of 290 with MaximumSize.Width 300
                // gives 310, which is clamped to 300. If MaximumSize.Width is 0, this clamp sets
                // the width to 0.
                ancho = panel_principal.Width + tiempo_expansion;
                if (!(ancho < panel_principal.MaximumSize.Width))
                    ancho = panel_principal.MaximumSize.Width;
                panel_principal.Width = ancho;
            }
        }

        /// <summary>
        /// Must run before any side-menu click is handled, because abrir_cerrar_menu_Click depends
        /// on the Tags it sets; Menu_Load calls it early for that reason.
        /// </summary>
        private void asignacion_tag_menu()
        {
            // Exactly 19 controls, indexed 0 to 18. Inserting or reordering an entry shifts every
            // later index, including the 17 and 18 that the resize handler checks.
            menu_expandibles = new Funciones_Comunes.Controles.MenuExpandible[] {
                BVNM, 
                BVRH, 
                BVRE, 
                BVSE, 
                NM_MnuMantenimientos, 
                NM_MnuProcesos,
                NM_MnuReportes,
                RH_MnuMantenimientos, 
                RH_MnuProcesos, 
                RH_MnuReportes, 
                RE_MnuMantenimientos, 
                RE_MnuProcesos, 
                RE_MnuReportes, 
                SE_MnuMantenimientos, 
                SE_MnuProcesos, 
                SE_MnuReportes, 
                cerrar_sesion, 
                abrir_menu, 
                cerrar_menu
            };

            for (int index = 0; index < menu_expandibles.Length; index++)
            {
                // The boxed int index overwrites any Tag the designer set. Convert.ToInt32 in the
                // click handler then reads it back as that same index.
                menu_expandibles[index].Tag = index;
            }
        }
    }
}
