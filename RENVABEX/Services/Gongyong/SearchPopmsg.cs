/*
 * What a search popup hands back to the list behind it when it asks that list to refresh.
 */
namespace RENVABEX.Services.Gongyong
{
    public class SearchPopmsg
    {
    }
}
