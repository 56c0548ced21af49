/*
 * Implements the updater interface for the main form and collects small helpers and test handlers.
 * The interface properties return fixed texts, the running assembly, the form's icon, an update
 * XML address and the form itself, and the update button hands control to
 * `actualizar.iniciar_actualizacion`. Drawing helpers paint onto a panel or build a
 * rounded-rectangle path. The key buttons either display the key text in three encodings or store
 * its UTF-8 bytes for the logged-in user, opening and closing the shared `funciones.sql_conexion`
 * inside each call. Three relative-time formatters, day and month iterators, and SQL Server
 * instance listing finish the file.
 */
using ActualizadorAplicacion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;


namespace TorveVan
{
    public partial class Menu_Principal : Form, ActualizadorAplicacion.IActualizador
    {
        #region --INTERFACE ACTUALIZADOR

        /// <summary>
        /// Name and ID return the same fixed text; both reach the updater only through
        /// IActualizador.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return "TorveVan";
            }
        }
        public string ApplicationID
        {
            get
            {
                return "TorveVan";
            }
        }
        /// <summary>
        /// GetExecutingAssembly yields the assembly containing this code, which is the one that
        /// holds Menu_Principal.
        /// </summary>
        public System.Reflection.Assembly ApplicationAssembly
        {
            get
            {
                return Assembly.GetExecutingAssembly();
            }
        }
        /// <summary>
        /// Read on every access, so it reflects whatever icon the form has at that moment.
        /// </summary>
        public Icon ApplicationIcon
        {
            get
            {
                return this.Icon;
            }
        }
        /// <summary>
        /// Builds a new Uri on every get; the address is fixed in code.
        /// </summary>
        public Uri UpdateXmlLocation
        {
            get
            {
                return new Uri("https://actualizaciones.example/ActualizarPrograma.xml");
            }
        }
        /// <summary>
        /// The form itself is handed out as the updater's context.
        /// </summary>
        public Form Context
        {
            get
            {
                return this;
            }
        }
        #endregion

        /// <summary>
        /// Components are disposed only on an explicit Dispose (disposing true), while base.Dispose
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region DIBUJOS TITULO
        /// <summary>
        /// Paints through panel.CreateGraphics, so the shapes are not kept: the next repaint of the
        /// panel erases them. Case 0 fills steel blue from y=15 with a triangle at fixed
        /// coordinates, and case 1 fills green from y=10 with a small triangle whose apex touches
        /// y=0. Any other value draws nothing. The rectangle height comes from the form, and the
        /// panel clips whatever extends past its own bounds. Brushes and Graphics are released by
        /// the using blocks.
        /// </summary>
        private void CrearDibujos(Panel panel, int dibujo)
        {
            using (SolidBrush brocha_polygon = new SolidBrush(System.Drawing.Color.SteelBlue))
            using (SolidBrush brocha_polygon_2 = new SolidBrush(System.Drawing.Color.Green))
            using (Graphics graficos = panel.CreateGraphics())
            {
                switch (dibujo)
                {
                    case 0:
                        graficos.FillRectangle(brocha_polygon, 0, 15, panel.Width, this.Height);
                        graficos.FillPolygon(brocha_polygon, new Point[] {
                                             new Point(400, 30),
                                             new Point(310, 0),
                                            new Point(230, 40)});
                        break;
                    case 1:
                        graficos.FillRectangle(brocha_polygon_2, 0, 10, panel.Width, this.Height);
                        graficos.FillPolygon(brocha_polygon_2, new Point[] {
                                             new Point(200, 10),
                                             new Point(210, 0),
                                            new Point(220, 10)});
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Subtracting radio first shrinks the figure: it spans ejex to ejex+ancho-radio and ejey
        /// to ejey+alto-radio. Trace with (0,0,100,50,10): ancho=90, alto=40, x=90, y=40,
        /// diametro=20. Top-left arc box (0,0), top line (10,0)-(80,0), top-right arc box (70,0),
        /// right line (90,10)-(90,30), bottom-right arc box (70,20), bottom line (80,40)-(10,40),
        /// bottom-left arc box (0,20), and left line (0,30)-(0,10). Each arc sweeps 90 degrees
        /// clockwise from the end of the previous segment. The caller owns the returned
        /// GraphicsPath and must dispose it.
        /// </summary>
        public static GraphicsPath CrearRectanguloRedondeado(int ejex, int ejey, int ancho, int alto, int radio)
        {
            ancho = ancho - radio;
            alto = alto - radio;
            int x = ejex + ancho;
            int y = ejey + alto;
            int fin_recta_x = x - radio;
            int fin_recta_y = y - radio;
            int inicio_recta_x = ejex + radio;
            int inicio_recta_y = ejey + radio;
            int diametro = radio * 2;
            int arco_derecho_x = x - diametro;
            int arco_inferior_y = y - diametro;
            GraphicsPath camino = new GraphicsPath();
            camino.StartFigure();
            camino.AddArc(ejex, ejey, diametro, diametro, 180, 90);
            camino.AddLine(inicio_recta_x, ejey, fin_recta_x, ejey);
            camino.AddArc(arco_derecho_x, ejey, diametro, diametro, 270, 90);
            camino.AddLine(x, inicio_recta_y, x, fin_recta_y);
            camino.AddArc(arco_derecho_x, arco_inferior_y, diametro, diametro, 0, 90);
            camino.AddLine(fin_recta_x, y, inicio_recta_x, y);
            camino.AddArc(ejex, arco_inferior_y, diametro, diametro, 90, 90);
            camino.AddLine(ejex, fin_recta_y, ejex, inicio_recta_y);
            camino.CloseFigure();
            return camino;
        }
        #endregion
        #region --BUTTON--
        /// <summary>
        /// Encodes the trimmed text, but the message shows the untrimmed original. ASCII turns
        /// every non-ASCII character into '?', so a round trip loses it. For "ñ", ASCII gives 3F,
        /// UTF-8 gives C3-B1 and Unicode (UTF-16 little-endian) gives F1-00, and only the last two
        /// decode back to "ñ".
        /// </summary>
        private void btn_generarClave_Click(object sender, EventArgs e)
        {
            byte[] asciiBytes = Encoding.ASCII.GetBytes(txt_calve.Text.Trim());
            byte[] utf8Bytes = Encoding.UTF8.GetBytes(txt_calve.Text.Trim());
            byte[] unicodeBytes = Encoding.Unicode.GetBytes(txt_calve.Text.Trim());
            string ASCIIvarlen = Encoding.ASCII.GetString(asciiBytes);
            string UTF8varlen = Encoding.UTF8.GetString(utf8Bytes);
            string UnicodeVarLen = Encoding.Unicode.GetString(unicodeBytes);

            // BitConverter.ToString shows each byte in hexadecimal.
            MessageBox.Show("CLAVE CODIFICADA\n\n Clave Original: " + txt_calve.Text
                 + "\nBytes ASCII: " + BitConverter.ToString(asciiBytes) + "  ASCII String: " + ASCIIvarlen
                 + "\nBytes UTF8: " + BitConverter.ToString(utf8Bytes) + "  UTF8 String: " + UTF8varlen
                 + "\nBytes UNICODE: " + BitConverter.ToString(unicodeBytes) + "  UNICODE String: " + UnicodeVarLen
                 );
        }
        /// <summary>
        /// Writes the given bytes as the password of the USUARIO row whose codigo_usuario matches
        /// usuario_logeado, inside a transaction on the shared funciones connection. Errors are
        /// shown in a message box and not rethrown, so the caller cannot tell success from failure.
        /// </summary>
        private void procedure_insertar_calve(byte[] clave)
        {
            Boolean operacion_terminada = false;
            SqlTransaction transaccion = null;
            int resultado_procedure = 0;
            try
            {
                funciones.abrir_conexion();
                // The transaction is created after the connection opens, so it stays null if
                // abrir_conexion throws; the finally block checks for that null.
                transaccion = funciones.sql_conexion.BeginTransaction();
                String query = "update USUARIO set password = @binaryValue where codigo_usuario = @codigo_usuario";
                using (SqlCommand execProc = new SqlCommand(query, funciones.sql_conexion, transaccion))
                {
                    execProc.CommandType = CommandType.Text;
                    execProc.Parameters.Clear();
                    // Declared as VarBinary of length 50, the type and length SQL Server receives
                    // for the key.
                    execProc.Parameters.Add("@binaryValue", SqlDbType.VarBinary, 50).Value = clave;
                    // A null usuario_logeado is sent as DBNull, and codigo_usuario = NULL matches
                    // no row, so the update changes nothing without raising an error.
                    execProc.Parameters.AddWithValue("@codigo_usuario", (object)usuario_logeado ?? DBNull.Value);
                    execProc.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                    execProc.ExecuteNonQuery();
                    // Commit depends only on this value converting to 0. Any other value, or any
                    // exception, sends the finally block down the rollback path.
                    resultado_procedure = Convert.ToInt32(execProc.Parameters["@return"].Value);
                    if (resultado_procedure == 0)
                        operacion_terminada = true;

                }


            }
            catch (SqlException err)
            {

                System.Windows.Forms.MessageBox.Show("Ha ocurrido un error  en la operación. \n\nDetalles del Error:\n " + err.Message, "ERROR PROCESANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("Ha ocurrido un error  en la operación. \n\nDetalles del Error:\n " + err.Message, "ERROR PROCESANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                // Either path closes the connection, so each call opens it and closes it again.
                if (operacion_terminada)
                {
                    transaccion.Commit();
                    funciones.cerrar_conexion();
                }
                else
                {
                    if (transaccion != null)
                        transaccion.Rollback();
                    funciones.cerrar_conexion();
                }
            }


        }
        /// <summary>
        /// Stores the UTF-8 bytes of the trimmed key text, which is the second encoding that
        /// btn_generarClave_Click displays.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            procedure_insertar_calve(Encoding.UTF8.GetBytes(txt_calve.Text.Trim()));
        }


        #endregion
        private String tiempo_relativo(DateTime fecha)
        {
            // Subtracts ticks with no time zone conversion against UtcNow. Duration then makes a
            // date ahead of now read the same as one behind it, counts included.
            TimeSpan diferencia_fecha = new TimeSpan(DateTime.UtcNow.Ticks - fecha.Ticks).Duration();
            Double diferencia_segundos = diferencia_fecha.TotalSeconds;
            // Thresholds are in seconds (MONTH is 30 days, so 12 * MONTH is 360 days). Under each
            // bound the TimeSpan component equals the whole count.
            if (diferencia_segundos < MINUTE)
            {
                // Seconds is 1 only for the singular text. A difference under one second gives "0
                // hace segundos".
                return diferencia_fecha.Seconds == 1 ?
                    "hace un segundo" :
                    diferencia_fecha.Seconds + " hace segundos";
            }
            else if (diferencia_segundos < 2 * MINUTE)
            {
                // 60 to 119 seconds land here. For example, 90 s reads as one minute.
                return "hace un minuto";
            }
            else if (diferencia_segundos < 45 * MINUTE)
            {
                return diferencia_fecha.Minutes + " hace minutos";
            }
            else if (diferencia_segundos < 90 * MINUTE)
            {
                // 45 to 89 minutes all read as one hour. For example, 50 minutes (3000 s) gives
                // "hace una hora".
                return "hace una hora";

            }
            else if (diferencia_segundos < 24 * HOUR)
            {
                return diferencia_fecha.Hours + " horas atras";

            }
            else if (diferencia_segundos < 48 * HOUR)
            {
                return "ayer";
            }
            else if (diferencia_segundos < 30 * DAY)
            {
                return diferencia_fecha.Days + " hace días";
            }
            else if (diferencia_segundos < 12 * MONTH)
            {
                // Months are whole 30-day blocks. 45 days gives 1, shown as "hace un mes", and 100
                // days gives 3.
                Int32 meses = Convert.ToInt32(Math.Floor((Double)diferencia_fecha.Days / 30));
                return meses <= 1 ? "hace un mes" : meses + " hace meses";
            }
            else
            {
                // Past 360 days but under 365, Days/365 floors to 0, and the <= 1 test also
                // reports that as one year. 800 days gives 2.
                Int32 años = Convert.ToInt32(Math.Floor((Double)diferencia_fecha.Days / 365));
                return años <= 1 ? "hace un año" : años + " hace años";
            }
        }

        /// <summary>
        /// Measures against local DateTime.Now, unlike the other two formatters, which use UtcNow.
        /// A future date gives a negative difference, which passes the first test and reads "Justo
        /// ahora".
        /// </summary>
        public string getRelativeDateTime(DateTime date)
        {
            var dateDiff = DateTime.Now - date;

            if (dateDiff.TotalMinutes < 1)
                return "Justo ahora";

            if (dateDiff.TotalHours < 1)
                return (int)dateDiff.TotalMinutes == 1 ? "Hace 1 minuto" : (int)dateDiff.TotalMinutes + " Hace minutos";

            if (dateDiff.TotalDays < 1)
                return (int)dateDiff.TotalHours == 1 ? "Hace 1 hora" : (int)dateDiff.TotalHours + " Hace horas";

            if (dateDiff.TotalDays < 7)
                return (int)dateDiff.TotalDays == 1 ? "Hace 1 dia" : (int)dateDiff.TotalDays + " Hace dias";

            // The month length is the mean Gregorian year divided by 12, about 30.44 days. From 7
            // days up to that, the result counts weeks: 20 days gives 2.
            if (dateDiff.TotalDays < (365.2422d / 12d))
                return (int)(dateDiff.TotalDays / 7) == 1 ? "Hace 1 Semana" : (int)(dateDiff.TotalDays / 7) + " Hace semanas";

            // 100 days divided by 30.44 is 3.28, truncated to 3 months.
            if (dateDiff.TotalDays < 365.2422d)
                return (int)(dateDiff.TotalDays / (365.2422d / 12)) == 1 ? "Hace 1 mes" : (int)(dateDiff.TotalDays / (365.2422d / 12)) + " Hace meses";
            
            // Years truncate the same way: 400 days gives 1 ("Hace 1 año") and 800 days gives 2.
            return (int)(dateDiff.TotalDays / 365.2422d) == 1 ? "Hace 1 año" : (int)(dateDiff.TotalDays / 365.2422d) + " Hace años";
        }
        /// <summary>
        /// Same thresholds as tiempo_relativo, but it keeps the direction: a date ahead of UtcNow
        /// gets future wording. Only an exact tick match returns the "now" text.
        /// </summary>
        public static string GetFriendlyRelativeTime(DateTime dateTime)
        {

            if (DateTime.UtcNow.Ticks == dateTime.Ticks)
            {
                return "Right now!";
            }

            bool isFuture = DateTime.UtcNow.Ticks < dateTime.Ticks;

            // Subtracts in whichever order keeps the result positive, so ts is the absolute
            // distance.
            TimeSpan ts = DateTime.UtcNow.Ticks < dateTime.Ticks ? new TimeSpan(dateTime.Ticks - DateTime.UtcNow.Ticks) : new TimeSpan(DateTime.UtcNow.Ticks - dateTime.Ticks);
            var delta = ts.TotalSeconds;

            if (delta < MINUTE)
            {
                return isFuture ? "en " + (ts.Seconds == 1 ? "un segundo" : ts.Seconds + " segundos") : ts.Seconds == 1 ? "hace un segundo" : ts.Seconds + " hace segundos";
            }

            if (delta < 2 * MINUTE)
            {
                return isFuture ? "en un minuto" : "a minute ago";
            }

            if (delta < 45 * MINUTE)
            {
                return isFuture ? "en " + ts.Minutes + " minutos" : ts.Minutes + " hace minutos";
            }

            if (delta < 90 * MINUTE)
            {
                return isFuture ? "dentro de una hora" : "hace una hora";
            }

            if (delta < 24 * HOUR)
            {
                return isFuture ? "en " + ts.Hours + " horas" : ts.Hours + " hace horas";
            }

            if (delta < 48 * HOUR)
            {
                return isFuture ? "mañana" : "ayer";
            }

            if (delta < 30 * DAY)
            {
                return isFuture ? "en " + ts.Days + " dias" : ts.Days + " hace dias";
            }

            if (delta < 12 * MONTH)
            {
                // As in the past case, months are whole 30-day blocks, and 0 or 1 both use the
                // singular text.
                int months = Convert.ToInt32(Math.Floor((double)ts.Days / 30));
                return isFuture ? "en " + (months <= 1 ? "un mes" : months + " meses") : months <= 1 ? "hace un mes" : months + " hace meses";
            }

            // Reached from 360 days onward. Days 360 to 364 floor to 0 years and fall into the
            // singular text.
            int years = Convert.ToInt32(Math.Floor((double)ts.Days / 365));
            return isFuture ? "en " + (years <= 1 ? "un año" : years + " años") : years <= 1 ? "hace un año" : years + " hace años";

        }

        /// <summary>
        /// Lazily yields midnight of each calendar day from the start date to the end date, both
        /// included. Time parts are ignored: 10:00 on one day to 08:00 two days later yields three
        /// dates. A start after the end yields nothing.
        /// </summary>
        public static IEnumerable<DateTime> EachDay(DateTime fecha_desde, DateTime fecha_hasta)
        {
            for (var day = fecha_desde.Date; day.Date <= fecha_hasta.Date; day = day.AddDays(1))
            {
                yield return day;
            }
        }
        /// <summary>
        /// Normalises both ends to the 1st of their month, so every month touched is yielded once.
        /// The 15th of one month to the 3rd of two months later gives three first-of-month dates.
        /// </summary>
        public static IEnumerable<DateTime> EachMonth(DateTime fecha_desde, DateTime fecha_hasta)
        {
            DateTime day = new DateTime(fecha_desde.Year, fecha_desde.Month, 1);
            DateTime hasta_dia = new DateTime(fecha_hasta.Year, fecha_hasta.Month, 1);
            for (; day.Date <= hasta_dia.Date; day = day.AddMonths(1))
            {
                yield return day;
            }
        }
        /// <summary>
        /// A manual test that shows one message box per day and then per month, from now to fixed
        /// end dates. Once the current date passes an end date, that loop shows no per-date boxes.
        /// </summary>
        private void btn_recorrer_fechas_Click(object sender, EventArgs e)
        {
            DateTime fecha_desde = DateTime.Now;
            DateTime fecha_hasta = new DateTime(2018, 09, 1);
            MessageBox.Show("EachDay");
            DateTime dia;
            foreach (DateTime day in Menu_Principal.EachDay(fecha_desde, fecha_hasta))
            {
                

                dia = day;
                // ToShortDateString follows the current culture, so whether this text ever matches
                // depends on the machine's short date format.
                if (dia.ToShortDateString().Equals("10/08/2018"))
                {
                    MessageBox.Show("Mi Cumpleaños es el: "+dia.ToShortDateString());
                }
                else
                    MessageBox.Show("(NO) Fecha: " + dia);

            }
            fecha_desde = DateTime.Now;
            fecha_hasta = new DateTime(2019, 02, 01);
            MessageBox.Show("EachMonth");
            foreach (DateTime day in Menu_Principal.EachMonth(fecha_desde, fecha_hasta))
            {
                
                dia = day;
                if (dia.ToShortDateString().Equals("10/08/2018"))
                {
                    MessageBox.Show("Mi Cumpleaños es el: " + dia.ToShortDateString());
                }
                else
                    MessageBox.Show("(NO) Fecha: " + dia);
            }
        }

        /// <summary>
        /// The label is recomputed from local time on every picker change. It does not refresh by
        /// itself as time passes.
        /// </summary>
        private void fecha_relativa_ValueChanged(object sender, EventArgs e)
        {
            lbl_tiempo_relativo.Text = getRelativeDateTime(fecha_relativa.Value);
        }

        /// <summary>
        /// Blocks until the enumeration finishes. The caller owns the returned DataTable.
        /// </summary>
        public DataTable GetVisibleServers()
        {
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            return instance.GetDataSources();
        } 
        #region nombre servidor
        public void instancias_locales_sqlServer()
        {
            using (DataTable LocalTable = SqlDataSourceEnumerator.Instance.GetDataSources())
            {
                String servidor,instancia,msgTemp;
                // each row has: ServerName, InstanceName, IsClustered, Version
                foreach (DataRow row in LocalTable.Rows)
                {
                    // A non-empty InstanceName means a named instance addressed as
                    // Server\Instance; otherwise the server name alone addresses the default
                    // instance.
                    instancia = row["InstanceName"].ToString();
                    if (!String.IsNullOrEmpty(instancia))
                    {
                        servidor = row["ServerName"] + @"\" + row["InstanceName"].ToString();
                    }
                    else
                    {
                        servidor = row["ServerName"].ToString();
                    }

                    msgTemp = String.Format("Nombre Servidor: {0} \nVersion: {1}", servidor, row["Version"]);
                    // One message box per row, so an empty table shows nothing at all.
                    MessageBox.Show("SQL SERVER\n\n" + msgTemp, "INSTANCIAS SQL SERVER", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }


        } 
        #endregion
        /// <summary>
        /// Runs the instance listing on the UI thread, so the form waits until every box is closed.
        /// </summary>
        private void btn_nombre_servidor_Click(object sender, EventArgs e)
        {
            instancias_locales_sqlServer();
        }
        /// <summary>
        /// Starts the update through the actualizar object.
        /// </summary>
        private void btn_buscar_actualizacion_Click(object sender, EventArgs e)
        {
            actualizar.iniciar_actualizacion();
            
        }

       
    }
}
