/*
 * The bar and label are public, so the caller sets progressBar1.Value and lblDesc.Text itself; the
 * form computes nothing.
 */
using System.Windows.Forms;

namespace ImportApp.Forms
{
    /// <summary>
    /// Progress window of an unpacking (ZipArchivHandler.unGZipFile): the bar in percent and the
    /// name of the file being written.
    /// </summary>
    public class ProgressForm : Form
    {
        public ProgressBar progressBar1;
        public Label lblDesc;

        public ProgressForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.lblDesc = new Label();
            this.SuspendLayout();
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Size = new System.Drawing.Size(360, 23);
            this.lblDesc.Location = new System.Drawing.Point(12, 44);
            this.lblDesc.Size = new System.Drawing.Size(360, 20);
            this.ClientSize = new System.Drawing.Size(384, 76);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblDesc);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Entpacken";
            this.ResumeLayout(false);
        }
    }
}
