using System.Net;

namespace Update
{
    public class HttpTool : WebClient
    {
        public void SetDefaultHeader(bool isPost)
        {
            Headers[HttpRequestHeader.UserAgent] = "Mozilla/5.0 (Windows NT 10.0; Win64; x64)";
            Headers[HttpRequestHeader.Accept] = "*/*";
            // The form-encoding header is set only for posts; a later non-post call leaves it in
            // place.
            if (isPost) Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
        }
    }
}
