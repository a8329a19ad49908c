using System;
using System.Windows.Forms;

namespace WELTELIO.ChinaUnicomInventory.UI.MyControl
{
    /// <summary>
    /// Raised when the user changes page; the handler loads the page and returns the number of rows in all.
    /// </summary>
    public delegate int EventPagingHandler(EventPagingArg e);

    public class EventPagingArg
    {
        public EventPagingArg(object sender)
        {
            this.Sender = sender;
        }

        public object Sender { get; private set; }
    }

    public partial class Pager : UserControl
    {
        public Pager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows in all.
        /// </summary>
        public int NMax { get; set; }

        public int PageSize { get; set; }

        public int PageCurrent { get; set; }

        public int PageCount { get; set; }

        public event EventPagingHandler EventPaging;

        public void Bind()
        {
            PageCount = PageSize <= 0 ? 0 : (NMax + PageSize - 1) / PageSize;
            if (PageCurrent > PageCount)
            {
                PageCurrent = PageCount;
            }
            if (PageCurrent < 1 && PageCount > 0)
            {
                PageCurrent = 1;
            }
            lblPageInfo.Text = string.Format("第{0}/{1}页，共{2}条", PageCurrent, PageCount, NMax);
            btnFirst.Enabled = PageCurrent > 1;
            btnPrevious.Enabled = PageCurrent > 1;
            btnNext.Enabled = PageCurrent < PageCount;
            btnLast.Enabled = PageCurrent < PageCount;
        }

        private void GoToPage(int page)
        {
            PageCurrent = page;
            if (EventPaging != null)
            {
                NMax = EventPaging(new EventPagingArg(this));
            }
            Bind();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            GoToPage(1);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            GoToPage(PageCurrent - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GoToPage(PageCurrent + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            GoToPage(PageCount);
        }
    }
}
