/*
 * Runs the application the way a user starts it and checks the login, the main window and its
 * ribbon, and the server's handling of two workstations. EnsureServer starts one server process
 * per test run and waits until its port accepts connections; every test calls it first. The UI
 * tests register FormDriver.WhenShown handlers and then call the program's private Main, or
 * LoginForm.Execute, by reflection. A WindowCloser runs meanwhile to answer boxes and close
 * unlisted windows, so these blocking calls return. Extra NetClient instances made by OtherClient
 * act as further workstations, and Wait turns their callback requests into blocking calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GalvaDor.Core;
using GalvaDor.Net;
using TorneDex.Database;
using TorneDex.Gui.CoreForm;
using TorneDex.Net;
using Xunit;
using static TorneDex.Tests.TestData;

namespace TorneDex.Tests
{
    /// <summary>
    /// The program as it starts: its login against the application-server replacement
    /// (stubs/YgServer, started here on the default port) and the database, the main window and
    /// its ribbon, record locks and notifications between two clients.
    /// </summary>
    public class ProgramStartTests
    {
        /// <summary>
        /// Guards __server, so concurrent callers of EnsureServer start only one process.
        /// </summary>
        private static readonly object __serverSync = new object();
        private static System.Diagnostics.Process __server;

        /// <summary>
        /// Starts the server once for the run; it is killed (not stopped, so it pushes no
        /// ServerExit that would end this process) when the run ends.
        /// </summary>
        internal static void EnsureServer()
        {
            lock (__serverSync)
            {
                if (__server != null)
                    return;
                // The executable's path is taken relative to the test assembly's base directory,
                // five levels up, and the file is run through mono.
                string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    "../../../../../stubs/YgServer/bin/Debug/net48/YgServer.exe"));
                var info = new ProcessStartInfo("mono", "\"" + exe + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true
                };
                __server = System.Diagnostics.Process.Start(info);
                // Output is read asynchronously with an empty handler, which drains the pipe so
                // the server never blocks writing to it.
                __server.OutputDataReceived += (sender, e) => { };
                __server.BeginOutputReadLine();
                // Kill is wrapped in try because the process may already have exited; any error
                // during shutdown is ignored.
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => { try { __server.Kill(); } catch { } };
                // Polls up to 100 times, 100 ms apart, which is about ten seconds in all, until a
                // TCP connect to port 3309 on loopback succeeds. Each probe connection is closed
                // at once.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        using (var probe = new TcpClient("127.0.0.1", 3309))
                            return;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(100);
                    }
                }
                // __server was already set before the loop, so a later call returns at the null
                // check without probing again.
                throw new InvalidOperationException("YgServer did not start");
            }
        }

        /// <summary>
        /// A second client in this process, as another workstation would run it.
        /// </summary>
        private static NetClient OtherClient()
        {
            // Passing true lets the non-public constructor be used; each call yields a separate
            // NetClient instance.
            return (NetClient)Activator.CreateInstance(typeof(NetClient), true);
        }

        internal static NetMessage Wait(Action<NetResultCallback> request)
        {
            NetMessage answer = null;
            // The callback may run on another thread. answer is written before done.Set, and the
            // wait on done orders that write before the read below.
            using (var done = new ManualResetEvent(false))
            {
                request(message => { answer = message; done.Set(); });
                // After 10 seconds without an answer the assertion fails, so Wait never returns a
                // null answer by timing out.
                Assert.True(done.WaitOne(10000), "the server did not answer");
            }
            return answer;
        }

        private static Employee NewEmployee()
        {
            // The nickname is u followed by 8 hex digits of a Guid, so employees never share a
            // nickname. Every one gets the password pw, which the logins below use.
            var employee = new Employee { Nickname = "u" + Guid.NewGuid().ToString("N").Substring(0, 8), Name = "网络测试", Password = "pw" };
            Db.SaveEmployee(employee);
            return employee;
        }

        /// <summary>
        /// Fills the login window and presses 登录.
        /// </summary>
        private static void FillLogin(LoginForm login, string name, string password)
        {
            // Text is set directly on the combo, so a nickname that is not in its list can still
            // be entered.
            login.Find<ComboBoxEdit>("_userEdit").Text = name;
            login.Find<TextEdit>("_passwordEdit").Text = password;
            login.Find<SimpleButton>("_登录").PerformClick();
        }

        /// <summary>
        /// Answers every message box, closes every other window
        /// not listed as expected, and keeps their texts.
        /// </summary>
        internal sealed class WindowCloser : IDisposable
        {
            /// <summary>
            /// A UI timer, so like the form tests' answerer it also ticks inside nested message
            /// loops.
            /// </summary>
            private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };
            public readonly List<string> Texts = new List<string>();

            public WindowCloser(params Type[] keep)
            {
                _timer.Tick += (sender, e) =>
                {
                    // The visible forms are copied first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            // The entry is the caption, a colon, then every control's text, so
                            // tests can match on either the title or the message.
                            Texts.Add(form.Text + ":" + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                            Button[] buttons = form.Controls.OfType<Button>().ToArray();
                            // A save prompt (Yes/No/Cancel) is answered No, so nothing is saved;
                            // any other box with its first button (Yes/OK).
                            Button answer = buttons.Length == 3 ? buttons.FirstOrDefault(b => b.Text == "No") : null;
                            (answer ?? buttons.First()).PerformClick();
                        }
                        else if (!keep.Any(t => t.IsInstanceOfType(form)))
                        {
                            // Closed windows are recorded by type name, which lets a test detect a
                            // given dialog type afterwards.
                            Texts.Add(form.GetType().Name);
                            // Posted, so a prompt the closing raises is answered by the next tick.
                            form.BeginInvoke((Action)form.Close);
                        }
                    }
                };
                _timer.Start();
            }

            public void Dispose()
            {
                _timer.Dispose();
            }
        }

        private static void RunProgram()
        {
            // Main is a non-public static method on TorneDex.Program, found by name in MainForm's
            // assembly and called with no arguments. The tests make it return by closing the main
            // window.
            MethodInfo main = typeof(MainForm).Assembly.GetType("TorneDex.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, null);
        }

        private static IEnumerable<BarItem> VisibleCommands(MainForm main)
        {
            // Only a ribbon that is a direct child of the main form counts; Single throws if there
            // is not exactly one.
            RibbonControl ribbon = main.Controls.OfType<RibbonControl>().Single();
            // A command counts when its page and group are visible, its item is not set to Never,
            // and it is enabled. Distinct drops items that are linked from more than one group.
            return ribbon.Pages.Cast<RibbonPage>().Where(p => p.Visible)
                .SelectMany(p => p.Groups.Cast<RibbonPageGroup>().Where(g => g.Visible))
                .SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                .Select(link => link.Item)
                .Where(item => item.Visibility != BarItemVisibility.Never && item.Enabled)
                .Distinct();
        }

        [Fact]
        public void AdministratorLogsInSeesTheRibbonAndReceivesANotification()
        {
            EnsureServer();
            Employee sender = NewEmployee();
            NetClient other = OtherClient();
            string title = null, received = null;
            List<string> commands = null;

            FormDriver.WhenShown<LoginForm>(login => FillLogin(login, "admin", "admin"));
            // The title and ribbon captions are read before any notification is sent.
            FormDriver.WhenShown<MainForm>(main =>
            {
                title = main.Text;
                commands = VisibleCommands(main).Select(item => item.Caption).ToList();
                // The handler is registered before the notification is sent, so it is in place
                // when the window appears. Closing the main window in it ends RunProgram.
                FormDriver.WhenShown<NotificationForm>(notification =>
                {
                    received = notification.Find<MemoEdit>("_textEdit").Text;
                    notification.Dispose();
                    main.Close();
                });
                // The second client logs in and sends from a pool thread, because Wait blocks and
                // the UI thread must stay free to show the notification.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    Assert.True(Wait(cb => other.LoginSrv(sender.Nickname, "pw", cb)).Success);
                    // The receiver is whoever the program logged in as, read from LoginInfo after
                    // that login.
                    other.SendNotification(new Notification { SenderId = sender.Id, ReceiverId = LoginInfo.Instance.EmployeeId, Text = "任务指派：DD26 印完了" });
                });
            });
            // NotificationForm is kept open for its handler; any other unexpected window is
            // closed.
            using (new WindowCloser(typeof(LoginForm), typeof(MainForm), typeof(NotificationForm)))
                RunProgram();

            // Runs only after RunProgram has returned, ending the extra client's session.
            other.SystemExit();
            Assert.Contains("当前用户[admin]", title);
            Assert.Contains("新建订单", commands);
            Assert.Equal("任务指派：DD26 印完了", received);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheLoginStays()
        {
            EnsureServer();
            List<string> boxes = null;
            FormDriver.WhenShown<LoginForm>(login =>
            {
                FillLogin(login, "admin", "wrong");
                // A 1.5 second timer gives the refused login time to show its error box. The login
                // form must still be visible then, and pressing cancel makes Execute return false.
                var stay = new System.Windows.Forms.Timer { Interval = 1500 };
                stay.Tick += (sender, e) => { stay.Dispose(); Assert.True(login.Visible); login.Find<SimpleButton>("_取消").PerformClick(); };
                stay.Start();
            });
            using (var closer = new WindowCloser(typeof(LoginForm)))
            {
                Assert.False(LoginForm.Execute());
                boxes = closer.Texts;
            }
            // WindowCloser writes the caption followed by a colon, so this matches a box whose
            // caption is exactly 登录失败.
            Assert.Contains(boxes, text => text.StartsWith("登录失败:"));
        }

        [Fact]
        public void SecondLoginIsRefusedAndAForcedOneAccepted()
        {
            EnsureServer();
            Employee employee = NewEmployee();
            NetClient first = OtherClient();
            Assert.True(Wait(cb => first.LoginSrv(employee.Nickname, "pw", cb)).Success);

            // The first client still holds the session, so a plain second login for the same user
            // is refused.
            NetMessage refused = Wait(cb => OtherClient().LoginSrv(employee.Nickname, "pw", cb));
            Assert.False(refused.Success);

            // Through the login window the same user gets in: a box captioned 登录 appears, and
            // WindowCloser's answer to it lets the login go through.
            FormDriver.WhenShown<LoginForm>(login => FillLogin(login, employee.Nickname, "pw"));
            using (var closer = new WindowCloser(typeof(LoginForm)))
            {
                Assert.True(LoginForm.Execute());
                Assert.Contains(closer.Texts, text => text.StartsWith("登录:"));
            }
            // LoginInfo now names the employee who made the forced login.
            Assert.Equal(employee.Id, LoginInfo.Instance.EmployeeId);
        }

        [Fact]
        public void RecordLockedByOneClientIsRefusedToAnotherUntilClosed()
        {
            EnsureServer();
            NetClient a = OtherClient(), b = OtherClient();
            Employee first = NewEmployee(), second = NewEmployee();
            Assert.True(Wait(cb => a.LoginSrv(first.Nickname, "pw", cb)).Success);
            Assert.True(Wait(cb => b.LoginSrv(second.Nickname, "pw", cb)).Success);
            // A fresh key, so no earlier run has a lock on it.
            string key = "DD" + Guid.NewGuid().ToString("N").Substring(0, 12);

            Assert.True(Wait(cb => a.OpenData(key, cb)).Success);
            // While a holds the key, b can neither open it nor get a positive answer from
            // QuestionLock.
            Assert.False(Wait(cb => b.OpenData(key, cb)).Success);
            Assert.False(Wait(cb => b.QuestionLock(key, cb)).Success);

            a.CloseData(key);
            // CloseData takes no callback, so a short pause gives the server time to release the
            // key before b tries again.
            Thread.Sleep(300);
            Assert.True(Wait(cb => b.OpenData(key, cb)).Success);
            a.SystemExit();
            b.SystemExit();
        }

        [Fact]
        public void EveryVisibleRibbonCommandOpensItsFrameOrForm()
        {
            EnsureServer();
            var failures = new List<string>();
            var opened = new List<string>();
            FormDriver.WhenShown<LoginForm>(login => FillLogin(login, "admin", "admin"));
            FormDriver.WhenShown<MainForm>(main =>
            {
                // The tab control is searched for recursively by name, because it is nested inside
                // the main window.
                XtraTabControl tabs = main.Controls.Find("_tabCtrl", true).OfType<XtraTabControl>().Single();
                // The commands are copied to a list first, because clicking them can change the
                // ribbon.
                foreach (BarItem item in VisibleCommands(main).ToList())
                {
                    // 退出 and 注销 are skipped, since clicking them would leave the main window
                    // before every command has been tried.
                    if (item.Caption == "退出" || item.Caption == "注销")
                        continue;
                    int pages = tabs.TabPages.Count, forms = Application.OpenForms.Count;
                    try
                    {
                        item.PerformClick();
                        // DoEvents lets the frame or form opened by the command show and load now,
                        // so its errors surface inside this try.
                        Application.DoEvents();
                        opened.Add(item.Caption);
                    }
                    catch (Exception ex)
                    {
                        // GetBaseException gives the innermost cause, since a failure may arrive
                        // wrapped in another exception.
                        failures.Add(item.Caption + ": " + ex.GetBaseException());
                    }
                }
                main.Close();
            });
            using (var closer = new WindowCloser(typeof(LoginForm), typeof(MainForm)))
            {
                RunProgram();
                // An error dialog shown by the program is closed by WindowCloser and recorded by
                // its type name, so its presence fails the test here.
                Assert.DoesNotContain(closer.Texts, text => text.Contains("UnhandledExceptionDialog"));
            }
            Assert.Empty(failures);
            Assert.NotEmpty(opened);
        }
    }
}
