namespace WELTELIO.ChinaUnicomInventory.UI
{
    partial class Main2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main2));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.meumRatePlan = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSystemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.meumChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slTask = new System.Windows.Forms.ToolStripStatusLabel();
            this.slStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblScheme0 = new System.Windows.Forms.Label();
            this.cbCover = new System.Windows.Forms.CheckBox();
            this.btnInventory = new System.Windows.Forms.Button();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbScheme3 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnScheme3Export = new System.Windows.Forms.Button();
            this.lblScheme3Export = new System.Windows.Forms.Label();
            this.dgScheme3 = new System.Windows.Forms.DataGridView();
            this.gbScheme1 = new System.Windows.Forms.GroupBox();
            this.panelScheme1 = new System.Windows.Forms.Panel();
            this.btnScheme1Export = new System.Windows.Forms.Button();
            this.lblScheme1Export = new System.Windows.Forms.Label();
            this.dgScheme1 = new System.Windows.Forms.DataGridView();
            this.gbScheme2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnScheme2Export = new System.Windows.Forms.Button();
            this.lblScheme2Export = new System.Windows.Forms.Label();
            this.dgScheme2 = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnRenew = new System.Windows.Forms.Button();
            this.lblUserInfo = new System.Windows.Forms.Label();
            this.txtSurplHours = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pager3 = new WELTELIO.ChinaUnicomInventory.UI.MyControl.Pager();
            this.pager1 = new WELTELIO.ChinaUnicomInventory.UI.MyControl.Pager();
            this.pager2 = new WELTELIO.ChinaUnicomInventory.UI.MyControl.Pager();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbScheme3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScheme3)).BeginInit();
            this.gbScheme1.SuspendLayout();
            this.panelScheme1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScheme1)).BeginInit();
            this.gbScheme2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScheme2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meumRatePlan,
            this.menuSystemSetting,
            this.menuExit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1397, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // meumRatePlan
            // 
            this.meumRatePlan.Image = ((System.Drawing.Image)(resources.GetObject("meumRatePlan.Image")));
            this.meumRatePlan.Name = "meumRatePlan";
            this.meumRatePlan.Size = new System.Drawing.Size(84, 21);
            this.meumRatePlan.Text = "资费计划";
            this.meumRatePlan.Click += new System.EventHandler(this.meumRatePlan_Click);
            // 
            // menuSystemSetting
            // 
            this.menuSystemSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meumChangePassword});
            this.menuSystemSetting.Image = global::WELTELIO.ChinaUnicomInventory.UI.Properties.Resources.系统设置;
            this.menuSystemSetting.Name = "menuSystemSetting";
            this.menuSystemSetting.Size = new System.Drawing.Size(84, 21);
            this.menuSystemSetting.Text = "系统设置";
            // 
            // meumChangePassword
            // 
            this.meumChangePassword.Name = "meumChangePassword";
            this.meumChangePassword.Size = new System.Drawing.Size(124, 22);
            this.meumChangePassword.Text = "修改密码";
            this.meumChangePassword.Click += new System.EventHandler(this.meumChangePassword_Click);
            // 
            // menuExit
            // 
            this.menuExit.Image = global::WELTELIO.ChinaUnicomInventory.UI.Properties.Resources.退出;
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(60, 21);
            this.menuExit.Text = "退出";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.slTask,
            this.slStatus,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 674);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1397, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(111, 17);
            this.toolStripStatusLabel1.Text = "联通小掌柜v1.0";
            // 
            // slTask
            // 
            this.slTask.Name = "slTask";
            this.slTask.Size = new System.Drawing.Size(1038, 17);
            this.slTask.Spring = true;
            this.slTask.Text = "toolStripStatusLabel2";
            this.slTask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.slTask.Visible = false;
            // 
            // slStatus
            // 
            this.slStatus.Name = "slStatus";
            this.slStatus.Size = new System.Drawing.Size(131, 17);
            this.slStatus.Text = "toolStripStatusLabel1";
            this.slStatus.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSurplHours);
            this.groupBox1.Controls.Add(this.lblScheme0);
            this.groupBox1.Controls.Add(this.cbCover);
            this.groupBox1.Controls.Add(this.btnInventory);
            this.groupBox1.Controls.Add(this.btnOpenFile);
            this.groupBox1.Location = new System.Drawing.Point(10, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 56);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备信息";
            // 
            // lblScheme0
            // 
            this.lblScheme0.AutoSize = true;
            this.lblScheme0.Location = new System.Drawing.Point(464, 26);
            this.lblScheme0.Name = "lblScheme0";
            this.lblScheme0.Size = new System.Drawing.Size(0, 12);
            this.lblScheme0.TabIndex = 5;
            // 
            // cbCover
            // 
            this.cbCover.AutoSize = true;
            this.cbCover.Checked = true;
            this.cbCover.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCover.Location = new System.Drawing.Point(123, 24);
            this.cbCover.Name = "cbCover";
            this.cbCover.Size = new System.Drawing.Size(132, 16);
            this.cbCover.TabIndex = 3;
            this.cbCover.Text = "删除历史数据后上传";
            this.cbCover.UseVisualStyleBackColor = true;
            // 
            // btnInventory
            // 
            this.btnInventory.Image = global::WELTELIO.ChinaUnicomInventory.UI.Properties.Resources.优化;
            this.btnInventory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInventory.Location = new System.Drawing.Point(376, 20);
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.Size = new System.Drawing.Size(82, 24);
            this.btnInventory.TabIndex = 2;
            this.btnInventory.Text = "一键优化";
            this.btnInventory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInventory.UseVisualStyleBackColor = true;
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFile.Image")));
            this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOpenFile.Location = new System.Drawing.Point(6, 20);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(111, 24);
            this.btnOpenFile.TabIndex = 1;
            this.btnOpenFile.Text = "上传设备信息";
            this.btnOpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.gbScheme3);
            this.panel1.Controls.Add(this.gbScheme1);
            this.panel1.Controls.Add(this.gbScheme2);
            this.panel1.Location = new System.Drawing.Point(10, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1377, 573);
            this.panel1.TabIndex = 3;
            // 
            // gbScheme3
            // 
            this.gbScheme3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbScheme3.Controls.Add(this.pager3);
            this.gbScheme3.Controls.Add(this.panel3);
            this.gbScheme3.Controls.Add(this.dgScheme3);
            this.gbScheme3.Location = new System.Drawing.Point(1209, 10);
            this.gbScheme3.Name = "gbScheme3";
            this.gbScheme3.Size = new System.Drawing.Size(600, 543);
            this.gbScheme3.TabIndex = 4;
            this.gbScheme3.TabStop = false;
            this.gbScheme3.Text = "方案3";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnScheme3Export);
            this.panel3.Controls.Add(this.lblScheme3Export);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 502);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(594, 38);
            this.panel3.TabIndex = 2;
            // 
            // btnScheme3Export
            // 
            this.btnScheme3Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheme3Export.Image = ((System.Drawing.Image)(resources.GetObject("btnScheme3Export.Image")));
            this.btnScheme3Export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnScheme3Export.Location = new System.Drawing.Point(516, 9);
            this.btnScheme3Export.Name = "btnScheme3Export";
            this.btnScheme3Export.Size = new System.Drawing.Size(75, 24);
            this.btnScheme3Export.TabIndex = 1;
            this.btnScheme3Export.Text = "导出";
            this.btnScheme3Export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnScheme3Export.UseVisualStyleBackColor = true;
            this.btnScheme3Export.Click += new System.EventHandler(this.btnSchemeExport_Click);
            // 
            // lblScheme3Export
            // 
            this.lblScheme3Export.AutoSize = true;
            this.lblScheme3Export.Location = new System.Drawing.Point(5, 14);
            this.lblScheme3Export.Name = "lblScheme3Export";
            this.lblScheme3Export.Size = new System.Drawing.Size(0, 12);
            this.lblScheme3Export.TabIndex = 0;
            // 
            // dgScheme3
            // 
            this.dgScheme3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgScheme3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgScheme3.Location = new System.Drawing.Point(3, 17);
            this.dgScheme3.Name = "dgScheme3";
            this.dgScheme3.RowTemplate.Height = 23;
            this.dgScheme3.Size = new System.Drawing.Size(594, 455);
            this.dgScheme3.TabIndex = 0;
            // 
            // gbScheme1
            // 
            this.gbScheme1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbScheme1.Controls.Add(this.pager1);
            this.gbScheme1.Controls.Add(this.panelScheme1);
            this.gbScheme1.Controls.Add(this.dgScheme1);
            this.gbScheme1.Location = new System.Drawing.Point(0, 10);
            this.gbScheme1.Name = "gbScheme1";
            this.gbScheme1.Size = new System.Drawing.Size(600, 543);
            this.gbScheme1.TabIndex = 0;
            this.gbScheme1.TabStop = false;
            this.gbScheme1.Text = "方案1";
            // 
            // panelScheme1
            // 
            this.panelScheme1.Controls.Add(this.btnScheme1Export);
            this.panelScheme1.Controls.Add(this.lblScheme1Export);
            this.panelScheme1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelScheme1.Location = new System.Drawing.Point(3, 502);
            this.panelScheme1.Name = "panelScheme1";
            this.panelScheme1.Size = new System.Drawing.Size(594, 38);
            this.panelScheme1.TabIndex = 2;
            // 
            // btnScheme1Export
            // 
            this.btnScheme1Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheme1Export.Image = ((System.Drawing.Image)(resources.GetObject("btnScheme1Export.Image")));
            this.btnScheme1Export.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnScheme1Export.Location = new System.Drawing.Point(516, 9);
            this.btnScheme1Export.Name = "btnScheme1Export";
            this.btnScheme1Export.Size = new System.Drawing.Size(75, 24);
            this.btnScheme1Export.TabIndex = 1;
            this.btnScheme1Export.Text = "导出";
            this.btnScheme1Export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnScheme1Export.UseVisualStyleBackColor = true;
            this.btnScheme1Export.Click += new System.EventHandler(this.btnSchemeExport_Click);
            // 
            // lblScheme1Export
            // 
            this.lblScheme1Export.AutoSize = true;
            this.lblScheme1Export.Location = new System.Drawing.Point(5, 14);
            this.lblScheme1Export.Name = "lblScheme1Export";
            this.lblScheme1Export.Size = new System.Drawing.Size(0, 12);
            this.lblScheme1Export.TabIndex = 0;
            // 
            // dgScheme1
            // 
            this.dgScheme1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgScheme1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgScheme1.Location = new System.Drawing.Point(3, 17);
            this.dgScheme1.Name = "dgScheme1";
            this.dgScheme1.RowTemplate.Height = 23;
            this.dgScheme1.Size = new System.Drawing.Size(594, 455);
            this.dgScheme1.TabIndex = 0;
            // 
            // gbScheme2
            // 
            this.gbScheme2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbScheme2.Controls.Add(this.pager2);
            this.gbScheme2.Controls.Add(this.panel2);
            this.gbScheme2.Controls.Add(this.dgScheme2);
            this.gbScheme2.Location = new System.Drawing.Point(603, 10);
            this.gbScheme2.Name = "gbScheme2";
            this.gbScheme2.Size = new System.Drawing.Size(600, 543);
            this.gbScheme2.TabIndex = 3;
            this.gbScheme2.TabStop = false;
            this.gbScheme2.Text = "方案2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnScheme2Export);
            this.panel2.Controls.Add(this.lblScheme2Export);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 502);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(594, 38);
            this.panel2.TabIndex = 2;
            // 
            // btnScheme2Export
            // 
            this.btnScheme2Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheme2Export.Image = ((System.Drawing.Image)(resources.GetObject("btnScheme2Export.Image")));
            this.btnScheme2Export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnScheme2Export.Location = new System.Drawing.Point(516, 9);
            this.btnScheme2Export.Name = "btnScheme2Export";
            this.btnScheme2Export.Size = new System.Drawing.Size(75, 24);
            this.btnScheme2Export.TabIndex = 1;
            this.btnScheme2Export.Text = "导出";
            this.btnScheme2Export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnScheme2Export.UseVisualStyleBackColor = true;
            this.btnScheme2Export.Click += new System.EventHandler(this.btnSchemeExport_Click);
            // 
            // lblScheme2Export
            // 
            this.lblScheme2Export.AutoSize = true;
            this.lblScheme2Export.Location = new System.Drawing.Point(5, 14);
            this.lblScheme2Export.Name = "lblScheme2Export";
            this.lblScheme2Export.Size = new System.Drawing.Size(0, 12);
            this.lblScheme2Export.TabIndex = 0;
            // 
            // dgScheme2
            // 
            this.dgScheme2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgScheme2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgScheme2.Location = new System.Drawing.Point(3, 17);
            this.dgScheme2.Name = "dgScheme2";
            this.dgScheme2.RowTemplate.Height = 23;
            this.dgScheme2.Size = new System.Drawing.Size(594, 455);
            this.dgScheme2.TabIndex = 0;
            this.dgScheme2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgScheme2_CellContentClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnRenew);
            this.groupBox2.Controls.Add(this.lblUserInfo);
            this.groupBox2.Location = new System.Drawing.Point(613, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(772, 56);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "用户信息";
            // 
            // btnRenew
            // 
            this.btnRenew.Image = global::WELTELIO.ChinaUnicomInventory.UI.Properties.Resources.续费;
            this.btnRenew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenew.Location = new System.Drawing.Point(328, 24);
            this.btnRenew.Name = "btnRenew";
            this.btnRenew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRenew.Size = new System.Drawing.Size(78, 23);
            this.btnRenew.TabIndex = 1;
            this.btnRenew.Text = "立即续费";
            this.btnRenew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRenew.UseVisualStyleBackColor = true;
            this.btnRenew.Click += new System.EventHandler(this.btnRenew_Click);
            // 
            // lblUserInfo
            // 
            this.lblUserInfo.AutoSize = true;
            this.lblUserInfo.Location = new System.Drawing.Point(6, 28);
            this.lblUserInfo.Name = "lblUserInfo";
            this.lblUserInfo.Size = new System.Drawing.Size(0, 12);
            this.lblUserInfo.TabIndex = 0;
            // 
            // txtSurplHours
            // 
            this.txtSurplHours.Location = new System.Drawing.Point(291, 22);
            this.txtSurplHours.Name = "txtSurplHours";
            this.txtSurplHours.Size = new System.Drawing.Size(44, 21);
            this.txtSurplHours.TabIndex = 6;
            this.txtSurplHours.Text = "0";
            this.txtSurplHours.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSurplHours_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(261, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "剩余";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(341, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "小时";
            // 
            // pager3
            // 
            this.pager3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager3.Location = new System.Drawing.Point(3, 472);
            this.pager3.Name = "pager3";
            this.pager3.NMax = 0;
            this.pager3.PageCount = 0;
            this.pager3.PageCurrent = 1;
            this.pager3.PageSize = 100;
            this.pager3.Size = new System.Drawing.Size(594, 30);
            this.pager3.TabIndex = 1;
            // 
            // pager1
            // 
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.Location = new System.Drawing.Point(3, 472);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 100;
            this.pager1.Size = new System.Drawing.Size(594, 30);
            this.pager1.TabIndex = 1;
            // 
            // pager2
            // 
            this.pager2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager2.Location = new System.Drawing.Point(3, 472);
            this.pager2.Name = "pager2";
            this.pager2.NMax = 0;
            this.pager2.PageCount = 0;
            this.pager2.PageCurrent = 1;
            this.pager2.PageSize = 100;
            this.pager2.Size = new System.Drawing.Size(594, 30);
            this.pager2.TabIndex = 1;
            // 
            // Main2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1397, 696);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联通小掌柜";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gbScheme3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScheme3)).EndInit();
            this.gbScheme1.ResumeLayout(false);
            this.panelScheme1.ResumeLayout(false);
            this.panelScheme1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScheme1)).EndInit();
            this.gbScheme2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScheme2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem meumRatePlan;
        private System.Windows.Forms.ToolStripMenuItem menuSystemSetting;
        private System.Windows.Forms.ToolStripMenuItem meumChangePassword;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnInventory;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbScheme1;
        private System.Windows.Forms.DataGridView dgScheme1;
        private WELTELIO.ChinaUnicomInventory.UI.MyControl.Pager pager1;
        private System.Windows.Forms.Panel panelScheme1;
        private System.Windows.Forms.Button btnScheme1Export;
        private System.Windows.Forms.Label lblScheme1Export;
        private System.Windows.Forms.CheckBox cbCover;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel slTask;
        private System.Windows.Forms.ToolStripStatusLabel slStatus;
        private System.Windows.Forms.GroupBox gbScheme3;
        private WELTELIO.ChinaUnicomInventory.UI.MyControl.Pager pager3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnScheme3Export;
        private System.Windows.Forms.Label lblScheme3Export;
        private System.Windows.Forms.DataGridView dgScheme3;
        private System.Windows.Forms.GroupBox gbScheme2;
        private WELTELIO.ChinaUnicomInventory.UI.MyControl.Pager pager2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnScheme2Export;
        private System.Windows.Forms.Label lblScheme2Export;
        private System.Windows.Forms.DataGridView dgScheme2;
        private System.Windows.Forms.Label lblScheme0;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnRenew;
        private System.Windows.Forms.Label lblUserInfo;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSurplHours;
    }
}
