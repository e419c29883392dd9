/*
 * xUnit theories run the hook groups of every class name yielded by Callouts, loading each class
 * through Program.CreateCallout, and check the fixed answers: true from boolean hooks, "" from
 * string hooks and target URLs, null from controls, variables and context lookups, and 1 from
 * instance counts. Unlike Program, the tests set up no HttpContext and pass null for the session
 * manager, context, message, launcher and broker. xUnit builds a new CalloutTests instance for
 * each test case, so the fields start fresh every time. Void hooks are checked only by not
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using sinvwreco_.Example;
using Xunit;

namespace sinvwreco_.Tests
{
	public class CalloutTests
	{
		/// <summary>
		/// Each row is the single string argument of every theory, so a class name added here runs
		/// all eight theories for that class.
		/// </summary>
		public static IEnumerable<object[]> Callouts()
		{
			yield return new object[] { "sinvwreco_.sinvwrec" };
			yield return new object[] { "sinvwreco_.sinvwrecsel" };
		}

		/// <summary>
		/// These fields are passed by ref within one test, so a value one hook assigns reaches the
		/// later hooks of that same test only.
		/// </summary>
		Dictionary<string, object> htContextItems = new Dictionary<string, object>();
		ISessionManager ISManager = null;
		IContext ISMContext = null;
		IMessage IMsg = null;
		IScreenObjectLauncher IHandler = null;
		IDataBroker IDBroker = null;
		/// <summary>
		/// The element is created but never added to its document and has no children. Unlike
		/// Program's screen node, it holds no control.
		/// </summary>
		XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");

		[Theory]
		[MemberData(nameof(Callouts))]
		public void ScreenConstruction(string sClassName)
		{
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			// Each constructor-step hook must answer true, and the order of calls follows the
			// construction section of Program.WalkRound.
			Assert.True(callout.Constructor_Start(ref htContextItems));
			callout.AddViewInfo_Start(ref htContextItems);
			callout.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
			callout.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
			Assert.True(callout.Constructor_After_AddViewInfo(ref htContextItems));
			callout.InitializeControls_Start(ref htContextItems);
			callout.InitializeControls_End(ref htContextItems);
			Assert.True(callout.Constructor_After_InitializeControls(ref htContextItems));
			Assert.True(callout.Constructor_End(ref htContextItems));
			// Reset runs right after construction on the same instance, with the same dictionary.
			callout.ResetControls_Start(ref htContextItems);
			callout.ResetControls_End(ref htContextItems);
		}

		[Theory]
		[MemberData(nameof(Callouts))]
		public void TaskSync(string sClassName)
		{
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			string sTargetURL;
			string sServiceName = "sinvwreco_srv";
			bool bServiceResult = true;
			Assert.True(callout.PreProcess1_Start(ref htContextItems));
			Assert.True(callout.PreProcess1_End(ref htContextItems));
			Assert.True(callout.PreProcess2_Start(ref htContextItems));
			Assert.True(callout.PreProcess2_After_ExecuteService(ref htContextItems));
			Assert.True(callout.PreProcess2_End(ref htContextItems));
			Assert.True(callout.PreProcess3_Start(ref htContextItems));
			Assert.True(callout.PreProcess3_After_ExecuteService(ref htContextItems));
			Assert.True(callout.PreProcess3_End(ref htContextItems));
			Assert.True(callout.PerformTask_Start("btnSearch", "click", "", out sTargetURL, ref htContextItems));
			// The out parameter is checked after the first hook and again after the last. Values
			// produced by the hooks in between are overwritten and not checked.
			Assert.Equal("", sTargetURL);
			Assert.True(callout.PerformTask_After_Context("btnSearch", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Assert.True(callout.PerformTask_Before_ExecuteService("btnSearch", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Assert.True(callout.ExecuteService_Start(ref sServiceName));
			Assert.True(callout.ExecuteService_End(ref sServiceName));
			Assert.True(callout.PerformTask_After_ExecuteService("btnSearch", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Assert.True(callout.PerformTask_End("btnSearch", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Assert.Equal("", sTargetURL);
		}

		[Theory]
		[MemberData(nameof(Callouts))]
		public void TaskAsync(string sClassName)
		{
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			// ar stays null unless EndExecuteService_End assigns it through its ref parameter.
			IAsyncResult ar = null;
			bool bServiceResult = true;
			Assert.True(callout.BeginPerformTask_Start(null, null, ref htContextItems));
			Assert.True(callout.BeginPerformTask_After_Context(null, null, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Assert.True(callout.BeginPerformTask_Before_ExecuteService(null, null, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Assert.True(callout.BeginExecuteService_Start(null, null));
			Assert.True(callout.BeginPerformTask_After_ExecuteService(null, null, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Assert.True(callout.BeginPerformTask_End(null, null, ref htContextItems));
			Assert.True(callout.EndPerformTask_Start(ar));
			Assert.True(callout.EndPerformTask_After_Context(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Assert.True(callout.EndExecuteService_End(ref ar));
			Assert.True(callout.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Assert.True(callout.EndPerformTask_End(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
		}

		[Theory]
		[MemberData(nameof(Callouts))]
		public void DataItemsAndControls(string sClassName)
		{
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			string sControlID = "txtRecNo";
			string sLinkID = "";
			string sDataItemName = "recno";
			long nInstance = 1;
			string sValue = "R001";
			string sVariable = "gvUser";
			string sTabName = "";
			// GetControl must give null, and GetDataItem must give "" rather than the value "R001"
			// passed to SetDataItem two lines later.
			Assert.Null(callout.GetControl_Start(ref htContextItems, ref sControlID));
			Assert.Null(callout.GetControl_End(ref htContextItems, ref sControlID));
			Assert.Equal("", callout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
			Assert.Equal("", callout.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
			// The expected count is 1 for instance 1 of "recno", even though no data item has been
			// set yet.
			Assert.Equal(1, callout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
			Assert.Equal(1, callout.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
			callout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			callout.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			Assert.Null(callout.GetVariable(ref sVariable, ref htContextItems));
			callout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			callout.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			callout.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
		}

		[Theory]
		[MemberData(nameof(Callouts))]
		public void ContextValues(string sClassName)
		{
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			string sContextName = "ICT_PARENTOU";
			object sContextValue = "1";
			callout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
			callout.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
			// After a value of "1" is set for ICT_PARENTOU, both Get hooks are still expected to
			// give null.
			Assert.Null(callout.GetContextValue_Start(ref sContextName, ref htContextItems));
			Assert.Null(callout.GetContextValue_End(ref sContextName, ref htContextItems));
		}

		[Theory]
		[MemberData(nameof(Callouts))]
		public void ScreenDataAndDisplayURL(string sClassName)
		{
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			string sTabName = "";
			string sTaskName = "sinvwrecsrch";
			callout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			callout.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			callout.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
			callout.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
			Assert.Equal("", callout.GetDisplayURL_Start(ref sTabName));
			Assert.Equal("", callout.GetDisplayURL_End(ref sTabName));
		}

		[Theory]
		[MemberData(nameof(Callouts))]
		public void ErrorPath(string sClassName)
		{
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			// The exception is never thrown. Each error hook gets the same ref, so a replacement
			// made by one hook is seen by the next.
			Exception ex = new Exception("Search failed");
			string sControlID = "txtRecNo";
			string sLinkID = "";
			string sDataItemName = "recno";
			long nInstance = 1;
			string sValue = "R001";
			string sTabName = "";
			string sTaskName = "sinvwrecsrch";
			string sServiceName = "sinvwreco_srv";
			string sContextName = "ICT_PARENTOU";
			object sContextValue = "1";
			string sTargetURL;
			IAsyncResult ar = null;
			callout.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref ex);
			callout.InitializeControls_ErrHdlr(ref htContextItems, ref ex);
			Assert.Null(callout.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref ex));
			Assert.Equal("", callout.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref ex));
			Assert.Equal(1, callout.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref ex));
			callout.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref ex);
			callout.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
			Assert.True(callout.PreProcess1_ErrHdlr(ref htContextItems, ref ex));
			Assert.True(callout.PreProcess2_ErrHdlr(ref htContextItems, ref ex));
			Assert.True(callout.PreProcess3_ErrHdlr(ref htContextItems, ref ex));
			// Like the other PerformTask hooks, the error hook must set the target URL to "".
			Assert.True(callout.PerformTask_ErrHdlr("btnSearch", "click", "", out sTargetURL, ref htContextItems, ref ex));
			Assert.Equal("", sTargetURL);
			Assert.True(callout.ExecuteService_ErrHdlr(ref sServiceName, ref ex));
			Assert.True(callout.BeginPerformTask_ErrHdlr(null, null, ref htContextItems, ref ex));
			Assert.True(callout.BeginExecuteService_ErrHdlr(null, null, ref ex));
			Assert.True(callout.EndExecuteService_ErrHdlr(ref ar, ref ex));
			Assert.True(callout.EndPerformTask_ErrHdlr(ar, ref htContextItems, ref ex));
			callout.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref ex);
			Assert.Null(callout.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref ex));
			callout.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
			callout.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex);
			Assert.Equal("", callout.GetDisplayURL_ErrHdlr(ref sTabName, ref ex));
			callout.ResetControls_ErrHdlr(ref htContextItems, ref ex);
		}

		[Theory]
		[MemberData(nameof(Callouts))]
		public void ILBOAndContextFace(string sClassName)
		{
			// A class that does not implement IILBO fails this test at the cast with
			// InvalidCastException.
			IILBO ilbo = (IILBO)Program.CreateCallout(sClassName);
			string sTargetURL;
			Assert.Null(ilbo.GetControl("txtRecNo"));
			Assert.Equal("", ilbo.GetDataItem("", "recno", 1));
			Assert.Equal(1, ilbo.GetDataItemInstances("", "recno"));
			Assert.True(ilbo.PerformTask("btnSearch", "click", "", out sTargetURL));
			Assert.Equal("", sTargetURL);
			Assert.True(ilbo.PreProcess1());
			Assert.True(ilbo.PreProcess2());
			Assert.True(ilbo.PreProcess3());
			Assert.Equal("", ilbo.GetDisplayURL(""));
			// This compares against a boxed true, so an answer of the string "1" or "true" fails.
			// Through the IContext face the lookup is expected to give true, while the
			// GetContextValue hooks for the same name are expected to give null.
			Assert.Equal(true, ((IContext)ilbo).GetContextValue("ICT_PARENTOU"));
		}
	}
}
