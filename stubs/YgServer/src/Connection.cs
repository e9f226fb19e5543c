// Replaces a client connection of the program's application server (not in the tree).
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace YgServer
{
    /// <summary>
    /// A logged-in user on a connection.
    /// </summary>
    public class Session
    {
        public string EmployeeId { get; set; }
        public string Nickname { get; set; }
        public string Name { get; set; }
        public DateTime LoginTime { get; set; }
        public DateTime LastSeen { get; set; }
    }

    /// <summary>
    /// One client socket: a reading thread that splits frames, and a writing thread that puts every
    /// pending message into one NetHead per write and leaves a gap between writes (NetClient handles
    /// only the first frame of a read and drops the rest).
    /// </summary>
    public class Connection
    {
        /// <summary>Wait after the first pending message, so that messages close together share a frame.</summary>
        private const int GatherMilliseconds = 20;
        /// <summary>Least time between two frames to the same client.</summary>
        private const int GapMilliseconds = 150;
        private const int ReadSize = 8192;

        private static int __lastId;

        private readonly Socket _socket;
        private readonly AppServer _server;
        private readonly FrameBuffer _frames = new FrameBuffer();
        private readonly object _sendGate = new object();
        private readonly List<Reply> _pending = new List<Reply>();
        private bool _closing;
        private int _closed;
        private readonly ManualResetEvent _flushed = new ManualResetEvent(true);

        public Connection(Socket socket, AppServer server)
        {
            _socket = socket;
            _server = server;
            Id = Interlocked.Increment(ref __lastId);
            Remote = socket.RemoteEndPoint == null ? "?" : socket.RemoteEndPoint.ToString();
        }

        public int Id { get; private set; }
        public string Remote { get; private set; }

        /// <summary>The user logged in on this connection; null before login and after SystemExit. Guarded by the server.</summary>
        public Session Session { get; set; }

        public bool IsClosed { get { return _closed != 0; } }

        /// <summary>Who this is, for the log and for lock holders.</summary>
        public string Describe()
        {
            Session session = Session;
            return session == null
                ? string.Format("#{0} {1}", Id, Remote)
                : string.Format("#{0} {1} ({2}, {3})", Id, Remote, session.Nickname, session.EmployeeId);
        }

        public void Start()
        {
            new Thread(ReadLoop) { IsBackground = true, Name = "read #" + Id }.Start();
            new Thread(WriteLoop) { IsBackground = true, Name = "write #" + Id }.Start();
        }

        /// <summary>Queues messages; they go out together in the next frame.</summary>
        public void Send(params Reply[] messages)
        {
            Send((IEnumerable<Reply>)messages);
        }

        public void Send(IEnumerable<Reply> messages)
        {
            lock (_sendGate)
            {
                if (_closing)
                    return;
                _pending.AddRange(messages);
                if (_pending.Count > 0)
                    _flushed.Reset();
                Monitor.PulseAll(_sendGate);
            }
        }

        /// <summary>Waits until everything queued has been written (or the time is up).</summary>
        public bool WaitFlushed(int milliseconds)
        {
            return _flushed.WaitOne(milliseconds);
        }

        /// <summary>Writes what is queued, then closes the socket after the given time.</summary>
        public void CloseAfterFlush(int milliseconds)
        {
            lock (_sendGate)
            {
                _closing = true;
                Monitor.PulseAll(_sendGate);
            }
            new Thread(() =>
            {
                WaitFlushed(milliseconds);
                try { _socket.Shutdown(SocketShutdown.Send); } catch { }
                Thread.Sleep(Math.Min(milliseconds, 500));
                Close();
            }) { IsBackground = true }.Start();
        }

        public void Close()
        {
            if (Interlocked.Exchange(ref _closed, 1) != 0)
                return;
            lock (_sendGate)
            {
                _closing = true;
                _pending.Clear();
                _flushed.Set();
                Monitor.PulseAll(_sendGate);
            }
            try { _socket.Shutdown(SocketShutdown.Both); } catch { }
            try { _socket.Close(); } catch { }
            _server.Disconnected(this);
        }

        private void ReadLoop()
        {
            var buffer = new byte[ReadSize];
            try
            {
                while (true)
                {
                    int count = _socket.Receive(buffer);
                    if (count <= 0)
                        break;
                    _frames.Append(buffer, count);
                    string frame;
                    while ((frame = _frames.Next()) != null)
                        _server.Handle(this, frame);
                    if (_frames.Pending > FrameBuffer.MaxPending)
                    {
                        Log.Write("{0}: no complete frame in {1} bytes, closing", Describe(), _frames.Pending);
                        break;
                    }
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (ThreadAbortException) { return; }
            catch (Exception ex)
            {
                Log.Write("{0}: read failed: {1}", Describe(), ex.Message);
            }
            Close();
        }

        private void WriteLoop()
        {
            try
            {
                while (true)
                {
                    lock (_sendGate)
                    {
                        while (_pending.Count == 0 && !_closing && _closed == 0)
                            Monitor.Wait(_sendGate);
                        if (_pending.Count == 0)
                        {
                            // closing: CloseAfterFlush or Close ends the socket
                            _flushed.Set();
                            return;
                        }
                    }
                    Thread.Sleep(GatherMilliseconds);
                    List<Reply> batch;
                    lock (_sendGate)
                    {
                        batch = new List<Reply>(_pending);
                        _pending.Clear();
                    }
                    if (batch.Count == 0)
                        continue;
                    byte[] bytes = Protocol.Encode(batch);
                    int sent = 0;
                    while (sent < bytes.Length)
                        sent += _socket.Send(bytes, sent, bytes.Length - sent, SocketFlags.None);
                    lock (_sendGate)
                    {
                        if (_pending.Count == 0)
                            _flushed.Set();
                    }
                    Thread.Sleep(GapMilliseconds);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (ThreadAbortException) { return; }
            catch (Exception ex)
            {
                Log.Write("{0}: write failed: {1}", Describe(), ex.Message);
            }
            _flushed.Set();
            Close();
        }
    }
}
