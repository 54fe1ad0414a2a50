using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Weldetix.AgentLib;
using Weldetix.AgentLib.HTTPListener;
using Weldetix.Common.JsonObject;
using Xunit;

namespace Weldetix.Tests.Agent
{
    public class AgentTransportTests : AgentTest
    {
        private string httpsCert;

        private static string ExportRequest()
        {
            return "{\"opcode\":\"export\",\"mrdList\":[{\"mrdPath\":\"" + Report("page 1", "page 2").Replace("\\", "\\\\") + "\",\"mrdParam\":\"/rp [x]\"}]," +
                "\"exportList\":[{\"exporttype\":\"pdf\"},{\"exporttype\":\"xls\",\"exportfilename\":\"named.xls\"}]}";
        }

        private static void AssertExported(AgentResponseInfo response)
        {
            Assert.Equal("True", response.Success);
            string[] names = response.Message.Split('|');
            string day = Path.Combine(AgentConfig.ExportDir, DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MM"), DateTime.Now.ToString("dd"));
            Assert.Equal(2, names.Length);
            Assert.EndsWith(".pdf", names[0]);
            Assert.EndsWith("named.xls", names[1]);
            foreach (string name in names)
            {
                Assert.True(File.Exists(Path.Combine(day, Path.GetFileName(name))), name);
                File.Delete(name);
            }
        }

        [Fact]
        public void RawHttpExportAnswersTheExportedNamesAndTheFilesExist()
        {
            Start("ClientAgent", null);

            string response = PostRaw(ExportRequest());

            Assert.StartsWith("HTTP/1.1 200 OK", response);
            Assert.Contains("Content-Type: application/json", response);
            Assert.Contains("Access-Control-Allow-Origin: *", response);
            AssertExported(Weldetix.Common.JsonParser.DeserializeObject<AgentResponseInfo>(response.Substring(response.IndexOf("\r\n\r\n") + 4)));
        }

        [Theory]
        [InlineData("tls")] [InlineData("ws")] [InlineData("wss")] [InlineData("http")] [InlineData("https")]
        public void ExportAnswersOverEveryTransport(string transport)
        {
            switch (transport)
            {
                case "tls":
                    Start("ClientAgent", null, "SslEnable=true");
                    AssertExported(Post(ExportRequest(), true));
                    break;
                case "ws":
                    Start("ClientAgent", null, "UseWebSocketListener=true");
                    AssertExported(PostWebSocket(ExportRequest()));
                    break;
                case "wss":
                    Start("ClientAgent", null, "UseWebSocketListener=true", "SslEnable=true");
                    AssertExported(PostWebSocket(ExportRequest(), true));
                    break;
                case "http":
                    Start("ClientAgent", new RequestHttpListener());
                    AssertExported(Post(ExportRequest()));
                    break;
                case "https":
                    BindHttpsCertificate();
                    Start("ClientAgent", new RequestHttpListener(), "SslEnable=true");
                    AssertExported(Post(ExportRequest(), true));
                    break;
            }
        }

        [Theory]
        [InlineData(false)] [InlineData(true)]
        public void WebSocketTakesARequestInPartsAnswersPast64KiBAndClosesWhenThePeerLeaves(bool tls)
        {
            Start("ClientAgent", null, "UseWebSocketListener=true", "SslEnable=" + (tls ? "true" : "false"));

            AssertExported(PostWebSocket(ExportRequest(), tls, split: true));
            // The unknown api's name comes back in the message, making the answer over 64 KiB.
            string api = new string('x', 70000);
            AgentResponseInfo response = PostWebSocket("{\"opcode\":\"direct\",\"apiList\":[{\"api\":\"" + api + "\"}]}", tls, leave: true);
            Assert.Equal("False", response.Success);
            Assert.Contains(api, response.Message);
        }

        /// <summary>
        /// Mono's HttpListener takes the certificate of an https port from &lt;port&gt;.cer and
        /// &lt;port&gt;.pvk (the private key in PVK form) under ~/.config/.mono/httplistener.
        /// </summary>
        private void BindHttpsCertificate()
        {
            X509Certificate2 cert = new X509Certificate2(Pfx, "agent", X509KeyStorageFlags.Exportable);
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
            Directory.CreateDirectory(dir);
            httpsCert = Path.Combine(dir, port.ToString());
            File.WriteAllBytes(httpsCert + ".cer", cert.Export(X509ContentType.Cert));

            byte[] key = ((RSACryptoServiceProvider)cert.PrivateKey).ExportCspBlob(true);
            using (BinaryWriter pvk = new BinaryWriter(File.Create(httpsCert + ".pvk")))
            {
                // magic, reserved, key type (exchange), not encrypted, salt length, key length
                foreach (uint field in new uint[] { 0xb0b5f11e, 0, 1, 0, 0, (uint)key.Length }) pvk.Write(field);
                pvk.Write(key);
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            if (httpsCert != null)
            {
                File.Delete(httpsCert + ".cer");
                File.Delete(httpsCert + ".pvk");
            }
        }
    }
}
