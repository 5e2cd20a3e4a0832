/*
 * Declares a delegate type for handlers that receive one SearchPopmsg and return nothing.
 */
namespace RENVABEX.Services.Gongyong
{
    public delegate void DelegateYaoqiushuaxin(SearchPopmsg searchPopmsg);
}
