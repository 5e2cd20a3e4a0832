/*
 * Sets up this class by calling four initializers in a fixed order: the two table loads run before
 * the two name loads.
 */
using CRMClient.UserControls.fatie.fatiedal;
using System.Collections.Generic;
namespace CRMClient.UserControls.fatie.fatiedal
{
    partial class DALpinzheng
    {
       
      
        public Dictionary<string, string> LORBEFEN_mubiao_zhuanyedic = new Dictionary<string, string>();
        public Dictionary<string, string> LORBEFEN_mubiao_diqudic = new Dictionary<string, string>();
        public delegate void release(Dictionary<string, string> success);
        release releaseFinished;
        private void fatiechushihua()
        {
            chushihuaiLORBEFEN_mubiao_zhuanyedic();
            chushihuaiLORBEFEN_mubiao_diqudic();

            chushihuadiqumingcheng();
            chushihuazhuanyemingcheng();

        }

        // The region and specialty names that these two would fill are not known, nor where
        // they are kept; nothing reads them.
        private void chushihuadiqumingcheng()
        {
        }

        private void chushihuazhuanyemingcheng()
        {
        }
    }

}
