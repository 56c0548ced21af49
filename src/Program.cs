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
            Application.Run(new Login());
        }
    }
}
