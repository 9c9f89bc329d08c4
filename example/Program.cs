// Does the host runtime's part for one pass of the add stock issue screen: a request whose session
// holds the session manager under "SessionManager", then the callout called through IILBO,
// IContext and IIlboCallOut, with one line printed for each call.
using System;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
using isuaddsto_;

namespace example
{
    public class Program
    {
        /// <summary>
        /// Builds the request and session before any callout call, because the FillMessageObject
        /// call at the end is expected, as the tests show, to reach the message object through the
        /// session's "SessionManager" entry. Without that entry, nothing would be added to IMsg.
        /// </summary>
        public static void Main(string[] args)
        {
            ISessionManager ISManager = new SessionManager();
            // A request with an empty file name and query string, and a response writing to an
            // in-memory writer, are enough to form a context, but Session stays null until the
            // next step attaches session state.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new System.IO.StringWriter()));
            // Attaches an in-process, writable session with a 20-minute timeout, marked new and
            // cookie based. Without it HttpContext.Current.Session is null and the assignment that
            // follows throws.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // The same manager whose message object is read below, so entries added through the
            // session land in IMsg, which is printed at the end.
            HttpContext.Current.Session["SessionManager"] = ISManager;

            // One object seen through three interfaces; every call below reaches this single
            // instance, so anything one interface call stores is visible to the others.
            isuaddstoent oCallOut = new isuaddstoent();
            IILBO ILBO = oCallOut;
            IContext ISMContext = oCallOut;
            IIlboCallOut ICallOut = oCallOut;
            // Passed by ref to every hook, so a hook that replaces the dictionary hands the
            // replacement to all later hooks.
            System.Collections.Generic.Dictionary<string, object> htContextItems = new System.Collections.Generic.Dictionary<string, object>();
            // The stub manager returns the same Message on every call, which is what makes the
            // cast to Message when printing the entries valid.
            IMessage IMsg = ISManager.GetMessageObject();
            // No launcher or data broker exists here, so null is passed for them. bServiceResult
            // true reports the service as succeeded to PerformTask_End.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            bool bServiceResult = true;
            // Left unassigned; each call with an out argument assigns it before it is printed.
            string sTargetURL;

            // Bool results print as True or False; the void hooks can only be reported as done.
            Console.WriteLine("Constructor_Start: " + ICallOut.Constructor_Start(ref htContextItems));
            ICallOut.InitializeControls_Start(ref htContextItems);
            Console.WriteLine("InitializeControls_Start: done");
            ICallOut.InitializeControls_End(ref htContextItems);
            Console.WriteLine("InitializeControls_End: done");
            ICallOut.AddViewInfo_Start(ref htContextItems);
            Console.WriteLine("AddViewInfo_Start: done");
            ICallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Console.WriteLine("AddViewInfo_End: done");
            Console.WriteLine("Constructor_End: " + ICallOut.Constructor_End(ref htContextItems));

            // Sets instance 1 and reads it back. The quotes make an empty result visible, and the
            // tests expect an empty string and one instance whatever was set.
            ILBO.SetDataItem("ml_issue", "qty", 1, "5");
            Console.WriteLine("SetDataItem(ml_issue, qty, 1, 5): done");
            Console.WriteLine("GetDataItem(ml_issue, qty, 1): \"" + ILBO.GetDataItem("ml_issue", "qty", 1) + "\"");
            Console.WriteLine("GetDataItemInstances(ml_issue, qty): " + ILBO.GetDataItemInstances("ml_issue", "qty"));
            // Show prints null explicitly, since concatenating a null reference would print
            // nothing.
            Console.WriteLine("GetControl(btn_issue): " + Show(ILBO.GetControl("btn_issue")));
            Console.WriteLine("PreProcess1: " + ILBO.PreProcess1());
            Console.WriteLine("PreProcess2: " + ILBO.PreProcess2());
            Console.WriteLine("PreProcess3: " + ILBO.PreProcess3());

            // Operands are evaluated left to right, so the call assigns sTargetURL before the same
            // line reads it.
            Console.WriteLine("PerformTask_Start: " + ICallOut.PerformTask_Start("btn_issue", "click", "", out sTargetURL, ref htContextItems) + ", sTargetURL \"" + sTargetURL + "\"");
            Console.WriteLine("PerformTask(btn_issue, click): " + ILBO.PerformTask("btn_issue", "click", "", out sTargetURL) + ", sTargetURL \"" + sTargetURL + "\"");
            string sServiceName = "add_stock_issue";
            // The name is read into the text before the call, so a hook that renamed the service
            // by ref would show the new name only in the next printed line.
            Console.WriteLine("ExecuteService_Start(" + sServiceName + "): " + ICallOut.ExecuteService_Start(ref sServiceName));
            Console.WriteLine("ExecuteService_End(" + sServiceName + "): " + ICallOut.ExecuteService_End(ref sServiceName));
            Console.WriteLine("PerformTask_End: " + ICallOut.PerformTask_End("btn_issue", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult) + ", sTargetURL \"" + sTargetURL + "\"");

            // One node goes through all three calls and its OuterXml is printed after each, so a
            // change made by one call is carried into the next.
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml("<screen tab=\"main\"><item name=\"qty\">5</item></screen>");
            System.Xml.XmlNode nodeScreenInfo = xmlDoc.DocumentElement;
            ILBO.GetScreenData("main", nodeScreenInfo);
            Console.WriteLine("GetScreenData(main): " + nodeScreenInfo.OuterXml);
            ILBO.UpdateScreenData("main", nodeScreenInfo);
            Console.WriteLine("UpdateScreenData(main): " + nodeScreenInfo.OuterXml);
            ILBO.GetTaskData("main", "issue", nodeScreenInfo);
            Console.WriteLine("GetTaskData(main, issue): " + nodeScreenInfo.OuterXml);

            // The tests expect GetContextValue to return true after a set, not the value that was
            // set.
            ISMContext.SetContextValue("warehouse", "WH1");
            Console.WriteLine("SetContextValue(warehouse, WH1): done");
            Console.WriteLine("GetContextValue(warehouse): " + ISMContext.GetContextValue("warehouse"));
            Console.WriteLine("GetVariable(user): " + Show(ILBO.GetVariable("user")));
            Console.WriteLine("GetDisplayURL(main): \"" + ILBO.GetDisplayURL("main") + "\"");
            ILBO.ResetControls();
            Console.WriteLine("ResetControls: done");
            // No callback and an empty request state; EndPerformTask_End then gets a null
            // IAsyncResult, since no asynchronous operation is started.
            Console.WriteLine("BeginPerformTask_Start: " + ICallOut.BeginPerformTask_Start(null, new VWRequestState(), ref htContextItems));
            Console.WriteLine("EndPerformTask_End: " + ICallOut.EndPerformTask_End(null, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));

            // Not declared on any of the three interfaces, so it is called on the class. The
            // arguments are the method text, the error number and the message, which the tests
            // expect to be stored as number, message, method, an empty source and severity 5.
            oCallOut.FillMessageObject("isuaddstoent : PerformTask(sControlID = \"btn_issue\")", "ILBO0009", "Stock not available");
            Console.WriteLine("FillMessageObject(ILBO0009): done");
            // Each entry holds the five AddMessage values in their order, joined with a bar.
            foreach (string[] sEntry in ((Message)IMsg).Entries)
            {
                Console.WriteLine("Message entry: " + string.Join(" | ", sEntry));
            }
        }

        /// <summary>
        /// Returns "null" for a null reference, otherwise the value's ToString.
        /// </summary>
        private static string Show(object oValue)
        {
            return oValue == null ? "null" : oValue.ToString();
        }
    }
}
