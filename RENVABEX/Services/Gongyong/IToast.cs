/*
 * A short message shown by the platform (an Android Toast); the head registers the implementation.
 */
namespace RENVABEX.Services.Gongyong
{
    public interface IToast
    {
        void Show(string msg);
    }
}
