/*
 * Calls to the app's own back end made by the job-board DALs, and the answer they read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RENVABEX.Services;

namespace LORBEFEN_SAAS_Client.DAL
{
    public static class dal<T>
    {
        /// <summary>POSTs the arguments to a path of the back end and reads its JSON answer.</summary>
        public static T get_severModel_msg(string lujing, Dictionary<string, string> canshu)
            => JsonConvert.DeserializeObject<T>(Houduan.Post(lujing, canshu).GetAwaiter().GetResult());
    }
}

namespace LORBEFEN_SAAS_Client.Models.SeverModel
{
    public class severModel_msg
    {
        public severModel_msg_data data { get; set; }
    }

    public class severModel_msg_data
    {
        public string msg { get; set; }
    }
}
