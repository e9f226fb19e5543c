// Replaces the program's application server (not in the tree): presence, login, record locks,
// the attachment folder, notifications and broadcasts, as NetClient (TorneDex/src/Net) uses them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using GalvaDor.Core;
using GalvaDor.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using YgServer.Authorization;

namespace YgServer
{
    public class AppServer
    {
        private readonly ServerConfig _config;
        private readonly TorneDex.EvmeZa _db;
        private readonly object _dbGate = new object();

        // Everything below is guarded by _gate.
        private readonly object _gate = new object();
        private readonly List<Connection> _connections = new List<Connection>();
        /// <summary>Record locks: record id → the connection that opened it.</summary>
        private readonly Dictionary<string, Connection> _locks = new Dictionary<string, Connection>(StringComparer.Ordinal);
        /// <summary>Notifications (their JSON) kept for receivers who were offline.</summary>
        private readonly Dictionary<string, List<string>> _offline = new Dictionary<string, List<string>>(StringComparer.Ordinal);

        private TcpListener _listener;
        private DateTime _startTime;
        private int _stopped;

        public AppServer(ServerConfig config, TorneDex.EvmeZa db)
        {
            _config = config;
            _db = db;
        }

        public static string SoftVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        #region start and stop

        public void Start()
        {
            _startTime = DateTime.Now;
            try
            {
                ServerState last;
                lock (_dbGate)
                    last = _db.LoadServerState();
                if (last == null)
                    Log.Write("server state: no earlier run recorded");
                else
                    Log.Write("server state: last run version {0}, started {1}, stopped {2}", last.SoftVer,
                        Format(last.LoginTime), Format(last.ExitTime));
            }
            catch (Exception ex)
            {
                Log.Write("database {0} not reachable: {1} (logins will fail until it is)", _config.DbHost, ex.Message);
            }

            _listener = new TcpListener(_config.Bind, _config.Port);
            _listener.Start();
            Log.Write("YgServer {0} listening on {1}:{2}", SoftVersion, _config.Bind, _config.Port);
            new Thread(AcceptLoop) { IsBackground = true, Name = "accept" }.Start();
        }

        /// <summary>
        /// Pushes ServerExit to every client, closes the connections and records the stop
        /// (SaveServerExit: this version, the start time and now).
        /// </summary>
        public void Stop(string reason)
        {
            if (Interlocked.Exchange(ref _stopped, 1) != 0)
                return;
            Log.Write("stopping ({0})", reason);
            try { _listener.Stop(); } catch { }

            List<Connection> connections;
            lock (_gate)
                connections = _connections.ToList();
            foreach (Connection connection in connections)
                connection.Send(Reply.Push(NetIntent.ServerExit, "服务器已关闭", null));
            DateTime deadline = DateTime.Now.AddSeconds(3);
            foreach (Connection connection in connections)
            {
                int left = (int)Math.Max(0, (deadline - DateTime.Now).TotalMilliseconds);
                connection.WaitFlushed(left);
                Log.Write("{0}: ServerExit sent", connection.Describe());
            }
            foreach (Connection connection in connections)
                connection.Close();

            try
            {
                var state = new ServerState { SoftVer = SoftVersion, LoginTime = _startTime, ExitTime = DateTime.Now };
                lock (_dbGate)
                    _db.SaveServerExit(state);
                Log.Write("server state saved: version {0}, started {1}, stopped {2}", state.SoftVer,
                    Format(state.LoginTime), Format(state.ExitTime));
            }
            catch (Exception ex)
            {
                Log.Write("server state not saved: {0}", ex.Message);
            }
        }

        private void AcceptLoop()
        {
            while (_stopped == 0)
            {
                Socket socket;
                try
                {
                    socket = _listener.AcceptSocket();
                }
                catch (Exception)
                {
                    if (_stopped != 0)
                        return;
                    Thread.Sleep(100);
                    continue;
                }
                socket.NoDelay = true;
                var connection = new Connection(socket, this);
                lock (_gate)
                {
                    if (_stopped != 0)
                    {
                        try { socket.Close(); } catch { }
                        return;
                    }
                    _connections.Add(connection);
                }
                Log.Write("{0}: connected", connection.Describe());
                connection.Start();
            }
        }

        /// <summary>A closed connection: its user goes offline and its locks are released.</summary>
        public void Disconnected(Connection connection)
        {
            lock (_gate)
            {
                _connections.Remove(connection);
                ReleaseLocks(connection, "disconnect");
                if (connection.Session != null)
                    Log.Write("{0}: offline (disconnect)", connection.Describe());
                connection.Session = null;
            }
            Log.Write("{0}: disconnected", connection.Describe());
        }

        #endregion

        #region frames

        public void Handle(Connection connection, string frame)
        {
            RequestHead head;
            try
            {
                head = Protocol.Decode(frame);
            }
            catch (Exception ex)
            {
                Log.Write("{0}: unreadable frame ({1})", connection.Describe(), ex.Message);
                return;
            }

            var replies = new List<Reply>();
            foreach (Request request in head.Messages)
            {
                try
                {
                    Reply reply = Dispatch(connection, head, request);
                    if (reply != null)
                        replies.Add(reply);
                }
                catch (Exception ex)
                {
                    Log.Write("{0}: {1} failed: {2}", connection.Describe(), request.RawIntent, ex);
                    if (request.Intent.HasValue && HasCallback(request.Intent.Value))
                        replies.Add(Reply.To(request, false, "服务器错误", ex.Message));
                }
            }
            if (replies.Count > 0)
                connection.Send(replies);
        }

        /// <summary>Intents the client waits on with a callback; those are always answered.</summary>
        private static bool HasCallback(NetIntent intent)
        {
            switch (intent)
            {
                case NetIntent.LoginSrv:
                case NetIntent.ForceLoginSrv:
                case NetIntent.PrefetchEmployeeNames:
                case NetIntent.CheckOnline:
                case NetIntent.OpenData:
                case NetIntent.QuestionLock:
                case NetIntent.RequestAttachFolder:
                case NetIntent.QueryEmployeeOnline:
                case NetIntent.QueryEmployeeLogin:
                    return true;
                default:
                    return false;
            }
        }

        private Reply Dispatch(Connection connection, RequestHead head, Request request)
        {
            lock (_gate)
            {
                if (connection.Session != null)
                    connection.Session.LastSeen = DateTime.Now;
            }
            if (!request.Intent.HasValue)
            {
                Log.Write("{0}: unknown intent {1}, ignored", connection.Describe(), request.RawIntent ?? "(none)");
                return null;
            }
            switch (request.Intent.Value)
            {
                case NetIntent.LoginSrv:
                    return Login(connection, head, request, false);
                case NetIntent.ForceLoginSrv:
                    return Login(connection, head, request, true);
                case NetIntent.PrefetchEmployeeNames:
                    return PrefetchEmployeeNames(connection, request);
                case NetIntent.CheckOnline:
                    return Reply.To(request, true, null, null);
                case NetIntent.OpenData:
                    return OpenData(connection, request);
                case NetIntent.CloseData:
                    CloseData(connection, request);
                    return null;
                case NetIntent.QuestionLock:
                    return QuestionLock(connection, request);
                case NetIntent.RequestAttachFolder:
                    Log.Write("{0}: attachment folder {1}", connection.Describe(), _config.AttachFolder);
                    return Reply.To(request, true, null, _config.AttachFolder);
                case NetIntent.SystemExit:
                    SystemExit(connection);
                    return null;
                case NetIntent.Notification:
                    Notify(connection, request);
                    return null;
                case NetIntent.QuestionOffLineNotification:
                    SendOfflineNotifications(connection);
                    return null;
                case NetIntent.QueryEmployeeOnline:
                    return QueryEmployeeOnline(connection, request);
                case NetIntent.QueryEmployeeLogin:
                    return QueryEmployeeLogin(connection, request);
                case NetIntent.AnswerOnlineEmployeeName:
                    Log.Write("{0}: online ({1})", connection.Describe(), request.Content);
                    return null;
                case NetIntent.ReloadSoftConfig:
                    Broadcast(connection, Reply.Push(NetIntent.ReloadSoftConfig, null, null), "ReloadSoftConfig");
                    return null;
                default:
                    // BroadcastDBChange: NetClient cannot read a non-empty DbChangeMap back (Json.NET finds no constructor for TableChangeList),
                    // so it is not relayed; ServerExit is the server's own push.
                    Log.Write("{0}: {1} from a client, ignored", connection.Describe(), request.Intent.Value);
                    return null;
            }
        }

        #endregion

        #region login

        /// <summary>Explanation of a LoginSrv refused because the user is online elsewhere; the login form then offers ForceLoginSrv.</summary>
        public const string AlreadyOnline = "用户已在线";

        private Reply Login(Connection connection, RequestHead head, Request request, bool force)
        {
            string intent = force ? "ForceLoginSrv" : "LoginSrv";
            string version = ProductVersion(request.Content);
            Employee employee;
            try
            {
                employee = Authenticate(head.UserName, head.Password, head.EmployeeId);
            }
            catch (Exception ex)
            {
                Log.Write("{0}: {1} {2} failed, database: {3}", connection.Describe(), intent, head.UserName, ex.Message);
                return Reply.To(request, false, "登录失败", "服务器无法访问数据库：" + ex.Message);
            }
            if (employee == null)
            {
                Log.Write("{0}: {1} {2} refused: wrong name or password, or locked or dismissed", connection.Describe(), intent, head.UserName);
                return Reply.To(request, false, "登录失败", "用户名或密码错误，或该用户已被锁定、已离职");
            }

            var kicked = new List<Connection>();
            lock (_gate)
            {
                List<Connection> others = _connections
                    .Where(c => c != connection && c.Session != null && c.Session.EmployeeId == employee.Id)
                    .ToList();
                if (others.Count > 0 && !force)
                {
                    Connection other = others[0];
                    Log.Write("{0}: LoginSrv {1} refused: already online on {2}", connection.Describe(), employee.Nickname, other.Describe());
                    return Reply.To(request, false, AlreadyOnline,
                        string.Format("用户 {0} 已在 {1} 登录（{2}），不能重复登录", employee.Nickname, other.Remote, Format(other.Session.LoginTime)));
                }
                foreach (Connection other in others)
                {
                    Log.Write("{0}: replaced by ForceLoginSrv on #{1}, ServerExit sent", other.Describe(), connection.Id);
                    ReleaseLocks(other, "replaced");
                    other.Session = null;
                    kicked.Add(other);
                }
                DateTime now = DateTime.Now;
                connection.Session = new Session
                {
                    EmployeeId = employee.Id,
                    Nickname = employee.Nickname,
                    Name = employee.Name,
                    LoginTime = now,
                    LastSeen = now
                };
            }
            foreach (Connection other in kicked)
            {
                other.Send(Reply.Push(NetIntent.ServerExit, "该用户已在其他地方登录，本机被服务器断开", null));
                other.CloseAfterFlush(2000);
            }
            Log.Write("{0}: {1} accepted (client version {2})", connection.Describe(), intent, version ?? "?");
            return Reply.To(request, true, "登录成功", employee.Id);
        }

        /// <summary>
        /// The rule EvmeZa.Login uses: nickname, password, not locked, not dismissed.
        /// </summary>
        private Employee Authenticate(string nickname, string password, string employeeId)
        {
            if (string.IsNullOrEmpty(nickname))
                return null;
            lock (_dbGate)
                return _db.Login(nickname, password ?? string.Empty);
        }

        private static string ProductVersion(string content)
        {
            if (content == null)
                return null;
            Match match = Regex.Match(content, @"version\s*=\s*'([^']*)'");
            return match.Success ? match.Groups[1].Value : null;
        }

        /// <summary>The nicknames for the login list: employees who may log in (not locked, not dismissed).</summary>
        private Reply PrefetchEmployeeNames(Connection connection, Request request)
        {
            List<string> names;
            try
            {
                lock (_dbGate)
                    names = _db.LoadEmployees()
                        .Where(e => !e.IsLocked && !e.IsDimissed && !string.IsNullOrEmpty(e.Nickname))
                        .Select(e => e.Nickname)
                        .ToList();
            }
            catch (Exception ex)
            {
                Log.Write("{0}: employee names failed: {1}", connection.Describe(), ex.Message);
                return Reply.To(request, false, "读取员工失败", "服务器无法访问数据库：" + ex.Message);
            }
            Log.Write("{0}: {1} employee names", connection.Describe(), names.Count);
            return Reply.To(request, true, null, JsonConvert.SerializeObject(names));
        }

        private void SystemExit(Connection connection)
        {
            lock (_gate)
            {
                ReleaseLocks(connection, "SystemExit");
                Log.Write("{0}: SystemExit, offline", connection.Describe());
                connection.Session = null;
            }
        }

        #endregion

        #region record locks

        private Reply OpenData(Connection connection, Request request)
        {
            string key = request.Content;
            if (string.IsNullOrEmpty(key))
                return Reply.To(request, true, null, null);
            lock (_gate)
            {
                Connection holder;
                if (_locks.TryGetValue(key, out holder) && holder != connection)
                {
                    Log.Write("{0}: lock {1} refused, held by {2}", connection.Describe(), key, holder.Describe());
                    return Reply.To(request, false, "记录已被打开", string.Format("{0} 正由 {1} 打开", key, Holder(holder)));
                }
                _locks[key] = connection;
                Log.Write("{0}: lock {1} {2}", connection.Describe(), key, holder == connection ? "kept" : "granted");
                return Reply.To(request, true, null, key);
            }
        }

        private void CloseData(Connection connection, Request request)
        {
            string key = request.Content;
            if (string.IsNullOrEmpty(key))
                return;
            lock (_gate)
            {
                Connection holder;
                if (_locks.TryGetValue(key, out holder) && holder == connection)
                {
                    _locks.Remove(key);
                    Log.Write("{0}: lock {1} released", connection.Describe(), key);
                }
                else
                {
                    Log.Write("{0}: CloseData {1}: not its lock, ignored", connection.Describe(), key);
                }
            }
        }

        /// <summary>Free only when nobody holds the record, the asker included.</summary>
        private Reply QuestionLock(Connection connection, Request request)
        {
            string key = request.Content;
            lock (_gate)
            {
                Connection holder;
                if (!string.IsNullOrEmpty(key) && _locks.TryGetValue(key, out holder))
                {
                    Log.Write("{0}: QuestionLock {1}: held by {2}", connection.Describe(), key, holder.Describe());
                    return Reply.To(request, false, "记录处于打开状态", string.Format("{0} 正由 {1} 打开", key, Holder(holder)));
                }
                Log.Write("{0}: QuestionLock {1}: free", connection.Describe(), key);
                return Reply.To(request, true, null, key);
            }
        }

        private static string Holder(Connection connection)
        {
            Session session = connection.Session;
            return session == null ? connection.Remote : string.Format("{0}（{1}）", session.Name, session.Nickname);
        }

        // Called under _gate.
        private void ReleaseLocks(Connection connection, string reason)
        {
            foreach (string key in _locks.Where(pair => pair.Value == connection).Select(pair => pair.Key).ToList())
            {
                _locks.Remove(key);
                Log.Write("{0}: lock {1} released ({2})", connection.Describe(), key, reason);
            }
        }

        #endregion

        #region presence

        /// <summary>A JSON array of the nicknames logged in now, in login order.</summary>
        private Reply QueryEmployeeOnline(Connection connection, Request request)
        {
            List<string> names;
            lock (_gate)
                names = _connections.Where(c => c.Session != null)
                    .OrderBy(c => c.Session.LoginTime)
                    .Select(c => c.Session.Nickname)
                    .ToList();
            Log.Write("{0}: {1} online", connection.Describe(), names.Count);
            return Reply.To(request, true, null, JsonConvert.SerializeObject(names));
        }

        /// <summary>Success = whether the employee (JSON Employee: Id, else Nickname) is logged in now.</summary>
        private Reply QueryEmployeeLogin(Connection connection, Request request)
        {
            string id = null, nickname = null;
            try
            {
                JObject employee = JsonConvert.DeserializeObject<JObject>(request.Content ?? "null");
                if (employee != null)
                {
                    id = (string)employee["Id"];
                    nickname = (string)employee["Nickname"];
                }
            }
            catch (JsonException) { }
            Session session;
            lock (_gate)
                session = _connections.Select(c => c.Session).FirstOrDefault(s => s != null &&
                    (!string.IsNullOrEmpty(id) ? s.EmployeeId == id : !string.IsNullOrEmpty(nickname) && s.Nickname == nickname));
            string who = nickname ?? id ?? "?";
            Log.Write("{0}: {1} {2}", connection.Describe(), who, session == null ? "not logged in" : "logged in");
            return session == null
                ? Reply.To(request, false, "未登录", string.Format("{0} 未登录", who))
                : Reply.To(request, true, "已登录", string.Format("{0} 自 {1} 登录", session.Nickname, Format(session.LoginTime)));
        }

        #endregion

        #region relays

        /// <summary>
        /// A notification goes to its receiver if online (not back to the sender); one without a
        /// receiver goes to everyone else logged in. For an offline receiver it is kept until the
        /// receiver asks (QuestionOffLineNotification); one the sender has not saved (no Id) is also
        /// saved, so the receiver's next start finds it.
        /// </summary>
        private void Notify(Connection sender, Request request)
        {
            string content = request.Content;
            JObject notification;
            try
            {
                notification = JsonConvert.DeserializeObject<JObject>(content ?? "null", new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
            }
            catch (JsonException ex)
            {
                Log.Write("{0}: unreadable notification ({1})", sender.Describe(), ex.Message);
                return;
            }
            if (notification == null)
                return;
            string receiverId = (string)notification["ReceiverId"];
            if (string.IsNullOrEmpty(receiverId))
            {
                Broadcast(sender, Reply.Push(NetIntent.Notification, null, content), "Notification");
                return;
            }

            List<Connection> receivers;
            lock (_gate)
                receivers = _connections.Where(c => c != sender && c.Session != null && c.Session.EmployeeId == receiverId).ToList();
            foreach (Connection receiver in receivers)
            {
                receiver.Send(Reply.Push(NetIntent.Notification, null, content));
                Log.Write("{0}: notification from {1} delivered", receiver.Describe(), sender.Describe());
            }
            if (receivers.Count > 0)
                return;

            if (string.IsNullOrEmpty((string)notification["Id"]))
            {
                try
                {
                    var saved = JsonConvert.DeserializeObject<Notification>(content);
                    lock (_dbGate)
                        _db.SaveNotification(saved);
                    notification["Id"] = saved.Id;
                    content = notification.ToString(Formatting.None);
                }
                catch (Exception ex)
                {
                    Log.Write("{0}: notification not saved: {1}", sender.Describe(), ex.Message);
                }
            }
            lock (_gate)
            {
                List<string> kept;
                if (!_offline.TryGetValue(receiverId, out kept))
                    _offline[receiverId] = kept = new List<string>();
                kept.Add(content);
            }
            Log.Write("{0}: notification for {1} kept (offline)", sender.Describe(), receiverId);
        }

        private void SendOfflineNotifications(Connection connection)
        {
            List<string> kept = null;
            lock (_gate)
            {
                if (connection.Session != null && _offline.TryGetValue(connection.Session.EmployeeId, out kept))
                    _offline.Remove(connection.Session.EmployeeId);
            }
            int count = kept == null ? 0 : kept.Count;
            if (count > 0)
                connection.Send(kept.Select(content => Reply.Push(NetIntent.Notification, null, content)));
            Log.Write("{0}: {1} offline notification(s) sent", connection.Describe(), count);
        }

        /// <summary>To every other logged-in client (a push before login would make NetClient create MainForm).</summary>
        private void Broadcast(Connection sender, Reply push, string what)
        {
            List<Connection> targets;
            lock (_gate)
                targets = _connections.Where(c => c != sender && c.Session != null).ToList();
            foreach (Connection target in targets)
                target.Send(push);
            Log.Write("{0}: {1} relayed to {2} client(s)", sender.Describe(), what, targets.Count);
        }

        #endregion

        private static string Format(DateTime? time)
        {
            return time.HasValue ? time.Value.ToString("yyyy-MM-dd HH:mm:ss") : "-";
        }
    }
}
