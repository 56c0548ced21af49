using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Notificacion_Popup_Chat : Form
    {
        public Notificacion_Popup_Chat(string mensaje)
        {
            InitializeComponent();
            lbl_mensaje.Text = mensaje;

            //Coloquemos la notificación en la esquina inferior derecha de la pantalla
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
        }

        //Mostremos la notificación sin quitarle el foco a la ventana activa
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void Notificacion_Popup_Chat_Load(object sender, EventArgs e)
        {
            tm_cerrar.Start();
        }

        //Pasado el tiempo la notificación se cierra sola. Mientras otra ventana es modal Mono rechaza
        //el cierre: entonces se desecha directamente
        private void tm_cerrar_Tick(object sender, EventArgs e)
        {
            tm_cerrar.Stop();
            Close();
            if (!IsDisposed) Dispose();
        }
    }
}
