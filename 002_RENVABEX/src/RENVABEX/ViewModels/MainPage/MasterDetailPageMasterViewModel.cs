/*
 * What the side menu shows: the user's avatar and name or the login button, the three voucher
 * counts, the list of entries and the invitation-code button.
 */
using System.Collections.ObjectModel;
using MvvmHelpers;
using RENVABEX.Models;

namespace RENVABEX.ViewModels.MainPage
{
    public class MasterDetailPageMasterViewModel : BaseViewModel
    {
        string yonghutouxiang, yonghumingcheng = "", jianliquan = "0", zhaopinquan = "0", fatiequan = "0";
        bool xianshidengluanniu = true, shifoumeiyoutianxieyaoqingma;

        public string Yonghutouxiang { get => yonghutouxiang; set => SetProperty(ref yonghutouxiang, value); }
        public string Yonghumingcheng { get => yonghumingcheng; set => SetProperty(ref yonghumingcheng, value); }
        public bool Xianshidengluanniu { get => xianshidengluanniu; set => SetProperty(ref xianshidengluanniu, value); }
        public bool Shifoumeiyoutianxieyaoqingma { get => shifoumeiyoutianxieyaoqingma; set => SetProperty(ref shifoumeiyoutianxieyaoqingma, value); }
        public string Jianliquan { get => jianliquan; set => SetProperty(ref jianliquan, value); }
        public string Zhaopinquan { get => zhaopinquan; set => SetProperty(ref zhaopinquan, value); }
        public string Fatiequan { get => fatiequan; set => SetProperty(ref fatiequan, value); }
        public ObservableCollection<Liebiaomode> liebiaoModes_list { get; } = new ObservableCollection<Liebiaomode>();
    }
}
