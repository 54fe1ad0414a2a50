/*
 * Serves one client connection as a WebSocket endpoint, over plain TCP or, when a certificate is
 * given, over TLS. Process opens the stream and then loops: readMessage gathers bytes until
 * isWholeMessage sees a complete upgrade request or frame. A GET request gets the handshake reply,
 * a text frame is unmasked by requestProcess and passed to Execute, and the result or an error is
 * serialized and sent back by WriteMessage as one text frame. Whether cert2 is null decides both
 * the stream kind in getStream and the cast in readMessage. A close frame or an empty read
 * disposes the stream and closes the client.
 */
using Weldetix.Common;
using System;
using System.Collections;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

namespace Weldetix.AgentLib
{
    /// <summary>
    /// WebSocket Handler Class
    /// </summary>
    public class WebSocketHandler : RequestHandler
    {
        /// <summary>
        /// WebSocket Handler Constructor
        /// </summary>
        /// <param name="client">TCP Client</param>
        /// <param name="cert2">Authorized SSL certificate</param>
        public WebSocketHandler(TcpClient client, X509Certificate2 cert2 = null)
        {
            this.client = client;
            // A null cert2 selects the plain network stream in getStream and readMessage; any
            // other value selects TLS.
            this.cert2 = cert2;
        }

        /// <summary>
        /// WebSocket Handler Process
        /// </summary>
        public override void Process()
        {
            Stream ns = null;
            Common.JsonObject.AgentResponseInfo response = null;
            bool closedFlag = false;

            // getStream has already logged any failure, so a null result just ends the
            // connection's processing.
            ns = getStream();
            if (ns == null)
            {
                return;
            }

            while (!closedFlag)
            {
                try
                {
                    response = null;
                    // Blocks until a whole handshake or frame is buffered, or until the peer has
                    // gone, in which case the array may be empty.
                    byte[] bufferBytes = readMessage(ns);
                    string bufferData = Encoding.UTF8.GetString(bufferBytes);
                    // Nothing read: the peer has left, as with a close frame.
                    PayloadDataType Type = bufferBytes.Length == 0 ? PayloadDataType.ConnectionClose : (PayloadDataType)(bufferBytes[0] & 15);

                    // This test must come before the type dispatch: a handshake starts with 'G'
                    // (0x47), whose low four bits give 7, which would otherwise fall through to
                    // the unknown-type error. The continue skips the reply write, since the
                    // handshake sends its own response.
                    if (Regex.IsMatch(bufferData, "^GET", RegexOptions.IgnoreCase))
                    {
                        HandshakeToClient(ns, bufferData);
                        continue;
                    }

                    if (Type == PayloadDataType.Text)
                    {
                        string request = requestProcess(bufferBytes);
                        response = this.Execute(request);
                    }
                    else if (Type == PayloadDataType.ConnectionClose)
                    {
                        closedFlag = true;
                        // The break skips the WriteMessage call below, while the finally block
                        // still releases the stream and client.
                        break;
                    }
                    else
                    {
                        throw new BadRequestException("Unknown Data Type");
                    }
                }
                catch (BadRequestException ex)
                {
                    Logger.Warn("[Agent   ] " + ex.ToString());
                    // Error responses are written back like normal ones and the loop goes on to
                    // the next read, so a bad frame does not end the connection.
                    response = MakeErrorResponse(ex.Message);
                }
                catch (Exception ex)
                {
                    Logger.Error("[Agent   ] " + ex.ToString());
                    response = MakeErrorResponse(ex.Message);
                }
                finally
                {
                    // Only the close path releases the connection; any other exception leaves it
                    // open for the next message.
                    if (closedFlag)
                    {
                        ns.Dispose();
                        client.Close();
                    }
                }

                WriteMessage(ns, JsonParser.SerializeObject(response, AgentConfig.ResponseType10));
            }
        }

        /// <summary>
        /// Request Data Process
        /// </summary>
        /// <param name="reqData">request data</param>
        /// <returns>request message text</returns>
        private string requestProcess(byte[] reqData)
        {
            if (reqData == null || reqData.Length < 2)
            {
                throw new BadRequestException("Invalid frame.");
            }

            // Bit 7 of the second byte is the mask flag, which client frames must carry.
            bool isMasked = (reqData[1] & 1 << 7) != 0;
            string Data = null;

            // Subtracting 128 strips the mask bit only when it is set. For an unmasked frame the
            // value is off, but such frames are rejected below whatever their length.
            int Length = reqData[1] - 128;
            int Offset = 2;

            if (Length == 126)
            {
                if (reqData.Length < 4)
                {
                    throw new BadRequestException("Invalid frame length.");
                }
                // A value of 126 means the real length sits in the next two bytes, most
                // significant first. Swapping them lets BitConverter, which reads the low byte
                // first on a little-endian host, return it: bytes 0x01 0x2C give 300.
                byte[] DataLength = new byte[2] {
                    reqData[3],
                    reqData[2]
                };
                Length = BitConverter.ToUInt16(DataLength, 0);
                Offset = 4;
            }
            else if (Length == 127)
            {
                if (reqData.Length < 10)
                {
                    throw new BadRequestException("Invalid frame length.");
                }
                ulong longLength = 0;
                for (int i = 2; i < 10; i++)
                {
                    // Eight bytes are shifted in most significant first, so 00 00 00 00 00 01 00
                    // 00 gives 65536.
                    longLength = (longLength << 8) | reqData[i];
                }
                if (longLength > int.MaxValue)
                {
                    throw new BadRequestException("Invalid frame length.");
                }
                Length = (int)longLength;
                Offset = 10;
            }
            if (isMasked)
            {
                // The long cast keeps the sum from overflowing int when Length is near
                // int.MaxValue; the check ensures the key and the whole payload are present.
                if ((long)Offset + 4 + Length > reqData.Length)
                {
                    throw new BadRequestException("Invalid frame length.");
                }
                byte[] datas = new byte[Length];
                // The four-byte masking key comes right after the length field, and the payload
                // follows it.
                byte[] mask = new byte[4] {
                    reqData[Offset],
                    reqData[Offset + 1],
                    reqData[Offset + 2],
                    reqData[Offset + 3]
                };

                Offset += 4;

                for (int idx = 0; idx < Length; idx++)
                {
                    // Each payload byte is XORed with the key byte at its position modulo 4, so
                    // byte 5 uses mask[1].
                    datas[idx] = (byte)(reqData[Offset + idx] ^ mask[idx % 4]);
                }

                Data = Encoding.UTF8.GetString(datas);
            }
            else
            {
                throw new BadRequestException("Invalid mask bit.");
            }

            if (Data == null)
            {
                Logger.Debug(String.Format("[Agent   ] request message:{0}", Encoding.UTF8.GetString(reqData)));
                throw new BadRequestException(Message.MSG_0002("request is null"));
            }

            // A frame with payload length 0 decodes to an empty string and is rejected here.
            if (string.IsNullOrEmpty(Data))
            {
                Logger.Debug(String.Format("[Agent   ] request message:{0}", Encoding.UTF8.GetString(reqData)));
                throw new BadRequestException(Message.MSG_0002("request body is null or empty"));
            }

            return Data;
        }

        /// <summary>
        /// Read Tcp Message
        /// </summary>
        /// <param name="clientStream">Client NetworkStream</param>
        /// <returns>Request data</returns>
        private byte[] readTcpMessage(NetworkStream clientStream)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] request;
                do
                {
                    // Returns once data has come or the peer has left (then none is available).
                    client.Client.Poll(-1, SelectMode.SelectRead);
                    // If the poll returned because the peer closed, Available is 0, the read gets
                    // nothing and the loop ends.
                    request = new byte[client.Available];
                    ms.Write(request, 0, clientStream.Read(request, 0, request.Length));
                } while (request.Length > 0 && !isWholeMessage(ms.ToArray()));
                // The result may be empty, or may hold only the part of a message received before
                // the peer left.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Whether the data holds a whole handshake or a whole frame
        /// </summary>
        /// <param name="data">data read so far</param>
        /// <returns>true when nothing of the message is still to come</returns>
        private static bool isWholeMessage(byte[] data)
        {
            // Only the first three bytes are tested for a handshake, which is complete once the
            // blank line ending the HTTP headers has arrived.
            if (Regex.IsMatch(Encoding.UTF8.GetString(data, 0, Math.Min(data.Length, 3)), "^GET", RegexOptions.IgnoreCase))
                return Encoding.UTF8.GetString(data).Contains("\r\n\r\n");
            if (data.Length < 2) return false;

            // The seven-bit length 126 announces a two-byte extended length and 127 an eight-byte
            // one; any smaller value is the length itself.
            int lengthBytes = (data[1] & 127) == 126 ? 2 : (data[1] & 127) == 127 ? 8 : 0;
            // Until the extended length field is in, the payload size cannot be known, so the
            // frame counts as incomplete.
            if (data.Length < 2 + lengthBytes) return false;
            long length = lengthBytes == 0 ? data[1] & 127 : 0;
            for (int i = 2; i < 2 + lengthBytes; i++)
            {
                length = (length << 8) | data[i];
            }
            // The frame needs its header, a four-byte key if masked, and the payload: 0x81 0x85
            // plus key plus 5 bytes is whole at 11 bytes.
            return data.Length >= 2 + lengthBytes + ((data[1] & 128) != 0 ? 4 : 0) + length;
        }

        /// <summary>
        /// Read Message
        /// </summary>
        /// <param name="clientStream">Client Stream</param>
        /// <returns>Request Data</returns>
        private byte[] readMessage(Stream clientStream)
        {
            // The cast holds because getStream made the same cert2 test when it created the
            // stream.
            if (cert2 == null)
                return readTcpMessage((NetworkStream)clientStream);
            else
                return readSslMessage((SslStream)clientStream);
        }

        /// <summary>
        /// Read SSL Message
        /// </summary>
        /// <param name="clientStream">Client NetworkStream</param>
        /// <returns>Request data</returns>
        private byte[] readSslMessage(SslStream clientStream)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] buffer = new byte[2048];
                int readedBytes = -1;
                int loop = 0;
                // Returns once data has come or the peer has left (then the read gives nothing).
                client.Client.Poll(-1, SelectMode.SelectRead);
                do
                {
                    try
                    {
                        // A return of 0 means the stream has ended, which stops the loop.
                        readedBytes = clientStream.Read(buffer, 0, buffer.Length);
                        ms.Write(buffer, 0, readedBytes);
                        Logger.Debug($"[Agent   ] read Byte : {readedBytes}");

                        // After each of a call's first three reads it pauses 500 ms, so every
                        // message is returned no sooner than half a second after its first chunk.
                        if (loop < 3)
                        {
                            Logger.Debug($"[Agent   ] Waiting for request in ({loop + 1}/3)");
                            System.Threading.Thread.Sleep(500);
                            loop++;
                        }
                    }
                    catch
                    {
                        // A read failure stops the loop and returns whatever was gathered; if that
                        // is nothing, Process treats it as a close.
                        break;
                    }

                } while (readedBytes > 0 && !isWholeMessage(ms.ToArray()));

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Client Handshake Process
        /// </summary>
        /// <param name="clientStream">Client Stream</param>
        /// <param name="message">client message</param>
        private void HandshakeToClient(Stream clientStream, string message)
        {
            Logger.Debug("[Agent   ] Handshaking from client" + Environment.NewLine + message);
            // '.' does not match '\n' but does match '\r', which Trim removes. The header name is
            // matched case-sensitively, and if the header is missing the key is empty.
            string swk = Regex.Match(message, "Sec-WebSocket-Key: (.*)").Groups[1].Value.Trim();
            // The accept value is the base64 SHA-1 of the client key joined with the fixed GUID
            // that the WebSocket standard defines.
            string swka = swk + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";
            byte[] swkaSha1 = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(swka));
            string swkaSha1Base64 = Convert.ToBase64String(swkaSha1);

            // The trailing empty line ends the HTTP header block, after which the connection
            // carries frames.
            byte[] response = Encoding.UTF8.GetBytes(
                "HTTP/1.1 101 Switching Protocols" + Environment.NewLine
                + "Connection: Upgrade" + Environment.NewLine
                + "Upgrade: websocket" + Environment.NewLine
                + "Sec-WebSocket-Accept: " + swkaSha1Base64 + Environment.NewLine
                + Environment.NewLine
                );

            clientStream.Write(response, 0, response.Length);
        }

        /// <summary>
        /// get stream
        /// </summary>
        /// <returns>client stream</returns>
        private Stream getStream()
        {
            Stream ns = null;

            try
            {
                if (cert2 == null)
                    ns = client.GetStream();
                else
                    ns = getSslStream();
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the null result makes Process return.
                Logger.Error("[Agent   ] " + ex.ToString());
            }

            return ns;
        }

        /// <summary>
        /// WebSocket Write Message
        /// </summary>
        /// <param name="clientStream">Client NetworkStream</param>
        /// <param name="message">Message string</param>
        protected void WriteMessage(Stream clientStream, string message)
        {
            try
            {
                byte[] buffer = Encoding.UTF8.GetBytes(message);
                byte[] response;

                // BitArray.CopyTo packs index 0 into the lowest bit, so the first and last entries
                // give 0x81: FIN set and opcode 1, a text frame.
                BitArray firstByte = new BitArray(new bool[] { true, false, false, false, false, false, false, true });

                if (buffer.Length < 126)
                {
                    response = new byte[buffer.Length + 2];
                    firstByte.CopyTo(response, 0);
                    // Server frames are sent unmasked, so the second byte holds only the length
                    // and the mask bit stays 0.
                    response[1] = (byte)buffer.Length;
                    buffer.CopyTo(response, 2);
                }
                else if (buffer.Length < 65536)
                {
                    response = new byte[buffer.Length + 2 + 2];
                    firstByte.CopyTo(response, 0);
                    response[1] = 126;
                    // Lengths from 126 to 65535 take a two-byte big-endian field: 300 bytes go out
                    // as 0x81 0x7E 0x01 0x2C.
                    Array.Copy(new byte[2] { (byte)((buffer.Length >> 8) & 255), (byte)(buffer.Length & 255) }, 0, response, 2, 2);
                    buffer.CopyTo(response, 4);
                }
                else
                {
                    response = new byte[buffer.Length + 2 + 8];
                    firstByte.CopyTo(response, 0);
                    response[1] = 127;
                    for (int i = 0; i < 8; i++)
                    {
                        // Larger payloads use eight bytes, most significant first, taken from the
                        // length widened to long.
                        response[2 + i] = (byte)((long)buffer.Length >> (56 - 8 * i));
                    }
                    buffer.CopyTo(response, 10);
                }

                clientStream.Write(response, 0, response.Length);
                clientStream.Flush();
            }
            catch (Exception ex)
            {
                // Write errors are logged and swallowed, so Process goes back to reading even if
                // the reply did not reach the client.
                Logger.Error("[Agent   ] " + ex.ToString());
            }
        }
    }

    /// <summary>
    /// WebSocket Type Enum
    /// </summary>
    public enum PayloadDataType : int
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// The text
        /// </summary>
        Text = 0x1,   //%x1 denotes a text frame

        /// <summary>
        /// The connection close
        /// </summary>
        ConnectionClose = 0x8,  //%x8 denotes a connection close
    }
}
