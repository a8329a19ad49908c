/*
 * A user control that shows SIM records as one tab per rate plan, with a combo box picking one of
 * three schemes and buttons that generate, price and export scheme data. Init loads the rate plans
 * once and builds the tabs, then FillTabPage gives the selected tab its own grid and pager the
 * first time it is shown. Load fetches one page of records filtered by the chosen scheme and by
 * the selected tab's rate plan. The dg and pager fields always point at the selected tab's
 * controls, and the paging handler relies on this. Progress and status updates from the services
 * are re-raised through this control's own events.
 */
namespace WELTELIO.ChinaUnicomInventory.UI.MyControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using WELTELIO.ChinaUnicomInventory.BLL;
    using WELTELIO.ChinaUnicomInventory.Common;
    using WELTELIO.ChinaUnicomInventory.Model;
    using WELTELIO.ChinaUnicomInventory.Service;

    public class UC_Inventory : UserControl
    {
        /// <summary>
        /// Kept for the control's lifetime, so the remove-then-add of handlers in btnCreate_Click
        /// always acts on the same instance.
        /// </summary>
        private InventoryService inventoryService = new InventoryService();

        /// <summary>
        /// Kept for the control's lifetime for the same reason, in btnExport_Click.
        /// </summary>
        private SimService simService = new SimService();

        private IContainer components;

        private TabControl tcRatePlan;

        private TabPage tpScheme1;

        private TabPage tpScheme2;

        private TabPage tpScheme3;

        private Panel panel2;

        private ComboBox cbScheme;

        private Button btnExport;

        private Button btnCalculation;

        private Button btnCreate;

        private Pager pager1;

        private DataGridView dataGridView1;

        /// <summary>
        /// Gives the paged SIM records that Load binds to the grid.
        /// </summary>
        private SimBLL bllSim = new SimBLL();

        /// <summary>
        /// Raised by the ON_ forwarders and by btnExport_Click, which clears the host's status
        /// display before exporting.
        /// </summary>
        public event TS_TaskStatusLableHandler TS_TaskStatusLable;

        public event TS_ExecuteStatusLableHandler TS_ExecuteStatusLable;

        public event TS_ProgressBarHandler TS_ProgressBar;

        /// <summary>
        /// The grid of the selected tab, reassigned by FillTabPage each time; Load writes its page
        /// into it.
        /// </summary>
        private DataGridView dg;

        /// <summary>
        /// The pager of the selected tab, reassigned alongside dg; Load reads its current page and
        /// page size.
        /// </summary>
        private Pager pager;

        /// <summary>
        /// Loaded once in Init; entry i belongs to tab i, and Load relies on that pairing.
        /// </summary>
        private List<RatePlan> ratePlans;

        public UC_Inventory()
        {
            this.InitializeComponent();
            // Must come after InitializeComponent, because Init uses the combo box and tab control
            // it creates.
            this.Init();
        }

        private void Init()
        {
            this.ratePlans = new InventoryService().GetRatePlan();
            // Set before the handler below is attached, so this assignment does not trigger a
            // FillTabPage; InitTabControl does the single initial fill.
            this.cbScheme.SelectedIndex = 0;
            this.cbScheme.SelectedIndexChanged += new EventHandler(this.cbScheme_SelectedIndexChanged);
            this.InitTabControl();
        }

        private void InitTabControl()
        {
            // Removes the designer's three tabs, together with their pager and grid, and replaces
            // them with one empty tab per rate plan.
            this.tcRatePlan.Controls.Clear();
            foreach (RatePlan ratePlan in this.ratePlans)
            {
                TabPage tabPage = new TabPage();
                tabPage.Text = ratePlan.RatePlanName;
                tabPage.ToolTipText = "12";
                this.tcRatePlan.Controls.Add(tabPage);
            }
            this.FillTabPage();
        }

        private void FillTabPage()
        {
            int selectedIndex = this.tcRatePlan.SelectedIndex;
            // With no rate plans there is no tab to fill.
            if (selectedIndex < 0)
            {
                return;
            }
            TabPage tabPage = (TabPage)this.tcRatePlan.Controls[selectedIndex];
            // Grids and pagers are found by names that carry the tab index, which must match the
            // names set in InitDataGrid and InitPager. A revisited tab therefore reuses its
            // controls and keeps its current page.
            Control[] grids = tabPage.Controls.Find("dg-" + selectedIndex, true);
            Control[] pagers = tabPage.Controls.Find("pager-" + selectedIndex, true);
            this.SuspendLayout();
            if (pagers.Length == 0)
            {
                // The paging handler is attached only when a pager is created, so each pager has
                // it once.
                this.pager = this.InitPager(selectedIndex);
                tabPage.Controls.Add(this.pager);
                this.pager.EventPaging += new EventPagingHandler(this.EventPagingHandler);
            }
            else
            {
                this.pager = (Pager)pagers[0];
            }
            if (grids.Length == 0)
            {
                this.dg = this.InitDataGrid(selectedIndex);
                tabPage.Controls.Add(this.dg);
            }
            else
            {
                this.dg = (DataGridView)grids[0];
            }
            this.ResumeLayout(false);
            // Load fills dg with the pager's current page and returns the total record count,
            // which becomes the pager's NMax.
            this.pager.NMax = this.Load();
            int pageCurrent = this.pager.PageCurrent;
            this.pager.Bind();
            // A page kept from another scheme may lie past this one's last page; Bind brings it
            // back in range, and the page it gives is loaded.
            if (this.pager.PageCurrent < pageCurrent)
            {
                this.Load();
            }
        }

        private int Load()
        {
            // Maps the combo's zero-based index to the scheme number, e.g. index 1 ("填充法") gives
            // [Scheme]=2.
            int scheme = this.cbScheme.SelectedIndex + 1;
            int recordCount;
            // The filter pairs the scheme from the combo box with the rate plan whose position in
            // ratePlans matches the selected tab, so tab order must stay the same as ratePlans
            // order; the total row count comes back through recordCount.
            List<Sim> sims = this.bllSim.GetModelList(this.pager.PageCurrent, this.pager.PageSize, string.Format("[Scheme]={0} AND [SuggestionRatePlanID]={1}", scheme, this.ratePlans[this.tcRatePlan.SelectedIndex].RatePlanID), "", out recordCount);
            this.dg.DataSource = sims;
            return recordCount;
        }

        /// <summary>
        /// Builds a grid named "dg-" plus the tab index, with the fixed columns from
        /// InitDataGridColumn.
        /// </summary>
        private DataGridView InitDataGrid(int tabIndex)
        {
            DataGridView dataGridView = new DataGridView();
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.Location = new Point(3, 3);
            dataGridView.Name = "dg-" + tabIndex;
            dataGridView.RowTemplate.Height = 23;
            dataGridView.Size = new Size(466, 298);
            dataGridView.TabIndex = 0;
            this.InitDataGridColumn(dataGridView);
            return dataGridView;
        }

        private void InitDataGridColumn(DataGridView dg)
        {
            // The checkbox column is added first so it sits at cell index 0, which
            // cbHeader_OnCheckBoxClicked writes to.
            DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            DatagridViewCheckBoxHeaderCell cell = new DatagridViewCheckBoxHeaderCell();
            dataGridViewCheckBoxColumn.HeaderCell = cell;
            cell.OnCheckBoxClicked += new CheckBoxClickedHandler(this.cbHeader_OnCheckBoxClicked);
            dataGridViewCheckBoxColumn.Width = 30;
            dg.Columns.Add(dataGridViewCheckBoxColumn);
            DataGridViewTextBoxColumn simIdColumn = new DataGridViewTextBoxColumn
            {
                HeaderText = "编号",
                DataPropertyName = "SimID",
                ReadOnly = true
            };
            dg.Columns.Add(simIdColumn);
            DataGridViewTextBoxColumn iccidColumn = new DataGridViewTextBoxColumn
            {
                HeaderText = "ICCID",
                DataPropertyName = "ICCID",
                Width = 150,
                ReadOnly = true
            };
            dg.Columns.Add(iccidColumn);
            DataGridViewTextBoxColumn usageColumn = new DataGridViewTextBoxColumn
            {
                HeaderText = "周期累计用量(MB)",
                DataPropertyName = "CycleToDateUsage",
                Width = 150,
                ReadOnly = true
            };
            dg.Columns.Add(usageColumn);
            // With auto-generation off, a bound List<Sim> shows only the columns declared above,
            // each bound through its DataPropertyName.
            dg.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Sets the checkbox in column 0 of every row to the header checkbox's state. EndEdit first
        /// commits any cell being edited, so that cell also takes the new value.
        /// </summary>
        private void cbHeader_OnCheckBoxClicked(object sender, bool state)
        {
            DataGridView dgView = sender as DataGridView;
            dgView.EndEdit();
            dgView.Rows.Cast<DataGridViewRow>().ToList().ForEach(t => t.Cells[0].Value = state);
        }

        /// <summary>
        /// Builds a pager named "pager-" plus the tab index, starting at page 0 with 20 rows per
        /// page.
        /// </summary>
        private Pager InitPager(int tabIndex)
        {
            return new Pager
            {
                Dock = DockStyle.Bottom,
                Location = new Point(3, 271),
                Name = "pager-" + tabIndex,
                NMax = 0,
                PageCount = 0,
                PageCurrent = 0,
                PageSize = 20,
                Size = new Size(466, 30),
                TabIndex = 1
            };
        }

        /// <summary>
        /// Called by the pager when the page changes. It reloads the selected tab's grid for the
        /// new page and returns the current total count.
        /// </summary>
        public int EventPagingHandler(EventPagingArg e)
        {
            return this.Load();
        }

        /// <summary>
        /// Status updates from the inventory run are passed on through the ON_ forwarders to this
        /// control's events.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The handlers are removed first, so each status update is forwarded once however
            // often the button is clicked.
            this.inventoryService.TS_TaskStatusLable -= new TS_TaskStatusLableHandler(this.ON_TS_TaskStatusLable);
            this.inventoryService.TS_ExecuteStatusLable -= new TS_ExecuteStatusLableHandler(this.ON_TS_ExecuteStatusLable);
            this.inventoryService.TS_ProgressBar -= new TS_ProgressBarHandler(this.ON_TS_ProgressBar);
            this.inventoryService.TS_TaskStatusLable += new TS_TaskStatusLableHandler(this.ON_TS_TaskStatusLable);
            this.inventoryService.TS_ExecuteStatusLable += new TS_ExecuteStatusLableHandler(this.ON_TS_ExecuteStatusLable);
            this.inventoryService.TS_ProgressBar += new TS_ProgressBarHandler(this.ON_TS_ProgressBar);
            this.inventoryService.Inventory(0);
        }

        private void btnCalculation_Click(object sender, EventArgs e)
        {
            // Uses the same index+1 scheme number as Load; the format gives, e.g., 12.5 as
            // "￥12.50元".
            decimal amount = this.inventoryService.Calculation(this.cbScheme.SelectedIndex + 1);
            MessageBox.Show(string.Format("合计：{0}", amount.ToString("￥0.00元")), "计算价格", MessageBoxButtons.OK);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "xua";
            this.TS_TaskStatusLable(null, false);
            this.TS_ExecuteStatusLable(null, false);
            this.TS_ProgressBar(0, false);
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string selectedPath = folderBrowserDialog.SelectedPath;
                int selectedIndex = this.cbScheme.SelectedIndex;
                this.simService.TS_TaskStatusLable -= new TS_TaskStatusLableHandler(this.ON_TS_TaskStatusLable);
                this.simService.TS_ExecuteStatusLable -= new TS_ExecuteStatusLableHandler(this.ON_TS_ExecuteStatusLable);
                this.simService.TS_ProgressBar -= new TS_ProgressBarHandler(this.ON_TS_ProgressBar);
                this.simService.TS_TaskStatusLable += new TS_TaskStatusLableHandler(this.ON_TS_TaskStatusLable);
                this.simService.TS_ExecuteStatusLable += new TS_ExecuteStatusLableHandler(this.ON_TS_ExecuteStatusLable);
                this.simService.TS_ProgressBar += new TS_ProgressBarHandler(this.ON_TS_ProgressBar);
                // Export runs asynchronously through the delegate. The delegate itself is passed
                // as the async state, so ExportComplete can call EndInvoke on it.
                MyExport myExport = this.simService.Export;
                myExport.BeginInvoke(selectedIndex + 1, selectedPath, new AsyncCallback(this.ExportComplete), myExport);
            }
        }

        /// <summary>
        /// The async callback runs off the UI thread, so it re-posts itself to the UI thread before
        /// showing any dialog. EndInvoke returns the exported file path and rethrows any exception
        /// from Export. Explorer's "/e,/select," argument opens the folder with that file selected.
        /// </summary>
        private void ExportComplete(IAsyncResult parameter)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new AsyncCallback(this.ExportComplete), parameter);
                return;
            }
            MyExport myExport = (MyExport)parameter.AsyncState;
            string filePath = myExport.EndInvoke(parameter);
            DialogResult dialogResult = MessageBox.Show("您确定要打开文件夹吗?", "导出", MessageBoxButtons.OKCancel);
            if (dialogResult == DialogResult.OK)
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo("Explorer.exe");
                processStartInfo.Arguments = "/e,/select," + filePath;
                Process.Start(processStartInfo);
            }
        }

        /// <summary>
        /// Services call this and the two forwarders below; each re-raises the matching event of
        /// this control with the same arguments.
        /// </summary>
        public void ON_TS_TaskStatusLable(string text, bool isShow = true)
        {
            this.TS_TaskStatusLable(text, isShow);
        }

        public void ON_TS_ExecuteStatusLable(string text, bool isShow = true)
        {
            this.TS_ExecuteStatusLable(text, isShow);
        }

        public void ON_TS_ProgressBar(int value, bool isShow = true)
        {
            this.TS_ProgressBar(value, isShow);
        }

        /// <summary>
        /// Selected fires after the switch, so FillTabPage reads the index of the tab being opened.
        /// </summary>
        private void tcRatePlan_Selected(object sender, TabControlEventArgs e)
        {
            this.FillTabPage();
        }

        private void cbScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only the selected tab for the new scheme; other tabs are refilled when they
            // are next selected.
            this.FillTabPage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tcRatePlan = new TabControl();
            this.tpScheme1 = new TabPage();
            this.pager1 = new Pager();
            this.tpScheme2 = new TabPage();
            this.tpScheme3 = new TabPage();
            this.panel2 = new Panel();
            this.cbScheme = new ComboBox();
            this.btnExport = new Button();
            this.btnCalculation = new Button();
            this.btnCreate = new Button();
            this.dataGridView1 = new DataGridView();
            this.tcRatePlan.SuspendLayout();
            this.tpScheme1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.tcRatePlan.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top);
            this.tcRatePlan.Controls.Add(this.tpScheme1);
            this.tcRatePlan.Controls.Add(this.tpScheme2);
            this.tcRatePlan.Controls.Add(this.tpScheme3);
            this.tcRatePlan.Location = new Point(10, 60);
            this.tcRatePlan.Name = "tcRatePlan";
            this.tcRatePlan.SelectedIndex = 0;
            this.tcRatePlan.ShowToolTips = true;
            this.tcRatePlan.Size = new Size(480, 330);
            this.tcRatePlan.TabIndex = 1;
            this.tcRatePlan.Selected += new TabControlEventHandler(this.tcRatePlan_Selected);
            this.tpScheme1.Controls.Add(this.pager1);
            this.tpScheme1.Controls.Add(this.dataGridView1);
            this.tpScheme1.Location = new Point(4, 22);
            this.tpScheme1.Name = "tpScheme1";
            this.tpScheme1.Padding = new Padding(3);
            this.tpScheme1.Size = new Size(472, 304);
            this.tpScheme1.TabIndex = 0;
            this.tpScheme1.Text = "区域划分法";
            this.tpScheme1.UseVisualStyleBackColor = true;
            this.pager1.Dock = DockStyle.Bottom;
            this.pager1.Location = new Point(3, 271);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 0;
            this.pager1.PageSize = 20;
            this.pager1.Size = new Size(466, 30);
            this.pager1.TabIndex = 1;
            this.tpScheme2.Location = new Point(4, 22);
            this.tpScheme2.Name = "tpScheme2";
            this.tpScheme2.Padding = new Padding(3);
            this.tpScheme2.Size = new Size(472, 304);
            this.tpScheme2.TabIndex = 1;
            this.tpScheme2.Text = "填充法";
            this.tpScheme2.UseVisualStyleBackColor = true;
            this.tpScheme3.Location = new Point(4, 22);
            this.tpScheme3.Name = "tpScheme3";
            this.tpScheme3.Padding = new Padding(3);
            this.tpScheme3.Size = new Size(472, 304);
            this.tpScheme3.TabIndex = 2;
            this.tpScheme3.Text = "平均法";
            this.tpScheme3.UseVisualStyleBackColor = true;
            this.panel2.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.cbScheme);
            this.panel2.Controls.Add(this.btnExport);
            this.panel2.Controls.Add(this.btnCalculation);
            this.panel2.Controls.Add(this.btnCreate);
            this.panel2.Location = new Point(10, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(476, 40);
            this.panel2.TabIndex = 2;
            this.cbScheme.FormattingEnabled = true;
            this.cbScheme.Items.AddRange(new object[]
            {
                "区域划分法",
                "填充法",
                "平均法"
            });
            this.cbScheme.Location = new Point(10, 10);
            this.cbScheme.Name = "cbScheme";
            this.cbScheme.Size = new Size(140, 20);
            this.cbScheme.TabIndex = 0;
            this.btnExport.Location = new Point(349, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(85, 20);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出方案数据";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnCalculation.Location = new Point(258, 10);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new Size(85, 20);
            this.btnCalculation.TabIndex = 1;
            this.btnCalculation.Text = "计算价格";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new EventHandler(this.btnCalculation_Click);
            this.btnCreate.Location = new Point(156, 10);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new Size(96, 20);
            this.btnCreate.TabIndex = 0;
            this.btnCreate.Text = "生成方案数据";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(466, 298);
            this.dataGridView1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tcRatePlan);
            this.Name = "UC_Inventory";
            this.Size = new Size(500, 400);
            this.tcRatePlan.ResumeLayout(false);
            this.tpScheme1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The signature that SimService.Export must match: the scheme number and a folder path in,
        /// the written file path out.
        /// </summary>
        public delegate string MyExport(int scheme, string fileName);
    }
}
