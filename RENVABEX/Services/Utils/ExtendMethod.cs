/*
 * Where the sign-up and reset-password pages were opened from: set by a caller that wants the back
 * tap to hand it on rather than return to the root page.
 */
namespace RENVABEX.Services.Utils
{
    public static class ExtendMethod
    {
        public static string sourceUrl { get; set; }
    }
}
