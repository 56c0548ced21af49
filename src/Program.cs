using System;
using System.Windows.Forms;

namespace TorveVan
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal de la aplicación: inicia con la ventana de acceso.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Un error no controlado en la interfaz se muestra y el programa continúa, como en
            // Windows (Mono, sin este manejador, cierra las ventanas y deja el proceso vivo).
            Application.ThreadException += (sender, e) =>
                MessageBox.Show(e.Exception.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new Login());
        }
    }
}
