using System.Drawing;
using System.Windows.Forms;
using Funciones_Comunes.Controles;

namespace TorveVan
{
    partial class Menu_Principal
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_principal = new Panel();
            this.flowPanel_principal = new FlowLayoutPanel();
            this.BVNM = new MenuExpandible();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.NM_MnuMantenimientos = new MenuExpandible();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.NM_MnuProcesos = new MenuExpandible();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.NM_MnuReportes = new MenuExpandible();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.BVRH = new MenuExpandible();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.RH_MnuMantenimientos = new MenuExpandible();
            this.flowLayoutPanel6 = new FlowLayoutPanel();
            this.RH_MnuProcesos = new MenuExpandible();
            this.flowLayoutPanel7 = new FlowLayoutPanel();
            this.RH_MnuReportes = new MenuExpandible();
            this.flowLayoutPanel8 = new FlowLayoutPanel();
            this.BVRE = new MenuExpandible();
            this.flowLayoutPanel9 = new FlowLayoutPanel();
            this.RE_MnuMantenimientos = new MenuExpandible();
            this.flowLayoutPanel10 = new FlowLayoutPanel();
            this.RE_MnuMantenimientosHojaHoras = new LinkLabel();
            this.RE_MnuMantenimientosMaster = new LinkLabel();
            this.RE_MnuMantenimientosTurnos = new LinkLabel();
            this.RE_MnuMantenimientosHorarios = new LinkLabel();
            this.RE_MnuMantenimientosAsginarHorarios = new LinkLabel();
            this.RE_MnuMantenimientosPlanificacionHorarios = new LinkLabel();
            this.RE_MnuMantenimientosTipoTurno = new LinkLabel();
            this.RE_MnuMantenimientosTipoHoras = new LinkLabel();
            this.RE_MnuMantenimientosRutasReloj = new LinkLabel();
            this.RE_MnuProcesos = new MenuExpandible();
            this.flowLayoutPanel11 = new FlowLayoutPanel();
            this.RE_MnuProcesosTransferirPonches = new LinkLabel();
            this.RE_MnuProcesosProcesarPonches = new LinkLabel();
            this.RE_MnuProcesosCierreDiario = new LinkLabel();
            this.RE_MnuReportes = new MenuExpandible();
            this.flowLayoutPanel12 = new FlowLayoutPanel();
            this.RE_MnuReportesAsistencia = new LinkLabel();
            this.RE_MnuReportesEmpleadosPresentes = new LinkLabel();
            this.RE_MnuReportesTardanza = new LinkLabel();
            this.RE_MnuReportesPonchesIncorrectos = new LinkLabel();
            this.RE_MnuReportesInasistencia = new LinkLabel();
            this.RE_MnuReportesAuditoriaPonches = new LinkLabel();
            this.RE_MnuReportesAusenciaMinisterioTrabajo = new LinkLabel();
            this.RE_MnuReportesTardanzaMinisterioTrabajo = new LinkLabel();
            this.RE_MnuReportesHorarioEmpleados = new LinkLabel();
            this.RE_MnuReportesDesgloseHoras = new LinkLabel();
            this.RE_MnuReportesHorasDiarias = new LinkLabel();
            this.RE_MnuReportesHorasExtras = new LinkLabel();
            this.RE_MnuReportesControlAsistencia = new LinkLabel();
            this.RE_MnuReportesHoursSummary = new LinkLabel();
            this.BVSE = new MenuExpandible();
            this.flowLayoutPanel13 = new FlowLayoutPanel();
            this.SE_MnuMantenimientos = new MenuExpandible();
            this.flowLayoutPanel15 = new FlowLayoutPanel();
            this.SE_MnuMantenimientosCalendarioDiasFeriados = new LinkLabel();
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo = new LinkLabel();
            this.SE_MnuMantenimientosTipoPago = new LinkLabel();
            this.SE_MnuProcesos = new MenuExpandible();
            this.flowLayoutPanel17 = new FlowLayoutPanel();
            this.SE_MnuReportes = new MenuExpandible();
            this.flowLayoutPanel19 = new FlowLayoutPanel();
            this.cerrar_sesion = new MenuExpandible();
            this.abrir_menu = new MenuExpandible();
            this.cerrar_menu = new MenuExpandible();
            this.panel_superior = new Panel();
            this.panel_logo = new Panel();
            this.lbl_fecha = new Label();
            this.pb_logo = new PictureBox();
            this.panel_usuario = new Panel();
            this.lbl_notificacion = new Label();
            this.btn_chat = new Button();
            this.panel_separador = new Panel();
            this.lbl_usuario = new Label();
            this.pb_usuario = new PictureBox();
            this.lbl_bienvenida = new Label();
            this.pb_cerrar_sesion1 = new PictureBox();
            this.panel_contenedor = new Panel();
            this.panel_preferencia_usuario = new Panel();
            this.gb_fuente = new GroupBox();
            this.label9 = new Label();
            this.combo_fuente_menu_superior = new ComboBox();
            this.combo_tamano_fuente_msuperior = new ComboBox();
            this.label10 = new Label();
            this.combo_fuente_menu_lateral = new ComboBox();
            this.combo_tamano_fuente_mlateral = new ComboBox();
            this.label33 = new Label();
            this.combo_fuente_itemsMenu = new ComboBox();
            this.combo_tamano_fuente_itemsMenu = new ComboBox();
            this.gb_cambiar_clave = new GroupBox();
            this.label1 = new Label();
            this.txt_calve = new TextBox();
            this.btn_generarClave = new Button();
            this.button7 = new Button();
            this.label_fuente_tamano = new LinkLabel();
            this.lbl_cambiar_clave = new LinkLabel();
            this.btn_seleccionar_tema = new Button();
            this.gb_colores_preferencias_usuarios = new GroupBox();
            this.label2 = new Label();
            this.combo_color_menu_superior = new TorveVan.Clases.Combo_Colores();
            this.label7 = new Label();
            this.combo_color_menu_lateral = new TorveVan.Clases.Combo_Colores();
            this.label22 = new Label();
            this.combo_color_fondo_menu = new TorveVan.Clases.Combo_Colores();
            this.label23 = new Label();
            this.combo_color_titulo_menu = new TorveVan.Clases.Combo_Colores();
            this.label24 = new Label();
            this.combo_hover_menu = new TorveVan.Clases.Combo_Colores();
            this.label25 = new Label();
            this.combo_hover_titulo_menu = new TorveVan.Clases.Combo_Colores();
            this.lbl_preferencia_usuario = new Label();
            this.pb_preferencia_usuario = new PictureBox();
            this.panel_chat = new Panel();
            this.gb_chat = new Panel();
            this.btn_limpiar_chat = new Button();
            this.btn_zumbido = new Button();
            this.btn_enviar_mensaje = new Button();
            this.txt_enviar_mensaje = new TextBox();
            this.txt_mensajes_recibidos = new RichTextBox();
            this.gb_chat_opciones = new Panel();
            this.label11 = new Label();
            this.txt_nombre_usuario = new TextBox();
            this.btn_conectar = new Button();
            this.btn_desconectar = new Button();
            this.label13 = new Label();
            this.lista_usuarios_disponibles = new ListBox();
            this.lbl_total_usuarios = new Label();
            this.btn_exportar_chat = new Button();
            this.label_chat_opciones = new LinkLabel();
            this.label12 = new Label();
            this.pb_chat = new PictureBox();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label14 = new Label();
            this.txt_intervalo_tiempo = new TextBox();
            this.combo_unidad_tiempo = new ComboBox();
            this.btn_configurar_tiempo = new Button();
            this.label26 = new Label();
            this.lbl_restante = new Label();
            this.label27 = new Label();
            this.lbl_transcurrido = new Label();
            this.label15 = new Label();
            this.fecha_relativa = new DateTimePicker();
            this.lbl_tiempo_relativo = new Label();
            this.btn_recorrer_fechas = new Button();
            this.btn_nombre_servidor = new Button();
            this.btn_buscar_actualizacion = new Button();
            this.label16 = new Label();
            this.lbl_version = new Label();
            this.tm_menu_abrir = new Timer(this.components);
            this.tm_menu_cerrar = new Timer(this.components);
            this.preferencia_abrir = new Timer(this.components);
            this.preferencia_cerrar = new Timer(this.components);
            this.chat_abrir = new Timer(this.components);
            this.chat_cerrar = new Timer(this.components);
            this.tiempo_iniciar_zumbido = new Timer(this.components);
            this.tiempo_detener_zumbido = new Timer(this.components);
            this.mensaje_pasar_mouse = new ToolTip(this.components);
            this.aplicacion_inactiva = new TorveVan.Controles.AplicacionInactiva();
            this.RE_MnuReportestDesgloseHoraMenu = new ContextMenuStrip(this.components);
            this.RE_MnuReportestDesgloceHTipoHora = new ToolStripMenuItem();
            this.RE_MnuReportestDesgloceHEmpleados = new ToolStripMenuItem();
            this.panel_principal.SuspendLayout();
            this.flowPanel_principal.SuspendLayout();
            this.panel_superior.SuspendLayout();
            this.panel_contenedor.SuspendLayout();
            this.panel_preferencia_usuario.SuspendLayout();
            this.panel_chat.SuspendLayout();
            this.panel1.SuspendLayout();
            this.RE_MnuReportestDesgloseHoraMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cerrar_sesion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_preferencia_usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_chat)).BeginInit();
            this.SuspendLayout();
            // panel_principal
            this.panel_principal.BackColor = Color.White;
            this.panel_principal.Controls.Add(this.flowPanel_principal);
            this.panel_principal.Controls.Add(this.abrir_menu);
            this.panel_principal.Controls.Add(this.panel1);
            this.panel_principal.Dock = DockStyle.Left;
            this.panel_principal.MaximumSize = new Size(300, 0);
            this.panel_principal.MinimumSize = new Size(190, 0);
            this.panel_principal.Name = "panel_principal";
            this.panel_principal.Size = new Size(290, 735);
            this.panel_principal.TabIndex = 1;
            // flowPanel_principal
            this.flowPanel_principal.AutoScroll = true;
            this.flowPanel_principal.Controls.Add(this.BVNM);
            this.flowPanel_principal.Controls.Add(this.BVRH);
            this.flowPanel_principal.Controls.Add(this.BVRE);
            this.flowPanel_principal.Controls.Add(this.BVSE);
            this.flowPanel_principal.Controls.Add(this.cerrar_sesion);
            this.flowPanel_principal.Dock = DockStyle.Fill;
            this.flowPanel_principal.FlowDirection = FlowDirection.TopDown;
            this.flowPanel_principal.Name = "flowPanel_principal";
            this.flowPanel_principal.WrapContents = false;
            // Menú lateral: secciones, sub-menús y opciones
            this.seccion_menu(this.BVNM, "BVNM", "Nómina", global::TorveVan.Properties.Resources.NMTema1, this.flowLayoutPanel1, "flowLayoutPanel1",
                this.NM_MnuMantenimientos, this.NM_MnuProcesos, this.NM_MnuReportes);
            this.sub_menu(this.NM_MnuMantenimientos, "NM_MnuMantenimientos", "Mantenimientos", 25, this.flowLayoutPanel2, "flowLayoutPanel2");
            this.sub_menu(this.NM_MnuProcesos, "NM_MnuProcesos", "Procesos", 25, this.flowLayoutPanel3, "flowLayoutPanel3");
            this.sub_menu(this.NM_MnuReportes, "NM_MnuReportes", "Reportes", 25, this.flowLayoutPanel4, "flowLayoutPanel4");
            this.seccion_menu(this.BVRH, "BVRH", "Recursos Humanos", global::TorveVan.Properties.Resources.RHTema1, this.flowLayoutPanel5, "flowLayoutPanel5",
                this.RH_MnuMantenimientos, this.RH_MnuProcesos, this.RH_MnuReportes);
            this.sub_menu(this.RH_MnuMantenimientos, "RH_MnuMantenimientos", "Mantenimientos", 25, this.flowLayoutPanel6, "flowLayoutPanel6");
            this.sub_menu(this.RH_MnuProcesos, "RH_MnuProcesos", "Procesos", 25, this.flowLayoutPanel7, "flowLayoutPanel7");
            this.sub_menu(this.RH_MnuReportes, "RH_MnuReportes", "Reportes", 25, this.flowLayoutPanel8, "flowLayoutPanel8");
            this.seccion_menu(this.BVRE, "BVRE", "Reloj", global::TorveVan.Properties.Resources.RLTema1, this.flowLayoutPanel9, "flowLayoutPanel9",
                this.RE_MnuMantenimientos, this.RE_MnuProcesos, this.RE_MnuReportes);
            this.sub_menu(this.RE_MnuMantenimientos, "RE_MnuMantenimientos", "Mantenimientos", 241, this.flowLayoutPanel10, "flowLayoutPanel10",
                this.enlace_menu(this.RE_MnuMantenimientosHojaHoras, "RE_MnuMantenimientosHojaHoras", "Hoja de Horas", this.RE_MnuMantenimientosHojaHoras_LinkClicked),
                this.enlace_menu(this.RE_MnuMantenimientosMaster, "RE_MnuMantenimientosMaster", "Master", this.RE_MnuMantenimientosMaster_LinkClicked),
                this.enlace_menu(this.RE_MnuMantenimientosTurnos, "RE_MnuMantenimientosTurnos", "Turnos", this.RE_MnuMantenimientosTurnos_LinkClicked),
                this.enlace_menu(this.RE_MnuMantenimientosHorarios, "RE_MnuMantenimientosHorarios", "Horarios", this.RE_MnuMantenimientosHorarios_LinkClicked),
                this.enlace_menu(this.RE_MnuMantenimientosAsginarHorarios, "RE_MnuMantenimientosAsginarHorarios", "Asignar Horarios a Turnos", this.RE_MnuMantenimientosAsginarHorarios_LinkClicked),
                this.enlace_menu(this.RE_MnuMantenimientosPlanificacionHorarios, "RE_MnuMantenimientosPlanificacionHorarios", "Planificación de Horarios", this.RE_MnuMantenimientosPlanificacionHorarios_LinkClicked),
                this.enlace_menu(this.RE_MnuMantenimientosTipoTurno, "RE_MnuMantenimientosTipoTurno", "Tipos de Turnos", this.RE_MnuMantenimientosTipoTurno_LinkClicked),
                this.enlace_menu(this.RE_MnuMantenimientosTipoHoras, "RE_MnuMantenimientosTipoHoras", "Tipos de Horas", this.RE_MnuMantenimientosTipoHoras_LinkClicked),
                this.enlace_menu(this.RE_MnuMantenimientosRutasReloj, "RE_MnuMantenimientosRutasReloj", "Rutas del Reloj", this.RE_MnuMantenimientosRutasReloj_LinkClicked));
            this.sub_menu(this.RE_MnuProcesos, "RE_MnuProcesos", "Procesos", 97, this.flowLayoutPanel11, "flowLayoutPanel11",
                this.enlace_menu(this.RE_MnuProcesosTransferirPonches, "RE_MnuProcesosTransferirPonches", "Transferir Ponches", this.RE_MnuProcesosTransferirPonches_LinkClicked),
                this.enlace_menu(this.RE_MnuProcesosProcesarPonches, "RE_MnuProcesosProcesarPonches", "Procesar Ponches", this.RE_MnuProcesosProcesarPonches_LinkClicked),
                this.enlace_menu(this.RE_MnuProcesosCierreDiario, "RE_MnuProcesosCierreDiario", "Cierre Diario", this.RE_MnuProcesosCierreDiario_LinkClicked));
            this.sub_menu(this.RE_MnuReportes, "RE_MnuReportes", "Reportes", 361, this.flowLayoutPanel12, "flowLayoutPanel12",
                this.enlace_menu(this.RE_MnuReportesAsistencia, "RE_MnuReportesAsistencia", "Asistencia", this.RE_MnuReportesAsistencia_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesEmpleadosPresentes, "RE_MnuReportesEmpleadosPresentes", "Empleados Presentes", this.RE_MnuReportesEmpleadosPresentes_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesTardanza, "RE_MnuReportesTardanza", "Tardanzas", this.RE_MnuReportesTardanza_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesPonchesIncorrectos, "RE_MnuReportesPonchesIncorrectos", "Ponches Incorrectos", this.RE_MnuReportesPonchesIncorrectos_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesInasistencia, "RE_MnuReportesInasistencia", "Inasistencias", this.RE_MnuReportesInasistencia_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesAuditoriaPonches, "RE_MnuReportesAuditoriaPonches", "Auditoría de Ponches", this.RE_MnuReportesAuditoriaPonches_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesAusenciaMinisterioTrabajo, "RE_MnuReportesAusenciaMinisterioTrabajo", "Ausencias (Ministerio de Trabajo)", this.RE_MnuReportesAusenciaMinisterioTrabajo_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesTardanzaMinisterioTrabajo, "RE_MnuReportesTardanzaMinisterioTrabajo", "Tardanzas (Ministerio de Trabajo)", this.RE_MnuReportesTardanzaMinisterioTrabajo_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesHorarioEmpleados, "RE_MnuReportesHorarioEmpleados", "Horario de Empleados", this.RE_MnuReportesHorarioEmpleados_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesDesgloseHoras, "RE_MnuReportesDesgloseHoras", "Desglose de Horas", this.RE_MnuReportesDesgloseHoras_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesHorasDiarias, "RE_MnuReportesHorasDiarias", "Horas Diarias", this.RE_MnuReportesHorasDiarias_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesHorasExtras, "RE_MnuReportesHorasExtras", "Horas Extras", this.RE_MnuReportesHorasExtras_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesControlAsistencia, "RE_MnuReportesControlAsistencia", "Control de Asistencia", this.RE_MnuReportesControlAsistencia_LinkClicked),
                this.enlace_menu(this.RE_MnuReportesHoursSummary, "RE_MnuReportesHoursSummary", "Resumen de Horas", this.RE_MnuReportesHoursSummary_LinkClicked));
            this.seccion_menu(this.BVSE, "BVSE", "Setup", global::TorveVan.Properties.Resources.STTema1, this.flowLayoutPanel13, "flowLayoutPanel13",
                this.SE_MnuMantenimientos, this.SE_MnuProcesos, this.SE_MnuReportes);
            this.sub_menu(this.SE_MnuMantenimientos, "SE_MnuMantenimientos", "Mantenimientos", 97, this.flowLayoutPanel15, "flowLayoutPanel15",
                this.enlace_menu(this.SE_MnuMantenimientosCalendarioDiasFeriados, "SE_MnuMantenimientosCalendarioDiasFeriados", "Calendario de Días Feriados", this.SE_MnuMantenimientosCalendarioDiasFeriados_LinkClicked),
                this.enlace_menu(this.SE_MnuMantenimientosCalendarioPeriodoTrabajo, "SE_MnuMantenimientosCalendarioPeriodoTrabajo", "Calendario de Período de Trabajo", this.SE_MnuMantenimientosCalendarioPeriodoTrabajo_LinkClicked),
                this.enlace_menu(this.SE_MnuMantenimientosTipoPago, "SE_MnuMantenimientosTipoPago", "Tipos de Pago", this.SE_MnuMantenimientosTipoPago_LinkClicked));
            this.sub_menu(this.SE_MnuProcesos, "SE_MnuProcesos", "Procesos", 25, this.flowLayoutPanel17, "flowLayoutPanel17");
            this.sub_menu(this.SE_MnuReportes, "SE_MnuReportes", "Reportes", 25, this.flowLayoutPanel19, "flowLayoutPanel19");
            this.menu_expandible(this.cerrar_sesion, "cerrar_sesion", "Cerrar Sesión", 25, 268, FontStyle.Bold);
            this.cerrar_sesion.ColorTituloMenu = Color.Red;
            this.cerrar_sesion.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.CSTema1;
            this.cerrar_sesion.Margin = new Padding(3, 3, 0, 0);
            this.menu_expandible(this.abrir_menu, "abrir_menu", "Menú Principal", 25, 290, FontStyle.Bold);
            this.abrir_menu.Dock = DockStyle.Top;
            this.abrir_menu.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.MenuTema1;
            this.menu_expandible(this.cerrar_menu, "cerrar_menu", "Menú", 25, 140, FontStyle.Bold);
            this.cerrar_menu.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.MenuTema1;
            this.cerrar_menu.Location = new Point(1, 4);
            this.cerrar_menu.Visible = false;
            // panel_superior
            this.panel_superior.BackColor = Color.White;
            this.panel_superior.Controls.Add(this.cerrar_menu);
            this.panel_superior.Controls.Add(this.panel_logo);
            this.panel_superior.Controls.Add(this.panel_usuario);
            this.panel_superior.Location = new Point(296, 1);
            this.panel_superior.Name = "panel_superior";
            this.panel_superior.Size = new Size(1076, 63);
            this.panel_superior.TabIndex = 67;
            // panel_logo
            this.panel_logo.BackColor = Color.Transparent;
            this.panel_logo.Controls.Add(this.lbl_fecha);
            this.panel_logo.Controls.Add(this.pb_logo);
            this.panel_logo.Location = new Point(1, 0);
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Size = new Size(482, 60);
            this.etiqueta(this.lbl_fecha, "lbl_fecha", "Fecha", 180, 39, new Font("Arial", 8.25F, FontStyle.Bold));
            this.imagen(this.pb_logo, "pb_logo", 3, 4, 170, 53);
            // panel_usuario
            this.panel_usuario.BackColor = Color.Transparent;
            this.panel_usuario.Controls.Add(this.lbl_notificacion);
            this.panel_usuario.Controls.Add(this.btn_chat);
            this.panel_usuario.Controls.Add(this.panel_separador);
            this.panel_usuario.Controls.Add(this.lbl_usuario);
            this.panel_usuario.Controls.Add(this.pb_usuario);
            this.panel_usuario.Controls.Add(this.lbl_bienvenida);
            this.panel_usuario.Controls.Add(this.pb_cerrar_sesion1);
            this.panel_usuario.Location = new Point(696, 1);
            this.panel_usuario.Name = "panel_usuario";
            this.panel_usuario.Size = new Size(341, 58);
            this.etiqueta(this.lbl_notificacion, "lbl_notificacion", "", 121, 27, new Font("Arial", 6.75F, FontStyle.Bold), new Size(15, 13));
            this.lbl_notificacion.BackColor = Color.Red;
            this.lbl_notificacion.ForeColor = Color.White;
            this.lbl_notificacion.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_notificacion.Visible = false;
            this.boton(this.btn_chat, "btn_chat", "Chat", 104, 28, 30, 27, this.btn_chat_Click);
            this.btn_chat.BackColor = Color.Transparent;
            this.btn_chat.Cursor = Cursors.Hand;
            this.btn_chat.FlatStyle = FlatStyle.Flat;
            this.btn_chat.Font = new Font("Arial", 6.75F);
            this.btn_chat.Padding = new Padding(0);
            this.btn_chat.UseVisualStyleBackColor = false;
            this.panel_separador.BackColor = Color.Silver;
            this.panel_separador.Location = new Point(93, -3);
            this.panel_separador.Name = "panel_separador";
            this.panel_separador.Size = new Size(2, 60);
            this.etiqueta(this.lbl_usuario, "lbl_usuario", "Nombre del usuario", 184, 30, new Font("Arial", 8.25F, FontStyle.Bold));
            this.lbl_usuario.Cursor = Cursors.Hand;
            this.lbl_usuario.Click += new System.EventHandler(this.lbl_usuario_Click);
            this.imagen(this.pb_usuario, "pb_usuario", 146, 23, 32, 32);
            this.etiqueta(this.lbl_bienvenida, "lbl_bienvenida", "Bienvenido(a)", 134, 6, new Font("Arial", 8.25F, FontStyle.Bold));
            this.imagen(this.pb_cerrar_sesion1, "pb_cerrar_sesion1", 104, 0, 24, 24);
            this.pb_cerrar_sesion1.Cursor = Cursors.Hand;
            this.pb_cerrar_sesion1.Image = global::TorveVan.Properties.Resources.CSTema1;
            this.pb_cerrar_sesion1.Click += new System.EventHandler(this.pb_cerrar_sesion_Click);
            // panel_contenedor
            this.panel_contenedor.BackColor = Color.WhiteSmoke;
            this.panel_contenedor.Controls.Add(this.panel_preferencia_usuario);
            this.panel_contenedor.Controls.Add(this.panel_chat);
            this.panel_contenedor.Location = new Point(296, 64);
            this.panel_contenedor.Name = "panel_contenedor";
            this.panel_contenedor.Size = new Size(1119, 669);
            this.panel_contenedor.TabIndex = 79;
            // panel_preferencia_usuario
            this.panel_preferencia_usuario.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel_preferencia_usuario.BorderStyle = BorderStyle.FixedSingle;
            this.panel_preferencia_usuario.Controls.Add(this.gb_fuente);
            this.panel_preferencia_usuario.Controls.Add(this.gb_cambiar_clave);
            this.panel_preferencia_usuario.Controls.Add(this.label_fuente_tamano);
            this.panel_preferencia_usuario.Controls.Add(this.lbl_cambiar_clave);
            this.panel_preferencia_usuario.Controls.Add(this.btn_seleccionar_tema);
            this.panel_preferencia_usuario.Controls.Add(this.gb_colores_preferencias_usuarios);
            this.panel_preferencia_usuario.Controls.Add(this.lbl_preferencia_usuario);
            this.panel_preferencia_usuario.Controls.Add(this.pb_preferencia_usuario);
            this.panel_preferencia_usuario.Location = new Point(662, 0);
            this.panel_preferencia_usuario.MaximumSize = new Size(376, 221);
            this.panel_preferencia_usuario.MinimumSize = new Size(376, 1);
            this.panel_preferencia_usuario.Name = "panel_preferencia_usuario";
            this.panel_preferencia_usuario.Size = new Size(376, 221);
            // gb_fuente
            this.gb_fuente.BackColor = Color.Transparent;
            this.gb_fuente.Controls.Add(this.combo_tamano_fuente_itemsMenu);
            this.gb_fuente.Controls.Add(this.combo_fuente_itemsMenu);
            this.gb_fuente.Controls.Add(this.label33);
            this.gb_fuente.Controls.Add(this.combo_tamano_fuente_mlateral);
            this.gb_fuente.Controls.Add(this.combo_fuente_menu_lateral);
            this.gb_fuente.Controls.Add(this.label10);
            this.gb_fuente.Controls.Add(this.combo_tamano_fuente_msuperior);
            this.gb_fuente.Controls.Add(this.combo_fuente_menu_superior);
            this.gb_fuente.Controls.Add(this.label9);
            this.gb_fuente.Location = new Point(8, 212);
            this.gb_fuente.Name = "gb_fuente";
            this.gb_fuente.Size = new Size(358, 120);
            this.gb_fuente.Text = "Fuente y tamaño";
            this.gb_fuente.Visible = false;
            this.etiqueta(this.label9, "label9", "Menú superior:", 10, 27, null);
            this.lista_desplegable(this.combo_fuente_menu_superior, "combo_fuente_menu_superior", 120, 24, 165, this.combo_fuente_menu_superior_SelectedIndexChanged);
            this.combo_fuente_menu_superior.DrawMode = DrawMode.OwnerDrawFixed;
            this.combo_fuente_menu_superior.TabIndex = 83;
            this.combo_fuente_menu_superior.DrawItem += new DrawItemEventHandler(this.combo_fuente_menu_superior_DrawItem);
            this.lista_desplegable(this.combo_tamano_fuente_msuperior, "combo_tamano_fuente_msuperior", 291, 24, 55, this.combo_tamano_fuente_menu_superior_SelectedIndexChanged);
            this.combo_tamano_fuente_msuperior.TabIndex = 84;
            this.etiqueta(this.label10, "label10", "Menú lateral:", 10, 59, null);
            this.lista_desplegable(this.combo_fuente_menu_lateral, "combo_fuente_menu_lateral", 120, 56, 165, this.combo_fuente_menu_lateral_SelectedIndexChanged);
            this.combo_fuente_menu_lateral.DrawMode = DrawMode.OwnerDrawFixed;
            this.combo_fuente_menu_lateral.TabIndex = 86;
            this.combo_fuente_menu_lateral.DrawItem += new DrawItemEventHandler(this.combo_fuente_menu_lateral_DrawItem);
            this.lista_desplegable(this.combo_tamano_fuente_mlateral, "combo_tamano_fuente_mlateral", 291, 56, 55, this.combo_tamano_fuente_mlateral_SelectedIndexChanged);
            this.combo_tamano_fuente_mlateral.TabIndex = 87;
            this.etiqueta(this.label33, "label33", "Opciones del menú:", 10, 91, null);
            this.lista_desplegable(this.combo_fuente_itemsMenu, "combo_fuente_itemsMenu", 120, 88, 165, this.combo_fuente_itemsMenu_SelectedIndexChanged);
            this.combo_fuente_itemsMenu.DrawMode = DrawMode.OwnerDrawFixed;
            this.combo_fuente_itemsMenu.TabIndex = 89;
            this.combo_fuente_itemsMenu.DrawItem += new DrawItemEventHandler(this.combo_fuente_itemsMenu_DrawItem);
            this.lista_desplegable(this.combo_tamano_fuente_itemsMenu, "combo_tamano_fuente_itemsMenu", 291, 88, 55, this.combo_tamano_fuente_itemsMenu_SelectedIndexChanged);
            this.combo_tamano_fuente_itemsMenu.TabIndex = 90;
            // gb_cambiar_clave
            this.gb_cambiar_clave.BackColor = Color.Transparent;
            this.gb_cambiar_clave.Controls.Add(this.button7);
            this.gb_cambiar_clave.Controls.Add(this.btn_generarClave);
            this.gb_cambiar_clave.Controls.Add(this.txt_calve);
            this.gb_cambiar_clave.Controls.Add(this.label1);
            this.gb_cambiar_clave.Location = new Point(8, 212);
            this.gb_cambiar_clave.Name = "gb_cambiar_clave";
            this.gb_cambiar_clave.Size = new Size(358, 120);
            this.gb_cambiar_clave.Text = "Cambiar clave";
            this.gb_cambiar_clave.Visible = false;
            this.etiqueta(this.label1, "label1", "Nueva clave:", 12, 33, null);
            this.txt_calve.Location = new Point(96, 30);
            this.txt_calve.MaxLength = 50;
            this.txt_calve.Name = "txt_calve";
            this.txt_calve.Size = new Size(246, 20);
            this.txt_calve.TabIndex = 93;
            this.txt_calve.UseSystemPasswordChar = true;
            this.boton(this.btn_generarClave, "btn_generarClave", "Generar Clave", 96, 64, 120, 27, this.btn_generarClave_Click);
            this.btn_generarClave.TabIndex = 94;
            this.boton(this.button7, "button7", "Guardar Clave", 222, 64, 120, 27, this.button7_Click);
            this.button7.TabIndex = 95;
            this.enlace_desplegable(this.label_fuente_tamano, "label_fuente_tamano", "Fuente y Tamaño", 248, 185, 118);
            this.label_fuente_tamano.Click += new System.EventHandler(this.label_fuente_tamano_Click);
            this.enlace_desplegable(this.lbl_cambiar_clave, "lbl_cambiar_clave", "Cambiar Clave", 130, 185, 110);
            this.lbl_cambiar_clave.Click += new System.EventHandler(this.label_expandir_clave_Click);
            this.boton(this.btn_seleccionar_tema, "btn_seleccionar_tema", "Seleccionar Tema", 8, 178, 116, 27, this.btn_seleccionar_tema_Click);
            // gb_colores_preferencias_usuarios
            this.gb_colores_preferencias_usuarios.BackColor = Color.Transparent;
            this.gb_colores_preferencias_usuarios.Controls.Add(this.combo_hover_titulo_menu);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.label25);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.combo_hover_menu);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.label24);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.combo_color_titulo_menu);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.label23);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.combo_color_fondo_menu);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.label22);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.combo_color_menu_lateral);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.label7);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.combo_color_menu_superior);
            this.gb_colores_preferencias_usuarios.Controls.Add(this.label2);
            this.gb_colores_preferencias_usuarios.Location = new Point(4, 72);
            this.gb_colores_preferencias_usuarios.Name = "gb_colores_preferencias_usuarios";
            this.gb_colores_preferencias_usuarios.Size = new Size(366, 100);
            this.gb_colores_preferencias_usuarios.Text = "Colores";
            this.etiqueta(this.label2, "label2", "Menú superior:", 6, 21, null, new Size(80, 15));
            this.lista_desplegable(this.combo_color_menu_superior, "combo_color_menu_superior", 88, 18, 94, this.combo_menu_superior_SelectedIndexChanged);
            this.combo_color_menu_superior.TabIndex = 101;
            this.etiqueta(this.label7, "label7", "Menú lateral:", 6, 48, null, new Size(80, 15));
            this.lista_desplegable(this.combo_color_menu_lateral, "combo_color_menu_lateral", 88, 45, 94, this.combo_menu_lateral_SelectedIndexChanged);
            this.combo_color_menu_lateral.TabIndex = 103;
            this.etiqueta(this.label22, "label22", "Fondo menú:", 6, 75, null, new Size(80, 15));
            this.lista_desplegable(this.combo_color_fondo_menu, "combo_color_fondo_menu", 88, 72, 94, this.combo_color_fondo_menu_SelectedIndexChanged);
            this.combo_color_fondo_menu.TabIndex = 105;
            this.etiqueta(this.label23, "label23", "Título menú:", 184, 21, null, new Size(80, 15));
            this.lista_desplegable(this.combo_color_titulo_menu, "combo_color_titulo_menu", 266, 18, 94, this.combo_color_titulo_menu_SelectedIndexChanged);
            this.combo_color_titulo_menu.TabIndex = 107;
            this.etiqueta(this.label24, "label24", "Resaltado:", 184, 48, null, new Size(80, 15));
            this.lista_desplegable(this.combo_hover_menu, "combo_hover_menu", 266, 45, 94, this.combo_hover_menu_SelectedIndexChanged);
            this.combo_hover_menu.TabIndex = 109;
            this.etiqueta(this.label25, "label25", "Título resalt.:", 184, 75, null, new Size(80, 15));
            this.lista_desplegable(this.combo_hover_titulo_menu, "combo_hover_titulo_menu", 266, 72, 94, this.combo_hover_titulo_menu_SelectedIndexChanged);
            this.combo_hover_titulo_menu.TabIndex = 111;
            this.etiqueta(this.lbl_preferencia_usuario, "lbl_preferencia_usuario", "Preferencias del Usuario", 136, 36, new Font("Arial", 9.75F, FontStyle.Bold));
            this.imagen(this.pb_preferencia_usuario, "pb_preferencia_usuario", 17, 4, 48, 48);
            // panel_chat
            this.panel_chat.BackColor = Color.White;
            this.panel_chat.BorderStyle = BorderStyle.FixedSingle;
            this.panel_chat.Controls.Add(this.gb_chat);
            this.panel_chat.Controls.Add(this.gb_chat_opciones);
            this.panel_chat.Controls.Add(this.label_chat_opciones);
            this.panel_chat.Controls.Add(this.label12);
            this.panel_chat.Controls.Add(this.pb_chat);
            this.panel_chat.Location = new Point(486, -1);
            this.panel_chat.MaximumSize = new Size(470, 293);
            this.panel_chat.MinimumSize = new Size(470, 1);
            this.panel_chat.Name = "panel_chat";
            this.panel_chat.Size = new Size(470, 293);
            // gb_chat
            this.gb_chat.Controls.Add(this.btn_limpiar_chat);
            this.gb_chat.Controls.Add(this.btn_zumbido);
            this.gb_chat.Controls.Add(this.btn_enviar_mensaje);
            this.gb_chat.Controls.Add(this.txt_enviar_mensaje);
            this.gb_chat.Controls.Add(this.txt_mensajes_recibidos);
            this.gb_chat.Location = new Point(21, 96);
            this.gb_chat.Name = "gb_chat";
            this.gb_chat.Size = new Size(428, 190);
            this.boton(this.btn_limpiar_chat, "btn_limpiar_chat", "Limpiar", 338, 160, 90, 27, this.btn_limpiar_chat_Click);
            this.btn_limpiar_chat.Enabled = false;
            this.boton(this.btn_zumbido, "btn_zumbido", "Zumbido", 96, 160, 90, 27, this.btn_zumbido_Click);
            this.btn_zumbido.Enabled = false;
            this.boton(this.btn_enviar_mensaje, "btn_enviar_mensaje", "Enviar", 0, 160, 90, 27, this.btn_enviar_mensaje_Click);
            this.btn_enviar_mensaje.Enabled = false;
            this.txt_enviar_mensaje.Enabled = false;
            this.txt_enviar_mensaje.Location = new Point(0, 134);
            this.txt_enviar_mensaje.Name = "txt_enviar_mensaje";
            this.txt_enviar_mensaje.Size = new Size(428, 20);
            this.txt_enviar_mensaje.KeyPress += new KeyPressEventHandler(this.txt_enviar_mensaje_KeyPress);
            this.txt_mensajes_recibidos.BackColor = Color.White;
            this.txt_mensajes_recibidos.Enabled = false;
            this.txt_mensajes_recibidos.Location = new Point(0, 0);
            this.txt_mensajes_recibidos.Name = "txt_mensajes_recibidos";
            this.txt_mensajes_recibidos.ReadOnly = true;
            this.txt_mensajes_recibidos.Size = new Size(428, 128);
            this.txt_mensajes_recibidos.TextChanged += new System.EventHandler(this.txt_mensajes_recibidos_TextChanged);
            // gb_chat_opciones
            this.gb_chat_opciones.BorderStyle = BorderStyle.FixedSingle;
            this.gb_chat_opciones.Controls.Add(this.btn_exportar_chat);
            this.gb_chat_opciones.Controls.Add(this.lbl_total_usuarios);
            this.gb_chat_opciones.Controls.Add(this.lista_usuarios_disponibles);
            this.gb_chat_opciones.Controls.Add(this.label13);
            this.gb_chat_opciones.Controls.Add(this.btn_desconectar);
            this.gb_chat_opciones.Controls.Add(this.btn_conectar);
            this.gb_chat_opciones.Controls.Add(this.txt_nombre_usuario);
            this.gb_chat_opciones.Controls.Add(this.label11);
            this.gb_chat_opciones.Location = new Point(21, 96);
            this.gb_chat_opciones.Name = "gb_chat_opciones";
            this.gb_chat_opciones.Size = new Size(428, 100);
            this.gb_chat_opciones.Visible = false;
            this.etiqueta(this.label11, "label11", "Usuario:", 6, 10, null);
            this.txt_nombre_usuario.Location = new Point(84, 7);
            this.txt_nombre_usuario.Name = "txt_nombre_usuario";
            this.txt_nombre_usuario.Size = new Size(130, 20);
            this.txt_nombre_usuario.TabIndex = 123;
            this.boton(this.btn_conectar, "btn_conectar", "Conectar", 220, 4, 96, 26, this.btn_conectar_Click);
            this.btn_conectar.TabIndex = 124;
            this.boton(this.btn_desconectar, "btn_desconectar", "Desconectar", 322, 4, 96, 26, this.btn_desconectar_Click);
            this.btn_desconectar.Enabled = false;
            this.btn_desconectar.TabIndex = 125;
            this.etiqueta(this.label13, "label13", "Conectados:", 6, 40, null);
            this.lista_usuarios_disponibles.FormattingEnabled = true;
            this.lista_usuarios_disponibles.Location = new Point(84, 38);
            this.lista_usuarios_disponibles.Name = "lista_usuarios_disponibles";
            this.lista_usuarios_disponibles.Size = new Size(130, 56);
            this.lista_usuarios_disponibles.TabIndex = 127;
            this.lista_usuarios_disponibles.SelectedIndexChanged += new System.EventHandler(this.lista_usuarios_disponibles_SelectedIndexChanged);
            this.etiqueta(this.lbl_total_usuarios, "lbl_total_usuarios", "0", 220, 40, new Font("Arial", 8.25F, FontStyle.Bold));
            this.boton(this.btn_exportar_chat, "btn_exportar_chat", "Exportar Chat", 322, 66, 96, 26, this.btn_exportar_chat_Click);
            this.btn_exportar_chat.TabIndex = 129;
            this.enlace_desplegable(this.label_chat_opciones, "label_chat_opciones", "Opciones del Chat", 100, 62, 150);
            this.label_chat_opciones.LinkClicked += new LinkLabelLinkClickedEventHandler(this.label_chat_opciones_LinkClicked);
            this.etiqueta(this.label12, "label12", "Chat Interno", 100, 28, new Font("Arial", 12F, FontStyle.Bold));
            this.imagen(this.pb_chat, "pb_chat", 17, 21, 64, 64);
            // panel1
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.lbl_version);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.btn_buscar_actualizacion);
            this.panel1.Controls.Add(this.btn_nombre_servidor);
            this.panel1.Controls.Add(this.btn_recorrer_fechas);
            this.panel1.Controls.Add(this.lbl_tiempo_relativo);
            this.panel1.Controls.Add(this.fecha_relativa);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lbl_transcurrido);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.lbl_restante);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.btn_configurar_tiempo);
            this.panel1.Controls.Add(this.combo_unidad_tiempo);
            this.panel1.Controls.Add(this.txt_intervalo_tiempo);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(290, 230);
            this.panel2.BackColor = Color.Silver;
            this.panel2.Location = new Point(6, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(276, 1);
            this.etiqueta(this.label14, "label14", "Tiempo de inactividad:", 6, 8, new Font("Arial", 8.25F, FontStyle.Bold));
            this.txt_intervalo_tiempo.Location = new Point(8, 26);
            this.txt_intervalo_tiempo.Name = "txt_intervalo_tiempo";
            this.txt_intervalo_tiempo.Size = new Size(50, 20);
            this.txt_intervalo_tiempo.TabIndex = 136;
            this.lista_desplegable(this.combo_unidad_tiempo, "combo_unidad_tiempo", 62, 26, 100, this.combo_unidad_tiempo_SelectedIndexChanged);
            this.combo_unidad_tiempo.Items.AddRange(new object[] {
            "Segundo(s)",
            "Minuto(s)",
            "Hora(s)",
            "Dia(s)"});
            this.combo_unidad_tiempo.TabIndex = 137;
            this.boton(this.btn_configurar_tiempo, "btn_configurar_tiempo", "Configurar", 168, 24, 110, 25, this.btn_intervalo_tiempo_Click);
            this.btn_configurar_tiempo.TabIndex = 138;
            this.etiqueta(this.label26, "label26", "Restante:", 8, 54, null);
            this.etiqueta(this.lbl_restante, "lbl_restante", "00:00:00", 86, 54, new Font("Arial", 8.25F, FontStyle.Bold));
            this.etiqueta(this.label27, "label27", "Transcurrido:", 8, 72, null);
            this.etiqueta(this.lbl_transcurrido, "lbl_transcurrido", "00:00:00", 86, 72, new Font("Arial", 8.25F, FontStyle.Bold));
            this.etiqueta(this.label15, "label15", "Fecha relativa:", 6, 96, new Font("Arial", 8.25F, FontStyle.Bold));
            this.fecha_relativa.Format = DateTimePickerFormat.Short;
            this.fecha_relativa.Location = new Point(8, 114);
            this.fecha_relativa.Name = "fecha_relativa";
            this.fecha_relativa.Size = new Size(110, 20);
            this.fecha_relativa.TabIndex = 144;
            this.fecha_relativa.ValueChanged += new System.EventHandler(this.fecha_relativa_ValueChanged);
            this.etiqueta(this.lbl_tiempo_relativo, "lbl_tiempo_relativo", "", 124, 117, null, new Size(158, 15));
            this.boton(this.btn_recorrer_fechas, "btn_recorrer_fechas", "Recorrer Fechas", 8, 142, 133, 25, this.btn_recorrer_fechas_Click);
            this.btn_recorrer_fechas.TabIndex = 146;
            this.boton(this.btn_nombre_servidor, "btn_nombre_servidor", "Servidores SQL", 145, 142, 133, 25, this.btn_nombre_servidor_Click);
            this.btn_nombre_servidor.TabIndex = 147;
            this.boton(this.btn_buscar_actualizacion, "btn_buscar_actualizacion", "Buscar Actualización", 8, 173, 133, 25, this.btn_buscar_actualizacion_Click);
            this.btn_buscar_actualizacion.TabIndex = 148;
            this.etiqueta(this.label16, "label16", "Versión:", 148, 179, null);
            this.etiqueta(this.lbl_version, "lbl_version", "1.0.0.0", 198, 179, new Font("Arial", 8.25F, FontStyle.Bold));
            this.temporizador(this.tm_menu_abrir, 10, this.tm_menu_abrir_Tick);
            this.temporizador(this.tm_menu_cerrar, 10, this.tm_menu_cerrar_Tick);
            this.temporizador(this.preferencia_abrir, 15, this.preferencia_abrir_Tick);
            this.temporizador(this.preferencia_cerrar, 15, this.preferencia_cerrar_Tick);
            this.temporizador(this.chat_abrir, 15, this.chat_abrir_Tick);
            this.temporizador(this.chat_cerrar, 15, this.chat_cerrar_Tick);
            this.temporizador(this.tiempo_iniciar_zumbido, 50, this.tiempo_iniciar_zumbido_Tick);
            this.temporizador(this.tiempo_detener_zumbido, 1500, this.tiempo_detener_zumbido_Tick);
            this.RE_MnuReportestDesgloseHoraMenu.Items.AddRange(new ToolStripItem[] {
            this.RE_MnuReportestDesgloceHTipoHora,
            this.RE_MnuReportestDesgloceHEmpleados});
            this.RE_MnuReportestDesgloseHoraMenu.Name = "RE_MnuReportestDesgloseHoraMenu";
            this.RE_MnuReportestDesgloseHoraMenu.Size = new Size(165, 48);
            this.RE_MnuReportestDesgloceHTipoHora.Name = "RE_MnuReportestDesgloceHTipoHora";
            this.RE_MnuReportestDesgloceHTipoHora.Size = new Size(164, 22);
            this.RE_MnuReportestDesgloceHTipoHora.Text = "Por tipo de hora";
            this.RE_MnuReportestDesgloceHTipoHora.Click += new System.EventHandler(this.RE_MnuReportestDesgloseHTipoHora_Click);
            this.RE_MnuReportestDesgloceHEmpleados.Name = "RE_MnuReportestDesgloceHEmpleados";
            this.RE_MnuReportestDesgloceHEmpleados.Size = new Size(164, 22);
            this.RE_MnuReportestDesgloceHEmpleados.Text = "Por empleados";
            this.RE_MnuReportestDesgloceHEmpleados.Click += new System.EventHandler(this.RE_MnuReportestDesgloseHEmpleados_Click);
            // mensaje_pasar_mouse
            this.mensaje_pasar_mouse.SetToolTip(this.btn_chat, "Chat interno");
            this.mensaje_pasar_mouse.SetToolTip(this.pb_cerrar_sesion1, "Cerrar Sesión");
            this.mensaje_pasar_mouse.SetToolTip(this.lbl_usuario, "Preferencias del usuario");
            this.mensaje_pasar_mouse.SetToolTip(this.lbl_notificacion, "Mensajes sin leer");
            // Menu_Principal
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1372, 735);
            this.Controls.Add(this.panel_superior);
            this.Controls.Add(this.panel_contenedor);
            this.Controls.Add(this.panel_principal);
            this.Font = new Font("Arial", 8.25F);
            this.Name = "Menu_Principal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TorveVan - Menú Principal";
            this.FormClosing += new FormClosingEventHandler(this.Menu_Principal_FormClosing);
            this.Load += new System.EventHandler(this.Menu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_chat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_preferencia_usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cerrar_sesion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            this.RE_MnuReportestDesgloseHoraMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_chat.ResumeLayout(false);
            this.panel_chat.PerformLayout();
            this.panel_preferencia_usuario.ResumeLayout(false);
            this.panel_preferencia_usuario.PerformLayout();
            this.panel_contenedor.ResumeLayout(false);
            this.panel_contenedor.PerformLayout();
            this.panel_superior.ResumeLayout(false);
            this.panel_superior.PerformLayout();
            this.flowPanel_principal.ResumeLayout(false);
            this.flowPanel_principal.PerformLayout();
            this.panel_principal.ResumeLayout(false);
            this.panel_principal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Funciones del diseño
        //Propiedades comunes de los MenuExpandible (colores y estado quedan en sus valores por defecto)
        private MenuExpandible menu_expandible(MenuExpandible menu, string nombre, string titulo, int altura_expandida, int ancho, FontStyle estilo)
        {
            menu.AlturaExpandida = altura_expandida;
            menu.BackColor = Color.Transparent;
            menu.FuenteTituloMenu = new Font("Arial", 9.75F, estilo);
            menu.Name = nombre;
            menu.Size = new Size(ancho, 25);
            menu.TituloMenu = titulo;
            menu.Click += new System.EventHandler(this.menu_expandible_click);
            return menu;
        }

        //Sección (módulo) del menú lateral: abierta muestra sus tres sub-menús cerrados (25 + 3 x 25)
        private void seccion_menu(MenuExpandible seccion, string nombre, string titulo, Image imagen, FlowLayoutPanel flow, string nombre_flow, params MenuExpandible[] sub_menus)
        {
            menu_expandible(seccion, nombre, titulo, 100, 268, FontStyle.Bold);
            seccion.ImagenCategoriaMenu = imagen;
            seccion.Margin = new Padding(3, 3, 0, 0);
            contenido_menu(seccion, flow, nombre_flow, sub_menus);
        }

        //Sub-menú (Mantenimientos, Procesos, Reportes) de una sección con sus opciones
        private void sub_menu(MenuExpandible menu, string nombre, string titulo, int altura_expandida, FlowLayoutPanel flow, string nombre_flow, params LinkLabel[] opciones)
        {
            menu_expandible(menu, nombre, titulo, altura_expandida, 268, FontStyle.Regular);
            menu.Margin = new Padding(0);
            contenido_menu(menu, flow, nombre_flow, opciones);
        }

        //FlowLayoutPanel (Dock = Fill) debajo del encabezado del menú, con los controles en columna
        private void contenido_menu(MenuExpandible menu, FlowLayoutPanel flow, string nombre_flow, Control[] controles)
        {
            menu.Controls.Add(flow);
            flow.Controls.AddRange(controles);
            flow.Dock = DockStyle.Fill;
            flow.FlowDirection = FlowDirection.TopDown;
            flow.Margin = new Padding(0);
            flow.Name = nombre_flow;
            flow.WrapContents = false;
        }

        //Opción (enlace) de un sub-menú. Alto 24: con el relleno de 2 cabe una línea del tamaño 12,
        //el mayor de la lista de tamaños (Mono no dibuja el texto que no cabe). Un sub-menú abierto
        //mide 25 + 24 por opción.
        private LinkLabel enlace_menu(LinkLabel enlace, string nombre, string texto, LinkLabelLinkClickedEventHandler manejador)
        {
            enlace.ActiveLinkColor = Color.SteelBlue;
            enlace.LinkBehavior = LinkBehavior.HoverUnderline;
            enlace.LinkColor = Color.Black;
            enlace.Margin = new Padding(35, 0, 0, 0);
            enlace.Name = nombre;
            enlace.Padding = new Padding(2);
            enlace.Size = new Size(233, 24);
            enlace.TabStop = true;
            enlace.Text = texto;
            enlace.LinkClicked += manejador;
            return enlace;
        }

        //Etiqueta de fondo transparente; sin tamaño, con AutoSize (fuente null: la del contenedor)
        private Label etiqueta(Label control, string nombre, string texto, int x, int y, Font fuente, Size tamano = default(Size))
        {
            if (tamano.IsEmpty)
                control.AutoSize = true;
            control.BackColor = Color.Transparent;
            if (fuente != null)
                control.Font = fuente;
            control.Location = new Point(x, y);
            control.Name = nombre;
            if (!tamano.IsEmpty)
                control.Size = tamano;
            control.Text = texto;
            return control;
        }

        private Timer temporizador(Timer control, int intervalo, System.EventHandler manejador)
        {
            control.Interval = intervalo;
            control.Tick += manejador;
            return control;
        }

        //PictureBox transparente con la imagen ajustada (Zoom)
        private PictureBox imagen(PictureBox control, string nombre, int x, int y, int ancho, int alto)
        {
            control.BackColor = Color.Transparent;
            control.Location = new Point(x, y);
            control.Name = nombre;
            control.Size = new Size(ancho, alto);
            control.SizeMode = PictureBoxSizeMode.Zoom;
            control.TabStop = false;
            return control;
        }

        //Enlace con flecha que abre o cierra una parte del panel
        private LinkLabel enlace_desplegable(LinkLabel control, string nombre, string texto, int x, int y, int ancho)
        {
            control.BackColor = Color.Transparent;
            control.Image = global::TorveVan.Properties.Resources.abajo;
            control.ImageAlign = ContentAlignment.MiddleRight;
            control.LinkColor = Color.Black;
            control.Location = new Point(x, y);
            control.Name = nombre;
            control.Size = new Size(ancho, 20);
            control.TabStop = true;
            control.Text = texto;
            return control;
        }

        private Button boton(Button control, string nombre, string texto, int x, int y, int ancho, int alto, System.EventHandler manejador)
        {
            control.Location = new Point(x, y);
            control.Name = nombre;
            control.Size = new Size(ancho, alto);
            control.Text = texto;
            control.UseVisualStyleBackColor = true;
            control.Click += manejador;
            return control;
        }

        //ComboBox de solo lista (DropDownList)
        private ComboBox lista_desplegable(ComboBox control, string nombre, int x, int y, int ancho, System.EventHandler manejador)
        {
            control.DropDownStyle = ComboBoxStyle.DropDownList;
            control.FormattingEnabled = true;
            control.Location = new Point(x, y);
            control.Name = nombre;
            control.Size = new Size(ancho, 21);
            control.SelectedIndexChanged += manejador;
            return control;
        }
        #endregion
    }
}
