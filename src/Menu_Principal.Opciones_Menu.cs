/*
 * Hosts the application's child windows inside `panel_contenedor` and trims the side menu to what
 * the logged-in user may use. Each menu handler passes a factory lambda to `abrir_formularios`.
 * That method either brings an already hosted form to the front or builds a new one and embeds it
 * in the panel. `cargar_opciones_menu` reads the user's administrator flag and then walks modules,
 * submenus and links, with help from `recorrer_opciones_menu`. Options without a matching database
 * row are hidden. The two methods pass state through shared fields such as `existe`,
 * `sp_id_sistema` and `sp_menu_principal`, so the order of their assignments matters. The closing
 * handler asks for confirmation, disconnects the chat if needed, and saves the user configuration
 * only when the close goes ahead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ActualizadorAplicacion;
using System.Data.SqlClient;
using Funciones_Comunes.Clases;

namespace TorveVan
{
    public partial class Menu_Principal : Form, IActualizador
    {
        #region Metodos

        /// <summary>
        /// The generic type identifies which hosted form counts as the same window. The factory is
        /// invoked only when no reusable instance is found, so a reused form is never constructed a
        /// second time.
        /// </summary>
        private void abrir_formularios<FormularioParm>(Func<FormularioParm> metodofactory, String tituloForm = "", bool multiplesInstancias = false) where FormularioParm : Form
        {

            Form formularioExistente;

             // With an empty title, any instance of the type matches. With a title, only an
             // instance whose Text equals it matches, so several windows of one report type can
             // coexist under different titles.
             if(string.IsNullOrEmpty(tituloForm))
                formularioExistente = panel_contenedor.Controls.OfType<FormularioParm>().FirstOrDefault();
            else
                formularioExistente = panel_contenedor.Controls.OfType<FormularioParm>().Where(e => e.Text == tituloForm).FirstOrDefault();
            if (formularioExistente != null)
            {
                // Convert.ToString of a null Tag yields an empty string, so forms opened without
                // the multi-instance flag are always reused. A form found by title also passes. A
                // flagged form found by type alone, with a different Text, falls through. For
                // example, an Informe_Asistencia titled "Informe de Asistencia" looked up with an
                // empty title has Tag true and a non-matching Text, so a new window is created.
                if (String.IsNullOrEmpty(Convert.ToString(formularioExistente.Tag)) || !Convert.ToBoolean(formularioExistente.Tag) || formularioExistente.Text == tituloForm)
                {
                    // A minimized child would stay hidden behind its icon even after BringToFront,
                    // so it is restored first.
                    if (formularioExistente.WindowState == FormWindowState.Minimized)
                    {
                        formularioExistente.WindowState = FormWindowState.Normal;
                    }
                    formularioExistente.BringToFront();
                    return;
                }
            }

            // actualizo la formularioExistente con el formulario abierto gracias al Factory
            formularioExistente = metodofactory();
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection; Windows Forms throws if a top-level form is added as a child
            // control.
            formularioExistente.TopLevel = false;
            // Tag is set only for multi-instance forms, and it is the value the reuse test above
            // reads on later calls.
            if (multiplesInstancias) formularioExistente.Tag = multiplesInstancias;
            // The title replaces the form's own Text only when the multi-instance flag is set.
            // Single-instance calls therefore pass no title and are matched by type alone.
            if (multiplesInstancias && !string.IsNullOrEmpty(tituloForm))
                formularioExistente.Text = tituloForm;
            // Centers the form in the panel. For example, an 800x600 panel and a 400x300 form give
            // (200,150). A form larger than the panel gets negative coordinates and is clipped at
            // the top left.
            formularioExistente.Location = new Point((panel_contenedor.Width - formularioExistente.Width) / 2,
                                              (panel_contenedor.Height - formularioExistente.Height) / 2);
            panel_contenedor.Controls.Add(formularioExistente);
            // The panel's Tag records the most recently created form; it is not updated when an
            // existing form is only brought to the front.
            panel_contenedor.Tag = formularioExistente;
            // Raising the new form above its siblings before showing it keeps it from appearing
            // beneath earlier hosted windows.
            formularioExistente.BringToFront();
            formularioExistente.Show();
        }



        private void RE_MnuMantenimientosHojaHoras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // No title and no multi-instance flag, so clicking again restores the existing
            // Hoja_de_Horas window instead of creating another.
            abrir_formularios(() => new Reloj.Mantenimientos.Hoja_de_Horas());
        }
        
        private void RE_MnuMantenimientosMaster_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Mantenimientos.Master());
        }

        private void SE_MnuMantenimientosCalendarioDiasFeriados_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Setup_MCS.Mantenimientos.Calendario_Dias_Feriados());
        }

        private void SE_MnuMantenimientosCalendarioPeriodoTrabajo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Setup_MCS.Mantenimientos.Calendario_Periodo_Trabajo());
        }

        private void RE_MnuMantenimientosTurnos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Mantenimientos.Mantenimiento_de_Turnos());
        }

        private void RE_MnuMantenimientosHorarios_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Mantenimientos.SetupGeneralMantenimientoHorarios());
        }

        private void RE_MnuMantenimientosAsginarHorarios_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Mantenimientos.Asignar_Horarios_a_Turnos());
        }

        private void RE_MnuMantenimientosPlanificacionHorarios_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Mantenimientos.Planificacion_Horarios());
        }

        private void RE_MnuMantenimientosTipoTurno_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Mantenimientos.Mantenimiento_Tipos_Turnos());
        }

        private void RE_MnuMantenimientosTipoHoras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Mantenimientos.Mantenimiento_Tipos_Horas());
        }

        private void RE_MnuMantenimientosRutasReloj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Mantenimientos.Setup_Ruta_Reloj());
        }

        private void SE_MnuMantenimientosTipoPago_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Setup_MCS.Mantenimientos.Tipo_Pago());
        }

        private void RE_MnuProcesosTransferirPonches_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Procesos.Transferir_Ponches());
        }

        private void RE_MnuProcesosProcesarPonches_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Procesos.Procesar_Ponches());
        }

        private void RE_MnuProcesosCierreDiario_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            abrir_formularios(() => new Reloj.Procesos.Cierre_Diario());
        }

        private void RE_MnuReportesAsistencia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Reloj Asistencias";
            String opcion_menu = "Asistencia";
            String tipo = "A";

            titulo_formulario = "Informe de Asistencia";
            // The lambda captures the three locals, and the form is built only if no window titled
            // "Informe de Asistencia" is already hosted.
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Informe_Asistencia(tipo_documento, opcion_menu, tipo);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesEmpleadosPresentes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Reloj Asistencias";
            String opcion_menu = "EmpleadosPresentes";
            String tipo = "P";

            titulo_formulario = "Informe de Empleados Presentes";
            abrir_formularios(() =>
            {
                // Same form type as the attendance report, told apart by opcion_menu, tipo and the
                // window title, so both reports can be open at once.
                return new Reloj.Reportes.Informe_Asistencia(tipo_documento, opcion_menu, tipo);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesTardanza_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Reloj Asistencias";
            String opcion_menu = "Tardanza";
            String tipo = "T";

            titulo_formulario = "Informe Tardanza de Empleados";
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Informe_Asistencia(tipo_documento, opcion_menu, tipo);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesPonchesIncorrectos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Reloj Asistencias";
            String opcion_menu = "Incorrectos";
            String tipo = "A";

            titulo_formulario = "Informe Ponches Incorrectos";
            // Uses tipo "A" like the attendance report; only opcion_menu and the title distinguish
            // this window.
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Informe_Asistencia(tipo_documento, opcion_menu, tipo);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesInasistencia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Reloj Ausencias";
            String opcion_menu = "Inasistencia";
            String tipo = "I";

            titulo_formulario = "Informe de Empleados Ausentes";
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Informe_Asistencia(tipo_documento, opcion_menu, tipo);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesAuditoriaPonches_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String tipo_documento = "AuditoriaEmpleado";

            // Called without a title or flag, so only one audit window exists and later clicks
            // bring it forward.
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Informe_Auditoria_Ponches(tipo_documento);
            });
        }

        private void RE_MnuReportesAusenciaMinisterioTrabajo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Ausencias y Tardanzas a la Secretaria";
            String opcion_menu = "AusenciaMinisterioTrabajo";
            String tipo = "I";

            titulo_formulario = "Informe de Ausencias para el Ministerio de Trabajo";
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Informe_Asistencia(tipo_documento, opcion_menu, tipo);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesTardanzaMinisterioTrabajo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Ausencias y Tardanzas a la Secretaria";
            String opcion_menu = "TardanzaMinisterioTrabajo";
            String tipo = "T";

            titulo_formulario = "Informe de Tardanzas para el Ministerio de Trabajo";
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Informe_Asistencia(tipo_documento, opcion_menu, tipo);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesHorarioEmpleados_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Reporte HorarioRotativo Empleado";
            String opcion_menu = "HorarioEmpleados";

            titulo_formulario = "Reporte Horario Empleado";
            abrir_formularios(() =>
            {
                // Reporte_Horas_Diarias also backs the daily hours option below; the different
                // titles keep their windows separate.
                return new Reloj.Reportes.Reporte_Horas_Diarias(tipo_documento, opcion_menu);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportestDesgloseHTipoHora_Click(object sender, EventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Desglose de Horas por Tipo de Horas";
            String opcion_menu = "DesgloseHTipoHora";

            titulo_formulario = "Informe de Horas Detalladas Por Tipo de Horas";
            abrir_formularios(() =>
            {
                // Filtrar_Empleados serves four report options; each is opened under its own title
                // so the instances do not reuse one another.
                return new Reloj.Reportes.Filtrar_Empleados(tipo_documento, opcion_menu);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportestDesgloseHEmpleados_Click(object sender, EventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "DETALLEHORA";
            String opcion_menu = "DesgloseHEmpleados";

            titulo_formulario = "Informe de Horas Por Empleados";
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Filtrar_Empleados(tipo_documento, opcion_menu);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesHoursSummary_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Hour Summary by Department";
            String opcion_menu = "HourSummary";

            titulo_formulario = "Informe Hours Summary";
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Filtrar_Empleados(tipo_documento, opcion_menu);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesHorasDiarias_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Horas Diarias";
            String opcion_menu = "HorasDiarias";

            titulo_formulario = "Reporte de Horas Diarias";
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Reporte_Horas_Diarias(tipo_documento, opcion_menu);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesHorasExtras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Informe Horas Extras";
            String opcion_menu = "HorasExtras";

            titulo_formulario = "Informe de Horas Extras";
            abrir_formularios(() =>
            {
                return new Reloj.Reportes.Filtrar_Empleados(tipo_documento, opcion_menu);
            }, titulo_formulario, true);
        }

        private void RE_MnuReportesControlAsistencia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String titulo_formulario;

            String tipo_documento = "Reloj Control Ausencias";
            titulo_formulario = "Informe de Control de Asistencia";
            abrir_formularios(() =>
            {
                // Passes only the document type; the title alone separates this window from other
                // Informe_Control_Asistencia instances.
                return new Reloj.Reportes.Informe_Control_Asistencia(tipo_documento);
            }, titulo_formulario, true);
        }

        /// <summary>
        /// The code returned here is appended to two characters of the module name in
        /// recorrer_opciones_menu to form the codigo_menu_principal searched in MENUOPCIONES.
        /// </summary>
        private String validar_identificador_menu(string nombre)
        {
            String menu = String.Empty;
            // TrimStart() removes leading whitespace only. The comparison is exact and
            // case-sensitive, and unrecognised titles return an empty code. "Utilitarios" and
            // "Salida" both map to UT.
            if (nombre.TrimStart().Equals("Mantenimientos")) menu = "MT";
            else
                if (nombre.TrimStart().Equals("Procesos")) menu = "PP";
                else
                    if (nombre.TrimStart().Equals("Reportes")) menu = "RP";
                    else
                        if (nombre.TrimStart().Equals("Utilitarios") || nombre.TrimStart().Equals("Salida"))
                            menu = "UT";
            return menu;
        }

        

        /// <summary>
        /// Must run after usuario_logeado is set and the menu controls exist. It decides visibility
        /// for each module and delegates submenus and links to recorrer_opciones_menu.
        /// </summary>
        private void cargar_opciones_menu()
        {
            int contador = 0;

            //busca si el usuario actual es administrador
            try
            {
                // Only the value "S" grants administrator treatment later. If no row comes back or
                // the query fails, administrador keeps whatever value it already held.
                comando = @"select administrador from USUARIO where codigo_usuario =" + funciones.comillas_simples(usuario_logeado);
                DataSet ds = funciones.ejecutar_sql(comando);
                if (ds.Tables[0].Rows.Count > 0)
                    administrador = ds.Tables[0].Rows[0]["administrador"].ToString();
            }
            catch (SqlException ex)
            {
                // The error is shown and loading continues, so permissions are then checked with
                // the current administrador value.
                MessageBox.Show("Ha ocurrido un error consultando el usuario." +
              "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CONSULTANDO USUARIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ha ocurrido un error consultando el usuario." +
              "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CONSULTANDO USUARIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            modulos_principales = flowPanel_principal.Controls.OfType
                                            <Funciones_Comunes.Controles.MenuExpandible>().ToArray();
            // The bound is Length - 1, so the last module in the panel's control order is neither
            // hidden nor walked.
            for (int x = 0; x < modulos_principales.Length - 1; x++)
            {
                contador = 0;
                // Takes the two characters at index 2 and 3 of the module name; a name such as
                // "abCDef" gives "CD". A name shorter than four characters throws
                // ArgumentOutOfRangeException.
                codigo_opcion = modulos_principales[x].Name.Substring(2, 2);
                // modulo_padre and sp_id_sistema are fields; recorrer_opciones_menu reads
                // sp_id_sistema when it builds submenu codes, so they must be set before that
                // call.
                modulo_padre = modulos_principales[x].Name;
                // Variables procedure_configuracion_menu
                sp_id_sistema = modulos_principales[x].Name;
                // fin Variables procedure_configuracion_menu
                comando = @"select codigo_opcion from MENUPERMISOUSUARIO where codigo_opcion like '" + codigo_opcion + "%' and codigo_usuario = " +
                funciones.comillas_simples(usuario_logeado);
                // This query sits outside any try block, so a failure here leaves the method with
                // an exception instead of a message box.
                DataSet ds = funciones.ejecutar_sql(comando);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    existe = true;
                }
                // The non-short-circuit | evaluates both sides. Either way, existe is reset to
                // false so the next module starts without a leftover match; only a non-admin with
                // no permission rows hides the module.
                if (administrador == "S" | existe) existe = false; else { modulos_principales[x].Visible = false; }

                // Assumes each module holds at least one FlowLayoutPanel; with none,
                // flowLayout1[0] throws IndexOutOfRangeException.
                flowLayout1 = modulos_principales[x].Controls.OfType<FlowLayoutPanel>().ToArray();
                contador = flowLayout1[0].Controls.OfType<Funciones_Comunes.Controles.MenuExpandible>().Count();
                if (contador > 0)
                {
                    // Submenus are walked even when their module was just hidden, so their
                    // configuration is still processed.
                    recorrer_opciones_menu<Funciones_Comunes.Controles.MenuExpandible>(flowLayout1[0].Controls.OfType<Funciones_Comunes.Controles.MenuExpandible>(), true);
                }
            }
        }

        /// <summary>
        /// Recursive walk with two modes. externa true handles submenus, then calls itself with
        /// externa false for the links inside each one. The type parameter only selects the
        /// overload signature; the branch is chosen by externa.
        /// </summary>
        private void recorrer_opciones_menu<parametro>(IEnumerable<Control> controles, bool externa) where parametro : Control
        {
            int contador = 0;
            if (externa)
            {
                // The outer branch writes menus_principales and the inner branch writes items, so
                // the recursive call does not replace the array the outer loop is iterating.
                menus_principales = controles.OfType<Funciones_Comunes.Controles.MenuExpandible>().ToArray();
                for (int y = 0; y < menus_principales.Length; y++)
                {
                    contador = 0; menu_principal = String.Empty;
                    menu_principal = menus_principales[y].Name;
                    // For a module named "abCDef" and a submenu titled "  Reportes", this gives
                    // "CD" + "RP" = "CDRP". An unrecognised title gives only "CD".
                    sp_menu_principal = sp_id_sistema.Substring(2, 2) + validar_identificador_menu(menus_principales[y].TituloMenu);
                    sp_codigo_opcion = menus_principales[y].Name;
                    sp_descripcion = menus_principales[y].TituloMenu.TrimStart();
                    //revisa si esta logeado el usuario administrador
                    if (administrador == "S")
                    {
                        // Administrators only need the option to exist in MENUOPCIONES under this
                        // menu code.
                        comando = @"select mo.codigo_opcion, mo.grafico from MENUOPCIONES mo 
                                    where mo.codigo_menu_principal =" + funciones.comillas_simples(sp_menu_principal) + " and mo.codigo_opcion =" + funciones.comillas_simples(menu_principal);
                    }
                    else
                    {
                        // Other users also need a MENUPERMISOUSUARIO row, with codigo_opcion
                        // compared case-insensitively through upper().
                        comando = @"select mo.codigo_opcion, mo.grafico from MENUOPCIONES mo, MENUPERMISOUSUARIO mp
                                    where mo.codigo_menu_principal =" + funciones.comillas_simples(sp_menu_principal) + " and mo.codigo_opcion =" +
                                    funciones.comillas_simples(menu_principal) + " and upper(mo.codigo_opcion) = upper(mp.codigo_opcion) and mp.codigo_usuario =" +
                                    funciones.comillas_simples(usuario_logeado);
                    }
                    try
                    {
                        DataSet ds = funciones.ejecutar_sql(comando);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            existe = true;
                        }
                        // A match only resets the shared flag; a missing row hides the submenu. A
                        // previously hidden control is never made visible again here.
                        if (existe) existe = false; else { menus_principales[y].Visible = false; }
                    }
                    catch (SqlException ex)
                    {
                        // On failure, existe is untouched and the submenu keeps its current
                        // visibility.
                        MessageBox.Show("Ha ocurrido un error cargando las opciones del menú." +
                      "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO OPCIONES MENÚ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ha ocurrido un error cargando las opciones del menú." +
                      "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO OPCIONES MENÚ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    flowLayout2 = menus_principales[y].Controls.OfType<FlowLayoutPanel>().ToArray();
                    // Links are counted before procedure_configuracion_menu runs for this submenu,
                    // which happens whether the submenu was hidden or not.
                    contador = flowLayout2[0].Controls.OfType<LinkLabel>().Count();
                    //SE CARGA LOS WEBBUTTONS AL MENU CORRESPONDIENTE SEGUN EL QUERY Q SE EJECUTE
                    procedure_configuracion_menu(sp_codigo_opcion, sp_id_sistema, sp_descripcion, sp_menu_principal);
                    if (contador > 0)
                    {
                        // The inner pass reads sp_menu_principal, which was set above for this
                        // submenu, so it must run inside this loop iteration.
                        recorrer_opciones_menu<LinkLabel>(flowLayout2[0].Controls.OfType<LinkLabel>(), false);
                    }
                }
            }
            else
            {
                items = controles.OfType<LinkLabel>().ToArray();
                for (int y = 0; y < items.Length; y++)
                {
                    item_hijo = String.Empty;
                    item_hijo = items[y].Name;
                    // procedure_configuracion_menu (parametros)
                    sp_codigo_opcion = items[y].Name;
                    // Link text is passed as is, while submenu titles above are passed after
                    // TrimStart.
                    sp_descripcion = items[y].Text;
                    // Padding is applied to every link, including ones hidden below.
                    items[y].Padding = new Padding(2, 2, 2, 2);
                    // fin procedure_configuracion_menu (parametros)
                    //revisa si esta logeado el usuario administrador
                    if (administrador == "S")
                    {
                        // Links are looked up under the code of their enclosing submenu, held in
                        // sp_menu_principal from the outer branch.
                        comando = @"select mo.codigo_opcion, mo.grafico from MENUOPCIONES mo 
                                    where mo.codigo_menu_principal =" + funciones.comillas_simples(sp_menu_principal) + " and mo.codigo_opcion =" + funciones.comillas_simples(item_hijo);
                    }
                    else
                    {
                        comando = @"select mo.codigo_opcion, mo.grafico from MENUOPCIONES mo, MENUPERMISOUSUARIO mp
                                    where mo.codigo_menu_principal =" + funciones.comillas_simples(sp_menu_principal) + " and mo.codigo_opcion =" +
                                    funciones.comillas_simples(item_hijo) + " and upper(mo.codigo_opcion) = upper(mp.codigo_opcion) and mp.codigo_usuario =" +
                                    funciones.comillas_simples(usuario_logeado);
                    }
                    try
                    {
                        DataSet ds = funciones.ejecutar_sql(comando);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            existe = true;
                        }
                        // Same rule as for submenus: any returned row keeps the link visible; no
                        // row hides it.
                        if (existe) existe = false; else { items[y].Visible = false; }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show("Ha ocurrido un error cargando las opciones del menú." +
                      "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO OPCIONES MENÚ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ha ocurrido un error cargando las opciones del menú." +
                      "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO OPCIONES MENÚ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    //SE CARGA LOS WEBBUTTONS AL MENU CORRESPONDIENTE SEGUN EL QUERY Q SE EJECUTE
                    procedure_configuracion_menu(sp_codigo_opcion, sp_id_sistema, sp_descripcion, sp_menu_principal);
                }
            }
        }

        /// <summary>
        /// Applies one font level by level. It first sets it on the controls of type parametro in
        /// the current set, then recurses into the children of every control in that set, whatever
        /// their type.
        /// </summary>
        private void cambiar_fuentes<parametro>(IEnumerable<Control> controles, Font fuente) where parametro : Control
        {
            // An array is reused as is, and any other sequence is materialized once, so it is not
            // enumerated twice.
            Control[] controlSource = controles as Control[] ?? controles.ToArray();
            // Recursion ends when a level has no controls, which happens once the deepest children
            // have no children of their own.
            if (!controlSource.Any()) return;
            foreach (parametro control in controlSource.OfType<parametro>())
            {
                control.Font = fuente;
            }
            // Children of controls of any type are gathered, so matching controls nested inside
            // non-matching containers are still reached.
            cambiar_fuentes<parametro>(controlSource.SelectMany(objeto => objeto.Controls.OfType<Control>()), fuente);
        }

        #endregion

        private void RE_MnuReportesDesgloseHoras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Places the popup near the right edge of the link. For example, Width 150 and
            // Location.X 10 give x = 155, and Height 25 gives y = 15, both passed with the link as
            // reference control.
            int x = RE_MnuReportesDesgloseHoras.Width + RE_MnuReportesDesgloseHoras.Location.X - 5;
            int y = (RE_MnuReportesDesgloseHoras.Height - 10);
            RE_MnuReportestDesgloseHoraMenu.Show(RE_MnuReportesDesgloseHoras, new Point(x, y));
        }

        private void pb_cerrar_sesion_Click(object sender, EventArgs e)
        {
            // Ending the session is handled entirely by cerrar_sesion_actual.
            cerrar_sesion_actual();
        }

        /// <summary>
        /// Closing proceeds, and the user configuration is saved, only if no branch below sets
        /// e.Cancel.
        /// </summary>
        private void Menu_Principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A connected chat takes priority: the open-forms check below is skipped in this case.
            if (conectado)
            {
                DialogResult respuesta = MessageBox.Show("El chat esta conectado." +
                    "\n\n¿Esta seguro que desea Desconectar el Chat y Salir?", "Desconectar Chat y Salir", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (respuesta == DialogResult.Yes)
                {
                    //guarda el historial de mensajes recibidos en un txt
                    if (!String.IsNullOrEmpty(txt_mensajes_recibidos.Text))
                    {
                        // The history is written only when something was received, before the
                        // temporary chat files are removed.
                        guardar_log();
                    }
                    // eliminacion archivos temporales .log
                    eliminar_archivos_chat_temporales();
                    TorveVan.Clases.Sonidos_Chat.reproducir_audio(TorveVan.Clases.Sonidos_Chat.tipos_de_sonidos.desconectar_chat);
                    // The server is told about the disconnect before conectado is cleared, so the
                    // flag stays true if this call throws.
                    clase_recibe_cliente.desconectar(mi_usuario);
                    conectado = false;
                }
                else
                {
                    // Cancelling returns early, so the configuration is not saved when the user
                    // declines.
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // si no se fuerza el cierre se revisa que no hayan formularios al momento de cerrar
                if (validar_cerrar)
                {
                    // Only forms hosted in panel_contenedor are counted; an empty panel closes
                    // without asking.
                    if (panel_contenedor.Controls.OfType<Form>().Count() > 0)
                    {
                        DialogResult respuesta = MessageBox.Show("Actualmente existen formularios abiertos." +
                                "\n\n¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (respuesta == DialogResult.Yes)
                        {
                            // cierre normal
                        }
                        else
                        {
                            // Declining keeps the window open and, by returning, skips saving the
                            // configuration.
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
            // Guarda la configuración 
            guardar_configuracion_usuario();
        }
    }
}
