/*
 * The profile page: the user's record from the back end, its edits (name, QQ, e-mail, avatar),
 * the app's cache, feedback and logout.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using Newtonsoft.Json.Linq;
using Plugin.Media;
using RENVABEX.Models;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.ViewModels.GeRenZhongXin
{
    public class GerenxinxiViewModel : BaseViewModel
    {
        /// <summary>
        /// QQ and e-mail use the first colour once set and the second while they show the "未设置"
        /// placeholder.
        /// </summary>
        static readonly Color Yishezhi = Color.FromHex("#333333"), Weishezhi = Color.FromHex("#999999");

        ImageSource touxiang;
        string name, qq, youxiang, huancundaxiao;
        Color qqyanse, youxiangyanse;
        bool iswangluoyichang;

        public ImageSource Touxiang { get => touxiang; set => SetProperty(ref touxiang, value); }
        public string Name { get => name; set => SetProperty(ref name, value); }
        public string QQ { get => qq; set => SetProperty(ref qq, value); }
        public Color Qqyanse { get => qqyanse; set => SetProperty(ref qqyanse, value); }
        public string Youxiang { get => youxiang; set => SetProperty(ref youxiang, value); }
        public Color Youxiangyanse { get => youxiangyanse; set => SetProperty(ref youxiangyanse, value); }
        public string Huancundaxiao { get => huancundaxiao; set => SetProperty(ref huancundaxiao, value); }
        public bool Iswangluoyichang { get => iswangluoyichang; set => SetProperty(ref iswangluoyichang, value); }

        public ICommand Genghuantouxiang { get; }
        public ICommand Xiugaixingmng { get; }
        public ICommand XiugaiQQ { get; }
        public ICommand Xiugaiyouxiang { get; }
        public ICommand Qinchuhuancun { get; }
        public ICommand Yijianfankui { get; }
        public ICommand Tuichudenglu { get; }
        public ICommand Shuainyixia { get; }

        public GerenxinxiViewModel()
        {
            Genghuantouxiang = new Command(async () => await Huantouxiang());
            Xiugaixingmng = new Command(async () => await Xiugai("Xingming", "修改姓名", "请输入您的真实姓名", z => z.Length <= 10, "姓名不能超过10个字"));
            // The QQ rule needs a first digit from 1 to 9 followed by 4 to 10 digits, so 5 to 11
            // digits in all: "12345" passes and "01234" fails.
            XiugaiQQ = new Command(async () => await Xiugai("QQ", "修改QQ", "请输入QQ号", z => Regex.IsMatch(z, @"^[1-9]\d{4,10}$"), "QQ号格式不正确"));
            // The e-mail rule needs exactly one "@", text on both sides with no spaces, and a dot
            // followed by more text after the "@".
            Xiugaiyouxiang = new Command(async () => await Xiugai("Youxiang", "修改邮箱", "请输入邮箱", z => Regex.IsMatch(z, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"), "邮箱格式不正确"));
            Qinchuhuancun = new Command(Qingchu);
            Yijianfankui = new Command(async () => await Fankui());
            Tuichudenglu = new Command(() =>
            {
                // The account is signed out before the root page is replaced, so the new page
                // starts with no user.
                Zhanghu.Tuichu();
                Application.Current.MainPage = new Views.ShiFou.ShiFou();
            });
            Shuainyixia = new Command(Jiazai);
            // The cache size is measured once here and again after each clear; it is not refreshed
            // in between.
            Huancundaxiao = Daxiao();
            Jiazai();
        }

        void Xianshi(JToken jilu)
        {
            var t = (string)jilu["Touxiang"];
            // The avatar is a path appended to Houduan.Dizhi. An empty or missing path leaves no
            // image.
            Touxiang = string.IsNullOrEmpty(t) ? null : ImageSource.FromUri(new Uri(Houduan.Dizhi + t));
            Name = (string)jilu["Xingming"];
            // An empty QQ or e-mail shows "未设置". The colour is then chosen by comparing the
            // displayed text with that placeholder.
            QQ = string.IsNullOrEmpty((string)jilu["QQ"]) ? "未设置" : (string)jilu["QQ"];
            Qqyanse = QQ == "未设置" ? Weishezhi : Yishezhi;
            Youxiang = string.IsNullOrEmpty((string)jilu["Youxiang"]) ? "未设置" : (string)jilu["Youxiang"];
            Youxiangyanse = Youxiang == "未设置" ? Weishezhi : Yishezhi;
        }

        async void Jiazai()
        {
            try
            {
                var jieguo = await Houduan.Diaoyong("api/Yonghu/Xinxi?sjhm=" + Uri.EscapeDataString(App.zhanghu.Sjhm));
                // A non-zero code counts as a network error just like an exception, and the record
                // shown stays unchanged.
                Iswangluoyichang = (int)jieguo["code"] != 0;
                if (!Iswangluoyichang) Xianshi(jieguo["data"]);
            }
            catch (Exception)
            {
                Iswangluoyichang = true;
            }
        }

        // Sends a call whose answer carries the new record; shows its message.
        async Task Tijiao(string lujing, object body)
        {
            try
            {
                var jieguo = await Houduan.Diaoyong(lujing, body);
                // The record is redrawn only on success and only when data is an object. The
                // message is shown whatever the code.
                if ((int)jieguo["code"] == 0 && jieguo["data"] is JObject jilu) Xianshi(jilu);
                App.MthodToast((string)jieguo["message"]);
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请稍后重试");
            }
        }

        async Task Xiugai(string ziduan, string biaoti, string tishi, Func<string, bool> youxiao, string cuowu)
        {
            var zhi = await Application.Current.MainPage.DisplayPromptAsync(biaoti, tishi, "确定", "取消");
            // A null result means the prompt was cancelled, so no message is shown.
            if (zhi == null) return;
            zhi = zhi.Trim();
            if (zhi.Length == 0) App.MthodToast("内容不能为空");
            else if (!youxiao(zhi)) App.MthodToast(cuowu);
            else await Tijiao("api/Yonghu/Xiugai", new { App.zhanghu.Sjhm, Ziduan = ziduan, Zhi = zhi });
        }

        async Task Huantouxiang()
        {
            var file = await CrossMedia.Current.PickPhotoAsync();
            if (file == null) return;
            byte[] tupian;
            using (var stream = file.GetStream())
            using (var ms = new MemoryStream())
            {
                // The whole photo is read into memory and sent as one Base64 string.
                stream.CopyTo(ms);
                tupian = ms.ToArray();
            }
            await Tijiao("api/Yonghu/Shangchuantouxiang", new { App.zhanghu.Sjhm, Tupian = Convert.ToBase64String(tupian) });
        }

        async Task Fankui()
        {
            var neirong = await Application.Current.MainPage.DisplayPromptAsync("意见反馈", "请写下您的意见或建议", "提交", "取消");
            if (neirong == null) return;
            // Blank feedback is refused. Otherwise the trimmed text is sent.
            if (neirong.Trim().Length == 0) App.MthodToast("请输入反馈内容");
            else await Tijiao("api/Yonghu/Fankui", new { App.zhanghu.Sjhm, Neirong = neirong.Trim() });
        }

        // The cache is the app's temp folder (App.filepath).
        static string Daxiao()
        {
            var dir = new DirectoryInfo(App.filepath);
            // Files in every subfolder are counted, and a missing folder counts as 0. For example,
            // 1,572,864 bytes is 1.5 MB, shown as "1.50M".
            long bytes = dir.Exists ? dir.EnumerateFiles("*", SearchOption.AllDirectories).Sum(f => f.Length) : 0;
            return (bytes / 1024.0 / 1024.0).ToString("F2") + "M";
        }

        void Qingchu()
        {
            var dir = new DirectoryInfo(App.filepath);
            if (dir.Exists)
            {
                // Top-level files are deleted, then each subfolder with everything in it. The
                // cache folder itself is kept.
                foreach (var f in dir.EnumerateFiles()) f.Delete();
                foreach (var d in dir.EnumerateDirectories()) d.Delete(true);
            }
            Huancundaxiao = Daxiao();
            App.MthodToast("缓存已清除");
        }
    }
}
