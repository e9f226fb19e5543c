/*
 * Keeps one TCP connection to the configured server and exchanges JSON `NetHead` envelopes over
 * it, each wrapped between `BEGIN` and `END` markers. The public methods either connect first and
 * send from the connect callback (the login and prefetch methods) or send straight away on the
 * current socket. `Request` registers the caller's callback under a unique request time.
 * `BeginReceive_Callback` splits the incoming stream into frames and hands each envelope to
 * `HandleResponse`. That method handles server-pushed intents and then calls and removes the
 * callback whose time matches the message's `RequestTime`. A timer sends periodic online checks
 * and forces a reconnect after three unanswered checks.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using GalvaDor.Net;
using GalvaDor.Util;
using GalvaDor.Core;
using TorneDex.Util;
using TorneDex.Settings;
using TorneDex.Gui.CoreForm;
using TorneDex.Database;
using EvmeZa;
using GalvaDor.Database;
using log4net;
using System.Reflection;
using System.Text;


namespace TorneDex.Net
{
    public class NetClient
    {
        private static readonly String __productName = "溯源印管";
        private static readonly String __productVersion = AssemblyInfo.AssemblyVersion;
        /// <summary>
        /// Formats as `&lt;product name='…' version='…'/&gt;` from the constants below and is sent
        /// as the content of login and forced-login requests.
        /// </summary>
        private static readonly String __product = String.Format("<{0} {1}='{2}' {3}='{4}'/>"
            , ProductNodeName, NameAttributeName, __productName, VersionAttributeName, __productVersion);

        /// <summary>
        /// Pending result callbacks, keyed by the request time stamped on the outgoing message; a
        /// reply carrying the same `RequestTime` finds and removes its entry.
        /// </summary>
        private readonly SortedList<DateTime, NetResultCallback> _callbacks = new SortedList<DateTime, NetResultCallback>();
        /// <summary>
        /// Receives each chunk from the socket; it is zeroed after every decoded chunk.
        /// </summary>
        private readonly byte[] _readBuffer = new byte[BUFFER_SIZE];
        /// <summary>
        /// Holds text received after the last complete `END` marker, so a frame split across reads
        /// is joined on the next read.
        /// </summary>
        private readonly StringBuilder _messageBuffer = new StringBuilder();
        private Socket _socket;
        /// <summary>
        /// Set only on a successful connect; nothing in this class sets it back to false.
        /// </summary>
        private bool _isConnected;
        private readonly Coder _coder = new Coder(Coder.EncodingMethod.Ascii);
        private readonly ILog _log = LogManager.GetLogger(typeof(NetClient));
        private System.Threading.Timer _checkServerOnline;
        /// <summary>
        /// Counts online checks sent since the last successful `CheckOnline` reply or forced login;
        /// it is reset to 0 by either.
        /// </summary>
        private int _checkCount = 0;

        private EvmeZa _db = TorneDex.Database.DbManager.Database;
        private NetClient()
        {
            // The handler subscribed here has an empty body, so local database changes send
            // nothing to the server.
            _db.Changed += new EvmeZa.ChangedHandler(DbChange);
        }

        /// <summary>
        /// Frame markers: a frame is `BEGIN` + JSON + `END`, and the receiver locates frames by
        /// these exact strings with ordinal comparison.
        /// </summary>
        private const String END = "</End/>";
        private const String BEGIN = "</Begin/>";
        private const int BUFFER_SIZE = 8192;

        private const String ProductNodeName = "product";
        private const String NameAttributeName = "name";
        private const String VersionAttributeName = "version";

        private const int CHECK_ONLINE_TIMEOUT = 60000;

        /// <summary>
        /// Creates the single instance on first access; creating it subscribes to the shared
        /// database's `Changed` event.
        /// </summary>
        public static NetClient Instance
        {
            get
            {
                if (__instance == null)
                {
                    __instance = new NetClient();
                }
                return __instance;
            }
        }

        public string SerializeNetHead(NetHead head)
        {
            return BEGIN + Newtonsoft.Json.JsonConvert.SerializeObject(head, new Newtonsoft.Json.JsonSerializerSettings { StringEscapeHandling = Newtonsoft.Json.StringEscapeHandling.EscapeNonAscii }) + END;
        }

        public NetHead DeserializeNetHead(string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NetHead>(json);
        }

        private static NetClient __instance;

        public bool IsConnected
        {
            get
            {
                return _isConnected;
            }
        }

        private delegate void RequestCallback();
        private RequestCallback _requestCallback;
        private NetResultCallback _resultCallback;

        /// <summary>
        /// Only the most recent callback pair is kept, so a second connect started before the first
        /// completes replaces the callbacks the first will use.
        /// </summary>
        private void BeginConnect(RequestCallback requestCallback, NetResultCallback resultCallback)
        {
            try
            {
                _requestCallback = requestCallback;
                _resultCallback = resultCallback;

                // Tears down any previous socket; on the first call `_socket` is null, and the
                // resulting exception is swallowed along with any shutdown error.
                try
                {
                    _socket.Shutdown(SocketShutdown.Both);
                }
                catch
                {
                }
                try
                {
                    _socket.Close();
                }
                catch
                {
                }

                ServerSettings settings = ServerSettings.Instance;

                // An unknown host throws here, and an empty address list makes `ipaddress[0]`
                // throw; both reach the outer catch and are reported through `resultCallback`.
                IPAddress[] ipaddress = Dns.GetHostAddresses(settings.Host);
                // An IPv4 address is taken where the name has one; the socket follows the address's family.
                IPAddress address = Array.Find(ipaddress, it => it.AddressFamily == AddressFamily.InterNetwork) ?? ipaddress[0];
                IPEndPoint serverEndPoint = new IPEndPoint(address, settings.Port);
                _socket = new Socket(serverEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                // Completion runs `BeginConnect_Callback` on a thread-pool thread, with the new
                // socket passed as state.
                _socket.BeginConnect(serverEndPoint, new AsyncCallback(BeginConnect_Callback), _socket);
            }
            catch
            {
                // Only synchronous failures land here; asynchronous connect failures are reported
                // from `BeginConnect_Callback`.
                if (resultCallback != null)
                {
                    resultCallback(new NetMessage() { Success = false, Explanation = "连接服务器失败", Content = "套接字错误，可能是网络连接不稳定" });
                }
            }
        }

        private void BeginConnect_Callback(IAsyncResult ar)
        {
            Socket socket = (Socket)ar.AsyncState;
            try
            {
                socket.EndConnect(ar);
            }
            catch (SocketException)
            {
                if (_resultCallback != null)
                {
                    _resultCallback(new NetMessage() { Success = false, Explanation = "连接服务器失败", Content = "暂时不能连接服务器，可能原因:\n(1) 服务器未启动\n(2) 网络连接不通" });
                }
                return;
            }
            catch (InvalidOperationException)
            {
                if (_resultCallback != null)
                {
                    _resultCallback(new NetMessage() { Success = false, Explanation = "连接服务器失败", Content = "网络连接出现异常" });
                }
                return;
            }
            // The receive loop starts before the request callback runs, so the reply to the
            // request sent next cannot arrive unread.
            _isConnected = true;
            _socket.BeginReceive(_readBuffer, 0, BUFFER_SIZE, SocketFlags.None, new AsyncCallback(BeginReceive_Callback), socket);

            // On success `_resultCallback` is not called; the outcome comes through the callback
            // the request registered in `_callbacks`.
            if (_requestCallback != null)
            {
                _requestCallback();
            }
        }

        #region 检查服务器是否在线
        public void StartQueryServerOnline()
        {
            // Fires immediately and then every 60 seconds; each call makes a new timer.
            _checkServerOnline = new System.Threading.Timer(QueryServerOnline, null, 0, CHECK_ONLINE_TIMEOUT);
        }

        /// <summary>
        /// The first three ticks without a reset each send a `CheckOnline` that has no callback; a
        /// reply resets the count through `AnwerServerOnline`. On the fourth tick the client
        /// reconnects and sends a forced login instead.
        /// </summary>
        private void QueryServerOnline(object state)
        {
            if (_checkCount < 3)
            {
                Request(NetIntent.CheckOnline, null, null);
                _checkCount++;
            }
            else
            {
                // A successful forced-login reply resets the counter, so checking starts over; a
                // failed reply leaves it at 3 or more, and the next tick reconnects again.
                NetClient.RequestCallback requestCallback = () =>{Request(NetIntent.ForceLoginSrv,__product, response => { if (response.Success) { _checkCount = 0; };}); };
                
                GalvaDor.Net.NetResultCallback netResultCallback = (GalvaDor.Net.NetMessage response) =>
                    {
                        // Reached only when the connect itself fails; the timer is stopped with a
                        // due time of -1 (infinite), an error box is shown, and the process exits.
                        if (!response.Success)
                        {
                            _checkServerOnline.Change(-1, 0);
                            UiUtil.mbError(null, "经多次尝试无法连接服务器,当前程序将退出\r\n        请尝试检查，可能原因：\r\n        1.服务器是否已退出 \r\n        2.网络是否稳定", "错误");
                            Environment.Exit(0);

                        }
                    };
                    BeginConnect(requestCallback, netResultCallback);
            }
        }

        private void AnwerServerOnline(NetMessage message)
        {
            if (message != null)
            {
                if (message.Success && message.Intent == NetIntent.CheckOnline)
                {
                    _checkCount = 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// Connects first, so this can be called before any login. A connect failure is reported to
        /// the same `callback` that would receive the reply.
        /// </summary>
        public void PrefetchEmployeeNames(NetResultCallback callback)
        {
            BeginConnect(() =>
            {
                Request(NetIntent.PrefetchEmployeeNames, "", callback);
            }, callback);
        }

        /// <summary>
        /// Sends on the current socket without connecting, so a connection must already exist.
        /// </summary>
        public void QueryOnlineEmployee(NetResultCallback callback)
        {
            Request(NetIntent.QueryEmployeeOnline, "", callback);
        }

        /// <summary>
        /// Credentials supplied for one login; `CreateHead` uses them for the next envelope only
        /// and then falls back to `LoginInfo`.
        /// </summary>
        private bool _usesExplicitLoginInfo;
        private string _loginName;
        private string _password;
        /// <summary>
        /// Any other request sent between this call and the connect completing would take these
        /// credentials instead of the login request.
        /// </summary>
        public void LoginSrv(string loginName, string password, NetResultCallback callback)
        {
            _usesExplicitLoginInfo = true;
            _loginName = loginName;
            _password = password;

            BeginConnect(() =>
            {
                Request(NetIntent.LoginSrv, __product, callback);
            }, callback);
        }

        /// <summary>
        /// The same as `LoginSrv`, except that the intent asks the server to accept the login even
        /// when it would otherwise refuse it.
        /// </summary>
        public void ForceLoginSrv(string loginName, string password, NetResultCallback callback)
        {
            _usesExplicitLoginInfo = true;
            _loginName = loginName;
            _password = password;

            BeginConnect(() =>
            {
                Request(NetIntent.ForceLoginSrv, __product, callback);
            }, callback);
        }

        private void BeginReceive_Callback(IAsyncResult ar)
        {
            Socket sock = (Socket)ar.AsyncState;
            try
            {
                if (sock == null)
                {
                    _log.Error(String.Format("Socket:NULL[{0}.{1}]", GetType().Name, MethodInfo.GetCurrentMethod().Name));
                    return;
                }
                int len = sock.EndReceive(ar);
                // Zero bytes means the peer closed the connection; returning without calling
                // `BeginReceive` again ends the receive loop.
                if (len == 0)
                {
                    return;
                }

                if (len > 0)
                {
                    String head = "";
                    try
                    {
                        // Decoding failures are logged and the chunk is dropped, but receiving
                        // continues.
                        head = _coder.GetEncodingString(_readBuffer, len);
                    }
                    catch (Exception ex)
                    {
                        head = "";
                        _log.Error(String.Format("[{0}.{1}]", GetType().Name, MethodInfo.GetCurrentMethod().Name), ex);
                        _log.Error(String.Format("[{0}.{1}]", _readBuffer.ToString(), len.ToString()));
                    }
                    if (!String.IsNullOrEmpty(head))
                    {
                        _messageBuffer.Append(head);
                        Array.Clear(_readBuffer, 0, BUFFER_SIZE);
                        String buffered = _messageBuffer.ToString();
                        // Example: with buffered text `</Begin/>{A}</End/></Begin/>{B`, the loop
                        // parses `{A}` and leaves `</Begin/>{B` for the next read.
                        int endIndex = buffered.IndexOf(END, StringComparison.Ordinal);
                        while (endIndex >= 0)
                        {
                            // The last `BEGIN` before the `END` is used, so stray text or an
                            // unterminated earlier `BEGIN` is skipped. A segment with no `BEGIN`
                            // is discarded.
                            int beginIndex = buffered.Substring(0, endIndex).LastIndexOf(BEGIN, StringComparison.Ordinal);
                            if (beginIndex >= 0)
                            {
                                String str = buffered.Substring(beginIndex + BEGIN.Length, endIndex - beginIndex - BEGIN.Length);
                                try
                                {
                                    NetHead netHead = DeserializeNetHead(str);
                                    HandleResponse(netHead);
                                }
                                catch (Exception ex)
                                {
                                    // A malformed frame or a throwing callback is logged here, and
                                    // the loop goes on to the next frame.
                                    _log.Error(String.Format("[{0}.{1}]", GetType().Name, MethodInfo.GetCurrentMethod().Name), ex);
                                }
                            }
                            buffered = buffered.Substring(endIndex + END.Length);
                            endIndex = buffered.IndexOf(END, StringComparison.Ordinal);
                        }
                        _messageBuffer.Clear();
                        _messageBuffer.Append(buffered);
                    }
                }

                // Re-armed after every chunk; any exception caught below ends the receive loop,
                // because this call is then skipped.
                sock.BeginReceive(_readBuffer, 0, BUFFER_SIZE, SocketFlags.None, new AsyncCallback(BeginReceive_Callback), sock);
            }
            catch (Exception ex)
            {
                _log.Error(String.Format("[{0}.{1}]", GetType().Name, MethodInfo.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Explicit credentials are consumed by the first head built after they are set. Later
        /// heads carry `LoginInfo`'s name, password and employee id.
        /// </summary>
        private NetHead CreateHead()
        {
            if (_usesExplicitLoginInfo)
            {
                NetHead message = new NetHead() { UserName = _loginName, Password = _password };
                _usesExplicitLoginInfo = false;
                return message;
            }
            else
            {
                return new NetHead() { UserName = LoginInfo.Instance.LoginName, Password = LoginInfo.Instance.Password, EmployeeId = LoginInfo.Instance.EmployeeId };
            }
        }

        private void BeginSend(NetHead message)
        {
            try
            {
                if (message != null)
                {
                    string serializedString = SerializeNetHead(message);

                    byte[] buffer = _coder.GetEncodingBytes(serializedString);
                    // Sends from the shared `_socket`. An exception here or in `SerializeNetHead`
                    // is only logged, so the request's registered callback is never called.
                    _socket.BeginSend(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(BeginSend_Callback), _socket);
                }
            }
            catch (Exception ex)
            {
                _log.Error("BeginSend()", ex);
            }
        }

        private void BeginSend_Callback(IAsyncResult ar)
        {
            try
            {
                Socket sock = (Socket)ar.AsyncState;
                sock.EndSend(ar);
            }
            catch (SocketException ex)
            {
                _log.Error("BeginSend()", ex);
            }
        }

        private static readonly Random __random = new Random();
        /// <summary>
        /// `Next(0, 10000)` yields 0–9999, and the loop left-pads it to eight digits; for example,
        /// 42 becomes "00000042".
        /// </summary>
        private string CreateSendKey()
        {
            string sendkey = __random.Next(0, 10000).ToString();
            while (sendkey.Length < 8)
            {
                sendkey = "0" + sendkey;
            }
            return sendkey;
        }

        private void HandleResponse(NetHead head)
        {
            if (head == null)
            {
                return;
            }

            // One envelope may carry several messages, and each one is dispatched and matched on
            // its own.
            foreach (NetMessage message in head.Messages)
            {
                if (message != null)
                {
                    switch (message.Intent)
                    {
                        case NetIntent.ServerExit:
                            SrvExit(message);
                            break;
                        case NetIntent.AnswerOnlineEmployeeName:
                            AnswerOnline(message);
                            break;
                        case NetIntent.ReloadSoftConfig:
                            ReloadSoftConfig(message);
                            break;
                        case NetIntent.CheckOnline:
                            AnwerServerOnline(message);
                            break;
                        case NetIntent.BroadcastDBChange:
                            DBChange(message);
                            break;
                        case NetIntent.Notification:
                            ReceiveNotification(message);
                            break;
                    }

                    // Server-pushed messages match only if their `RequestTime` equals a pending
                    // key. The callback runs on the receive thread, and its entry is removed after
                    // it returns.
                    GalvaDor.Net.NetResultCallback callback = _callbacks.ContainsKey(message.RequestTime) ? _callbacks[message.RequestTime] : null;
                    if (callback != null)
                    {
                        callback(message);
                        _callbacks.Remove(message.RequestTime);
                    }
                }
            }
        }
        private void ReloadSoftConfig(NetMessage response)
        {
            MainForm.Instance.ReLoadSoftConfig();
        }
        private void AnswerOnline(NetMessage response)
        {
            // Sends the content back to the server under the same intent, without registering a
            // callback.
            Request(NetIntent.AnswerOnlineEmployeeName, response.Content, null);
        }

        private void ReceiveNotification(NetMessage response)
        {
            Notification oNotification = Newtonsoft.Json.JsonConvert.DeserializeObject<Notification>(response.Content);
            // A notification from the sender "Company" changes the main window title instead of
            // being shown as a notification.
            if(oNotification != null && oNotification.SenderName=="Company")
            {
                MainForm.Instance.Text = MainForm.Instance.Text.Replace("乐闪管理软件", "乐闪管理软件 [" + oNotification.Text + "]");
                return;
              
            }

            if (oNotification != null)
            {               
                MainForm.Instance.ReceiveNotification(oNotification);
            }
        }

        public void QuestionLock(String DataKey, NetResultCallback callback)
        {
            Request(NetIntent.QuestionLock, DataKey, callback);

        }
        public void OpenData(String DataKey, NetResultCallback callback)
        {
            Request(NetIntent.OpenData, DataKey, callback);
        }

        public void CloseData(String DataKey, NetResultCallback callback = null)
        {
            Request(NetIntent.CloseData, DataKey, callback);
        }

        public void SystemExit()
        {
             Request(NetIntent.SystemExit,"", null);
        }
        /// <summary>
        /// Stops the online-check timer and starts a 10-second timer that exits the process even
        /// while the message box below is still open.
        /// </summary>
        private void SrvExit(NetMessage data)
        {
            _checkServerOnline.Change(-1, 0);
            new System.Threading.Timer(CloseMainForm, null, 10000, 1000);

            MessageBox.Show(data.Explanation + "(10秒后自动关闭)");
            
            try
            {
                // If the user closes the box before the timer fires, the socket is shut down and
                // the process exits here instead.
                _socket.Shutdown(SocketShutdown.Both);
            }
            catch
            {
            }
            try
            {
                _socket.Close();
            }
            catch
            {
            }

            Environment.Exit(0);
        }

        private void CloseMainForm(object obj)
        {
            Environment.Exit(0);
        }

        public void GetAttachFolder(NetResultCallback callback)
        {

            Request(NetIntent.RequestAttachFolder, "", callback);
           
        }

        public void SendNotification(Notification oNotification)
        {
            Request(NetIntent.Notification, Newtonsoft.Json.JsonConvert.SerializeObject(oNotification), null);
         }

        public void QueryEmployeeLogin(NetResultCallback callback, Employee employee)
        {
            Request(NetIntent.QueryEmployeeLogin, Newtonsoft.Json.JsonConvert.SerializeObject(employee), callback);

        }

        public void QuestionOffLineNotification()
        {
            Request(NetIntent.QuestionOffLineNotification, null, null);
        }

        public void SoftConfigChange()
        {
            Request(NetIntent.ReloadSoftConfig, null, null);
        }

        #region 数据库改变
        private void DbChange(EvmeZa.DbChangeMap map)
        {
        }

        /// <summary>
        /// Applies a server-broadcast change map to the local database; a null map after
        /// deserialization is ignored.
        /// </summary>
        private void DBChange(NetMessage message)
        {
            if (message != null)
            {
                if (message.Intent == NetIntent.BroadcastDBChange)
                {
                    EvmeZa.DbChangeMap dbChangeMap = Newtonsoft.Json.JsonConvert.DeserializeObject<EvmeZa.DbChangeMap>(message.Content);
                    if (dbChangeMap != null)
                    {
                        _db.NetChangeDB(dbChangeMap);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The request time comes from `LoginInfo.SystemDateTime` and serves as the callback key
        /// that the server echoes back in `RequestTime`.
        /// </summary>
        private void Request(NetIntent intent, String content, NetResultCallback callback)
        {
            DateTime requestTime = LoginInfo.Instance.SystemDateTime;
            // Keys must be unique. If two requests in the same tick both have callbacks, the
            // second is moved to T+1 tick, a third to T+2, and so on. Requests without a callback
            // keep T even if it is already taken.
            while (callback != null && _callbacks.ContainsKey(requestTime))
            {
                requestTime = requestTime.AddTicks(1);
            }
            if (callback != null && !_callbacks.ContainsKey(requestTime))
            {
                _callbacks.Add(requestTime, callback);
            }

            // A new head is built for every request, so each frame carries exactly one message.
            NetHead head = CreateHead();
            NetMessage message = new NetMessage()
            {
                SendKey = CreateSendKey(),
                Intent = intent,
                Content = content,
                RequestTime = requestTime
            };

            head.AddMessage(message);
            BeginSend(head);
        }
    }
}
