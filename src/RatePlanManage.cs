/*
 * Lets the user list, add, change and delete rate plans: the grid is bound to the list the BLL
 * returns, and choosing a row copies its four values into the text boxes. Each button reads the
 * boxes through ReadInput, calls the BLL and then rebinds the grid. Update and Delete act on the
 * first selected row, so a row must be chosen before either of them does anything.
 */
using System;
using System.Windows.Forms;
using WELTELIO.ChinaUnicomInventory.BLL;
using WELTELIO.ChinaUnicomInventory.Model;

namespace WELTELIO.ChinaUnicomInventory.UI
{
    public partial class RatePlanManage : Form
    {
        RatePlanBLL bllRatePlan = new RatePlanBLL();

        public RatePlanManage()
        {
            InitializeComponent();
            // Set before any DataSource is bound, so the grid shows only the columns the designer
            // defines instead of one per RatePlan property.
            dgRatePlan.AutoGenerateColumns = false;
        }

        private void RatePlanManage_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            dgRatePlan.DataSource = bllRatePlan.GetModelList();
        }

        private RatePlan GetSelectedRatePlan()
        {
            if (dgRatePlan.SelectedRows.Count == 0)
            {
                return null;
            }
            // Only the first selected row counts; the cast gives null when that row is not bound
            // to a RatePlan, and callers treat that like no selection.
            return dgRatePlan.SelectedRows[0].DataBoundItem as RatePlan;
        }

        private void dgRatePlan_SelectionChanged(object sender, EventArgs e)
        {
            RatePlan plan = GetSelectedRatePlan();
            if (plan != null)
            {
                txtRatePlanName.Text = plan.RatePlanName;
                // Numbers are written with the current culture, the same one decimal.TryParse in
                // ReadInput reads them with, so an unchanged value parses back.
                txtMonthlyFee.Text = plan.MonthlyFee.ToString();
                txtIncludedData.Text = plan.IncludedData.ToString();
                txtOveragePrice.Text = plan.OveragePrice.ToString();
            }
        }

        /// <summary>
        /// Reads the text boxes into a new RatePlan; shows a message and returns null when any value is invalid.
        /// </summary>
        private RatePlan ReadInput()
        {
            decimal monthlyFee, includedData, overagePrice;
            string name = txtRatePlanName.Text.Trim();
            if (name == "")
            {
                ShowTip("请输入资费计划名称");
                return null;
            }
            // Checks run in the order of the boxes and stop at the first failure, so only one
            // message shows; a name of spaces alone fails the first check because it is trimmed.
            if (!decimal.TryParse(txtMonthlyFee.Text.Trim(), out monthlyFee))
            {
                ShowTip("月租必须是数字");
                return null;
            }
            if (!decimal.TryParse(txtIncludedData.Text.Trim(), out includedData))
            {
                ShowTip("包含流量必须是数字");
                return null;
            }
            if (!decimal.TryParse(txtOveragePrice.Text.Trim(), out overagePrice))
            {
                ShowTip("超出单价必须是数字");
                return null;
            }
            return new RatePlan
            {
                RatePlanName = name,
                MonthlyFee = monthlyFee,
                IncludedData = includedData,
                OveragePrice = overagePrice
            };
        }

        private void ShowTip(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            RatePlan plan = ReadInput();
            if (plan == null)
            {
                return;
            }
            bllRatePlan.Add(plan);
            LoadData();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            RatePlan selected = GetSelectedRatePlan();
            if (selected == null)
            {
                ShowTip("请选择资费计划");
                return;
            }
            RatePlan plan = ReadInput();
            if (plan == null)
            {
                return;
            }
            // ReadInput builds a new object with no ID, so the selected row's ID is copied in;
            // without it Update would get the default ID.
            plan.RatePlanID = selected.RatePlanID;
            bllRatePlan.Update(plan);
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            RatePlan selected = GetSelectedRatePlan();
            if (selected == null)
            {
                ShowTip("请选择资费计划");
                return;
            }
            // Only OK deletes; Cancel or closing the box leaves the plan and the grid as they are.
            if (MessageBox.Show("您确定要删除该资费计划吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                bllRatePlan.Delete(selected.RatePlanID);
                LoadData();
            }
        }
    }
}
