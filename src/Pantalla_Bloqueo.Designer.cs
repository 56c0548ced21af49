namespace TorveVan
{
    partial class Pantalla_Bloqueo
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
            this.pb_bloqueado = new System.Windows.Forms.PictureBox();
            this.lbl_titulo = new System.Windows.Forms.Label();
            this.lbl_nombre_usuario = new System.Windows.Forms.Label();
            this.lbl_password = new System.Windows.Forms.Label();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.btn_desbloquear = new System.Windows.Forms.Button();
            this.btn_otra_sesion = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bloqueado)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_bloqueado
            // 
            this.pb_bloqueado.Image = global::TorveVan.Properties.Resources.bloqueado;
            this.pb_bloqueado.Location = new System.Drawing.Point(20, 20);
            this.pb_bloqueado.Name = "pb_bloqueado";
            this.pb_bloqueado.Size = new System.Drawing.Size(48, 48);
            this.pb_bloqueado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_bloqueado.TabStop = false;
            // 
            // lbl_titulo
            // 
            this.lbl_titulo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_titulo.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_titulo.Location = new System.Drawing.Point(80, 18);
            this.lbl_titulo.Name = "lbl_titulo";
            this.lbl_titulo.Size = new System.Drawing.Size(260, 24);
            this.lbl_titulo.Text = "Sesión bloqueada";
            // 
            // lbl_nombre_usuario
            // 
            this.lbl_nombre_usuario.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_nombre_usuario.Location = new System.Drawing.Point(80, 45);
            this.lbl_nombre_usuario.Name = "lbl_nombre_usuario";
            this.lbl_nombre_usuario.Size = new System.Drawing.Size(260, 22);
            this.lbl_nombre_usuario.Text = "Nombre del usuario";
            // 
            // lbl_password
            // 
            this.lbl_password.AutoSize = true;
            this.lbl_password.Location = new System.Drawing.Point(20, 93);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Text = "Contraseña:";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(110, 90);
            this.txt_password.MaxLength = 50;
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(230, 20);
            this.txt_password.TabIndex = 0;
            // 
            // btn_desbloquear
            // 
            this.btn_desbloquear.Image = global::TorveVan.Properties.Resources.unlock;
            this.btn_desbloquear.Location = new System.Drawing.Point(60, 130);
            this.btn_desbloquear.Name = "btn_desbloquear";
            this.btn_desbloquear.Size = new System.Drawing.Size(110, 30);
            this.btn_desbloquear.TabIndex = 1;
            this.btn_desbloquear.Text = "Desbloquear";
            this.btn_desbloquear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_desbloquear.Click += new System.EventHandler(this.btn_desbloquear_Click);
            // 
            // btn_otra_sesion
            // 
            this.btn_otra_sesion.Location = new System.Drawing.Point(185, 130);
            this.btn_otra_sesion.Name = "btn_otra_sesion";
            this.btn_otra_sesion.Size = new System.Drawing.Size(130, 30);
            this.btn_otra_sesion.TabIndex = 2;
            this.btn_otra_sesion.Text = "Iniciar otra sesión";
            this.btn_otra_sesion.Click += new System.EventHandler(this.btn_otra_sesion_Click);
            // 
            // Pantalla_Bloqueo
            // 
            this.AcceptButton = this.btn_desbloquear;
            this.ClientSize = new System.Drawing.Size(370, 180);
            this.ControlBox = false;
            this.Controls.Add(this.pb_bloqueado);
            this.Controls.Add(this.lbl_titulo);
            this.Controls.Add(this.lbl_nombre_usuario);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.btn_desbloquear);
            this.Controls.Add(this.btn_otra_sesion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Pantalla_Bloqueo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TorveVan - Pantalla de Bloqueo";
            ((System.ComponentModel.ISupportInitialize)(this.pb_bloqueado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.PictureBox pb_bloqueado;
        private System.Windows.Forms.Label lbl_titulo;
        private System.Windows.Forms.Label lbl_nombre_usuario;
        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.Button btn_desbloquear;
        private System.Windows.Forms.Button btn_otra_sesion;
    }
}
