/*
 * A read-only, non-wrapping text box fills the window. Each AddVersionText call appends one line
 * that ends with the programmer's enum name in brackets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImportApp.Forms
{
    /// <summary>
    /// Read-only list of text lines under a given title; StartUpForm fills it with the version
    /// history, one line per version and programmer.
    /// </summary>
    public class LoggingForm : Form
    {
        public enum Programmer { Bird, Calrino, Milevik }

        private TextBox tbx_Log;

        public LoggingForm(string title)
        {
            InitializeComponent();
            this.Text = title;
        }

        public void AddVersionText(string text, Programmer programmer)
        {
            // For example, ("1.2", Bird) appends "1.2 (Bird)" and a line break.
            tbx_Log.AppendText(text + " (" + programmer + ")" + Environment.NewLine);
        }

        private void InitializeComponent()
        {
            this.tbx_Log = new TextBox();
            this.SuspendLayout();
            // 
            // tbx_Log
            // 
            this.tbx_Log.Dock = DockStyle.Fill;
            this.tbx_Log.Multiline = true;
            this.tbx_Log.Name = "tbx_Log";
            this.tbx_Log.ReadOnly = true;
            this.tbx_Log.ScrollBars = ScrollBars.Both;
            this.tbx_Log.WordWrap = false;
            this.tbx_Log.TabIndex = 0;
            // 
            // LoggingForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 500);
            this.Controls.Add(this.tbx_Log);
            this.Name = "LoggingForm";
            this.Text = "LoggingForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
