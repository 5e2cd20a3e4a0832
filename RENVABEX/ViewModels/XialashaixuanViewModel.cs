/*
 * What the list pages with region and specialty drop-downs share: the parent and child lists of
 * both, their load with an error panel each, the pick of a parent, which lists its children, and
 * the list itself, loaded from the back end a page at a time.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using RENVABEX.Services;
using RENVABEX.ViewModels.FaGuoDeTieZi;
using RENVABEX.ViewModels.YiJianFaTie;
using Xamarin.Forms;

namespace RENVABEX.ViewModels
{
    public abstract class XialashaixuanViewModel : BaseViewModel
    {
        const int Meiye = 10;
        int yema;
        bool meiyougengduo, meiyoushuju, iswangluoyichang;
        bool iswangluoyichangdiqu, iswangluoyichangzhuanye;

        protected XialashaixuanViewModel()
        {
            Jiazaigengduo = new Command(async () => { if (!meiyougengduo && !IsBusy) await Jiazai(false); });
        }

        public ICommand Jiazaigengduo { get; }
        public bool Meiyoushuju { get => meiyoushuju; set => SetProperty(ref meiyoushuju, value); }
        public bool Iswangluoyichang { get => iswangluoyichang; set => SetProperty(ref iswangluoyichang, value); }

        /// <summary>Loads the list anew (congtou) or its next page.</summary>
        protected abstract Task Jiazai(bool congtou);

        protected static string Canshu(string zhi) => Uri.EscapeDataString(zhi ?? "");

        /// <summary>
        /// The first page anew, or the next one, of the rows at lujing (a path with its query) into
        /// liebiao; a failed load shows the error panel.
        /// </summary>
        protected async Task Fenye<T>(ObservableCollection<T> liebiao, string lujing, bool congtou)
        {
            IsBusy = true;
            try
            {
                var ye = congtou ? 1 : yema + 1;
                var jieguo = await Houduan.Diaoyong($"{lujing}&page={ye}&size={Meiye}");
                var hang = jieguo["data"].Select(j => j.ToObject<T>()).ToList();
                if (congtou) liebiao.Clear();
                foreach (var h in hang) liebiao.Add(h);
                yema = ye;
                meiyougengduo = hang.Count < Meiye;
                Meiyoushuju = liebiao.Count == 0;
                Iswangluoyichang = false;
            }
            catch (Exception)
            {
                Iswangluoyichang = true;
            }
            IsBusy = false;
        }
        /// <summary>The province and the specialty category picked last.</summary>
        protected string xuanzhongsheng, xuanzhongfenlei;

        public ObservableCollection<Diquhang> Listdiquxiala { get; } = new ObservableCollection<Diquhang>();
        public ObservableCollection<Diquhang> Zidiqulist { get; } = new ObservableCollection<Diquhang>();
        public ObservableCollection<Zhuanyehang> Listzhuanyexiala { get; } = new ObservableCollection<Zhuanyehang>();
        public ObservableCollection<Zhuanyehang> Listzizhuanyexiala { get; } = new ObservableCollection<Zhuanyehang>();
        public bool Iswangluoyichangdiqu { get => iswangluoyichangdiqu; set => SetProperty(ref iswangluoyichangdiqu, value); }
        public bool Iswangluoyichangzhuanye { get => iswangluoyichangzhuanye; set => SetProperty(ref iswangluoyichangzhuanye, value); }

        /// <summary>Loads the provinces and the specialty categories; a failed load shows its drop-down's error panel.</summary>
        protected async Task Jiazaixiala()
        {
            try
            {
                await Diquhang.Jiazai(Listdiquxiala);
                Iswangluoyichangdiqu = false;
            }
            catch (Exception)
            {
                Iswangluoyichangdiqu = true;
            }
            try
            {
                await Zhuanyehang.Jiazai(Listzhuanyexiala);
                Iswangluoyichangzhuanye = false;
            }
            catch (Exception)
            {
                Iswangluoyichangzhuanye = true;
            }
        }

        /// <summary>A province: it is marked, and its cities are listed.</summary>
        protected void Xuanzesheng(Diquhang sheng)
        {
            foreach (var s in Listdiquxiala) s.Xuanzhong = s == sheng;
            xuanzhongsheng = sheng.Diqu.diqumingcheng;
            Zidiqulist.Clear();
            foreach (var s in sheng.Zi) Zidiqulist.Add(new Diquhang { Diqu = new Diquhang.Diquxinxi { diqumingcheng = s } });
        }

        /// <summary>A category: it is marked, and its specialties are listed.</summary>
        protected void Xuanzefenlei(Zhuanyehang fenlei)
        {
            foreach (var f in Listzhuanyexiala) f.Xuanzhong = f == fenlei;
            xuanzhongfenlei = fenlei.Zhuanye.zhuanyemingcheng;
            Listzizhuanyexiala.Clear();
            foreach (var z in fenlei.Zi) Listzizhuanyexiala.Add(new Zhuanyehang { Zhuanye = new Zhuanyehang.Zhuanyexinxi { zhuanyemingcheng = z } });
        }
    }
}
