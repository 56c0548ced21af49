using System;
using System.Windows.Forms;

// Ventanas de otro módulo del programa mayor: aquí solo se abren desde el menú principal.
namespace Reloj.Procesos
{
    public class Transferir_Ponches : Form
    {
        public Transferir_Ponches()
        {
            Text = "Transferir Ponches";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Procesar_Ponches : Form
    {
        public Procesar_Ponches()
        {
            Text = "Procesar Ponches";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Cierre_Diario : Form
    {
        public Cierre_Diario()
        {
            Text = "Cierre Diario";
            Size = new System.Drawing.Size(500, 300);
        }
    }
}
