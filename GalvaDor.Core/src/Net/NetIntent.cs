/*
 * Lists the message kinds exchanged with the application server, each pinned to an explicit
 * number.
 */
namespace GalvaDor.Net
{
    /// <summary>
    /// 与应用服务器往来消息的意图；数值固定，客户端与服务器按数值约定
    /// </summary>
    public enum NetIntent
    {
        /// <summary>
        /// New kinds need unused numbers, and existing members keep theirs even if entries are
        /// moved or removed.
        /// </summary>
        LoginSrv = 1,
        ForceLoginSrv = 2,
        PrefetchEmployeeNames = 3,
        CheckOnline = 4,
        QueryEmployeeOnline = 5,
        AnswerOnlineEmployeeName = 6,
        QuestionLock = 7,
        OpenData = 8,
        CloseData = 9,
        SystemExit = 10,
        RequestAttachFolder = 11,
        Notification = 12,
        QueryEmployeeLogin = 13,
        QuestionOffLineNotification = 14,
        ReloadSoftConfig = 15,
        ServerExit = 16,
        BroadcastDBChange = 17
    }
}
