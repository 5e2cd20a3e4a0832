/*
 * Adds fixed entries to the class's shared table LORBEFEN_mubiao_diqudic, with keys built from
 * Chinese place names and values that are digit strings held as text. The single method runs two
 * passes over literal data: first the provinces and municipalities, each keyed as "地区-" plus the
 * name, then the cities, districts and counties, each keyed as the parent name, a hyphen and the
 * place name. Every insertion checks the key first, so entries already in the table are never
 * replaced or duplicated. The field must already refer to a table before the method runs, because
 * every statement reads its Keys or calls its Add.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using Xamarin.Forms;

namespace CRMClient.UserControls.fatie.fatiedal
{
    internal partial class DAL555guankaowang
    {
        /// <summary>
        /// Needs no arguments and returns nothing; its only effect is on LORBEFEN_mubiao_diqudic.
        /// Every pair has the same shape: test whether the key is in Keys, then Add the pair only
        /// when it is absent. On an empty table one call inserts every pair below. A second call
        /// finds each key present and adds nothing, so callers may run it more than once. If some
        /// key was stored earlier with a different code, that earlier code survives, because no
        /// statement here assigns over an existing key.
        /// </summary>
        private void chushihuaiLORBEFEN_mubiao_diqudic()
        {
            #region 地区
            // Province-level keys carry the fixed prefix "地区-" followed by the name, while
            // lower-level keys below use the province name itself as the prefix. So "地区-北京市" and
            // the district keys "北京市-…" never collide, even though both contain the same name. The
            // province pass holds 31 keys, from 北京市 through 新疆.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-北京市"))
            {
                // Beijing gets code 1, and its districts in the second region run 2 through 17.
                // Across the table, each province's code sits one below the code of the first
                // place listed under it. For example, 地区-河北省 is 180 and 河北省-石家庄市 is 181. Only 甘肃省
                // differs: it is 394 and its first city is 396.
                LORBEFEN_mubiao_diqudic.Add("地区-北京市", "1");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-天津市"))
            {
                // Tianjin's code is 40 and its districts and counties fill 41 to 58. Codes are
                // stored as text, not numbers, so whatever reads them gets a string such as "40".
                // Comparing or sorting them as strings would put "100" before "40".
                LORBEFEN_mubiao_diqudic.Add("地区-天津市", "40");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-河北省"))
            {
                // Province codes are not in list order. 河北省 is 180, but the province listed just
                // before it, 天津市, is 40, and the one just after it, 山西省, is 157. The codes are
                // literals written per line, so reordering these blocks changes nothing in the
                // stored pairs.
                LORBEFEN_mubiao_diqudic.Add("地区-河北省", "180");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-山西省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-山西省", "157");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-内蒙古"))
            {
                // Several keys in this pass use a shortened name with no 省 or 市 suffix: 内蒙古, 西藏,
                // 青海, 宁夏 and 新疆. A lookup finds an entry only with the exact same string, so
                // "地区-内蒙古" matches here and any longer form of the name would not. Their city keys
                // in the second region use the same short prefix, for example "内蒙古-包头市".
                LORBEFEN_mubiao_diqudic.Add("地区-内蒙古", "375");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-辽宁省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-辽宁省", "124");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-吉林省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-吉林省", "114");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-黑龙江省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-黑龙江省", "100");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-上海市"))
            {
                // Shanghai is 20, and its districts and one county cover 21 through 39. That range
                // lies between Beijing's block (1–17) and Tianjin's code 40, so the three
                // municipalities and their districts use the lowest codes in the table.
                LORBEFEN_mubiao_diqudic.Add("地区-上海市", "20");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-江苏省"))
            {
                // 江苏省 takes 263, and its thirteen cities in the second region take 264 to 276.
                // This block and the blocks for 浙江省 (464), 安徽省 (446) and 福建省 (476) hold the
                // highest province codes. Those last three sit above 新疆 at 427, although 新疆 is
                // listed last.
                LORBEFEN_mubiao_diqudic.Add("地区-江苏省", "263");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-浙江省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-浙江省", "464");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-安徽省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-安徽省", "446");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-福建省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-福建省", "476");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-江西省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-江西省", "277");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-山东省"))
            {
                // 山东省 is 139, directly after 辽宁省's last city at 138, and its cities run 140 to
                // 156. Neighbouring provinces in this code sequence are not neighbours in the
                // list: 辽宁省 appears near the top and 山东省 halfway down.
                LORBEFEN_mubiao_diqudic.Add("地区-山东省", "139");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-河南省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-河南省", "192");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-湖北省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-湖北省", "211");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-湖南省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-湖南省", "229");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-广东省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-广东省", "289");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-广西省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-广西省", "311");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-海南省"))
            {
                // 海南省 is 244, and only two places are listed under it in the second region: 海口市 at
                // 245 and 三亚市 at 246.
                LORBEFEN_mubiao_diqudic.Add("地区-海南省", "244");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-重庆市"))
            {
                // Chongqing is 59, right after Tianjin's last county at 58. Its forty entries in
                // the second region fill 60 through 99, the largest block under one parent in the
                // table.
                LORBEFEN_mubiao_diqudic.Add("地区-重庆市", "59");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-四川省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-四川省", "353");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-贵州省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-贵州省", "343");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-云南省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-云南省", "326");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-西藏"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-西藏", "419");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-陕西省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-陕西省", "169");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-甘肃省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-甘肃省", "394");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-青海"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-青海", "410");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-宁夏"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-宁夏", "388");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-新疆"))
            {
                // The last province key. After this line the first region ends, with 31 keys added
                // at most. The second region then adds keys for the places under each province, in
                // roughly the same order as the provinces listed here.
                LORBEFEN_mubiao_diqudic.Add("地区-新疆", "427");
            }
            #endregion
            #region 城市
            // From here on, keys are "parent-name" with no "地区-" prefix. Municipal district names
            // are stored without a trailing 区 ("北京市-东城"), while prefecture-level names keep 市, 州
            // or 盟. Beijing's sixteen entries take the consecutive codes 2 to 17, in the same
            // order as they are listed.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-东城"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-东城", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-西城"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-西城", "3");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-崇文"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-崇文", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-宣武"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-宣武", "5");
            }
            // The parent prefix is what keeps same-named places apart. "北京市-朝阳" (6) and "辽宁省-朝阳市"
            // (137) are separate keys. If only the place name were used, the Beijing district and
            // the Liaoning city would share one entry, and the guard would quietly drop the second
            // one.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-朝阳"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-朝阳", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-丰台"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-丰台", "7");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-石景山"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-石景山", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-海淀"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-海淀", "9");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-门头沟"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-门头沟", "10");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-房山"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-房山", "11");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-通州"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-通州", "12");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-顺义"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-顺义", "13");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-昌平"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-昌平", "14");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-大兴"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-大兴", "15");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-怀柔"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-怀柔", "16");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-平谷"))
            {
                // 平谷 at 17 closes the Beijing block. Codes 2–17 map one to one onto the sixteen
                // lines above, so each district has exactly one code and no code is repeated
                // inside the block.
                LORBEFEN_mubiao_diqudic.Add("北京市-平谷", "17");
            }


            // Tianjin's block starts with 河东 at 42, not with the lowest code. Codes are assigned
            // per line rather than by position, so the order of the lines has no effect on which
            // code a key receives.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-河东"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-河东", "42");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-河西"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-河西", "43");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-南开"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-南开", "44");
            }
            // "天津市-河北" is a Tianjin district with code 45. The province key for Hebei is "地区-河北省"
            // (180), and Hebei's cities use the prefix "河北省-". Because the strings differ, the
            // district and the province never overwrite each other.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-河北"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-河北", "45");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-红桥"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-红桥", "46");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-塘沽"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-塘沽", "47");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-汉沽"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-汉沽", "48");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-大港"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-大港", "49");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-东丽"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-东丽", "50");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-西青"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-西青", "51");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-津南"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-津南", "52");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-北辰"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-北辰", "53");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-武清"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-武清", "54");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-宝坻"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-宝坻", "55");
            }
            // 和平 gets 41, the lowest code in Tianjin's block, even though it comes after 宝坻 at 55.
            // Moving this pair anywhere in the method would store the same key and value.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-和平"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-和平", "41");
            }
            // Tianjin's counties keep the 县 suffix in the key ("天津市-宁河县") and take 56 to 58,
            // directly after the districts. Districts drop their suffix and counties keep theirs,
            // so a caller building keys must follow the same form for each kind of place.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-宁河县"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-宁河县", "56");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-静海县"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-静海县", "57");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-蓟县"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-蓟县", "58");
            }

            // Hebei's eleven prefecture-level cities take 181 to 191, in the same order as they
            // are listed, and each keeps the 市 suffix in its key. 191 is one below 河南省's 192, so
            // the blocks for Hebei and Henan sit next to each other in the code sequence.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-石家庄市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-石家庄市", "181");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-唐山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-唐山市", "182");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-秦皇岛市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-秦皇岛市", "183");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-邯郸市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-邯郸市", "184");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-邢台市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-邢台市", "185");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-保定市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-保定市", "186");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-张家口市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-张家口市", "187");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-承德市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-承德市", "188");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-沧州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-沧州市", "189");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-廊坊市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-廊坊市", "190");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-衡水市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-衡水市", "191");
            }


            // Shanxi is 157, and its eleven cities run 158 to 168 in list order. 168 is one below
            // 陕西省 at 169, whose cities follow at 170. The sequence therefore runs 山西省, then 陕西省,
            // then 河北省 at 180.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-太原市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-太原市", "158");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-大同市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-大同市", "159");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-阳泉市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-阳泉市", "160");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-长治市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-长治市", "161");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-晋城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-晋城市", "162");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-朔州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-朔州市", "163");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-晋中市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-晋中市", "164");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-运城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-运城市", "165");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-忻州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-忻州市", "166");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-临汾市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-临汾市", "167");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-吕梁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-吕梁市", "168");
            }


            // Inner Mongolia's twelve entries take 376 to 387. The first nine are cities ending in
            // 市, and the last three end in 盟. Each is stored exactly as written after the short
            // prefix "内蒙古-".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-呼和浩特市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-呼和浩特市", "376");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-包头市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-包头市", "377");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-乌海市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-乌海市", "378");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-赤峰市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-赤峰市", "379");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-通辽市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-通辽市", "380");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-鄂尔多斯市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-鄂尔多斯市", "381");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-呼伦贝尔市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-呼伦贝尔市", "382");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-巴彦淖尔市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-巴彦淖尔市", "383");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-乌兰察布市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-乌兰察布市", "384");
            }
            // 兴安盟, 锡林郭勒盟 and 阿拉善盟 (385–387) keep the 盟 suffix in the key. A lookup with the bare
            // name would not match.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-兴安盟"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-兴安盟", "385");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-锡林郭勒盟"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-锡林郭勒盟", "386");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-阿拉善盟"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-阿拉善盟", "387");
            }

            // Liaoning is 124, and its fourteen cities run 125 to 138. 138 is one below 山东省's 139.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-沈阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-沈阳市", "125");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-大连市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-大连市", "126");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-鞍山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-鞍山市", "127");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-抚顺市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-抚顺市", "128");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-本溪市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-本溪市", "129");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-丹东市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-丹东市", "130");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-锦州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-锦州市", "131");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-营口市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-营口市", "132");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-阜新市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-阜新市", "133");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-辽阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-辽阳市", "134");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-盘锦市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-盘锦市", "135");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-铁岭市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-铁岭市", "136");
            }
            // "辽宁省-朝阳市" (137) is a separate entry from Beijing's "北京市-朝阳" (6). The province prefix
            // and the 市 suffix both make the two strings differ.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-朝阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-朝阳市", "137");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-葫芦岛市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-葫芦岛市", "138");
            }

            // Jilin is 114, and its nine entries take 115 to 123. "吉林省-吉林市" contains the name
            // twice but is a different key from the province key "地区-吉林省". The city receives 116,
            // and the province keeps 114.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-长春市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-长春市", "115");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-吉林市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-吉林市", "116");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-四平市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-四平市", "117");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-辽源市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-辽源市", "118");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-通化市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-通化市", "119");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-白山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-白山市", "120");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-松原市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-松原市", "121");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-白城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-白城市", "122");
            }
            // Autonomous prefectures are keyed by their full name, with the complete 自治州 suffix
            // ("吉林省-延边朝鲜族自治州", 123). Their keys are therefore much longer than the city keys
            // around them, and only the same full string finds them.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-延边朝鲜族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-延边朝鲜族自治州", "123");
            }



            // Heilongjiang is 100, and its thirteen entries fill 101 to 113. 113 is one below
            // 吉林省's 114, so the three northeastern provinces fill 100 to 138 without a break:
            // Heilongjiang, then Jilin, then Liaoning.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-哈尔滨市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-哈尔滨市", "101");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-齐齐哈尔市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-齐齐哈尔市", "102");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-鸡西市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-鸡西市", "103");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-鹤岗市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-鹤岗市", "104");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-双鸭山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-双鸭山市", "105");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-大庆市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-大庆市", "106");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-伊春市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-伊春市", "107");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-佳木斯市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-佳木斯市", "108");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-七台河市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-七台河市", "109");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-牡丹江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-牡丹江市", "110");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-黑河市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-黑河市", "111");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-绥化市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-绥化市", "112");
            }
            // This key ends in "地" and is stored exactly as written. A later lookup must use the
            // same ending to reach code 113.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-大兴安岭地"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-大兴安岭地", "113");
            }

            // Shanghai's block, codes 21 to 39, covers eighteen districts stored without the 区
            // suffix and one county that keeps 县. 黄浦 holds 21, the lowest code in the block.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-黄浦"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-黄浦", "21");
            }
            // 崇明县 holds 39, the highest code in Shanghai's block, even though it is listed second.
            // This is another place where list order and code order differ; neither affects the
            // pairs that end up in the table.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-崇明县"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-崇明县", "39");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-卢湾"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-卢湾", "22");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-徐汇"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-徐汇", "23");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-长宁"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-长宁", "24");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-静安"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-静安", "25");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-普陀"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-普陀", "26");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-闸北"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-闸北", "27");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-虹口"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-虹口", "28");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-杨浦"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-杨浦", "29");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-闵行"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-闵行", "30");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-宝山"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-宝山", "31");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-嘉定"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-嘉定", "32");
            }
            // The key is stored as "上海市-浦东新", exactly as written, with code 33. Each key is an
            // exact string, so whatever looks this place up must use that same text.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-浦东新"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-浦东新", "33");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-金山"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-金山", "34");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-松江"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-松江", "35");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-青浦"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-青浦", "36");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-南汇"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-南汇", "37");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-奉贤"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-奉贤", "38");
            }


            // Jiangsu's thirteen cities take 264 to 276. 276 is one below 江西省's 277, so Jiangsu
            // and Jiangxi sit next to each other in the code sequence although several provinces
            // separate them in the list.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-南京市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-南京市", "264");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-无锡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-无锡市", "265");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-徐州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-徐州市", "266");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-常州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-常州市", "267");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-苏州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-苏州市", "268");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-南通市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-南通市", "269");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-连云港市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-连云港市", "270");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-淮安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-淮安市", "271");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-盐城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-盐城市", "272");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-扬州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-扬州市", "273");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-镇江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-镇江市", "274");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-泰州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-泰州市", "275");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-宿迁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-宿迁市", "276");
            }


            // Zhejiang is 464, and its eleven cities run 465 to 475. 475 is one below 福建省's 476.
            // Anhui (446–463), Zhejiang and Fujian together hold the top of the code range, ending
            // at 485.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-杭州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-杭州市", "465");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-宁波市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-宁波市", "466");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-温州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-温州市", "467");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-嘉兴市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-嘉兴市", "468");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-湖州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-湖州市", "469");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-绍兴市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-绍兴市", "470");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-金华市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-金华市", "471");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-衢州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-衢州市", "472");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-舟山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-舟山市", "473");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-台州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-台州市", "474");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-丽水市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-丽水市", "475");
            }


            // Anhui is 446, and its seventeen cities take 447 to 463 in list order. 463 is one
            // below 浙江省's 464.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-合肥市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-合肥市", "447");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-芜湖市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-芜湖市", "448");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-蚌埠市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-蚌埠市", "449");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-淮南市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-淮南市", "450");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-马鞍山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-马鞍山市", "451");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-淮北市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-淮北市", "452");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-铜陵市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-铜陵市", "453");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-安庆市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-安庆市", "454");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-黄山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-黄山市", "455");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-滁州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-滁州市", "456");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-阜阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-阜阳市", "457");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-宿州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-宿州市", "458");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-巢湖市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-巢湖市", "459");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-六安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-六安市", "460");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-亳州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-亳州市", "461");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-池州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-池州市", "462");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-宣城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-宣城市", "463");
            }

            // Fujian's nine cities take 477 to 485. 485, for 宁德市, is the highest code anywhere in
            // the method.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-福州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-福州市", "477");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-厦门市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-厦门市", "478");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-莆田市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-莆田市", "479");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-三明市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-三明市", "480");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-泉州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-泉州市", "481");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-漳州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-漳州市", "482");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-南平市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-南平市", "483");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-龙岩市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-龙岩市", "484");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-宁德市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-宁德市", "485");
            }


            // Jiangxi is 277, and its eleven cities run 278 to 288. 288 is one below 广东省's 289,
            // which continues the sequence Jiangsu, Jiangxi, Guangdong.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-南昌市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-南昌市", "278");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-景德镇市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-景德镇市", "279");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-萍乡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-萍乡市", "280");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-九江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-九江市", "281");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-新余市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-新余市", "282");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-鹰潭市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-鹰潭市", "283");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-赣州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-赣州市", "284");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-吉安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-吉安市", "285");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-宜春市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-宜春市", "286");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-抚州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-抚州市", "287");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-上饶市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-上饶市", "288");
            }


            // Shandong's seventeen cities take 140 to 156. 156 is one below 山西省's 157, so the
            // sequence from Liaoning runs on through Shandong into Shanxi.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-济南市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-济南市", "140");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-青岛市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-青岛市", "141");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-淄博市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-淄博市", "142");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-枣庄市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-枣庄市", "143");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-东营市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-东营市", "144");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-烟台市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-烟台市", "145");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-潍坊市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-潍坊市", "146");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-济宁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-济宁市", "147");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-泰安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-泰安市", "148");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-威海市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-威海市", "149");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-日照市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-日照市", "150");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-莱芜市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-莱芜市", "151");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-临沂市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-临沂市", "152");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-德州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-德州市", "153");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-聊城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-聊城市", "154");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-滨州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-滨州市", "155");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-菏泽市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-菏泽市", "156");
            }

            // Henan is 192, and its cities start at 193. The codes are literals chosen per line,
            // not counters, so each value stays attached to its key whatever the neighbouring
            // lines hold.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-郑州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-郑州市", "193");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-开封市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-开封市", "194");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-洛阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-洛阳市", "195");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-平顶山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-平顶山市", "196");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-安阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-安阳市", "197");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-鹤壁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-鹤壁市", "198");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-新乡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-新乡市", "199");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-焦作市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-焦作市", "200");
            }
            // 焦作市 above holds 200 and 濮阳市 here holds 202. No entry in the method uses 201. Because
            // each value is written out in full, adding or removing one line never shifts the
            // codes of the others.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-濮阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-濮阳市", "202");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-许昌市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-许昌市", "203");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-漯河市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-漯河市", "204");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-三门峡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-三门峡市", "205");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-南阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-南阳市", "206");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-商丘市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-商丘市", "207");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-信阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-信阳市", "208");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-周口市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-周口市", "209");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-驻马店市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-驻马店市", "210");
            }


            // Hubei is 211, and its thirteen entries hold 212 to 224. The last one is an
            // autonomous prefecture with its full name as the key.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-武汉市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-武汉市", "212");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-黄石市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-黄石市", "213");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-十堰市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-十堰市", "214");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-宜昌市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-宜昌市", "215");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-襄樊市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-襄樊市", "216");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-鄂州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-鄂州市", "217");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-荆门市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-荆门市", "218");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-孝感市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-孝感市", "219");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-荆州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-荆州市", "220");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-黄冈市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-黄冈市", "221");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-咸宁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-咸宁市", "222");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-随州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-随州市", "223");
            }
            // The key keeps the full prefecture name, "湖北省-恩施土家族苗族自治州" (224). A caller that
            // shortens the name to its first two characters would not find this entry.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-恩施土家族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-恩施土家族苗族自治州", "224");
            }

            // Hunan is 229, and its fourteen entries run 230 to 243. 243 is one below 海南省's 244,
            // so Hunan and Hainan sit next to each other in the code sequence.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-长沙市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-长沙市", "230");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-株洲市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-株洲市", "231");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-湘潭市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-湘潭市", "232");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-衡阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-衡阳市", "233");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-邵阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-邵阳市", "234");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-岳阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-岳阳市", "235");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-常德市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-常德市", "236");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-张家界市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-张家界市", "237");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-益阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-益阳市", "238");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-郴州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-郴州市", "239");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-永州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-永州市", "240");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-怀化市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-怀化市", "241");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-娄底市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-娄底市", "242");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-湘西土家族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-湘西土家族苗族自治州", "243");
            }

            // Guangdong's twenty-one cities take 290 to 310 in list order. 310 is one below 广西省's
            // 311. 东莞市 (306) and 中山市 (307) are listed like every other city, directly under the
            // province.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-广州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-广州市", "290");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-韶关市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-韶关市", "291");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-深圳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-深圳市", "292");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-珠海市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-珠海市", "293");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-汕头市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-汕头市", "294");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-佛山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-佛山市", "295");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-江门市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-江门市", "296");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-湛江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-湛江市", "297");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-茂名市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-茂名市", "298");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-肇庆市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-肇庆市", "299");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-惠州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-惠州市", "300");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-梅州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-梅州市", "301");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-汕尾市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-汕尾市", "302");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-河源市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-河源市", "303");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-阳江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-阳江市", "304");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-清远市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-清远市", "305");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-东莞市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-东莞市", "306");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-中山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-中山市", "307");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-潮州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-潮州市", "308");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-揭阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-揭阳市", "309");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-云浮市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-云浮市", "310");
            }


            // Guangxi's prefix here is "广西省-", matching its province key "地区-广西省". Its fourteen
            // cities take 312 to 325. 325 is one below 云南省's 326.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-南宁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-南宁市", "312");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-柳州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-柳州市", "313");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-桂林市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-桂林市", "314");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-梧州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-梧州市", "315");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-北海市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-北海市", "316");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-防城港市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-防城港市", "317");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-钦州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-钦州市", "318");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-贵港市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-贵港市", "319");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-玉林市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-玉林市", "320");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-百色市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-百色市", "321");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-贺州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-贺州市", "322");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-河池市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-河池市", "323");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-来宾市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-来宾市", "324");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-崇左市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-崇左市", "325");
            }


            // Only two places are listed under Hainan: 海口市 (245) and 三亚市 (246). Any other Hainan
            // key that reaches this table must come from somewhere other than this method.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("海南省-海口市"))
            {
                LORBEFEN_mubiao_diqudic.Add("海南省-海口市", "245");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("海南省-三亚市"))
            {
                LORBEFEN_mubiao_diqudic.Add("海南省-三亚市", "246");
            }


            // Chongqing's districts are stored without the 区 suffix and run 60 to 74, from 万州
            // through 长寿. The block then jumps to the counties at 79, and the four entries ending
            // in 市 with codes 75 to 78 come last. The values, not the line order, decide which
            // code each key holds.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-万州"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-万州", "60");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-涪陵"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-涪陵", "61");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-渝中"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-渝中", "62");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-大渡口"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-大渡口", "63");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-江北"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-江北", "64");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-沙坪坝"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-沙坪坝", "65");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-九龙坡"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-九龙坡", "66");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-南岸"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-南岸", "67");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-北碚"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-北碚", "68");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-万盛"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-万盛", "69");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-双桥"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-双桥", "70");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-渝北"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-渝北", "71");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-巴南"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-巴南", "72");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-黔江"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-黔江", "73");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-长寿"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-长寿", "74");
            }
            // 綦江县 opens the county group at 79, directly after 长寿 at 74. The four codes in between
            // belong to the 市 entries listed at the end of this block.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-綦江县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-綦江县", "79");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-潼南县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-潼南县", "80");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-铜梁县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-铜梁县", "81");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-大足县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-大足县", "82");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-荣昌县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-荣昌县", "83");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-璧山县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-璧山县", "84");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-梁平县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-梁平县", "85");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-城口县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-城口县", "86");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-丰都县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-丰都县", "87");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-垫江县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-垫江县", "88");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-武隆县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-武隆县", "89");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-忠县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-忠县", "90");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-开县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-开县", "91");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-云阳县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-云阳县", "92");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-奉节县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-奉节县", "93");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-巫山县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-巫山县", "94");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-巫溪县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-巫溪县", "95");
            }
            // Chongqing's four autonomous counties, 96 to 99, use their complete names ending in
            // 自治县. The prefix is still the municipality name, "重庆市-".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-石柱土家族自治县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-石柱土家族自治县", "96");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-秀山土家族苗族自治县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-秀山土家族苗族自治县", "97");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-酉阳土家族苗族自治县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-酉阳土家族苗族自治县", "98");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-彭水苗族土家族自治县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-彭水苗族土家族自治县", "99");
            }
            // 江津市, 合川市, 永川市 and 南川市 take 75 to 78 and are the last four lines of Chongqing's
            // block. This fills the range between the districts (60–74) and the counties (79–99).
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-江津市"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-江津市", "75");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-合川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-合川市", "76");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-永川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-永川市", "77");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-南川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-南川市", "78");
            }


            // Sichuan is 353, and its entries run 354 to 374. The first eighteen are cities ending
            // in 市, and the last three are autonomous prefectures. 374 is one below 内蒙古's 375.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-成都市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-成都市", "354");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-自贡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-自贡市", "355");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-攀枝花市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-攀枝花市", "356");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-泸州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-泸州市", "357");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-德阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-德阳市", "358");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-绵阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-绵阳市", "359");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-广元市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-广元市", "360");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-遂宁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-遂宁市", "361");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-内江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-内江市", "362");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-乐山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-乐山市", "363");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-南充市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-南充市", "364");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-眉山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-眉山市", "365");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-宜宾市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-宜宾市", "366");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-广安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-广安市", "367");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-达州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-达州市", "368");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-雅安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-雅安市", "369");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-巴中市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-巴中市", "370");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-资阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-资阳市", "371");
            }
            // The three Sichuan autonomous prefectures (372–374) are keyed by their full 自治州
            // names, the same convention used for the other provinces.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-阿坝藏族羌族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-阿坝藏族羌族自治州", "372");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-甘孜藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-甘孜藏族自治州", "373");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-凉山彝族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-凉山彝族自治州", "374");
            }


            // Guizhou is 343, and its nine entries take 344 to 352. Some end in 市, some in "地" and
            // some in 自治州; each is stored exactly as written. 352 is one below 四川省's 353.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-贵阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-贵阳市", "344");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-六盘水市"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-六盘水市", "345");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-遵义市"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-遵义市", "346");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-安顺市"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-安顺市", "347");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-铜仁地"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-铜仁地", "348");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-黔西南布依族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-黔西南布依族苗族自治州", "349");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-毕节地"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-毕节地", "350");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-黔东南苗族侗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-黔东南苗族侗族自治州", "351");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-黔南布依族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-黔南布依族苗族自治州", "352");
            }


            // Yunnan is 326, and its entries run 327 to 342. Cities ending in 市 take 327 to 334,
            // and the eight autonomous prefectures take 335 to 342. 342 is one below 贵州省's 343.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-昆明市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-昆明市", "327");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-曲靖市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-曲靖市", "328");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-玉溪市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-玉溪市", "329");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-保山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-保山市", "330");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-昭通市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-昭通市", "331");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-丽江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-丽江市", "332");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-思茅市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-思茅市", "333");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-临沧市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-临沧市", "334");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-楚雄彝族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-楚雄彝族自治州", "335");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-红河哈尼族彝族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-红河哈尼族彝族自治州", "336");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-文山壮族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-文山壮族苗族自治州", "337");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-西双版纳傣族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-西双版纳傣族自治州", "338");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-大理白族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-大理白族自治州", "339");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-德宏傣族景颇族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-德宏傣族景颇族自治州", "340");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-怒江傈僳族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-怒江傈僳族自治州", "341");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-迪庆藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-迪庆藏族自治州", "342");
            }


            // Tibet's prefix is the short "西藏-". Its seven entries take 420 to 426. All but 拉萨市
            // end in "地" and are stored exactly as written.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-拉萨市"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-拉萨市", "420");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-昌都地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-昌都地", "421");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-山南地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-山南地", "422");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-日喀则地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-日喀则地", "423");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-那曲地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-那曲地", "424");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-阿里地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-阿里地", "425");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-林芝地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-林芝地", "426");
            }


            // Shaanxi is 169, and its ten cities run 170 to 179. 179 is one below 河北省's 180, which
            // closes the sequence from Shanxi through Shaanxi into Hebei.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-西安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-西安市", "170");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-铜川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-铜川市", "171");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-宝鸡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-宝鸡市", "172");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-咸阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-咸阳市", "173");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-渭南市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-渭南市", "174");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-延安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-延安市", "175");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-汉中市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-汉中市", "176");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-榆林市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-榆林市", "177");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-安康市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-安康市", "178");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-商洛市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-商洛市", "179");
            }


            // Gansu is 394, but its first city, 兰州市, holds 396. This is the only parent whose
            // first place is not one code above its own. Its fourteen entries end at 409, one
            // below 青海's 410.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-兰州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-兰州市", "396");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-嘉峪关市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-嘉峪关市", "397");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-金昌市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-金昌市", "398");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-白银市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-白银市", "399");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-天水市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-天水市", "400");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-武威市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-武威市", "401");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-张掖市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-张掖市", "402");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-平凉市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-平凉市", "403");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-酒泉市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-酒泉市", "404");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-庆阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-庆阳市", "405");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-定西市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-定西市", "406");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-陇南市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-陇南市", "407");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-临夏回族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-临夏回族自治州", "408");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-甘南藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-甘南藏族自治州", "409");
            }


            // Qinghai is 410, and its eight entries take 411 to 418. Apart from 西宁市 and one key
            // ending in "地", they are full 自治州 names. 418 is one below 西藏's 419.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-西宁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-西宁市", "411");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-海东地"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-海东地", "412");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-海北藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-海北藏族自治州", "413");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-黄南藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-黄南藏族自治州", "414");
            }
            // "青海-海南藏族自治州" (415) starts with the same characters as the Hainan province name but
            // is a separate key under the Qinghai prefix. It has no link to "地区-海南省" (244).
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-海南藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-海南藏族自治州", "415");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-果洛藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-果洛藏族自治州", "416");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-玉树藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-玉树藏族自治州", "417");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-海西蒙古族藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-海西蒙古族藏族自治州", "418");
            }


            // Ningxia is 388, and its five cities run 389 to 393. 393 is one below 甘肃省's 394.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-银川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-银川市", "389");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-石嘴山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-石嘴山市", "390");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-吴忠市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-吴忠市", "391");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-固原市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-固原市", "392");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-中卫市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-中卫市", "393");
            }


            // Xinjiang is 427, and its fourteen entries run 428 to 441. Cities end in 市, some
            // entries end in "地", and the rest are full 自治州 names.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-乌鲁木齐市"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-乌鲁木齐市", "428");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-克拉玛依市"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-克拉玛依市", "429");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-吐鲁番地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-吐鲁番地", "430");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-哈密地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-哈密地", "431");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-昌吉回族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-昌吉回族自治州", "432");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-博尔塔拉蒙古自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-博尔塔拉蒙古自治州", "433");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-巴音郭楞蒙古自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-巴音郭楞蒙古自治州", "434");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-阿克苏地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-阿克苏地", "435");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-克孜勒苏柯尔克孜自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-克孜勒苏柯尔克孜自治州", "436");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-喀什地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-喀什地", "437");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-和田地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-和田地", "438");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-伊犁哈萨克自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-伊犁哈萨克自治州", "439");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-塔城地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-塔城地", "440");
            }
            // This is the last pair. After it the method returns, having changed the table only by
            // adding keys it did not already contain; nothing is removed or reset.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-阿勒泰地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-阿勒泰地", "441");
            }
            #endregion
        }
    }
}
