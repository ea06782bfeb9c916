/*
 * Lets the user edit the ShrinkSize user setting: the constructor loads the stored value into the
 * number box, and the button writes the box's value back and persists it with Save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImportApp.Forms
{
    /// <summary>
    /// Sets the size in MB above which PDF2JPGKonverter shrinks a PDF with Ghostscript; stored in
    /// the user setting ShrinkSize.
    /// </summary>
    public class ShrinkSizeEinstellungen : Form
    {
        private Button button1;
        private Label lbl_ShrinkSize;
        private NumericUpDown nud_ShrinkSize;

        public ShrinkSizeEinstellungen()
        {
            InitializeComponent();
            // A stored value below 0 or above 1000 is outside the box's range, so setting it
            // throws ArgumentOutOfRangeException.
            nud_ShrinkSize.Value = ImportApp.Properties.Settings.Default.ShrinkSize;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ImportApp.Properties.Settings.Default.ShrinkSize = (int)nud_ShrinkSize.Value;
            ImportApp.Properties.Settings.Default.Save();
            MessageBox.Show("Ihre Einstellung wurde gespeichert.");
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.lbl_ShrinkSize = new Label();
            this.nud_ShrinkSize = new NumericUpDown();
            ((ISupportInitialize)(this.nud_ShrinkSize)).BeginInit();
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
            // lbl_ShrinkSize
            // 
            this.lbl_ShrinkSize.AutoSize = true;
            this.lbl_ShrinkSize.Location = new Point(13, 13);
            this.lbl_ShrinkSize.Name = "lbl_ShrinkSize";
            this.lbl_ShrinkSize.Size = new Size(150, 13);
            this.lbl_ShrinkSize.TabIndex = 0;
            this.lbl_ShrinkSize.Text = "PDFs verkleinern ab (MB):";
            // 
            // nud_ShrinkSize
            // 
            this.nud_ShrinkSize.Location = new Point(175, 9);
            this.nud_ShrinkSize.Maximum = 1000;
            this.nud_ShrinkSize.Name = "nud_ShrinkSize";
            this.nud_ShrinkSize.Size = new Size(80, 20);
            this.nud_ShrinkSize.TabIndex = 1;
            // 
            // ShrinkSizeEinstellungen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 40);
            this.Controls.Add(this.nud_ShrinkSize);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lbl_ShrinkSize);
            this.Name = "ShrinkSizeEinstellungen";
            this.Text = "PDF-Größen-Einstellungen";
            ((ISupportInitialize)(this.nud_ShrinkSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
