/*
 * Picks the region (社保地) of the position being entered: a province from the back end's
 * regions, then one of its cities.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using RENVABEX.Models;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.Views.YiJianFaTie
{
    public class Xuanzediqu : ContentPage
    {
        readonly ListView liebiao = new ListView();

        public Xuanzediqu(string route)
        {
            Title = "选择地区";
            Content = liebiao;
            // The tapped item is a province name string from the list that Jiazai built.
            liebiao.ItemTapped += async (s, e) =>
            {
                // diqu is already set here, because items only exist after Jiazai has assigned it.
                var sheng = diqu.First(d => (string)d["Sheng"] == (string)e.Item);
                // The province's "Shi" array becomes the choices, for example "杭州" and "宁波".
                var shi = await DisplayActionSheet((string)e.Item, "取消", null, sheng["Shi"].Select(x => (string)x).ToArray());
                if (shi == null || shi == "取消") return;
                // Stored as province and city joined by "-", for example "浙江" and "杭州" give
                // "浙江-杭州".
                Constandata.quanjuzhaopinzhiweifabuzhibiao.Quyuid1 = e.Item + "-" + shi;
                // Popping back lets the form's OnAppearing refresh every bound field from the
                // table.
                await Navigation.PopAsync();
            };
            Jiazai();
        }

        JArray diqu;

        async void Jiazai()
        {
            try
            {
                // The response is expected to be a JSON array of objects, each with "Sheng" and
                // "Shi".
                diqu = JArray.Parse(await Houduan.Get("api/Diqu/Liebiao"));
                liebiao.ItemsSource = diqu.Select(d => (string)d["Sheng"]).ToList();
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请稍后重试");
            }
        }
    }
}
