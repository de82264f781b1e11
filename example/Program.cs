/*
 * Shows 45 generated records in a WPF ListBox, one page at a time; the MdPage's NewPage selects
 * the slice, and each Click redraws it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Melvaria.Example
{
    /// <summary>
    /// 宿主示例：45 条记录，每页 20 条，由 MdPage 翻页
    /// </summary>
    public static class Program
    {
        private const int TotalNums = 45;   //总记录数
        private const int PageCount = 20;   //每页条数

        [STAThread]
        public static void Main()
        {
            var app = new Application();
            var records = Enumerable.Range(1, TotalNums).Select(n => "记录 " + n).ToList();
            var list = new ListBox();
            var pager = new MdPage();

            void ShowPage()
            {
                // Page n skips (n-1)*20 records, so page 3 skips 40 and shows only records 41–45.
                list.ItemsSource = records.Skip((pager.NewPage - 1) * PageCount).Take(PageCount).ToList();
                pager.SetPages(pager.NewPage, TotalNums, PageCount);
            }

            pager.Click += (sender, e) => ShowPage();
            // NewPage must be set before the first ShowPage, because the slice is computed from
            // it.
            pager.NewPage = 1;
            ShowPage();

            var panel = new DockPanel();
            DockPanel.SetDock(pager, Dock.Bottom);
            panel.Children.Add(pager);
            // Added last, so DockPanel's default last-child fill gives the list the remaining
            // space.
            panel.Children.Add(list);
            app.Run(new Window { Title = "MdPage", Width = 480, Height = 520, Content = panel });
        }
    }
}
