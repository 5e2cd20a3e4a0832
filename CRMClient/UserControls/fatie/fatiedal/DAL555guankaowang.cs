/*
 * Part of the partial class DAL555guankaowang, where fatiechushihua runs two setup calls in a
 * fixed order and the class keeps a releaseFinished field of type release.
 */
using Xamarin.Forms;

using System.Collections.Generic;
namespace CRMClient.UserControls.fatie.fatiedal
{
    internal partial class DAL555guankaowang
    {
        public Dictionary<string, string> LORBEFEN_mubiao_zhuanyedic = new Dictionary<string, string>();
        public Dictionary<string, string> LORBEFEN_mubiao_diqudic = new Dictionary<string, string>();
        public delegate void release(Dictionary<string, string> success);
        private release releaseFinished;
        private void fatiechushihua()
        {
            // The zhuanyedic setup always runs before the diqudic setup, and fatiechushihua
            // returns only after both calls complete.
            chushihuaiLORBEFEN_mubiao_zhuanyedic();
            chushihuaiLORBEFEN_mubiao_diqudic();
        }

        // The site's specialty codes are not known: the table stays empty, so a posting to it
        // ends with "未找到该专业！".
        private void chushihuaiLORBEFEN_mubiao_zhuanyedic()
        {
        }
    }
}
