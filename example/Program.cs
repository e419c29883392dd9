// A console program that does the VW runtime's part for the sinvwreco callouts. It sets up the HTTP context of a VW request,
// loads each callout by its class name, walks one screen round through its hooks and then the error hook of each step,
// then reports an error through each callout's FillMessageObject and prints what the session's message object holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace sinvwreco_.Example
{
	/// <summary>
	/// Every member is static and public members are reused by the tests, so CreateCallout and
	/// SetUpHttpContext must keep their signatures for both the console run and the test run.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// SetUpHttpContext runs before any callout is created, so HttpContext.Current already
		/// holds the session when the first constructor or hook runs. Main then reads the message
		/// object from the same SessionManager that it placed in the session, so anything a callout
		/// posts through that session's manager shows up in the final listing.
		/// </summary>
		public static void Main(string[] args)
		{
			SessionManager oSessionManager = new SessionManager();
			SetUpHttpContext(oSessionManager);
			// The cast holds because the SessionManager stub hands back its own Message instance;
			// the same object is read again at the end.
			Message oMessage = (Message)oSessionManager.GetMessageObject();
			// Command-line arguments replace the two default class names. For example, running
			// with the single argument sinvwreco_.sinvwrec walks and reports only that class.
			string[] sClassNames = args.Length > 0 ? args : new string[] { "sinvwreco_.sinvwrec", "sinvwreco_.sinvwrecsel" };
			List<IIlboCallOut> callouts = new List<IIlboCallOut>();
			// Each class is created and walked before the next one is created, and all walks share
			// the one session and message object.
			foreach (string sClassName in sClassNames)
			{
				IIlboCallOut callout = CreateCallout(sClassName);
				callouts.Add(callout);
				Console.WriteLine("== " + sClassName);
				WalkRound(callout, oSessionManager, oMessage);
			}

			// Index i pairs callouts[i] with sClassNames[i]. The two lists are filled in the same
			// order, and a class that fails to load throws out of Main before Add, so their
			// lengths always match.
			for (int i = 0; i < callouts.Count; i++)
			{
				// GetType().Name drops the namespace, so for sinvwreco_.sinvwrec the method text
				// starts with "sinvwrec : PerformTask(", while the message text keeps the full
				// name from sClassNames.
				callouts[i].FillMessageObject(callouts[i].GetType().Name + " : PerformTask(sControlID = \"btnSearch\",  sEventName = \"click\", sEventDetails = \"\")", "ILBO0009", "Search failed in " + sClassNames[i]);
			}
			Console.WriteLine("== messages in the session");
			// Each entry holds the five AddMessage values in the order of that method's
			// parameters. If no callout posts anything, only the heading line is printed.
			foreach (string[] sValues in oMessage.Messages)
			{
				// Joining with "\", \"" and adding an outer quote on each side prints every value
				// quoted. For example, {"A", "B"} prints as "A", "B".
				Console.WriteLine("\"" + string.Join("\", \"", sValues) + "\"");
			}
		}

		// The HTTP context that a VW request runs in, with an in-process session that holds the session manager.
		public static void SetUpHttpContext(ISessionManager oSessionManager)
		{
			// The empty string is the query string. The response writes to TextWriter.Null, so
			// anything written to it is discarded.
			HttpContext oContext = new HttpContext(new HttpRequest("sinvwreco.aspx", "http://localhost/sinvwreco.aspx", ""), new HttpResponse(TextWriter.Null));
			SessionStateItemCollection oItems = new SessionStateItemCollection();
			// A callout that reads the manager from the session looks it up by this key, so it
			// must match the name used there.
			oItems["SessionManager"] = oSessionManager;
			// The arguments are the session id, the items, empty static objects, a 20-minute
			// timeout, a new session, cookie mode, in-process mode, and isReadonly false, so hooks
			// may write to the session.
			HttpSessionStateContainer oSession = new HttpSessionStateContainer("sinvwreco", oItems, new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
			// After this call oContext.Session returns the container built above.
			SessionStateUtility.AddHttpSessionStateToContext(oContext, oSession);
			// The context is published only once it is complete, so nothing sees a context without
			// a session.
			HttpContext.Current = oContext;
		}

		// As the VW runtime loads a callout: the type by its name from the sinvwreco assembly.
		public static IIlboCallOut CreateCallout(string sClassName)
		{
			// Each step can fail with a different exception. Assembly.Load throws if no assembly
			// named sinvwreco can be found. GetType with true throws instead of returning null for
			// an unknown class name. CreateInstance needs a public parameterless constructor. The
			// cast throws InvalidCastException if the class does not implement IIlboCallOut.
			return (IIlboCallOut)Activator.CreateInstance(Assembly.Load("sinvwreco").GetType(sClassName, true));
		}

		/// <summary>
		/// Strings are printed inside quotes so that an empty answer shows as "" and cannot be
		/// mistaken for null. Other values use ToString, so true prints as True.
		/// </summary>
		static void Print(string sHook, object oAnswer)
		{
			string sAnswer = oAnswer == null ? "null" : oAnswer is string ? "\"" + oAnswer + "\"" : oAnswer.ToString();
			Console.WriteLine("  " + sHook + ": " + sAnswer);
		}

		// A hook that gives no answer: it ran and did not throw.
		static void Done(string sHook)
		{
			Console.WriteLine("  " + sHook + ": done");
		}

		/// <summary>
		/// One htContextItems dictionary is passed by ref to every hook, so anything a hook stores
		/// in it, or a replacement dictionary it assigns, reaches every later hook in this walk.
		/// ISMContext, IHandler and IDBroker start as null, and a value a hook assigns to them is
		/// what later hooks receive. ISManager is this method's own copy of the reference, so
		/// reassigning it never changes Main's manager or the one in the session.
		/// </summary>
		static void WalkRound(IIlboCallOut callout, ISessionManager ISManager, IMessage IMsg)
		{
			Dictionary<string, object> htContextItems = new Dictionary<string, object>();
			IContext ISMContext = null;
			IScreenObjectLauncher IHandler = null;
			IDataBroker IDBroker = null;
			// sTargetURL is left unassigned because the out parameter of each PerformTask hook
			// assigns it. Each call overwrites it, so it is printed right after the hook whose
			// value it shows.
			string sTargetURL;

			// Construction
			Print("Constructor_Start", callout.Constructor_Start(ref htContextItems));
			callout.AddViewInfo_Start(ref htContextItems);
			Done("AddViewInfo_Start");
			// AddViewInfo_After_Context and AddViewInfo_End receive the real session manager but a
			// null context unless an earlier hook set one.
			callout.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
			Done("AddViewInfo_After_Context");
			callout.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
			Done("AddViewInfo_End");
			Print("Constructor_After_AddViewInfo", callout.Constructor_After_AddViewInfo(ref htContextItems));
			callout.InitializeControls_Start(ref htContextItems);
			Done("InitializeControls_Start");
			callout.InitializeControls_End(ref htContextItems);
			Done("InitializeControls_End");
			Print("Constructor_After_InitializeControls", callout.Constructor_After_InitializeControls(ref htContextItems));
			Print("Constructor_End", callout.Constructor_End(ref htContextItems));

			// Data items and controls
			string sControlID = "txtRecNo";
			string sLinkID = "";
			string sDataItemName = "recno";
			long nInstance = 1;
			string sValue = "R001";
			string sVariable = "gvUser";
			string sTabName = "";
			XmlDocument xmlScreen = new XmlDocument();
			// The fixed XML has a single screen element with one control. nodeScreenInfo is that
			// root element and is passed by ref, so a hook that replaces it hands the new node to
			// every later screen-data and task-data hook.
			xmlScreen.LoadXml("<screen name=\"sinvwreco\"><control id=\"txtRecNo\" value=\"R001\" /></screen>");
			XmlNode nodeScreenInfo = xmlScreen.DocumentElement;
			Print("GetControl_Start", callout.GetControl_Start(ref htContextItems, ref sControlID));
			Print("GetControl_End", callout.GetControl_End(ref htContextItems, ref sControlID));
			Print("GetDataItem_Start", callout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
			Print("GetDataItem_End", callout.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
			Print("GetDataItemInstances_Start", callout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
			Print("GetDataItemInstances_End", callout.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
			callout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			Done("SetDataItem_Start");
			callout.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			Done("SetDataItem_End");
			Print("GetVariable", callout.GetVariable(ref sVariable, ref htContextItems));
			callout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Done("UpdateScreenData_Start");
			callout.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Done("UpdateScreenData_Inside_SelectCase_TabName");
			callout.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Done("UpdateScreenData_End");

			// One event, sync
			string sEventControlID = "btnSearch";
			string sEventName = "click";
			string sServiceName = "sinvwreco_srv";
			// bServiceResult starts true and is passed by ref to the after-service and end hooks,
			// so a hook that sets it false changes what later hooks receive.
			bool bServiceResult = true;
			Print("PreProcess1_Start", callout.PreProcess1_Start(ref htContextItems));
			Print("PreProcess1_End", callout.PreProcess1_End(ref htContextItems));
			Print("PreProcess2_Start", callout.PreProcess2_Start(ref htContextItems));
			Print("PreProcess2_After_ExecuteService", callout.PreProcess2_After_ExecuteService(ref htContextItems));
			Print("PreProcess2_End", callout.PreProcess2_End(ref htContextItems));
			Print("PreProcess3_Start", callout.PreProcess3_Start(ref htContextItems));
			Print("PreProcess3_After_ExecuteService", callout.PreProcess3_After_ExecuteService(ref htContextItems));
			Print("PreProcess3_End", callout.PreProcess3_End(ref htContextItems));
			// sEventDetails is always the empty string in this walk.
			Print("PerformTask_Start", callout.PerformTask_Start(sEventControlID, sEventName, "", out sTargetURL, ref htContextItems));
			Print("PerformTask_After_Context", callout.PerformTask_After_Context(sEventControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Print("PerformTask_Before_ExecuteService", callout.PerformTask_Before_ExecuteService(sEventControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Print("ExecuteService_Start", callout.ExecuteService_Start(ref sServiceName));
			Print("ExecuteService_End", callout.ExecuteService_End(ref sServiceName));
			Print("PerformTask_After_ExecuteService", callout.PerformTask_After_ExecuteService(sEventControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Print("PerformTask_End", callout.PerformTask_End(sEventControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Print("sTargetURL", sTargetURL);

			// The same event, VW 7 async
			IAsyncResult ar = null;
			Print("BeginPerformTask_Start", callout.BeginPerformTask_Start(null, null, ref htContextItems));
			Print("BeginPerformTask_After_Context", callout.BeginPerformTask_After_Context(null, null, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Print("BeginPerformTask_Before_ExecuteService", callout.BeginPerformTask_Before_ExecuteService(null, null, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Print("BeginExecuteService_Start", callout.BeginExecuteService_Start(null, null));
			Print("BeginPerformTask_After_ExecuteService", callout.BeginPerformTask_After_ExecuteService(null, null, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Print("BeginPerformTask_End", callout.BeginPerformTask_End(null, null, ref htContextItems));
			Print("EndPerformTask_Start", callout.EndPerformTask_Start(ar));
			Print("EndPerformTask_After_Context", callout.EndPerformTask_After_Context(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Print("EndExecuteService_End", callout.EndExecuteService_End(ref ar));
			Print("EndPerformTask_After_ExecuteService", callout.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Print("EndPerformTask_End", callout.EndPerformTask_End(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));

			// A context value
			string sContextName = "ICT_PARENTOU";
			// The value is the string "1", typed as object because the context hooks take an
			// object by ref.
			object sContextValue = "1";
			callout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
			Done("SetContextValue_Start");
			callout.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
			Done("SetContextValue_End");
			Print("GetContextValue_Start", callout.GetContextValue_Start(ref sContextName, ref htContextItems));
			Print("GetContextValue_End", callout.GetContextValue_End(ref sContextName, ref htContextItems));

			// Screen data, task data and the display URL
			string sTaskName = "sinvwrecsrch";
			callout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Done("GetScreenData_Start");
			callout.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			Done("GetScreenData_End");
			callout.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
			Done("GetTaskData_Start");
			callout.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
			Done("GetTaskData_End");
			Print("GetDisplayURL_Start", callout.GetDisplayURL_Start(ref sTabName));
			Print("GetDisplayURL_End", callout.GetDisplayURL_End(ref sTabName));

			callout.ResetControls_Start(ref htContextItems);
			Done("ResetControls_Start");
			callout.ResetControls_End(ref htContextItems);
			Done("ResetControls_End");

			// The IILBO and IContext face
			IILBO ilbo = (IILBO)callout;
			IContext context = (IContext)callout;
			Print("IILBO.GetControl", ilbo.GetControl(sControlID));
			Print("IILBO.GetDataItem", ilbo.GetDataItem(sLinkID, sDataItemName, nInstance));
			ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
			Done("IILBO.SetDataItem");
			Print("IILBO.GetDataItemInstances", ilbo.GetDataItemInstances(sLinkID, sDataItemName));
			ilbo.UpdateScreenData(sTabName, nodeScreenInfo);
			Done("IILBO.UpdateScreenData");
			Print("IILBO.GetVariable", ilbo.GetVariable(sVariable));
			// This overwrites the URL from the PerformTask hooks above.
			Print("IILBO.PerformTask", ilbo.PerformTask(sEventControlID, sEventName, "", out sTargetURL));
			Print("sTargetURL", sTargetURL);
			Print("IILBO.PreProcess1", ilbo.PreProcess1());
			Print("IILBO.PreProcess2", ilbo.PreProcess2());
			Print("IILBO.PreProcess3", ilbo.PreProcess3());
			ilbo.ResetControls();
			Done("IILBO.ResetControls");
			ilbo.GetScreenData(sTabName, nodeScreenInfo);
			Done("IILBO.GetScreenData");
			ilbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
			Done("IILBO.GetTaskData");
			Print("IILBO.GetDisplayURL", ilbo.GetDisplayURL(sTabName));
			// The name and value are the ones passed to the SetContextValue hooks, so the Get
			// calls that follow look up the same name.
			context.SetContextValue(sContextName, sContextValue);
			Done("IContext.SetContextValue");
			Print("IContext.GetContextValue", context.GetContextValue(sContextName));

			// The error path: each step's error hook, with the exception that a failed step raises
			Exception ex = new Exception("Search failed");
			callout.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref ex);
			Done("AddViewInfo_ErrHdlr");
			callout.InitializeControls_ErrHdlr(ref htContextItems, ref ex);
			Done("InitializeControls_ErrHdlr");
			Print("GetControl_ErrHdlr", callout.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref ex));
			Print("GetDataItem_ErrHdlr", callout.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref ex));
			Print("GetDataItemInstances_ErrHdlr", callout.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref ex));
			callout.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref ex);
			Done("SetDataItem_ErrHdlr");
			callout.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
			Done("UpdateScreenData_ErrHdlr");
			Print("PreProcess1_ErrHdlr", callout.PreProcess1_ErrHdlr(ref htContextItems, ref ex));
			Print("PreProcess2_ErrHdlr", callout.PreProcess2_ErrHdlr(ref htContextItems, ref ex));
			Print("PreProcess3_ErrHdlr", callout.PreProcess3_ErrHdlr(ref htContextItems, ref ex));
			Print("PerformTask_ErrHdlr", callout.PerformTask_ErrHdlr(sEventControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ex));
			Print("sTargetURL", sTargetURL);
			Print("ExecuteService_ErrHdlr", callout.ExecuteService_ErrHdlr(ref sServiceName, ref ex));
			Print("BeginPerformTask_ErrHdlr", callout.BeginPerformTask_ErrHdlr(null, null, ref htContextItems, ref ex));
			Print("BeginExecuteService_ErrHdlr", callout.BeginExecuteService_ErrHdlr(null, null, ref ex));
			Print("EndExecuteService_ErrHdlr", callout.EndExecuteService_ErrHdlr(ref ar, ref ex));
			Print("EndPerformTask_ErrHdlr", callout.EndPerformTask_ErrHdlr(ar, ref htContextItems, ref ex));
			callout.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref ex);
			Done("SetContextValue_ErrHdlr");
			Print("GetContextValue_ErrHdlr", callout.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref ex));
			callout.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
			Done("GetScreenData_ErrHdlr");
			callout.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex);
			Done("GetTaskData_ErrHdlr");
			Print("GetDisplayURL_ErrHdlr", callout.GetDisplayURL_ErrHdlr(ref sTabName, ref ex));
			callout.ResetControls_ErrHdlr(ref htContextItems, ref ex);
			Done("ResetControls_ErrHdlr");
		}
	}
}
