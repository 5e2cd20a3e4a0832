/*
 * Fills the region map LORBEFEN_mubiao_diqudic, which belongs to DALpinzheng, with fixed string
 * codes for provinces and for the cities or districts under them. Province-level keys start with
 * "地区-" followed by the province name. Lower-level keys start with that same province name, then a
 * hyphen, then the place name, so one map holds both levels without collisions. Every add is
 * guarded by a key check, so the method can run any number of times and never replaces a value
 * already present. The map must exist before the call, and nothing here removes or clears entries.
 */
using System;
using System.Linq;

namespace CRMClient.UserControls.fatie.fatiedal
{
    partial class DALpinzheng
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only effect is on LORBEFEN_mubiao_diqudic.
        /// The steps run in a fixed sequence: all province-level "地区-" entries first, then one
        /// block per province in the same order as those entries. Every key is distinct and each
        /// step stands alone, so on an empty map the sequence does not change the result. If the
        /// field is null, the first Keys access throws NullReferenceException before anything is
        /// added. If an add throws part way through, the entries already added stay, and a later
        /// call adds only the keys still missing.
        /// </summary>
        public void chushihuaiLORBEFEN_mubiao_diqudic()
        {
            // Every entry is a key check followed by an add. The check makes the method
            // repeatable: on a second call every test finds its key and no Add runs. It also means
            // the first value wins. If "地区-北京市" is already in the map with some other string, that
            // string stays and "1" is never written, and nothing tells the caller.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-北京市"))
            {
                // The province-level value here is "1", and every Beijing district entry further
                // down carries "2". Across this whole group, a province-level code is exactly one
                // below the lowest code in that province's own block. For example, "1" here pairs
                // with "2" for the districts, and "145" for "地区-河北省" pairs with "146" for
                // "河北省-石家庄市". A new province entry added here needs a matching block below it,
                // keyed with the same province text.
                LORBEFEN_mubiao_diqudic.Add("地区-北京市", "1");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-天津市"))
            {
                // Tianjin pairs the same way as Beijing: "5" here, and its block begins with
                // "天津市-河东" at "6". The text after "地区-", here "天津市", is the exact prefix used by
                // the lower-level keys. That match is the only thing tying a block to its
                // province-level entry, so both must change together if a name is edited.
                LORBEFEN_mubiao_diqudic.Add("地区-天津市", "5");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-河北省"))
            {
                // Values are stored as strings, so "145" is text and not a number. Anything that
                // reads a code from this map and needs an integer has to parse it. The 河北省 block
                // below uses each code from "146" to "156" once.
                LORBEFEN_mubiao_diqudic.Add("地区-河北省", "145");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-山西省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-山西省", "85");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-内蒙古"))
            {
                // Some province-level keys drop the 省 suffix: "地区-内蒙古" here, and likewise 西藏, 青海,
                // 宁夏 and 新疆 below. Their blocks use the same short form, for example "内蒙古-呼和浩特市".
                // A key built from the short name matches, while one built from any longer name is
                // not among the entries added here.
                LORBEFEN_mubiao_diqudic.Add("地区-内蒙古", "324");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-辽宁省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-辽宁省", "190");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-吉林省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-吉林省", "205");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-黑龙江省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-黑龙江省", "215");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-上海市"))
            {
                // Shanghai is "3" at this level, and every Shanghai district entry below carries
                // "4". As with Beijing, all districts share one value.
                LORBEFEN_mubiao_diqudic.Add("地区-上海市", "3");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-江苏省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-江苏省", "31");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-浙江省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-浙江省", "45");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-安徽省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-安徽省", "97");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-福建省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-福建省", "57");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-江西省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-江西省", "248");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-山东省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-山东省", "67");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-河南省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-河南省", "126");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-湖北省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-湖北省", "172");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-湖南省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-湖南省", "157");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-广东省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-广东省", "9");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-广西省"))
            {
                // The province-level key here is "地区-广西省", so the block below is keyed with the
                // "广西省-" prefix, including 省. A key built as "广西-南宁市" would not be found among
                // these entries.
                LORBEFEN_mubiao_diqudic.Add("地区-广西省", "343");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-海南省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-海南省", "229");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-重庆市"))
            {
                // Chongqing follows the same pattern as the other municipalities: "7" at this
                // level and "8" for every district and county in its block.
                LORBEFEN_mubiao_diqudic.Add("地区-重庆市", "7");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-四川省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-四川省", "287");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-贵州省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-贵州省", "277");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-云南省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-云南省", "260");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-西藏"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-西藏", "386");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-陕西省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-陕西省", "115");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-甘肃省"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-甘肃省", "309");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-青海"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-青海", "358");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-宁夏"))
            {
                LORBEFEN_mubiao_diqudic.Add("地区-宁夏", "337");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("地区-新疆"))
            {
                // "地区-新疆" is the last province-level entry, with "367". From the next step on, the
                // method adds lower-level keys only, one block per province in the same order as
                // the entries above.
                LORBEFEN_mubiao_diqudic.Add("地区-新疆", "367");
            }
            //北京市
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-东城"))
            {
                // All Beijing district keys map to "2", so the value alone cannot tell 东城 from 海淀;
                // only the key carries the district. A reverse search from "2" back to a key would
                // match every entry in this block. Keys here use bare district names with no
                // suffix, so "北京市-海淀" is found, but "北京市-海淀区" is a different string and is not
                // added anywhere in this method.
                LORBEFEN_mubiao_diqudic.Add("北京市-东城", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-西城"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-西城", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-崇文"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-崇文", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-宣武"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-宣武", "2");
            }
            // "北京市-朝阳" and "辽宁省-朝阳市", which is added later with "202", are separate keys. The
            // province prefix and the 市 suffix keep them apart even though they share a place
            // name.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-朝阳"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-朝阳", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-丰台"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-丰台", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-石景山"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-石景山", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-海淀"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-海淀", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-门头沟"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-门头沟", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-房山"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-房山", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-通州"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-通州", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-顺义"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-顺义", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-昌平"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-昌平", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-大兴"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-大兴", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-怀柔"))
            {
                LORBEFEN_mubiao_diqudic.Add("北京市-怀柔", "2");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("北京市-平谷"))
            {
                // "北京市-平谷" is the last of the sixteen Beijing district keys. After this step,
                // every one of them resolves to the same "2".
                LORBEFEN_mubiao_diqudic.Add("北京市-平谷", "2");
            }
            //天津
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-河东"))
            {
                // The Tianjin block starts at "6", one above "地区-天津市" at "5". Most keys here are
                // bare district names, but the last three keep a 县 suffix. A lookup has to use the
                // suffix exactly as written for each entry, or it will miss.
                LORBEFEN_mubiao_diqudic.Add("天津市-河东", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-河西"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-河西", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-南开"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-南开", "6");
            }
            // "天津市-河北" is a district key and is unrelated to "地区-河北省". The "天津市-" prefix and the
            // missing 省 keep the two strings distinct, so both can live in the same map.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-河北"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-河北", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-红桥"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-红桥", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-塘沽"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-塘沽", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-汉沽"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-汉沽", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-大港"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-大港", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-东丽"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-东丽", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-西青"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-西青", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-津南"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-津南", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-北辰"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-北辰", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-武清"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-武清", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-宝坻"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-宝坻", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-和平"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-和平", "6");
            }
            // From here to the end of the Tianjin block, each key ends in 县, for example
            // "天津市-宁河县". This differs from the bare names used just above, so code that builds
            // keys has to follow the exact spelling of each entry.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-宁河县"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-宁河县", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-静海县"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-静海县", "6");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("天津市-蓟县"))
            {
                LORBEFEN_mubiao_diqudic.Add("天津市-蓟县", "6");
            }
            //河北省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-石家庄市"))
            {
                // The 河北省 block holds eleven cities with codes "146" to "156", each used once. For
                // example, on the first call "河北省-石家庄市" is absent, so Add stores "146". On any
                // later call the check finds the key and the step does nothing.
                LORBEFEN_mubiao_diqudic.Add("河北省-石家庄市", "146");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-唐山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-唐山市", "149");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-秦皇岛市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-秦皇岛市", "147");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-邯郸市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-邯郸市", "151");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-邢台市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-邢台市", "156");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-保定市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-保定市", "150");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-张家口市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-张家口市", "148");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-承德市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-承德市", "152");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-沧州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-沧州市", "154");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-廊坊市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-廊坊市", "153");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河北省-衡水市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河北省-衡水市", "155");
            }
            //山西省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-太原市"))
            {
                // 山西省 cities take "86" to "96", but not in listing order. 太原市 comes first with
                // "88", while 朔州市 comes later with "86". The order of these steps carries no
                // meaning for the codes, so entries can be reordered without changing the finished
                // map.
                LORBEFEN_mubiao_diqudic.Add("山西省-太原市", "88");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-大同市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-大同市", "89");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-阳泉市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-阳泉市", "90");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-长治市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-长治市", "92");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-晋城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-晋城市", "93");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-朔州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-朔州市", "86");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-晋中市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-晋中市", "91");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-运城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-运城市", "96");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-忻州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-忻州市", "87");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-临汾市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-临汾市", "94");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山西省-吕梁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山西省-吕梁市", "95");
            }
            //内蒙古
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-呼和浩特市"))
            {
                // The 内蒙古 block uses the short prefix that matches "地区-内蒙古". Its codes run from
                // "325" to "336", one above "324" at the province level.
                LORBEFEN_mubiao_diqudic.Add("内蒙古-呼和浩特市", "326");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-包头市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-包头市", "327");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-乌海市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-乌海市", "328");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-赤峰市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-赤峰市", "331");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-通辽市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-通辽市", "330");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-鄂尔多斯市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-鄂尔多斯市", "332");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-呼伦贝尔市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-呼伦贝尔市", "325");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-巴彦淖尔市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-巴彦淖尔市", "333");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-乌兰察布市"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-乌兰察布市", "329");
            }
            // Entries ending in 盟, such as this one with "335", are keyed the same way as the 市
            // entries around them: prefix, hyphen, full name.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-兴安盟"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-兴安盟", "335");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-锡林郭勒盟"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-锡林郭勒盟", "334");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("内蒙古-阿拉善盟"))
            {
                LORBEFEN_mubiao_diqudic.Add("内蒙古-阿拉善盟", "336");
            }
            //辽宁省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-沈阳市"))
            {
                // 辽宁省 cities take "191" to "204", with "190" at the province level. 沈阳市 and 大连市
                // come first with "191" and "192", but the rest of the block is not in numeric
                // order: 铁岭市, listed late, has "193".
                LORBEFEN_mubiao_diqudic.Add("辽宁省-沈阳市", "191");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-大连市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-大连市", "192");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-鞍山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-鞍山市", "194");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-抚顺市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-抚顺市", "195");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-本溪市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-本溪市", "196");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-丹东市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-丹东市", "197");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-锦州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-锦州市", "198");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-营口市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-营口市", "199");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-阜新市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-阜新市", "200");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-辽阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-辽阳市", "201");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-盘锦市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-盘锦市", "203");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-铁岭市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-铁岭市", "193");
            }
            // "辽宁省-朝阳市" gets "202". It is separate from "北京市-朝阳" with "2", because both the prefix
            // and the 市 suffix differ.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-朝阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-朝阳市", "202");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("辽宁省-葫芦岛市"))
            {
                LORBEFEN_mubiao_diqudic.Add("辽宁省-葫芦岛市", "204");
            }
            //吉林省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-长春市"))
            {
                // 吉林省 cities take "206" to "214", one above "地区-吉林省" at "205".
                LORBEFEN_mubiao_diqudic.Add("吉林省-长春市", "206");
            }
            // "吉林省-吉林市" with "207" and "地区-吉林省" with "205" both exist in the map. The first part
            // of each key decides which level it belongs to, so a city that shares its province's
            // name does not collide with it.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-吉林市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-吉林市", "207");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-四平市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-四平市", "208");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-辽源市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-辽源市", "211");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-通化市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-通化市", "209");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-白山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-白山市", "213");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-松原市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-松原市", "212");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-白城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-白城市", "210");
            }
            // Autonomous prefectures are keyed by their full names, for example "吉林省-延边朝鲜族自治州"
            // with "214". A shortened form of the name would not match.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("吉林省-延边朝鲜族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("吉林省-延边朝鲜族自治州", "214");
            }
            //黑龙江省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-哈尔滨市"))
            {
                // 黑龙江省 cities take "216" to "228", one above "地区-黑龙江省" at "215". Looking up
                // "黑龙江省-哈尔滨市" returns "216".
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-哈尔滨市", "216");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-齐齐哈尔市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-齐齐哈尔市", "217");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-鸡西市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-鸡西市", "218");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-鹤岗市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-鹤岗市", "222");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-双鸭山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-双鸭山市", "223");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-大庆市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-大庆市", "227");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-伊春市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-伊春市", "226");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-佳木斯市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-佳木斯市", "221");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-七台河市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-七台河市", "220");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-牡丹江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-牡丹江市", "219");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-黑河市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-黑河市", "225");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-绥化市"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-绥化市", "224");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("黑龙江省-大兴安岭地"))
            {
                LORBEFEN_mubiao_diqudic.Add("黑龙江省-大兴安岭地", "228");
            }

            //上海市
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-黄浦"))
            {
                // Every Shanghai district maps to "4", one above "地区-上海市" at "3". As in Beijing,
                // the value cannot tell districts apart, and reverse lookup from "4" matches every
                // key in this block.
                LORBEFEN_mubiao_diqudic.Add("上海市-黄浦", "4");
            }
            // "上海市-崇明县" is the one Shanghai key here that keeps a 县 suffix. The other keys in this
            // block use bare names.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-崇明县"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-崇明县", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-卢湾"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-卢湾", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-徐汇"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-徐汇", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-长宁"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-长宁", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-静安"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-静安", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-普陀"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-普陀", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-闸北"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-闸北", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-虹口"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-虹口", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-杨浦"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-杨浦", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-闵行"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-闵行", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-宝山"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-宝山", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-嘉定"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-嘉定", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-浦东新"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-浦东新", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-金山"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-金山", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-松江"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-松江", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-青浦"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-青浦", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-南汇"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-南汇", "4");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("上海市-奉贤"))
            {
                LORBEFEN_mubiao_diqudic.Add("上海市-奉贤", "4");
            }
            //江苏省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-南京市"))
            {
                // 江苏省 cities use codes from "32" to "44", with "31" at the province level. For
                // example, "江苏省-南京市" gives "32" and "江苏省-苏州市" gives "33".
                LORBEFEN_mubiao_diqudic.Add("江苏省-南京市", "32");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-无锡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-无锡市", "34");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-徐州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-徐州市", "37");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-常州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-常州市", "35");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-苏州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-苏州市", "33");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-南通市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-南通市", "39");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-连云港市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-连云港市", "42");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-淮安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-淮安市", "41");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-盐城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-盐城市", "40");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-扬州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-扬州市", "36");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-镇江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-镇江市", "43");
            }
            // "江苏省-宿迁市" with "44" is the highest code in the 江苏省 block.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江苏省-宿迁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江苏省-宿迁市", "44");
            }
            //浙江省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-杭州市"))
            {
                // 浙江省 cities take "46" to "56", each used once, with "45" at the province level.
                // For example, "浙江省-杭州市" gives "46" and "浙江省-丽水市" gives "56".
                LORBEFEN_mubiao_diqudic.Add("浙江省-杭州市", "46");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-宁波市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-宁波市", "47");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-温州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-温州市", "49");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-嘉兴市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-嘉兴市", "53");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-湖州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-湖州市", "52");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-绍兴市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-绍兴市", "48");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-金华市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-金华市", "54");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-衢州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-衢州市", "51");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-舟山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-舟山市", "55");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-台州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-台州市", "50");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("浙江省-丽水市"))
            {
                LORBEFEN_mubiao_diqudic.Add("浙江省-丽水市", "56");
            }
            //安徽省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-合肥市"))
            {
                // In the 安徽省 block, the listing order follows the codes: "98" for 合肥市 up to "114"
                // for 宣城市, rising by one at each step. The province-level entry is "97".
                LORBEFEN_mubiao_diqudic.Add("安徽省-合肥市", "98");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-芜湖市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-芜湖市", "99");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-蚌埠市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-蚌埠市", "100");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-淮南市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-淮南市", "101");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-马鞍山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-马鞍山市", "102");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-淮北市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-淮北市", "103");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-铜陵市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-铜陵市", "104");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-安庆市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-安庆市", "105");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-黄山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-黄山市", "106");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-滁州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-滁州市", "107");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-阜阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-阜阳市", "108");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-宿州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-宿州市", "109");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-巢湖市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-巢湖市", "110");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-六安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-六安市", "111");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-亳州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-亳州市", "112");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-池州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-池州市", "113");
            }
            // "安徽省-宣城市" closes the 安徽省 block at "114". That is seventeen entries after "98", one
            // code each.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("安徽省-宣城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("安徽省-宣城市", "114");
            }
            //福建省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-福州市"))
            {
                // 福建省 cities take "58" to "66", with "57" at the province level. They are not in
                // numeric order: 宁德市 comes last with "60".
                LORBEFEN_mubiao_diqudic.Add("福建省-福州市", "58");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-厦门市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-厦门市", "59");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-莆田市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-莆田市", "61");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-三明市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-三明市", "65");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-泉州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-泉州市", "62");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-漳州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-漳州市", "63");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-南平市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-南平市", "66");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-龙岩市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-龙岩市", "64");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("福建省-宁德市"))
            {
                LORBEFEN_mubiao_diqudic.Add("福建省-宁德市", "60");
            }
            //江西省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-南昌市"))
            {
                // 江西省 cities take "249" to "259", one above "地区-江西省" at "248". 南昌市 gets the
                // lowest, "249", and 景德镇市 the highest, "259".
                LORBEFEN_mubiao_diqudic.Add("江西省-南昌市", "249");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-景德镇市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-景德镇市", "259");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-萍乡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-萍乡市", "258");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-九江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-九江市", "250");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-新余市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-新余市", "254");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-鹰潭市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-鹰潭市", "253");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-赣州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-赣州市", "251");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-吉安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-吉安市", "252");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-宜春市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-宜春市", "257");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-抚州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-抚州市", "256");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("江西省-上饶市"))
            {
                LORBEFEN_mubiao_diqudic.Add("江西省-上饶市", "255");
            }
            //山东省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-济南市"))
            {
                // 山东省 cities take "68" to "84", with "67" at the province level. 济南市 is listed
                // first, but it has "69".
                LORBEFEN_mubiao_diqudic.Add("山东省-济南市", "69");
            }
            // "山东省-青岛市" with "68" is the lowest code in this block, even though it is the second
            // entry.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-青岛市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-青岛市", "68");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-淄博市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-淄博市", "75");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-枣庄市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-枣庄市", "80");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-东营市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-东营市", "79");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-烟台市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-烟台市", "71");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-潍坊市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-潍坊市", "74");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-济宁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-济宁市", "70");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-泰安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-泰安市", "76");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-威海市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-威海市", "73");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-日照市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-日照市", "81");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-莱芜市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-莱芜市", "82");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-临沂市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-临沂市", "77");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-德州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-德州市", "72");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-聊城市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-聊城市", "83");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-滨州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-滨州市", "78");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("山东省-菏泽市"))
            {
                LORBEFEN_mubiao_diqudic.Add("山东省-菏泽市", "84");
            }
            //河南省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-郑州市"))
            {
                // 河南省 cities use codes from "127" to "144", with "126" at the province level.
                LORBEFEN_mubiao_diqudic.Add("河南省-郑州市", "127");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-开封市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-开封市", "128");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-洛阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-洛阳市", "129");
            }
            // "河南省-平顶山市" takes "144", the highest code in this block, although it is only the
            // fourth entry. The listing order gives no hint of the codes.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-平顶山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-平顶山市", "144");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-安阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-安阳市", "131");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-鹤壁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-鹤壁市", "138");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-新乡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-新乡市", "132");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-焦作市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-焦作市", "137");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-濮阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-濮阳市", "139");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-许昌市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-许昌市", "133");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-漯河市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-漯河市", "141");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-三门峡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-三门峡市", "143");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-南阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-南阳市", "135");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-商丘市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-商丘市", "130");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-信阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-信阳市", "134");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-周口市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-周口市", "140");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("河南省-驻马店市"))
            {
                LORBEFEN_mubiao_diqudic.Add("河南省-驻马店市", "142");
            }
            //湖北省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-武汉市"))
            {
                // 湖北省 cities use codes from "173" to "184", plus "189" for the last entry in the
                // block. The province-level entry is "172".
                LORBEFEN_mubiao_diqudic.Add("湖北省-武汉市", "173");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-黄石市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-黄石市", "178");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-十堰市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-十堰市", "182");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-宜昌市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-宜昌市", "181");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-襄樊市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-襄樊市", "174");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-鄂州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-鄂州市", "175");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-荆门市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-荆门市", "184");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-孝感市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-孝感市", "176");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-荆州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-荆州市", "180");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-黄冈市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-黄冈市", "177");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-咸宁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-咸宁市", "179");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-随州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-随州市", "183");
            }
            // The last 湖北省 entry is keyed by its full prefecture name and carries "189", above
            // every other code in this block.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖北省-恩施土家族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖北省-恩施土家族苗族自治州", "189");
            }
            //湖南省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-长沙市"))
            {
                // 湖南省 cities take "158" to "171", one above "地区-湖南省" at "157". "湖南省-长沙市" gives
                // "158".
                LORBEFEN_mubiao_diqudic.Add("湖南省-长沙市", "158");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-株洲市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-株洲市", "161");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-湘潭市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-湘潭市", "160");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-衡阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-衡阳市", "162");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-邵阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-邵阳市", "167");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-岳阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-岳阳市", "159");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-常德市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-常德市", "164");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-张家界市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-张家界市", "168");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-益阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-益阳市", "165");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-郴州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-郴州市", "163");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-永州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-永州市", "170");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-怀化市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-怀化市", "169");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-娄底市"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-娄底市", "166");
            }
            // This last 湖南省 entry is keyed by its full prefecture name and carries "171", the top
            // of the block.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("湖南省-湘西土家族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("湖南省-湘西土家族苗族自治州", "171");
            }
            //广东省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-广州市"))
            {
                // 广东省 cities take "10" to "30", directly above "地区-广东省" at "9", so every code in
                // this block has two digits. With twenty-one entries, it is one of the two largest
                // city blocks here.
                LORBEFEN_mubiao_diqudic.Add("广东省-广州市", "10");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-韶关市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-韶关市", "21");
            }
            // As a worked lookup, "广东省" and "深圳市" joined by a hyphen give "广东省-深圳市", which finds
            // "11".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-深圳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-深圳市", "11");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-珠海市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-珠海市", "13");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-汕头市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-汕头市", "23");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-佛山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-佛山市", "16");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-江门市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-江门市", "20");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-湛江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-湛江市", "26");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-茂名市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-茂名市", "19");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-肇庆市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-肇庆市", "25");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-惠州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-惠州市", "14");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-梅州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-梅州市", "22");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-汕尾市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-汕尾市", "24");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-河源市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-河源市", "27");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-阳江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-阳江市", "17");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-清远市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-清远市", "28");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-东莞市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-东莞市", "12");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-中山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-中山市", "15");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-潮州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-潮州市", "30");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-揭阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-揭阳市", "18");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广东省-云浮市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广东省-云浮市", "29");
            }
            //广西省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-南宁市"))
            {
                // The 广西省 block is keyed with "广西省-" to match "地区-广西省". Its codes run from "344"
                // to "357".
                LORBEFEN_mubiao_diqudic.Add("广西省-南宁市", "344");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-柳州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-柳州市", "345");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-桂林市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-桂林市", "351");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-梧州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-梧州市", "347");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-北海市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-北海市", "356");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-防城港市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-防城港市", "357");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-钦州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-钦州市", "346");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-贵港市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-贵港市", "352");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-玉林市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-玉林市", "353");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-百色市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-百色市", "354");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-贺州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-贺州市", "348");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-河池市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-河池市", "355");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-来宾市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-来宾市", "350");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("广西省-崇左市"))
            {
                LORBEFEN_mubiao_diqudic.Add("广西省-崇左市", "349");
            }
            //海南省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("海南省-海口市"))
            {
                // 海南省 has only two entries, "230" and "232". After this method runs, any other key
                // starting with "海南省-" is absent from the map. What happens when such a key is
                // looked up depends on how the reader queries the map, not on anything here.
                LORBEFEN_mubiao_diqudic.Add("海南省-海口市", "230");
            }
            // "海南省-三亚市" gets "232". No entry in this method uses "231".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("海南省-三亚市"))
            {
                LORBEFEN_mubiao_diqudic.Add("海南省-三亚市", "232");
            }
            //重庆
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-万州"))
            {
                // Every Chongqing district and county maps to "8", one above "地区-重庆市" at "7". The
                // keys mix bare district names, 县 names, 市 names and full autonomous-county names,
                // and each one is matched only as written.
                LORBEFEN_mubiao_diqudic.Add("重庆市-万州", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-涪陵"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-涪陵", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-渝中"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-渝中", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-大渡口"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-大渡口", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-江北"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-江北", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-沙坪坝"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-沙坪坝", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-九龙坡"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-九龙坡", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-南岸"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-南岸", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-北碚"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-北碚", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-万盛"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-万盛", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-双桥"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-双桥", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-渝北"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-渝北", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-巴南"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-巴南", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-黔江"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-黔江", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-长寿"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-长寿", "8");
            }
            // From here the Chongqing keys keep a 县 suffix, for example "重庆市-綦江县". Before this
            // point the keys used bare names, so the suffix must match each entry as written.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-綦江县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-綦江县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-潼南县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-潼南县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-铜梁县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-铜梁县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-大足县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-大足县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-荣昌县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-荣昌县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-璧山县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-璧山县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-梁平县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-梁平县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-城口县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-城口县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-丰都县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-丰都县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-垫江县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-垫江县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-武隆县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-武隆县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-忠县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-忠县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-开县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-开县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-云阳县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-云阳县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-奉节县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-奉节县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-巫山县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-巫山县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-巫溪县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-巫溪县", "8");
            }
            // Autonomous counties are keyed by their full names, for example "重庆市-石柱土家族自治县". Like
            // the rest of this block, they map to "8".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-石柱土家族自治县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-石柱土家族自治县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-秀山土家族苗族自治县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-秀山土家族苗族自治县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-酉阳土家族苗族自治县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-酉阳土家族苗族自治县", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-彭水苗族土家族自治县"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-彭水苗族土家族自治县", "8");
            }
            // The last four Chongqing keys end in 市, for example "重庆市-江津市". All of them still map
            // to "8".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-江津市"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-江津市", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-合川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-合川市", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-永川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-永川市", "8");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("重庆市-南川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("重庆市-南川市", "8");
            }
            //四川省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-成都市"))
            {
                // 四川省 cities take "288" to "308", one above "地区-四川省" at "287". With twenty-one
                // entries, it matches 广东省 as one of the two largest city blocks.
                LORBEFEN_mubiao_diqudic.Add("四川省-成都市", "288");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-自贡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-自贡市", "290");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-攀枝花市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-攀枝花市", "289");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-泸州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-泸州市", "297");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-德阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-德阳市", "307");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-绵阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-绵阳市", "291");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-广元市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-广元市", "305");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-遂宁市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-遂宁市", "294");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-内江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-内江市", "300");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-乐山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-乐山市", "301");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-南充市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-南充市", "292");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-眉山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-眉山市", "302");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-宜宾市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-宜宾市", "298");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-广安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-广安市", "295");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-达州市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-达州市", "293");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-雅安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-雅安市", "303");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-巴中市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-巴中市", "296");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-资阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-资阳市", "299");
            }
            // The three 四川省 prefectures at the end of this block are keyed by their full names,
            // with "306", "304" and "308". 德阳市 earlier in the block has "307".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-阿坝藏族羌族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-阿坝藏族羌族自治州", "306");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-甘孜藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-甘孜藏族自治州", "304");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("四川省-凉山彝族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("四川省-凉山彝族自治州", "308");
            }
            //贵州省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-贵阳市"))
            {
                // 贵州省 takes "278" to "286", one above "地区-贵州省" at "277". "贵州省-贵阳市" gives "278".
                LORBEFEN_mubiao_diqudic.Add("贵州省-贵阳市", "278");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-六盘水市"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-六盘水市", "283");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-遵义市"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-遵义市", "280");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-安顺市"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-安顺市", "282");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-铜仁地"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-铜仁地", "285");
            }
            // Prefectures in the 贵州省 block are keyed by their full names, with "279" here.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-黔西南布依族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-黔西南布依族苗族自治州", "279");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-毕节地"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-毕节地", "286");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-黔东南苗族侗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-黔东南苗族侗族自治州", "284");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("贵州省-黔南布依族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("贵州省-黔南布依族苗族自治州", "281");
            }
            //云南省
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-昆明市"))
            {
                // 云南省 cities use codes from "261" to "276", with "260" at the province level.
                // "云南省-昆明市" gives "261".
                LORBEFEN_mubiao_diqudic.Add("云南省-昆明市", "261");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-曲靖市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-曲靖市", "268");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-玉溪市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-玉溪市", "263");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-保山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-保山市", "270");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-昭通市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-昭通市", "266");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-丽江市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-丽江市", "265");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-临沧市"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-临沧市", "273");
            }
            // From here to the end of the 云南省 block, most keys are full autonomous-prefecture
            // names, with codes between "262" and "276".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-楚雄彝族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-楚雄彝族自治州", "267");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-红河哈尼族彝族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-红河哈尼族彝族自治州", "264");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-文山壮族苗族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-文山壮族苗族自治州", "272");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-西双版纳傣族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-西双版纳傣族自治州", "274");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-大理白族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-大理白族自治州", "275");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-德宏傣族景颇族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-德宏傣族景颇族自治州", "262");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-怒江傈僳族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-怒江傈僳族自治州", "269");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("云南省-迪庆藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("云南省-迪庆藏族自治州", "276");
            }
            //西藏
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-拉萨市"))
            {
                // The 西藏 entries use the short prefix that matches "地区-西藏". Codes run from "387"
                // to "393", above "386" at the province level.
                LORBEFEN_mubiao_diqudic.Add("西藏-拉萨市", "387");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-昌都地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-昌都地", "391");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-山南地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-山南地", "389");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-日喀则地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-日喀则地", "388");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-那曲地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-那曲地", "392");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-阿里地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-阿里地", "393");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("西藏-林芝地"))
            {
                LORBEFEN_mubiao_diqudic.Add("西藏-林芝地", "390");
            }
            //陕西
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-西安市"))
            {
                // The keys here use "陕西省-", the same text as in "地区-陕西省". The label above this
                // block is shorter, but labels have no effect on matching. Codes run from "116" to
                // "125", one above "115".
                LORBEFEN_mubiao_diqudic.Add("陕西省-西安市", "116");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-铜川市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-铜川市", "125");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-宝鸡市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-宝鸡市", "124");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-咸阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-咸阳市", "117");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-渭南市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-渭南市", "120");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-延安市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-延安市", "118");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-汉中市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-汉中市", "123");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-榆林市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-榆林市", "119");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-安康市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-安康市", "122");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("陕西省-商洛市"))
            {
                LORBEFEN_mubiao_diqudic.Add("陕西省-商洛市", "121");
            }
            //甘肃
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-兰州市"))
            {
                // 甘肃省 cities take "310" to "323", with "309" at the province level. "甘肃省-兰州市"
                // gives "310".
                LORBEFEN_mubiao_diqudic.Add("甘肃省-兰州市", "310");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-嘉峪关市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-嘉峪关市", "314");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-金昌市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-金昌市", "311");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-白银市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-白银市", "312");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-天水市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-天水市", "313");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-武威市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-武威市", "315");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-张掖市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-张掖市", "316");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-平凉市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-平凉市", "317");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-酒泉市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-酒泉市", "318");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-庆阳市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-庆阳市", "319");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-定西市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-定西市", "320");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-陇南市"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-陇南市", "322");
            }
            // The two 甘肃省 prefectures at the end of the block are keyed by full name, with "321"
            // and "323". "甘肃省-陇南市" just above has "322".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-临夏回族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-临夏回族自治州", "321");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("甘肃省-甘南藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("甘肃省-甘南藏族自治州", "323");
            }
            //青海
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-西宁市"))
            {
                // The 青海 entries use the short prefix from "地区-青海". Codes run from "359" to "366",
                // one above "358".
                LORBEFEN_mubiao_diqudic.Add("青海-西宁市", "363");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-海东地"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-海东地", "364");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-海北藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-海北藏族自治州", "359");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-黄南藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-黄南藏族自治州", "360");
            }
            // "青海-海南藏族自治州" is distinct from "地区-海南省" and from every "海南省-" key, because the prefix
            // keeps them apart. Looking it up returns "361", not a 海南省 code.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-海南藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-海南藏族自治州", "361");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-果洛藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-果洛藏族自治州", "362");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-玉树藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-玉树藏族自治州", "365");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("青海-海西蒙古族藏族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("青海-海西蒙古族藏族自治州", "366");
            }
            //宁夏
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-银川市"))
            {
                // 宁夏 cities take "338" to "342", and here the listing order follows the codes. The
                // province-level entry is "337".
                LORBEFEN_mubiao_diqudic.Add("宁夏-银川市", "338");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-石嘴山市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-石嘴山市", "339");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-吴忠市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-吴忠市", "340");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-固原市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-固原市", "341");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("宁夏-中卫市"))
            {
                LORBEFEN_mubiao_diqudic.Add("宁夏-中卫市", "342");
            }
            //新疆
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-乌鲁木齐市"))
            {
                // 新疆 entries use codes from "368" to "385", one above "地区-新疆" at "367". "新疆-乌鲁木齐市"
                // gives "368".
                LORBEFEN_mubiao_diqudic.Add("新疆-乌鲁木齐市", "368");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-克拉玛依市"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-克拉玛依市", "369");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-吐鲁番地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-吐鲁番地", "379");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-哈密地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-哈密地", "371");
            }
            // Autonomous prefectures in the 新疆 block are keyed by their full names. This one
            // carries "378".
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-昌吉回族自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-昌吉回族自治州", "378");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-博尔塔拉蒙古自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-博尔塔拉蒙古自治州", "384");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-巴音郭楞蒙古自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-巴音郭楞蒙古自治州", "380");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-阿克苏地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-阿克苏地", "381");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-克孜勒苏柯尔克孜自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-克孜勒苏柯尔克孜自治州", "385");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-喀什地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-喀什地", "377");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-和田地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-和田地", "372");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-伊犁哈萨克自治州"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-伊犁哈萨克自治州", "383");
            }
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-塔城地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-塔城地", "370");
            }
            // This is the last guarded add. After it, the map holds every key written in this
            // method. Each key has the value given here, unless it was already present before the
            // call, in which case its earlier value is kept.
            if (!LORBEFEN_mubiao_diqudic.Keys.Contains("新疆-阿勒泰地"))
            {
                LORBEFEN_mubiao_diqudic.Add("新疆-阿勒泰地", "376");
            }
        }
    }
}
