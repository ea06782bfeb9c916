/*
 * Offers a fixed list of five Ghostscript names in a drop-down that takes no free text. It
 * preselects the saved name and, on the button, saves the chosen one to the user settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImportApp.Forms
{
    /// <summary>
    /// Chooses the Ghostscript executable (name without ".exe") that PDF2JPGKonverter and
    /// StartUpScript start; stored in the user setting GhostScriptExeName.
    /// </summary>
    public class GSEinstellungen : Form
    {
        private Button button1;
        private Label lbl_GSName;
        private ComboBox cbx_GSName;

        public GSEinstellungen()
        {
            InitializeComponent();

            // A saved name that is not in the list leaves the list with no selection.
            cbx_GSName.SelectedItem = ImportApp.Properties.Settings.Default.GhostScriptExeName;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Requires a selection, since SelectedItem is null until an entry is chosen.
            ImportApp.Properties.Settings.Default.GhostScriptExeName = cbx_GSName.SelectedItem.ToString();
            ImportApp.Properties.Settings.Default.Save();
            MessageBox.Show("Ihre Einstellung wurde gespeichert.");
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.lbl_GSName = new Label();
            this.cbx_GSName = new ComboBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(379, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Speichern";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // lbl_GSName
            // 
            this.lbl_GSName.AutoSize = true;
            this.lbl_GSName.Location = new Point(13, 13);
            this.lbl_GSName.Name = "lbl_GSName";
            this.lbl_GSName.Size = new Size(50, 13);
            this.lbl_GSName.TabIndex = 0;
            this.lbl_GSName.Text = "GS-Exe:";
            // 
            // cbx_GSName
            // 
            this.cbx_GSName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx_GSName.Items.AddRange(new object[] {
            "gswin32",
            "gswin32c",
            "gswin64",
            "gswin64c",
            "gs"});
            this.cbx_GSName.Location = new Point(69, 9);
            this.cbx_GSName.Name = "cbx_GSName";
            this.cbx_GSName.Size = new Size(305, 21);
            this.cbx_GSName.TabIndex = 1;
            // 
            // GSEinstellungen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 58);
            this.Controls.Add(this.cbx_GSName);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lbl_GSName);
            this.Name = "GSEinstellungen";
            this.Text = "GS-Einstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
