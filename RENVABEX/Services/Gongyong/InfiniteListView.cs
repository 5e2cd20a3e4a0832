/*
 * A ListView that asks for more rows: LoadMoreCommand runs when its last row appears.
 */
using System.Collections;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace RENVABEX.Services.Gongyong
{
    public class InfiniteListView : ListView
    {
        public static readonly BindableProperty LoadMoreCommandProperty =
            BindableProperty.Create(nameof(LoadMoreCommand), typeof(ICommand), typeof(InfiniteListView));

        public ICommand LoadMoreCommand { get => (ICommand)GetValue(LoadMoreCommandProperty); set => SetValue(LoadMoreCommandProperty, value); }

        /// <summary>
        /// The caching strategy goes straight to ListView, which accepts it only at construction.
        /// </summary>
        public InfiniteListView(ListViewCachingStrategy strategy) : base(strategy)
        {
            ItemAppearing += (s, e) =>
            {
                var items = ItemsSource as IList;
                // This only works when ItemsSource is an IList; other sources never trigger a
                // load. The appearing row is compared by reference with the last item. CanExecute
                // is checked first, so a command that reports false during a load stops the same
                // last row from starting a second load.
                if (items != null && items.Count > 0 && e.Item == items[items.Count - 1] && LoadMoreCommand?.CanExecute(null) == true)
                    LoadMoreCommand.Execute(null);
            };
        }
    }
}
