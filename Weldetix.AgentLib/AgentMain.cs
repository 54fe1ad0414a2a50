using System;
using System.Threading;
using Weldetix.Common;

namespace Weldetix.AgentLib
{
    /// <summary>
    /// Starts and stops the agent: executers first (Start), then the listeners (startListener).
    /// AgentConfig.Load must have run before.
    /// </summary>
    public class AgentMain
    {
        private static RequestReceiver receiver = null;

        public static void Start()
        {
            Logger.LogDir = AgentConfig.CurrentDir;
            Logger.Level = AgentConfig.LogLevel;
            Message.setLanguage(AgentConfig.Language);

            // Executers left over from an earlier run would hold the pipe names the pools use.
            new ExecuterCleanerProcess().Start();
            ExecuterProcessManager.GetInstance().Start();
            Logger.Info("[Agent   ] " + AgentConfig.AgentMode + " started. [dir: " + AgentConfig.CurrentDir + "]");
        }

        /// <summary>
        /// null means the plain TCP/TLS RequestReceiver.
        /// </summary>
        public static void startListener(RequestReceiver listener)
        {
            receiver = listener != null ? listener : new RequestReceiver();
            receiver.StartListener();

            if (receiver.useTcpListener()) startThread(receiver.tcpListen);
            if (receiver.useSslListener()) startThread(receiver.sslListen);
        }

        /// <summary>
        /// A listen loop ends with an exception once its listener is stopped.
        /// </summary>
        private static void startThread(ThreadStart listen)
        {
            Thread thread = new Thread(() =>
            {
                try { listen(); }
                catch (Exception e) { Logger.Debug("[Agent   ] listener ended: " + e.Message); }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Stops the listeners, then the cleaner ends every executer still running.
        /// </summary>
        public static void Stop()
        {
            if (receiver != null) receiver.Stop();
            new ExecuterCleanerProcess().Start();
            Logger.Info("[Agent   ] " + AgentConfig.AgentMode + " stopped.");
        }
    }
}
