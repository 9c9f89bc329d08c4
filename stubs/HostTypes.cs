// Stand-in for the types of the host runtime that loads and calls the callout. That runtime is not
// available here, so each type holds only the members that src/isuaddstoent.cs and its host's part
// (example/) use.
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>
    /// The screen members that the host calls on a callout.
    /// </summary>
    public interface IILBO
    {
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    public interface IContext
    {
        void SetContextValue(string sContextName, object sContextValue);
        object GetContextValue(string sContextName);
    }

    public interface IGlobalVariable
    {
    }

    /// <summary>
    /// The session's manager, kept in the session under "SessionManager".
    /// </summary>
    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    /// <summary>
    /// The session's message object, which collects error entries.
    /// </summary>
    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrSource, string sErrSeverity);
    }

    public interface IScreenObjectLauncher
    {
    }

    public interface IDataBroker
    {
    }
}

namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}

namespace Ramco.VW.RT.State
{
    public class VWRequestState
    {
    }
}

namespace Plf.Ramco.WebCallout.Interface
{
    /// <summary>
    /// The hooks that the host calls on a callout while it builds a screen and performs a task.
    /// </summary>
    public interface IIlboCallOut
    {
        bool Constructor_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems);
        void InitializeControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems);
        void InitializeControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems);
        void AddViewInfo_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems);
        void AddViewInfo_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
        bool Constructor_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems);
        bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems);
        bool ExecuteService_Start(ref string sServiceName);
        bool ExecuteService_End(ref string sServiceName);
        bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
        bool BeginPerformTask_Start(System.AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems);
        bool EndPerformTask_End(System.IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
    }
}
