/*
 * Serves requests over a single-instance named pipe on a background thread, handling one client at
 * a time. Run must come first: it builds the shared RequestHandler and the pipe with its UTF-8
 * reader and writer, all kept in static fields and reused for every connection. Each session
 * writes ##som##, reads one command, answers GETINFO or runs a JSON request file through the
 * handler, then writes ##eom## and disconnects. Failures become a reply of "0", a code and a
 * message.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Diagnostics;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using Weldetix.Common;
using Weldetix.Common.JsonObject;
using ExecuterUtility;

namespace ExecuterLib.Receiver
{
    public class RequestReceiver
    {
        static NamedPipeServerStream server = null;
        static StreamReader reader = null;
        static StreamWriter writer = null;
        static bool isFirstWrite = true;

        public void Run()
        {
            // client로부터 받은 모든 요청은 RequestHandler 객체를 거치게 되므로, 
            // RequestHandler객체는 여기에서 생성한다.
            RequestHandlerFactory.InitInstance();

            // 메인 스레드와 분리되어서 요청을 받도록 스레드 시작  
            server = new NamedPipeServerStream(ExecuterConfig.PipeName, PipeDirection.InOut, 1);
            // The reader and writer wrap the one server stream for the life of the process; after
            // Disconnect, the same stream waits for the next client.
            reader = new StreamReader(server, Encoding.UTF8);
            writer = new StreamWriter(server, Encoding.UTF8);

            Thread thread = new Thread(WaitForMessage);
            thread.Start();
        }

        private void WaitForMessage()
        {
            bool finished = false;

            while (!finished)
            {
                try
                {
                    try
                    {
                        // An IOException ends the loop: it is rethrown into the outer catch, which
                        // still writes an error reply, and the finally block still runs.
                        server.WaitForConnection();
                    }
                    catch (IOException ex)
                    {
                        finished = true;
                        throw ex;
                    }

                    WriteLine("##som##");

                    // If the client closes before sending a line, ReadLine returns null, EndsWith
                    // throws, and the reply is error 16011. Because only the end of the line is
                    // tested, any prefix is ignored, and any other command gets just the two
                    // markers.
                    string strMsg = reader.ReadLine();

                    if(strMsg.EndsWith("GETINFO"))
                    {
                        string id = Process.GetCurrentProcess().Id.ToString();
                        string version = RequestHandlerFactory.Instance().GetVersion();
                        WriteLine("1");
                        WriteLine(id);
                        WriteLine(version);
					}
					else if (strMsg.EndsWith("JSON"))
					{
						string filename = reader.ReadLine();

                        ExecuterRequestInfo req_info = JsonParser.DeserializeObject<ExecuterRequestInfo>(File.ReadAllText(filename));

						string result = RequestHandlerFactory.Instance().Run(req_info);

						string[] resultParts = Regex.Split(result??"", @"(PrintResult)|(APIResult)");
						for (int i = 0; i < resultParts.Length; i++)
						{
							if (resultParts[i].Equals("PrintResult"))
								WriteLine("3");		// RT_STRING_PRINT_RESULT
							else if (resultParts[i].Equals("APIResult"))
								WriteLine("2");		// RT_STRING_RESULT
							else if (i==0)
                            {
                                // 첫오류는 오류처리 된 부분이 없으므로 오류값을 돌려준다.
								WriteLine("1");		// RT_STRING_ERROR
                                // Line breaks become spaces so that each value takes exactly one
                                // protocol line.
                                WriteLine(resultParts[i].Replace('\r', ' ').Replace('\n', ' '));
                            }
							else
								WriteLine(resultParts[i].Replace('\r', ' ').Replace('\n', ' '));
						}
					}
				}
                catch (ExecuterException e)
                {
                    WriteError(e.errorcode, e.Message);
                    EngineLog.Error("[Executer] ", e);
                }
                catch (Exception e)
                {
                    WriteError("16011", e.Message);
                    EngineLog.Error("[Executer] ", e);
                }
                finally
                {
                    try
                    {
                        // The end marker is written after successes and errors alike, so the
                        // client can always read up to it.
                        WriteLine("##eom##");
                        Flush();
                        // Mono has no pipe drain; the answer is flushed, so the pipe is simply disconnected.
                        try { server.WaitForPipeDrain(); } catch (PlatformNotSupportedException) { }

                        // Disconnecting frees the single pipe instance so the next
                        // WaitForConnection can accept a client.
                        if (server.IsConnected)
                        {
                            server.Disconnect();
                        }
                    }
                    catch (Exception e)
                    {
                        EngineLog.Error("[Executer] ", e);
                    }
                }
            }
        }

        public static void WriteLine(string message)
        {
            if (writer != null)
            {
                // isFirstWrite is static, so the leading empty line goes out once per process,
                // before the first ##som##.
                if (isFirstWrite)
                {
                    writer.WriteLine("");
                    isFirstWrite = false;
                }
                writer.WriteLine(message);
            }
        }

        public static void WriteError(string errorCode)
        {
            WriteError(errorCode, "");
        }

        public static void WriteError(string errorCode, string errorMessage)
        {
            if (writer != null)
            {
                WriteLine("0"); // RT_STRING_ERROR
                WriteLine(errorCode);
                WriteLine(errorMessage.Replace('\r', ' ').Replace('\n', ' '));
            }
        }

        public static void Flush()
        {
            if (writer != null)
            {
                // Flush errors are swallowed so the finally block can still drain and disconnect.
                try { writer.Flush(); }
                catch { }
            }
        }
    }
}
