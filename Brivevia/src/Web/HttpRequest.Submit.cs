namespace Web
{
    using System;
    using System.Net;
    using System.Text;

    internal partial class HttpRequest
    {
        /// <summary>
        /// Sends the request: GET puts the parameters on the URL, POST and PUT send them as a form
        /// body. The status and the response are kept; a protocol error throws unless
        /// RaiseExceptionOnProtocolErrors is off.
        /// </summary>
        public void rhm()
        {
            using (WebClient client = new WebClient())
            {
                client.Headers.Add(Headers);
                try
                {
                    if (Type == HttpMethodKind.Get)
                        Response = client.DownloadData(ToString());
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        for (Int32 i = 0; i < Params.Count; i++)
                            EncodeHttpParam(ref sb, Params.GetKey(i), Params[i]);
                        client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                        Response = client.UploadData(Url, Type.ToString().ToUpperInvariant(), Encoding.UTF8.GetBytes(sb.ToString()));
                    }
                    SubmitStatus = WebExceptionStatus.Success;
                    HttpStatusCode = HttpStatusCode.OK;
                }
                catch (WebException ex)
                {
                    SubmitStatus = ex.Status;
                    HttpWebResponse response = ex.Response as HttpWebResponse;
                    if (response != null)
                    {
                        HttpStatusCode = response.StatusCode;
                        HttpStatusCodeDescription = response.StatusDescription;
                    }
                    if (ex.Status != WebExceptionStatus.ProtocolError || RaiseExceptionOnProtocolErrors)
                        throw;
                }
            }
        }
    }
}
