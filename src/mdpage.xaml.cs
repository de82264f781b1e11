/*
 * A pager control: each navigation button adjusts NewPage and then raises the shared Click event,
 * so the host reads NewPage to load that page. After loading, the host calls SetPages to update
 * the labels and the page state, which decides which buttons are enabled.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Melvaria
{
    /// <summary>
    /// MdPage.xaml 的交互逻辑
    /// </summary>
    public partial class MdPage : UserControl
    {
        public MdPage()
        {
            InitializeComponent();
        }

        public event RoutedEventHandler Click;
        public int NewPage { get; set; }
        private int mPage = 0;          //当前页
        private int mPages = 0;         //总页码


        private void linkFirst_Click(object sender, RoutedEventArgs e)
        {
            NewPage = 1;
            Click(sender, e);
        }
        private void linkPrevious_Click(object sender, RoutedEventArgs e)
        {
            // Previous and Next only shift NewPage by one; they rely on SetPages having disabled
            // them at the first or last page.
            NewPage--;
            Click(sender, e);
        }

        private void linkNext_Click(object sender, RoutedEventArgs e)
        {
            NewPage++;
            Click(sender, e);
        }
        private void linkLast_Click(object sender, RoutedEventArgs e)
        {
            // mPages holds the count from the last SetPages call and is 0 before any call.
            NewPage = mPages;
            Click(sender, e);
        }

        /// <summary>
        /// Raises Click with NewPage unchanged, so the host reloads the current page.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Click(sender, e);
        }

        public void SetPages(int page, int totalNums, int pageCount)
        {
            // Rounds up, e.g. 25 items at 10 per page gives 3 pages; 0 items gives 0 pages.
            int count = (int)Math.Ceiling(totalNums / (pageCount * 1.0f));

            this.lblTotalNums.Content = totalNums;
            this.lblTotalPages.Content = page + "/" + count;

            this.mPage = page;
            this.mPages = count;

            NewPage = page;

            // When there are no pages, every navigation button ends up disabled.
            if (mPage == mPages || mPages == 0)
            {
                linkNext.IsEnabled = false;
                linkLast.IsEnabled = false;
            }
            else
            {
                linkNext.IsEnabled = true;
                linkLast.IsEnabled = true;
            }

            if (mPage == 1 || mPages == 0)
            {
                linkPrevious.IsEnabled = false;
                linkFirst.IsEnabled = false;
            }
            else
            {
                linkPrevious.IsEnabled = true;
                linkFirst.IsEnabled = true;
            }
        }
    }
}
