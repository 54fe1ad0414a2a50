using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Weldetix.AgentLib;
using Weldetix.Common;
using Weldetix.Common.JsonObject;
using Xunit;

namespace Weldetix.Tests.Agent
{
    public class AgentJobTests : AgentTest
    {
        private static string Json(string text)
        {
            return text.Replace("\\", "\\\\");
        }

        [Fact]
        public void PrintWithOptionsAnswersThePrintResults()
        {
            Start("ClientAgent", null);

            AgentResponseInfo response = Post("{\"opcode\":\"print\",\"mrdList\":[{\"mrdPath\":\"" + Json(Report("p1", "p2")) + "\",\"mrdParam\":\"\"}]," +
                "\"prnOptionList\":[{\"prnDrvName\":\"PDF\",\"copy\":\"2\"}]}");

            Assert.Equal("True", response.Success);
            PrintResult result = Assert.Single(response.PrintResult);
            Assert.Equal("PDF", result.PrintName);
            Assert.Equal("2", result.NumCopy);
            Assert.Equal("2", result.PageCount);
        }

        [Fact]
        public void ApiAnswersTheApiResults()
        {
            Start("ClientAgent", null);

            AgentResponseInfo response = Post("{\"opcode\":\"api\",\"mrdList\":[{\"mrdPath\":\"" + Json(Report("p1", "p2", "p3")) + "\",\"mrdParam\":\"\"}]," +
                "\"apiList\":[{\"api\":\"GetTotalPageNo\"}]}");

            Assert.Equal("True", response.Success);
            Assert.Equal(new[] { "3" }, response.APIResult);
        }

        [Fact]
        public void DirectAndVersionAnswerInTheAgent()
        {
            Start("ClientAgent", null, "ExecuterMinCount=0");

            AgentResponseInfo direct = Post("{\"opcode\":\"direct\",\"apiList\":[{\"api\":\"GetLocalInfo\",\"args\":\"DefaultPrnName\"},{\"api\":\"GetLocalInfo\",\"argList\":[\"IsExistFont\",\"No Such Font\"]}]}");
            AgentResponseInfo version = Post("{\"opcode\":\"version\"}");

            Assert.Equal("True", direct.Success);
            Assert.Equal(new[] { "PDF", "0" }, direct.APIResult);
            Assert.Equal("True", version.Success);
            Assert.Equal(typeof(AgentMain).Assembly.GetName().Version.ToString(), version.APIResult[0]);
            Assert.False(string.IsNullOrEmpty(version.APIResult[1]) || version.APIResult[1] == "Unknown", version.APIResult[1]);
        }

        [Fact]
        public void EncodedFieldsReachTheExecuterDecoded()
        {
            Start("ClientAgent", null);
            Func<string, string> enc = text => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
            string report = Report("p1");

            AgentResponseInfo response = Post("{\"opcode\":\"export\",\"encType\":0,\"mrdList\":[{\"mrdPath\":\"" + enc(report) + "\",\"mrdParam\":\"" + enc("/rp [x]") + "\"}]," +
                "\"exportList\":[{\"exporttype\":\"pdf\"}]}");

            Assert.Equal("True", response.Success);
            string exported = File.ReadAllText(response.Message);
            File.Delete(response.Message);
            Assert.Contains("report 1: " + report, exported);
            Assert.Contains("parameter:  /rp [x]", exported);
        }

        [Fact]
        public void RuntimeColumnInfoIsAppliedToTheExportedReport()
        {
            Start("ClientAgent", null);

            AgentResponseInfo response = Post("{\"opcode\":\"export\",\"mrdList\":[{\"mrdPath\":\"" + Json(Report("p1")) + "\",\"mrdParam\":\"\"}],\"exportList\":[{\"exporttype\":\"pdf\"}]," +
                "\"runtimeInfoList\":[{\"objectName\":\"T1\",\"width\":120,\"option\":1,\"cellInfos\":[{\"index\":2,\"title\":\"Name\",\"variable\":\"v\"}]}]}");

            Assert.Equal("True", response.Success);
            string exported = File.ReadAllText(response.Message);
            File.Delete(response.Message);
            Assert.Contains("cell 2: title=Name variable=v", exported);
            Assert.Contains("column T1: width=120 option=1", exported);
        }

        [Fact]
        public void ResponseType10AnswersNamesUnderTheExportDirAndKeepsNullMembers()
        {
            Start("ClientAgent", null, "ResponseType10=true");

            string response = PostRaw("{\"opcode\":\"export\",\"mrdList\":[{\"mrdPath\":\"" + Json(Report("p1")) + "\",\"mrdParam\":\"\"}],\"exportList\":[{\"exporttype\":\"pdf\"}]}");
            AgentResponseInfo answer = JsonParser.DeserializeObject<AgentResponseInfo>(response.Substring(response.IndexOf("\r\n\r\n") + 4));

            Assert.Contains("\"engineError\":\"\",\"apiResult\":null", response);
            Assert.DoesNotContain(AgentConfig.ExportDir, answer.Message);
            Assert.True(File.Exists(AgentConfig.ExportDir + answer.Message), answer.Message);
            File.Delete(AgentConfig.ExportDir + answer.Message);
        }

        [Fact]
        public void APoolOfOneExecuterAnswersTwiceRestartsAfterItsRunCountAndEndsOnStop()
        {
            Start("ClientAgent", null, "ExecuterMaxCount=1", "ExecuterRunCount=2");
            string request = "{\"opcode\":\"api\",\"mrdList\":[{\"mrdPath\":\"" + Json(Report("p1")) + "\",\"mrdParam\":\"\"}],\"apiList\":[{\"api\":\"GetTotalPageNo\"}]}";

            Assert.Equal("1", Post(request).APIResult[0]);
            string first = Assert.Single(PidFile.GetPidList(Dir));
            Assert.Equal("1", Post(request).APIResult[0]);
            Assert.Equal(first, Assert.Single(PidFile.GetPidList(Dir)));

            Assert.Equal("1", Post(request).APIResult[0]);
            string second = Assert.Single(PidFile.GetPidList(Dir));
            Assert.NotEqual(first, second);

            Process executer = Process.GetProcessById(int.Parse(second));
            AgentMain.Stop();
            Assert.True(executer.WaitForExit(10000));
            Assert.Empty(PidFile.GetPidList(Dir));
        }
    }
}
