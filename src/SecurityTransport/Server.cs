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
                // Reads exactly ContentLength bytes, so a body sent without a length header yields
                // an empty array and the method returns null.
                byte[] s = (byte[])HttpContext.Current.Request.BinaryRead(HttpContext.Current.Request.ContentLength);
                if (s.Count() > 0)
                {
                    string temp;
                    temp = Encoding.UTF8.GetString( s);
                    dataInfo = (DataInfo)Basis.Decrypt(temp);
                }
                else
                {
                    dataInfo = null;
                }
            }
            catch (Exception)
            {
                dataInfo = null;
            }
            return dataInfo;
        }
        //客户端回复
        public void WebSend(ref DataInfo Content)
        {
            // Replies are encrypted with the private key given to the constructor.
            string temp = Basis.Encrypt(Content, this.RsaPrivate);
            HttpContext.Current.Response.Write(temp);
        }
        //验签
        public bool RsaVerifydata(ref DataInfo Content, ref string ClientRsaPublic)
        {
            return Basis.RsaVerifydata(Content , ClientRsaPublic);
        }
    }

}
