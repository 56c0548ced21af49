/*
 * Declares nine windows that the main menu opens. Each constructor sets only the caption and a 500
 * by 300 size. No constructor takes arguments or adds controls, so each opens as an empty window
 * of the same size.
 */
using System;
using System.Windows.Forms;

// Ventanas de otro módulo del programa mayor: aquí solo se abren desde el menú principal.
namespace Reloj.Mantenimientos
{
    public class Hoja_de_Horas : Form
    {
        public Hoja_de_Horas()
        {
            // Size covers the whole window including its border, not just the client area, and
            // matches every other class in this namespace.
            Text = "Hoja de Horas";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Master : Form
    {
        public Master()
        {
            Text = "Master";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Mantenimiento_de_Turnos : Form
    {
        public Mantenimiento_de_Turnos()
        {
            Text = "Mantenimiento de Turnos";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    /// <summary>
    /// The class name differs from its caption, so a menu entry must create it by this name while
    /// users see "Mantenimiento de Horarios".
    /// </summary>
    public class SetupGeneralMantenimientoHorarios : Form
    {
        public SetupGeneralMantenimientoHorarios()
        {
            Text = "Mantenimiento de Horarios";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Asignar_Horarios_a_Turnos : Form
    {
        public Asignar_Horarios_a_Turnos()
        {
            Text = "Asignar Horarios a Turnos";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Planificacion_Horarios : Form
    {
        public Planificacion_Horarios()
        {
            Text = "Planificación de Horarios";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Mantenimiento_Tipos_Turnos : Form
    {
        public Mantenimiento_Tipos_Turnos()
        {
            Text = "Mantenimiento Tipos de Turnos";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    public class Mantenimiento_Tipos_Horas : Form
    {
        public Mantenimiento_Tipos_Horas()
        {
            Text = "Mantenimiento Tipos de Horas";
            Size = new System.Drawing.Size(500, 300);
        }
    }

    /// <summary>
    /// Like the rest, it holds no state and can be created any number of times.
    /// </summary>
    public class Setup_Ruta_Reloj : Form
    {
        public Setup_Ruta_Reloj()
        {
            Text = "Setup Ruta Reloj";
            Size = new System.Drawing.Size(500, 300);
        }
    }
}
