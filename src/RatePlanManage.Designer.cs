namespace WELTELIO.ChinaUnicomInventory.UI
{
    partial class RatePlanManage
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
            this.dgRatePlan = new System.Windows.Forms.DataGridView();
            this.colRatePlanName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMonthlyFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncludedData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOveragePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRatePlanName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMonthlyFee = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIncludedData = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOveragePrice = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgRatePlan)).BeginInit();
            this.SuspendLayout();
            // 
            // dgRatePlan
            // 
            this.dgRatePlan.AllowUserToAddRows = false;
            this.dgRatePlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRatePlan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRatePlanName,
            this.colMonthlyFee,
            this.colIncludedData,
            this.colOveragePrice});
            this.dgRatePlan.Location = new System.Drawing.Point(12, 12);
            this.dgRatePlan.MultiSelect = false;
            this.dgRatePlan.Name = "dgRatePlan";
            this.dgRatePlan.ReadOnly = true;
            this.dgRatePlan.RowHeadersVisible = false;
            this.dgRatePlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgRatePlan.Size = new System.Drawing.Size(520, 220);
            this.dgRatePlan.TabIndex = 0;
            this.dgRatePlan.SelectionChanged += new System.EventHandler(this.dgRatePlan_SelectionChanged);
            // 
            // colRatePlanName
            // 
            this.colRatePlanName.DataPropertyName = "RatePlanName";
            this.colRatePlanName.HeaderText = "资费计划";
            this.colRatePlanName.Width = 150;
            // 
            // colMonthlyFee
            // 
            this.colMonthlyFee.DataPropertyName = "MonthlyFee";
            this.colMonthlyFee.HeaderText = "月租(元)";
            this.colMonthlyFee.Width = 100;
            // 
            // colIncludedData
            // 
            this.colIncludedData.DataPropertyName = "IncludedData";
            this.colIncludedData.HeaderText = "包含流量(MB)";
            this.colIncludedData.Width = 120;
            // 
            // colOveragePrice
            // 
            this.colOveragePrice.DataPropertyName = "OveragePrice";
            this.colOveragePrice.HeaderText = "超出单价(元/MB)";
            this.colOveragePrice.Width = 130;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 253);
            this.label1.Name = "label1";
            this.label1.Text = "资费计划名称：";
            // 
            // txtRatePlanName
            // 
            this.txtRatePlanName.Location = new System.Drawing.Point(122, 250);
            this.txtRatePlanName.Name = "txtRatePlanName";
            this.txtRatePlanName.Size = new System.Drawing.Size(140, 21);
            this.txtRatePlanName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(277, 253);
            this.label2.Name = "label2";
            this.label2.Text = "月租(元)：";
            // 
            // txtMonthlyFee
            // 
            this.txtMonthlyFee.Location = new System.Drawing.Point(387, 250);
            this.txtMonthlyFee.Name = "txtMonthlyFee";
            this.txtMonthlyFee.Size = new System.Drawing.Size(140, 21);
            this.txtMonthlyFee.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 285);
            this.label3.Name = "label3";
            this.label3.Text = "包含流量(MB)：";
            // 
            // txtIncludedData
            // 
            this.txtIncludedData.Location = new System.Drawing.Point(122, 282);
            this.txtIncludedData.Name = "txtIncludedData";
            this.txtIncludedData.Size = new System.Drawing.Size(140, 21);
            this.txtIncludedData.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(277, 285);
            this.label4.Name = "label4";
            this.label4.Text = "超出单价(元/MB)：";
            // 
            // txtOveragePrice
            // 
            this.txtOveragePrice.Location = new System.Drawing.Point(387, 282);
            this.txtOveragePrice.Name = "txtOveragePrice";
            this.txtOveragePrice.Size = new System.Drawing.Size(140, 21);
            this.txtOveragePrice.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(287, 320);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(372, 320);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 25);
            this.btnUpdate.TabIndex = 10;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(457, 320);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // RatePlanManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 360);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtOveragePrice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtIncludedData);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMonthlyFee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRatePlanName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgRatePlan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RatePlanManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "资费计划";
            this.Load += new System.EventHandler(this.RatePlanManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgRatePlan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgRatePlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRatePlanName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMonthlyFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncludedData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOveragePrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRatePlanName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMonthlyFee;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtIncludedData;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtOveragePrice;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
    }
}
