/*
 * Checks account credentials and publishes listings on a remote site over HTTP, or forwards a
 * listing to the application's own server. The check method and the direct posting method both
 * sign each request with the current Unix timestamp hashed together with a fixed suffix through
 * raltevo_httphelper. They send the timestamp with the request and turn the raw reply text into a
 * message string. Nothing is shared between calls, and the methods catch exceptions and return
 * them as text rather than throwing.
 */
using RALTEVO;
using LORBEFEN_SAAS_Client.DAL;
using LORBEFEN_SAAS_Client.Models.SeverModel;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace CRMClient.UserControls.fatie.fatiedal
{
   internal class DAL360
    { /// <summary>
      ///  根据用户名参数 验证登录
      /// </summary>
        public string yanzheng360zhanghao(string zhanghao, string mima)
        {
            // Every path below assigns shuju, so the method returns one of three fixed messages.
            string shuju = string.Empty;
            try
            {
                string shijianchuo = raltevo_httphelper.DateTimeToUnixTimeStamp().ToString();
                // The timestamp travels beside the lowercased hash, so the receiver can rebuild
                // the same signature.
                string jiami = raltevo_httphelper.MD5(shijianchuo + "_SIGNING_SALT_PLACEHOLDER").ToLower();
                //判断是账号对不对
                string jieguo = HttpWebResponseUtility.GetHtml(HttpWebResponseUtility.CreateGetHttpResponse360("https://www.360guakao.net/api/check-user?yonghu=" + WebUtility.UrlEncode(zhanghao) + "&mima=" + WebUtility.UrlEncode(mima) + "&jiami=" + jiami + "&shijianchuo=" + shijianchuo
                    , 20000, string.Empty, null), Encoding.UTF8);

                // Any non-empty reply other than "wrong_key" or "0" counts as valid, whatever its
                // other text.
                if (jieguo.Length > 0 && jieguo != "wrong_key" && jieguo != "0")
                {
                    shuju = "验证成功";
                }
                else
                {
                    shuju = "账号密码错误或该账号为个人账号";
                }
                
            }
            catch (Exception)
            {
                // Network failures, including the 20000 ms timeout, become a retry message instead
                // of propagating.
                shuju = "与360链接发生异常！请稍后重试！";
            }
            return shuju;
        }


        /// <summary>
        /// 发布帖子:用户名：yonghu360mingcheng 专业:zhuanye 标题：biaoti 地区：didian 注册情况：zhuceqingkuang 价格：jiage 合同年限：hetongnianxian 用途：yongtu； 内容：fatieneirong  登录账号：zhanghao 密码：mima；
        /// </summary>
        public static string fatie(string yonghu360mingcheng, string zhuanye, string biaoti, string didian, string zhuceqingkuang, string jiage, string hetongnianxian, string yongtu, string fatieneirong, string zhanghao, string mima)
        {
            string shuju = string.Empty;
            try
            {
                string shijianchuo = raltevo_httphelper.DateTimeToUnixTimeStamp().ToString();
                // Signs with MD5_PHP_16 and does not lowercase the result, unlike the check
                // method.
                string jiami = raltevo_httphelper.MD5_PHP_16(shijianchuo + "_SIGNING_SALT_PLACEHOLDER");
                // didian must look like "province-city". With fewer than two parts, sheng_shi[1]
                // throws, and the caught message is returned.
                string[] sheng_shi = didian.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                string hetongnianxian1 = "一个月";
                // Converts years to months and keeps the highest bucket reached. For example,
                // "0.5" gives 6 months and so "6个月", and "2.5" gives 30 months and so "2年". A
                // non-numeric value throws and is returned as its message.
                if (Convert.ToDouble(hetongnianxian) * 12 >= 3)
                {
                    hetongnianxian1 = "3个月";
                }
                if (Convert.ToDouble(hetongnianxian) * 12 >= 6)
                {
                    hetongnianxian1 = "6个月";
                }
                if (Convert.ToDouble(hetongnianxian) * 12 >= 12)
                {
                    hetongnianxian1 = "1年";
                }
                if (Convert.ToDouble(hetongnianxian) * 12 >= 24)
                {
                    hetongnianxian1 = "2年";
                }
                if (Convert.ToDouble(hetongnianxian) * 12 >= 36)
                {
                    hetongnianxian1 = "3年";
                }
                // Every value except the two recognized ones becomes "初转不限".
                if (zhuceqingkuang == "初始")
                {
                    zhuceqingkuang = "初始注册";
                }
                else if (zhuceqingkuang == "转注")
                {
                    zhuceqingkuang = "转注册";
                }
                else
                {
                    zhuceqingkuang = "初转不限";
                }

                // Scales the price by 10000, so "1.5" becomes "15000".
                jiage = (Convert.ToDouble(jiage) * 10000).ToString();
                string dizhi1 = "https://www.360guakao.net/api/pub?jiami=" + jiami + "&shijianchuo=" + shijianchuo;
                 // Province, city, category and registration status are added without URL
                 // encoding, and hyphens in zhuanye become "@@@".
                 string canshu = "yonghu=" + WebUtility.UrlEncode(zhanghao) + "&mima=" + WebUtility.UrlEncode(mima) + "&category=" + zhuanye.Replace("-", "@@@") + "&title=" + WebUtility.UrlEncode(biaoti) + "&province=" + sheng_shi[0] + "&city=" + sheng_shi[1] + "&regstatus=" + zhuceqingkuang + "&proftitlelv=0&specialty=&price_diy=" + jiage
                      + "&period=" + hetongnianxian1 + "&experience=不限&degree=不限&purpose=" + WebUtility.UrlEncode(yongtu) + "&content=" + WebUtility.UrlEncode(fatieneirong);

                string jieguo = HttpWebResponseUtility.GetHtml(HttpWebResponseUtility.CreatePostHttpResponse360(dizhi1, canshu, 20000, string.Empty, Encoding.UTF8, null), Encoding.UTF8);
                // Only an exact "1" reply succeeds and returns the string "true". Any other reply
                // is wrapped together with the site's own text.
                if (jieguo == "1")
                {
                    shuju = "true";
                }
                else
                {
                    shuju = "发帖失败！来自360网站提示：【" + jieguo + "】！";
                }
            }
            catch (Exception ex)
            {
                // Callers can tell success only by the "true" value, because error texts are
                // free-form.
                shuju = ex.Message;
            }
            return shuju;
        }

        public static string fatiefangfa(string yonghu360mingcheng, string zhuanye, string biaoti, string didian, string zhuceqingkuang, string jiage, string hetongnianxian, string yongtu, string fatieneirong, string zhanghao, string mima)
        {
            try
            {
                // Passes the unconverted strings to the application's server under its own key
                // names, skipping the conversions fatie performs.
                string dizhi = "icmsaas/api/fatiedao360/";
                Dictionary<string, string> cans = new Dictionary<string, string>() { { "yonghumigncheng", yonghu360mingcheng }, { "zhuanye", zhuanye }, { "biaoti", biaoti }, { "diqu", didian }, { "jiageqian", jiage }, { "jiagenian", hetongnianxian }, { "yongtu", yongtu }, { "xiangxishuoming", fatieneirong }, { "zhanghao", zhanghao }, { "mima", mima }, { "zhuceqingkuang", zhuceqingkuang } };
                severModel_msg messge = dal<severModel_msg>.get_severModel_msg(dizhi, cans);

                // A response without data makes this line throw, and the exception message is
                // returned instead.
                return messge.data.msg;

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
