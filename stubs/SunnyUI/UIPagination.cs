// Stand-in for the SunnyUI library's pager: previous and next buttons and a page label over a list, handing on the active page's items.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIPagination : Panel
    {
        public delegate void OnPageChangeEventHandler(object sender, object pagingSource, int pageIndex, int count);

        public event OnPageChangeEventHandler PageChanged;

        private readonly Label pageLabel = new Label { Dock = DockStyle.Right, Width = 120, TextAlign = ContentAlignment.MiddleCenter };
        private IList dataSource;
        private int activePage = 1;
        private int totalCount;

        public UIPagination()
        {
            var previous = new Button { Name = "btnPrev", Text = "<", Dock = DockStyle.Right, Width = 50 };
            var next = new Button { Name = "btnNext", Text = ">", Dock = DockStyle.Right, Width = 50 };
            previous.Click += (s, e) => ActivePage--;
            next.Click += (s, e) => ActivePage++;
            Controls.Add(previous);
            Controls.Add(pageLabel);
            Controls.Add(next);
        }

        public int PageSize { get; set; } = 20;

        public ToolStripStatusLabelBorderSides RectSides { get; set; }

        public int PageCount => Math.Max(1, (TotalCount + PageSize - 1) / PageSize);

        public IList DataSource
        {
            get => dataSource;
            set { dataSource = value; OnPageChanged(); }
        }

        public int ActivePage
        {
            get => activePage;
            set { activePage = Math.Max(1, Math.Min(value, PageCount)); OnPageChanged(); }
        }

        public int TotalCount
        {
            get => totalCount;
            set { totalCount = Math.Max(0, value); activePage = Math.Min(activePage, PageCount); OnPageChanged(); }
        }

        private void OnPageChanged()
        {
            pageLabel.Text = activePage + " / " + PageCount;
            if (dataSource == null)
            {
                PageChanged?.Invoke(this, null, activePage, 0);
                return;
            }
            var page = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(ListBindingHelper.GetListItemType(dataSource)));
            for (int i = (activePage - 1) * PageSize; i < Math.Min(activePage * PageSize, dataSource.Count); i++)
            {
                page.Add(dataSource[i]);
            }
            PageChanged?.Invoke(this, page, activePage, page.Count);
        }
    }
}
