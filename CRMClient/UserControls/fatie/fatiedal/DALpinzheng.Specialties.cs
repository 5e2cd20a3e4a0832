/*
 * Fills the LORBEFEN_mubiao_zhuanyedic collection, which is held in another part of the partial
 * DALpinzheng class, with string keys of the form category-specialty and string code values. A
 * single method does all the work. For each pair it first asks LINQ's Contains whether Keys
 * already holds the key, and it calls Add only when the key is missing. Because of that check the
 * method can run more than once, and it never replaces a value that is already stored. The
 * collection must already exist before the call. The grouping of keys by category is only layout:
 * a key's value does not depend on where its line sits.
 */
using System;
using System.Linq;

namespace CRMClient.UserControls.fatie.fatiedal
{
   internal partial class DALpinzheng
    {
        /// <summary>
        /// Runs every guarded insert in sequence with no early return, so every key is attempted on
        /// every call. LORBEFEN_mubiao_zhuanyedic must be non-null beforehand, or the first Keys
        /// access throws NullReferenceException before anything is added. No key is written twice
        /// within the method. So on an empty collection every Add executes, and on a second call
        /// every Contains check succeeds and nothing changes. If a new pair reuses a key already
        /// listed here, its Add is silently skipped and the earlier value stays.
        /// </summary>
        public void chushihuaiLORBEFEN_mubiao_zhuanyedic()
        {
            // The 专业- entries give a code to each category on its own. They use the same fourteen
            // category names that prefix the category-specialty keys further down, for example
            // 专业-一级建造师 here and 一级建造师-建筑工程 later. Keys are compared as whole strings, so a key
            // that differs from an existing one in the hyphen or in any other character counts as
            // a separate key and is not caught by the guard.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-其他证书"))
            {
                // Trace on a fresh collection: Contains("专业-其他证书") is false, so the pair with "95"
                // is added. On a second call Contains returns true and the stored value stays,
                // even if a different value had been put under this key in the meantime. The
                // method never overwrites.
                LORBEFEN_mubiao_zhuanyedic.Add("专业-其他证书", "95");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-注册咨询师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-注册咨询师", "38");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-职称证书"))
            {
                // 专业-职称证书 holds "72". That value is not repeated under any 职称证书- specialty, since
                // those use their own codes. A caller that needs the category's code must
                // therefore look up the 专业- key rather than any specialty key.
                LORBEFEN_mubiao_zhuanyedic.Add("专业-职称证书", "72");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-公用设备工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-公用设备工程师", "19");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-土木工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-土木工程师", "30");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-电气工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-电气工程师", "27");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-监理工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-监理工程师", "34");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-造价工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-造价工程师", "23");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-结构工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-结构工程师", "66");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-注册建筑师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-注册建筑师", "69");
            }
            // 专业-二级建造师 is "12", and its six specialties in their own block below take "13" to
            // "18". The category's value is not shared with any of its specialties.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-二级建造师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("专业-二级建造师", "12");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-一级建造师"))
            {
                // 专业-一级建造师 is "1", and its ten specialties further down use "2" through "11". So,
                // as with 二级建造师, the category value and the specialty values do not overlap.
                LORBEFEN_mubiao_zhuanyedic.Add("专业-一级建造师", "1");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-技工证"))
            {
                // Values are not unique across keys: "95" is stored here and also under 专业-其他证书. A
                // code alone therefore cannot be turned back into a single key, and any reverse
                // lookup would find more than one match.
                LORBEFEN_mubiao_zhuanyedic.Add("专业-技工证", "95");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("专业-八大员"))
            {
                // 专业-八大员 takes "117", the same value that every 八大员- specialty receives in its own
                // block near the end. So a lookup for this category and a lookup for any of its
                // roles return the same string.
                LORBEFEN_mubiao_zhuanyedic.Add("专业-八大员", "117");
            }

            // Begins the first 其他证书 block; eight more 其他证书 keys are added at the very end of the
            // method. The prefix must match the category name used under 专业- character for
            // character, because nothing here splits keys at the hyphen. Each key is checked and
            // stored as one whole string.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-其他"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-其他", "118");
            }
            
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-园林工程师"))
            {
                // "118" is written here, under 其他证书-其他 just above, and for many more 其他证书 keys.
                // The remaining keys in this block each carry their own code, such as "98" and
                // "96", and none of those codes repeats within the block.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-园林工程师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-化工工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-化工工程师", "98");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-城市规划师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-城市规划师", "96");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-招标师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-招标师", "108");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-注册税务师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册税务师", "101");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-注册会计师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册会计师", "102");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-环评工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-环评工程师", "99");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-环保工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-环保工程师", "100");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-房地产评估师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-房地产评估师", "106");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-土地估价师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-土地估价师", "105");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-安全工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-安全工程师", "103");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-安全评价师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-安全评价师", "104");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-设备监理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-设备监理师", "113");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-质量工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-质量工程师", "112");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-概预算工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-概预算工程师", "111");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-经济师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-经济师", "110");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-物业管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-物业管理师", "109");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-资产评估师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-资产评估师", "107");
            }
            

            // 人力资源管理师 also appears as a specialty under 职称证书 further down, where it gets "120"
            // rather than "118". Because the category prefix is part of the key, the two entries
            // do not collide, and neither guard sees the other.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-人力资源管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-人力资源管理师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-系统集成项目管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-系统集成项目管理师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-消防工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-消防工程师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-测量工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-测量工程师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-注册测绘师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册测绘师", "115");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-人防防护防化工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-人防防护防化工程师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-计量工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-计量工程师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-环境监理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-环境监理师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-信息系统项目管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-信息系统项目管理师", "118");
            }
            

            // 项目管理师 and 信息系统项目管理师 are separate keys. Contains matches whole keys, not suffixes, so
            // adding one never blocks the other, and both receive "118".
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-项目管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-项目管理师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-九大员类"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-九大员类", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-房地产经纪人"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-房地产经纪人", "114");
            }

            // Begins the first 注册咨询师 block; four more keys for this category are added after the
            // 八大员 block. In this block "119" recurs, matching 注册咨询师-其他, while most specialties
            // have codes of their own.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-其他"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-其他", "119");
            }
            

            // Specialty names can contain '/', as in 建筑工程/建筑材料. Every key has exactly one hyphen,
            // between category and specialty, but may have several slashes after it. A caller
            // building a key must reproduce those slashes exactly, or the lookup will not match.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-建筑工程/建筑材料"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-建筑工程/建筑材料", "50");
            }
            

            // 注册咨询师-环境工程 here and 注册咨询师-生态环境 near the end both receive "61", another case of two
            // keys sharing one value.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-环境工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-环境工程", "61");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-城市规划"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-城市规划", "64");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-港口河海工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-港口河海工程", "119");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-钢铁/有色冶金"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-钢铁/有色冶金", "55");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-通信/通讯/广播电影电视"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-通信/通讯/广播电影电视", "59");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-石油天然气"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-石油天然气", "47");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-轻工/纺织/化纤"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-轻工/纺织/化纤", "54");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-林业/农业"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-林业/农业", "58");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-公路/铁路/民航"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-公路/铁路/民航", "39");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-化工/医药"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-化工/医药", "49");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-机械/电子"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-机械/电子", "51");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-火电/水电/核电"))
            {
                // 注册咨询师-火电/水电/核电 gets "45", and the later 注册咨询师-核工业 gets "44". The shared wording
                // inside the specialty names has no effect, because only the full key is compared.
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-火电/水电/核电", "45");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-市政公用工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-市政公用工程", "62");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-城市轨道交通"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-城市轨道交通", "41");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-地质/测量/岩土工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-地质/测量/岩土工程", "119");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-综合经济"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-综合经济", "65");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-新能源"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-新能源", "119");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-煤炭/石化"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-煤炭/石化", "119");
            }
            

            // Begins the 职称证书 specialties. "120" here matches 职称证书-其他 and is repeated for many
            // keys in this block, while the category key 专业-职称证书 holds "72".
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-其他"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-其他", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-给排水"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-给排水", "87");
            }
            

            // 职称证书-暖通空调/热处理 ("120") and 职称证书-暖通 ("86") are distinct keys. Matching is on the whole
            // string, so a lookup for one never returns the other's value, even though one name
            // begins with the other.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-暖通空调/热处理"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-暖通空调/热处理", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-园林设计/园艺师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-园林设计/园艺师", "73");
            }
            

            // The 水利水电 specialty appears under several categories with different values: under
            // 职称证书 here ("90"), under 土木工程师 ("32"), under 一级建造师 ("6"), and as 水利水电工程 under 二级建造师
            // ("16"). Only the category prefix keeps these apart.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-水利水电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-水利水电", "90");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-电气/机电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-电气/机电", "85");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-工民建"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-工民建", "74");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-统计师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-统计师", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-船舶/冷冻类"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-船舶/冷冻类", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-装饰设计/建筑美学设计/环境艺术"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-装饰设计/建筑美学设计/环境艺术", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-经济师专业类"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-经济师专业类", "82");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-计算机/电子"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-计算机/电子", "80");
            }
            

            // Several 职称证书 pairs share a value. "76" is used for 岩土 and 建筑工程/土木工程. "77" is used
            // for 造价/概预算 and 土建/建筑施工/房建. "73" is used for 园林设计/园艺师, 园林绿化, 林业 and 风景园林. "82" is
            // used for 经济师专业类 and 会计师.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-岩土"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-岩土", "76");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-建筑设计"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-建筑设计", "93");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-造价/概预算"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-造价/概预算", "77");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-规划"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-规划", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-建筑工程/土木工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-建筑工程/土木工程", "76");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-自动化/自动化控制"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-自动化/自动化控制", "81");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-公路/道路桥梁/市政"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-公路/道路桥梁/市政", "75");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-土建/建筑施工/房建"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-土建/建筑施工/房建", "77");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-园林绿化"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-园林绿化", "73");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-会计师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-会计师", "82");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-测量/测绘"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-测量/测绘", "79");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-防护防化"))
            {
                // 职称证书-防护防化 here and 其他证书-人防防护防化工程师 earlier are different keys. They hold
                // different values, "289" and "118".
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-防护防化", "289");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-计算机系统集成"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-计算机系统集成", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-质量工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-质量工程", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-地质工程/水工"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-地质工程/水工", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-电力/热能动力/新能源"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-电力/热能动力/新能源", "91");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-人力资源管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-人力资源管理师", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-环境工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-环境工程", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-总图"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-总图", "94");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-燃气"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-燃气", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-环保/安全环保/安全工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-环保/安全环保/安全工程", "78");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-暖通"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-暖通", "86");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-通信/网络工程"))
            {
                // "290" is shared by 职称证书-通信/网络工程 and, further down, 职称证书-通信保护. Likewise "93" is
                // shared by 建筑设计 and 建筑装饰, and "78" by 环保/安全环保/安全工程 and 环境.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-通信/网络工程", "290");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-结构"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-结构", "88");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-焊接"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-焊接", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-林业"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-林业", "73");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-环境"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-环境", "78");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-室内设计"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-室内设计", "92");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-建筑装饰"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-建筑装饰", "93");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-热工控制"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-热工控制", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-通信保护"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-通信保护", "290");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-照明"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-照明", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-矿山"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-矿山", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-输煤除灰"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-输煤除灰", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-工程管理"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-工程管理", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-风景园林"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-风景园林", "73");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-农业"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-农业", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-港口与航道"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-港口与航道", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-化工/石油化工/化学工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-化工/石油化工/化学工程", "89");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-机械/机械设备/动力"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-机械/机械设备/动力", "81");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-材料"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-材料", "120");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("职称证书-通风"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-通风", "120");
            }
            

            // The 公用设备工程师, 土木工程师 and 电气工程师 blocks are small, and each specialty value sits just
            // after the category's own 专业- value: "19" then "20"–"22", "30" then "31"–"33", and
            // "27" then "28"–"29".
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("公用设备工程师-给水排水"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("公用设备工程师-给水排水", "21");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("公用设备工程师-动力"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("公用设备工程师-动力", "22");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("公用设备工程师-暖通空调"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("公用设备工程师-暖通空调", "20");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("土木工程师-港口航道"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("土木工程师-港口航道", "33");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("土木工程师-注册岩土"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("土木工程师-注册岩土", "31");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("土木工程师-水利水电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("土木工程师-水利水电", "32");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("电气工程师-发输变电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("电气工程师-发输变电", "29");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("电气工程师-供配电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("电气工程师-供配电", "28");
            }
            

            // 监理工程师 and 造价工程师 both split by 交通部, 建设部 and 水利部, so the same three suffixes appear
            // under two prefixes with different values. For example, 监理工程师-交通部 is "37" and
            // 造价工程师-交通部 is "26".
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("监理工程师-交通部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("监理工程师-交通部", "37");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("监理工程师-建设部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("监理工程师-建设部", "35");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("监理工程师-水利部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("监理工程师-水利部", "36");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("造价工程师-水利部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("造价工程师-水利部", "25");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("造价工程师-交通部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("造价工程师-交通部", "26");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("造价工程师-建设部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("造价工程师-建设部", "24");
            }
            

            // 结构工程师 and 注册建筑师 each have two grade specialties. 专业-结构工程师 is "66", with "67" and
            // "68" here. 专业-注册建筑师 is "69", with "70" and "71" below.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("结构工程师-二级结构师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("结构工程师-二级结构师", "68");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("结构工程师-一级结构师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("结构工程师-一级结构师", "67");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册建筑师-二级建筑师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册建筑师-二级建筑师", "71");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册建筑师-一级建筑师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册建筑师-一级建筑师", "70");
            }
            

            // The 二级建造师 block holds six specialties valued "13" to "18". 矿业工程 and 公路工程 also appear
            // under 一级建造师, as "7" and "5", and the prefix keeps each pair apart.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("二级建造师-市政公用工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-市政公用工程", "15");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("二级建造师-矿业工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-矿业工程", "18");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("二级建造师-公路工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-公路工程", "17");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("二级建造师-水利水电工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-水利水电工程", "16");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("二级建造师-机电工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-机电工程", "14");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("二级建造师-建筑工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-建筑工程", "13");
            }
            

            // The 一级建造师 block holds ten specialties using "2" through "11", inserted in no numeric
            // order. The order of Add calls does not affect which value a key ends up with,
            // because each key appears only once in the method.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-通信与广电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-通信与广电", "9");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-民航机场"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-民航机场", "11");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-矿业工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-矿业工程", "7");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-港口与航道"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-港口与航道", "8");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-水利水电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-水利水电", "6");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-铁路工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-铁路工程", "10");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-公路工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-公路工程", "5");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-市政公用"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-市政公用", "3");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-机电工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-机电工程", "4");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("一级建造师-建筑工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-建筑工程", "2");
            }
            

            // The 技工证 specialties do not reuse 专业-技工证's value "95". Their values are looked up
            // only by these full category-specialty keys.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-土建"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-土建", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-市政"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-市政", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-园林绿化"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-园林绿化", "188");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-机械化施工"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-机械化施工", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-安装工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-安装工程", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-供水"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-供水", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-环卫"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-环卫", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-燃气"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-燃气", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("技工证-古建筑装饰装修"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-古建筑装饰装修", "118");
            }
            

            // All eight 八大员 roles, from 安全员 to 资料员, get "117", equal to 专业-八大员. A lookup on any of
            // these keys therefore gives the same string.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("八大员-安全员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-安全员", "117");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("八大员-造价员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-造价员", "117");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("八大员-施工员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-施工员", "117");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("八大员-质量员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-质量员", "117");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("八大员-机械员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-机械员", "117");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("八大员-劳务员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-劳务员", "117");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("八大员-材料员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-材料员", "117");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("八大员-资料员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-资料员", "117");
            }
            

            // These 注册咨询师 keys sit after the 八大员 block, apart from the rest of their category.
            // None of them repeats an earlier key, so on a first call they are added just as if
            // they stood in the earlier block. 注册咨询师-给排水 ("119") is distinct from 职称证书-给排水 ("87").
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-水利"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-水利", "119");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-生态环境"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-生态环境", "61");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-给排水"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-给排水", "119");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("注册咨询师-核工业"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-核工业", "44");
            }
            

            // The final 其他证书 keys all take "118", the same value as 其他证书-其他. They are the last
            // inserts attempted on every call.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-注册冶金"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册冶金", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-注册核安全"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册核安全", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-投资分析师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-投资分析师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-注册矿产储量评估师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册矿产储量评估师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-注册矿业权评估师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册矿业权评估师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-注册采矿矿物工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册采矿矿物工程师", "118");
            }
            

            // 一级地震安全性评价工程师 and 二级地震安全性评价工程师 differ only in their leading character and both map to
            // "118". The whole-string comparison still keeps them as two separate keys.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-一级地震安全性评价工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-一级地震安全性评价工程师", "118");
            }
            

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains<string>("其他证书-二级地震安全性评价工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-二级地震安全性评价工程师", "118");
            }
        }
    }
}
