/*
 * Declares a delegate type for handlers that take one int and return nothing.
 */
namespace RENVABEX.Services.Gongyong
{
    public delegate void DelegateCanbai(int cb);
}
