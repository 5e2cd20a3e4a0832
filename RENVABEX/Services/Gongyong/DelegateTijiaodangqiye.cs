/*
 * Declares a delegate type for handlers that receive one integer qiyeId and return nothing.
 */
namespace RENVABEX.Services.Gongyong
{
    public delegate void DelegateTijiaodangqiye(int qiyeId);
}
