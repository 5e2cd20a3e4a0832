/*
 * The result of a job-board login: whether it succeeded, and the site's cookies.
 */
using System.Net;

namespace LORBEFEN_SAAS_Client.UserControls.YiJianFaTie.FaTieDAL
{
    public class fanhuizhiModel
    {
        public bool shifoudenglu { get; set; }
        public CookieCollection cook { get; set; }
    }
}
