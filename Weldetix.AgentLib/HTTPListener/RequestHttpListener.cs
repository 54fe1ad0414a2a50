using System;
using System.Security.Cryptography.X509Certificates;
using Weldetix.Common.JsonObject;
using System.Threading;
using Weldetix.Common;
using System.Net;

namespace Weldetix.AgentLib.HTTPListener
{
    /// <summary>
    /// Same port rules as RequestReceiver, but serves HTTP and HTTPS through HttpListener with one
    /// handler thread per request.
    /// </summary>
    public class RequestHttpListener : RequestReceiver
    {
        HttpListener httpListener = null;
        HttpListener httpsListener = null;

        public override void StartListener()
        {
            if (!AgentConfig.Sslport.Equals(-1))
            {
                if (!AgentConfig.TcpPort.Equals(-1))
                    startTcpListener();

                startSslListener(AgentConfig.Sslport);
            }
            else if (AgentConfig.SslEnable)
            {
                startSslListener(AgentConfig.TcpPort);
            }
            else
            {
                startTcpListener();
            }
        }

        protected override void startTcpListener()
        {
            try
            {
                httpListener = new HttpListener();
                // The wildcard prefix binds every host name on the port.
                httpListener.Prefixes.Add("http://*:" + AgentConfig.TcpPort + "/");
                httpListener.Start();
            }
            catch (Exception e)
            {
                try { Stop(); } catch { }
                throw e;
            }
        }

        protected override void startSslListener(int port)
        {
            try
            {
                // HttpListener takes its HTTPS certificate from the HTTP.sys binding for the port.
                // store() still runs to set cert2 for the handlers and update the store.
                store();
                httpsListener = new HttpListener();
                httpsListener.Prefixes.Add("https://*:" + port + "/");
                httpsListener.Start();
            }
            catch (Exception e)
            {
                try { Stop(); } catch { }
                throw e;
            }
        }

        public override void tcpListen()
        {
            while (true)
            {
                try
                {
                    // GetContext blocks until a request arrives. Unlike the TCP loop, every
                    // exception here is rethrown, including the one raised after Stop.
                    var context = httpListener.GetContext();
                    Logger.Debug("[Agent   ] accept HTTP context");

                    RequestHandler handler = new HTTPHandler(context);
                    Thread receiver = new Thread(handler.Process);
                    receiver.IsBackground = true;
                    receiver.Start();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        public override void sslListen()
        {
            while (true)
            {
                try
                {
                    var context = httpsListener.GetContext();
                    Logger.Debug("[Agent   ] accept HTTPS context");


                    RequestHandler handler = new HTTPSHandler(context, cert2);
                    Thread receiver = new Thread(handler.Process);
                    receiver.IsBackground = true;
                    receiver.Start();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Either listener may be null, depending on which ports were configured.
        /// </summary>
        public override void Stop()
        {
            if (httpListener != null)
                httpListener.Stop();

            if (httpsListener != null)
                httpsListener.Stop();
        }

        public override bool useTcpListener()
        {
            return httpListener != null ? true : false;
        }

        public override bool useSslListener()
        {
            return httpsListener != null ? true : false;
        }
    }
}
