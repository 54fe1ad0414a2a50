using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Weldetix.Common;
using Weldetix.Common.Event;
using Weldetix.Common.JsonObject;
using ExecuterLib.Parser;

namespace Weldetix.AgentLib
{
    /// <summary>
    /// One client connection (or HttpListener context). Subclasses read the request in their
    /// transport's form and answer what Execute returns.
    /// </summary>
    public abstract class RequestHandler
    {
        protected TcpClient client;
        protected X509Certificate2 cert2;
        protected HttpListenerContext context;

        public abstract void Process();

        /// <summary>
        /// TLS server stream over the client's socket. Once authenticated, a read that gets no data
        /// for a second ends as an empty read, which is how the TLS read loops find the end of a
        /// request.
        /// </summary>
        protected SslStream getSslStream()
        {
            TimedStream timedStream = new TimedStream(client);
            SslStream sslStream = new SslStream(timedStream, false);
            sslStream.AuthenticateAsServer(cert2, false, SslProtocols.Tls12, false);
            timedStream.ReadTimeout = 1000;
            return sslStream;
        }

        /// <summary>
        /// The client's socket stream, whose timed-out reads return 0 instead of throwing: Mono's
        /// SslStream can't be written to after a read that threw.
        /// </summary>
        private class TimedStream : Stream
        {
            private TcpClient client;
            private int readTimeout = -1;

            public TimedStream(TcpClient client)
            {
                this.client = client;
            }

            public override int ReadTimeout { get { return readTimeout; } set { readTimeout = value; } }

            public override int Read(byte[] buffer, int offset, int count)
            {
                return client.Client.Poll(readTimeout < 0 ? -1 : readTimeout * 1000, SelectMode.SelectRead) ? client.GetStream().Read(buffer, offset, count) : 0;
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                client.GetStream().Write(buffer, offset, count);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) client.Close();
                base.Dispose(disposing);
            }

            public override void Flush() { }
            public override bool CanRead { get { return true; } }
            public override bool CanWrite { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
        }

        protected AgentResponseInfo MakeErrorResponse(string message)
        {
            AgentResponseInfo response = new AgentResponseInfo();
            response.Success = "False";
            response.Message = message;
            return response;
        }

        /// <summary>
        /// Writes a whole HTTP response; the CORS header lets a web page of any origin read it.
        /// </summary>
        protected void WriteMessage(StreamWriter sw, string message)
        {
            sw.Write("HTTP/1.1 200 OK\r\n");
            sw.Write("Content-Type: application/json; charset=utf-8\r\n");
            sw.Write("Content-Length: " + Encoding.UTF8.GetByteCount(message) + "\r\n");
            sw.Write("Access-Control-Allow-Origin: *\r\n");
            sw.Write("\r\n");
            sw.Write(message);
            sw.Flush();
        }

        protected void WriteMessage(HttpListenerResponse response, string message)
        {
            byte[] body = Encoding.UTF8.GetBytes(message);
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = body.Length;
            response.AddHeader("Access-Control-Allow-Origin", "*");
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }

        protected AgentResponseInfo Execute(string request)
        {
            AgentRequestInfo agentRequest = null;
            try
            {
                agentRequest = JsonParser.DeserializeObject<AgentRequestInfo>(request);
            }
            catch (Exception e)
            {
                throw new BadRequestException(Message.MSG_0002(e.Message));
            }
            if (agentRequest == null) throw new BadRequestException(Message.MSG_0002("request is null"));

            RequestChecker.Check(agentRequest);

            AgentResponseInfo response;
            if (agentRequest.Opcode == "version")
                response = version();
            else if (agentRequest.Opcode == "direct")
                response = direct(agentRequest.APIList);
            else
                response = invoke(agentRequest);

            if (agentRequest.ShowBalloonTip && EventManager.showBalloonTipHandler != null)
            {
                AgentConfig.BalloonTipMsg = response.Message;
                EventManager.showBalloonTipHandler(this, EventArgs.Empty);
            }
            return response;
        }

        /// <summary>
        /// apiResult: the agent's version, then the engine's.
        /// </summary>
        private AgentResponseInfo version()
        {
            AgentResponseInfo response = new AgentResponseInfo();
            response.Success = "True";
            response.APIResult = new List<string>();
            response.APIResult.Add(typeof(RequestHandler).Assembly.GetName().Version.ToString());
            response.APIResult.Add(ExecuterLib.Receiver.RequestHandler.getOcxVersion(AgentConfig.OcxVersion.ToUpper()));
            return response;
        }

        /// <summary>
        /// APIs the agent answers itself, without an executer; arguments as the executer reads them.
        /// </summary>
        private AgentResponseInfo direct(List<APIInfo> apiList)
        {
            AgentResponseInfo response = new AgentResponseInfo();
            response.APIResult = new List<string>();
            foreach (APIInfo api in apiList)
            {
                List<string> args = api.ArgList != null ? api.ArgList : ArgumentParser.GetArgumentList(api.Args != null ? api.Args : "");
                if (api.API == "GetLocalInfo")
                    response.APIResult.Add(new LocalInfo(ArgumentParser.Get(args, 0), ArgumentParser.Get(args, 1)).Result);
                else if (api.API == "GetPrinterStatus")
                    response.APIResult.Add(LocalInfo.getPrinterStatus(ArgumentParser.Get(args, 0)));
                else
                    throw new Exception(Message.MSG_0003("api=" + api.API));
            }
            response.Success = "True";
            return response;
        }

        /// <summary>
        /// Hands the converted request to an executer through a request file in the agent's folder.
        /// </summary>
        private AgentResponseInfo invoke(AgentRequestInfo agentRequest)
        {
            if (string.IsNullOrEmpty(agentRequest.RequestId)) agentRequest.RequestId = Guid.NewGuid().ToString("N");
            ExecuterRequestInfo execInfo = RequestConverter.Convert(agentRequest);

            string requestFile = Path.Combine(AgentConfig.CurrentDir, Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(requestFile, JsonParser.SerializeObject(execInfo, false));

            AgentResponseInfo response;
            try
            {
                response = ExecuterProcessManager.GetInstance().Invoke(requestFile, agentRequest.Opcode == "preview", "sync".Equals(agentRequest.Protocol), agentRequest.UserName, agentRequest.Engine);
            }
            finally
            {
                File.Delete(requestFile);
            }

            if (response.Success == "False") response.Message = Message.MSG_EXECUTER(response.Message);
            return response;
        }
    }
}
