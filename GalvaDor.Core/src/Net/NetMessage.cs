/*
 * Holds the data of a network frame: a NetHead with the sender's credentials and a list of
 * NetMessage requests or answers. It also defines a callback type that receives one message.
 */
using System;
using System.Collections.Generic;

namespace GalvaDor.Net
{
    public delegate void NetResultCallback(NetMessage message);

    /// <summary>
    /// 一条请求或应答；应答带回请求的 RequestTime 与 Intent
    /// </summary>
    public class NetMessage
    {
        public string SendKey { get; set; }
        public NetIntent Intent { get; set; }
        public string Content { get; set; }
        public DateTime RequestTime { get; set; }
        public bool Success { get; set; }
        public string Explanation { get; set; }
    }

    /// <summary>
    /// 一帧的头：发送者的凭据与其中的消息
    /// </summary>
    public class NetHead
    {
        public NetHead()
        {
            // Initialised here so AddMessage works on a new head. The setter can replace the list,
            // and setting it to null makes AddMessage throw.
            Messages = new List<NetMessage>();
        }

        public string UserName { get; set; }
        public string Password { get; set; }
        public string EmployeeId { get; set; }
        public List<NetMessage> Messages { get; set; }

        public void AddMessage(NetMessage message)
        {
            Messages.Add(message);
        }
    }
}
