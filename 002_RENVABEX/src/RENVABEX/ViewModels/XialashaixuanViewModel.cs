/*
 * What the list pages with region and specialty drop-downs share: the parent and child lists of
 * both, their load with an error panel each, and the pick of a parent, which lists its children.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmHelpers;
using RENVABEX.ViewModels.FaGuoDeTieZi;
using RENVABEX.ViewModels.YiJianFaTie;

namespace RENVABEX.ViewModels
{
    public abstract class XialashaixuanViewModel : BaseViewModel
    {
        bool iswangluoyichangdiqu, iswangluoyichangzhuanye;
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
