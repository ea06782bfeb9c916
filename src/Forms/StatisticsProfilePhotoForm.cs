/*
 * Shows a read-only grid that fills the window and sizes its columns to their content, bound to
 * the portrait-photo statistics from a new DBConnection.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.DataLayer;

namespace ImportApp.Forms
{
    /// <summary>
    /// Shows per licence holder how many portrait photos were imported: in total, today, this
    /// month, last month and this year (DBConnection.GetStatisticProfilePhoto).
    /// </summary>
    public class StatisticsProfilePhotoForm : Form
    {
        private DataGridView dgv_Statistics;

        public StatisticsProfilePhotoForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the grid; the data is loaded once and
            // not refreshed while the form stays open.
            dgv_Statistics.DataSource = new DBConnection().GetStatisticProfilePhoto();
        }

        private void InitializeComponent()
        {
            this.dgv_Statistics = new DataGridView();
            ((ISupportInitialize)(this.dgv_Statistics)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Statistics
            // 
            this.dgv_Statistics.AllowUserToAddRows = false;
            this.dgv_Statistics.AllowUserToDeleteRows = false;
            this.dgv_Statistics.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_Statistics.Dock = DockStyle.Fill;
            this.dgv_Statistics.Name = "dgv_Statistics";
            this.dgv_Statistics.ReadOnly = true;
            this.dgv_Statistics.TabIndex = 0;
            // 
            // StatisticsProfilePhotoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 400);
            this.Controls.Add(this.dgv_Statistics);
            this.Name = "StatisticsProfilePhotoForm";
            this.Text = "Statistik Portraitfotos";
            ((ISupportInitialize)(this.dgv_Statistics)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
