using Weldetix.Common;
using Weldetix.Common.JsonObject;
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Weldetix.AgentLib
{
    public class TcpHandler : RequestHandler
    {
        public TcpHandler(TcpClient client)
        {
            this.client = client;
        }

        public override void Process()
        {
            NetworkStream clientStream = null;
            AgentResponseInfo response = null;
            try
            {
                clientStream = client.GetStream();
                clientStream.ReadTimeout = 100;
                clientStream.WriteTimeout = 100;

                string msg = readMessage(clientStream);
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
                    StreamWriter sw = new StreamWriter(clientStream);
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
                        clientStream.Close();
                    }
                    catch { }
                }
            }
        }

        private string readMessage(NetworkStream clientStream)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                byte[] buff = new byte[2048];
                int nLen = -1;

                do
                {
                    try
                    {
                        nLen = clientStream.Read(buff, 0, buff.Length);
                        memStream.Write(buff, 0, nLen);
                        if (!clientStream.DataAvailable) Thread.Sleep(100);
                    }
                    catch
                    {
                        break;
                    }
                } while (clientStream.DataAvailable);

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
