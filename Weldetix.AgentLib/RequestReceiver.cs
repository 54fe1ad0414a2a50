using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Weldetix.Common.JsonObject;
using Weldetix.Common;
using System.Net;
using System.IO;

namespace Weldetix.AgentLib
{
    /// <summary>
    /// Accepts raw TCP or TLS clients and gives each one a handler on a background thread.
    /// Subclasses override the start and listen methods to use HTTP listeners instead.
    /// </summary>
    public class RequestReceiver
    {
        TcpListener tcpListener = null;
        TcpListener sslListener = null;
        protected X509Certificate2 cert2 = null;

        public virtual void StartListener()
        {
            // Sslport -1 means no separate TLS port. When Sslport is set, plain TCP also listens
            // unless TcpPort is -1. When it is not set, SslEnable puts TLS on TcpPort instead.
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

        protected virtual void startTcpListener()
        {
            try
            {
                tcpListener = new TcpListener(System.Net.IPAddress.Any, AgentConfig.TcpPort);
                tcpListener.Start();
            }
            catch (Exception e)
            {
                // Stops any listener already started before rethrowing, so a half-finished start
                // releases its port.
                try { Stop(); } catch { }
                throw e;
            }
        }

        protected virtual void startSslListener(int port)
        {
            try
            {
                // The certificate is loaded before listening, so cert2 is already set for every
                // TLS handler.
                store();
                sslListener = new TcpListener(System.Net.IPAddress.Any, port);
                sslListener.Start();
            }
            catch (Exception e)
            {
                try { Stop(); } catch { }
                throw e;
            }
        }

        public virtual void tcpListen()
        {
            while (true)
            {
                try
                {
                    // AcceptTcpClient throws SocketException once Stop closes the listener, which
                    // ends this loop without an error.
                    var aClient = tcpListener.AcceptTcpClient();
                    Logger.Debug("[Agent   ] accept "+ (AgentConfig.UseWebSocketListener ? "WS" : "TCP") + " client");
                    RequestHandler handler = null;
                    if(AgentConfig.UseWebSocketListener)
                    {
                        handler = new WebSocketHandler(aClient, null);
                    }
                    else
                    {
                        handler = new TcpHandler(aClient);
                    }
                    // Background threads don't keep the process alive at shutdown.
                    Thread receiver = new Thread(handler.Process);
                    receiver.IsBackground = true;
                    receiver.Start();
                    
                }
                catch (SocketException)
                {
                    return;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        public virtual void sslListen()
        {
            while (true)
            {
                try
                {
                    var aClient = sslListener.AcceptTcpClient();
                    Logger.Debug("[Agent   ] accept " + (AgentConfig.UseWebSocketListener ? "WSS" : "SSL") + " client");
                    RequestHandler handler = null;
                    if (AgentConfig.UseWebSocketListener)
                    {
                        handler = new WebSocketHandler(aClient, cert2);
                    }
                    else
                    {
                        handler = new SslHandler(aClient, cert2);
                    }
                    Thread receiver = new Thread(handler.Process);
                    receiver.IsBackground = true;
                    receiver.Start();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        public virtual void Stop()
        {
            if (tcpListener != null)
                tcpListener.Stop();

            if (sslListener != null)
                sslListener.Stop();
        }

        protected void store()
        {
            cert2 = new X509Certificate2(getCertPath(), AgentConfig.SslCertPassword);
            /**
             * certificate store location
             * StoreLocation.CurrentUser = 1;
             * StoreLocation.LocalMachine = 2;
             */

            int i;
            X509Store certStore;

            // Store name -1 removes the certificate from stores 1 to 8 at the configured location
            // and adds it nowhere. Values 1-8 are cast directly to StoreName.
            if (AgentConfig.SslStoreName == -1)
            {
                for (i = 1; i < 9; i++)
                {
                    certStore = new X509Store((StoreName)i, (StoreLocation)AgentConfig.SslStoreLocation);

                    certStore.Open(OpenFlags.MaxAllowed);
                    if (certStore.Certificates.Contains(cert2))
                        certStore.Remove(cert2);
                    certStore.Close();
                }
            }

            // A store name from 1 to 8 gets the certificate replaced, removed and then re-added,
            // so the stored copy matches the file.
            if (AgentConfig.SslStoreName > 0 && AgentConfig.SslStoreName < 9)
            {
                certStore = new X509Store((StoreName)AgentConfig.SslStoreName, (StoreLocation)AgentConfig.SslStoreLocation);
                certStore.Open(OpenFlags.MaxAllowed);
                if (certStore.Certificates.Contains(cert2))
                    certStore.Remove(cert2);
                if(!certStore.Certificates.Contains(cert2))
                    certStore.Add(cert2);
                certStore.Close();
            }
        }

        private string getCertPath()
        {
            string certPath = "";
            // With SslUseWindir the path is relative to the Windows directory. Otherwise a
            // relative path resolves against the agent directory.
            if (AgentConfig.SslUseWindir)
            {
                certPath = Path.Combine(Environment.GetEnvironmentVariable("windir"), AgentConfig.SslCertPath); 
            }
            else
            {
                if (Path.IsPathRooted(AgentConfig.SslCertPath))
                    certPath = AgentConfig.SslCertPath;
                else
                    certPath = Path.Combine(AgentConfig.CurrentDir, AgentConfig.SslCertPath);
            }

            return certPath;
        }

        /// <summary>
        /// True once the plain listener exists, which tells callers whether to run tcpListen.
        /// </summary>
        public virtual bool useTcpListener()
        {
            return tcpListener != null ? true : false;
        }

        public virtual bool useSslListener()
        {
            return sslListener != null ? true : false;
        }
    }
}
