/*
 * Checks the part-to-part-group hook class through the three interfaces the screen runtime reaches
 * it by: the screen, the context and the callout interface. xUnit builds a new instance of this
 * class for each test, so every test gets its own hook object, request and session manager, and
 * Dispose clears the current request afterwards. Most callout hooks have one overload taking a
 * Dictionary and one taking a Hashtable of screen items, so each is called with both. The job
 * tests check results and that by-reference arguments come back unchanged. The last two tests
 * cover FillMessageObject, inside a request and outside one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Xunit;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;

namespace prtaddpartgp_.Tests
{
    /// <summary>
    /// Each test runs inside a request whose session holds the runtime's session manager, and holds
    /// the hook class as the runtime does. A hook that fails records a message, so every job test
    /// ends by checking that the session's message list is still empty.
    /// </summary>
    public class PartMapPartGroupTests : IDisposable
    {
        /// <summary>
        /// Never passed by reference, so it can stay readonly; the same instance is also used as
        /// the context.
        /// </summary>
        private readonly PartMapPartGroup hooks = new PartMapPartGroup();
        /// <summary>
        /// The list held by the session's manager, which FillMessageObject is expected to add to.
        /// </summary>
        private readonly MessageList messages;

        /// <summary>
        /// The fields below are passed by reference to the hooks, so they can't be readonly: C#
        /// allows a readonly field as a ref argument only inside the constructor.
        /// </summary>
        private Dictionary<string, object> items = new Dictionary<string, object> { { "PartNo", "P100" }, { "PartGroup", "G10" } };
        /// <summary>
        /// Same items as the dictionary, for the Hashtable overloads.
        /// </summary>
        private Hashtable table = new Hashtable { { "PartNo", "P100" }, { "PartGroup", "G10" } };
        private XmlNode node = new XmlDocument().CreateElement("screen");
        private ISessionManager manager = new SessionManager();
        private IContext context;
        private IMessage message;
        private IScreenObjectLauncher launcher;
        private IDataBroker broker;
        /// <summary>
        /// Handed to every error-handler hook; one test checks its message is still "raised"
        /// afterwards.
        /// </summary>
        private Exception error = new Exception("raised");
        /// <summary>
        /// Passed by reference as the service result; the asynchronous test checks it is still
        /// true.
        /// </summary>
        private bool serviceResult = true;
        /// <summary>
        /// url is left unassigned because it is only ever an out argument.
        /// </summary>
        private string url, tab = "main", task = "save", link = "link", item = "partno", value = "P100";
        private long instance = 1;

        /// <summary>
        /// The request and its session manager must exist before any hook runs. The message field
        /// is set to the same list so a test can check that no hook replaced the reference.
        /// </summary>
        public PartMapPartGroupTests()
        {
            StartRequest(manager);
            messages = (MessageList)manager.GetMessageObject();
            context = hooks;
            message = messages;
        }

        /// <summary>
        /// Clears the request so the next test, or code outside the tests, does not see this one's
        /// session.
        /// </summary>
        public void Dispose()
        {
            HttpContext.Current = null;
        }

        /// <summary>
        /// With a null manager the session is created without the "SessionManager" entry, which the
        /// last test uses.
        /// </summary>
        private static void StartRequest(ISessionManager sessionManager)
        {
            HttpContext request = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(request, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = request;
            if (sessionManager != null)
                request.Session["SessionManager"] = sessionManager;
        }

        /// <summary>
        /// Expects no control, empty strings, one instance, no variable, true from tasks and
        /// pre-processing, an unchanged node and no message.
        /// </summary>
        [Fact]
        public void ScreenInterfaceGivesNoControlEmptyItemsOneInstanceAndLetsTasksGoOn()
        {
            IILBO screen = hooks;
            Assert.Null(screen.GetControl("btnSave"));
            screen.SetDataItem(link, item, instance, value);
            Assert.Equal("", screen.GetDataItem(link, item, instance));
            Assert.Equal(1, screen.GetDataItemInstances(link, item));
            Assert.Null(screen.GetVariable("PartGroup"));
            // url is checked after the call, because the call assigns it.
            Assert.True(screen.PerformTask("btnSave", "click", "", out url));
            Assert.Equal("", url);
            Assert.True(screen.PreProcess1() && screen.PreProcess2() && screen.PreProcess3());
            screen.ResetControls();
            screen.UpdateScreenData(tab, node);
            screen.GetScreenData(tab, node);
            screen.GetTaskData(tab, task, node);
            // All three screen-data calls must leave the element with no attributes or children.
            Assert.Equal("<screen />", node.OuterXml);
            Assert.Equal("", screen.GetDisplayURL(tab));
            Assert.Empty(messages.Messages);
        }

        /// <summary>
        /// SetContextValue stores nothing that GetContextValue gives back: it returns true for the
        /// name just set and also for an empty name.
        /// </summary>
        [Fact]
        public void ContextGivesTrueForEveryNameAndKeepsNothingSet()
        {
            context.SetContextValue("PartGroup", "G10");
            // The result is a boxed bool, so it is compared with true as an object.
            Assert.Equal(true, context.GetContextValue("PartGroup"));
            Assert.Equal(true, context.GetContextValue(""));
            Assert.Empty(messages.Messages);
        }

        /// <summary>
        /// Runs every construction, view and reset hook with both item collections and checks that
        /// none replaces or alters its by-reference arguments.
        /// </summary>
        [Fact]
        public void SetUpHooksLetConstructionGoOnAndLeaveTheirArguments()
        {
            IIlboCallOut callout = hooks;
            // Keeps the original reference, so the check below can tell whether a hook assigned a
            // new dictionary to items.
            Dictionary<string, object> givenItems = items;
            // && stops at the first false. Both overloads are called only when the first gives
            // true, and a false fails the assert either way.
            Assert.True(callout.Constructor_Start(ref items) && callout.Constructor_Start(ref table));
            callout.InitializeControls_Start(ref items); callout.InitializeControls_Start(ref table);
            Assert.True(callout.Constructor_After_InitializeControls(ref items) && callout.Constructor_After_InitializeControls(ref table));
            callout.AddViewInfo_Start(ref items); callout.AddViewInfo_Start(ref table);
            callout.AddViewInfo_After_Context(ref items, ref manager, ref context); callout.AddViewInfo_After_Context(ref table, ref manager, ref context);
            callout.AddViewInfo_End(ref items, ref manager, ref context); callout.AddViewInfo_End(ref table, ref manager, ref context);
            callout.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref error); callout.AddViewInfo_ErrHdlr(ref table, ref manager, ref context, ref error);
            Assert.True(callout.Constructor_After_AddViewInfo(ref items) && callout.Constructor_After_AddViewInfo(ref table));
            callout.InitializeControls_End(ref items); callout.InitializeControls_End(ref table);
            callout.InitializeControls_ErrHdlr(ref items, ref error); callout.InitializeControls_ErrHdlr(ref table, ref error);
            callout.ResetControls_Start(ref items); callout.ResetControls_Start(ref table);
            callout.ResetControls_End(ref items); callout.ResetControls_End(ref table);
            callout.ResetControls_ErrHdlr(ref items, ref error); callout.ResetControls_ErrHdlr(ref table, ref error);
            Assert.True(callout.Constructor_End(ref items) && callout.Constructor_End(ref table));
            // Same reference, and the entry check below shows the contents were left too.
            Assert.Same(givenItems, items);
            Assert.Equal("G10", items["PartGroup"]);
            Assert.Equal("G10", table["PartGroup"]);
            // The context argument still refers to the hook object itself, as set in the
            // constructor.
            Assert.Same(hooks, context);
            Assert.Equal("raised", error.Message);
            Assert.Empty(messages.Messages);
        }

        /// <summary>
        /// Control, data-item, variable and context-value hooks, each with both item collections,
        /// including their error handlers.
        /// </summary>
        [Fact]
        public void DataHooksGiveNoControlEmptyItemsOneInstanceAndNoValue()
        {
            IIlboCallOut callout = hooks;
            string control = "btnSave", name = "PartGroup";
            object given = "G10";
            // The ?? chain goes on to the next call only while results are null, so the whole
            // expression is null only when all six are null.
            Assert.Null(callout.GetControl_Start(ref items, ref control) ?? callout.GetControl_Start(ref table, ref control)
                ?? callout.GetControl_End(ref items, ref control) ?? callout.GetControl_End(ref table, ref control)
                ?? callout.GetControl_ErrHdlr(ref items, ref control, ref error) ?? callout.GetControl_ErrHdlr(ref table, ref control, ref error));
            callout.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items); callout.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref table);
            callout.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items); callout.SetDataItem_End(ref link, ref item, ref instance, ref value, ref table);
            callout.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref items, ref error); callout.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref table, ref error);
            // The SetDataItem hooks must not change the value passed by reference.
            Assert.Equal("P100", value);
            // Six results joined. The sum is empty only if each one is empty or null, since null
            // concatenates as empty.
            Assert.Equal("", callout.GetDataItem_Start(ref link, ref item, ref instance, ref items) + callout.GetDataItem_Start(ref link, ref item, ref instance, ref table)
                + callout.GetDataItem_End(ref link, ref item, ref instance, ref items) + callout.GetDataItem_End(ref link, ref item, ref instance, ref table)
                + callout.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref items, ref error) + callout.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref table, ref error));
            // Each of the six instance counts is expected to be 1.
            Assert.Equal(new long[] { 1, 1, 1, 1, 1, 1 }, new[] {
                callout.GetDataItemInstances_Start(ref link, ref item, ref items), callout.GetDataItemInstances_Start(ref link, ref item, ref table),
                callout.GetDataItemInstances_End(ref link, ref item, ref items), callout.GetDataItemInstances_End(ref link, ref item, ref table),
                callout.GetDataItemInstances_ErrHdlr(ref link, ref item, ref items, ref error), callout.GetDataItemInstances_ErrHdlr(ref link, ref item, ref table, ref error) });
            Assert.Null(callout.GetVariable(ref name, ref items) ?? callout.GetVariable(ref name, ref table));
            callout.SetContextValue_Start(ref name, ref given, ref items); callout.SetContextValue_Start(ref name, ref given, ref table);
            callout.SetContextValue_End(ref name, ref given, ref items); callout.SetContextValue_End(ref name, ref given, ref table);
            callout.SetContextValue_ErrHdlr(ref name, ref given, ref items, ref error); callout.SetContextValue_ErrHdlr(ref name, ref given, ref table, ref error);
            Assert.Null(callout.GetContextValue_Start(ref name, ref items) ?? callout.GetContextValue_Start(ref name, ref table)
                ?? callout.GetContextValue_End(ref name, ref items) ?? callout.GetContextValue_End(ref name, ref table)
                ?? callout.GetContextValue_ErrHdlr(ref name, ref items, ref error) ?? callout.GetContextValue_ErrHdlr(ref name, ref table, ref error));
            // The context-value hooks must not replace the value passed by reference.
            Assert.Equal("G10", given);
            Assert.Empty(messages.Messages);
        }

        /// <summary>
        /// Every synchronous task, service and pre-process hook, with both item collections where
        /// there is an overload, must return true.
        /// </summary>
        [Fact]
        public void TaskHooksLetTheTaskAndTheServiceRunWithNoTargetUrl()
        {
            IIlboCallOut callout = hooks;
            string control = "btnSave", click = "click", details = "", service = "prtmapprtgp_srv";
            // Results are collected and checked together, so a failure reports which position in
            // the list was false.
            var steps = new List<bool>();
            // Checked right away, because each later call assigns url again.
            steps.Add(callout.PerformTask_Start(control, click, details, out url, ref items)); Assert.Equal("", url);
            steps.Add(callout.PerformTask_Start(control, click, details, out url, ref table));
            steps.Add(callout.PerformTask_After_Context(control, click, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            steps.Add(callout.PerformTask_After_Context(control, click, details, out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker));
            steps.Add(callout.PerformTask_Before_ExecuteService(control, click, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            steps.Add(callout.PerformTask_Before_ExecuteService(control, click, details, out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker));
            steps.Add(callout.ExecuteService_Start(ref service));
            steps.Add(callout.ExecuteService_End(ref service));
            steps.Add(callout.ExecuteService_ErrHdlr(ref service, ref error));
            steps.Add(callout.PerformTask_After_ExecuteService(control, click, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            steps.Add(callout.PerformTask_After_ExecuteService(control, click, details, out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            steps.Add(callout.PerformTask_End(control, click, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            steps.Add(callout.PerformTask_End(control, click, details, out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            // The error handler must also assign an empty URL.
            steps.Add(callout.PerformTask_ErrHdlr(control, click, details, out url, ref items, ref error)); Assert.Equal("", url);
            steps.Add(callout.PerformTask_ErrHdlr(control, click, details, out url, ref table, ref error));
            steps.Add(callout.PreProcess1_Start(ref items)); steps.Add(callout.PreProcess1_Start(ref table));
            steps.Add(callout.PreProcess1_End(ref items)); steps.Add(callout.PreProcess1_End(ref table));
            steps.Add(callout.PreProcess1_ErrHdlr(ref items, ref error)); steps.Add(callout.PreProcess1_ErrHdlr(ref table, ref error));
            steps.Add(callout.PreProcess2_Start(ref items)); steps.Add(callout.PreProcess2_Start(ref table));
            steps.Add(callout.PreProcess2_After_ExecuteService(ref items)); steps.Add(callout.PreProcess2_After_ExecuteService(ref table));
            steps.Add(callout.PreProcess2_End(ref items)); steps.Add(callout.PreProcess2_End(ref table));
            steps.Add(callout.PreProcess2_ErrHdlr(ref items, ref error)); steps.Add(callout.PreProcess2_ErrHdlr(ref table, ref error));
            steps.Add(callout.PreProcess3_Start(ref items)); steps.Add(callout.PreProcess3_Start(ref table));
            steps.Add(callout.PreProcess3_After_ExecuteService(ref items)); steps.Add(callout.PreProcess3_After_ExecuteService(ref table));
            steps.Add(callout.PreProcess3_End(ref items)); steps.Add(callout.PreProcess3_End(ref table));
            steps.Add(callout.PreProcess3_ErrHdlr(ref items, ref error)); steps.Add(callout.PreProcess3_ErrHdlr(ref table, ref error));
            Assert.All(steps, Assert.True);
            // The last assignment came from the Hashtable error-handler call.
            Assert.Equal("", url);
            // No hook replaced the message object passed by reference.
            Assert.Same(messages, message);
            Assert.Empty(messages.Messages);
        }

        /// <summary>
        /// Screen-data, task-data and display-URL hooks, with their error handlers.
        /// </summary>
        [Fact]
        public void ScreenDataHooksLeaveTheNodeAndGiveNoDisplayUrl()
        {
            IIlboCallOut callout = hooks;
            XmlNode givenNode = node;
            callout.UpdateScreenData_Start(ref tab, ref node, ref items); callout.UpdateScreenData_Start(ref tab, ref node, ref table);
            callout.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref items); callout.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref table);
            callout.UpdateScreenData_End(ref tab, ref node, ref items); callout.UpdateScreenData_End(ref tab, ref node, ref table);
            callout.UpdateScreenData_ErrHdlr(ref tab, ref node, ref items, ref error); callout.UpdateScreenData_ErrHdlr(ref tab, ref node, ref table, ref error);
            callout.GetScreenData_Start(ref tab, ref node, ref items); callout.GetScreenData_Start(ref tab, ref node, ref table);
            callout.GetScreenData_End(ref tab, ref node, ref items); callout.GetScreenData_End(ref tab, ref node, ref table);
            callout.GetScreenData_ErrHdlr(ref tab, ref node, ref items, ref error); callout.GetScreenData_ErrHdlr(ref tab, ref node, ref table, ref error);
            callout.GetTaskData_Start(ref tab, ref task, ref node);
            callout.GetTaskData_End(ref tab, ref task, ref node);
            callout.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref error);
            // Neither the node reference nor its content may change.
            Assert.Same(givenNode, node);
            Assert.Equal("<screen />", node.OuterXml);
            // As above, this passes if each of the three URLs is empty or null.
            Assert.Equal("", callout.GetDisplayURL_Start(ref tab) + callout.GetDisplayURL_End(ref tab) + callout.GetDisplayURL_ErrHdlr(ref tab, ref error));
            Assert.Empty(messages.Messages);
        }

        /// <summary>
        /// Every Begin and End hook of the asynchronous task and service path must return true.
        /// </summary>
        [Fact]
        public void AsynchronousHooksLetTheTaskAndTheServiceGoOn()
        {
            IIlboCallOut callout = hooks;
            var state = new VWRequestState();
            AsyncCallback done = result => { };
            // A finished Task serves as the IAsyncResult, since Task implements that interface.
            IAsyncResult ar = System.Threading.Tasks.Task.FromResult(true);
            Assert.True(callout.BeginPerformTask_Start(done, state, ref items));
            Assert.True(callout.BeginPerformTask_After_Context(done, state, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Assert.True(callout.BeginPerformTask_Before_ExecuteService(done, state, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Assert.True(callout.BeginExecuteService_Start(done, state));
            Assert.True(callout.BeginExecuteService_ErrHdlr(done, state, ref error));
            Assert.True(callout.BeginPerformTask_After_ExecuteService(done, state, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            Assert.True(callout.BeginPerformTask_End(done, state, ref items));
            Assert.True(callout.BeginPerformTask_ErrHdlr(done, state, ref items, ref error));
            Assert.True(callout.EndPerformTask_Start(ar));
            Assert.True(callout.EndPerformTask_After_Context(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Assert.True(callout.EndExecuteService_End(ref ar));
            Assert.True(callout.EndExecuteService_ErrHdlr(ref ar, ref error));
            Assert.True(callout.EndPerformTask_After_ExecuteService(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            Assert.True(callout.EndPerformTask_End(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
            Assert.True(callout.EndPerformTask_ErrHdlr(ar, ref items, ref error));
            Assert.True(serviceResult);
            Assert.Empty(messages.Messages);
        }

        /// <summary>
        /// Expects one entry per call, in call order, holding number, text, method, an empty detail
        /// and the level value "5".
        /// </summary>
        [Fact]
        public void FillMessageObjectAddsEachErrorToTheSessionMessageListInOrder()
        {
            hooks.FillMessageObject("prtmapprtgpmain : PreProcess1()", "ILBO0011", "first");
            hooks.FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"main\")", "ILBO0018", "second");
            Assert.Equal(new[] {
                new[] { "ILBO0011", "first", "prtmapprtgpmain : PreProcess1()", "", "5" },
                new[] { "ILBO0018", "second", "ep_ui_prf : GetDisplayURL(sTabName = \"main\")", "", "5" } }, messages.Messages);
        }

        /// <summary>
        /// Passes only if neither call throws and the manager's list stays empty.
        /// </summary>
        [Fact]
        public void FillMessageObjectAbsorbsAMissingRequestOrSessionManager()
        {
            // No current request at all for the first call.
            HttpContext.Current = null;
            hooks.FillMessageObject("prtmapprtgpmain : PreProcess1()", "ILBO0011", "outside a request");
            // A fresh current request whose session has no "SessionManager" entry.
            StartRequest(null);
            hooks.FillMessageObject("prtmapprtgpmain : PreProcess1()", "ILBO0011", "no session manager");
            Assert.Empty(messages.Messages);
        }
    }
}
