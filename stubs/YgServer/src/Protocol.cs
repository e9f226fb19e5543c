// Replaces the wire format of the program's application server (not in the tree), as NetClient speaks it:
// "</Begin/>" + JSON of GalvaDor.Net.NetHead + "</End/>", ASCII in both directions.
using System;
using System.Collections.Generic;
using System.Text;
using GalvaDor.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace YgServer
{
    /// <summary>
    /// One message of a received frame. RequestTime stays the raw JSON string, so that the reply
    /// carries it back character for character (NetClient keys its callbacks by that DateTime).
    /// </summary>
    public class Request
    {
        public string SendKey { get; set; }
        public NetIntent? Intent { get; set; }
        public string RawIntent { get; set; }
        public string Content { get; set; }
        public string RequestTime { get; set; }
    }

    /// <summary>A received frame: the head's credentials and its messages.</summary>
    public class RequestHead
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string EmployeeId { get; set; }
        public List<Request> Messages { get; } = new List<Request>();
    }

    /// <summary>
    /// A message the server writes; the same JSON shape as GalvaDor.Net.NetMessage, with
    /// RequestTime as the request's raw string.
    /// </summary>
    public class Reply
    {
        /// <summary>RequestTime of pushes: it matches no request the client waits on.</summary>
        public const string PushTime = "0001-01-01T00:00:00";

        public string SendKey { get; set; }
        public NetIntent Intent { get; set; }
        public string Content { get; set; }
        public string RequestTime { get; set; }
        public bool Success { get; set; }
        public string Explanation { get; set; }

        public static Reply To(Request request, bool success, string explanation, string content)
        {
            return new Reply
            {
                SendKey = request.SendKey,
                Intent = request.Intent.Value,
                RequestTime = request.RequestTime,
                Success = success,
                Explanation = explanation,
                Content = content
            };
        }

        public static Reply Push(NetIntent intent, string explanation, string content)
        {
            return new Reply { Intent = intent, RequestTime = PushTime, Success = true, Explanation = explanation, Content = content };
        }
    }

    /// <summary>The head the server writes: no credentials, a non-null message list.</summary>
    public class ReplyHead
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string EmployeeId { get; set; }
        public List<Reply> Messages { get; set; }
    }

    public static class Protocol
    {
        public const string Begin = "</Begin/>";
        public const string End = "</End/>";

        private static readonly JsonSerializerSettings ReadSettings = new JsonSerializerSettings
        {
            DateParseHandling = DateParseHandling.None
        };

        private static readonly JsonSerializerSettings WriteSettings = new JsonSerializerSettings
        {
            StringEscapeHandling = StringEscapeHandling.EscapeNonAscii
        };

        /// <summary>One frame, pure ASCII: non-ASCII characters go out as \uXXXX.</summary>
        public static byte[] Encode(List<Reply> messages)
        {
            var head = new ReplyHead { Messages = messages };
            string text = Begin + JsonConvert.SerializeObject(head, WriteSettings) + End;
            return Encoding.ASCII.GetBytes(text);
        }

        /// <summary>Parses the JSON between the markers. Unknown properties are ignored.</summary>
        public static RequestHead Decode(string json)
        {
            JObject root = JsonConvert.DeserializeObject<JObject>(json, ReadSettings);
            if (root == null)
                throw new JsonException("empty frame");
            var head = new RequestHead
            {
                UserName = Text(root["UserName"]),
                Password = Text(root["Password"]),
                EmployeeId = Text(root["EmployeeId"])
            };
            var messages = root["Messages"] as JArray;
            if (messages == null)
                return head;
            foreach (JToken token in messages)
            {
                var message = token as JObject;
                if (message == null)
                    continue;
                JToken intent = message["Intent"];
                head.Messages.Add(new Request
                {
                    SendKey = Text(message["SendKey"]),
                    RawIntent = Text(intent),
                    Intent = ParseIntent(intent),
                    Content = Text(message["Content"]),
                    RequestTime = Text(message["RequestTime"])
                });
            }
            return head;
        }

        /// <summary>The intent as a number (Newtonsoft's default for the enum) or as its name.</summary>
        private static NetIntent? ParseIntent(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
                return null;
            int number;
            if (token.Type == JTokenType.Integer)
                number = token.Value<int>();
            else if (!int.TryParse(token.ToString(), out number))
            {
                NetIntent named;
                return Enum.TryParse(token.ToString(), true, out named) ? named : (NetIntent?)null;
            }
            return Enum.IsDefined(typeof(NetIntent), number) ? (NetIntent)number : (NetIntent?)null;
        }

        private static string Text(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null || token.Type == JTokenType.Undefined)
                return null;
            if (token.Type == JTokenType.String)
                return (string)token;
            if (token.Type == JTokenType.Object || token.Type == JTokenType.Array)
                return token.ToString(Formatting.None);
            return token.ToString();
        }
    }

    /// <summary>
    /// The bytes of one connection: several frames may come in one read, one frame across reads.
    /// </summary>
    public class FrameBuffer
    {
        /// <summary>A peer that sends more than this without a complete frame is cut off.</summary>
        public const int MaxPending = 4 * 1024 * 1024;

        private readonly StringBuilder _text = new StringBuilder();

        public int Pending { get { return _text.Length; } }

        public void Append(byte[] data, int count)
        {
            _text.Append(Encoding.ASCII.GetString(data, 0, count));
        }

        /// <summary>
        /// Takes the next complete frame (the JSON between the markers) or returns null. Text before
        /// a Begin marker is dropped; a partial marker at the end is kept for the next read.
        /// </summary>
        public string Next()
        {
            string text = _text.ToString();
            int begin = text.IndexOf(Protocol.Begin, StringComparison.Ordinal);
            if (begin < 0)
            {
                int keep = Math.Min(text.Length, Protocol.Begin.Length - 1);
                _text.Remove(0, text.Length - keep);
                return null;
            }
            int start = begin + Protocol.Begin.Length;
            int end = text.IndexOf(Protocol.End, start, StringComparison.Ordinal);
            if (end < 0)
            {
                _text.Remove(0, begin);
                return null;
            }
            _text.Remove(0, end + Protocol.End.Length);
            return text.Substring(start, end - start);
        }
    }
}
