/*
 * xUnit tests call every hook of the callout, once with a generic Dictionary and once with a
 * Hashtable as the context collection. A member is called through IILBO, IContext or IIlboCallOut
 * where it is declared there, and on the class otherwise. The constructor snapshots the by-ref
 * fields into oPassed, and most tests end with AssertNothingChanged, which compares the fields to
 * that snapshot and checks that each collection still holds only its one item. Results are checked
 * against fixed values: true, empty strings, null, or a count of one. The two FillMessageObject
 * tests set the static HttpContext.Current and set it back to null.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
using isuaddsto_;
using Xunit;

namespace tests
{
    /// <summary>
    /// The callout's members, called as the host calls them: through IILBO, IContext and
    /// IIlboCallOut where the member is declared there, on the class where it is not.
    /// </summary>
    public class isuaddstoentTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test gets a fresh
        /// callout and fresh fields.
        /// </summary>
        private readonly isuaddstoent oCallOut = new isuaddstoent();
        /// <summary>
        /// The constructor assigns the one callout to all three interface fields, so a call through
        /// any of them reaches the same object as oCallOut.
        /// </summary>
        private readonly IILBO ILBO;
        private readonly IIlboCallOut ICallOut;
        /// <summary>
        /// This field and the ones after it are not readonly because the tests pass them by ref to
        /// the hooks, which C# does not allow for a readonly field outside the constructor.
        /// </summary>
        private IContext ISMContext;
        private ISessionManager ISManager = new SessionManager();
        private IMessage IMsg;
        private IScreenObjectLauncher IHandler = null;
        private IDataBroker IDBroker = null;
        private bool bServiceResult = true;
        /// <summary>
        /// Passed by ref to every _ErrHdlr hook as the caught error; after the handlers run, the
        /// same exception is expected to still be in exx.
        /// </summary>
        private System.Exception exx = new Exception("pending");
        /// <summary>
        /// Each collection holds one item, so a hook that adds or removes an item, or changes the
        /// WH1 value, is caught by AssertNothingChanged.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> htDictionary = new System.Collections.Generic.Dictionary<string, object> { { "warehouse", "WH1" } };
        private System.Collections.Hashtable htTable = new System.Collections.Hashtable { { "warehouse", "WH1" } };
        /// <summary>
        /// Holds the by-ref field values as they were after construction. bServiceResult is boxed
        /// into it, so a test that changes the flag must also change that slot.
        /// </summary>
        private readonly object[] oPassed;

        /// <summary>
        /// Field initializers run before this body, so ISManager already exists when its message
        /// object is fetched.
        /// </summary>
        public isuaddstoentTests()
        {
            ILBO = oCallOut;
            ICallOut = oCallOut;
            ISMContext = oCallOut;
            IMsg = ISManager.GetMessageObject();
            // The order here must match the array built in AssertNothingChanged, since the two
            // arrays are compared position by position.
            oPassed = new object[] { ISMContext, ISManager, IMsg, bServiceResult, exx, htDictionary, htTable };
        }

        /// <summary>
        /// Every by-ref argument still holds what the test passed, and both context collections hold
        /// their one item.
        /// </summary>
        private void AssertNothingChanged()
        {
            // Fails if any by-ref field now holds a value that does not equal its snapshot in
            // oPassed.
            Assert.Equal(oPassed, new object[] { ISMContext, ISManager, IMsg, bServiceResult, exx, htDictionary, htTable });
            // Assert.Single fails unless the collection has exactly one item, and returns that
            // item.
            Assert.Equal("WH1", Assert.Single(htDictionary).Value);
            // A Hashtable enumerates DictionaryEntry values, hence the cast.
            Assert.Equal("WH1", ((DictionaryEntry)Assert.Single(htTable)).Value);
            // IHandler and IDBroker are not in the snapshot; they start null and are checked
            // directly.
            Assert.Null(IHandler);
            Assert.Null(IDBroker);
        }

        /// <summary>
        /// Every task hook, and PerformTask itself, is expected to succeed with an empty URL; a
        /// null URL would fail this equality.
        /// </summary>
        private static void AssertTask(bool bResult, string sTargetURL)
        {
            Assert.True(bResult);
            Assert.Equal("", sTargetURL);
        }

        /// <summary>
        /// Builds the same request and session as the example, but stores nothing in the session,
        /// which the test without a session manager relies on.
        /// </summary>
        private static HttpContext NewContextWithSession()
        {
            HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new System.IO.StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(oContext, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            return oContext;
        }

        [Fact]
        public void ScreenSetUpHooksReturnTrueAndChangeNothing()
        {
            // All results are computed while the array is built, before Assert.All checks any of
            // them, so a hook that throws fails the test first. Hashtable overloads are called on
            // oCallOut because the interface declares only the Dictionary forms.
            Assert.All(new bool[] {
                ICallOut.Constructor_Start(ref htDictionary), oCallOut.Constructor_Start(ref htTable),
                oCallOut.Constructor_After_InitializeControls(ref htDictionary), oCallOut.Constructor_After_InitializeControls(ref htTable),
                oCallOut.Constructor_After_AddViewInfo(ref htDictionary), oCallOut.Constructor_After_AddViewInfo(ref htTable),
                ICallOut.Constructor_End(ref htDictionary), oCallOut.Constructor_End(ref htTable) }, Assert.True);
            // The void hooks can fail only by throwing or by changing the by-ref fields, which the
            // final AssertNothingChanged checks.
            ICallOut.InitializeControls_Start(ref htDictionary);
            oCallOut.InitializeControls_Start(ref htTable);
            ICallOut.InitializeControls_End(ref htDictionary);
            oCallOut.InitializeControls_End(ref htTable);
            oCallOut.InitializeControls_ErrHdlr(ref htDictionary, ref exx);
            oCallOut.InitializeControls_ErrHdlr(ref htTable, ref exx);
            ICallOut.AddViewInfo_Start(ref htDictionary);
            oCallOut.AddViewInfo_Start(ref htTable);
            oCallOut.AddViewInfo_After_Context(ref htDictionary, ref ISManager, ref ISMContext);
            oCallOut.AddViewInfo_After_Context(ref htTable, ref ISManager, ref ISMContext);
            ICallOut.AddViewInfo_End(ref htDictionary, ref ISManager, ref ISMContext);
            oCallOut.AddViewInfo_End(ref htTable, ref ISManager, ref ISMContext);
            oCallOut.AddViewInfo_ErrHdlr(ref htDictionary, ref ISManager, ref ISMContext, ref exx);
            oCallOut.AddViewInfo_ErrHdlr(ref htTable, ref ISManager, ref ISMContext, ref exx);
            AssertNothingChanged();
        }

        [Fact]
        public void ResetControlsAndItsHooksChangeNothing()
        {
            // ResetControls runs first, followed by its three hooks in both collection forms.
            ILBO.ResetControls();
            oCallOut.ResetControls_Start(ref htDictionary);
            oCallOut.ResetControls_Start(ref htTable);
            oCallOut.ResetControls_End(ref htDictionary);
            oCallOut.ResetControls_End(ref htTable);
            oCallOut.ResetControls_ErrHdlr(ref htDictionary, ref exx);
            oCallOut.ResetControls_ErrHdlr(ref htTable, ref exx);
            AssertNothingChanged();
        }

        [Fact]
        public void GetControlGivesNullForAnyId()
        {
            // Passed by ref to every hook, so it is checked afterwards to still hold the ID
            // passed.
            string sControlID = "btn_issue";
            Assert.All(new object[] {
                ILBO.GetControl(sControlID),
                oCallOut.GetControl_Start(ref htDictionary, ref sControlID), oCallOut.GetControl_Start(ref htTable, ref sControlID),
                oCallOut.GetControl_End(ref htDictionary, ref sControlID), oCallOut.GetControl_End(ref htTable, ref sControlID),
                oCallOut.GetControl_ErrHdlr(ref htDictionary, ref sControlID, ref exx), oCallOut.GetControl_ErrHdlr(ref htTable, ref sControlID, ref exx) }, Assert.Null);
            Assert.Equal("btn_issue", sControlID);
            AssertNothingChanged();
        }

        [Fact]
        public void DataItemsKeepNothingAndCountOneInstance()
        {
            string sLinkID = "ml_issue", sDataItemName = "qty", sValue = "5";
            // Instance 2 rather than 1, so the count of 1 expected below differs from the instance
            // that was set.
            long nInstance = 2;
            ILBO.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            oCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htDictionary);
            oCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htTable);
            oCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htDictionary);
            oCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htTable);
            oCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htDictionary, ref exx);
            oCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htTable, ref exx);
            // Every read, through the screen and through each hook, is expected to be empty even
            // after the set.
            Assert.All(new string[] {
                ILBO.GetDataItem(sLinkID, sDataItemName, nInstance),
                oCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htDictionary), oCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htTable),
                oCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htDictionary), oCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htTable),
                oCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htDictionary, ref exx), oCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htTable, ref exx) },
                sItem => Assert.Equal("", sItem));
            // 1L keeps the expected value long, so it is compared with the long results as the
            // same type.
            Assert.All(new long[] {
                ILBO.GetDataItemInstances(sLinkID, sDataItemName),
                oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htDictionary), oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htTable),
                oCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htDictionary), oCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htTable),
                oCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htDictionary, ref exx), oCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htTable, ref exx) },
                nCount => Assert.Equal(1L, nCount));
            // nInstance is boxed as long, so it equals the boxed 2L; a boxed int 2 would not be
            // equal.
            Assert.Equal(new object[] { "ml_issue", "qty", 2L, "5" }, new object[] { sLinkID, sDataItemName, nInstance, sValue });
            AssertNothingChanged();
        }

        [Fact]
        public void GetVariableGivesNull()
        {
            string sVariable = "user";
            // The screen call and both overloads are each expected to return null.
            Assert.Null(ILBO.GetVariable(sVariable));
            Assert.Null(oCallOut.GetVariable(ref sVariable, ref htDictionary));
            Assert.Null(oCallOut.GetVariable(ref sVariable, ref htTable));
            AssertNothingChanged();
        }

        [Fact]
        public void PerformTaskSucceedsWithNoTargetURL()
        {
            string sTargetURL;
            AssertTask(ILBO.PerformTask("btn_issue", "click", "", out sTargetURL), sTargetURL);
            AssertTask(ICallOut.PerformTask_Start("btn_issue", "click", "", out sTargetURL, ref htDictionary), sTargetURL);
            AssertTask(oCallOut.PerformTask_Start("btn_issue", "click", "", out sTargetURL, ref htTable), sTargetURL);
            AssertTask(oCallOut.PerformTask_After_Context("btn_issue", "click", "", out sTargetURL, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            AssertTask(oCallOut.PerformTask_After_Context("btn_issue", "click", "", out sTargetURL, ref htTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            AssertTask(oCallOut.PerformTask_Before_ExecuteService("btn_issue", "click", "", out sTargetURL, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            AssertTask(oCallOut.PerformTask_Before_ExecuteService("btn_issue", "click", "", out sTargetURL, ref htTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            // From here on the service is reported as failed, to check that the after-service and
            // end hooks still return true. oPassed[3] is updated so that AssertNothingChanged
            // expects false.
            bServiceResult = false;
            oPassed[3] = false;
            AssertTask(oCallOut.PerformTask_After_ExecuteService("btn_issue", "click", "", out sTargetURL, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            AssertTask(oCallOut.PerformTask_After_ExecuteService("btn_issue", "click", "", out sTargetURL, ref htTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            AssertTask(ICallOut.PerformTask_End("btn_issue", "click", "", out sTargetURL, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            AssertTask(oCallOut.PerformTask_End("btn_issue", "click", "", out sTargetURL, ref htTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            // The error handlers are expected to return true as well, with the pending exception
            // left in exx.
            AssertTask(oCallOut.PerformTask_ErrHdlr("btn_issue", "click", "", out sTargetURL, ref htDictionary, ref exx), sTargetURL);
            AssertTask(oCallOut.PerformTask_ErrHdlr("btn_issue", "click", "", out sTargetURL, ref htTable, ref exx), sTargetURL);
            AssertNothingChanged();
        }

        [Fact]
        public void ScreenDataLeavesTheNodeAsPassed()
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml("<screen tab=\"main\"><item name=\"qty\">5</item></screen>");
            System.Xml.XmlNode nodeScreenInfo = xmlDoc.DocumentElement;
            // The text is recorded before any call, so the content after all calls can be compared
            // with it.
            string sOuterXml = nodeScreenInfo.OuterXml, sTabName = "main", sTaskName = "issue";
            ILBO.GetScreenData(sTabName, nodeScreenInfo);
            ILBO.UpdateScreenData(sTabName, nodeScreenInfo);
            ILBO.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            oCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htDictionary);
            oCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htTable);
            oCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htDictionary);
            oCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htTable);
            oCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htDictionary, ref exx);
            oCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htTable, ref exx);
            oCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htDictionary);
            oCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htTable);
            oCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htDictionary);
            oCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htTable);
            oCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htDictionary);
            oCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htTable);
            oCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htDictionary, ref exx);
            oCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htTable, ref exx);
            // The GetTaskData hooks take no context collection, so each is called only once.
            oCallOut.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oCallOut.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oCallOut.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref exx);
            // Assert.Same checks that no hook replaced the node passed by ref; the next line
            // checks that its content is unchanged.
            Assert.Same(xmlDoc.DocumentElement, nodeScreenInfo);
            Assert.Equal(sOuterXml, nodeScreenInfo.OuterXml);
            AssertNothingChanged();
        }

        [Fact]
        public void PreProcessStepsAndHooksReturnTrue()
        {
            Assert.All(new bool[] {
                ILBO.PreProcess1(), ILBO.PreProcess2(), ILBO.PreProcess3(),
                oCallOut.PreProcess1_Start(ref htDictionary), oCallOut.PreProcess1_Start(ref htTable),
                oCallOut.PreProcess1_End(ref htDictionary), oCallOut.PreProcess1_End(ref htTable),
                oCallOut.PreProcess1_ErrHdlr(ref htDictionary, ref exx), oCallOut.PreProcess1_ErrHdlr(ref htTable, ref exx),
                oCallOut.PreProcess2_Start(ref htDictionary), oCallOut.PreProcess2_Start(ref htTable),
                oCallOut.PreProcess2_After_ExecuteService(ref htDictionary), oCallOut.PreProcess2_After_ExecuteService(ref htTable),
                oCallOut.PreProcess2_End(ref htDictionary), oCallOut.PreProcess2_End(ref htTable),
                oCallOut.PreProcess2_ErrHdlr(ref htDictionary, ref exx), oCallOut.PreProcess2_ErrHdlr(ref htTable, ref exx),
                oCallOut.PreProcess3_Start(ref htDictionary), oCallOut.PreProcess3_Start(ref htTable),
                oCallOut.PreProcess3_After_ExecuteService(ref htDictionary), oCallOut.PreProcess3_After_ExecuteService(ref htTable),
                oCallOut.PreProcess3_End(ref htDictionary), oCallOut.PreProcess3_End(ref htTable),
                oCallOut.PreProcess3_ErrHdlr(ref htDictionary, ref exx), oCallOut.PreProcess3_ErrHdlr(ref htTable, ref exx) }, Assert.True);
            AssertNothingChanged();
        }

        [Fact]
        public void ContextValuesAreNotKept()
        {
            string sContextName = "warehouse";
            // WH2 differs from the WH1 in both collections, so a hook that wrote it into a
            // collection would fail AssertNothingChanged.
            object sContextValue = "WH2";
            ISMContext.SetContextValue(sContextName, sContextValue);
            oCallOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref htDictionary);
            oCallOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref htTable);
            oCallOut.SetContextValue_End(ref sContextName, ref sContextValue, ref htDictionary);
            oCallOut.SetContextValue_End(ref sContextName, ref sContextValue, ref htTable);
            oCallOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htDictionary, ref exx);
            oCallOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htTable, ref exx);
            // After a set, GetContextValue is expected to return true rather than the value set.
            Assert.Equal(true, ISMContext.GetContextValue(sContextName));
            Assert.All(new object[] {
                oCallOut.GetContextValue_Start(ref sContextName, ref htDictionary), oCallOut.GetContextValue_Start(ref sContextName, ref htTable),
                oCallOut.GetContextValue_End(ref sContextName, ref htDictionary), oCallOut.GetContextValue_End(ref sContextName, ref htTable),
                oCallOut.GetContextValue_ErrHdlr(ref sContextName, ref htDictionary, ref exx), oCallOut.GetContextValue_ErrHdlr(ref sContextName, ref htTable, ref exx) }, Assert.Null);
            // Both by-ref arguments must come back unchanged from every hook.
            Assert.Equal(new object[] { "warehouse", "WH2" }, new object[] { sContextName, sContextValue });
            AssertNothingChanged();
        }

        [Fact]
        public void GetDisplayURLGivesEmpty()
        {
            string sTabName = "main";
            // Each URL is expected to be empty, not null, and the tab name passed by ref must stay
            // "main".
            Assert.All(new string[] {
                ILBO.GetDisplayURL(sTabName), oCallOut.GetDisplayURL_Start(ref sTabName),
                oCallOut.GetDisplayURL_End(ref sTabName), oCallOut.GetDisplayURL_ErrHdlr(ref sTabName, ref exx) },
                sURL => Assert.Equal("", sURL));
            Assert.Equal("main", sTabName);
            AssertNothingChanged();
        }

        [Fact]
        public void ExecuteServiceHooksReturnTrueAndKeepTheServiceName()
        {
            // The hooks take the name by ref, so it is checked to be unchanged after all three
            // calls.
            string sServiceName = "add_stock_issue";
            Assert.True(ICallOut.ExecuteService_Start(ref sServiceName));
            Assert.True(ICallOut.ExecuteService_End(ref sServiceName));
            Assert.True(oCallOut.ExecuteService_ErrHdlr(ref sServiceName, ref exx));
            Assert.Equal("add_stock_issue", sServiceName);
            AssertNothingChanged();
        }

        [Fact]
        public void AsyncHooksReturnTrue()
        {
            // No callback and a null IAsyncResult are passed, so no asynchronous operation is
            // started. Only the Dictionary forms of these hooks are called.
            VWRequestState reqState = new VWRequestState();
            IAsyncResult ar = null;
            Assert.All(new bool[] {
                ICallOut.BeginPerformTask_Start(null, reqState, ref htDictionary),
                oCallOut.BeginPerformTask_After_Context(null, reqState, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker),
                oCallOut.BeginPerformTask_Before_ExecuteService(null, reqState, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker),
                oCallOut.BeginPerformTask_After_ExecuteService(null, reqState, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult),
                oCallOut.BeginPerformTask_End(null, reqState, ref htDictionary),
                oCallOut.BeginPerformTask_ErrHdlr(null, reqState, ref htDictionary, ref exx),
                oCallOut.EndPerformTask_Start(ar),
                oCallOut.EndPerformTask_After_Context(ar, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker),
                oCallOut.EndPerformTask_After_ExecuteService(ar, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult),
                ICallOut.EndPerformTask_End(ar, ref htDictionary, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult),
                oCallOut.EndPerformTask_ErrHdlr(ar, ref htDictionary, ref exx),
                oCallOut.BeginExecuteService_Start(null, reqState),
                oCallOut.BeginExecuteService_ErrHdlr(null, reqState, ref exx),
                oCallOut.EndExecuteService_End(ref ar),
                oCallOut.EndExecuteService_ErrHdlr(ref ar, ref exx) }, Assert.True);
            AssertNothingChanged();
        }

        [Fact]
        public void FillMessageObjectAddsOneEntryToTheSessionMessageObject()
        {
            // HttpContext.Current is static; this session is given the test's manager, so the
            // added entry should appear in IMsg.
            HttpContext.Current = NewContextWithSession();
            HttpContext.Current.Session["SessionManager"] = ISManager;
            oCallOut.FillMessageObject("isuaddstoent : PerformTask()", "ILBO0009", "Stock not available");
            // Cleared before asserting, so later tests start without a request.
            HttpContext.Current = null;
            // The entry follows the AddMessage order: number, message, method, then an empty
            // source and severity 5, neither of which the call passes.
            Assert.Equal(new string[] { "ILBO0009", "Stock not available", "isuaddstoent : PerformTask()", "", "5" }, Assert.Single(((Message)IMsg).Entries));
        }

        [Fact]
        public void FillMessageObjectReturnsWithoutARequestOrASessionManager()
        {
            // Runs first with no request at all, then with a request whose session has no
            // "SessionManager" item. Record.Exception returns null when the call does not throw.
            HttpContext.Current = null;
            Assert.Null(Record.Exception(() => oCallOut.FillMessageObject("isuaddstoent : PerformTask()", "ILBO0009", "no request")));
            HttpContext.Current = NewContextWithSession();
            Assert.Null(Record.Exception(() => oCallOut.FillMessageObject("isuaddstoent : PerformTask()", "ILBO0009", "no session manager")));
            HttpContext.Current = null;
        }
    }
}
