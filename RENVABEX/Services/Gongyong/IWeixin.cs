/*
 * Opens the WeChat app on the device, where the user shares an invitation; the head registers the
 * implementation.
 */
namespace RENVABEX.Services.Gongyong
{
    public interface IWeixin
    {
        void Dakaiweixin();
    }
}
