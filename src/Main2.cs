/*
 * Shows a baseline cost total (scheme 0) and three paged SIM grids (schemes 1 to 3), each with its
 * own total and its saving against the baseline. Import and optimisation run as service delegates
 * started with BeginInvoke on a pool thread. Their callbacks call per-scheme handlers, and each
 * handler re-posts itself to the UI thread before it reloads a grid. Both services report status
 * text, progress and exceptions through events wired in the constructor, and every handler
 * marshals to the UI thread. scheme0Amount is shared state: it must be computed before any scheme
 * 1 to 3 total, because their reduction figures divide by it.
 */
using WELTELIO.ChinaUnicomInventory.BLL;
using WELTELIO.ChinaUnicomInventory.Model;
using WELTELIO.ChinaUnicomInventory.Service;
using WELTELIO.ChinaUnicomInventory.UI.MyControl;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Com.Utilities.Exceptions;
using System.Drawing;

namespace WELTELIO.ChinaUnicomInventory.UI
{
    public partial class Main2 : Form
    {
        /// <summary>
        /// Runs the paged, per-scheme SIM query behind each grid in LoadScheme.
        /// </summary>
        SimBLL bllSim = new SimBLL();
        /// <summary>
        /// Provides the Import and Export delegates and raises the status, progress and exception
        /// events.
        /// </summary>
        SimService simService = new SimService();
        /// <summary>
        /// Supplies Calculation(scheme) for every total and the Inventory delegate for
        /// optimisation.
        /// </summary>
        InventoryService inventoryService = new InventoryService();

        /// <summary>
        /// Baseline total from Calculation(0); while it is 0 or less, the scheme labels show only
        /// their own total, because the percentage would divide by it.
        /// </summary>
        decimal scheme0Amount = 0;
        bool isRemind = false;   // 是否提醒

        public Main2()
        {
            InitializeComponent();

            lblScheme0.ForeColor = Color.Red;
            lblScheme1Export.ForeColor = Color.Red;
            lblScheme2Export.ForeColor = Color.Red;
            lblScheme3Export.ForeColor = Color.Red;

            // Both services raise the same four events into the same handlers, so the status bar
            // reflects whichever service is working.
            simService.TS_TaskStatusLable += ON_TS_TaskStatusLable;
            simService.TS_ExecuteStatusLable += ON_TS_ExecuteStatusLable;
            simService.TS_ProgressBar += ON_TS_ProgressBar;
            simService.Exception += ON_Exception;

            inventoryService.TS_TaskStatusLable += ON_TS_TaskStatusLable;
            inventoryService.TS_ExecuteStatusLable += ON_TS_ExecuteStatusLable;
            inventoryService.TS_ProgressBar += ON_TS_ProgressBar;
            inventoryService.Exception += ON_Exception;

            lblUserInfo.Text = UserService.UserName + (UserService.UserTypeID == 1 ? "[Vip用户]" : "[试用用户]") + "   到期时间：" + UserService.ExpiryTime.ToString("yyyy-MM-dd");

            this.Text = Config.programName;

            this.toolStripStatusLabel1.Text = "alnotix-" + Config.programName + Config.version;

            // Must follow InitializeComponent, because it binds the designer's grids and pagers
            // and subscribes to their paging events.
            InitScheme();
        }

        private void meumRatePlan_Click(object sender, EventArgs e)
        {
            RatePlanManage r = new RatePlanManage();
            r.ShowDialog();
        }

        private void meumChangePassword_Click(object sender, EventArgs e)
        {
            ChangePassword cp = new ChangePassword();
            cp.ShowDialog();
        }


        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // Expired users get the renewal dialog instead of an import.
            if (UserService.UserStatus == (int)UserStatus.Expired)
            {
                Renew r = new Renew();
                r.ShowDialog();
            }
            else
            {
                // The rate plans are loaded on the UI thread and handed to the import; an empty
                // list stops the upload before any file is chosen.
                List<RatePlan> RatePlans = new RatePlanBLL().GetModelList();
                if (RatePlans.Count == 0)
                {
                    MessageBox.Show("请先设置资费计划，再上传设备信息。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "上传设备";
                ofd.Filter = "Excel 工作簿(*.xlsx)|*.xlsx| Excel 97-2003 工作簿(*.xls)|*.xls";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string fileName = ofd.SafeFileName;
                    string tempPath = Application.StartupPath + @"\_temp\";
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    // Builds a unique temp name, for example "devices.xlsx" becomes "devices_"
                    // plus a 17-digit millisecond timestamp plus ".xlsx". File.Copy without
                    // overwrite throws if the target exists, so the timestamp lets the same file
                    // be uploaded twice.
                    string temFilePath = tempPath + fileName.Substring(0, fileName.LastIndexOf('.'))
                        + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + fileName.Substring(fileName.LastIndexOf('.'));
                    // The import reads this private copy under _temp, not the user's original
                    // file.
                    File.Copy(ofd.FileName, temFilePath);

                    // The delegate itself is passed as the async state so the callback can call
                    // EndInvoke on the same instance.
                    MyImport import = simService.Import;
                    import.BeginInvoke(RatePlans, temFilePath, cbCover.Checked, SimImportCallBack, import);
                }
            }
        }

        /// <summary>
        /// Runs on the pool thread once the import ends. EndInvoke rethrows anything Import threw;
        /// its boolean result is discarded, so all four schemes refresh whether or not the import
        /// succeeded.
        /// </summary>
        private void SimImportCallBack(IAsyncResult parameter)
        {
            MyImport myImport = (MyImport)parameter.AsyncState;
            myImport.EndInvoke(parameter);

            // The handler is invoked directly on the pool thread; it re-posts itself to the UI
            // thread, and the posts arrive in call order, so scheme 0's baseline is set before
            // schemes 1 to 3 reload.
            MySimChangeHandle h = new MySimChangeHandle(SimImportChangeHandle);
            h.Invoke(0);
            h.Invoke(1);
            h.Invoke(2);
            h.Invoke(3);
        }

        public delegate void MySimChangeHandle(int scheme);

        /// <summary>
        /// The post-import refresh: it recomputes the baseline, reloads each scheme grid at page 1
        /// and clears the scheme's total label, since the old totals no longer match the data.
        /// </summary>
        public void SimImportChangeHandle(int scheme)
        {
            DataGridView dg;
            Pager pager;
            Label lblExport;
            // For scheme 0 all three outputs stay null; only the case-0 branch runs then, and it
            // does not use them.
            GetSchemeControl(scheme, out dg, out pager, out lblExport);

            if (this.InvokeRequired)
            {
                // Queues the same call on the UI thread and leaves; the control lookup above is
                // simply repeated there.
                this.BeginInvoke(new MySimChangeHandle(this.SimImportChangeHandle), scheme);
                return;
            }
            switch (scheme)
            {
                case 0:
                    scheme0Amount = inventoryService.Calculation(0);
                    lblScheme0.Text = string.Format("合计：{0}", scheme0Amount.ToString("￥0.00元"));
                    break;
                default:
                    // Passing page 1 resets the pager to the first page; the returned record count
                    // becomes the pager's NMax before Bind redraws it.
                    pager.NMax = LoadScheme(scheme, 1);
                    lblExport.Text = "";
                    pager.Bind();
                    break;
            }

        }

        private void btnInventory_Click(object sender, EventArgs e)
        {
            if (UserService.UserStatus == (int)UserStatus.Expired)
            {
                Renew r = new Renew();
                r.ShowDialog();
            }
            else
            {
                // Runs the optimisation asynchronously with the entered hours; the delegate is
                // again passed as state for EndInvoke.
                MyInventory myInventory = inventoryService.Inventory;

                int surplHours = 0;
                // The key filter blocks non-digits, but an empty box or a value beyond int range
                // (such as "99999999999") still fails here.
                if (!int.TryParse(txtSurplHours.Text, out surplHours))
                {
                    MessageBox.Show("剩余小时错误", "提示", MessageBoxButtons.OK);
                    return;
                }

                myInventory.BeginInvoke(surplHours, new AsyncCallback(InventoryCallBack), myInventory);
            }
        }

        /// <summary>
        /// Refreshes schemes 1 to 3 only when Inventory returns true. Scheme 0 is not recomputed,
        /// so the reductions compare against the baseline already held in scheme0Amount.
        /// </summary>
        private void InventoryCallBack(IAsyncResult parameter)
        {
            MyInventory myInventory = (MyInventory)parameter.AsyncState;
            bool b = myInventory.EndInvoke(parameter);
            if (b)
            {
                MySimChangeHandle h = new MySimChangeHandle(SimChangeHandle);
                h.Invoke(1);
                h.Invoke(2);
                h.Invoke(3);
            }
        }

        /// <summary>
        /// Differs from SimImportChangeHandle in the default branch: besides reloading page 1, it
        /// recomputes the scheme total and its saving.
        /// </summary>
        public void SimChangeHandle(int scheme)
        {
            DataGridView dg;
            Pager pager;
            Label lblExport;
            GetSchemeControl(scheme, out dg, out pager, out lblExport);

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MySimChangeHandle(this.SimChangeHandle), scheme);
                return;
            }
            switch (scheme)
            {
                case 0:
                    scheme0Amount = inventoryService.Calculation(0);
                    lblScheme0.Text = string.Format("合计：{0}", scheme0Amount.ToString("￥0.00元"));
                    break;
                default:
                    pager.NMax = LoadScheme(scheme, 1);
                    decimal amount = inventoryService.Calculation(scheme);
                    // Guards the percentage; decimal division by zero throws
                    // DivideByZeroException.
                    if (scheme0Amount > 0)
                    {
                        // Example: baseline 1000 and amount 800 give reduction ￥200.00元 and
                        // 20.00%. An amount above the baseline, say 1200, shows -200 and -20.00.
                        lblExport.Text = string.Format("合计：{0}，减少：{1}，降低：{2}%", amount.ToString("￥0.00元"), (scheme0Amount - amount).ToString("￥0.00元"), ((scheme0Amount - amount) / scheme0Amount * 100).ToString("0.00"));
                    }
                    else
                    {
                        lblExport.Text = string.Format("合计：{0}", amount.ToString("￥0.00元"));
                    }
                    pager.Bind();
                    break;
            }
        }

        /// <summary>
        /// 初始化方案
        /// </summary>
        void InitScheme()
        {
            // The baseline is computed first because InitScheme(int) reads scheme0Amount for every
            // percentage.
            scheme0Amount = inventoryService.Calculation(0);
            lblScheme0.Text = string.Format("合计：{0}", scheme0Amount.ToString("￥0.00元"));

            InitScheme(1);
            InitScheme(2);
            InitScheme(3);
        }

        void InitScheme(int scheme)
        {
            DataGridView dg;
            Pager pager;
            Label lblExport;
            GetSchemeControl(scheme, out dg, out pager, out lblExport);

            // Adds columns and subscribes EventPaging each time it runs, so each grid must be
            // initialised once; a second call would duplicate columns and paging handlers.
            InitDataGridColumn(dg);
            // No page index is passed, so the designer's PageCurrent of 1 is used.
            pager.NMax = LoadScheme(scheme);
            pager.Bind();
            pager.EventPaging += EventPagingHandler;

            decimal amount = inventoryService.Calculation(scheme);
            if (scheme0Amount > 0)
            {
                lblExport.Text = string.Format("合计：{0}，减少：{1}，降低：{2}%", amount.ToString("￥0.00元"), (scheme0Amount - amount).ToString("￥0.00元"), ((scheme0Amount - amount) / scheme0Amount * 100).ToString("0.00"));
            }
            else
            {
                lblExport.Text = string.Format("合计：{0}", amount.ToString("￥0.00元"));
            }
        }

        //翻页触发该事件
        public int EventPagingHandler(EventPagingArg e)
        {
            int scheme = 1;
            switch ((e.Sender as Pager).Name)
            {
                case "pager1":
                    scheme = 1;
                    break;
                case "pager2":
                    scheme = 2;
                    break;
                case "pager3":
                    scheme = 3;
                    break;
            }

            return LoadScheme(scheme);
        }

        /// <summary>
        /// pageIndex 0 keeps the pager's current page, and any positive value jumps to that page
        /// first. Callers must pass scheme 1, 2 or 3; any other value leaves pager and dataGridView
        /// null.
        /// </summary>
        int LoadScheme(int scheme, int pageIndex = 0)
        {
            DataGridView dataGridView = null;
            Pager pager = null;
            switch (scheme)
            {
                case 1:
                    dataGridView = dgScheme1;
                    pager = pager1;
                    break;
                case 2:
                    dataGridView = dgScheme2;
                    pager = pager2;
                    break;
                case 3:
                    dataGridView = dgScheme3;
                    pager = pager3;
                    break;
            }

            if (pageIndex > 0)
            {
                pager.PageCurrent = pageIndex;
            }

            int RecordCount;
            // Filters with a clause such as "[Scheme]=2", orders by CycleToDateUsage and reports
            // in RecordCount the total number of matching rows across all pages, not just this
            // page.
            List<Sim> sims = bllSim.GetModelList(pager.PageCurrent, pager.PageSize, string.Format("[Scheme]={0}", scheme), "CycleToDateUsage", out RecordCount);
            // AutoGenerateColumns is false, so only the three columns bound by DataPropertyName
            // show.
            dataGridView.DataSource = sims;
            return RecordCount;
        }

        /// <summary>
        /// Returns the grid, pager and total label of schemes 1 to 3; for any other scheme,
        /// including 0, all three are null.
        /// </summary>
        private void GetSchemeControl(int scheme, out DataGridView dg, out Pager pager, out Label lbl)
        {
            dg = null;
            pager = null;
            lbl = null;
            switch (scheme)
            {
                case 1:
                    dg = dgScheme1;
                    pager = pager1;
                    lbl = lblScheme1Export;
                    break;
                case 2:
                    dg = dgScheme2;
                    pager = pager2;
                    lbl = lblScheme2Export;
                    break;
                case 3:
                    dg = dgScheme3;
                    pager = pager3;
                    lbl = lblScheme3Export;
                    break;
            }
        }

        private DataGridView InitDataGrid(int tabIndex)
        {
            DataGridView dg = new DataGridView();
            dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg.Dock = System.Windows.Forms.DockStyle.Fill;
            dg.Location = new System.Drawing.Point(3, 3);
            dg.Name = "dg-" + tabIndex;
            dg.RowTemplate.Height = 23;
            dg.Size = new System.Drawing.Size(466, 298);
            dg.TabIndex = 0;

            InitDataGridColumn(dg);
            return dg;
        }

        /// <summary>
        /// Builds three read-only text columns bound by property name to ICCID, CycleToDateUsage
        /// and SuggestionRatePlanName.
        /// </summary>
        private void InitDataGridColumn(DataGridView dg)
        {
            DataGridViewTextBoxColumn iccidColumn = new DataGridViewTextBoxColumn();
            iccidColumn.HeaderText = "ICCID";
            iccidColumn.DataPropertyName = "ICCID";
            iccidColumn.Width = 130;
            iccidColumn.ReadOnly = true;
            dg.Columns.Add(iccidColumn);

            DataGridViewTextBoxColumn usageColumn = new DataGridViewTextBoxColumn();
            usageColumn.HeaderText = "周期累计用量(MB)";
            usageColumn.DataPropertyName = "CycleToDateUsage";
            usageColumn.Width = 130;
            usageColumn.ReadOnly = true;
            dg.Columns.Add(usageColumn);

            DataGridViewTextBoxColumn ratePlanColumn = new DataGridViewTextBoxColumn();
            ratePlanColumn.HeaderText = "资费计划";
            ratePlanColumn.DataPropertyName = "SuggestionRatePlanName";
            ratePlanColumn.Width = 200;
            ratePlanColumn.ReadOnly = true;
            dg.Columns.Add(ratePlanColumn);

            // Turning off auto-generation stops a bound List<Sim> from adding a column for every
            // other property of Sim.
            dg.AutoGenerateColumns = false;
        }

        private void cbHeader_OnCheckBoxClicked(object sender, bool state)
        {
            DataGridView dataGrid = sender as DataGridView;
            dataGrid.EndEdit();
            dataGrid.Rows.OfType<DataGridViewRow>().ToList().ForEach(t => t.Cells[0].Value = state);
        }

        /// <summary>
        /// Shared by the three export buttons; the scheme comes from the button's Name, and any
        /// other name leaves it 0.
        /// </summary>
        private void btnSchemeExport_Click(object sender, EventArgs e)
        {
            string controlName = (sender as Button).Name;
            int scheme = 0;
            switch (controlName)
            {
                case "btnScheme1Export":
                    scheme = 1;
                    break;
                case "btnScheme2Export":
                    scheme = 2;
                    break;
                case "btnScheme3Export":
                    scheme = 3;
                    break;
            }

            FolderBrowserDialog m_dlg = new FolderBrowserDialog();
            m_dlg.Description = "选择文件夹";
            if (m_dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = m_dlg.SelectedPath;

                MyExport export = simService.Export;
                AsyncCallback callback = new AsyncCallback(ExportComplete);
                string filePath;
                // filePath is not filled in at this point; the real path comes from EndInvoke in
                // ExportComplete.
                export.BeginInvoke(scheme, fileName, out filePath, callback, export);
            }

        }
        public delegate bool MyExport(int scheme, string fileName, out string filePath);

        private void ExportComplete(IAsyncResult parameter)
        {
            if (this.InvokeRequired)
            {
                // The callback runs on a thread-pool thread; the box is shown from the UI thread.
                this.BeginInvoke(new AsyncCallback(ExportComplete), parameter);
                return;
            }
            MyExport export = (MyExport)parameter.AsyncState;

            string filePath;
            // EndInvoke runs once, on the UI thread after the re-post, and yields both the result
            // and the written path.
            bool b = export.EndInvoke(out filePath, parameter);
            if (b)
            {
                DialogResult dr = MessageBox.Show("导出成功，您确定要打开导出文件夹吗?", "提示", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    // Explorer's /select switch opens the containing folder with the exported file
                    // highlighted.
                    Process.Start(new ProcessStartInfo("Explorer.exe")
                    {
                        Arguments = "/e,/select," + filePath
                    });
                }
            }
        }

        /// <summary>
        /// These signatures must match simService.Import and inventoryService.Inventory, which are
        /// assigned to them.
        /// </summary>
        public delegate bool MyImport(List<RatePlan> ratePlans, string fileName, bool deleteHistoricalData);
        public delegate bool MyInventory(int surplHours);




        /// <summary>
        /// Hiding the label also clears its text, so stale task text does not return the next time
        /// it is shown.
        /// </summary>
        public void ON_TS_TaskStatusLable(string text, bool isShow)
        {
            if (this.InvokeRequired)
            {
                // Marshals through statusStrip1 because the services raise this event from pool
                // threads.
                this.statusStrip1.BeginInvoke(new TS_TaskStatusLableHandler(ON_TS_TaskStatusLable), new object[] { text, isShow });
                return;
            }
            if (isShow)
            {
                slTask.Visible = isShow;
                slTask.Text = text;
            }
            else
            {
                slTask.Visible = isShow;
                slTask.Text = "";
            }
        }

        /// <summary>
        /// Same show-and-clear rule as the task label, for the execution status label.
        /// </summary>
        public void ON_TS_ExecuteStatusLable(string text, bool isShow)
        {
            if (this.InvokeRequired)
            {
                this.statusStrip1.BeginInvoke(new TS_ExecuteStatusLableHandler(ON_TS_ExecuteStatusLable), new object[] { text, isShow });
                return;
            }

            if (isShow)
            {
                slStatus.Visible = isShow;
                slStatus.Text = text;
            }
            else
            {
                slStatus.Visible = isShow;
                slStatus.Text = "";
            }
        }

        /// <summary>
        /// When shown, value must lie within the bar's Minimum and Maximum, or setting Value
        /// throws; hiding resets it to 0.
        /// </summary>
        public void ON_TS_ProgressBar(int value, bool isShow = true)
        {
            if (this.InvokeRequired)
            {
                this.statusStrip1.BeginInvoke(new TS_ProgressBarHandler(ON_TS_ProgressBar), new object[] { value, isShow });
                return;
            }
            if (isShow)
            {
                toolStripProgressBar1.Visible = isShow;
                toolStripProgressBar1.Value = value;
            }
            else
            {
                toolStripProgressBar1.Visible = isShow;
                toolStripProgressBar1.Value = 0;
            }
        }

        /// <summary>
        /// A MsgException carries text meant for the user and is shown as is. Any other exception
        /// is passed with its full text to Program.GetExceptionMsg, and the user sees only a
        /// generic message.
        /// </summary>
        public void ON_Exception(Exception e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ExceptionHandler(ON_Exception), new object[] { e });
                return;
            }

            if (e is MsgException)
            {
                MessageBox.Show(e.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Program.GetExceptionMsg(e, e.ToString());
                MessageBox.Show("请联系管理员", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation before Application.Exit closes every form.
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您确认要退出吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dr == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        private void btnRenew_Click(object sender, EventArgs e)
        {
            // Opens the shop page in the default browser, passing the current access token in the
            // query string.
            BrowserHelper.OpenDefaultBrowserUrl(Config.serviceUrl + "/shop/?accessToken=" + UserService.AccessToken);
        }

        private void dgScheme2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Allows only digits and backspace. Pasted text is not filtered here, which is why
        /// btnInventory_Click still parses the value.
        /// </summary>
        private void txtSurplHours_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
