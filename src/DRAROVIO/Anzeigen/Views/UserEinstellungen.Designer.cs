namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    partial class UserEinstellungen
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

        private void InitializeComponent()
        {
            this.lbl_User = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cbx_User = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbl_User
            // 
            this.lbl_User.AutoSize = true;
            this.lbl_User.Location = new System.Drawing.Point(13, 13);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(49, 13);
            this.lbl_User.TabIndex = 0;
            this.lbl_User.Text = "Benutzer";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(379, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Speichern";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbx_User
            // 
            this.cbx_User.FormattingEnabled = true;
            this.cbx_User.Location = new System.Drawing.Point(68, 9);
            this.cbx_User.Name = "cbx_User";
            this.cbx_User.Size = new System.Drawing.Size(305, 21);
            this.cbx_User.TabIndex = 3;
            this.cbx_User.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbx_GSName_KeyDown);
            // 
            // UserEinstellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(466, 58);
            this.Controls.Add(this.cbx_User);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lbl_User);
            this.Name = "UserEinstellungen";
            this.Text = "Benutzer-Einstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_User;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cbx_User;
    }
}
