/*
 * Declares five report windows that the main menu opens with one to three string arguments. Each
 * constructor sets a caption and a 500 by 300 size. It then shows its arguments in a label filling
 * the window, one "name: value" line per argument.
 */
using System;
using System.Windows.Forms;

// Ventanas de otro módulo del programa mayor: aquí solo se abren desde el menú principal.
namespace Reloj.Reportes
{
    public class Informe_Asistencia : Form
    {
        /// <summary>
        /// For ("A", "B", "C") the label reads three lines: "tipo_documento: A", "opcion_menu: B",
        /// "tipo: C".
        /// </summary>
        public Informe_Asistencia(string tipo_documento, string opcion_menu, string tipo)
        {
            Text = "Informe de Asistencia";
            Size = new System.Drawing.Size(500, 300);
            // String concatenation turns a null argument into empty text, so null shows as
            // "tipo_documento: " with nothing after it.
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "tipo_documento: " + tipo_documento + "\n" + "opcion_menu: " + opcion_menu + "\n" + "tipo: " + tipo });
        }
    }

    public class Informe_Auditoria_Ponches : Form
    {
        public Informe_Auditoria_Ponches(string tipo_documento)
        {
            Text = "Informe Auditoría de Ponches";
            Size = new System.Drawing.Size(500, 300);
            // With only one argument, the label holds a single line.
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "tipo_documento: " + tipo_documento });
        }
    }

    public class Reporte_Horas_Diarias : Form
    {
        public Reporte_Horas_Diarias(string tipo_documento, string opcion_menu)
        {
            Text = "Reporte de Horas Diarias";
            Size = new System.Drawing.Size(500, 300);
            // Same two-line layout as Filtrar_Empleados below, so both show their arguments the
            // same way.
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "tipo_documento: " + tipo_documento + "\n" + "opcion_menu: " + opcion_menu });
        }
    }

    public class Filtrar_Empleados : Form
    {
        public Filtrar_Empleados(string tipo_documento, string opcion_menu)
        {
            Text = "Filtrar Empleados";
            Size = new System.Drawing.Size(500, 300);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "tipo_documento: " + tipo_documento + "\n" + "opcion_menu: " + opcion_menu });
        }
    }

    public class Informe_Control_Asistencia : Form
    {
        public Informe_Control_Asistencia(string tipo_documento)
        {
            Text = "Informe de Control de Asistencia";
            Size = new System.Drawing.Size(500, 300);
            // Dock Fill makes the label resize with the window, so the text keeps its place when
            // resized.
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "tipo_documento: " + tipo_documento });
        }
    }
}
