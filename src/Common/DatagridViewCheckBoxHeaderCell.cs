using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace WELTELIO.ChinaUnicomInventory.Common
{
    public delegate void CheckBoxClickedHandler(object sender, bool state);

    /// <summary>
    /// A column header cell with a check box; clicking it flips the box and raises OnCheckBoxClicked
    /// with the grid and the new state.
    /// </summary>
    public class DatagridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        private bool isChecked = false;

        public event CheckBoxClickedHandler OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);
            CheckBoxState state = isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, state);
            Point location = new Point(cellBounds.X + (cellBounds.Width - size.Width) / 2,
                cellBounds.Y + (cellBounds.Height - size.Height) / 2);
            CheckBoxRenderer.DrawCheckBox(graphics, location, state);
        }

        /// <summary>
        /// The click is taken from the grid's ColumnHeaderMouseClick, which .NET and Mono both
        /// raise; Mono never calls a header cell's own OnMouseClick.
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (this.DataGridView != null)
            {
                this.DataGridView.ColumnHeaderMouseClick -= this.DataGridView_ColumnHeaderMouseClick;
                this.DataGridView.ColumnHeaderMouseClick += this.DataGridView_ColumnHeaderMouseClick;
            }
        }

        private void DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != this.ColumnIndex)
            {
                return;
            }
            isChecked = !isChecked;
            if (OnCheckBoxClicked != null)
            {
                OnCheckBoxClicked(this.DataGridView, isChecked);
            }
            this.DataGridView.InvalidateCell(this);
        }
    }
}
