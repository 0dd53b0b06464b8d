// Plays the screen runtime's part for one visit of the screen that maps parts to part groups:
// the runtime itself can't be had here (stubs/ stands in for its types).
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
using prtaddpartgp_;

static class Program
{
    static void Main()
    {
        // A request with an in-process session; the runtime puts its session manager into it when
        // the session starts.
        HttpContext request = new HttpContext(new HttpRequest("", "http://localhost/prtmapprtgp", ""), new HttpResponse(new StringWriter()));
        // Gives the request an in-process session (id "visit", 20-minute timeout, new, writable).
        // Without it request.Session is null and the store below would throw.
        SessionStateUtility.AddHttpSessionStateToContext(request, new HttpSessionStateContainer("visit", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        // Makes this the current request, so code that reads HttpContext.Current during the hooks
        // finds this session. It is cleared near the end to show a call made after the request.
        HttpContext.Current = request;
        ISessionManager manager = new SessionManager();
        // The tests expect FillMessageObject to record nothing when this entry is missing.
        request.Session["SessionManager"] = manager;

        // One object serves as screen, context and hook class, so the context passed by reference
        // to the hooks below is this same instance.
        PartMapPartGroup hookClass = new PartMapPartGroup();
        IILBO screen = hookClass;
        IContext context = hookClass;
        IIlboCallOut hooks = hookClass;
        // The session manager's single message list. The entries FillMessageObject adds are read
        // back from it at the end.
        IMessage message = manager.GetMessageObject();
        // Passed by reference as null, as the tests also do.
        IScreenObjectLauncher launcher = null;
        IDataBroker broker = null;
        // Screen items passed by reference to most hooks; the tests expect them left as given.
        var items = new Dictionary<string, object> { { "PartNo", "P100" }, { "PartGroup", "G10" } };

        // Construction hooks in sequence. Each boolean result is printed, and the tests expect
        // true for every one.
        Console.WriteLine("Constructor_Start: " + hooks.Constructor_Start(ref items));
        hooks.InitializeControls_Start(ref items);
        hooks.InitializeControls_End(ref items);
        Console.WriteLine("Constructor_After_InitializeControls: " + hooks.Constructor_After_InitializeControls(ref items));
        hooks.AddViewInfo_Start(ref items);
        hooks.AddViewInfo_After_Context(ref items, ref manager, ref context);
        hooks.AddViewInfo_End(ref items, ref manager, ref context);
        Console.WriteLine("Constructor_After_AddViewInfo: " + hooks.Constructor_After_AddViewInfo(ref items));
        Console.WriteLine("Constructor_End: " + hooks.Constructor_End(ref items));

        // value is "G10", read from items.
        string link = "prtmapprtgp", item = "PartGroup", value = (string)items["PartGroup"];
        long instance = 1;
        // Quoted so that an empty result shows as "". The tests expect an empty string here and 1
        // from the instance count.
        Console.WriteLine("GetDataItem_Start: \"" + hooks.GetDataItem_Start(ref link, ref item, ref instance, ref items) + "\"");
        hooks.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
        hooks.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
        Console.WriteLine("GetDataItemInstances_Start: " + hooks.GetDataItemInstances_Start(ref link, ref item, ref items));

        string control = "btnMap", click = "click", details = "", url, service = "prtmapprtgp_srv";
        bool result;
        // url is an out parameter, so each PerformTask hook assigns it afresh. Only the first and
        // last values are printed, and the tests expect both to be empty.
        Console.WriteLine("PerformTask_Start: " + hooks.PerformTask_Start(control, click, details, out url, ref items) + ", URL \"" + url + "\"");
        Console.WriteLine("PerformTask_After_Context: " + hooks.PerformTask_After_Context(control, click, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
        Console.WriteLine("PerformTask_Before_ExecuteService: " + hooks.PerformTask_Before_ExecuteService(control, click, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
        Console.WriteLine("ExecuteService_Start: " + hooks.ExecuteService_Start(ref service));
        // Kept so the same service result goes by reference into the two hooks that follow.
        result = hooks.ExecuteService_End(ref service);
        Console.WriteLine("ExecuteService_End: " + result);
        Console.WriteLine("PerformTask_After_ExecuteService: " + hooks.PerformTask_After_ExecuteService(control, click, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result));
        Console.WriteLine("PerformTask_End: " + hooks.PerformTask_End(control, click, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result) + ", URL \"" + url + "\"");

        string tab = "main";
        // An element never added to its document. The tests expect it to stay <screen /> after all
        // four calls.
        XmlNode node = new XmlDocument().CreateElement("screen");
        hooks.UpdateScreenData_Start(ref tab, ref node, ref items);
        hooks.UpdateScreenData_End(ref tab, ref node, ref items);
        hooks.GetScreenData_Start(ref tab, ref node, ref items);
        hooks.GetScreenData_End(ref tab, ref node, ref items);
        Console.WriteLine("Screen data: " + node.OuterXml);

        var state = new VWRequestState();
        AsyncCallback done = ar => { };
        // A finished Task serves as the IAsyncResult, since Task implements that interface; the
        // callback does nothing.
        IAsyncResult pending = System.Threading.Tasks.Task.FromResult(true);
        Console.WriteLine("BeginPerformTask_Start: " + hooks.BeginPerformTask_Start(done, state, ref items));
        Console.WriteLine("BeginExecuteService_Start: " + hooks.BeginExecuteService_Start(done, state));
        Console.WriteLine("EndExecuteService_End: " + hooks.EndExecuteService_End(ref pending));
        Console.WriteLine("EndPerformTask_End: " + hooks.EndPerformTask_End(pending, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result));

        // The same calls made through the screen and context interfaces. The tests expect "", then
        // true with an empty URL, then true for any context name.
        Console.WriteLine("GetDataItem: \"" + screen.GetDataItem(link, item, instance) + "\"");
        Console.WriteLine("PerformTask: " + screen.PerformTask(control, click, details, out url) + ", URL \"" + url + "\"");
        Console.WriteLine("GetContextValue: " + context.GetContextValue("PartGroup"));

        // Two errors recorded as the class's catch blocks do, then one after the request has ended.
        foreach (string text in new[] { "Part P100 is not found.", "Part group G10 is inactive." })
        {
            // Thrown and caught so the text arrives as ex.Message, the only part passed on.
            try { throw new InvalidOperationException(text); }
            catch (Exception ex) { hookClass.FillMessageObject("prtmapprtgpmain : PerformTask(sControlID = \"" + control + "\")", "ILBO0009", ex.Message); }
        }
        // No current request from here on. The tests expect FillMessageObject then to record
        // nothing and not throw, so the list below should hold just the two messages above.
        HttpContext.Current = null;
        hookClass.FillMessageObject("prtmapprtgpmain : GetDisplayURL(sTabName = \"" + tab + "\")", "ILBO0018", "After the request.");

        Console.WriteLine("Session messages:");
        // The cast holds because SessionManager hands out its MessageList. Each entry prints as
        // number, text, method, detail, level.
        foreach (string[] entry in ((MessageList)message).Messages)
            Console.WriteLine("  " + string.Join(" | ", entry));
    }
}
