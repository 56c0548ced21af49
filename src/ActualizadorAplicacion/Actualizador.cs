/*
 * Checks an XML manifest for a newer build of the host program and, if the user agrees, downloads
 * it, optionally verifies its MD5, swaps it in for the running executable and relaunches it.
 * Control runs from iniciar_actualizacion to leer_manifiesto, then to instalar_actualizacion with
 * calcular_md5, then to reiniciar_aplicacion. That last step only closes the main form. Its
 * FormClosed handler starts the new process, using the path kept in ejecutable_actualizado. Every
 * message box is owned by the host's Context form.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;

namespace ActualizadorAplicacion
{
    /// <summary>
    /// Busca en el manifiesto de actualizaciones una versión más nueva del programa,
    /// la descarga, la coloca en lugar del ejecutable actual y reinicia el programa.
    /// </summary>
    public class Actualizador
    {
        /// <summary>
        /// Host that supplies the assembly, names, manifest address and owner form used by every
        /// step.
        /// </summary>
        private IActualizador aplicacion;
        /// <summary>
        /// Set by reiniciar_aplicacion before closing the form and read later in contexto_cerrado,
        /// which has no other way to get the path.
        /// </summary>
        private string ejecutable_actualizado;

        public Actualizador(IActualizador aplicacion)
        {
            this.aplicacion = aplicacion;
        }

        #region Buscar actualización
        public void iniciar_actualizacion()
        {
            Version version_actual = aplicacion.ApplicationAssembly.GetName().Version;
            Version version_nueva;
            string url_archivo;
            string md5_archivo;
            string descripcion;

            //Leamos el manifiesto (App.config puede indicar otra dirección)
            try
            {
                // Any failure while reading the manifest lands in the catch below. This covers an
                // unreachable address, malformed XML, a missing version or url element, and a
                // version text that Version.Parse rejects.
                if (!leer_manifiesto(out version_nueva, out url_archivo, out md5_archivo, out descripcion))
                {
                    MessageBox.Show(aplicacion.Context, "El archivo de actualizaciones no contiene información para " + aplicacion.ApplicationName + ".",
                        "BUSCAR ACTUALIZACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(aplicacion.Context, "No se pudo consultar el archivo de actualizaciones." +
                    "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR BUSCANDO ACTUALIZACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (version_nueva <= version_actual)
            {
                MessageBox.Show(aplicacion.Context, aplicacion.ApplicationName + " está actualizado.\n\nVersión actual: " + version_actual.ToString(),
                    "BUSCAR ACTUALIZACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DialogResult resultado = MessageBox.Show(aplicacion.Context, "Existe una nueva versión de " + aplicacion.ApplicationName + "." +
                "\n\nVersión actual: " + version_actual.ToString() +
                "\nVersión nueva: " + version_nueva.ToString() +
                "\n\nDescripción:\n" + descripcion +
                "\n\n¿Desea descargar e instalar la actualización?", "NUEVA VERSIÓN DISPONIBLE", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resultado != DialogResult.Yes)
                return;

            instalar_actualizacion(url_archivo, md5_archivo);
        }

        /// <summary>
        /// Lee la entrada de ApplicationID en el manifiesto. Devuelve false si no la encuentra.
        /// </summary>
        private bool leer_manifiesto(out Version version, out string url, out string md5, out string descripcion)
        {
            version = null;
            url = null;
            md5 = null;
            descripcion = null;

            // A non-empty "ActualizacionXml" setting in App.config overrides the host's
            // UpdateXmlLocation.
            string direccion = ConfigurationManager.AppSettings["ActualizacionXml"];
            if (string.IsNullOrEmpty(direccion))
                direccion = aplicacion.UpdateXmlLocation.AbsoluteUri;

            //Load respeta la codificación que declara el XML
            XmlDocument documento = new XmlDocument();
            documento.Load(direccion);

            // Nodes without appId are skipped, and the first node matching ApplicationID wins, so
            // later duplicates are ignored.
            foreach (XmlNode nodo in documento.SelectNodes("/actualizaciones/actualizacion"))
            {
                if (nodo.Attributes["appId"] == null || nodo.Attributes["appId"].Value != aplicacion.ApplicationID)
                    continue;

                // version and url are required, while md5 and descripcion fall back to "".
                // Version.Parse needs two to four numeric parts, so "2.1" works but "2" throws.
                version = Version.Parse(nodo["version"].InnerText.Trim());
                url = nodo["url"].InnerText.Trim();
                md5 = nodo["md5"] == null ? "" : nodo["md5"].InnerText.Trim();
                descripcion = nodo["descripcion"] == null ? "" : nodo["descripcion"].InnerText.Trim();
                return true;
            }
            return false;
        }
        #endregion

        #region Instalar actualización
        private void instalar_actualizacion(string url_archivo, string md5_archivo)
        {
            string ejecutable = aplicacion.ApplicationAssembly.Location;
            // The download goes next to the executable, so the later File.Move calls stay within
            // one directory.
            string archivo_nuevo = ejecutable + ".nuevo";
            string archivo_anterior = ejecutable + ".old";

            //Descarguemos el archivo junto al ejecutable actual
            Cursor cursor_anterior = aplicacion.Context.Cursor;
            try
            {
                aplicacion.Context.Cursor = Cursors.WaitCursor;
                using (WebClient cliente = new WebClient())
                {
                    cliente.DownloadFile(url_archivo, archivo_nuevo);
                }
            }
            catch (Exception ex)
            {
                // A partial download is removed so it is not left next to the executable.
                if (File.Exists(archivo_nuevo))
                    File.Delete(archivo_nuevo);
                MessageBox.Show(aplicacion.Context, "Ha ocurrido un error descargando la actualización." +
                    "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR DESCARGANDO ACTUALIZACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on both paths, including the return from the catch, so the wait cursor is
                // always cleared.
                aplicacion.Context.Cursor = cursor_anterior;
            }

            //Si el manifiesto trae el MD5, comprobemos el archivo descargado
            if (!string.IsNullOrEmpty(md5_archivo) && !string.Equals(calcular_md5(archivo_nuevo), md5_archivo, StringComparison.OrdinalIgnoreCase))
            {
                // calcular_md5 yields uppercase hex and the manifest value may be lowercase, hence
                // the case-insensitive comparison. On mismatch the file is discarded and the
                // executable is left untouched.
                File.Delete(archivo_nuevo);
                MessageBox.Show(aplicacion.Context, "El archivo descargado no coincide con el MD5 del archivo de actualizaciones." +
                    "\n\nNo se instaló la actualización.", "ERROR DESCARGANDO ACTUALIZACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //El ejecutable en uso se renombra (Windows no permite sobrescribirlo) y el nuevo toma su lugar
            try
            {
                // File.Move fails if the destination exists, so a .old file left by an earlier
                // update is removed first.
                if (File.Exists(archivo_anterior))
                    File.Delete(archivo_anterior);
                // The running executable is renamed first, and only then does the new file take
                // its name.
                File.Move(ejecutable, archivo_anterior);
                File.Move(archivo_nuevo, ejecutable);
            }
            catch (Exception ex)
            {
                // If the first move succeeded but the second failed, the original is put back
                // under its name. If the first move failed, the executable is still in place and
                // nothing is moved.
                if (!File.Exists(ejecutable) && File.Exists(archivo_anterior))
                    File.Move(archivo_anterior, ejecutable);
                MessageBox.Show(aplicacion.Context, "Ha ocurrido un error instalando la actualización." +
                    "\n\nDetalles del Error:\n\n" + ex.Message, "ERROR INSTALANDO ACTUALIZACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show(aplicacion.Context, "La actualización se instaló correctamente.\n\n" + aplicacion.ApplicationName + " se reiniciará.",
                "ACTUALIZACIÓN INSTALADA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reached only after both moves succeed.
            reiniciar_aplicacion(ejecutable);
        }

        private string calcular_md5(string archivo)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream flujo = File.OpenRead(archivo))
            {
                // BitConverter gives pairs separated by dashes, such as "0A-1B-…". Removing the
                // dashes leaves 32 uppercase hex digits for a 16-byte MD5.
                return BitConverter.ToString(md5.ComputeHash(flujo)).Replace("-", "");
            }
        }

        /// <summary>
        /// Cierra el formulario principal (Context); ya cerrado, inicia el ejecutable actualizado.
        /// Se cierra el formulario y no se usa Application.Exit: bajo Mono, Application.Exit desde una
        /// ventana modal deja corriendo el ciclo de mensajes de afuera y el proceso no termina.
        /// </summary>
        private void reiniciar_aplicacion(string ejecutable)
        {
            ejecutable_actualizado = ejecutable;
            aplicacion.Context.FormClosing += new FormClosingEventHandler(contexto_cerrando);
            aplicacion.Context.FormClosed += new FormClosedEventHandler(contexto_cerrado);
            // Close raises FormClosing and then, unless a handler cancels, FormClosed, where the
            // new process is started.
            aplicacion.Context.Close();
        }

        private void contexto_cerrando(object sender, FormClosingEventArgs e)
        {
            //Si el formulario canceló el cierre, el programa sigue y la actualización se aplicará al iniciarlo de nuevo
            aplicacion.Context.FormClosing -= new FormClosingEventHandler(contexto_cerrando);
            // When the close is cancelled, the FormClosed handler is detached so a later close
            // does not relaunch. The file swap already happened, so the next start runs the new
            // version. Removing a freshly built delegate works because delegates compare equal by
            // target and method.
            if (e.Cancel)
            {
                aplicacion.Context.FormClosed -= new FormClosedEventHandler(contexto_cerrado);
                MessageBox.Show(aplicacion.Context, "La actualización se aplicará la próxima vez que inicie " + aplicacion.ApplicationName + ".",
                    "ACTUALIZACIÓN INSTALADA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void contexto_cerrado(object sender, FormClosedEventArgs e)
        {
            // Detached first so the launch happens at most once per call to reiniciar_aplicacion.
            aplicacion.Context.FormClosed -= new FormClosedEventHandler(contexto_cerrado);

            ProcessStartInfo inicio = new ProcessStartInfo();
            //Bajo Mono el ejecutable se inicia con mono
            if (Type.GetType("Mono.Runtime") != null)
            {
                // The Mono.Runtime type exists only under Mono. The path is quoted so spaces in it
                // survive as one argument.
                inicio.FileName = "mono";
                inicio.Arguments = "\"" + ejecutable_actualizado + "\"";
            }
            else
                inicio.FileName = ejecutable_actualizado;
            inicio.WorkingDirectory = Environment.CurrentDirectory;
            // With shell execution off, FileName is started directly as a process.
            inicio.UseShellExecute = false;
            Process.Start(inicio);
        }
        #endregion
    }
}
