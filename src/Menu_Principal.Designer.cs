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
            this.panel_principal = new System.Windows.Forms.Panel();
            this.flowPanel_principal = new System.Windows.Forms.FlowLayoutPanel();
            this.BVNM = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.NM_MnuMantenimientos = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.NM_MnuProcesos = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.NM_MnuReportes = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.BVRH = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.RH_MnuMantenimientos = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.RH_MnuProcesos = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.RH_MnuReportes = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.BVRE = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.RE_MnuMantenimientos = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.RE_MnuMantenimientosHojaHoras = new System.Windows.Forms.LinkLabel();
            this.RE_MnuMantenimientosMaster = new System.Windows.Forms.LinkLabel();
            this.RE_MnuMantenimientosTurnos = new System.Windows.Forms.LinkLabel();
            this.RE_MnuMantenimientosHorarios = new System.Windows.Forms.LinkLabel();
            this.RE_MnuMantenimientosAsginarHorarios = new System.Windows.Forms.LinkLabel();
            this.RE_MnuMantenimientosPlanificacionHorarios = new System.Windows.Forms.LinkLabel();
            this.RE_MnuMantenimientosTipoTurno = new System.Windows.Forms.LinkLabel();
            this.RE_MnuMantenimientosTipoHoras = new System.Windows.Forms.LinkLabel();
            this.RE_MnuMantenimientosRutasReloj = new System.Windows.Forms.LinkLabel();
            this.RE_MnuProcesos = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.RE_MnuProcesosTransferirPonches = new System.Windows.Forms.LinkLabel();
            this.RE_MnuProcesosProcesarPonches = new System.Windows.Forms.LinkLabel();
            this.RE_MnuProcesosCierreDiario = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportes = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.RE_MnuReportesAsistencia = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesEmpleadosPresentes = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesTardanza = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesPonchesIncorrectos = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesInasistencia = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesAuditoriaPonches = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesAusenciaMinisterioTrabajo = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesTardanzaMinisterioTrabajo = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesHorarioEmpleados = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesDesgloseHoras = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesHorasDiarias = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesHorasExtras = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesControlAsistencia = new System.Windows.Forms.LinkLabel();
            this.RE_MnuReportesHoursSummary = new System.Windows.Forms.LinkLabel();
            this.BVSE = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.SE_MnuMantenimientos = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this.SE_MnuMantenimientosCalendarioDiasFeriados = new System.Windows.Forms.LinkLabel();
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo = new System.Windows.Forms.LinkLabel();
            this.SE_MnuMantenimientosTipoPago = new System.Windows.Forms.LinkLabel();
            this.SE_MnuProcesos = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.SE_MnuReportes = new Funciones_Comunes.Controles.MenuExpandible();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.cerrar_sesion = new Funciones_Comunes.Controles.MenuExpandible();
            this.abrir_menu = new Funciones_Comunes.Controles.MenuExpandible();
            this.cerrar_menu = new Funciones_Comunes.Controles.MenuExpandible();
            this.panel_superior = new System.Windows.Forms.Panel();
            this.panel_logo = new System.Windows.Forms.Panel();
            this.lbl_fecha = new System.Windows.Forms.Label();
            this.pb_logo = new System.Windows.Forms.PictureBox();
            this.panel_usuario = new System.Windows.Forms.Panel();
            this.lbl_notificacion = new System.Windows.Forms.Label();
            this.btn_chat = new System.Windows.Forms.Button();
            this.panel_separador = new System.Windows.Forms.Panel();
            this.lbl_usuario = new System.Windows.Forms.Label();
            this.pb_usuario = new System.Windows.Forms.PictureBox();
            this.lbl_bienvenida = new System.Windows.Forms.Label();
            this.pb_cerrar_sesion1 = new System.Windows.Forms.PictureBox();
            this.panel_contenedor = new System.Windows.Forms.Panel();
            this.panel_preferencia_usuario = new System.Windows.Forms.Panel();
            this.gb_fuente = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.combo_fuente_menu_superior = new System.Windows.Forms.ComboBox();
            this.combo_tamano_fuente_msuperior = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.combo_fuente_menu_lateral = new System.Windows.Forms.ComboBox();
            this.combo_tamano_fuente_mlateral = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.combo_fuente_itemsMenu = new System.Windows.Forms.ComboBox();
            this.combo_tamano_fuente_itemsMenu = new System.Windows.Forms.ComboBox();
            this.gb_cambiar_clave = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_calve = new System.Windows.Forms.TextBox();
            this.btn_generarClave = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label_fuente_tamano = new System.Windows.Forms.LinkLabel();
            this.lbl_cambiar_clave = new System.Windows.Forms.LinkLabel();
            this.btn_seleccionar_tema = new System.Windows.Forms.Button();
            this.gb_colores_preferencias_usuarios = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_color_menu_superior = new TorveVan.Clases.Combo_Colores();
            this.label7 = new System.Windows.Forms.Label();
            this.combo_color_menu_lateral = new TorveVan.Clases.Combo_Colores();
            this.label22 = new System.Windows.Forms.Label();
            this.combo_color_fondo_menu = new TorveVan.Clases.Combo_Colores();
            this.label23 = new System.Windows.Forms.Label();
            this.combo_color_titulo_menu = new TorveVan.Clases.Combo_Colores();
            this.label24 = new System.Windows.Forms.Label();
            this.combo_hover_menu = new TorveVan.Clases.Combo_Colores();
            this.label25 = new System.Windows.Forms.Label();
            this.combo_hover_titulo_menu = new TorveVan.Clases.Combo_Colores();
            this.lbl_preferencia_usuario = new System.Windows.Forms.Label();
            this.pb_preferencia_usuario = new System.Windows.Forms.PictureBox();
            this.panel_chat = new System.Windows.Forms.Panel();
            this.gb_chat = new System.Windows.Forms.Panel();
            this.btn_limpiar_chat = new System.Windows.Forms.Button();
            this.btn_zumbido = new System.Windows.Forms.Button();
            this.btn_enviar_mensaje = new System.Windows.Forms.Button();
            this.txt_enviar_mensaje = new System.Windows.Forms.TextBox();
            this.txt_mensajes_recibidos = new System.Windows.Forms.RichTextBox();
            this.gb_chat_opciones = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_nombre_usuario = new System.Windows.Forms.TextBox();
            this.btn_conectar = new System.Windows.Forms.Button();
            this.btn_desconectar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.lista_usuarios_disponibles = new System.Windows.Forms.ListBox();
            this.lbl_total_usuarios = new System.Windows.Forms.Label();
            this.btn_exportar_chat = new System.Windows.Forms.Button();
            this.label_chat_opciones = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.pb_chat = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_intervalo_tiempo = new System.Windows.Forms.TextBox();
            this.combo_unidad_tiempo = new System.Windows.Forms.ComboBox();
            this.btn_configurar_tiempo = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.lbl_restante = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lbl_transcurrido = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.fecha_relativa = new System.Windows.Forms.DateTimePicker();
            this.lbl_tiempo_relativo = new System.Windows.Forms.Label();
            this.btn_recorrer_fechas = new System.Windows.Forms.Button();
            this.btn_nombre_servidor = new System.Windows.Forms.Button();
            this.btn_buscar_actualizacion = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.tm_menu_abrir = new System.Windows.Forms.Timer(this.components);
            this.tm_menu_cerrar = new System.Windows.Forms.Timer(this.components);
            this.preferencia_abrir = new System.Windows.Forms.Timer(this.components);
            this.preferencia_cerrar = new System.Windows.Forms.Timer(this.components);
            this.chat_abrir = new System.Windows.Forms.Timer(this.components);
            this.chat_cerrar = new System.Windows.Forms.Timer(this.components);
            this.tiempo_iniciar_zumbido = new System.Windows.Forms.Timer(this.components);
            this.tiempo_detener_zumbido = new System.Windows.Forms.Timer(this.components);
            this.mensaje_pasar_mouse = new System.Windows.Forms.ToolTip(this.components);
            this.aplicacion_inactiva = new TorveVan.Controles.AplicacionInactiva();
            this.RE_MnuReportestDesgloseHoraMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RE_MnuReportestDesgloceHTipoHora = new System.Windows.Forms.ToolStripMenuItem();
            this.RE_MnuReportestDesgloceHEmpleados = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_principal.SuspendLayout();
            this.flowPanel_principal.SuspendLayout();
            this.BVNM.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.NM_MnuMantenimientos.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.NM_MnuProcesos.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.NM_MnuReportes.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.BVRH.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.RH_MnuMantenimientos.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.RH_MnuProcesos.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.RH_MnuReportes.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.BVRE.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.RE_MnuMantenimientos.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.RE_MnuProcesos.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.RE_MnuReportes.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.BVSE.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.SE_MnuMantenimientos.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            this.SE_MnuProcesos.SuspendLayout();
            this.flowLayoutPanel17.SuspendLayout();
            this.SE_MnuReportes.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.cerrar_sesion.SuspendLayout();
            this.abrir_menu.SuspendLayout();
            this.cerrar_menu.SuspendLayout();
            this.panel_superior.SuspendLayout();
            this.panel_logo.SuspendLayout();
            this.panel_usuario.SuspendLayout();
            this.panel_contenedor.SuspendLayout();
            this.panel_preferencia_usuario.SuspendLayout();
            this.gb_fuente.SuspendLayout();
            this.gb_cambiar_clave.SuspendLayout();
            this.gb_colores_preferencias_usuarios.SuspendLayout();
            this.panel_chat.SuspendLayout();
            this.gb_chat.SuspendLayout();
            this.gb_chat_opciones.SuspendLayout();
            this.panel1.SuspendLayout();
            this.RE_MnuReportestDesgloseHoraMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cerrar_sesion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_preferencia_usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_chat)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_principal
            // 
            this.panel_principal.BackColor = System.Drawing.Color.White;
            this.panel_principal.Controls.Add(this.flowPanel_principal);
            this.panel_principal.Controls.Add(this.abrir_menu);
            this.panel_principal.Controls.Add(this.panel1);
            this.panel_principal.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_principal.Location = new System.Drawing.Point(0, 0);
            this.panel_principal.MaximumSize = new System.Drawing.Size(300, 0);
            this.panel_principal.MinimumSize = new System.Drawing.Size(190, 0);
            this.panel_principal.Name = "panel_principal";
            this.panel_principal.Size = new System.Drawing.Size(290, 735);
            this.panel_principal.TabIndex = 1;
            // 
            // flowPanel_principal
            // 
            this.flowPanel_principal.AutoScroll = true;
            this.flowPanel_principal.Controls.Add(this.BVNM);
            this.flowPanel_principal.Controls.Add(this.BVRH);
            this.flowPanel_principal.Controls.Add(this.BVRE);
            this.flowPanel_principal.Controls.Add(this.BVSE);
            this.flowPanel_principal.Controls.Add(this.cerrar_sesion);
            this.flowPanel_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel_principal.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanel_principal.Location = new System.Drawing.Point(0, 25);
            this.flowPanel_principal.Name = "flowPanel_principal";
            this.flowPanel_principal.Size = new System.Drawing.Size(290, 480);
            this.flowPanel_principal.TabIndex = 2;
            this.flowPanel_principal.WrapContents = false;
            // 
            // BVNM
            // 
            this.BVNM.AlturaExpandida = 100;
            this.BVNM.BackColor = System.Drawing.Color.Transparent;
            this.BVNM.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.BVNM.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.BVNM.ColorHoverTitulo = System.Drawing.Color.White;
            this.BVNM.ColorTituloMenu = System.Drawing.Color.Black;
            this.BVNM.Controls.Add(this.flowLayoutPanel1);
            this.BVNM.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.BVNM.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BVNM.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.NMTema1;
            this.BVNM.Location = new System.Drawing.Point(3, 3);
            this.BVNM.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.BVNM.Name = "BVNM";
            this.BVNM.Size = new System.Drawing.Size(268, 25);
            this.BVNM.TabIndex = 3;
            this.BVNM.TituloMenu = "Nómina";
            this.BVNM.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.NM_MnuMantenimientos);
            this.flowLayoutPanel1.Controls.Add(this.NM_MnuProcesos);
            this.flowLayoutPanel1.Controls.Add(this.NM_MnuReportes);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(268, 75);
            this.flowLayoutPanel1.TabIndex = 4;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // NM_MnuMantenimientos
            // 
            this.NM_MnuMantenimientos.AlturaExpandida = 25;
            this.NM_MnuMantenimientos.BackColor = System.Drawing.Color.Transparent;
            this.NM_MnuMantenimientos.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.NM_MnuMantenimientos.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.NM_MnuMantenimientos.ColorHoverTitulo = System.Drawing.Color.White;
            this.NM_MnuMantenimientos.ColorTituloMenu = System.Drawing.Color.Black;
            this.NM_MnuMantenimientos.Controls.Add(this.flowLayoutPanel2);
            this.NM_MnuMantenimientos.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.NM_MnuMantenimientos.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NM_MnuMantenimientos.Location = new System.Drawing.Point(0, 0);
            this.NM_MnuMantenimientos.Margin = new System.Windows.Forms.Padding(0);
            this.NM_MnuMantenimientos.Name = "NM_MnuMantenimientos";
            this.NM_MnuMantenimientos.Size = new System.Drawing.Size(268, 25);
            this.NM_MnuMantenimientos.TabIndex = 5;
            this.NM_MnuMantenimientos.TituloMenu = "Mantenimientos";
            this.NM_MnuMantenimientos.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(268, 0);
            this.flowLayoutPanel2.TabIndex = 6;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // NM_MnuProcesos
            // 
            this.NM_MnuProcesos.AlturaExpandida = 25;
            this.NM_MnuProcesos.BackColor = System.Drawing.Color.Transparent;
            this.NM_MnuProcesos.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.NM_MnuProcesos.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.NM_MnuProcesos.ColorHoverTitulo = System.Drawing.Color.White;
            this.NM_MnuProcesos.ColorTituloMenu = System.Drawing.Color.Black;
            this.NM_MnuProcesos.Controls.Add(this.flowLayoutPanel3);
            this.NM_MnuProcesos.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.NM_MnuProcesos.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NM_MnuProcesos.Location = new System.Drawing.Point(0, 25);
            this.NM_MnuProcesos.Margin = new System.Windows.Forms.Padding(0);
            this.NM_MnuProcesos.Name = "NM_MnuProcesos";
            this.NM_MnuProcesos.Size = new System.Drawing.Size(268, 25);
            this.NM_MnuProcesos.TabIndex = 7;
            this.NM_MnuProcesos.TituloMenu = "Procesos";
            this.NM_MnuProcesos.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(268, 0);
            this.flowLayoutPanel3.TabIndex = 8;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // NM_MnuReportes
            // 
            this.NM_MnuReportes.AlturaExpandida = 25;
            this.NM_MnuReportes.BackColor = System.Drawing.Color.Transparent;
            this.NM_MnuReportes.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.NM_MnuReportes.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.NM_MnuReportes.ColorHoverTitulo = System.Drawing.Color.White;
            this.NM_MnuReportes.ColorTituloMenu = System.Drawing.Color.Black;
            this.NM_MnuReportes.Controls.Add(this.flowLayoutPanel4);
            this.NM_MnuReportes.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.NM_MnuReportes.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NM_MnuReportes.Location = new System.Drawing.Point(0, 50);
            this.NM_MnuReportes.Margin = new System.Windows.Forms.Padding(0);
            this.NM_MnuReportes.Name = "NM_MnuReportes";
            this.NM_MnuReportes.Size = new System.Drawing.Size(268, 25);
            this.NM_MnuReportes.TabIndex = 9;
            this.NM_MnuReportes.TituloMenu = "Reportes";
            this.NM_MnuReportes.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(268, 0);
            this.flowLayoutPanel4.TabIndex = 10;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // BVRH
            // 
            this.BVRH.AlturaExpandida = 100;
            this.BVRH.BackColor = System.Drawing.Color.Transparent;
            this.BVRH.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.BVRH.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.BVRH.ColorHoverTitulo = System.Drawing.Color.White;
            this.BVRH.ColorTituloMenu = System.Drawing.Color.Black;
            this.BVRH.Controls.Add(this.flowLayoutPanel5);
            this.BVRH.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.BVRH.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BVRH.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.RHTema1;
            this.BVRH.Location = new System.Drawing.Point(3, 31);
            this.BVRH.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.BVRH.Name = "BVRH";
            this.BVRH.Size = new System.Drawing.Size(268, 25);
            this.BVRH.TabIndex = 11;
            this.BVRH.TituloMenu = "Recursos Humanos";
            this.BVRH.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.RH_MnuMantenimientos);
            this.flowLayoutPanel5.Controls.Add(this.RH_MnuProcesos);
            this.flowLayoutPanel5.Controls.Add(this.RH_MnuReportes);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(268, 75);
            this.flowLayoutPanel5.TabIndex = 12;
            this.flowLayoutPanel5.WrapContents = false;
            // 
            // RH_MnuMantenimientos
            // 
            this.RH_MnuMantenimientos.AlturaExpandida = 25;
            this.RH_MnuMantenimientos.BackColor = System.Drawing.Color.Transparent;
            this.RH_MnuMantenimientos.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.RH_MnuMantenimientos.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.RH_MnuMantenimientos.ColorHoverTitulo = System.Drawing.Color.White;
            this.RH_MnuMantenimientos.ColorTituloMenu = System.Drawing.Color.Black;
            this.RH_MnuMantenimientos.Controls.Add(this.flowLayoutPanel6);
            this.RH_MnuMantenimientos.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.RH_MnuMantenimientos.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RH_MnuMantenimientos.Location = new System.Drawing.Point(0, 0);
            this.RH_MnuMantenimientos.Margin = new System.Windows.Forms.Padding(0);
            this.RH_MnuMantenimientos.Name = "RH_MnuMantenimientos";
            this.RH_MnuMantenimientos.Size = new System.Drawing.Size(268, 25);
            this.RH_MnuMantenimientos.TabIndex = 13;
            this.RH_MnuMantenimientos.TituloMenu = "Mantenimientos";
            this.RH_MnuMantenimientos.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(268, 0);
            this.flowLayoutPanel6.TabIndex = 14;
            this.flowLayoutPanel6.WrapContents = false;
            // 
            // RH_MnuProcesos
            // 
            this.RH_MnuProcesos.AlturaExpandida = 25;
            this.RH_MnuProcesos.BackColor = System.Drawing.Color.Transparent;
            this.RH_MnuProcesos.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.RH_MnuProcesos.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.RH_MnuProcesos.ColorHoverTitulo = System.Drawing.Color.White;
            this.RH_MnuProcesos.ColorTituloMenu = System.Drawing.Color.Black;
            this.RH_MnuProcesos.Controls.Add(this.flowLayoutPanel7);
            this.RH_MnuProcesos.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.RH_MnuProcesos.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RH_MnuProcesos.Location = new System.Drawing.Point(0, 25);
            this.RH_MnuProcesos.Margin = new System.Windows.Forms.Padding(0);
            this.RH_MnuProcesos.Name = "RH_MnuProcesos";
            this.RH_MnuProcesos.Size = new System.Drawing.Size(268, 25);
            this.RH_MnuProcesos.TabIndex = 15;
            this.RH_MnuProcesos.TituloMenu = "Procesos";
            this.RH_MnuProcesos.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(268, 0);
            this.flowLayoutPanel7.TabIndex = 16;
            this.flowLayoutPanel7.WrapContents = false;
            // 
            // RH_MnuReportes
            // 
            this.RH_MnuReportes.AlturaExpandida = 25;
            this.RH_MnuReportes.BackColor = System.Drawing.Color.Transparent;
            this.RH_MnuReportes.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.RH_MnuReportes.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.RH_MnuReportes.ColorHoverTitulo = System.Drawing.Color.White;
            this.RH_MnuReportes.ColorTituloMenu = System.Drawing.Color.Black;
            this.RH_MnuReportes.Controls.Add(this.flowLayoutPanel8);
            this.RH_MnuReportes.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.RH_MnuReportes.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RH_MnuReportes.Location = new System.Drawing.Point(0, 50);
            this.RH_MnuReportes.Margin = new System.Windows.Forms.Padding(0);
            this.RH_MnuReportes.Name = "RH_MnuReportes";
            this.RH_MnuReportes.Size = new System.Drawing.Size(268, 25);
            this.RH_MnuReportes.TabIndex = 17;
            this.RH_MnuReportes.TituloMenu = "Reportes";
            this.RH_MnuReportes.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(268, 0);
            this.flowLayoutPanel8.TabIndex = 18;
            this.flowLayoutPanel8.WrapContents = false;
            // 
            // BVRE
            // 
            this.BVRE.AlturaExpandida = 100;
            this.BVRE.BackColor = System.Drawing.Color.Transparent;
            this.BVRE.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.BVRE.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.BVRE.ColorHoverTitulo = System.Drawing.Color.White;
            this.BVRE.ColorTituloMenu = System.Drawing.Color.Black;
            this.BVRE.Controls.Add(this.flowLayoutPanel9);
            this.BVRE.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.BVRE.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BVRE.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.RLTema1;
            this.BVRE.Location = new System.Drawing.Point(3, 59);
            this.BVRE.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.BVRE.Name = "BVRE";
            this.BVRE.Size = new System.Drawing.Size(268, 25);
            this.BVRE.TabIndex = 19;
            this.BVRE.TituloMenu = "Reloj";
            this.BVRE.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.RE_MnuMantenimientos);
            this.flowLayoutPanel9.Controls.Add(this.RE_MnuProcesos);
            this.flowLayoutPanel9.Controls.Add(this.RE_MnuReportes);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(268, 75);
            this.flowLayoutPanel9.TabIndex = 20;
            this.flowLayoutPanel9.WrapContents = false;
            // 
            // RE_MnuMantenimientos
            // 
            this.RE_MnuMantenimientos.AlturaExpandida = 223;
            this.RE_MnuMantenimientos.BackColor = System.Drawing.Color.Transparent;
            this.RE_MnuMantenimientos.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.RE_MnuMantenimientos.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientos.ColorHoverTitulo = System.Drawing.Color.White;
            this.RE_MnuMantenimientos.ColorTituloMenu = System.Drawing.Color.Black;
            this.RE_MnuMantenimientos.Controls.Add(this.flowLayoutPanel10);
            this.RE_MnuMantenimientos.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.RE_MnuMantenimientos.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RE_MnuMantenimientos.Location = new System.Drawing.Point(0, 0);
            this.RE_MnuMantenimientos.Margin = new System.Windows.Forms.Padding(0);
            this.RE_MnuMantenimientos.Name = "RE_MnuMantenimientos";
            this.RE_MnuMantenimientos.Size = new System.Drawing.Size(268, 25);
            this.RE_MnuMantenimientos.TabIndex = 21;
            this.RE_MnuMantenimientos.TituloMenu = "Mantenimientos";
            this.RE_MnuMantenimientos.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosHojaHoras);
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosMaster);
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosTurnos);
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosHorarios);
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosAsginarHorarios);
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosPlanificacionHorarios);
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosTipoTurno);
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosTipoHoras);
            this.flowLayoutPanel10.Controls.Add(this.RE_MnuMantenimientosRutasReloj);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(268, 198);
            this.flowLayoutPanel10.TabIndex = 22;
            this.flowLayoutPanel10.WrapContents = false;
            // 
            // RE_MnuMantenimientosHojaHoras
            // 
            this.RE_MnuMantenimientosHojaHoras.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosHojaHoras.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosHojaHoras.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosHojaHoras.Location = new System.Drawing.Point(35, 0);
            this.RE_MnuMantenimientosHojaHoras.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosHojaHoras.Name = "RE_MnuMantenimientosHojaHoras";
            this.RE_MnuMantenimientosHojaHoras.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosHojaHoras.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosHojaHoras.TabIndex = 23;
            this.RE_MnuMantenimientosHojaHoras.TabStop = true;
            this.RE_MnuMantenimientosHojaHoras.Text = "Hoja de Horas";
            this.RE_MnuMantenimientosHojaHoras.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosHojaHoras_LinkClicked);
            // 
            // RE_MnuMantenimientosMaster
            // 
            this.RE_MnuMantenimientosMaster.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosMaster.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosMaster.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosMaster.Location = new System.Drawing.Point(35, 22);
            this.RE_MnuMantenimientosMaster.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosMaster.Name = "RE_MnuMantenimientosMaster";
            this.RE_MnuMantenimientosMaster.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosMaster.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosMaster.TabIndex = 24;
            this.RE_MnuMantenimientosMaster.TabStop = true;
            this.RE_MnuMantenimientosMaster.Text = "Master";
            this.RE_MnuMantenimientosMaster.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosMaster_LinkClicked);
            // 
            // RE_MnuMantenimientosTurnos
            // 
            this.RE_MnuMantenimientosTurnos.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosTurnos.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosTurnos.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosTurnos.Location = new System.Drawing.Point(35, 44);
            this.RE_MnuMantenimientosTurnos.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosTurnos.Name = "RE_MnuMantenimientosTurnos";
            this.RE_MnuMantenimientosTurnos.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosTurnos.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosTurnos.TabIndex = 25;
            this.RE_MnuMantenimientosTurnos.TabStop = true;
            this.RE_MnuMantenimientosTurnos.Text = "Turnos";
            this.RE_MnuMantenimientosTurnos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosTurnos_LinkClicked);
            // 
            // RE_MnuMantenimientosHorarios
            // 
            this.RE_MnuMantenimientosHorarios.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosHorarios.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosHorarios.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosHorarios.Location = new System.Drawing.Point(35, 66);
            this.RE_MnuMantenimientosHorarios.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosHorarios.Name = "RE_MnuMantenimientosHorarios";
            this.RE_MnuMantenimientosHorarios.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosHorarios.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosHorarios.TabIndex = 26;
            this.RE_MnuMantenimientosHorarios.TabStop = true;
            this.RE_MnuMantenimientosHorarios.Text = "Horarios";
            this.RE_MnuMantenimientosHorarios.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosHorarios_LinkClicked);
            // 
            // RE_MnuMantenimientosAsginarHorarios
            // 
            this.RE_MnuMantenimientosAsginarHorarios.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosAsginarHorarios.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosAsginarHorarios.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosAsginarHorarios.Location = new System.Drawing.Point(35, 88);
            this.RE_MnuMantenimientosAsginarHorarios.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosAsginarHorarios.Name = "RE_MnuMantenimientosAsginarHorarios";
            this.RE_MnuMantenimientosAsginarHorarios.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosAsginarHorarios.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosAsginarHorarios.TabIndex = 27;
            this.RE_MnuMantenimientosAsginarHorarios.TabStop = true;
            this.RE_MnuMantenimientosAsginarHorarios.Text = "Asignar Horarios a Turnos";
            this.RE_MnuMantenimientosAsginarHorarios.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosAsginarHorarios_LinkClicked);
            // 
            // RE_MnuMantenimientosPlanificacionHorarios
            // 
            this.RE_MnuMantenimientosPlanificacionHorarios.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosPlanificacionHorarios.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosPlanificacionHorarios.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosPlanificacionHorarios.Location = new System.Drawing.Point(35, 110);
            this.RE_MnuMantenimientosPlanificacionHorarios.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosPlanificacionHorarios.Name = "RE_MnuMantenimientosPlanificacionHorarios";
            this.RE_MnuMantenimientosPlanificacionHorarios.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosPlanificacionHorarios.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosPlanificacionHorarios.TabIndex = 28;
            this.RE_MnuMantenimientosPlanificacionHorarios.TabStop = true;
            this.RE_MnuMantenimientosPlanificacionHorarios.Text = "Planificación de Horarios";
            this.RE_MnuMantenimientosPlanificacionHorarios.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosPlanificacionHorarios_LinkClicked);
            // 
            // RE_MnuMantenimientosTipoTurno
            // 
            this.RE_MnuMantenimientosTipoTurno.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosTipoTurno.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosTipoTurno.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosTipoTurno.Location = new System.Drawing.Point(35, 132);
            this.RE_MnuMantenimientosTipoTurno.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosTipoTurno.Name = "RE_MnuMantenimientosTipoTurno";
            this.RE_MnuMantenimientosTipoTurno.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosTipoTurno.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosTipoTurno.TabIndex = 29;
            this.RE_MnuMantenimientosTipoTurno.TabStop = true;
            this.RE_MnuMantenimientosTipoTurno.Text = "Tipos de Turnos";
            this.RE_MnuMantenimientosTipoTurno.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosTipoTurno_LinkClicked);
            // 
            // RE_MnuMantenimientosTipoHoras
            // 
            this.RE_MnuMantenimientosTipoHoras.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosTipoHoras.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosTipoHoras.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosTipoHoras.Location = new System.Drawing.Point(35, 154);
            this.RE_MnuMantenimientosTipoHoras.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosTipoHoras.Name = "RE_MnuMantenimientosTipoHoras";
            this.RE_MnuMantenimientosTipoHoras.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosTipoHoras.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosTipoHoras.TabIndex = 30;
            this.RE_MnuMantenimientosTipoHoras.TabStop = true;
            this.RE_MnuMantenimientosTipoHoras.Text = "Tipos de Horas";
            this.RE_MnuMantenimientosTipoHoras.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosTipoHoras_LinkClicked);
            // 
            // RE_MnuMantenimientosRutasReloj
            // 
            this.RE_MnuMantenimientosRutasReloj.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuMantenimientosRutasReloj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuMantenimientosRutasReloj.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuMantenimientosRutasReloj.Location = new System.Drawing.Point(35, 176);
            this.RE_MnuMantenimientosRutasReloj.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuMantenimientosRutasReloj.Name = "RE_MnuMantenimientosRutasReloj";
            this.RE_MnuMantenimientosRutasReloj.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuMantenimientosRutasReloj.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuMantenimientosRutasReloj.TabIndex = 31;
            this.RE_MnuMantenimientosRutasReloj.TabStop = true;
            this.RE_MnuMantenimientosRutasReloj.Text = "Rutas del Reloj";
            this.RE_MnuMantenimientosRutasReloj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuMantenimientosRutasReloj_LinkClicked);
            // 
            // RE_MnuProcesos
            // 
            this.RE_MnuProcesos.AlturaExpandida = 91;
            this.RE_MnuProcesos.BackColor = System.Drawing.Color.Transparent;
            this.RE_MnuProcesos.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.RE_MnuProcesos.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.RE_MnuProcesos.ColorHoverTitulo = System.Drawing.Color.White;
            this.RE_MnuProcesos.ColorTituloMenu = System.Drawing.Color.Black;
            this.RE_MnuProcesos.Controls.Add(this.flowLayoutPanel11);
            this.RE_MnuProcesos.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.RE_MnuProcesos.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RE_MnuProcesos.Location = new System.Drawing.Point(0, 25);
            this.RE_MnuProcesos.Margin = new System.Windows.Forms.Padding(0);
            this.RE_MnuProcesos.Name = "RE_MnuProcesos";
            this.RE_MnuProcesos.Size = new System.Drawing.Size(268, 25);
            this.RE_MnuProcesos.TabIndex = 32;
            this.RE_MnuProcesos.TituloMenu = "Procesos";
            this.RE_MnuProcesos.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.RE_MnuProcesosTransferirPonches);
            this.flowLayoutPanel11.Controls.Add(this.RE_MnuProcesosProcesarPonches);
            this.flowLayoutPanel11.Controls.Add(this.RE_MnuProcesosCierreDiario);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(268, 66);
            this.flowLayoutPanel11.TabIndex = 33;
            this.flowLayoutPanel11.WrapContents = false;
            // 
            // RE_MnuProcesosTransferirPonches
            // 
            this.RE_MnuProcesosTransferirPonches.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuProcesosTransferirPonches.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuProcesosTransferirPonches.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuProcesosTransferirPonches.Location = new System.Drawing.Point(35, 0);
            this.RE_MnuProcesosTransferirPonches.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuProcesosTransferirPonches.Name = "RE_MnuProcesosTransferirPonches";
            this.RE_MnuProcesosTransferirPonches.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuProcesosTransferirPonches.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuProcesosTransferirPonches.TabIndex = 34;
            this.RE_MnuProcesosTransferirPonches.TabStop = true;
            this.RE_MnuProcesosTransferirPonches.Text = "Transferir Ponches";
            this.RE_MnuProcesosTransferirPonches.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuProcesosTransferirPonches_LinkClicked);
            // 
            // RE_MnuProcesosProcesarPonches
            // 
            this.RE_MnuProcesosProcesarPonches.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuProcesosProcesarPonches.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuProcesosProcesarPonches.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuProcesosProcesarPonches.Location = new System.Drawing.Point(35, 22);
            this.RE_MnuProcesosProcesarPonches.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuProcesosProcesarPonches.Name = "RE_MnuProcesosProcesarPonches";
            this.RE_MnuProcesosProcesarPonches.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuProcesosProcesarPonches.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuProcesosProcesarPonches.TabIndex = 35;
            this.RE_MnuProcesosProcesarPonches.TabStop = true;
            this.RE_MnuProcesosProcesarPonches.Text = "Procesar Ponches";
            this.RE_MnuProcesosProcesarPonches.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuProcesosProcesarPonches_LinkClicked);
            // 
            // RE_MnuProcesosCierreDiario
            // 
            this.RE_MnuProcesosCierreDiario.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuProcesosCierreDiario.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuProcesosCierreDiario.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuProcesosCierreDiario.Location = new System.Drawing.Point(35, 44);
            this.RE_MnuProcesosCierreDiario.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuProcesosCierreDiario.Name = "RE_MnuProcesosCierreDiario";
            this.RE_MnuProcesosCierreDiario.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuProcesosCierreDiario.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuProcesosCierreDiario.TabIndex = 36;
            this.RE_MnuProcesosCierreDiario.TabStop = true;
            this.RE_MnuProcesosCierreDiario.Text = "Cierre Diario";
            this.RE_MnuProcesosCierreDiario.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuProcesosCierreDiario_LinkClicked);
            // 
            // RE_MnuReportes
            // 
            this.RE_MnuReportes.AlturaExpandida = 333;
            this.RE_MnuReportes.BackColor = System.Drawing.Color.Transparent;
            this.RE_MnuReportes.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.RE_MnuReportes.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportes.ColorHoverTitulo = System.Drawing.Color.White;
            this.RE_MnuReportes.ColorTituloMenu = System.Drawing.Color.Black;
            this.RE_MnuReportes.Controls.Add(this.flowLayoutPanel12);
            this.RE_MnuReportes.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.RE_MnuReportes.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RE_MnuReportes.Location = new System.Drawing.Point(0, 50);
            this.RE_MnuReportes.Margin = new System.Windows.Forms.Padding(0);
            this.RE_MnuReportes.Name = "RE_MnuReportes";
            this.RE_MnuReportes.Size = new System.Drawing.Size(268, 25);
            this.RE_MnuReportes.TabIndex = 37;
            this.RE_MnuReportes.TituloMenu = "Reportes";
            this.RE_MnuReportes.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesAsistencia);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesEmpleadosPresentes);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesTardanza);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesPonchesIncorrectos);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesInasistencia);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesAuditoriaPonches);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesAusenciaMinisterioTrabajo);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesTardanzaMinisterioTrabajo);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesHorarioEmpleados);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesDesgloseHoras);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesHorasDiarias);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesHorasExtras);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesControlAsistencia);
            this.flowLayoutPanel12.Controls.Add(this.RE_MnuReportesHoursSummary);
            this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel12.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(268, 308);
            this.flowLayoutPanel12.TabIndex = 38;
            this.flowLayoutPanel12.WrapContents = false;
            // 
            // RE_MnuReportesAsistencia
            // 
            this.RE_MnuReportesAsistencia.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesAsistencia.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesAsistencia.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesAsistencia.Location = new System.Drawing.Point(35, 0);
            this.RE_MnuReportesAsistencia.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesAsistencia.Name = "RE_MnuReportesAsistencia";
            this.RE_MnuReportesAsistencia.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesAsistencia.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesAsistencia.TabIndex = 39;
            this.RE_MnuReportesAsistencia.TabStop = true;
            this.RE_MnuReportesAsistencia.Text = "Asistencia";
            this.RE_MnuReportesAsistencia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesAsistencia_LinkClicked);
            // 
            // RE_MnuReportesEmpleadosPresentes
            // 
            this.RE_MnuReportesEmpleadosPresentes.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesEmpleadosPresentes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesEmpleadosPresentes.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesEmpleadosPresentes.Location = new System.Drawing.Point(35, 22);
            this.RE_MnuReportesEmpleadosPresentes.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesEmpleadosPresentes.Name = "RE_MnuReportesEmpleadosPresentes";
            this.RE_MnuReportesEmpleadosPresentes.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesEmpleadosPresentes.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesEmpleadosPresentes.TabIndex = 40;
            this.RE_MnuReportesEmpleadosPresentes.TabStop = true;
            this.RE_MnuReportesEmpleadosPresentes.Text = "Empleados Presentes";
            this.RE_MnuReportesEmpleadosPresentes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesEmpleadosPresentes_LinkClicked);
            // 
            // RE_MnuReportesTardanza
            // 
            this.RE_MnuReportesTardanza.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesTardanza.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesTardanza.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesTardanza.Location = new System.Drawing.Point(35, 44);
            this.RE_MnuReportesTardanza.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesTardanza.Name = "RE_MnuReportesTardanza";
            this.RE_MnuReportesTardanza.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesTardanza.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesTardanza.TabIndex = 41;
            this.RE_MnuReportesTardanza.TabStop = true;
            this.RE_MnuReportesTardanza.Text = "Tardanzas";
            this.RE_MnuReportesTardanza.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesTardanza_LinkClicked);
            // 
            // RE_MnuReportesPonchesIncorrectos
            // 
            this.RE_MnuReportesPonchesIncorrectos.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesPonchesIncorrectos.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesPonchesIncorrectos.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesPonchesIncorrectos.Location = new System.Drawing.Point(35, 66);
            this.RE_MnuReportesPonchesIncorrectos.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesPonchesIncorrectos.Name = "RE_MnuReportesPonchesIncorrectos";
            this.RE_MnuReportesPonchesIncorrectos.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesPonchesIncorrectos.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesPonchesIncorrectos.TabIndex = 42;
            this.RE_MnuReportesPonchesIncorrectos.TabStop = true;
            this.RE_MnuReportesPonchesIncorrectos.Text = "Ponches Incorrectos";
            this.RE_MnuReportesPonchesIncorrectos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesPonchesIncorrectos_LinkClicked);
            // 
            // RE_MnuReportesInasistencia
            // 
            this.RE_MnuReportesInasistencia.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesInasistencia.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesInasistencia.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesInasistencia.Location = new System.Drawing.Point(35, 88);
            this.RE_MnuReportesInasistencia.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesInasistencia.Name = "RE_MnuReportesInasistencia";
            this.RE_MnuReportesInasistencia.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesInasistencia.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesInasistencia.TabIndex = 43;
            this.RE_MnuReportesInasistencia.TabStop = true;
            this.RE_MnuReportesInasistencia.Text = "Inasistencias";
            this.RE_MnuReportesInasistencia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesInasistencia_LinkClicked);
            // 
            // RE_MnuReportesAuditoriaPonches
            // 
            this.RE_MnuReportesAuditoriaPonches.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesAuditoriaPonches.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesAuditoriaPonches.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesAuditoriaPonches.Location = new System.Drawing.Point(35, 110);
            this.RE_MnuReportesAuditoriaPonches.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesAuditoriaPonches.Name = "RE_MnuReportesAuditoriaPonches";
            this.RE_MnuReportesAuditoriaPonches.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesAuditoriaPonches.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesAuditoriaPonches.TabIndex = 44;
            this.RE_MnuReportesAuditoriaPonches.TabStop = true;
            this.RE_MnuReportesAuditoriaPonches.Text = "Auditoría de Ponches";
            this.RE_MnuReportesAuditoriaPonches.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesAuditoriaPonches_LinkClicked);
            // 
            // RE_MnuReportesAusenciaMinisterioTrabajo
            // 
            this.RE_MnuReportesAusenciaMinisterioTrabajo.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesAusenciaMinisterioTrabajo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesAusenciaMinisterioTrabajo.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesAusenciaMinisterioTrabajo.Location = new System.Drawing.Point(35, 132);
            this.RE_MnuReportesAusenciaMinisterioTrabajo.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesAusenciaMinisterioTrabajo.Name = "RE_MnuReportesAusenciaMinisterioTrabajo";
            this.RE_MnuReportesAusenciaMinisterioTrabajo.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesAusenciaMinisterioTrabajo.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesAusenciaMinisterioTrabajo.TabIndex = 45;
            this.RE_MnuReportesAusenciaMinisterioTrabajo.TabStop = true;
            this.RE_MnuReportesAusenciaMinisterioTrabajo.Text = "Ausencias (Ministerio de Trabajo)";
            this.RE_MnuReportesAusenciaMinisterioTrabajo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesAusenciaMinisterioTrabajo_LinkClicked);
            // 
            // RE_MnuReportesTardanzaMinisterioTrabajo
            // 
            this.RE_MnuReportesTardanzaMinisterioTrabajo.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesTardanzaMinisterioTrabajo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesTardanzaMinisterioTrabajo.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesTardanzaMinisterioTrabajo.Location = new System.Drawing.Point(35, 154);
            this.RE_MnuReportesTardanzaMinisterioTrabajo.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesTardanzaMinisterioTrabajo.Name = "RE_MnuReportesTardanzaMinisterioTrabajo";
            this.RE_MnuReportesTardanzaMinisterioTrabajo.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesTardanzaMinisterioTrabajo.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesTardanzaMinisterioTrabajo.TabIndex = 46;
            this.RE_MnuReportesTardanzaMinisterioTrabajo.TabStop = true;
            this.RE_MnuReportesTardanzaMinisterioTrabajo.Text = "Tardanzas (Ministerio de Trabajo)";
            this.RE_MnuReportesTardanzaMinisterioTrabajo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesTardanzaMinisterioTrabajo_LinkClicked);
            // 
            // RE_MnuReportesHorarioEmpleados
            // 
            this.RE_MnuReportesHorarioEmpleados.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesHorarioEmpleados.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesHorarioEmpleados.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesHorarioEmpleados.Location = new System.Drawing.Point(35, 176);
            this.RE_MnuReportesHorarioEmpleados.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesHorarioEmpleados.Name = "RE_MnuReportesHorarioEmpleados";
            this.RE_MnuReportesHorarioEmpleados.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesHorarioEmpleados.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesHorarioEmpleados.TabIndex = 47;
            this.RE_MnuReportesHorarioEmpleados.TabStop = true;
            this.RE_MnuReportesHorarioEmpleados.Text = "Horario de Empleados";
            this.RE_MnuReportesHorarioEmpleados.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesHorarioEmpleados_LinkClicked);
            // 
            // RE_MnuReportesDesgloseHoras
            // 
            this.RE_MnuReportesDesgloseHoras.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesDesgloseHoras.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesDesgloseHoras.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesDesgloseHoras.Location = new System.Drawing.Point(35, 198);
            this.RE_MnuReportesDesgloseHoras.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesDesgloseHoras.Name = "RE_MnuReportesDesgloseHoras";
            this.RE_MnuReportesDesgloseHoras.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesDesgloseHoras.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesDesgloseHoras.TabIndex = 48;
            this.RE_MnuReportesDesgloseHoras.TabStop = true;
            this.RE_MnuReportesDesgloseHoras.Text = "Desglose de Horas";
            this.RE_MnuReportesDesgloseHoras.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesDesgloseHoras_LinkClicked);
            // 
            // RE_MnuReportesHorasDiarias
            // 
            this.RE_MnuReportesHorasDiarias.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesHorasDiarias.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesHorasDiarias.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesHorasDiarias.Location = new System.Drawing.Point(35, 220);
            this.RE_MnuReportesHorasDiarias.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesHorasDiarias.Name = "RE_MnuReportesHorasDiarias";
            this.RE_MnuReportesHorasDiarias.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesHorasDiarias.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesHorasDiarias.TabIndex = 49;
            this.RE_MnuReportesHorasDiarias.TabStop = true;
            this.RE_MnuReportesHorasDiarias.Text = "Horas Diarias";
            this.RE_MnuReportesHorasDiarias.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesHorasDiarias_LinkClicked);
            // 
            // RE_MnuReportesHorasExtras
            // 
            this.RE_MnuReportesHorasExtras.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesHorasExtras.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesHorasExtras.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesHorasExtras.Location = new System.Drawing.Point(35, 242);
            this.RE_MnuReportesHorasExtras.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesHorasExtras.Name = "RE_MnuReportesHorasExtras";
            this.RE_MnuReportesHorasExtras.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesHorasExtras.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesHorasExtras.TabIndex = 50;
            this.RE_MnuReportesHorasExtras.TabStop = true;
            this.RE_MnuReportesHorasExtras.Text = "Horas Extras";
            this.RE_MnuReportesHorasExtras.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesHorasExtras_LinkClicked);
            // 
            // RE_MnuReportesControlAsistencia
            // 
            this.RE_MnuReportesControlAsistencia.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesControlAsistencia.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesControlAsistencia.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesControlAsistencia.Location = new System.Drawing.Point(35, 264);
            this.RE_MnuReportesControlAsistencia.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesControlAsistencia.Name = "RE_MnuReportesControlAsistencia";
            this.RE_MnuReportesControlAsistencia.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesControlAsistencia.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesControlAsistencia.TabIndex = 51;
            this.RE_MnuReportesControlAsistencia.TabStop = true;
            this.RE_MnuReportesControlAsistencia.Text = "Control de Asistencia";
            this.RE_MnuReportesControlAsistencia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesControlAsistencia_LinkClicked);
            // 
            // RE_MnuReportesHoursSummary
            // 
            this.RE_MnuReportesHoursSummary.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.RE_MnuReportesHoursSummary.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.RE_MnuReportesHoursSummary.LinkColor = System.Drawing.Color.Black;
            this.RE_MnuReportesHoursSummary.Location = new System.Drawing.Point(35, 286);
            this.RE_MnuReportesHoursSummary.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.RE_MnuReportesHoursSummary.Name = "RE_MnuReportesHoursSummary";
            this.RE_MnuReportesHoursSummary.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.RE_MnuReportesHoursSummary.Size = new System.Drawing.Size(233, 22);
            this.RE_MnuReportesHoursSummary.TabIndex = 52;
            this.RE_MnuReportesHoursSummary.TabStop = true;
            this.RE_MnuReportesHoursSummary.Text = "Resumen de Horas";
            this.RE_MnuReportesHoursSummary.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RE_MnuReportesHoursSummary_LinkClicked);
            // 
            // BVSE
            // 
            this.BVSE.AlturaExpandida = 100;
            this.BVSE.BackColor = System.Drawing.Color.Transparent;
            this.BVSE.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.BVSE.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.BVSE.ColorHoverTitulo = System.Drawing.Color.White;
            this.BVSE.ColorTituloMenu = System.Drawing.Color.Black;
            this.BVSE.Controls.Add(this.flowLayoutPanel13);
            this.BVSE.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.BVSE.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BVSE.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.STTema1;
            this.BVSE.Location = new System.Drawing.Point(3, 87);
            this.BVSE.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.BVSE.Name = "BVSE";
            this.BVSE.Size = new System.Drawing.Size(268, 25);
            this.BVSE.TabIndex = 53;
            this.BVSE.TituloMenu = "Setup";
            this.BVSE.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.SE_MnuMantenimientos);
            this.flowLayoutPanel13.Controls.Add(this.SE_MnuProcesos);
            this.flowLayoutPanel13.Controls.Add(this.SE_MnuReportes);
            this.flowLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel13.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(268, 75);
            this.flowLayoutPanel13.TabIndex = 54;
            this.flowLayoutPanel13.WrapContents = false;
            // 
            // SE_MnuMantenimientos
            // 
            this.SE_MnuMantenimientos.AlturaExpandida = 91;
            this.SE_MnuMantenimientos.BackColor = System.Drawing.Color.Transparent;
            this.SE_MnuMantenimientos.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.SE_MnuMantenimientos.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.SE_MnuMantenimientos.ColorHoverTitulo = System.Drawing.Color.White;
            this.SE_MnuMantenimientos.ColorTituloMenu = System.Drawing.Color.Black;
            this.SE_MnuMantenimientos.Controls.Add(this.flowLayoutPanel15);
            this.SE_MnuMantenimientos.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.SE_MnuMantenimientos.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SE_MnuMantenimientos.Location = new System.Drawing.Point(0, 0);
            this.SE_MnuMantenimientos.Margin = new System.Windows.Forms.Padding(0);
            this.SE_MnuMantenimientos.Name = "SE_MnuMantenimientos";
            this.SE_MnuMantenimientos.Size = new System.Drawing.Size(268, 25);
            this.SE_MnuMantenimientos.TabIndex = 55;
            this.SE_MnuMantenimientos.TituloMenu = "Mantenimientos";
            this.SE_MnuMantenimientos.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.Controls.Add(this.SE_MnuMantenimientosCalendarioDiasFeriados);
            this.flowLayoutPanel15.Controls.Add(this.SE_MnuMantenimientosCalendarioPeriodoTrabajo);
            this.flowLayoutPanel15.Controls.Add(this.SE_MnuMantenimientosTipoPago);
            this.flowLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel15.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel15.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(268, 66);
            this.flowLayoutPanel15.TabIndex = 56;
            this.flowLayoutPanel15.WrapContents = false;
            // 
            // SE_MnuMantenimientosCalendarioDiasFeriados
            // 
            this.SE_MnuMantenimientosCalendarioDiasFeriados.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.SE_MnuMantenimientosCalendarioDiasFeriados.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.SE_MnuMantenimientosCalendarioDiasFeriados.LinkColor = System.Drawing.Color.Black;
            this.SE_MnuMantenimientosCalendarioDiasFeriados.Location = new System.Drawing.Point(35, 0);
            this.SE_MnuMantenimientosCalendarioDiasFeriados.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.SE_MnuMantenimientosCalendarioDiasFeriados.Name = "SE_MnuMantenimientosCalendarioDiasFeriados";
            this.SE_MnuMantenimientosCalendarioDiasFeriados.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SE_MnuMantenimientosCalendarioDiasFeriados.Size = new System.Drawing.Size(233, 22);
            this.SE_MnuMantenimientosCalendarioDiasFeriados.TabIndex = 57;
            this.SE_MnuMantenimientosCalendarioDiasFeriados.TabStop = true;
            this.SE_MnuMantenimientosCalendarioDiasFeriados.Text = "Calendario de Días Feriados";
            this.SE_MnuMantenimientosCalendarioDiasFeriados.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SE_MnuMantenimientosCalendarioDiasFeriados_LinkClicked);
            // 
            // SE_MnuMantenimientosCalendarioPeriodoTrabajo
            // 
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.LinkColor = System.Drawing.Color.Black;
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.Location = new System.Drawing.Point(35, 22);
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.Name = "SE_MnuMantenimientosCalendarioPeriodoTrabajo";
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.Size = new System.Drawing.Size(233, 22);
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.TabIndex = 58;
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.TabStop = true;
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.Text = "Calendario de Período de Trabajo";
            this.SE_MnuMantenimientosCalendarioPeriodoTrabajo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SE_MnuMantenimientosCalendarioPeriodoTrabajo_LinkClicked);
            // 
            // SE_MnuMantenimientosTipoPago
            // 
            this.SE_MnuMantenimientosTipoPago.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.SE_MnuMantenimientosTipoPago.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.SE_MnuMantenimientosTipoPago.LinkColor = System.Drawing.Color.Black;
            this.SE_MnuMantenimientosTipoPago.Location = new System.Drawing.Point(35, 44);
            this.SE_MnuMantenimientosTipoPago.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.SE_MnuMantenimientosTipoPago.Name = "SE_MnuMantenimientosTipoPago";
            this.SE_MnuMantenimientosTipoPago.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SE_MnuMantenimientosTipoPago.Size = new System.Drawing.Size(233, 22);
            this.SE_MnuMantenimientosTipoPago.TabIndex = 59;
            this.SE_MnuMantenimientosTipoPago.TabStop = true;
            this.SE_MnuMantenimientosTipoPago.Text = "Tipos de Pago";
            this.SE_MnuMantenimientosTipoPago.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SE_MnuMantenimientosTipoPago_LinkClicked);
            // 
            // SE_MnuProcesos
            // 
            this.SE_MnuProcesos.AlturaExpandida = 25;
            this.SE_MnuProcesos.BackColor = System.Drawing.Color.Transparent;
            this.SE_MnuProcesos.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.SE_MnuProcesos.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.SE_MnuProcesos.ColorHoverTitulo = System.Drawing.Color.White;
            this.SE_MnuProcesos.ColorTituloMenu = System.Drawing.Color.Black;
            this.SE_MnuProcesos.Controls.Add(this.flowLayoutPanel17);
            this.SE_MnuProcesos.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.SE_MnuProcesos.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SE_MnuProcesos.Location = new System.Drawing.Point(0, 25);
            this.SE_MnuProcesos.Margin = new System.Windows.Forms.Padding(0);
            this.SE_MnuProcesos.Name = "SE_MnuProcesos";
            this.SE_MnuProcesos.Size = new System.Drawing.Size(268, 25);
            this.SE_MnuProcesos.TabIndex = 60;
            this.SE_MnuProcesos.TituloMenu = "Procesos";
            this.SE_MnuProcesos.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel17.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel17.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(268, 0);
            this.flowLayoutPanel17.TabIndex = 61;
            this.flowLayoutPanel17.WrapContents = false;
            // 
            // SE_MnuReportes
            // 
            this.SE_MnuReportes.AlturaExpandida = 25;
            this.SE_MnuReportes.BackColor = System.Drawing.Color.Transparent;
            this.SE_MnuReportes.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.SE_MnuReportes.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.SE_MnuReportes.ColorHoverTitulo = System.Drawing.Color.White;
            this.SE_MnuReportes.ColorTituloMenu = System.Drawing.Color.Black;
            this.SE_MnuReportes.Controls.Add(this.flowLayoutPanel19);
            this.SE_MnuReportes.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.SE_MnuReportes.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SE_MnuReportes.Location = new System.Drawing.Point(0, 50);
            this.SE_MnuReportes.Margin = new System.Windows.Forms.Padding(0);
            this.SE_MnuReportes.Name = "SE_MnuReportes";
            this.SE_MnuReportes.Size = new System.Drawing.Size(268, 25);
            this.SE_MnuReportes.TabIndex = 62;
            this.SE_MnuReportes.TituloMenu = "Reportes";
            this.SE_MnuReportes.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // flowLayoutPanel19
            // 
            this.flowLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel19.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel19.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            this.flowLayoutPanel19.Size = new System.Drawing.Size(268, 0);
            this.flowLayoutPanel19.TabIndex = 63;
            this.flowLayoutPanel19.WrapContents = false;
            // 
            // cerrar_sesion
            // 
            this.cerrar_sesion.AlturaExpandida = 25;
            this.cerrar_sesion.BackColor = System.Drawing.Color.Transparent;
            this.cerrar_sesion.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.cerrar_sesion.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.cerrar_sesion.ColorHoverTitulo = System.Drawing.Color.White;
            this.cerrar_sesion.ColorTituloMenu = System.Drawing.Color.Red;
            this.cerrar_sesion.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.cerrar_sesion.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cerrar_sesion.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.CSTema1;
            this.cerrar_sesion.Location = new System.Drawing.Point(3, 115);
            this.cerrar_sesion.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cerrar_sesion.Name = "cerrar_sesion";
            this.cerrar_sesion.Size = new System.Drawing.Size(268, 25);
            this.cerrar_sesion.TabIndex = 64;
            this.cerrar_sesion.TituloMenu = "Cerrar Sesión";
            this.cerrar_sesion.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // abrir_menu
            // 
            this.abrir_menu.AlturaExpandida = 25;
            this.abrir_menu.BackColor = System.Drawing.Color.Transparent;
            this.abrir_menu.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.abrir_menu.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.abrir_menu.ColorHoverTitulo = System.Drawing.Color.White;
            this.abrir_menu.ColorTituloMenu = System.Drawing.Color.Black;
            this.abrir_menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.abrir_menu.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.abrir_menu.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.abrir_menu.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.MenuTema1;
            this.abrir_menu.Location = new System.Drawing.Point(0, 0);
            this.abrir_menu.Name = "abrir_menu";
            this.abrir_menu.Size = new System.Drawing.Size(290, 25);
            this.abrir_menu.TabIndex = 65;
            this.abrir_menu.TituloMenu = "Menú Principal";
            this.abrir_menu.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // cerrar_menu
            // 
            this.cerrar_menu.AlturaExpandida = 25;
            this.cerrar_menu.BackColor = System.Drawing.Color.Transparent;
            this.cerrar_menu.ColorFondoMenu = System.Drawing.Color.Transparent;
            this.cerrar_menu.ColorHoverMenu = System.Drawing.Color.SteelBlue;
            this.cerrar_menu.ColorHoverTitulo = System.Drawing.Color.White;
            this.cerrar_menu.ColorTituloMenu = System.Drawing.Color.Black;
            this.cerrar_menu.EstadoMenu = Funciones_Comunes.Controles.estado_expander_panel.Cerrado;
            this.cerrar_menu.FuenteTituloMenu = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cerrar_menu.ImagenCategoriaMenu = global::TorveVan.Properties.Resources.MenuTema1;
            this.cerrar_menu.Location = new System.Drawing.Point(1, 4);
            this.cerrar_menu.Name = "cerrar_menu";
            this.cerrar_menu.Size = new System.Drawing.Size(140, 25);
            this.cerrar_menu.TabIndex = 66;
            this.cerrar_menu.TituloMenu = "Menú";
            this.cerrar_menu.Visible = false;
            this.cerrar_menu.Click += new System.EventHandler(this.menu_expandible_click);
            // 
            // panel_superior
            // 
            this.panel_superior.BackColor = System.Drawing.Color.White;
            this.panel_superior.Controls.Add(this.cerrar_menu);
            this.panel_superior.Controls.Add(this.panel_logo);
            this.panel_superior.Controls.Add(this.panel_usuario);
            this.panel_superior.Location = new System.Drawing.Point(296, 1);
            this.panel_superior.Name = "panel_superior";
            this.panel_superior.Size = new System.Drawing.Size(1076, 63);
            this.panel_superior.TabIndex = 67;
            // 
            // panel_logo
            // 
            this.panel_logo.BackColor = System.Drawing.Color.Transparent;
            this.panel_logo.Controls.Add(this.lbl_fecha);
            this.panel_logo.Controls.Add(this.pb_logo);
            this.panel_logo.Location = new System.Drawing.Point(1, 0);
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Size = new System.Drawing.Size(482, 60);
            this.panel_logo.TabIndex = 68;
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.AutoSize = true;
            this.lbl_fecha.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fecha.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fecha.Location = new System.Drawing.Point(180, 39);
            this.lbl_fecha.Name = "lbl_fecha";
            this.lbl_fecha.Size = new System.Drawing.Size(34, 13);
            this.lbl_fecha.TabIndex = 69;
            this.lbl_fecha.Text = "Fecha";
            // 
            // pb_logo
            // 
            this.pb_logo.BackColor = System.Drawing.Color.Transparent;
            this.pb_logo.Location = new System.Drawing.Point(3, 4);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new System.Drawing.Size(170, 53);
            this.pb_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_logo.TabIndex = 70;
            this.pb_logo.TabStop = false;
            // 
            // panel_usuario
            // 
            this.panel_usuario.BackColor = System.Drawing.Color.Transparent;
            this.panel_usuario.Controls.Add(this.lbl_notificacion);
            this.panel_usuario.Controls.Add(this.btn_chat);
            this.panel_usuario.Controls.Add(this.panel_separador);
            this.panel_usuario.Controls.Add(this.lbl_usuario);
            this.panel_usuario.Controls.Add(this.pb_usuario);
            this.panel_usuario.Controls.Add(this.lbl_bienvenida);
            this.panel_usuario.Controls.Add(this.pb_cerrar_sesion1);
            this.panel_usuario.Location = new System.Drawing.Point(696, 1);
            this.panel_usuario.Name = "panel_usuario";
            this.panel_usuario.Size = new System.Drawing.Size(341, 58);
            this.panel_usuario.TabIndex = 71;
            // 
            // lbl_notificacion
            // 
            this.lbl_notificacion.BackColor = System.Drawing.Color.Red;
            this.lbl_notificacion.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_notificacion.ForeColor = System.Drawing.Color.White;
            this.lbl_notificacion.Location = new System.Drawing.Point(121, 27);
            this.lbl_notificacion.Name = "lbl_notificacion";
            this.lbl_notificacion.Size = new System.Drawing.Size(15, 13);
            this.lbl_notificacion.TabIndex = 72;
            this.lbl_notificacion.Text = "";
            this.lbl_notificacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_notificacion.Visible = false;
            // 
            // btn_chat
            // 
            this.btn_chat.BackColor = System.Drawing.Color.Transparent;
            this.btn_chat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_chat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chat.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_chat.Location = new System.Drawing.Point(104, 28);
            this.btn_chat.Name = "btn_chat";
            this.btn_chat.Padding = new System.Windows.Forms.Padding(0);
            this.btn_chat.Size = new System.Drawing.Size(30, 27);
            this.btn_chat.TabIndex = 73;
            this.btn_chat.Text = "Chat";
            this.btn_chat.UseVisualStyleBackColor = false;
            this.btn_chat.Click += new System.EventHandler(this.btn_chat_Click);
            // 
            // panel_separador
            // 
            this.panel_separador.BackColor = System.Drawing.Color.Silver;
            this.panel_separador.Location = new System.Drawing.Point(93, -3);
            this.panel_separador.Name = "panel_separador";
            this.panel_separador.Size = new System.Drawing.Size(2, 60);
            this.panel_separador.TabIndex = 74;
            // 
            // lbl_usuario
            // 
            this.lbl_usuario.AutoSize = true;
            this.lbl_usuario.BackColor = System.Drawing.Color.Transparent;
            this.lbl_usuario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_usuario.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_usuario.Location = new System.Drawing.Point(184, 30);
            this.lbl_usuario.Name = "lbl_usuario";
            this.lbl_usuario.Size = new System.Drawing.Size(112, 13);
            this.lbl_usuario.TabIndex = 75;
            this.lbl_usuario.Text = "Nombre del usuario";
            this.lbl_usuario.Click += new System.EventHandler(this.lbl_usuario_Click);
            // 
            // pb_usuario
            // 
            this.pb_usuario.BackColor = System.Drawing.Color.Transparent;
            this.pb_usuario.Location = new System.Drawing.Point(146, 23);
            this.pb_usuario.Name = "pb_usuario";
            this.pb_usuario.Size = new System.Drawing.Size(32, 32);
            this.pb_usuario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_usuario.TabIndex = 76;
            this.pb_usuario.TabStop = false;
            // 
            // lbl_bienvenida
            // 
            this.lbl_bienvenida.AutoSize = true;
            this.lbl_bienvenida.BackColor = System.Drawing.Color.Transparent;
            this.lbl_bienvenida.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_bienvenida.Location = new System.Drawing.Point(134, 6);
            this.lbl_bienvenida.Name = "lbl_bienvenida";
            this.lbl_bienvenida.Size = new System.Drawing.Size(82, 13);
            this.lbl_bienvenida.TabIndex = 77;
            this.lbl_bienvenida.Text = "Bienvenido(a)";
            // 
            // pb_cerrar_sesion1
            // 
            this.pb_cerrar_sesion1.BackColor = System.Drawing.Color.Transparent;
            this.pb_cerrar_sesion1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_cerrar_sesion1.Image = global::TorveVan.Properties.Resources.CSTema1;
            this.pb_cerrar_sesion1.Location = new System.Drawing.Point(104, 0);
            this.pb_cerrar_sesion1.Name = "pb_cerrar_sesion1";
            this.pb_cerrar_sesion1.Size = new System.Drawing.Size(24, 24);
            this.pb_cerrar_sesion1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_cerrar_sesion1.TabIndex = 78;
            this.pb_cerrar_sesion1.TabStop = false;
            this.pb_cerrar_sesion1.Click += new System.EventHandler(this.pb_cerrar_sesion_Click);
            // 
            // panel_contenedor
            // 
            this.panel_contenedor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_contenedor.Controls.Add(this.panel_preferencia_usuario);
            this.panel_contenedor.Controls.Add(this.panel_chat);
            this.panel_contenedor.Location = new System.Drawing.Point(296, 64);
            this.panel_contenedor.Name = "panel_contenedor";
            this.panel_contenedor.Size = new System.Drawing.Size(1119, 669);
            this.panel_contenedor.TabIndex = 79;
            // 
            // panel_preferencia_usuario
            // 
            this.panel_preferencia_usuario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_preferencia_usuario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_preferencia_usuario.Controls.Add(this.gb_fuente);
            this.panel_preferencia_usuario.Controls.Add(this.gb_cambiar_clave);
            this.panel_preferencia_usuario.Controls.Add(this.label_fuente_tamano);
            this.panel_preferencia_usuario.Controls.Add(this.lbl_cambiar_clave);
            this.panel_preferencia_usuario.Controls.Add(this.btn_seleccionar_tema);
            this.panel_preferencia_usuario.Controls.Add(this.gb_colores_preferencias_usuarios);
            this.panel_preferencia_usuario.Controls.Add(this.lbl_preferencia_usuario);
            this.panel_preferencia_usuario.Controls.Add(this.pb_preferencia_usuario);
            this.panel_preferencia_usuario.Location = new System.Drawing.Point(662, 0);
            this.panel_preferencia_usuario.MaximumSize = new System.Drawing.Size(376, 221);
            this.panel_preferencia_usuario.MinimumSize = new System.Drawing.Size(376, 0);
            this.panel_preferencia_usuario.Name = "panel_preferencia_usuario";
            this.panel_preferencia_usuario.Size = new System.Drawing.Size(376, 221);
            this.panel_preferencia_usuario.TabIndex = 80;
            // 
            // gb_fuente
            // 
            this.gb_fuente.BackColor = System.Drawing.Color.Transparent;
            this.gb_fuente.Controls.Add(this.combo_tamano_fuente_itemsMenu);
            this.gb_fuente.Controls.Add(this.combo_fuente_itemsMenu);
            this.gb_fuente.Controls.Add(this.label33);
            this.gb_fuente.Controls.Add(this.combo_tamano_fuente_mlateral);
            this.gb_fuente.Controls.Add(this.combo_fuente_menu_lateral);
            this.gb_fuente.Controls.Add(this.label10);
            this.gb_fuente.Controls.Add(this.combo_tamano_fuente_msuperior);
            this.gb_fuente.Controls.Add(this.combo_fuente_menu_superior);
            this.gb_fuente.Controls.Add(this.label9);
            this.gb_fuente.Location = new System.Drawing.Point(8, 212);
            this.gb_fuente.Name = "gb_fuente";
            this.gb_fuente.Size = new System.Drawing.Size(358, 120);
            this.gb_fuente.TabIndex = 81;
            this.gb_fuente.TabStop = false;
            this.gb_fuente.Text = "Fuente y tamaño";
            this.gb_fuente.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(10, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 82;
            this.label9.Text = "Menú superior:";
            // 
            // combo_fuente_menu_superior
            // 
            this.combo_fuente_menu_superior.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_fuente_menu_superior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_fuente_menu_superior.FormattingEnabled = true;
            this.combo_fuente_menu_superior.Location = new System.Drawing.Point(120, 24);
            this.combo_fuente_menu_superior.Name = "combo_fuente_menu_superior";
            this.combo_fuente_menu_superior.Size = new System.Drawing.Size(165, 21);
            this.combo_fuente_menu_superior.TabIndex = 83;
            this.combo_fuente_menu_superior.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.combo_fuente_menu_superior_DrawItem);
            this.combo_fuente_menu_superior.SelectedIndexChanged += new System.EventHandler(this.combo_fuente_menu_superior_SelectedIndexChanged);
            // 
            // combo_tamano_fuente_msuperior
            // 
            this.combo_tamano_fuente_msuperior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_tamano_fuente_msuperior.FormattingEnabled = true;
            this.combo_tamano_fuente_msuperior.Location = new System.Drawing.Point(291, 24);
            this.combo_tamano_fuente_msuperior.Name = "combo_tamano_fuente_msuperior";
            this.combo_tamano_fuente_msuperior.Size = new System.Drawing.Size(55, 21);
            this.combo_tamano_fuente_msuperior.TabIndex = 84;
            this.combo_tamano_fuente_msuperior.SelectedIndexChanged += new System.EventHandler(this.combo_tamano_fuente_menu_superior_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(10, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 85;
            this.label10.Text = "Menú lateral:";
            // 
            // combo_fuente_menu_lateral
            // 
            this.combo_fuente_menu_lateral.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_fuente_menu_lateral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_fuente_menu_lateral.FormattingEnabled = true;
            this.combo_fuente_menu_lateral.Location = new System.Drawing.Point(120, 56);
            this.combo_fuente_menu_lateral.Name = "combo_fuente_menu_lateral";
            this.combo_fuente_menu_lateral.Size = new System.Drawing.Size(165, 21);
            this.combo_fuente_menu_lateral.TabIndex = 86;
            this.combo_fuente_menu_lateral.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.combo_fuente_menu_lateral_DrawItem);
            this.combo_fuente_menu_lateral.SelectedIndexChanged += new System.EventHandler(this.combo_fuente_menu_lateral_SelectedIndexChanged);
            // 
            // combo_tamano_fuente_mlateral
            // 
            this.combo_tamano_fuente_mlateral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_tamano_fuente_mlateral.FormattingEnabled = true;
            this.combo_tamano_fuente_mlateral.Location = new System.Drawing.Point(291, 56);
            this.combo_tamano_fuente_mlateral.Name = "combo_tamano_fuente_mlateral";
            this.combo_tamano_fuente_mlateral.Size = new System.Drawing.Size(55, 21);
            this.combo_tamano_fuente_mlateral.TabIndex = 87;
            this.combo_tamano_fuente_mlateral.SelectedIndexChanged += new System.EventHandler(this.combo_tamano_fuente_mlateral_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(10, 91);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(112, 13);
            this.label33.TabIndex = 88;
            this.label33.Text = "Opciones del menú:";
            // 
            // combo_fuente_itemsMenu
            // 
            this.combo_fuente_itemsMenu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_fuente_itemsMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_fuente_itemsMenu.FormattingEnabled = true;
            this.combo_fuente_itemsMenu.Location = new System.Drawing.Point(120, 88);
            this.combo_fuente_itemsMenu.Name = "combo_fuente_itemsMenu";
            this.combo_fuente_itemsMenu.Size = new System.Drawing.Size(165, 21);
            this.combo_fuente_itemsMenu.TabIndex = 89;
            this.combo_fuente_itemsMenu.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.combo_fuente_itemsMenu_DrawItem);
            this.combo_fuente_itemsMenu.SelectedIndexChanged += new System.EventHandler(this.combo_fuente_itemsMenu_SelectedIndexChanged);
            // 
            // combo_tamano_fuente_itemsMenu
            // 
            this.combo_tamano_fuente_itemsMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_tamano_fuente_itemsMenu.FormattingEnabled = true;
            this.combo_tamano_fuente_itemsMenu.Location = new System.Drawing.Point(291, 88);
            this.combo_tamano_fuente_itemsMenu.Name = "combo_tamano_fuente_itemsMenu";
            this.combo_tamano_fuente_itemsMenu.Size = new System.Drawing.Size(55, 21);
            this.combo_tamano_fuente_itemsMenu.TabIndex = 90;
            this.combo_tamano_fuente_itemsMenu.SelectedIndexChanged += new System.EventHandler(this.combo_tamano_fuente_itemsMenu_SelectedIndexChanged);
            // 
            // gb_cambiar_clave
            // 
            this.gb_cambiar_clave.BackColor = System.Drawing.Color.Transparent;
            this.gb_cambiar_clave.Controls.Add(this.button7);
            this.gb_cambiar_clave.Controls.Add(this.btn_generarClave);
            this.gb_cambiar_clave.Controls.Add(this.txt_calve);
            this.gb_cambiar_clave.Controls.Add(this.label1);
            this.gb_cambiar_clave.Location = new System.Drawing.Point(8, 212);
            this.gb_cambiar_clave.Name = "gb_cambiar_clave";
            this.gb_cambiar_clave.Size = new System.Drawing.Size(358, 120);
            this.gb_cambiar_clave.TabIndex = 91;
            this.gb_cambiar_clave.TabStop = false;
            this.gb_cambiar_clave.Text = "Cambiar clave";
            this.gb_cambiar_clave.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Nueva clave:";
            // 
            // txt_calve
            // 
            this.txt_calve.Location = new System.Drawing.Point(96, 30);
            this.txt_calve.MaxLength = 50;
            this.txt_calve.Name = "txt_calve";
            this.txt_calve.Size = new System.Drawing.Size(246, 20);
            this.txt_calve.TabIndex = 93;
            this.txt_calve.UseSystemPasswordChar = true;
            // 
            // btn_generarClave
            // 
            this.btn_generarClave.Location = new System.Drawing.Point(96, 64);
            this.btn_generarClave.Name = "btn_generarClave";
            this.btn_generarClave.Size = new System.Drawing.Size(120, 27);
            this.btn_generarClave.TabIndex = 94;
            this.btn_generarClave.Text = "Generar Clave";
            this.btn_generarClave.UseVisualStyleBackColor = true;
            this.btn_generarClave.Click += new System.EventHandler(this.btn_generarClave_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(222, 64);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(120, 27);
            this.button7.TabIndex = 95;
            this.button7.Text = "Guardar Clave";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label_fuente_tamano
            // 
            this.label_fuente_tamano.BackColor = System.Drawing.Color.Transparent;
            this.label_fuente_tamano.Image = global::TorveVan.Properties.Resources.abajo;
            this.label_fuente_tamano.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_fuente_tamano.LinkColor = System.Drawing.Color.Black;
            this.label_fuente_tamano.Location = new System.Drawing.Point(248, 185);
            this.label_fuente_tamano.Name = "label_fuente_tamano";
            this.label_fuente_tamano.Size = new System.Drawing.Size(118, 20);
            this.label_fuente_tamano.TabIndex = 96;
            this.label_fuente_tamano.TabStop = true;
            this.label_fuente_tamano.Text = "Fuente y Tamaño";
            this.label_fuente_tamano.Click += new System.EventHandler(this.label_fuente_tamano_Click);
            // 
            // lbl_cambiar_clave
            // 
            this.lbl_cambiar_clave.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cambiar_clave.Image = global::TorveVan.Properties.Resources.abajo;
            this.lbl_cambiar_clave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_cambiar_clave.LinkColor = System.Drawing.Color.Black;
            this.lbl_cambiar_clave.Location = new System.Drawing.Point(130, 185);
            this.lbl_cambiar_clave.Name = "lbl_cambiar_clave";
            this.lbl_cambiar_clave.Size = new System.Drawing.Size(110, 20);
            this.lbl_cambiar_clave.TabIndex = 97;
            this.lbl_cambiar_clave.TabStop = true;
            this.lbl_cambiar_clave.Text = "Cambiar Clave";
            this.lbl_cambiar_clave.Click += new System.EventHandler(this.label_expandir_clave_Click);
            // 
            // btn_seleccionar_tema
            // 
            this.btn_seleccionar_tema.Location = new System.Drawing.Point(8, 178);
            this.btn_seleccionar_tema.Name = "btn_seleccionar_tema";
            this.btn_seleccionar_tema.Size = new System.Drawing.Size(116, 27);
            this.btn_seleccionar_tema.TabIndex = 98;
            this.btn_seleccionar_tema.Text = "Seleccionar Tema";
            this.btn_seleccionar_tema.UseVisualStyleBackColor = true;
            this.btn_seleccionar_tema.Click += new System.EventHandler(this.btn_seleccionar_tema_Click);
            // 
            // gb_colores_preferencias_usuarios
            // 
            this.gb_colores_preferencias_usuarios.BackColor = System.Drawing.Color.Transparent;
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
            this.gb_colores_preferencias_usuarios.Location = new System.Drawing.Point(4, 72);
            this.gb_colores_preferencias_usuarios.Name = "gb_colores_preferencias_usuarios";
            this.gb_colores_preferencias_usuarios.Size = new System.Drawing.Size(366, 100);
            this.gb_colores_preferencias_usuarios.TabIndex = 99;
            this.gb_colores_preferencias_usuarios.TabStop = false;
            this.gb_colores_preferencias_usuarios.Text = "Colores";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.TabIndex = 100;
            this.label2.Text = "Menú superior:";
            // 
            // combo_color_menu_superior
            // 
            this.combo_color_menu_superior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_color_menu_superior.FormattingEnabled = true;
            this.combo_color_menu_superior.Location = new System.Drawing.Point(88, 18);
            this.combo_color_menu_superior.Name = "combo_color_menu_superior";
            this.combo_color_menu_superior.Size = new System.Drawing.Size(94, 21);
            this.combo_color_menu_superior.TabIndex = 101;
            this.combo_color_menu_superior.SelectedIndexChanged += new System.EventHandler(this.combo_menu_superior_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(6, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 15);
            this.label7.TabIndex = 102;
            this.label7.Text = "Menú lateral:";
            // 
            // combo_color_menu_lateral
            // 
            this.combo_color_menu_lateral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_color_menu_lateral.FormattingEnabled = true;
            this.combo_color_menu_lateral.Location = new System.Drawing.Point(88, 45);
            this.combo_color_menu_lateral.Name = "combo_color_menu_lateral";
            this.combo_color_menu_lateral.Size = new System.Drawing.Size(94, 21);
            this.combo_color_menu_lateral.TabIndex = 103;
            this.combo_color_menu_lateral.SelectedIndexChanged += new System.EventHandler(this.combo_menu_lateral_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(6, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 15);
            this.label22.TabIndex = 104;
            this.label22.Text = "Fondo menú:";
            // 
            // combo_color_fondo_menu
            // 
            this.combo_color_fondo_menu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_color_fondo_menu.FormattingEnabled = true;
            this.combo_color_fondo_menu.Location = new System.Drawing.Point(88, 72);
            this.combo_color_fondo_menu.Name = "combo_color_fondo_menu";
            this.combo_color_fondo_menu.Size = new System.Drawing.Size(94, 21);
            this.combo_color_fondo_menu.TabIndex = 105;
            this.combo_color_fondo_menu.SelectedIndexChanged += new System.EventHandler(this.combo_color_fondo_menu_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(184, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 15);
            this.label23.TabIndex = 106;
            this.label23.Text = "Título menú:";
            // 
            // combo_color_titulo_menu
            // 
            this.combo_color_titulo_menu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_color_titulo_menu.FormattingEnabled = true;
            this.combo_color_titulo_menu.Location = new System.Drawing.Point(266, 18);
            this.combo_color_titulo_menu.Name = "combo_color_titulo_menu";
            this.combo_color_titulo_menu.Size = new System.Drawing.Size(94, 21);
            this.combo_color_titulo_menu.TabIndex = 107;
            this.combo_color_titulo_menu.SelectedIndexChanged += new System.EventHandler(this.combo_color_titulo_menu_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(184, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 15);
            this.label24.TabIndex = 108;
            this.label24.Text = "Resaltado:";
            // 
            // combo_hover_menu
            // 
            this.combo_hover_menu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_hover_menu.FormattingEnabled = true;
            this.combo_hover_menu.Location = new System.Drawing.Point(266, 45);
            this.combo_hover_menu.Name = "combo_hover_menu";
            this.combo_hover_menu.Size = new System.Drawing.Size(94, 21);
            this.combo_hover_menu.TabIndex = 109;
            this.combo_hover_menu.SelectedIndexChanged += new System.EventHandler(this.combo_hover_menu_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(184, 75);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 15);
            this.label25.TabIndex = 110;
            this.label25.Text = "Título resalt.:";
            // 
            // combo_hover_titulo_menu
            // 
            this.combo_hover_titulo_menu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_hover_titulo_menu.FormattingEnabled = true;
            this.combo_hover_titulo_menu.Location = new System.Drawing.Point(266, 72);
            this.combo_hover_titulo_menu.Name = "combo_hover_titulo_menu";
            this.combo_hover_titulo_menu.Size = new System.Drawing.Size(94, 21);
            this.combo_hover_titulo_menu.TabIndex = 111;
            this.combo_hover_titulo_menu.SelectedIndexChanged += new System.EventHandler(this.combo_hover_titulo_menu_SelectedIndexChanged);
            // 
            // lbl_preferencia_usuario
            // 
            this.lbl_preferencia_usuario.AutoSize = true;
            this.lbl_preferencia_usuario.BackColor = System.Drawing.Color.Transparent;
            this.lbl_preferencia_usuario.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_preferencia_usuario.Location = new System.Drawing.Point(136, 36);
            this.lbl_preferencia_usuario.Name = "lbl_preferencia_usuario";
            this.lbl_preferencia_usuario.Size = new System.Drawing.Size(148, 13);
            this.lbl_preferencia_usuario.TabIndex = 112;
            this.lbl_preferencia_usuario.Text = "Preferencias del Usuario";
            // 
            // pb_preferencia_usuario
            // 
            this.pb_preferencia_usuario.BackColor = System.Drawing.Color.Transparent;
            this.pb_preferencia_usuario.Location = new System.Drawing.Point(17, 4);
            this.pb_preferencia_usuario.Name = "pb_preferencia_usuario";
            this.pb_preferencia_usuario.Size = new System.Drawing.Size(48, 48);
            this.pb_preferencia_usuario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_preferencia_usuario.TabIndex = 113;
            this.pb_preferencia_usuario.TabStop = false;
            // 
            // panel_chat
            // 
            this.panel_chat.BackColor = System.Drawing.Color.White;
            this.panel_chat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_chat.Controls.Add(this.gb_chat);
            this.panel_chat.Controls.Add(this.gb_chat_opciones);
            this.panel_chat.Controls.Add(this.label_chat_opciones);
            this.panel_chat.Controls.Add(this.label12);
            this.panel_chat.Controls.Add(this.pb_chat);
            this.panel_chat.Location = new System.Drawing.Point(486, -1);
            this.panel_chat.MaximumSize = new System.Drawing.Size(470, 293);
            this.panel_chat.MinimumSize = new System.Drawing.Size(470, 0);
            this.panel_chat.Name = "panel_chat";
            this.panel_chat.Size = new System.Drawing.Size(470, 293);
            this.panel_chat.TabIndex = 114;
            // 
            // gb_chat
            // 
            this.gb_chat.Controls.Add(this.btn_limpiar_chat);
            this.gb_chat.Controls.Add(this.btn_zumbido);
            this.gb_chat.Controls.Add(this.btn_enviar_mensaje);
            this.gb_chat.Controls.Add(this.txt_enviar_mensaje);
            this.gb_chat.Controls.Add(this.txt_mensajes_recibidos);
            this.gb_chat.Location = new System.Drawing.Point(21, 96);
            this.gb_chat.Name = "gb_chat";
            this.gb_chat.Size = new System.Drawing.Size(428, 190);
            this.gb_chat.TabIndex = 115;
            // 
            // btn_limpiar_chat
            // 
            this.btn_limpiar_chat.Enabled = false;
            this.btn_limpiar_chat.Location = new System.Drawing.Point(338, 160);
            this.btn_limpiar_chat.Name = "btn_limpiar_chat";
            this.btn_limpiar_chat.Size = new System.Drawing.Size(90, 27);
            this.btn_limpiar_chat.TabIndex = 116;
            this.btn_limpiar_chat.Text = "Limpiar";
            this.btn_limpiar_chat.UseVisualStyleBackColor = true;
            this.btn_limpiar_chat.Click += new System.EventHandler(this.btn_limpiar_chat_Click);
            // 
            // btn_zumbido
            // 
            this.btn_zumbido.Enabled = false;
            this.btn_zumbido.Location = new System.Drawing.Point(96, 160);
            this.btn_zumbido.Name = "btn_zumbido";
            this.btn_zumbido.Size = new System.Drawing.Size(90, 27);
            this.btn_zumbido.TabIndex = 117;
            this.btn_zumbido.Text = "Zumbido";
            this.btn_zumbido.UseVisualStyleBackColor = true;
            this.btn_zumbido.Click += new System.EventHandler(this.btn_zumbido_Click);
            // 
            // btn_enviar_mensaje
            // 
            this.btn_enviar_mensaje.Enabled = false;
            this.btn_enviar_mensaje.Location = new System.Drawing.Point(0, 160);
            this.btn_enviar_mensaje.Name = "btn_enviar_mensaje";
            this.btn_enviar_mensaje.Size = new System.Drawing.Size(90, 27);
            this.btn_enviar_mensaje.TabIndex = 118;
            this.btn_enviar_mensaje.Text = "Enviar";
            this.btn_enviar_mensaje.UseVisualStyleBackColor = true;
            this.btn_enviar_mensaje.Click += new System.EventHandler(this.btn_enviar_mensaje_Click);
            // 
            // txt_enviar_mensaje
            // 
            this.txt_enviar_mensaje.Enabled = false;
            this.txt_enviar_mensaje.Location = new System.Drawing.Point(0, 134);
            this.txt_enviar_mensaje.Name = "txt_enviar_mensaje";
            this.txt_enviar_mensaje.Size = new System.Drawing.Size(428, 20);
            this.txt_enviar_mensaje.TabIndex = 119;
            this.txt_enviar_mensaje.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_enviar_mensaje_KeyPress);
            // 
            // txt_mensajes_recibidos
            // 
            this.txt_mensajes_recibidos.BackColor = System.Drawing.Color.White;
            this.txt_mensajes_recibidos.Enabled = false;
            this.txt_mensajes_recibidos.Location = new System.Drawing.Point(0, 0);
            this.txt_mensajes_recibidos.Name = "txt_mensajes_recibidos";
            this.txt_mensajes_recibidos.ReadOnly = true;
            this.txt_mensajes_recibidos.Size = new System.Drawing.Size(428, 128);
            this.txt_mensajes_recibidos.TabIndex = 120;
            this.txt_mensajes_recibidos.Text = "";
            this.txt_mensajes_recibidos.TextChanged += new System.EventHandler(this.txt_mensajes_recibidos_TextChanged);
            // 
            // gb_chat_opciones
            // 
            this.gb_chat_opciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gb_chat_opciones.Controls.Add(this.btn_exportar_chat);
            this.gb_chat_opciones.Controls.Add(this.lbl_total_usuarios);
            this.gb_chat_opciones.Controls.Add(this.lista_usuarios_disponibles);
            this.gb_chat_opciones.Controls.Add(this.label13);
            this.gb_chat_opciones.Controls.Add(this.btn_desconectar);
            this.gb_chat_opciones.Controls.Add(this.btn_conectar);
            this.gb_chat_opciones.Controls.Add(this.txt_nombre_usuario);
            this.gb_chat_opciones.Controls.Add(this.label11);
            this.gb_chat_opciones.Location = new System.Drawing.Point(21, 96);
            this.gb_chat_opciones.Name = "gb_chat_opciones";
            this.gb_chat_opciones.Size = new System.Drawing.Size(428, 100);
            this.gb_chat_opciones.TabIndex = 121;
            this.gb_chat_opciones.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(6, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 122;
            this.label11.Text = "Usuario:";
            // 
            // txt_nombre_usuario
            // 
            this.txt_nombre_usuario.Location = new System.Drawing.Point(84, 7);
            this.txt_nombre_usuario.Name = "txt_nombre_usuario";
            this.txt_nombre_usuario.Size = new System.Drawing.Size(130, 20);
            this.txt_nombre_usuario.TabIndex = 123;
            // 
            // btn_conectar
            // 
            this.btn_conectar.Location = new System.Drawing.Point(220, 4);
            this.btn_conectar.Name = "btn_conectar";
            this.btn_conectar.Size = new System.Drawing.Size(96, 26);
            this.btn_conectar.TabIndex = 124;
            this.btn_conectar.Text = "Conectar";
            this.btn_conectar.UseVisualStyleBackColor = true;
            this.btn_conectar.Click += new System.EventHandler(this.btn_conectar_Click);
            // 
            // btn_desconectar
            // 
            this.btn_desconectar.Enabled = false;
            this.btn_desconectar.Location = new System.Drawing.Point(322, 4);
            this.btn_desconectar.Name = "btn_desconectar";
            this.btn_desconectar.Size = new System.Drawing.Size(96, 26);
            this.btn_desconectar.TabIndex = 125;
            this.btn_desconectar.Text = "Desconectar";
            this.btn_desconectar.UseVisualStyleBackColor = true;
            this.btn_desconectar.Click += new System.EventHandler(this.btn_desconectar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(6, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 126;
            this.label13.Text = "Conectados:";
            // 
            // lista_usuarios_disponibles
            // 
            this.lista_usuarios_disponibles.FormattingEnabled = true;
            this.lista_usuarios_disponibles.Location = new System.Drawing.Point(84, 38);
            this.lista_usuarios_disponibles.Name = "lista_usuarios_disponibles";
            this.lista_usuarios_disponibles.Size = new System.Drawing.Size(130, 56);
            this.lista_usuarios_disponibles.TabIndex = 127;
            this.lista_usuarios_disponibles.SelectedIndexChanged += new System.EventHandler(this.lista_usuarios_disponibles_SelectedIndexChanged);
            // 
            // lbl_total_usuarios
            // 
            this.lbl_total_usuarios.AutoSize = true;
            this.lbl_total_usuarios.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total_usuarios.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_total_usuarios.Location = new System.Drawing.Point(220, 40);
            this.lbl_total_usuarios.Name = "lbl_total_usuarios";
            this.lbl_total_usuarios.Size = new System.Drawing.Size(10, 13);
            this.lbl_total_usuarios.TabIndex = 128;
            this.lbl_total_usuarios.Text = "0";
            // 
            // btn_exportar_chat
            // 
            this.btn_exportar_chat.Location = new System.Drawing.Point(322, 66);
            this.btn_exportar_chat.Name = "btn_exportar_chat";
            this.btn_exportar_chat.Size = new System.Drawing.Size(96, 26);
            this.btn_exportar_chat.TabIndex = 129;
            this.btn_exportar_chat.Text = "Exportar Chat";
            this.btn_exportar_chat.UseVisualStyleBackColor = true;
            this.btn_exportar_chat.Click += new System.EventHandler(this.btn_exportar_chat_Click);
            // 
            // label_chat_opciones
            // 
            this.label_chat_opciones.BackColor = System.Drawing.Color.Transparent;
            this.label_chat_opciones.Image = global::TorveVan.Properties.Resources.abajo;
            this.label_chat_opciones.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_chat_opciones.LinkColor = System.Drawing.Color.Black;
            this.label_chat_opciones.Location = new System.Drawing.Point(100, 62);
            this.label_chat_opciones.Name = "label_chat_opciones";
            this.label_chat_opciones.Size = new System.Drawing.Size(150, 20);
            this.label_chat_opciones.TabIndex = 130;
            this.label_chat_opciones.TabStop = true;
            this.label_chat_opciones.Text = "Opciones del Chat";
            this.label_chat_opciones.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label_chat_opciones_LinkClicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(100, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 131;
            this.label12.Text = "Chat Interno";
            // 
            // pb_chat
            // 
            this.pb_chat.BackColor = System.Drawing.Color.Transparent;
            this.pb_chat.Location = new System.Drawing.Point(17, 21);
            this.pb_chat.Name = "pb_chat";
            this.pb_chat.Size = new System.Drawing.Size(64, 64);
            this.pb_chat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_chat.TabIndex = 132;
            this.pb_chat.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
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
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 505);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 230);
            this.panel1.TabIndex = 133;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Location = new System.Drawing.Point(6, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(276, 1);
            this.panel2.TabIndex = 134;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(6, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(136, 13);
            this.label14.TabIndex = 135;
            this.label14.Text = "Tiempo de inactividad:";
            // 
            // txt_intervalo_tiempo
            // 
            this.txt_intervalo_tiempo.Location = new System.Drawing.Point(8, 26);
            this.txt_intervalo_tiempo.Name = "txt_intervalo_tiempo";
            this.txt_intervalo_tiempo.Size = new System.Drawing.Size(50, 20);
            this.txt_intervalo_tiempo.TabIndex = 136;
            // 
            // combo_unidad_tiempo
            // 
            this.combo_unidad_tiempo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_unidad_tiempo.FormattingEnabled = true;
            this.combo_unidad_tiempo.Items.AddRange(new object[] {
            "Segundo(s)",
            "Minuto(s)",
            "Hora(s)",
            "Dia(s)"});
            this.combo_unidad_tiempo.Location = new System.Drawing.Point(62, 26);
            this.combo_unidad_tiempo.Name = "combo_unidad_tiempo";
            this.combo_unidad_tiempo.Size = new System.Drawing.Size(100, 21);
            this.combo_unidad_tiempo.TabIndex = 137;
            this.combo_unidad_tiempo.SelectedIndexChanged += new System.EventHandler(this.combo_unidad_tiempo_SelectedIndexChanged);
            // 
            // btn_configurar_tiempo
            // 
            this.btn_configurar_tiempo.Location = new System.Drawing.Point(168, 24);
            this.btn_configurar_tiempo.Name = "btn_configurar_tiempo";
            this.btn_configurar_tiempo.Size = new System.Drawing.Size(110, 25);
            this.btn_configurar_tiempo.TabIndex = 138;
            this.btn_configurar_tiempo.Text = "Configurar";
            this.btn_configurar_tiempo.UseVisualStyleBackColor = true;
            this.btn_configurar_tiempo.Click += new System.EventHandler(this.btn_intervalo_tiempo_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(8, 54);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(58, 13);
            this.label26.TabIndex = 139;
            this.label26.Text = "Restante:";
            // 
            // lbl_restante
            // 
            this.lbl_restante.AutoSize = true;
            this.lbl_restante.BackColor = System.Drawing.Color.Transparent;
            this.lbl_restante.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_restante.Location = new System.Drawing.Point(86, 54);
            this.lbl_restante.Name = "lbl_restante";
            this.lbl_restante.Size = new System.Drawing.Size(52, 13);
            this.lbl_restante.TabIndex = 140;
            this.lbl_restante.Text = "00:00:00";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(8, 72);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 13);
            this.label27.TabIndex = 141;
            this.label27.Text = "Transcurrido:";
            // 
            // lbl_transcurrido
            // 
            this.lbl_transcurrido.AutoSize = true;
            this.lbl_transcurrido.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transcurrido.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_transcurrido.Location = new System.Drawing.Point(86, 72);
            this.lbl_transcurrido.Name = "lbl_transcurrido";
            this.lbl_transcurrido.Size = new System.Drawing.Size(52, 13);
            this.lbl_transcurrido.TabIndex = 142;
            this.lbl_transcurrido.Text = "00:00:00";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(94, 13);
            this.label15.TabIndex = 143;
            this.label15.Text = "Fecha relativa:";
            // 
            // fecha_relativa
            // 
            this.fecha_relativa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fecha_relativa.Location = new System.Drawing.Point(8, 114);
            this.fecha_relativa.Name = "fecha_relativa";
            this.fecha_relativa.Size = new System.Drawing.Size(110, 20);
            this.fecha_relativa.TabIndex = 144;
            this.fecha_relativa.ValueChanged += new System.EventHandler(this.fecha_relativa_ValueChanged);
            // 
            // lbl_tiempo_relativo
            // 
            this.lbl_tiempo_relativo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tiempo_relativo.Location = new System.Drawing.Point(124, 117);
            this.lbl_tiempo_relativo.Name = "lbl_tiempo_relativo";
            this.lbl_tiempo_relativo.Size = new System.Drawing.Size(158, 15);
            this.lbl_tiempo_relativo.TabIndex = 145;
            this.lbl_tiempo_relativo.Text = "";
            // 
            // btn_recorrer_fechas
            // 
            this.btn_recorrer_fechas.Location = new System.Drawing.Point(8, 142);
            this.btn_recorrer_fechas.Name = "btn_recorrer_fechas";
            this.btn_recorrer_fechas.Size = new System.Drawing.Size(133, 25);
            this.btn_recorrer_fechas.TabIndex = 146;
            this.btn_recorrer_fechas.Text = "Recorrer Fechas";
            this.btn_recorrer_fechas.UseVisualStyleBackColor = true;
            this.btn_recorrer_fechas.Click += new System.EventHandler(this.btn_recorrer_fechas_Click);
            // 
            // btn_nombre_servidor
            // 
            this.btn_nombre_servidor.Location = new System.Drawing.Point(145, 142);
            this.btn_nombre_servidor.Name = "btn_nombre_servidor";
            this.btn_nombre_servidor.Size = new System.Drawing.Size(133, 25);
            this.btn_nombre_servidor.TabIndex = 147;
            this.btn_nombre_servidor.Text = "Servidores SQL";
            this.btn_nombre_servidor.UseVisualStyleBackColor = true;
            this.btn_nombre_servidor.Click += new System.EventHandler(this.btn_nombre_servidor_Click);
            // 
            // btn_buscar_actualizacion
            // 
            this.btn_buscar_actualizacion.Location = new System.Drawing.Point(8, 173);
            this.btn_buscar_actualizacion.Name = "btn_buscar_actualizacion";
            this.btn_buscar_actualizacion.Size = new System.Drawing.Size(133, 25);
            this.btn_buscar_actualizacion.TabIndex = 148;
            this.btn_buscar_actualizacion.Text = "Buscar Actualización";
            this.btn_buscar_actualizacion.UseVisualStyleBackColor = true;
            this.btn_buscar_actualizacion.Click += new System.EventHandler(this.btn_buscar_actualizacion_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(148, 179);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 149;
            this.label16.Text = "Versión:";
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_version.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_version.Location = new System.Drawing.Point(198, 179);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(46, 13);
            this.lbl_version.TabIndex = 150;
            this.lbl_version.Text = "1.0.0.0";
            // 
            // tm_menu_abrir
            // 
            this.tm_menu_abrir.Interval = 10;
            this.tm_menu_abrir.Tick += new System.EventHandler(this.tm_menu_abrir_Tick);
            // 
            // tm_menu_cerrar
            // 
            this.tm_menu_cerrar.Interval = 10;
            this.tm_menu_cerrar.Tick += new System.EventHandler(this.tm_menu_cerrar_Tick);
            // 
            // preferencia_abrir
            // 
            this.preferencia_abrir.Interval = 15;
            this.preferencia_abrir.Tick += new System.EventHandler(this.preferencia_abrir_Tick);
            // 
            // preferencia_cerrar
            // 
            this.preferencia_cerrar.Interval = 15;
            this.preferencia_cerrar.Tick += new System.EventHandler(this.preferencia_cerrar_Tick);
            // 
            // chat_abrir
            // 
            this.chat_abrir.Interval = 15;
            this.chat_abrir.Tick += new System.EventHandler(this.chat_abrir_Tick);
            // 
            // chat_cerrar
            // 
            this.chat_cerrar.Interval = 15;
            this.chat_cerrar.Tick += new System.EventHandler(this.chat_cerrar_Tick);
            // 
            // tiempo_iniciar_zumbido
            // 
            this.tiempo_iniciar_zumbido.Interval = 50;
            this.tiempo_iniciar_zumbido.Tick += new System.EventHandler(this.tiempo_iniciar_zumbido_Tick);
            // 
            // tiempo_detener_zumbido
            // 
            this.tiempo_detener_zumbido.Interval = 1500;
            this.tiempo_detener_zumbido.Tick += new System.EventHandler(this.tiempo_detener_zumbido_Tick);
            // 
            // RE_MnuReportestDesgloseHoraMenu
            // 
            this.RE_MnuReportestDesgloseHoraMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RE_MnuReportestDesgloceHTipoHora,
            this.RE_MnuReportestDesgloceHEmpleados});
            this.RE_MnuReportestDesgloseHoraMenu.Name = "RE_MnuReportestDesgloseHoraMenu";
            this.RE_MnuReportestDesgloseHoraMenu.Size = new System.Drawing.Size(165, 48);
            // 
            // RE_MnuReportestDesgloceHTipoHora
            // 
            this.RE_MnuReportestDesgloceHTipoHora.Name = "RE_MnuReportestDesgloceHTipoHora";
            this.RE_MnuReportestDesgloceHTipoHora.Size = new System.Drawing.Size(164, 22);
            this.RE_MnuReportestDesgloceHTipoHora.Text = "Por tipo de hora";
            this.RE_MnuReportestDesgloceHTipoHora.Click += new System.EventHandler(this.RE_MnuReportestDesgloseHTipoHora_Click);
            // 
            // RE_MnuReportestDesgloceHEmpleados
            // 
            this.RE_MnuReportestDesgloceHEmpleados.Name = "RE_MnuReportestDesgloceHEmpleados";
            this.RE_MnuReportestDesgloceHEmpleados.Size = new System.Drawing.Size(164, 22);
            this.RE_MnuReportestDesgloceHEmpleados.Text = "Por empleados";
            this.RE_MnuReportestDesgloceHEmpleados.Click += new System.EventHandler(this.RE_MnuReportestDesgloseHEmpleados_Click);
            // 
            // mensaje_pasar_mouse
            // 
            this.mensaje_pasar_mouse.SetToolTip(this.btn_chat, "Chat interno");
            this.mensaje_pasar_mouse.SetToolTip(this.pb_cerrar_sesion1, "Cerrar Sesión");
            this.mensaje_pasar_mouse.SetToolTip(this.lbl_usuario, "Preferencias del usuario");
            this.mensaje_pasar_mouse.SetToolTip(this.lbl_notificacion, "Mensajes sin leer");
            // 
            // Menu_Principal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1372, 735);
            this.Controls.Add(this.panel_superior);
            this.Controls.Add(this.panel_contenedor);
            this.Controls.Add(this.panel_principal);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Menu_Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TorveVan - Menú Principal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Menu_Principal_FormClosing);
            this.Load += new System.EventHandler(this.Menu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_chat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_preferencia_usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cerrar_sesion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            this.RE_MnuReportestDesgloseHoraMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gb_chat_opciones.ResumeLayout(false);
            this.gb_chat_opciones.PerformLayout();
            this.gb_chat.ResumeLayout(false);
            this.gb_chat.PerformLayout();
            this.panel_chat.ResumeLayout(false);
            this.panel_chat.PerformLayout();
            this.gb_colores_preferencias_usuarios.ResumeLayout(false);
            this.gb_colores_preferencias_usuarios.PerformLayout();
            this.gb_cambiar_clave.ResumeLayout(false);
            this.gb_cambiar_clave.PerformLayout();
            this.gb_fuente.ResumeLayout(false);
            this.gb_fuente.PerformLayout();
            this.panel_preferencia_usuario.ResumeLayout(false);
            this.panel_preferencia_usuario.PerformLayout();
            this.panel_contenedor.ResumeLayout(false);
            this.panel_contenedor.PerformLayout();
            this.panel_usuario.ResumeLayout(false);
            this.panel_usuario.PerformLayout();
            this.panel_logo.ResumeLayout(false);
            this.panel_logo.PerformLayout();
            this.panel_superior.ResumeLayout(false);
            this.panel_superior.PerformLayout();
            this.cerrar_menu.ResumeLayout(false);
            this.cerrar_menu.PerformLayout();
            this.abrir_menu.ResumeLayout(false);
            this.abrir_menu.PerformLayout();
            this.cerrar_sesion.ResumeLayout(false);
            this.cerrar_sesion.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.SE_MnuReportes.ResumeLayout(false);
            this.SE_MnuReportes.PerformLayout();
            this.flowLayoutPanel17.ResumeLayout(false);
            this.flowLayoutPanel17.PerformLayout();
            this.SE_MnuProcesos.ResumeLayout(false);
            this.SE_MnuProcesos.PerformLayout();
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel15.PerformLayout();
            this.SE_MnuMantenimientos.ResumeLayout(false);
            this.SE_MnuMantenimientos.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.BVSE.ResumeLayout(false);
            this.BVSE.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.RE_MnuReportes.ResumeLayout(false);
            this.RE_MnuReportes.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.RE_MnuProcesos.ResumeLayout(false);
            this.RE_MnuProcesos.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.RE_MnuMantenimientos.ResumeLayout(false);
            this.RE_MnuMantenimientos.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.BVRE.ResumeLayout(false);
            this.BVRE.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.RH_MnuReportes.ResumeLayout(false);
            this.RH_MnuReportes.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.RH_MnuProcesos.ResumeLayout(false);
            this.RH_MnuProcesos.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.RH_MnuMantenimientos.ResumeLayout(false);
            this.RH_MnuMantenimientos.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.BVRH.ResumeLayout(false);
            this.BVRH.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.NM_MnuReportes.ResumeLayout(false);
            this.NM_MnuReportes.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.NM_MnuProcesos.ResumeLayout(false);
            this.NM_MnuProcesos.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.NM_MnuMantenimientos.ResumeLayout(false);
            this.NM_MnuMantenimientos.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.BVNM.ResumeLayout(false);
            this.BVNM.PerformLayout();
            this.flowPanel_principal.ResumeLayout(false);
            this.flowPanel_principal.PerformLayout();
            this.panel_principal.ResumeLayout(false);
            this.panel_principal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
