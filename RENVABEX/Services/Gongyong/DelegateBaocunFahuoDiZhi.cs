/*
 * Declares a delegate type for handlers that receive an object and a string and return nothing.
 */
namespace RENVABEX.Services.Gongyong
{
    public delegate void DelegateBaocunFahuoDiZhi(object porducts, string products);
}
