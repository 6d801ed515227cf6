/*
 * Handles the server side of the exchange over the current HTTP request: WebReceive reads the raw
 * body as UTF-8 text and hands it to Basis for decoding into a DataInfo, WebSend has Basis encode
 * a reply with the private key given at construction and writes it to the response, and
 * RsaVerifydata passes a client key to Basis for checking. Both I/O methods use
 * HttpContext.Current, so they need an active request.
 */
using System;
using System.Linq;
using System.Text;

using System.Web;
using System.ServiceModel;


namespace SecurityTransport
{
    public class Server
    {
        string RsaPrivate = "";
        public Server(string RsaPrivate)
        {
            this.RsaPrivate = RsaPrivate;
        }
        //客户端申请
        public DataInfo  WebReceive()
        {
            DataInfo dataInfo = null;
            try
            {
                byte[] requestBody = HttpContext.Current.Request.BinaryRead(HttpContext.Current.Request.ContentLength);
                if (requestBody.Count() > 0)
                {
                    string requestText;
                    requestText = Encoding.UTF8.GetString( requestBody);
                    dataInfo = Basis.Decrypt(requestText);
                }
                else
                {
                    dataInfo = null;
                }
            }
            catch (Exception)
            {
                // Any exception gives null, the same result as an empty body, so callers must
                // check for null before use.
                dataInfo = null;
            }
            return dataInfo;
        }
        //客户端回复
        public void WebSend(ref DataInfo Content)
        {
            string replyText = Basis.Encrypt(Content, this.RsaPrivate);
            HttpContext.Current.Response.Write(replyText);
        }
        //验签
        public bool RsaVerifydata(ref DataInfo Content, ref string ClientRsaPublic)
        {
            return Basis.RsaVerifydata(Content , ClientRsaPublic);
        }
    }

}
