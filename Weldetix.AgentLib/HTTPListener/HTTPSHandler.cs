using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Weldetix.Common;
using Weldetix.Common.JsonObject;

namespace Weldetix.AgentLib.HTTPListener
{
    /// <summary>
    /// Same flow as HTTPHandler for HTTPS requests. HttpListener has already terminated TLS before
    /// Process runs.
    /// </summary>
    public class HTTPSHandler : RequestHandler
    {
        public HTTPSHandler(HttpListenerContext context, X509Certificate2 cert2)
        {
            this.context = context;
            this.cert2 = cert2;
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
                        // An empty body becomes an error response without executing anything.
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
                    // Unexpected failures are logged at error level here, whereas HTTPHandler logs
                    // them as warnings. The client still gets a JSON error response.
                    Logger.Error("[Agent   ] " + er.ToString());
                    response = MakeErrorResponse(er.Message);
                }

                //write message
                try
                {
                    // Write failures, such as a disconnected client, are only logged.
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
                    // Closes the input stream only if the reader was never built; otherwise
                    // disposing the reader already closed it.
                    if (inputStream != null) inputStream.Close();
                }
                catch { }
            }
        }
    }
}
