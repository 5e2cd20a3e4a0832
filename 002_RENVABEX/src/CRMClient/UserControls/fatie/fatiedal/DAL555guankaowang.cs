/*
 * Part of the partial class DAL555guankaowang, where fatiechushihua runs two setup calls in a
 * fixed order and the class keeps a releaseFinished field of type release.
 */
using CRMClient.old_code.pagepart.dd;
using CRMClient.old_code.pagepart.pub;
using CRMClient.old_code.pagepart.zq;
using CRMClient.UserControls.dd;
using CRMClient.UserControls.pub;
using CRMClient.UserControls.view.CardView;
using Xamarin.Forms;
using CRMClient.old_code.datamap;
using CRMClient.old_code;
using RENVABEX.UserControls.pub;
using RENVABEX.UserControls.fatie.fatiejmp;
using CRMClient.old_code.pagepart.zq.addselect;
using CRMClient.UserControls.zq.addselect;
using sz = RENVABEX.UserControls.pub;

namespace CRMClient.UserControls.fatie.fatiedal
{
    internal partial class DAL555guankaowang
    {
        private release releaseFinished;
        private void fatiechushihua()
        {
            // The zhuanyedic setup always runs before the diqudic setup, and fatiechushihua
            // returns only after both calls complete.
            chushihuaiLORBEFEN_mubiao_zhuanyedic();
            chushihuaiLORBEFEN_mubiao_diqudic();
        }
    }
}
