using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;
using System.Threading;
using Weldetix.AgentLib;
using Weldetix.Common;
using Weldetix.Common.JsonObject;
using Xunit;

namespace Weldetix.Tests.Agent
{
    /// <summary>
    /// Agent tests share the static AgentConfig, the agent's folder (the tests' output folder) and
    /// its pid files, so they run one at a time.
    /// </summary>
    [CollectionDefinition("Agent")]
    public class AgentCollection { }

    /// <summary>
    /// Starts the agent in the test process as ClientAgent does, from a settings file written
    /// beside the test assembly, and talks to it as a web page would.
    /// </summary>
    [Collection("Agent")]
    public abstract class AgentTest : IDisposable
    {
        protected static readonly string Dir = AgentConfig.CurrentDir;
        protected static readonly string Pfx = Path.Combine(Dir, "Agent", "agent.pfx");
        protected readonly int port;

        protected AgentTest()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
        }

        /// <summary>
        /// Writes AgentConfig.ini: the settings every test sets, then the given ones.
        /// </summary>
        protected void WriteSettings(params string[] settings)
        {
            List<string> lines = new List<string> {
                "TcpPort=" + port, "Sslport=-1", "SslEnable=false", "SslCertPath=" + Pfx, "SslCertPassword=agent",
                "UseWebSocketListener=false", "UseHttpListener=false", "PipeName=AgentTest" + port,
                "ExecuterMinCount=1", "ExecuterMaxCount=2", "ExecuterRunCount=50", "PdfExecuterMinCount=0",
                "ResponseType10=false", "LogLevel=debug", "Language=english" };
            lines.AddRange(settings);
            File.WriteAllLines(Path.Combine(Dir, "AgentConfig.ini"), lines);
        }

        protected void Start(string mode, RequestReceiver listener, params string[] settings)
        {
            WriteSettings(settings);
            AgentConfig.Load(mode);
            AgentMain.Start();
            AgentMain.startListener(listener);
        }

        /// <summary>
        /// Writes a report file (the viewer stand-in's form: pages split by form feeds).
        /// </summary>
        protected static string Report(params string[] pages)
        {
            string path = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".mrd");
            File.WriteAllText(path, string.Join("\f", pages));
            return path;
        }

        public virtual void Dispose()
        {
            AgentMain.Stop();
        }

        /// <summary>
        /// A raw HTTP POST (over TLS when tls), answered with the response's whole text.
        /// </summary>
        protected string PostRaw(string body, bool tls = false)
        {
            using (TcpClient client = new TcpClient("localhost", port))
            {
                Stream stream = Connect(client, tls);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                Write(stream, "POST / HTTP/1.1\r\nHost: localhost:" + port + "\r\nContent-Type: application/json\r\nConnection: close\r\nContent-Length: " + bytes.Length + "\r\n\r\n" + body);
                return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }
        }

        protected AgentResponseInfo Post(string body, bool tls = false)
        {
            string response = PostRaw(body, tls);
            return JsonParser.DeserializeObject<AgentResponseInfo>(response.Substring(response.IndexOf("\r\n\r\n") + 4));
        }

        /// <summary>
        /// Opens a WebSocket (wss when tls), sends body as one masked text frame (when split, in
        /// two parts a moment apart) and reads the answer frame, then closes with a close frame,
        /// or (leave) only ends its sending side and waits for the agent to close.
        /// </summary>
        protected AgentResponseInfo PostWebSocket(string body, bool tls = false, bool split = false, bool leave = false)
        {
            using (TcpClient client = new TcpClient("localhost", port))
            {
                Stream stream = Connect(client, tls);
                Write(stream, "GET / HTTP/1.1\r\nHost: localhost:" + port + "\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n" +
                    "Sec-WebSocket-Key: dGhlIHNhbXBsZSBub25jZQ==\r\nSec-WebSocket-Version: 13\r\n\r\n");
                byte[] buffer = new byte[1 << 20];
                string handshake = Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
                Assert.Contains("101 Switching Protocols", handshake);
                Assert.Contains("Sec-WebSocket-Accept: s3pPLMBiTxaQ9kYGzzhZRbK+xOo=", handshake);

                byte[] frame = Frame(0x81, Encoding.UTF8.GetBytes(body));
                int first = split ? frame.Length / 2 : frame.Length;
                stream.Write(frame, 0, first);
                stream.Flush();
                if (split)
                {
                    Thread.Sleep(200);
                    stream.Write(frame, first, frame.Length - first);
                }

                int read = 0;
                do { read += stream.Read(buffer, read, buffer.Length - read); }
                while (read < 10 || read < PayloadStart(buffer) + PayloadLength(buffer));
                Assert.Equal(0x81, buffer[0]);
                string answer = Encoding.UTF8.GetString(buffer, PayloadStart(buffer), PayloadLength(buffer));

                if (leave)
                {
                    client.Client.Shutdown(SocketShutdown.Send);
                    stream.ReadTimeout = 10000;
                    Assert.Equal(0, stream.Read(buffer, 0, buffer.Length));
                }
                else
                {
                    byte[] close = Frame(0x88, new byte[0]);
                    stream.Write(close, 0, close.Length);
                }
                return JsonParser.DeserializeObject<AgentResponseInfo>(answer);
            }
        }

        private static int PayloadStart(byte[] frame) { return (frame[1] & 127) == 126 ? 4 : (frame[1] & 127) == 127 ? 10 : 2; }

        private static int PayloadLength(byte[] frame)
        {
            if ((frame[1] & 127) == 127) return frame[6] << 24 | frame[7] << 16 | frame[8] << 8 | frame[9];
            return (frame[1] & 127) == 126 ? frame[2] << 8 | frame[3] : frame[1] & 127;
        }

        private static byte[] Frame(byte opcode, byte[] payload)
        {
            byte[] mask = { 0x12, 0x34, 0x56, 0x78 };
            MemoryStream ms = new MemoryStream();
            ms.WriteByte(opcode);
            if (payload.Length < 126) ms.WriteByte((byte)(0x80 | payload.Length));
            else if (payload.Length < 65536) { ms.WriteByte(0x80 | 126); ms.WriteByte((byte)(payload.Length >> 8)); ms.WriteByte((byte)payload.Length); }
            else { ms.WriteByte(0x80 | 127); for (int shift = 56; shift >= 0; shift -= 8) ms.WriteByte((byte)((long)payload.Length >> shift)); }
            ms.Write(mask, 0, 4);
            for (int i = 0; i < payload.Length; i++) ms.WriteByte((byte)(payload[i] ^ mask[i % 4]));
            return ms.ToArray();
        }

        private static Stream Connect(TcpClient client, bool tls)
        {
            if (!tls) return client.GetStream();
            SslStream ssl = new SslStream(client.GetStream(), false, (sender, cert, chain, errors) => true);
            ssl.AuthenticateAsClient("localhost", null, SslProtocols.Tls12, false);
            return ssl;
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }
    }
}
