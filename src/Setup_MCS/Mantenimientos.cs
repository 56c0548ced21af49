using System;
using System.Windows.Forms;

// Ventanas de otro módulo del programa mayor: aquí solo se abren desde el menú principal.
namespace Setup_MCS.Mantenimientos
{
    public class Calendario_Dias_Feriados : Form
    {
        public Calendario_Dias_Feriados()
        {
            Text = "Calendario Días Feriados";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Calendario_Periodo_Trabajo : Form
    {
        public Calendario_Periodo_Trabajo()
        {
            Text = "Calendario Período de Trabajo";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Tipo_Pago : Form
    {
        public Tipo_Pago()
        {
            Text = "Tipo de Pago";
            Size = new System.Drawing.Size(500, 300);
        }
    }
}
