// Stand-in for the host runtime's session manager and its message object, which the host keeps in
// the session under "SessionManager" and which FillMessageObject writes error entries into.

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>
    /// Hands out one message object for the whole session.
    /// </summary>
    public class SessionManager : ISessionManager
    {
        private readonly Message oMessage = new Message();

        public IMessage GetMessageObject()
        {
            return oMessage;
        }
    }

    /// <summary>
    /// Keeps every entry added, in order, each as its five values in the order AddMessage takes them.
    /// </summary>
    public class Message : IMessage
    {
        public readonly System.Collections.Generic.List<string[]> Entries = new System.Collections.Generic.List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrSource, string sErrSeverity)
        {
            Entries.Add(new string[] { sErrNumber, sErrMessage, sMethod, sErrSource, sErrSeverity });
        }
    }
}
