using Weldetix.Common.JsonObject;
using Xunit;

namespace Weldetix.Tests.Agent
{
    public class AgentErrorTests : AgentTest
    {
        [Theory]
        [InlineData("", "Bad request (request body is null or empty)")]
        [InlineData("{\"opcode\":", "Bad request (")]
        [InlineData("{\"opcode\":\"export\",\"exportList\":[{\"exporttype\":\"pdf\"}]}", "Required value is missing: mrdList")]
        [InlineData("{\"opcode\":\"fly\"}", "Unsupported request: opcode=fly")]
        public void BadRequestsAnswerAnError(string body, string message)
        {
            Start("ClientAgent", null, "ExecuterMinCount=0");

            AgentResponseInfo response = Post(body);

            Assert.Equal("False", response.Success);
            Assert.StartsWith(message, response.Message);
        }

        [Fact]
        public void RemoteAgentAllowsOnlyGetPrinterStatusAsDirectAndNoPreviewWithoutUser()
        {
            Start("RemoteAgent", null, "ExecuterMinCount=0");

            AgentResponseInfo localInfo = Post("{\"opcode\":\"direct\",\"apiList\":[{\"api\":\"GetLocalInfo\",\"args\":\"DefaultPrnName\"}]}");
            AgentResponseInfo printerStatus = Post("{\"opcode\":\"direct\",\"apiList\":[{\"api\":\"GetPrinterStatus\",\"args\":\"PDF\"}]}");
            AgentResponseInfo preview = Post("{\"opcode\":\"preview\",\"mrdList\":[{\"mrdPath\":\"a.mrd\",\"mrdParam\":\"\"}]}");

            Assert.Equal("Unsupported request: opcode=direct", localInfo.Message);
            Assert.DoesNotContain("Unsupported request", printerStatus.Message ?? "");
            Assert.Equal("Unsupported request: opcode=preview", preview.Message);
        }
    }
}
