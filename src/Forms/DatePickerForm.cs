/*
 * A small dialog. setData must give it the StartUpForm before the button is clicked, because the
 * click writes the picked date into that form's publishDate and then closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.Views;

namespace ImportApp.Forms
{
    /// <summary>
    /// Asks for the publish date of a delivery and writes it into StartUpForm.publishDate as
    /// dd.MM.yyyy; closing the window without "Übernehmen" leaves publishDate as it was.
    /// </summary>
    public class DatePickerForm : Form
    {
        private DateTimePicker dtp_PublishDate;
        private Button button1;
        private Label lbl_Date;
        private StartUpForm _startUpForm;

        public DatePickerForm()
        {
            InitializeComponent();
        }

        public void setData(StartUpForm startUpForm)
        {
            _startUpForm = startUpForm;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The time of day is dropped: a picker value of 10 January 2020, 15:42 gives
            // "10.01.2020".
            _startUpForm.publishDate = dtp_PublishDate.Value.ToString("dd.MM.yyyy");
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dtp_PublishDate = new DateTimePicker();
            this.button1 = new Button();
            this.lbl_Date = new Label();
            this.SuspendLayout();
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Location = new Point(13, 13);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new Size(95, 13);
            this.lbl_Date.TabIndex = 0;
            this.lbl_Date.Text = "Erscheinungsdatum:";
            // 
            // dtp_PublishDate
            // 
            this.dtp_PublishDate.Format = DateTimePickerFormat.Short;
            this.dtp_PublishDate.Location = new Point(125, 9);
            this.dtp_PublishDate.Name = "dtp_PublishDate";
            this.dtp_PublishDate.Size = new Size(150, 20);
            this.dtp_PublishDate.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(285, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(85, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Übernehmen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // DatePickerForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 40);
            this.Controls.Add(this.lbl_Date);
            this.Controls.Add(this.dtp_PublishDate);
            this.Controls.Add(this.button1);
            this.Name = "DatePickerForm";
            this.Text = "DatePickerForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
