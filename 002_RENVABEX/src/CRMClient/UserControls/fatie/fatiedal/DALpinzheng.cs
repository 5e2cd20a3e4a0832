/*
 * Sets up this class by calling four initializers in a fixed order: the two table loads run before
 * the two name loads.
 */
using CRMClient.UserControls.fatie.fatiedal;
namespace CRMClient.UserControls.fatie.fatiedal
{
    partial class DALpinzheng
    {
       
      
        release releaseFinished;
        private void fatiechushihua()
        {
            chushihuaiLORBEFEN_mubiao_zhuanyedic();
            chushihuaiLORBEFEN_mubiao_diqudic();

            chushihuadiqumingcheng();
            chushihuazhuanyemingcheng();

        }
    }

}
