using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

using Weldetix.Common;
using Weldetix.Common.JsonObject;

namespace Weldetix.AgentLib
{
    public class SslHandler : RequestHandler
    {
        public SslHandler(TcpClient client, X509Certificate2 cert2)
        {
            this.client = client;
            this.cert2 = cert2;
        }

        public override void Process()
        {
            SslStream sslStream = null;
            AgentResponseInfo response = null;
            try
            {
                sslStream = getSslStream();
                string msg = readMessage(sslStream);
                response = Execute(msg);
            }
            catch (BadRequestException bexc)
            {
                Logger.Warn("[Agent   ] " + bexc.ToString());
                response = this.MakeErrorResponse(bexc.Message);
            }
            catch (Exception exc)
            {
                Logger.Error("[Agent   ] " + exc.ToString());
                response = this.MakeErrorResponse(exc.Message);
            }
            finally
            {
                try
                {
                    StreamWriter sw = new StreamWriter(sslStream);
                    WriteMessage(sw, JsonParser.SerializeObject(response, AgentConfig.ResponseType10));
                }
                catch (Exception exc)
                {
                    Logger.Error("[Agent   ] " + exc.ToString());
                }
                finally
                {
                    try
                    {
                        sslStream.Close();
                    }
                    catch { }
                }
            }
        }

        private string readMessage(SslStream clientStream)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                byte[] buff = new byte[2048];
                int nLen = -1;
                int inVain = 0;
                do
                {
                    try
                    {
                        nLen = clientStream.Read(buff, 0, buff.Length);
                        memStream.Write(buff, 0, nLen);
                        Logger.Debug("[Agent   ] read Byte : "+nLen);
                        if (inVain < 3)
                        {
                            Logger.Debug("[Agent   ] Waiting for request in (" + (inVain + 1) + "/3)");
                            Thread.Sleep(500);
                            inVain++;
                        }
                    }
                    catch
                    {
                        break;
                    }
                } while (nLen > 0 || inVain < 3);

                // request(header + body)에서 body 추출 
                string msg = Encoding.UTF8.GetString(memStream.ToArray());
                string[] seps = { "\r\n\r\n" };
                string[] reqData = msg.Split(seps, StringSplitOptions.None);
                if (reqData == null || reqData.Length < 1)
                {
                    Logger.Debug("[Agent   ] request message:" + msg);
                    throw new BadRequestException(Message.MSG_0002("request is null"));
                }
                if (reqData.Length <= 1 || string.IsNullOrEmpty(reqData[1]))
                {
                    Logger.Debug("[Agent   ] request message:" + msg);
                    throw new BadRequestException(Message.MSG_0002("request body is null or empty"));
                }
                return reqData[1];
            }
        }
    }
}
