/*
 * Backs the account-security page with change-notifying properties for the phone text, the
 * bound-account count label and the network-error flag, and opens the phone or password pages from
 * taps. Each time the page appears, or the retry command runs, ShujuShuaxin checks the network,
 * awaits RuanJianKaiGuan.LoadListZhanghu and, on an empty reply, recounts the account list. That
 * list is shared through RuanJianKaiGuan.Dic_All under "listzhanghu".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System.Net.NetworkInformation;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using CRMClient.UserControls.fatie.fatiedal;
using RENVABEX.Services;

namespace RENVABEX.Views.ZhangHuAnQuan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Zhanghuanquan : ContentPage
    {
        /// <summary>
        /// Network monitoring is set up before any tap or refresh can call the RuanJianKaiGuan
        /// network check.
        /// </summary>
        public Zhanghuanquan()
        {
            InitializeComponent();
            BindingContext = this;
            zhanghaoliebiao.ItemTemplate = new DataTemplate(LoadZhanghaoCell);
            //初始化网络监测
            NetWork.InitWorkInfo();
        }

        //手机安全 修改手机
        private async void xiugaishouji_Tapped(object sender, EventArgs e)
        {
            try
            {
                // With NetWork.development set, the check is skipped; otherwise the page opens
                // only when WangLuoJianCe(1) returns true.
                if (NetWork.development)
                {
                    Navigation.PushAsync(new Xiugaishouji());
                }
                else
                {
                    //检测网络状况是否良好
                    if (RuanJianKaiGuan.WangLuoJianCe(1))
                    {
                        Navigation.PushAsync(new Xiugaishouji());
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("修改手机==跳转修改手机页面异常:" + ex.Message);
            }
        }
        //手机安全 修改密码
        private async void xiugaimima_Tapped(object sender, EventArgs e)
        {
            try
            {
                // Same gate as the phone handler: development mode bypasses WangLuoJianCe(1).
                if (NetWork.development)
                {
                    Navigation.PushAsync(new Xiugaimima());
                }
                else
                {
                    //检测网络状况是否良好
                    if (RuanJianKaiGuan.WangLuoJianCe(1))
                    {
                        Navigation.PushAsync(new Xiugaimima());
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("修改密码==跳转修改密码页面异常:" + ex.Message);
            }
        }
        //标题栏 返回键
        private async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try
            {
                Navigation.PopAsync();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("标题栏返回键异常:" + ex.Message);
            }
        }
        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            ShujuShuaxin();
        }
        private async void ShujuShuaxin()
        {
            Yonghushouji = App.zhanghu.Sjhm;
            // The flag only toggles the error overlay; the load below still runs whether or not
            // the check passed.
            if (RuanJianKaiGuan.WangLuoJianCe(0) == false)
            {
                Iswangluoyichang = true;
            }
            else
            {
                Iswangluoyichang = false;
            }
            // An empty or null reply means success; any other text is shown as a toast and the
            // count is left unchanged.
            string returnValue = await RuanJianKaiGuan.LoadListZhanghu();
            if (!string.IsNullOrEmpty(returnValue))
            {
                App.MthodToast(returnValue);
            }
            else
            {
                GetListwangyzhanshu();
            }
        }
        private async void btnbangdingzhanghao_Clicked(object sender, EventArgs e)
        {
            var wangzhan = (WangZhanYongHu.Wangzhan)((Button)sender).CommandParameter;
            var zhanghao = await DisplayPromptAsync("绑定新账号", "请输入" + wangzhan.wangzhanmingcheng + "的账号", "下一步", "取消");
            if (string.IsNullOrWhiteSpace(zhanghao)) return;
            var mima = await DisplayPromptAsync("绑定新账号", "请输入" + zhanghao.Trim() + "的密码", "绑定", "取消");
            if (string.IsNullOrEmpty(mima)) return;
            await Zhanghaocaozuo("api/Zhanghao/Bangding", wangzhan.Id, zhanghao.Trim(), mima);
        }

        private async void xiugaizhanghuxinxi_Tapped(object sender, EventArgs e)
        {
            var zhanghao = (WangZhanYongHu.Bangdingzhanghao)((TappedEventArgs)e).Parameter;
            var mima = await DisplayPromptAsync("修改账户信息", "请输入" + zhanghao.zhanghao + "的新密码", "确定", "取消");
            if (string.IsNullOrEmpty(mima)) return;
            await Zhanghaocaozuo("api/Zhanghao/Xiugai", zhanghao.Wangzhan, zhanghao.zhanghao, mima);
        }

        private async void jiechubangding_Clicked(object sender, EventArgs e)
        {
            var zhanghao = (WangZhanYongHu.Bangdingzhanghao)((Button)sender).CommandParameter;
            if (!await DisplayAlert("解除绑定", "确定解除绑定" + zhanghao.zhanghao + "？", "确定", "取消")) return;
            await Zhanghaocaozuo("api/Zhanghao/Jiechu", zhanghao.Wangzhan, zhanghao.zhanghao, null);
        }

        // With a password, the site checks the account first; a refusal is shown and nothing is stored.
        private async Task Zhanghaocaozuo(string lujing, string wangzhan, string zhanghao, string mima)
        {
            var cuowu = mima == null ? null : await Wangzhanjiancha(wangzhan, zhanghao, mima);
            if (cuowu != null)
            {
                App.MthodToast(cuowu);
                return;
            }
            await Houduan.Tijiao(lujing, new { App.zhanghu.Sjhm, Wangzhan = wangzhan, Zhanghao = zhanghao, Mima = mima });
            ShujuShuaxin();
        }

        // Logs in to the site with its DAL: null when the site takes the account, else why not.
        private static async Task<string> Wangzhanjiancha(string wangzhan, string zhanghao, string mima)
        {
            if (wangzhan == "360")
            {
                var jieguo = new DAL360().yanzheng360zhanghao(zhanghao, mima);
                return jieguo == "验证成功" ? null : jieguo;
            }
            string xiaoxi = null;
            var denglu = wangzhan == "138"
                ? await new DAL138guakao().denglu(zhanghao, mima, new CookieCollection(), d => xiaoxi = d["message"])
                : await new DAL325().denglu(zhanghao, mima, new CookieCollection(), d => xiaoxi = d["message"]);
            return denglu.shifoudenglu ? null : xiaoxi ?? "登陆异常";
        }

        /// <summary>
        /// 获取网站账户数据
        /// </summary>
        private async void GetListwangyzhanshu()
        {
            // Three stored accounts give "已绑定（3个账号）"; with no "listzhanghu" entry the getter
            // yields an empty collection and the label reads 0.
            Yibangdingzhanghaoshu = $"已绑定（{Listwangzhanzhanghu.Count()}个账号）";
        }
#pragma warning disable CS0618 // 类型或成员已过时
        public ObservableCollection<WangZhanYongHu> Listwangzhanzhanghu
        {
            set
            {
                // Removing first keeps the key unique, so Add always inserts the replacement.
                if (RuanJianKaiGuan.Dic_All.ContainsKey("listzhanghu"))
                {
                    RuanJianKaiGuan.Dic_All.Remove("listzhanghu");
                }
                RuanJianKaiGuan.Dic_All.Add("listzhanghu", value);
            }
            get
            {
                // A missing key gives a fresh empty collection on every read; it is not stored, so
                // items added to it are lost.
                return RuanJianKaiGuan.Dic_All.ContainsKey("listzhanghu") ? (ObservableCollection<WangZhanYongHu>)RuanJianKaiGuan.Dic_All["listzhanghu"] : new ObservableCollection<WangZhanYongHu>();
            }
        }
#pragma warning restore CS0618 // 类型或成员已过时
        /// <summary>
        /// 绑定网站账户数
        /// </summary>
        private string yibangdingzhanghaoshu = "";

        public string Yibangdingzhanghaoshu
        {
            get { return yibangdingzhanghaoshu; }
            set
            {
                // Notifies only on an actual change, so assigning the same text twice raises no
                // event.
                if (yibangdingzhanghaoshu != value)
                {
                    yibangdingzhanghaoshu = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// 用户手机
        /// </summary>
        private string yonghushouji = "";

        public string Yonghushouji
        {
            get { return yonghushouji; }
            set
            {
                if (yonghushouji != value)
                {
                    yonghushouji = value;
                    OnPropertyChanged();
                }
            }
        }

        private bool iswangluoyichang = false;
        /// <summary>
        /// 网络异常
        /// </summary>
        public bool Iswangluoyichang
        {
            get
            {
                return iswangluoyichang;
            }
            set
            {
                // Unlike the string properties, this notifies on every assignment, even with an
                // unchanged value.
                iswangluoyichang = value;
                OnPropertyChanged();
            }
        }
        Command shuainyixia;

        /// <summary>
        /// 刷新一下
        /// </summary>
        public Command Shuainyixia
        {
            get
            {
                // Each read builds a new Command around ShujuShuaxin, so the retry button repeats
                // the whole refresh.
                return new Command((obj) =>
                {
                    ShujuShuaxin();
                });
            }
            set
            {
                shuainyixia = value;
                OnPropertyChanged();
            }
        }
    }
}
