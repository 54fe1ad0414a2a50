using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Weldetix.Common;
using Weldetix.Common.JsonObject;
using Xunit;

namespace Weldetix.Tests.Executer
{
    public class ReportingExecutorTests
    {
        [Fact]
        public void GetInfoAnswersPidAndVersionAndThePidFileIsLeft()
        {
            using (ExecuterRun executer = new ExecuterRun())
            {
                List<string> answer = executer.Send("GETINFO");

                Assert.Equal(3, answer.Count);
                Assert.Equal("1", answer[0]);
                Assert.Equal(executer.Process.Id.ToString(), answer[1]);
                Assert.NotEmpty(answer[2]);
                Assert.True(File.Exists(executer.PathOf(answer[1] + ".pid")));
            }
        }

        [Theory]
        [InlineData("RD50")] [InlineData("RD50R")] [InlineData("RD50U")] [InlineData("RD50RU")]
        [InlineData("RD55J")] [InlineData("RD55JR")]
        [InlineData("RD60")] [InlineData("RD60U")] [InlineData("RD60RU")] [InlineData("RD60J")]
        [InlineData("RD70")] [InlineData("RD70R")] [InlineData("RD70U")] [InlineData("RD70RU")] [InlineData("RD70J")]
        public void ExportWritesEveryTypeAndAnswersTheirNames(string ocxVersion)
        {
            using (ExecuterRun executer = new ExecuterRun(ocxVersion))
            {
                string pdf = executer.PathOf("out.pdf"), xls = executer.PathOf("out.xls");
                List<string> answer = executer.Send(new ExecuterRequestInfo { Opcode = "500", AbsoluteMRDPath = executer.Report("page 1"), ExportType = "pdf;xls", AbsoluteExportName = pdf + ";" + xls });

                Assert.Equal(new[] { "1", pdf + "|" + xls }, answer);
                Assert.Contains("format: pdf", File.ReadAllText(pdf));
                Assert.Contains("format: xls", File.ReadAllText(xls));
            }
        }

        [Fact]
        public void PrintWithOptionsAnswersThePrintResult()
        {
            // A second printer whose make and model holds quotes.
            string ppd = Path.GetTempFileName();
            File.WriteAllText(ppd, Regex.Replace(File.ReadAllText("/usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd"), @"\*NickName:.*", "*NickName: \"Generic \"Quoted\" PDF\""));
            Process.Start("lpadmin", "-p QuotedPDF -E -v cups-pdf:/ -P " + ppd).WaitForExit();
            try
            {
                using (ExecuterRun executer = new ExecuterRun())
                {
                    string report = executer.Report("page 1", "page 2");
                    List<PrintOption> options = new List<PrintOption> { new PrintOption { PrnDrvName = "PDF", Copy = "2" }, new PrintOption { PrnDrvName = "QuotedPDF" } };
                    List<string> answer = executer.Send(new ExecuterRequestInfo { Opcode = "510", AbsoluteMRDPath = report, PrnOptionList = options });
                    // A printer that isn't there gets no result, not that of the earlier print.
                    List<PrintOption> missing = new List<PrintOption> { new PrintOption { PrnDrvName = "NoSuchPrinter" }, new PrintOption { PrnDrvName = "PDF" } };
                    List<string> again = executer.Send(new ExecuterRequestInfo { Opcode = "510", AbsoluteMRDPath = report, PrnOptionList = missing });

                    Assert.Equal(4, answer.Count);
                    Assert.Equal("3", answer[2]);
                    string[] results = answer[3].Split('|');
                    PrintResult result = JsonParser.DeserializeObject<PrintResult>(results[0]);
                    Assert.Equal("PDF", result.PrintName);
                    Assert.Equal("2", result.NumCopy);
                    Assert.Equal("2", result.PageCount);
                    Assert.Equal("Generic \"Quoted\" PDF", JsonParser.DeserializeObject<PrintResult>(results[1]).DriverName);
                    Assert.Equal("", again[3].Split('|')[0]);
                    Assert.Equal("PDF", JsonParser.DeserializeObject<PrintResult>(again[3].Split('|')[1]).PrintName);
                }
                // The 50 engines raise no print events: a print made is answered with an empty result.
                using (ExecuterRun rd50 = new ExecuterRun("RD50"))
                    Assert.Equal(new[] { "1", "", "3", "" }, rd50.Send(new ExecuterRequestInfo { Opcode = "510", AbsoluteMRDPath = rd50.Report("page 1"), PrnOptionList = new List<PrintOption> { new PrintOption { PrnDrvName = "PDF" } } }));
            }
            finally
            {
                Process.Start("lpadmin", "-x QuotedPDF").WaitForExit();
                File.Delete(ppd);
            }
        }

        [Fact]
        public void PrintToAnswersThePrinterInfoAndFaxWritesItsFile()
        {
            using (ExecuterRun executer = new ExecuterRun())
            {
                string report = executer.Report("page 1", "page 2"), tif = executer.PathOf("fax.tif");
                List<string> printTo = executer.Send(new ExecuterRequestInfo { Opcode = "511", AbsoluteMRDPath = report });
                List<string> fax = executer.Send(new ExecuterRequestInfo { Opcode = "530", AbsoluteMRDPath = report, AbsoluteExportName = tif });

                Assert.Equal("1", printTo[0]);
                Assert.StartsWith("PDF|", printTo[1]);
                Assert.EndsWith("|1|2|0", printTo[1]);
                Assert.Equal(new[] { "1", "" }, fax);
                Assert.Contains("format: fax", File.ReadAllText(tif));
            }
        }

        [Fact]
        public void ApiRunsOnAppendedReportsAfterAnEarlierRequest()
        {
            using (ExecuterRun executer = new ExecuterRun())
            {
                string version = executer.Send("GETINFO")[2];
                List<APIInfo> apis = new List<APIInfo> { new APIInfo { API = "gettotalpageno" }, new APIInfo { API = "getlocalinfo", Args = "FileVersion" } };
                string reports = executer.Report("a1", "a2") + "\u0004" + executer.Report("b1");
                List<string> answer = executer.Send(new ExecuterRequestInfo { Opcode = "551", AbsoluteMRDPath = reports, MRDParam = "/rp [x]\u0004/rp [y]", APIList = apis });

                Assert.Equal(new[] { "1", "", "2", "3\u0004" + version }, answer);
            }
        }

        [Fact]
        public void Html5WritesFramedMmlToStdoutAndFramedLogsToStderr()
        {
            using (ExecuterRun executer = new ExecuterRun("RD70U", "ReportingServer"))
            {
                List<string> answer = executer.Send(new ExecuterRequestInfo { Opcode = "700", AbsoluteMRDPath = executer.Report("p1", "p2"), MRDParam = "/rp [x]" });
                executer.Stop();

                Assert.Equal(new[] { "1", "" }, answer);
                Assert.Contains("\u00050001", executer.Out.ToString());
                Assert.Contains("\u000500020000000002\u0006", executer.Out.ToString());
                Assert.Contains("\u00053[PID=" + executer.Process.Id, executer.Err.ToString());
            }
        }

        [Fact]
        public void ErrorsAnswerTheirCodesAndTheExecuterGoesOn()
        {
            using (ExecuterRun executer = new ExecuterRun("RD70U", "ReportingServer"))
            {
                string report = executer.Report("p1");
                List<string> missing = executer.Send(new ExecuterRequestInfo { Opcode = "500", AbsoluteMRDPath = executer.PathOf("none.mrd"), ExportType = "pdf", AbsoluteExportName = executer.PathOf("a.pdf") });
                List<string> badType = executer.Send(new ExecuterRequestInfo { Opcode = "500", AbsoluteMRDPath = report, ExportType = "foo", AbsoluteExportName = executer.PathOf("a.foo") });
                List<string> badApi = executer.Send(new ExecuterRequestInfo { Opcode = "551", AbsoluteMRDPath = report, APIList = new List<APIInfo> { new APIInfo { API = "nosuchapi" } } });
                List<string> fewerParams = executer.Send(new ExecuterRequestInfo { Opcode = "500", AbsoluteMRDPath = report + "\u0004" + report, MRDParam = "/rp [x]", ExportType = "pdf", AbsoluteExportName = executer.PathOf("b.pdf") });

                Assert.Equal(new[] { "0", "16002" }, missing.GetRange(0, 2));
                Assert.Equal(new[] { "0", "16003", "'foo' is unsupported export type." }, badType);
                Assert.Equal(new[] { "0", "12005", "Undefined api: nosuchapi" }, badApi);
                Assert.Equal(new[] { "0", "12004", "mrd: 2, mrd param: 1" }, fewerParams);
            }
        }
    }
}
