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

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            isChecked = !isChecked;
            if (OnCheckBoxClicked != null)
            {
                OnCheckBoxClicked(this.DataGridView, isChecked);
            }
            this.DataGridView.InvalidateCell(this);
            base.OnMouseClick(e);
        }
    }
}
