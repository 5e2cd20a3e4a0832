/*
 * Checks and calls shared by the account pages.
 */
using System.Text.RegularExpressions;

namespace RENVABEX.Services.Services
{
    public static class VisingService
    {
        /// <summary>A mainland mobile number: 11 digits starting with 1.</summary>
        public static bool ValidatePhone(string phone) => phone != null && Regex.IsMatch(phone, @"^1\d{10}$");
    }
}
