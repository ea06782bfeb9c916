/*
 * Loading asks the Mem service of every configured licence holder, at its SSL address, for the
 * objects it keeps invisible. Each object becomes a view model that remembers the licence holder's
 * id and that URL. Releasing works on each selected row of the open tab. It reads the object again
 * from the stored URL, sets it visible, writes it back and removes its view model from the bound
 * list, which also removes its grid row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Model;
using ImportApp.Global_Classes;
using ImportApp.Global_Classes.Extensions;
using ImportApp.Webservice_NorveTia;

namespace ImportApp.Forms
{
    /// <summary>
    /// Release tool: lists the condolences and virtual gifts that wait for release on the
    /// portals of all licence holders (getAllInvisibleObjects on each one's Mem service) and
    /// makes the selected ones visible.
    /// </summary>
    public class FreigabeTool : Form
    {
        private TabControl tabControl1;
        private TabPage tp_Condolences;
        private TabPage tp_VirtualGifts;
        private DataGridView dgv_Condolences;
        private DataGridView dgv_VirtualGifts;
        private Button btn_Release;
        /// <summary>
        /// Both lists are bound as grid data sources in the constructor, so adding or removing
        /// items updates the grids without rebinding.
        /// </summary>
        private BindingList<CondolenceViewModel> _condolences = new BindingList<CondolenceViewModel>();
        private BindingList<VirtualGiftViewModel> _virtualGifts = new BindingList<VirtualGiftViewModel>();

        public FreigabeTool()
        {
            InitializeComponent();
            dgv_Condolences.DataSource = _condolences;
            dgv_VirtualGifts.DataSource = _virtualGifts;
        }

        private static ULWebservice_Mem GetMemWebservice(string url)
        {
            // Builds a new proxy for each call with the shared credentials; only the URL decides
            // whose portal answers.
            return new ULWebservice_Mem { Url = url, Credentials = WebserviceHelper.GetCredentials() };
        }

        /// <summary>
        /// A licence holder whose service fails is logged and skipped.
        /// </summary>
        private void FreigabeTool_Load(object sender, EventArgs e)
        {
            foreach (LHConfig lhConfig in LHManager.aryConfigs)
            {
                try
                {
                    string url = WebserviceHelper.ConvertToSsl(lhConfig.WSMemUrl);
                    AllInvisibleObjectsResponseObj invisible = GetMemWebservice(url).getAllInvisibleObjects(lhConfig.ID);
                    // The fallback treats a null array as empty, so it adds no rows instead of
                    // jumping to the catch.
                    foreach (Condolence condolence in invisible.condolences ?? new Condolence[0])
                        _condolences.Add(condolence.Map(lhConfig.ID, url));
                    foreach (VirtualGift virtualGift in invisible.virtualGifts ?? new VirtualGift[0])
                        _virtualGifts.Add(virtualGift.Map(lhConfig.ID, url));
                }
                catch (Exception ex)
                {
                    // Rows already added for this licence holder before the failure stay in the
                    // lists.
                    IFLogger.logError("FreigabeTool LH " + lhConfig.ID + ": " + ex.Message, false);
                }
            }
        }

        /// <summary>
        /// Makes the selected entries of the open tab visible on their portal and takes them off
        /// the list; the list stays scrolled to where they were.
        /// </summary>
        private void btn_Release_Click(object sender, EventArgs e)
        {
            DataGridView grid = tabControl1.SelectedTab == tp_Condolences ? dgv_Condolences : dgv_VirtualGifts;
            // Takes the lowest selected index before the removals shift the rows, or 0 when
            // nothing is selected; selected rows 3, 5 and 7 give 3.
            int firstRow = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).DefaultIfEmpty(0).Min();
            // ToList copies the selection first, because each Remove on the bound list changes
            // SelectedRows during the loop.
            foreach (DataGridViewRow row in grid.SelectedRows.Cast<DataGridViewRow>().ToList())
            {
                if (row.DataBoundItem is CondolenceViewModel condolenceView)
                {
                    ULWebservice_Mem ws = GetMemWebservice(condolenceView.WebserviceUrl);
                    // Fetching by id gives updateCondolence the service's own object, with only
                    // visible changed.
                    Condolence condolence = ws.getCondolenceByID(condolenceView.Id).condolence;
                    condolence.visible = true;
                    ws.updateCondolence(condolence);
                    // A failing service call here ends the loop without being caught; rows handled
                    // before it are already visible and gone from the list.
                    _condolences.Remove(condolenceView);
                }
                else
                {
                    var virtualGiftView = (VirtualGiftViewModel)row.DataBoundItem;
                    ULWebservice_Mem ws = GetMemWebservice(virtualGiftView.WebserviceUrl);
                    VirtualGift virtualGift = ws.getVirtualGiftByID(virtualGiftView.Id).virtualGift;
                    virtualGift.visible = true;
                    ws.updateVirtualGift(virtualGift);
                    _virtualGifts.Remove(virtualGiftView);
                }
            }
            grid.EnsureVisible(firstRow);
        }

        /// <summary>
        /// Whole-row selection keeps SelectedRows filled with the chosen items that the release
        /// button reads.
        /// </summary>
        private static void InitializeGrid(DataGridView grid, string name)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.Dock = DockStyle.Fill;
            grid.Name = name;
            grid.ReadOnly = true;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tp_Condolences = new TabPage();
            this.tp_VirtualGifts = new TabPage();
            this.dgv_Condolences = new DataGridView();
            this.dgv_VirtualGifts = new DataGridView();
            this.btn_Release = new Button();
            ((ISupportInitialize)(this.dgv_Condolences)).BeginInit();
            ((ISupportInitialize)(this.dgv_VirtualGifts)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Condolences, dgv_VirtualGifts
            // 
            InitializeGrid(this.dgv_Condolences, "dgv_Condolences");
            InitializeGrid(this.dgv_VirtualGifts, "dgv_VirtualGifts");
            // 
            // tp_Condolences
            // 
            this.tp_Condolences.Controls.Add(this.dgv_Condolences);
            this.tp_Condolences.Name = "tp_Condolences";
            this.tp_Condolences.Text = "Kondolenzen";
            // 
            // tp_VirtualGifts
            // 
            this.tp_VirtualGifts.Controls.Add(this.dgv_VirtualGifts);
            this.tp_VirtualGifts.Name = "tp_VirtualGifts";
            this.tp_VirtualGifts.Text = "Virtuelle Geschenke";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tp_Condolences);
            this.tabControl1.Controls.Add(this.tp_VirtualGifts);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(860, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // btn_Release
            // 
            this.btn_Release.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_Release.Location = new Point(772, 520);
            this.btn_Release.Name = "btn_Release";
            this.btn_Release.Size = new Size(100, 23);
            this.btn_Release.TabIndex = 1;
            this.btn_Release.Text = "Freigeben";
            this.btn_Release.UseVisualStyleBackColor = true;
            this.btn_Release.Click += new EventHandler(this.btn_Release_Click);
            // 
            // FreigabeTool
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(884, 555);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_Release);
            this.Name = "FreigabeTool";
            this.Text = "FreigabeTool";
            this.Load += new EventHandler(this.FreigabeTool_Load);
            ((ISupportInitialize)(this.dgv_Condolences)).EndInit();
            ((ISupportInitialize)(this.dgv_VirtualGifts)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
