/*
 * Picks a specialty of the trade that the route names ("&zhiweileixing=…&leixingid=…"), from the
 * back end, and writes it into the position being entered.
 */
using System;
using System.Linq;
using RENVABEX.Models;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.Views.YiJianFaTie
{
    public class Xuanzezhuanyelanmu : ContentPage
    {
        readonly ListView liebiao = new ListView();

        public Xuanzezhuanyelanmu(string route)
        {
            // Parts without "=" are dropped, including the empty one before a leading "&". For
            // example "&zhiweileixing=A&leixingid=7" gives zhiweileixing "A" and leixingid "7". A
            // repeated key throws here.
            var canshu = route.Split('&').Where(c => c.Contains('=')).ToDictionary(c => c.Split('=')[0], c => Uri.UnescapeDataString(c.Split('=')[1]));
            // A missing zhiweileixing or leixingid key throws KeyNotFoundException.
            Title = canshu["zhiweileixing"];
            Content = liebiao;
            liebiao.ItemTapped += async (s, e) =>
            {
                var biao = Constandata.quanjuzhaopinzhiweifabuzhibiao;
                biao.Zhuanyemingcheng = (string)e.Item;
                biao.Leixing = canshu["zhiweileixing"];
                // gongzuodaima is the code loaded along with the list, so it matches the trade
                // shown.
                biao.Gongzuodaima = gongzuodaima;
                await Navigation.PopAsync();
            };
            Jiazai(canshu["leixingid"]);
        }

        string gongzuodaima;

        async void Jiazai(string leixingid)
        {
            try
            {
                var gongzhong = await Houduan.Diaoyong("api/Zhuanye/Liebiao?leixingid=" + Uri.EscapeDataString(leixingid));
                gongzuodaima = (string)gongzhong["Gongzuodaima"];
                // When "Zhuanye" is missing, the null-conditional leaves ItemsSource null, and the
                // page shows no rows.
                liebiao.ItemsSource = gongzhong["Zhuanye"]?.Select(z => (string)z).ToList();
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请稍后重试");
            }
        }
    }
}
