/*
 * Sign-in dialog. btn_entrar_Click checks that both fields have text, then asks validar_usuario to
 * match the user code and password against the USUARIO table. On success it stores the code and
 * name in the static session fields of FuncionesComunes and opens Menu_Principal. The login stays
 * hidden while the menu runs modally and closes once it returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Funciones_Comunes.Clases;

namespace TorveVan
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        #region Entrar / Salir
        private void btn_entrar_Click(object sender, EventArgs e)
        {
            //Validemos que los campos no esten vacios
            if (string.IsNullOrEmpty(txt_usuario.Text.Trim()) || string.IsNullOrEmpty(txt_password.Text.Trim()))
            {
                MessageBox.Show("Por favor ingrese el usuario y la contraseña.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string nombre_usuario;
            try
            {
                // The code is trimmed here while the password is passed as typed, because
                // validar_usuario trims the password itself. A missing user and a wrong password
                // produce the same message.
                if (!validar_usuario(txt_usuario.Text.Trim(), txt_password.Text, out nombre_usuario))
                {
                    MessageBox.Show("Usuario o contraseña incorrectos.", "ACCESO DENEGADO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_password.Clear();
                    txt_password.Focus();
                    return;
                }
            }
            catch (SqlException err)
            {
                // Only SqlException is caught here; it covers both connection failures and query
                // errors raised inside validar_usuario.
                MessageBox.Show("Ha ocurrido un error conectando con la base de datos. \n\nDetalles del Error:\n " + err.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Ingreso exitoso: guardemos el usuario y mostremos el menú principal
            FuncionesComunes.Codigo_usuario = txt_usuario.Text.Trim();
            FuncionesComunes.Nombre_usuario = nombre_usuario;

            this.Hide();
            Menu_Principal menu = new Menu_Principal();
            // ShowDialog blocks until the main menu closes, so the Close below runs only after the
            // whole session has ended.
            menu.ShowDialog();
            Close();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Validar usuario y contraseña
        /// <summary>
        /// Busca el usuario y compara los bytes de la contraseña guardada con los de la digitada
        /// (Encoding.UTF8 del texto sin espacios). También la usa la pantalla de bloqueo.
        /// </summary>
        internal static bool validar_usuario(string codigo_usuario, string password, out string nombre_usuario)
        {
            nombre_usuario = null;
            // The password is trimmed before encoding, so surrounding spaces never count. The
            // stored column must hold exactly these UTF-8 bytes, because SequenceEqual below
            // compares them byte for byte.
            byte[] clave = Encoding.UTF8.GetBytes(password.Trim());
            FuncionesComunes funciones = new FuncionesComunes();
            try
            {
                funciones.abrir_conexion();
                string query = "select nombre_usuario, password from USUARIO where codigo_usuario = @codigo_usuario";
                using (SqlCommand comando = new SqlCommand(query, funciones.sql_conexion))
                {
                    comando.CommandType = CommandType.Text;
                    comando.Parameters.Add("@codigo_usuario", SqlDbType.VarChar, 50).Value = codigo_usuario;
                    using (SqlDataReader lector = comando.ExecuteReader())
                    {
                        // A missing row or a NULL password both count as a failed sign-in, not as
                        // an error.
                        if (!lector.Read() || lector.IsDBNull(1))
                            return false;

                        byte[] clave_guardada = (byte[])lector[1];
                        if (!clave_guardada.SequenceEqual(clave))
                            return false;

                        // A NULL display name falls back to the user code.
                        nombre_usuario = lector.IsDBNull(0) ? codigo_usuario : lector.GetString(0);
                        return true;
                    }
                }
            }
            finally
            {
                // This runs on every return and when an exception leaves, so the connection opened
                // above is closed before a SqlException reaches btn_entrar_Click.
                funciones.cerrar_conexion();
            }
        }
        #endregion
    }
}
