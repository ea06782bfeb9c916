/*
 * Lists every loaded licence holder configuration in a drop-down. Choosing one decodes its stored
 * instructions into the rich text box, and the button stores the box's RTF back into that same
 * configuration object and the database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.Business.Globales;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;

namespace ImportApp.Forms
{
    /// <summary>
    /// Edits a licence holder's instructions (RTF) that the review windows show beside each
    /// notice. Saving writes tbl_config.vInstructions and the loaded LHConfig, so review windows
    /// opened later in this session show the new text.
    /// </summary>
    public class InstructionsEinstellungen : Form
    {
        private Label lbl_LH;
        private ComboBox cbx_LH;
        private RichTextBox rtb_Instructions;
        private Button button1;

        public InstructionsEinstellungen()
        {
            InitializeComponent();

            foreach (LHConfig lhConfig in LHManager.aryConfigs)
            {
                cbx_LH.Items.Add(lhConfig);
            }
        }

        private void cbx_LH_SelectedIndexChanged(object sender, EventArgs e)
        {
            LHConfig lhConfig = (LHConfig)cbx_LH.SelectedItem;
            // Each selection replaces the box's content, so unsaved edits for the previously
            // chosen licence holder are lost.
            rtb_Instructions.Rtf = lhConfig.Instructions.DecodeRtfInstructions();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Requires a chosen licence holder, since SelectedItem is null before one is picked.
            LHConfig lhConfig = (LHConfig)cbx_LH.SelectedItem;
            lhConfig.Instructions = rtb_Instructions.Rtf;
            // The LHConfig object is changed before the database write, so a failing write leaves
            // the new text in memory for this session only.
            DBConnection.UpdateInstructions(lhConfig.ID, lhConfig.Instructions);
            MessageBox.Show("Ihre Einstellung wurde gespeichert.");
        }

        private void InitializeComponent()
        {
            this.lbl_LH = new Label();
            this.cbx_LH = new ComboBox();
            this.rtb_Instructions = new RichTextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // lbl_LH
            // 
            this.lbl_LH.AutoSize = true;
            this.lbl_LH.Location = new Point(13, 13);
            this.lbl_LH.Name = "lbl_LH";
            this.lbl_LH.Size = new Size(75, 13);
            this.lbl_LH.TabIndex = 0;
            this.lbl_LH.Text = "Lizenznehmer:";
            // 
            // cbx_LH
            // 
            this.cbx_LH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx_LH.Location = new Point(94, 9);
            this.cbx_LH.Name = "cbx_LH";
            this.cbx_LH.Size = new Size(279, 21);
            this.cbx_LH.TabIndex = 1;
            this.cbx_LH.SelectedIndexChanged += new EventHandler(this.cbx_LH_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new Point(379, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Speichern";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // rtb_Instructions
            // 
            this.rtb_Instructions.Location = new Point(13, 40);
            this.rtb_Instructions.Name = "rtb_Instructions";
            this.rtb_Instructions.Size = new Size(441, 400);
            this.rtb_Instructions.TabIndex = 2;
            this.rtb_Instructions.Text = "";
            // 
            // InstructionsEinstellungen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 452);
            this.Controls.Add(this.lbl_LH);
            this.Controls.Add(this.cbx_LH);
            this.Controls.Add(this.rtb_Instructions);
            this.Controls.Add(this.button1);
            this.Name = "InstructionsEinstellungen";
            this.Text = "Besonderheiten";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
