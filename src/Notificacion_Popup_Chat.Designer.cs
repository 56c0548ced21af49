namespace TorveVan
{
    partial class Notificacion_Popup_Chat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_mensaje = new System.Windows.Forms.Label();
            this.tm_cerrar = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_mensaje
            // 
            this.lbl_mensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_mensaje.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_mensaje.Name = "lbl_mensaje";
            this.lbl_mensaje.Padding = new System.Windows.Forms.Padding(8);
            this.lbl_mensaje.Text = "Mensaje";
            // 
            // tm_cerrar
            // 
            this.tm_cerrar.Interval = 5000;
            this.tm_cerrar.Tick += new System.EventHandler(this.tm_cerrar_Tick);
            // 
            // Notificacion_Popup_Chat
            // 
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(280, 90);
            this.Controls.Add(this.lbl_mensaje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Notificacion_Popup_Chat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Mensaje nuevo";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Notificacion_Popup_Chat_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lbl_mensaje;
        private System.Windows.Forms.Timer tm_cerrar;
    }
}
