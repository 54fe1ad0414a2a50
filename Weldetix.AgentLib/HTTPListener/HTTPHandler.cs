using System;
using System.IO;
using System.Net;
using Weldetix.Common;
using Weldetix.Common.JsonObject;

namespace Weldetix.AgentLib.HTTPListener
{
    /// <summary>
    /// Handles one HttpListener request on its own thread. It reads the whole body with the
    /// request's encoding, executes it, and writes a JSON response.
    /// </summary>
    public class HTTPHandler : RequestHandler
    {
        public HTTPHandler(HttpListenerContext context)
        {
            this.context = context;
        }

        public override void Process()
        {
            Stream inputStream = null;
            AgentResponseInfo response = null;
            try
            {
                //Stream reading
                try
                {
                    inputStream = context.Request.InputStream;
                    using (StreamReader sr = new StreamReader(inputStream, context.Request.ContentEncoding))
                    {
                        var request = sr.ReadToEnd();
                        // An empty body is rejected before execution and answered with an error
                        // response.
                        if (string.IsNullOrEmpty(request))
                            throw new BadRequestException(Message.MSG_0002("request body is null or empty"));

                        response = Execute(request);
                    }
                }
                catch (BadRequestException er)
                {
                    Logger.Warn("[Agent   ] " + er.ToString());
                    response = MakeErrorResponse(er.Message);
                }
                catch (Exception er)
                {
                    // Any other failure is also turned into an error response, so the client still
                    // gets JSON.
                    Logger.Warn("[Agent   ] " + er.ToString());
                    response = MakeErrorResponse(er.Message);
                }

                //write message
                try
                {
                    // Write failures, such as a client that has gone away, are only logged.
                    WriteMessage(context.Response, JsonParser.SerializeObject(response, AgentConfig.ResponseType10));
                }
                catch (Exception er)
                {
                    Logger.Error("[Agent   ] " + er.ToString());
                }
            }
            finally
            {
                try
                {
                    // Disposing the reader already closes this stream; this close covers the case
                    // where the reader was never created.
                    if (inputStream != null) inputStream.Close();
                }
                catch { }
            }
        }
    }
}
