/*
 * App-wide switches and shared state: the network check before a page opens or reloads, the
 * global key-value store Dic_All, and the loader of the user's bound job-board accounts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using RENVABEX.Services;

namespace RENVABEX
{
    public static class NetWork
    {
        /// <summary>Development mode: pages open without the network check.</summary>
        public static bool development;
        static bool jianting;

        /// <summary>Starts following the device's network state.</summary>
        public static void InitWorkInfo()
        {
            if (jianting) return;
            jianting = true;
            RuanJianKaiGuan.Youwangluo = NetworkInterface.GetIsNetworkAvailable();
            NetworkChange.NetworkAvailabilityChanged += (s, e) => RuanJianKaiGuan.Youwangluo = e.IsAvailable;
        }
    }

    public static class RuanJianKaiGuan
    {
        internal static bool Youwangluo = true;

        /// <summary>"listzhanghu": the user's job-board sites and accounts, filled in place by LoadListZhanghu.</summary>
        public static Dictionary<string, object> Dic_All = new Dictionary<string, object> { ["listzhanghu"] = new ObservableCollection<WangZhanYongHu>() };

        /// <summary>Whether the network is up; with tishi 1 the user is told when it is not.</summary>
        public static bool WangLuoJianCe(int tishi)
        {
            if (!Youwangluo && tishi == 1) App.MthodToast("网络异常，请检查网络设置");
            return Youwangluo;
        }

        /// <summary>Loads the bound accounts into Dic_All["listzhanghu"]; null on success, else the error to show.</summary>
        public static async Task<string> LoadListZhanghu()
        {
            var list = (ObservableCollection<WangZhanYongHu>)Dic_All["listzhanghu"];
            try
            {
                var jieguo = await Houduan.Diaoyong("api/Zhanghao/Liebiao?sjhm=" + Uri.EscapeDataString(App.zhanghu.Sjhm));
                if ((int)jieguo["code"] != 0) return (string)jieguo["message"];
                list.Clear();
                foreach (var w in jieguo["data"]) list.Add(new WangZhanYongHu(w));
                return null;
            }
            catch (Exception)
            {
                return "网络异常，请检查网络后重试";
            }
        }
    }
}
