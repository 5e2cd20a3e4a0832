/*
 * Back-end answers as the change-phone page reads them.
 */
namespace RENVABEX.DataModels
{
    /// <summary>Scode 500: the code was taken; 1013: the number is not registered.</summary>
    public class Response
    {
        public int Scode { get; set; }
        public string Smsg { get; set; }
    }

    /// <summary>code 0 is success.</summary>
    public class ResponsesConnectionApp
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
