/*
 * The job-ad list: the specialty categories to narrow it, and the ads from the back end, each row
 * as CreateZhaopinCell builds it with its salary name filled in by StackLayoutLoad. A row opens
 * the ad's details.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENVABEX.ViewModels.FaGuoDeTieZi;
using Xamarin.Forms;

namespace RENVABEX.Views.QiyeZhaopin
{
    public partial class Qiyezhaopinliebiao : ContentView
    {
        /// <summary>A row of the list; its text is its JSON, which StackLayoutLoad reads.</summary>
        public class Zhaopinhang
        {
            public int Id { get; set; }
            public string Zhuanye { get; set; }
            public string Diqu { get; set; }
            public string Xinzi { get; set; }
            public string Zhaopinrenshu { get; set; }
            public string Gengxinshijian { get; set; }
            /// <summary>
            /// Newtonsoft serializes every public property here under its C# name, so the JSON text
            /// also carries Id.
            /// </summary>
            public override string ToString() => JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Both collections are get-only and are cleared and refilled in place, so the bindings to
        /// them stay attached to the same object.
        /// </summary>
        public ObservableCollection<Zhuanyehang> Zhuanyelist { get; } = new ObservableCollection<Zhuanyehang>();
        public ObservableCollection<Zhaopinhang> Zhaopinlist { get; } = new ObservableCollection<Zhaopinhang>();

        public Qiyezhaopinliebiao()
        {
            var zhuanye = new ListView { ItemTemplate = CreateItemTemplate(), HeightRequest = 120, SelectionMode = ListViewSelectionMode.None };
            zhuanye.SetBinding(ListView.ItemsSourceProperty, nameof(Zhuanyelist));
            // Only the tapped row can end up selected, and tapping it again clears it. For
            // example, with A selected, tapping B gives B true and A false, while tapping A again
            // leaves no row selected. Either way the list reloads.
            zhuanye.ItemTapped += (s, e) =>
            {
                var hang = (Zhuanyehang)e.Item;
                foreach (var h in Zhuanyelist) h.Xuanzhong = h == hang && !h.Xuanzhong;
                Jiazai();
            };
            var liebiao = new ListView
            {
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                ItemTemplate = new DataTemplate(() =>
                {
                    // The ad cell's view and a hidden stack share one Grid, so the hidden stack
                    // inherits the row item as its BindingContext.
                    var cell = CreateZhaopinCell();
                    var xinzi = new StackLayout { IsVisible = false };
                    // A null context, as when a cell is cleared, does not call StackLayoutLoad.
                    xinzi.BindingContextChanged += (s, e) => { if (xinzi.BindingContext != null) StackLayoutLoad(s, e); };
                    cell.View = new Grid { Children = { cell.View, xinzi } };
                    return cell;
                })
            };
            liebiao.SetBinding(ListView.ItemsSourceProperty, nameof(Zhaopinlist));
            // Only the tapped ad's Id goes to the details page.
            liebiao.ItemTapped += async (s, e) => await Navigation.PushAsync(new Qiyezhaopinxiangqing(((Zhaopinhang)e.Item).Id));
            Content = new StackLayout { Children = { zhuanye, liebiao } };
            // Setting the context to this view makes the nameof paths resolve to its own two
            // collections.
            BindingContext = this;
            Jiazai();
        }

        /// <summary>
        /// As an async void method it cannot be awaited, so the constructor and the tap handler
        /// return at its first await. Every failure inside is handled by the catch.
        /// </summary>
        async void Jiazai()
        {
            try
            {
                // Categories are fetched only while the list is empty, so later reloads reuse
                // them.
                if (Zhuanyelist.Count == 0) await Zhuanyehang.Jiazai(Zhuanyelist);
                // With no category selected, the filter is the empty string, so the query reads
                // zhuanye= with nothing after it. A selected name is percent-escaped.
                var fenlei = Zhuanyelist.FirstOrDefault(z => z.Xuanzhong)?.Zhuanye.zhuanyemingcheng ?? "";
                // A JSON null response leaves hang null, and the foreach below then throws, which
                // ends in the toast.
                var hang = JsonConvert.DeserializeObject<Zhaopinhang[]>(await RENVABEX.Services.Houduan.Get("api/Qiyezhaopin/Liebiao?zhuanye=" + Uri.EscapeDataString(fenlei)));
                Zhaopinlist.Clear();
                foreach (var h in hang) Zhaopinlist.Add(h);
            }
            catch (Exception)
            {
                // When the failure comes before the Clear, the list keeps its previous rows.
                App.MthodToast("网络异常，请检查网络后重试");
            }
        }
    }
}
