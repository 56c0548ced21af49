/*
 * Shows a lock dialog for the user whose session is open and tells the caller how it ended through
 * two public flags, read after the form closes. The constructor keeps the user code and shows the
 * user name. Unlocking checks the typed password through Login.validar_usuario. Starting another
 * session hides this window, runs the Login window modally, then closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Pantalla_Bloqueo : Form
    {
        /// <summary>
        /// Both flags stay false unless one of the two button handlers sets them before closing.
        /// </summary>
        public bool correcto = false;
        public bool sesion_nueva = false;
        private string codigo_usuario;

        public Pantalla_Bloqueo(string codigo_usuario, string nombre_usuario)
        {
            InitializeComponent();
            this.codigo_usuario = codigo_usuario;
            lbl_nombre_usuario.Text = nombre_usuario;
        }

        #region Desbloquear / Iniciar otra sesión
        private void btn_desbloquear_Click(object sender, EventArgs e)
        {
            string nombre_usuario;
            try
            {
                //Validemos la contraseña del usuario que tiene la sesión abierta
                if (Login.validar_usuario(codigo_usuario ?? string.Empty, txt_password.Text, out nombre_usuario))
                {
                    // Only a matching password reaches here, so correcto true means the same user
                    // unlocked.
                    correcto = true;
                    Close();
                }
                else
                {
                    MessageBox.Show("La contraseña es incorrecta.", "ACCESO DENEGADO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A wrong password leaves the dialog open and empties the box for another try.
                    txt_password.Clear();
                    txt_password.Focus();
                }
            }
            catch (SqlException err)
            {
                // A database error leaves the flags and typed text untouched.
                MessageBox.Show("Ha ocurrido un error conectando con la base de datos. \n\nDetalles del Error:\n " + err.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_otra_sesion_Click(object sender, EventArgs e)
        {
            //Ocultemos la pantalla de bloqueo y mostremos el acceso (como al cerrar la sesión)
            this.Hide();
            Login login_usuario = new Login();
            login_usuario.ShowDialog();

            // These run only after ShowDialog returns, whatever the Login window did.
            correcto = true;
            sesion_nueva = true;
            Close();
        }
        #endregion
    }
}
