/*
 * Lets the user pick one of two EPS-to-PDF methods, "BAT" or "GS_Direct", and stores the choice in
 * the application's user settings. The constructor preselects the stored value, and the save
 * button checks, writes and saves it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    public class EPS2PDFEinstellungen : Form
    {
        private Button button1;
        private Label lbl_User;
        private ComboBox cbx_SelectedGSMethod;
        private IContainer components = null;

        public EPS2PDFEinstellungen()
        {
            InitializeComponent();

            // If the stored value matches neither list item, nothing is selected, and saving then
            // shows the prompt instead.
            cbx_SelectedGSMethod.SelectedItem = ImportApp.Properties.Settings.Default.EPS2PDFSetting;
        }

            private void button1_Click(object sender, EventArgs e)
        {


            if (cbx_SelectedGSMethod.SelectedItem == null)
            {
                MessageBox.Show("Bitte wählen Sie eine Einstellung aus.");
                return;
            }

            // The value is set before Save, so if saving fails, the new choice stays in memory
            // anyway.
            ImportApp.Properties.Settings.Default.EPS2PDFSetting = cbx_SelectedGSMethod.SelectedItem.ToString();

            try
            {
                ImportApp.Properties.Settings.Default.Save();
                MessageBox.Show("Ihre Einstellung wurde gespeichert.");

            }

            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Speichern der Konfiguration: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The exception is rethrown after the message, so it leaves the click handler.
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DropDownList style blocks typed text, so only the two listed values can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.lbl_User = new Label();
            this.cbx_SelectedGSMethod = new ComboBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(379, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Speichern";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // lbl_User
            // 
            this.lbl_User.AutoSize = true;
            this.lbl_User.Location = new Point(13, 13);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new Size(50, 13);
            this.lbl_User.TabIndex = 6;
            this.lbl_User.Text = "Auswahl:";
            // 
            // cbx_SelectedGSMethod
            // 
            this.cbx_SelectedGSMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx_SelectedGSMethod.FormattingEnabled = true;
            this.cbx_SelectedGSMethod.Items.AddRange(new object[] {
            "BAT",
            "GS_Direct"});
            this.cbx_SelectedGSMethod.Location = new Point(69, 9);
            this.cbx_SelectedGSMethod.Name = "cbx_SelectedGSMethod";
            this.cbx_SelectedGSMethod.Size = new Size(305, 21);
            this.cbx_SelectedGSMethod.TabIndex = 8;
            // 
            // EPS2PDFEinstellungen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 58);
            this.Controls.Add(this.cbx_SelectedGSMethod);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lbl_User);
            this.MaximumSize = new Size(482, 96);
            this.MinimumSize = new Size(482, 96);
            this.Name = "EPS2PDFEinstellungen";
            this.Text = "EPS2PDFEinstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
