using Xamarin.Forms;

using Xamarin.Forms.Xaml;


using RENVABEX.Services.XingYe;
using RENVABEX.Views.WoChaKanDeQiye;
using RENVABEX.Views.ZhiLiaoQiyeXiangXi;
using RENVABEX.ViewModels.WenJian;
using RENVABEX.Models.ZhiLiaoQiyeXiangXi;
using RENVABEX.Views.WenJian;
using RENVABEX.ViewModels.Gongyong;
using RENVABEX.Services.Gongyong;
using RENVABEX.Views.Chat.Call;
using RENVABEX.ViewModels.ZhiLiaoQiyeXiangXi;
using RENVABEX.Views.TianJiaQiYe;
using RENVABEX.Views.QiYeLiuCheng;
using RENVABEX.Views.ZhiLiaoKeHuLieBiao;
using RENVABEX.Views;

namespace RENVABEX.Views.WoChaKanDeQiye
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Wochakandeqiye : ContentView
	{
	}
}
