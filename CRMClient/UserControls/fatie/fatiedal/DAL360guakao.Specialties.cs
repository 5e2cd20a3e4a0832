/*
 * Fills LORBEFEN_mubiao_zhuanyedic with string keys shaped as "category-specialty", each mapped to
 * a numeric code kept as a string. The first group keys each category on its own under the "专业-"
 * prefix. Later groups key each specialty under its category name, so a caller joins the category
 * and specialty text with a hyphen and reads the code back. Every Add is guarded by a key check,
 * so the method can run any number of times. A key already present before a call keeps the value
 * it had.
 */
using System;
using System.Linq;

namespace CRMClient.UserControls.fatie.fatiedal
{
    partial class DAL360guakao
    {
        ////===========360挂靠模板专业目标值
        public void chushihuaiLORBEFEN_mubiao_zhuanyedic()
        {
            // Every block follows the same pattern: Add runs only when this exact key is absent. A
            // second call therefore adds nothing, and a value stored under the same key beforehand
            // is kept, not replaced. No key appears twice in this method, so within one call the
            // order of the blocks never changes which value a key ends up with.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-其他证书"))
            {
                // Keys with the "专业-" prefix stand for a whole category, not a specialty. Each
                // category gets its own code, and these fourteen codes fill the span "22" to "35"
                // with no repeats. For example, "专业-其他证书" takes the top value "35".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-其他证书", "35");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-注册咨询师"))
            {
                // "专业-注册咨询师" gets "30". Its specialty keys, under the "注册咨询师-" prefix, use "68"
                // through "86", plus "261", "265" and "282" from the later blocks.
                LORBEFEN_mubiao_zhuanyedic.Add("专业-注册咨询师", "30");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-职称证书"))
            {
                // "专业-职称证书" gets "32". Its specialty keys mostly fall between "89" and "121", but
                // several reuse codes outside that span, such as "245", "254", "259", "282",
                // "435", "436", "439", "443" and "249".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-职称证书", "32");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-公用设备工程师"))
            {
                // "专业-公用设备工程师" gets "26". Its three specialties below use "58", "59" and "60".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-公用设备工程师", "26");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-土木工程师"))
            {
                // "专业-土木工程师" gets "28". Its specialties below use "63" to "65".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-土木工程师", "28");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-电气工程师"))
            {
                // "专业-电气工程师" gets "27". Its two specialties use "61" and "62".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-电气工程师", "27");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-监理工程师"))
            {
                // "专业-监理工程师" gets "25". Its three specialties use "55" to "57".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-监理工程师", "25");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-造价工程师"))
            {
                // "专业-造价工程师" gets "24". Its three specialties use "52" to "54".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-造价工程师", "24");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-结构工程师"))
            {
                // "专业-结构工程师" gets "29". Its two grades use "66" and "67".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-结构工程师", "29");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-注册建筑师"))
            {
                // "专业-注册建筑师" gets "31". Its two grades use "87" and "88".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-注册建筑师", "31");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-二级建造师"))
            {
                // "专业-二级建造师" gets "23". Its six specialties use "46" to "51".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-二级建造师", "23");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-一级建造师"))
            {
                // "专业-一级建造师" gets "22", the lowest category code. Its ten specialties use "36" to
                // "45".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-一级建造师", "22");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-技工证"))
            {
                // "专业-技工证" gets "33". Unlike the other categories, every one of its specialty keys
                // maps to the single value "623".
                LORBEFEN_mubiao_zhuanyedic.Add("专业-技工证", "33");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("专业-八大员"))
            {
                // "专业-八大员" gets "34". Its eight specialties use "125" to "132", one code each.
                LORBEFEN_mubiao_zhuanyedic.Add("专业-八大员", "34");
            }


            //其他证书

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-其他"))
            {
                // The "其他证书-" keys begin here. Their first codes run from "133" to "150", with
                // "其他证书-其他" taking "150". Later keys in this group move to values such as "441" to
                // "448", "498" and "282".
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-其他", "150");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-园林工程师"))
            {
                // "446" sits outside the 133–150 span used by the neighbouring "其他证书-" entries.
                // Codes are not ordered by their position in this method.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-园林工程师", "446");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-化工工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-化工工程师", "133");
            }           
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-城市规划师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-城市规划师", "135");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-招标师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-招标师", "136");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-注册税务师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册税务师", "138");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-注册会计师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册会计师", "139");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-环评工程师"))
            {
                // "其他证书-环评工程师" takes "134" and "其他证书-环保工程师" takes "142". These keys differ only in
                // one character, and each needs its exact text to be found.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-环评工程师", "134");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-环保工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-环保工程师", "142");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-房地产估价师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-房地产估价师", "137");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-土地估价师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-土地估价师", "141");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-安全工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-安全工程师", "140");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-安全评价师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-安全评价师", "143");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-设备监理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-设备监理师", "144");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-质量工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-质量工程师", "147");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-概预算工程师"))
            {
                // "其他证书-概预算工程师" ("149") and "其他证书-经济师" ("148") are separate keys from the "职称证书-"
                // entries with similar wording. The category prefix keeps them apart.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-概预算工程师", "149");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-经济师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-经济师", "148");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-物业管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-物业管理师", "146");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-资产评估师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-资产评估师", "145");
            }           
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-人力资源管理师"))
            {
                // "444" and "441" for the next two keys are also outside 133–150. Range checks on
                // these codes would reject valid entries.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-人力资源管理师", "444");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-系统集成项目管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-系统集成项目管理师", "441");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-消防工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-消防工程师", "447");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-测量工程师"))
            {
                // From here on, several "其他证书-" keys share "282". Here both "测量工程师" and "注册测绘师"
                // map to it. Mapping a code back to a key is therefore not unique: looking up
                // "282" would match many keys.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-测量工程师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-注册测绘师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册测绘师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-人防防护防化工程师"))
            {
                // The "282" value is reused again here. The specialty text alone is what tells
                // these keys apart.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-人防防护防化工程师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-计量工程师"))
            {
                // "其他证书-计量工程师" gets its own code, "448", rather than the shared "282" used by its
                // neighbours.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-计量工程师", "448");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-环境监理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-环境监理师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-信息系统项目管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-信息系统项目管理师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-项目管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-项目管理师", "282");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-九大员类"))
            {
                // "其他证书-九大员类" gets "498", the highest value in the "其他证书-" group. It is also a
                // separate key from the "八大员-" category keys further down.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-九大员类", "498");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-房地产经纪人"))
            {
                // "其他证书-房地产经纪人" falls back to the shared "282".
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-房地产经纪人", "282");
            }

    


                //注册咨询师
                if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-其他"))
            {
                // The "注册咨询师-" specialty keys begin here, with "注册咨询师-其他" taking "86", the top of
                // the 68–86 span. The other codes in this group are not listed in numeric order.
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-其他", "86");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-建筑工程/建筑材料"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-建筑工程/建筑材料", "70");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-环境工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-环境工程", "68");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-城市规划"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-城市规划", "75");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-港口河海工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-港口河海工程", "84");
            }
            // Specialty names containing "/" are single keys. A lookup must pass the whole text,
            // slashes included, such as "注册咨询师-钢铁/有色冶金" for "81".
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-钢铁/有色冶金"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-钢铁/有色冶金", "81");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-通信/通讯/广播电影电视"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-通信/通讯/广播电影电视", "82");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-石油天然气"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-石油天然气", "79");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-轻工/纺织/化纤"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-轻工/纺织/化纤", "80");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-林业/农业"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-林业/农业", "74");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-公路/铁路/民航"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-公路/铁路/民航", "71");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-化工/医药"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-化工/医药", "72");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-机械/电子"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-机械/电子", "73");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-火电/水电/核电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-火电/水电/核电", "77");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-市政公用工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-市政公用工程", "69");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-城市轨道交通"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-城市轨道交通", "76");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-地质/测量/岩土工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-地质/测量/岩土工程", "83");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-综合经济"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-综合经济", "85");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-煤炭/石化"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-煤炭/石化", "78");
            }

         
            //职称证书

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-其他"))
            {
                // The "职称证书-" specialty keys begin here, with "职称证书-其他" taking "121", the top of
                // the 89–121 span.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-其他", "121");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-给排水"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-给排水", "98");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-暖通空调/热处理"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-暖通空调/热处理", "94");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-园林设计/园艺师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-园林设计/园艺师", "92");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-水利水电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-水利水电", "118");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-电气/机电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-电气/机电", "108");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-工民建"))
            {
                // "职称证书-工民建" takes "249", outside the 89–121 span that most of this group uses.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-工民建", "249");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-统计师"))
            {
                // "职称证书-统计师" takes "443". "其他证书-" keys also use values in the 44x range, so a code
                // does not identify its category.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-统计师", "443");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-船舶/冷冻类"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-船舶/冷冻类", "114");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-装饰设计/建筑美学设计/环境艺术"))
            {
                // "259" is shared with "职称证书-建筑装饰", added further down. Both keys return the same
                // code.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-装饰设计/建筑美学设计/环境艺术", "259");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-经济师专业类"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-经济师专业类", "113");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-计算机/电子"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-计算机/电子", "116");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-岩土"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-岩土", "119");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-建筑设计"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-建筑设计", "95");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-造价/概预算"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-造价/概预算", "112");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-规划"))
            {
                // "435" is shared with "职称证书-环保/安全环保/安全工程" below.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-规划", "435");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-建筑工程/土木工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-建筑工程/土木工程", "89");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-自动化/自动化控制"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-自动化/自动化控制", "110");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-公路/道路桥梁/市政"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-公路/道路桥梁/市政", "111");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-土建/建筑施工/房建"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-土建/建筑施工/房建", "244");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-园林绿化"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-园林绿化", "91");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-会计师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-会计师", "102");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-测量/测绘"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-测量/测绘", "105");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-防护防化"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-防护防化", "104");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-计算机系统集成"))
            {
                // "职称证书-计算机系统集成" ("115") and "职称证书-计算机/电子" ("116") are distinct keys with adjacent
                // codes.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-计算机系统集成", "115");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-质量工程"))
            {
                // "245" is the most widely shared value among the "职称证书-" keys. Here, "质量工程",
                // "地质工程/水工" and "人力资源管理师" all map to it, and several later additions do too.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-质量工程", "245");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-地质工程/水工"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-地质工程/水工", "245");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-电力/热能动力/新能源"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-电力/热能动力/新能源", "93");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-人力资源管理师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-人力资源管理师", "245");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-环境工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-环境工程", "117");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-总图"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-总图", "106");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-燃气"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-燃气", "101");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-环保/安全环保/安全工程"))
            {
                // This second key with "435" makes the value shared, as noted above for "职称证书-规划".
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-环保/安全环保/安全工程", "435");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-暖通"))
            {
                // "职称证书-暖通" ("97") is a separate key from "职称证书-暖通空调/热处理" ("94"). A lookup does
                // not fall back from the longer name to the shorter one.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-暖通", "97");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-通信/网络工程"))
            {
                // "254" is shared with "职称证书-通信保护", which is added later.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-通信/网络工程", "254");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-结构"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-结构", "96");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-焊接"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-焊接", "107");
            }       

            //公用设备工程师
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("公用设备工程师-给水排水"))
            {
                // The "公用设备工程师-" specialty keys use "58" to "60", listed out of numeric order.
                LORBEFEN_mubiao_zhuanyedic.Add("公用设备工程师-给水排水", "59");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("公用设备工程师-动力"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("公用设备工程师-动力", "60");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("公用设备工程师-暖通空调"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("公用设备工程师-暖通空调", "58");
            }

            //土木工程师
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("土木工程师-港口航道"))
            {
                // The "土木工程师-" specialty keys use "63" to "65".
                LORBEFEN_mubiao_zhuanyedic.Add("土木工程师-港口航道", "64");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("土木工程师-注册岩土"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("土木工程师-注册岩土", "63");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("土木工程师-水利水电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("土木工程师-水利水电", "65");
            }

            //电气工程师
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("电气工程师-发输变电"))
            {
                // The "电气工程师-" specialty keys use "61" and "62".
                LORBEFEN_mubiao_zhuanyedic.Add("电气工程师-发输变电", "62");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("电气工程师-供配电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("电气工程师-供配电", "61");
            }

            //监理工程师
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("监理工程师-交通部"))
            {
                // The "监理工程师-" keys and the "造价工程师-" keys below use the same three department
                // suffixes, but with different codes. For example, "交通部" maps to "57" here and to
                // "54" under "造价工程师-". The prefix is required to tell them apart.
                LORBEFEN_mubiao_zhuanyedic.Add("监理工程师-交通部", "57");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("监理工程师-建设部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("监理工程师-建设部", "55");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("监理工程师-水利部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("监理工程师-水利部", "56");
            }

            //造价工程师
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("造价工程师-水利部"))
            {
                // The "造价工程师-" specialty keys use "52" to "54".
                LORBEFEN_mubiao_zhuanyedic.Add("造价工程师-水利部", "53");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("造价工程师-交通部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("造价工程师-交通部", "54");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("造价工程师-建设部"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("造价工程师-建设部", "52");
            }

            //结构工程师

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("结构工程师-二级结构师"))
            {
                // For "结构工程师-", the 二级 key takes "67" and the 一级 key takes "66". The lower code
                // goes to 一级.
                LORBEFEN_mubiao_zhuanyedic.Add("结构工程师-二级结构师", "67");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("结构工程师-一级结构师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("结构工程师-一级结构师", "66");
            }

            //注册建筑师
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册建筑师-二级建筑师"))
            {
                // For "注册建筑师-", the 二级 key takes "88" and the 一级 key takes "87". This follows the
                // same pattern as "结构工程师-".
                LORBEFEN_mubiao_zhuanyedic.Add("注册建筑师-二级建筑师", "88");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册建筑师-一级建筑师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册建筑师-一级建筑师", "87");
            }

            //二级建造师
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("二级建造师-市政公用工程"))
            {
                // The "二级建造师-" keys use "46" to "51". "矿业工程" also appears under "一级建造师-" with
                // "41", and the two keys do not collide because their prefixes differ.
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-市政公用工程", "48");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("二级建造师-矿业工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-矿业工程", "51");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("二级建造师-公路工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-公路工程", "50");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("二级建造师-水利水电工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-水利水电工程", "49");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("二级建造师-机电工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-机电工程", "47");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("二级建造师-建筑工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("二级建造师-建筑工程", "46");
            }

            //一级建造师
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-通信与广电"))
            {
                // The "一级建造师-" keys use "36" to "45". Their specialty text is not always the same
                // as under "二级建造师-": "市政公用" here versus "市政公用工程" there. A caller must use the
                // exact wording for each category.
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-通信与广电", "43");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-民航机场"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-民航机场", "45");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-矿业工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-矿业工程", "41");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-港口与航道"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-港口与航道", "42");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-水利水电"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-水利水电", "40");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-铁路工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-铁路工程", "44");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-公路工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-公路工程", "39");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-市政公用"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-市政公用", "37");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-机电工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-机电工程", "38");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("一级建造师-建筑工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("一级建造师-建筑工程", "36");
            }

            //技工证
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-土建"))
            {
                // All nine "技工证-" specialties map to "623". For this category the code never
                // depends on the specialty, though each key must still exist to be found.
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-土建", "623");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-市政"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-市政", "623");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-园林绿化"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-园林绿化", "623");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-机械化施工"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-机械化施工", "623");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-安装工程"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-安装工程", "623");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-供水"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-供水", "623");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-环卫"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-环卫", "623");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-燃气"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-燃气", "623");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("技工证-古建筑装饰装修"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("技工证-古建筑装饰装修", "623");
            }
            //八大员
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("八大员-安全员"))
            {
                // The "八大员-" keys use "125" to "132", one code each, listed out of numeric order.
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-安全员", "127");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("八大员-造价员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-造价员", "129");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("八大员-施工员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-施工员", "125");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("八大员-质量员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-质量员", "126");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("八大员-机械员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-机械员", "128");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("八大员-劳务员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-劳务员", "130");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("八大员-材料员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-材料员", "131");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("八大员-资料员"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("八大员-资料员", "132");
            }         



            // More "职称证书-" keys follow the "八大员-" group. Their position in the method makes no
            // difference, because each key's category comes only from its prefix.
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-林业"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-林业", "245");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-环境"))
            {
                // "职称证书-环境" ("436") and "职称证书-环境工程" ("117") are separate keys. Matching is on the
                // whole string, not a prefix, so neither lookup returns the other's code.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-环境", "436");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-室内设计"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-室内设计", "245");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-建筑装饰"))
            {
                // This key shares "259" with "职称证书-装饰设计/建筑美学设计/环境艺术".
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-建筑装饰", "259");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-热工控制"))
            {
                // "职称证书-热工控制" gets "439", a value no other key in this method uses.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-热工控制", "439");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-通信保护"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-通信保护", "254");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-照明"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-照明", "245");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-矿山"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-矿山", "245");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-输煤除灰"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-输煤除灰", "245");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-工程管理"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-工程管理", "245");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-风景园林"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-风景园林", "245");
            }


            //注册咨询
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-水利"))
            {
                // More "注册咨询师-" keys are added here. "水利" and "核工业" share "265", "生态环境" takes
                // "261", and "给排水" falls back to the shared "282".
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-水利", "265");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-生态环境"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-生态环境", "261");
            }

            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-给排水"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-给排水", "282");
            }


            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("注册咨询师-核工业"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("注册咨询师-核工业", "265");
            }
            
            // More "其他证书-" keys follow the "注册咨询师-" additions. All eight in this run map to "282".
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-注册冶金"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册冶金", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-注册核安全"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册核安全", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-投资分析师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-投资分析师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-注册矿产储量评估师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册矿产储量评估师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-注册矿业权评估师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册矿业权评估师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-注册采矿矿物工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-注册采矿矿物工程师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-一级地震安全性评价工程师"))
            {
                // The 一级 and 二级 "地震安全性评价工程师" keys both get "282", so the code does not tell the
                // two grades apart.
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-一级地震安全性评价工程师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("其他证书-二级地震安全性评价工程师"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("其他证书-二级地震安全性评价工程师", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-农业"))
            {
                // "282" is also used under the "职称证书-" prefix. The value therefore appears in
                // three categories: "其他证书-", "注册咨询师-" and "职称证书-".
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-农业", "282");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-港口与航道"))
            {
                // "职称证书-港口与航道" shares "245". A similar specialty under "一级建造师-" maps to "42", so
                // the same subject gets different codes in different categories.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-港口与航道", "245");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-化工/石油化工/化学工程"))
            {
                // The last five "职称证书-" keys take "100", "109", "99", "103" and "120". These
                // values fall inside the 89–121 span used by the earlier keys in this group.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-化工/石油化工/化学工程", "100");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-机械/机械设备/动力"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-机械/机械设备/动力", "109");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-材料"))
            {
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-材料", "99");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-通风"))
            {
                // "职称证书-通风" ("103") is separate from "职称证书-暖通" ("97") and "职称证书-暖通空调/热处理" ("94").
                // Each needs its exact name.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-通风", "103");
            }
            if (!LORBEFEN_mubiao_zhuanyedic.Keys.Contains("职称证书-能源工程"))
            {
                // "职称证书-能源工程" ("120") is a different key from "职称证书-电力/热能动力/新能源" ("93"). This is
                // the last Add, and nothing else is done with the table afterwards.
                LORBEFEN_mubiao_zhuanyedic.Add("职称证书-能源工程", "120");
            }

        }
    }
}
