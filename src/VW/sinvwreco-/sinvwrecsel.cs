/*
 * Implements a screen object's runtime interfaces as members that return fixed defaults: null for
 * controls, variables and hook context values, empty strings for data items and URLs, 1 for
 * instance counts and true for boolean steps. Beside them are pairs of hook methods, one overload
 * taking a Dictionary<string, object> and one taking a Hashtable, whose empty marker blocks only
 * return the same defaults. When code placed inside a try block throws, the catch passes a method
 * label, an error code and the exception text to FillMessageObject, which records a message on the
 * session's message object. The catch then rethrows a wrapped exception, except in the PerformTask
 * hooks, which return false instead. The asynchronous hooks near the end have no try blocks, and
 * the only outside state touched anywhere is the ASP.NET session read in FillMessageObject.
 */
using System;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using System.Collections.Generic;
using Ramco.VW.RT.State;

namespace sinvwreco_
{
	/// <summary>
	/// Declares no fields and no constructor, so an instance carries nothing from one call to the
	/// next, and the order in which its members are called changes no result. Any value a hook must
	/// pass to a later hook has to travel through the ref context collection or through the
	/// session, because the class itself cannot hold it.
	/// </summary>
	public class sinvwrecsel: IILBO,IContext,IIlboCallOut
	{
		/// <summary>
		/// Returns null for every control ID, because the try block only declares a null local and
		/// returns it. A caller that dereferences the result without a null check gets a
		/// NullReferenceException in its own code, not in this method.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				IControl objIControl = null;
				return objIControl;
			}
			catch(Exception ex)
			{
				// For sControlID grid1 the label reads ep_ui_prf : GetControl(sControlID =
				// "grid1") and is recorded under ILBO0004, the same code the GetControl hooks use.
				// The new Exception keeps the original as InnerException, so a caller that catches
				// a specific exception type no longer matches; it must inspect InnerException
				// instead.
				FillMessageObject ("ep_ui_prf : GetControl(" + "sControlID = \"" + sControlID + "\")" , "ILBO0004" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Ignores all three arguments and returns an empty string, so every link, data item name
		/// and instance number reads as empty, including instances beyond the count reported by
		/// GetDataItemInstances.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				string sValue = "";
				return sValue;
			}
			catch(Exception ex)
			{
				// With sLinkID L1, sDataItemName qty and nInstance 3 the label becomes ep_ui_prf :
				// GetDataItem(sLinkID = "L1", sDataItemName = "qty", nInstance = 3); the long is
				// turned into text by string concatenation.
				FillMessageObject ("ep_ui_prf : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")" , "ILBO0005" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Stores nothing: the value is dropped, so a later GetDataItem for the same link, name and
		/// instance still returns an empty string.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
			}
			catch(Exception ex)
			{
				// A null sValue is written as nothing between the quotes, because C# string
				// concatenation treats null as empty; building this label cannot itself fail on
				// null strings.
				FillMessageObject ("ep_ui_prf : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")" , "ILBO0007" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo untouched and reads nothing from it, so the caller's XML is the
		/// same after the call as before.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch(Exception ex)
			{
				// OuterXml is read here, inside the catch; if nodeScreenInfo is null, this line
				// throws NullReferenceException before FillMessageObject runs, and that exception
				// escapes in place of the wrapped one. The same applies to each catch below that
				// reads nodeScreenInfo.OuterXml.
				FillMessageObject ("ep_ui_prf : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Returns null for every variable name; the name is used only in the error label.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				IGlobalVariable objIGlobalVariable = null;
				return objIGlobalVariable;
			}
			catch(Exception ex)
			{
				// The label for sVariable userid reads ep_ui_prf : GetVariable(sVariable =
				// "userid"), recorded under ILBO0008, which the GetVariable hooks below also use.
				FillMessageObject ("ep_ui_prf : GetVariable(" + "sVariable = \"" + sVariable + "\")", "ILBO0008" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Reports success with an empty target URL for any control, event and details. The out
		/// parameter is set before the try so it already holds a value whichever path the method
		/// then takes.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch(Exception ex)
			{
				// The extra " " piece puts two spaces before sEventName: for control btn, event
				// click and empty details the label is ep_ui_prf : PerformTask(sControlID = "btn",
				// sEventName = "click", sEventDetails = ""). Unlike the PerformTask hooks, this
				// catch rethrows.
				FillMessageObject ("ep_ui_prf : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					, "ILBO0009" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Reports exactly one instance for every link and data item, so a caller looping from the
		/// first instance to the returned count makes a single pass.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				long nValue = 1;
				return nValue;
			}
			catch(System.Exception ex)
			{
				// Catches System.Exception by its full name, which is the same type as the
				// Exception caught elsewhere through the using directive; the label and ILBO0006
				// match the GetDataItemInstances hooks.
				FillMessageObject ("ep_ui_prf : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		#region "Not Required By DPE Runtime"

		/// <summary>
		/// Returns true without doing any work; the catch can run only if code added to the try
		/// throws.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				// Each of the three PreProcess members logs under its own code, ILBO0011 to
				// ILBO0013 in order, so a recorded message shows which one failed.
				FillMessageObject ("ep_ui_prf : PreProcess1()" , "ILBO0011" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Same shape as PreProcess1, returning true; its failures are labelled PreProcess2 and
		/// coded ILBO0012.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("ep_ui_prf : PreProcess2()" , "ILBO0012" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Same shape again, returning true; failures carry the PreProcess3 label and ILBO0013.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("ep_ui_prf : PreProcess3()" , "ILBO0013" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Does nothing and returns; there is no control state in this class to reset. Failures
		/// share ILBO0002 with the ResetControls hooks further down.
		/// </summary>
		public void ResetControls()
		{
			try
			{
			}
			catch(Exception ex)
			{
				FillMessageObject ("ep_ui_prf : ResetControls()" , "ILBO0002" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Writes nothing into nodeScreenInfo, so the caller receives the node exactly as it passed
		/// it in.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch(Exception ex)
			{
				// The label quotes the whole OuterXml of the node, so for a large screen node the
				// recorded message grows with the size of the XML.
				FillMessageObject ("ep_ui_prf : GetScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Accepts a tab, a task name and a screen node and changes none of them.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch(Exception ex)
			{
				// The task label puts a space before nodeScreenInfo and before the closing
				// parenthesis, for example GetTaskData(sTabName = "t1", sTaskName = "save",
				// nodeScreenInfo = "<a />" ).
				FillMessageObject ("ep_ui_prf : GetTaskData(" + "sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\", " + " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" , "ILBO0017" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Returns an empty string for every tab name, so no display URL is ever produced here.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				string sValue = "";
				return sValue;
			}
			catch(Exception ex)
			{
				FillMessageObject ("ep_ui_prf : GetDisplayURL(" + "sTabName = \"" + sTabName + "\")" , "ILBO0018" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Discards both name and value; nothing is stored, so GetContextValue below does not
		/// reflect what was set here.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
			}
			catch(Exception ex)
			{
				// The object value is turned into text through concatenation: 42 appears as
				// sContextValue = 42), and a null value leaves nothing after the equals sign.
				FillMessageObject ("ep_ui_prf : SetContextValue(" + "sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Returns a boxed true for every context name, whatever SetContextValue received. A caller
		/// casting the result to bool gets true, while a cast to string throws
		/// InvalidCastException. The GetContextValue hooks below return null instead.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				object objContextName = true;
				return objContextName;
			}
			catch(Exception ex)
			{
				FillMessageObject ("ep_ui_prf : GetContextValue(" + "sContextName = \"" + sContextName + "\")" , "ILBO0014" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		#endregion

		#region "PLF - Creation Hook Methods"
		/// <summary>
		/// Returns true and lets hook code read or replace the caller's context dictionary, since
		/// it is passed by ref and a reassignment is seen by the caller.
		/// </summary>
		public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 1 - Constructor_Start - Start

				//Hook - 1 - Constructor_Start - End

				return true;
			}
			catch (Exception ex)
			{
				// Rethrows without calling FillMessageObject, so a failure in any of the
				// Constructor hooks leaves no entry on the session message object; only the
				// wrapped exception reports it.
				throw new Exception(ex.Message, ex);
			}

		}
		/// <summary>
		/// Hashtable twin of the dictionary overload above with an identical body; the overload
		/// that runs is chosen by the static type of the collection the caller passes.
		/// </summary>
		public bool Constructor_Start(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 1 - Constructor_Start - Start

				//Hook - 1 - Constructor_Start - End

				return true;
			}
			catch (Exception ex)
			{
				// As in the dictionary overload, the failure is wrapped and rethrown without any
				// session message.
				throw new Exception(ex.Message, ex);
			}

		}
		/// <summary>
		/// Returns true; like the other Constructor hooks it has no message code, unlike the
		/// method-stage hooks that log through FillMessageObject.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 2 - Constructor_After_AddViewInfo - Start

				//Hook - 2 - Constructor_After_AddViewInfo - End

				return true;
			}
			catch (Exception ex)
			{
				// Wraps and rethrows only; no label or code is recorded for this stage.
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Hashtable twin with the same body; changes made to one overload have no effect on the
		/// other.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 2 - Constructor_After_AddViewInfo - Start

				//Hook - 2 - Constructor_After_AddViewInfo - End

				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Returns true; the context dictionary is passed by ref, so hook code here can add entries
		/// or swap in a different dictionary for the caller.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 3 - Constructor_After_InitializeControls - Start
				
				//Hook - 3 - Constructor_After_InitializeControls - End

				return true;
			}
			catch (Exception ex)
			{
				// Rethrows wrapped, keeping the original exception only as InnerException.
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Hashtable twin of the overload above, identical in body.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 3 - Constructor_After_InitializeControls - Start
				
				//Hook - 3 - Constructor_After_InitializeControls - End

				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Returns true; it follows the same pattern as the other three Constructor hook pairs.
		/// </summary>
		public bool Constructor_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 4 - Constructor_End - Start
				
				//Hook - 4 - Constructor_End - End

				return true;
			}
			catch (Exception ex)
			{
				// Wraps and rethrows without logging, like the other Constructor hooks.
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Hashtable twin; both overloads return true unless hook code throws.
		/// </summary>
		public bool Constructor_End(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 4 - Constructor_End - Start
				
				//Hook - 4 - Constructor_End - End

				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}
		#endregion

		#region "Methods and Hooks"

		#region "InitializeControls"
		/// <summary>
		/// Runs the empty hook block and returns nothing; the collection is passed by ref, so hook
		/// code can replace the caller's reference.
		/// </summary>
		public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 5 - InitializeControls_Start - Start
				
				//Hook - 5 - InitializeControls_Start - End
			}
			catch(Exception ex)
			{
				// All six InitializeControls hooks log the same label, sinvwrecsel :
				// InitializeControls(), under ILBO0001, so the recorded message does not say which
				// stage failed; only the wrapped exception's stack trace does.
				FillMessageObject ("sinvwrecsel : InitializeControls()" , "ILBO0001" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the start hook, with an identical body.
		/// </summary>
		public void InitializeControls_Start(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 5 - InitializeControls_Start - Start
				
				//Hook - 5 - InitializeControls_Start - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : InitializeControls()" , "ILBO0001" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Empty end-stage hook; nothing is returned, so the only way to pass data onward is
		/// through the ref collection.
		/// </summary>
		public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 6 - InitializeControls_End - Start
				
				//Hook - 6 - InitializeControls_End - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : InitializeControls()" , "ILBO0001" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the end-stage hook.
		/// </summary>
		public void InitializeControls_End(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 6 - InitializeControls_End - Start
				
				//Hook - 6 - InitializeControls_End - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : InitializeControls()" , "ILBO0001" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Receives the failing exception by ref as exx, so hook code may replace it or set it to
		/// null for the caller. The catch uses the name ex because C# does not let a catch variable
		/// reuse the name of a parameter in scope.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				//Hook - 7 - InitializeControls_ErrHdlr - Start
				
				//Hook - 7 - InitializeControls_ErrHdlr - End
			}
			catch(Exception ex)
			{
				// A failure inside the error hook is itself logged under ILBO0001 and rethrown,
				// wrapping the new exception, not the exx that was passed in.
				FillMessageObject ("sinvwrecsel : InitializeControls()" , "ILBO0001" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the error hook, same body and same naming of the catch variable.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				//Hook - 7 - InitializeControls_ErrHdlr - Start
				
				//Hook - 7 - InitializeControls_ErrHdlr - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : InitializeControls()" , "ILBO0001" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		#endregion

		#region "ResetControls"

		/// <summary>
		/// Empty start hook for ResetControls; its failures share the ILBO0002 code with the
		/// ResetControls interface member above.
		/// </summary>
		public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{	
				//Hook - 8 - ResetControls_Start - Start
				
				//Hook - 8 - ResetControls_Start - End
			}
			catch(Exception ex)
			{
				// Logs the generic ResetControls() label without arguments, since this stage has
				// no parameters beyond the collection.
				FillMessageObject ("sinvwrecsel : ResetControls()" , "ILBO0002" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the ResetControls start hook.
		/// </summary>
		public void ResetControls_Start(ref Hashtable htContextItems)
		{
			try
			{	
				//Hook - 8 - ResetControls_Start - Start
				
				//Hook - 8 - ResetControls_Start - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : ResetControls()" , "ILBO0002" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Empty end hook; returns nothing and changes nothing unless code is added between the
		/// markers.
		/// </summary>
		public void ResetControls_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 9 - ResetControls_End - Start
				
				//Hook - 9 - ResetControls_End - End
			}
			catch(Exception ex)
			{
				// Same label and code as the start hook, so the two stages cannot be told apart
				// from the message alone.
				FillMessageObject ("sinvwrecsel : ResetControls()" , "ILBO0002" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the ResetControls end hook.
		/// </summary>
		public void ResetControls_End(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 9 - ResetControls_End - Start
				
				//Hook - 9 - ResetControls_End - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : ResetControls()" , "ILBO0002" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Takes the exception by ref as exx and leaves it unchanged; code added here can inspect
		/// or replace it.
		/// </summary>
		public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				//Hook - 10 - ResetControls_ErrHdlr - Start			

				//Hook - 10 - ResetControls_ErrHdlr - End
			}
			catch(Exception ex)
			{
				// A failure while handling the error is logged and wrapped in its own right,
				// separate from the exception passed in.
				FillMessageObject ("sinvwrecsel : ResetControls()" , "ILBO0002" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the ResetControls error hook.
		/// </summary>
		public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				//Hook - 10 - ResetControls_ErrHdlr - Start			

				//Hook - 10 - ResetControls_ErrHdlr - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : ResetControls()" , "ILBO0002" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		#endregion


		#region "AddViewInfo"

		/// <summary>
		/// Empty start hook for AddViewInfo; its failures are recorded under ILBO0003 with the
		/// label sinvwrecsel : AddViewInfo().
		/// </summary>
		public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 11 - AddViewInfo_Start - Start
				
				//Hook - 11 - AddViewInfo_Start - End
			}
			catch(Exception ex)
			{
				// Every AddViewInfo hook logs the same label and code, so stage detail is only in
				// the stack trace of the wrapped exception.
				FillMessageObject ("sinvwrecsel : AddViewInfo()" , "ILBO0003" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the AddViewInfo start hook.
		/// </summary>
		public void AddViewInfo_Start(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 11 - AddViewInfo_Start - Start
				
				//Hook - 11 - AddViewInfo_Start - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : AddViewInfo()" , "ILBO0003" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Also receives the session manager and a context object by ref, so hook code can use them
		/// or hand the caller different instances; the empty body leaves all three untouched.
		/// </summary>
		public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				//Hook - 12 - AddViewInfo_After_Context - Start

				//Hook - 12 - AddViewInfo_After_Context - End
			}
			catch(Exception ex)
			{
				// Same ILBO0003 label as the start hook; the session manager passed in here is not
				// used for logging, because FillMessageObject looks its own up from the session.
				FillMessageObject ("sinvwrecsel : AddViewInfo()" , "ILBO0003" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin taking the same session manager and context references.
		/// </summary>
		public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				//Hook - 12 - AddViewInfo_After_Context - Start

				//Hook - 12 - AddViewInfo_After_Context - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : AddViewInfo()" , "ILBO0003" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Empty end hook with the same ref session manager and context parameters as the
		/// after-context stage.
		/// </summary>
		public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				//Hook - 13 - AddViewInfo_End - Start
				
				//Hook - 13 - AddViewInfo_End - End
			}
			catch(Exception ex)
			{
				// Wraps and rethrows after logging, so a failure here stops whatever called the
				// hook.
				FillMessageObject ("sinvwrecsel : AddViewInfo()" , "ILBO0003" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the AddViewInfo end hook.
		/// </summary>
		public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				//Hook - 13 - AddViewInfo_End - Start
				
				//Hook - 13 - AddViewInfo_End - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : AddViewInfo()" , "ILBO0003" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error hook receiving the exception by ref as exx alongside the session manager and
		/// context; the body leaves every argument as passed.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
				//Hook - 14 - AddViewInfo_ErrHdlr - Start
				
				//Hook - 14 - AddViewInfo_ErrHdlr - End
			}
			catch(Exception ex)
			{
				// Logs under ILBO0003 and rethrows the exception raised inside this hook, not exx.
				FillMessageObject ("sinvwrecsel : AddViewInfo()" , "ILBO0003" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the AddViewInfo error hook.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
				//Hook - 14 - AddViewInfo_ErrHdlr - Start
				
				//Hook - 14 - AddViewInfo_ErrHdlr - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : AddViewInfo()" , "ILBO0003" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		#endregion

		#region "GetControl"

		/// <summary>
		/// Returns null unless hook code assigns a control to objIControl before the end marker;
		/// sControlID is passed by ref, so hook code can also rewrite the caller's ID.
		/// </summary>
		public IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID)
		{
			try
			{
				//Hook - 15 - GetControl_Start - Start
				
				IControl objIControl = null;
				//Hook - 15 - GetControl_Start - End

				return objIControl;
			}
			catch(Exception ex)
			{
				// The ID is read back from the ref parameter, so if hook code changed it before
				// failing, the label shows the new value, not the one the caller first passed.
				FillMessageObject ("sinvwrecsel : GetControl(" + "sControlID = \"" + sControlID + "\")" , "ILBO0004" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}		
		/// <summary>
		/// Hashtable twin of the GetControl start hook, returning null the same way.
		/// </summary>
		public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				//Hook - 15 - GetControl_Start - Start
				
				IControl objIControl = null;
				//Hook - 15 - GetControl_Start - End

				return objIControl;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetControl(" + "sControlID = \"" + sControlID + "\")" , "ILBO0004" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage GetControl hook; like the start stage it returns null unless hook code sets
		/// the local.
		/// </summary>
		public IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID)
		{
			try
			{
				//Hook - 16 - GetControl_End - Start
				
				IControl objIControl = null;
				//Hook - 16 - GetControl_End - End

				return objIControl;
			}
			catch(Exception ex)
			{
				// Label and ILBO0004 code match the interface GetControl, so one code covers every
				// GetControl failure.
				FillMessageObject ("sinvwrecsel : GetControl(" + "sControlID = \"" + sControlID + "\")" , "ILBO0004" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetControl end hook.
		/// </summary>
		public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				//Hook - 16 - GetControl_End - Start
				
				IControl objIControl = null;
				//Hook - 16 - GetControl_End - End

				return objIControl;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetControl(" + "sControlID = \"" + sControlID + "\")" , "ILBO0004" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage GetControl hook returning null; exx is passed by ref but left as it came.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
				//Hook - 17 - GetControl_ErrHdlr - Start
				
				IControl objIControl = null;
				//Hook - 17 - GetControl_ErrHdlr - End

				return objIControl;
			}
			catch(Exception ex)
			{
				// Logs the ID under ILBO0004 and wraps the exception raised in this hook.
				FillMessageObject ("sinvwrecsel : GetControl(" + "sControlID = \"" + sControlID + "\")" , "ILBO0004" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetControl error hook.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
				//Hook - 17 - GetControl_ErrHdlr - Start
				
				IControl objIControl = null;
				//Hook - 17 - GetControl_ErrHdlr - End

				return objIControl;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetControl(" + "sControlID = \"" + sControlID + "\")" , "ILBO0004" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		#endregion

		#region "GetDataItem"

		/// <summary>
		/// Takes the collection as the last parameter, unlike the control hooks, where it comes
		/// first. The empty string is returned unless hook code assigns sValue, and all three
		/// lookup keys are ref, so hook code can redirect the caller's link, name or instance.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 18 - GetDataItem_Start - Start
				
				string sValue = "";
				//Hook - 18 - GetDataItem_Start - End

				return sValue;
			}
			catch(Exception ex)
			{
				// Reads link, name and instance through the ref parameters, so the label shows any
				// values hook code assigned before throwing.
				FillMessageObject ("sinvwrecsel : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")" , "ILBO0005" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetDataItem start hook, returning the same empty string.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 18 - GetDataItem_Start - Start
				
				string sValue = "";
				//Hook - 18 - GetDataItem_Start - End

				return sValue;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")" , "ILBO0005" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage GetDataItem hook; returns an empty string unless code between the markers sets
		/// sValue.
		/// </summary>
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 19 - GetDataItem_End - Start
				
				string sValue = "";
				//Hook - 19 - GetDataItem_End - End

				return sValue;
			}
			catch(Exception ex)
			{
				// Uses ILBO0005, the same code as the interface GetDataItem.
				FillMessageObject ("sinvwrecsel : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")" , "ILBO0005" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetDataItem end hook.
		/// </summary>
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 19 - GetDataItem_End - Start
				
				string sValue = "";
				//Hook - 19 - GetDataItem_End - End

				return sValue;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")" , "ILBO0005" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage GetDataItem hook; returns an empty string and leaves the passed exception
		/// untouched.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				//Hook - 20 - GetDataItem_ErrHdlr - Start
				
				string sValue = "";
				//Hook - 20 - GetDataItem_ErrHdlr - End

				return sValue;
			}
			catch(Exception ex)
			{
				// Logs the lookup keys and wraps the exception raised inside this hook.
				FillMessageObject ("sinvwrecsel : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")" , "ILBO0005" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetDataItem error hook.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				//Hook - 20 - GetDataItem_ErrHdlr - Start
				
				string sValue = "";
				//Hook - 20 - GetDataItem_ErrHdlr - End

				return sValue;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")" , "ILBO0005" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		#endregion

		#region "GetDataItemInstances"

		/// <summary>
		/// Returns 1 unless hook code changes nValue, matching the interface GetDataItemInstances,
		/// so every stage reports a single instance.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 21 - GetDataItemInstances_Start - Start
				
				long nValue = 1;
				//Hook - 21 - GetDataItemInstances_Start - End

				return nValue;
			}
			catch(System.Exception ex)
			{
				// Labels the failure with link and data item name only, since instance counting
				// takes no instance number; code ILBO0006.
				FillMessageObject ("sinvwrecsel : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetDataItemInstances start hook.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 21 - GetDataItemInstances_Start - Start
				
				long nValue = 1;
				//Hook - 21 - GetDataItemInstances_Start - End

				return nValue;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage instance-count hook, again returning 1.
		/// </summary>
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 22 - GetDataItemInstances_End - Start
				
				long nValue = 1;
				//Hook - 22 - GetDataItemInstances_End - End

				return nValue;
			}
			catch(System.Exception ex)
			{
				// Same label shape and ILBO0006 code as the start stage.
				FillMessageObject ("sinvwrecsel : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetDataItemInstances end hook.
		/// </summary>
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 22 - GetDataItemInstances_End - Start
				
				long nValue = 1;
				//Hook - 22 - GetDataItemInstances_End - End

				return nValue;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage instance-count hook; returns 1 even though it is handed a failure, so a
		/// caller using this value still sees one instance.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				//Hook - 23 - GetDataItemInstances_ErrHdlr - Start
				
				long nValue = 1;
				//Hook - 23 - GetDataItemInstances_ErrHdlr - End

				return nValue;
			}
			catch(System.Exception ex)
			{
				// Logs and wraps the exception raised within this hook, not the exx passed in.
				FillMessageObject ("sinvwrecsel : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetDataItemInstances error hook.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				//Hook - 23 - GetDataItemInstances_ErrHdlr - Start
				
				long nValue = 1;
				//Hook - 23 - GetDataItemInstances_ErrHdlr - End

				return nValue;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		#endregion

		#region "SetDataItem"

		/// <summary>
		/// sValue is passed by ref along with the keys, so hook code could rewrite the value the
		/// caller holds; the empty body leaves it as passed.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 24 - SetDataItem_Start - Start
				
				//Hook - 24 - SetDataItem_Start - End
			}
			catch(Exception ex)
			{
				// The label includes the value being set; with link L1, name qty, instance 1 and
				// value 5 it ends nInstance = 1, sValue = "5").
				FillMessageObject ("sinvwrecsel : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")" , "ILBO0007" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the SetDataItem start hook.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 24 - SetDataItem_Start - Start
				
				//Hook - 24 - SetDataItem_Start - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")" , "ILBO0007" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage SetDataItem hook; same ref parameters, no effect as written.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 25 - SetDataItem_End - Start
				
				//Hook - 25 - SetDataItem_End - End
			}
			catch(Exception ex)
			{
				// ILBO0007 matches the interface SetDataItem, so both report under one code.
				FillMessageObject ("sinvwrecsel : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")" , "ILBO0007" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the SetDataItem end hook.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 25 - SetDataItem_End - Start
				
				//Hook - 25 - SetDataItem_End - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")" , "ILBO0007" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Here the incoming exception parameter is named ex, so the catch below names its own
		/// variable exx; the two cannot share a name.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 26 - SetDataItem_ErrHdlr - Start
				
				//Hook - 26 - SetDataItem_ErrHdlr - End
			}
			catch(Exception exx)
			{
				// The message text and the InnerException both come from exx, the failure inside
				// this hook, not from the ex that was passed in.
				FillMessageObject ("sinvwrecsel : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")" , "ILBO0007" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the SetDataItem error hook, with the same ex and exx naming.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 26 - SetDataItem_ErrHdlr - Start
				
				//Hook - 26 - SetDataItem_ErrHdlr - End
			}
			catch(Exception exx)
			{
				FillMessageObject ("sinvwrecsel : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")" , "ILBO0007" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "GetVariable"

		/// <summary>
		/// Shares its name with the interface GetVariable, but the ref parameters give it a
		/// different signature, so the two are separate overloads. Returns null unless hook code
		/// assigns a variable object.
		/// </summary>
		public IGlobalVariable GetVariable (ref string sVariable, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 27 - GetVariable - Start
				
				IGlobalVariable objIGlobalVariable = null;
				//Hook - 27 - GetVariable - End

				return (objIGlobalVariable);	
			}
			catch(Exception ex)
			{
				// Logs under ILBO0008 and rethrows wrapped.
				FillMessageObject ("sinvwrecsel : GetVariable(" + "sVariable = \"" + sVariable + "\")" , "ILBO0008" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the ref GetVariable overload, also returning null.
		/// </summary>
		public IGlobalVariable GetVariable (ref string sVariable, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 27 - GetVariable - Start
				
				IGlobalVariable objIGlobalVariable = null;
				//Hook - 27 - GetVariable - End

				return (objIGlobalVariable);	
			}
			catch(Exception ex)
			{
				// Same label and code as the dictionary overload.
				FillMessageObject ("sinvwrecsel : GetVariable(" + "sVariable = \"" + sVariable + "\")" , "ILBO0008" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		#endregion

		#region "PerformTask"
		/// <summary>
		/// Unlike most hooks, the first three parameters are plain strings, not ref, so hook code
		/// cannot rewrite the caller's control, event or details; it can only set the out URL and
		/// the collection.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems)
		{
			// Set before the try so the out parameter holds an empty URL on both the success
			// return and the false return in the catch.
			sTargetURL = "";

			try
			{
				//Hook - 28 - PerformTask - On Event Level - Start

				//Hook - 28 - PerformTask - On Event Level - End

				return true;
			}
			catch(Exception ex)
			{
				// Logs the event under ILBO0009 and then falls through to return false; no
				// exception reaches the caller, so the caller learns of the failure only from the
				// return value and the session message.
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					, "ILBO0009" , ex.Message );

				// False is the only failure signal; code that ignores this return value carries on
				// as if the hook had succeeded.
				return false;
			}
		}
		/// <summary>
		/// Hashtable twin of the PerformTask start hook, with the same return-false handling.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
		{
			sTargetURL = "";

			try
			{
				//Hook - 28 - PerformTask - On Event Level - Start

				//Hook - 28 - PerformTask - On Event Level - End

				return true;
			}
			catch(Exception ex)
			{
				// Same label and code as the dictionary overload above.
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					, "ILBO0009" , ex.Message );

				return false;
			}
		}

		/// <summary>
		/// Adds ref access to the context, session manager, message object, launcher and data
		/// broker, so hook code can use them directly or swap any of them for the caller.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext,
						ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{			
			// Cleared again at this stage, so a URL chosen by an earlier hook is not carried into
			// this one through the out parameter.
			sTargetURL = "";

			try
			{
				//Hook - 29 - PerformTask_After_Context - On Event Level - Start

				//Hook - 29 - PerformTask_After_Context - On Event Level - End
				
				return true;
			}
			catch(Exception ex)
			{
				// Logs through FillMessageObject, not through the IMsg argument, so the message
				// goes to whatever message object the session holds.
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", ex.Message);

				// Returns false, not rethrowing, as in every PerformTask hook.
				return false;
			}
		}
		/// <summary>
		/// Hashtable twin of the after-context hook with the same service references.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext,
			ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{			
			sTargetURL = "";

			try
			{
				//Hook - 29 - PerformTask_After_Context - On Event Level - Start

				//Hook - 29 - PerformTask_After_Context - On Event Level - End
				
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", ex.Message);

				return false;
			}
		}

		/// <summary>
		/// Same parameters as the after-context stage; it returns true and leaves the service
		/// references as passed.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext,
						ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{			
			// The out URL starts empty here as well; only code added below can set another value.
			sTargetURL = "";

			try
			{
				//Hook - 30 - PerformTask_Before_ExecuteService - On Event Level - Start

				//Hook - 30 - PerformTask_Before_ExecuteService - On Event Level - End
				
				return true;
			}
			catch(Exception ex)
			{
				// Same ILBO0009 label as the other PerformTask stages, so the stage is not named
				// in the message.
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", ex.Message);

				return false;
			}
		}
		/// <summary>
		/// Hashtable twin of the before-service hook.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext,
			ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{			
			sTargetURL = "";

			try
			{
				//Hook - 30 - PerformTask_Before_ExecuteService - On Event Level - Start

				//Hook - 30 - PerformTask_Before_ExecuteService - On Event Level - End
				
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", ex.Message);

				return false;
			}
		}

		/// <summary>
		/// Adds bServiceResult by ref, so hook code can read the service outcome and overwrite it
		/// for the caller; the empty body leaves it as passed.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext,
						ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			// The target URL is cleared here too, so any redirect must be assigned by code in this
			// hook's own body.
			sTargetURL = "";

			try
			{				
				//Hook - 31 - PerformTask_After_ExecuteService - On Event Level - Start

				//Hook - 31 - PerformTask_After_ExecuteService - On Event Level - End
				
				return true;
			}
			catch(Exception ex)
			{
				// Reports a failure by logging and returning false; bServiceResult keeps whatever
				// value it held when the exception occurred.
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", ex.Message);

				return false;
			}
		}
		/// <summary>
		/// Hashtable twin of the after-service hook.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext,
			ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";

			try
			{				
				//Hook - 31 - PerformTask_After_ExecuteService - On Event Level - Start

				//Hook - 31 - PerformTask_After_ExecuteService - On Event Level - End
				
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", ex.Message);

				return false;
			}
		}		

		/// <summary>
		/// Final PerformTask stage with the same references and ref service result as the
		/// after-service stage; it returns true.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext,
						ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			// Empty URL by default; a value set here is what this hook hands back through its out
			// parameter.
			sTargetURL = "";

			try
			{				
				//Hook - 32 - PerformTask_End - On Event Level - Start

				//Hook - 32 - PerformTask_End - On Event Level - End
				
				return true;
			}
			catch(Exception ex)
			{
				// Logs under ILBO0009 and returns false below.
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", ex.Message);

				return false;
			}
		}
		/// <summary>
		/// Hashtable twin of the PerformTask end hook.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext,
			ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";

			try
			{				
				//Hook - 32 - PerformTask_End - On Event Level - Start

				//Hook - 32 - PerformTask_End - On Event Level - End
				
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", ex.Message);

				return false;
			}
		}

		/// <summary>
		/// Error-stage PerformTask hook; it returns true by default, so a caller treating true as
		/// handled proceeds without further action. The passed exception is named ex, hence exx in
		/// the catch.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			// Cleared before the try so both the true and false returns leave an empty URL unless
			// code added below sets one.
			sTargetURL = "";

			try
			{
				//Hook - 33 - PerformTask_ErrHdlr - On Event Level - Start

				//Hook - 33 - PerformTask_ErrHdlr - On Event Level - End
				
				return true;
			}
			catch(Exception exx)
			{
				// A failure inside the error hook is logged from exx and turned into false; the
				// original ex is neither logged nor rethrown here.
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", exx.Message);

				return false;
			}
		}
		/// <summary>
		/// Hashtable twin of the PerformTask error hook.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
		{
			sTargetURL = "";

			try
			{
				//Hook - 33 - PerformTask_ErrHdlr - On Event Level - Start

				//Hook - 33 - PerformTask_ErrHdlr - On Event Level - End
				
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject ("sinvwrecsel : PerformTask(" + "sControlID = \"" + sControlID + "\", " + " " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")"
					,"ILBO0009", exx.Message);

				return false;
			}
		}

		#endregion

		#region "UpdateScreenData"

		/// <summary>
		/// Takes the tab name and node by ref, so hook code could replace either for the caller; as
		/// written it reads and changes neither.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 34 - UpdateScreenData_Start - Start
				
				//Hook - 34 - UpdateScreenData_Start - End
			}
			catch(Exception ex)
			{
				// Code ILBO0010 is shared with the interface UpdateScreenData.
				FillMessageObject ("sinvwrecsel : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the UpdateScreenData start hook.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 34 - UpdateScreenData_Start - Start
				
				//Hook - 34 - UpdateScreenData_Start - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Empty hook with the same parameters as the start stage; its failures carry the same
		/// UpdateScreenData label.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 35 - UpdateScreenData_Inside_SelectCase_TabName - Start
				
				//Hook - 35 - UpdateScreenData_Inside_SelectCase_TabName - End
			}
			catch(Exception ex)
			{
				// Reads OuterXml inside the catch, so a null node turns a logged failure into an
				// unlogged NullReferenceException.
				FillMessageObject ("sinvwrecsel : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of this tab-level hook.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 35 - UpdateScreenData_Inside_SelectCase_TabName - Start
				
				//Hook - 35 - UpdateScreenData_Inside_SelectCase_TabName - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Empty end-stage UpdateScreenData hook.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 36 - UpdateScreenData_End - Start
				
				//Hook - 36 - UpdateScreenData_End - End
			}
			catch(Exception ex)
			{
				// Same ILBO0010 label as the other UpdateScreenData stages.
				FillMessageObject ("sinvwrecsel : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the UpdateScreenData end hook.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 36 - UpdateScreenData_End - Start
				
				//Hook - 36 - UpdateScreenData_End - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage hook whose exception parameter is ex, so the catch uses exx.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 37 - UpdateScreenData_ErrHdlr - Start
				
				//Hook - 37 - UpdateScreenData_ErrHdlr - End
			}
			catch(Exception exx)
			{
				// Logs the failure raised inside this hook, not the exception it was handed.
				FillMessageObject ("sinvwrecsel : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the UpdateScreenData error hook.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 37 - UpdateScreenData_ErrHdlr - Start
				
				//Hook - 37 - UpdateScreenData_ErrHdlr - End
			}
			catch(Exception exx)
			{
				FillMessageObject ("sinvwrecsel : UpdateScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0010" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "PreProcess1"

		/// <summary>
		/// Returns true after the empty hook block; a false return is possible only if code added
		/// between the markers returns it.
		/// </summary>
		public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 38 - PreProcess1_Start - Start
				
				//Hook - 38 - PreProcess1_Start - End

				return true;
			}
			catch(System.Exception ex)
			{
				// Logs the argument-free PreProcess1() label under ILBO0011, the same code as the
				// interface PreProcess1.
				FillMessageObject ("sinvwrecsel : PreProcess1()" , "ILBO0011" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess1 start hook.
		/// </summary>
		public bool PreProcess1_Start(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 38 - PreProcess1_Start - Start
				
				//Hook - 38 - PreProcess1_Start - End

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PreProcess1()" , "ILBO0011" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage PreProcess1 hook, returning true.
		/// </summary>
		public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 39 - PreProcess1_End - Start
				
				//Hook - 39 - PreProcess1_End - End

				return true;
			}
			catch(System.Exception ex)
			{
				// Same label and code as the start stage.
				FillMessageObject ("sinvwrecsel : PreProcess1()" , "ILBO0011" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess1 end hook.
		/// </summary>
		public bool PreProcess1_End(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 39 - PreProcess1_End - Start
				
				//Hook - 39 - PreProcess1_End - End

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PreProcess1()" , "ILBO0011" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage hook returning true; the passed ex is left as it came.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 40 - PreProcess1_ErrHdlr - Start
				
				//Hook - 40 - PreProcess1_ErrHdlr - End

				return true;
			}
			catch(System.Exception exx)
			{
				// Logs and wraps exx, the exception raised in this hook.
				FillMessageObject ("sinvwrecsel : PreProcess1()" , "ILBO0011" , exx.Message );
				throw new System.Exception (exx.Message, exx) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess1 error hook.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 40 - PreProcess1_ErrHdlr - Start
				
				//Hook - 40 - PreProcess1_ErrHdlr - End

				return true;
			}
			catch(System.Exception exx)
			{
				FillMessageObject ("sinvwrecsel : PreProcess1()" , "ILBO0011" , exx.Message );
				throw new System.Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "PreProcess2"

		/// <summary>
		/// Start hook for PreProcess2, returning true.
		/// </summary>
		public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 41 - PreProcess2_Start - Start
				
				//Hook - 41 - PreProcess2_Start - End

				return true;
			}
			catch(System.Exception ex)
			{
				// Logs under ILBO0012, shared with the interface PreProcess2.
				FillMessageObject ("sinvwrecsel : PreProcess2()" , "ILBO0012" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess2 start hook.
		/// </summary>
		public bool PreProcess2_Start(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 41 - PreProcess2_Start - Start
				
				//Hook - 41 - PreProcess2_Start - End

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PreProcess2()" , "ILBO0012" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Unlike the PreProcess1 set, this one has an after-service stage; it receives only the
		/// collection, with no service result.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 42 - PreProcess2_After_ExecuteService - Start

				//Hook - 42 - PreProcess2_After_ExecuteService - End

				return true;
			}
			catch(System.Exception ex)
			{
				// Same PreProcess2() label, so this stage is not distinguished in the message.
				FillMessageObject ("sinvwrecsel : PreProcess2()" , "ILBO0012" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess2 after-service hook.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 42 - PreProcess2_After_ExecuteService - Start

				//Hook - 42 - PreProcess2_After_ExecuteService - End

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PreProcess2()" , "ILBO0012" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage PreProcess2 hook returning true.
		/// </summary>
		public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 43 - PreProcess2_End - Start
				
				//Hook - 43 - PreProcess2_End - End

				return true;
			}
			catch(System.Exception ex)
			{
				// Logged under ILBO0012 and rethrown.
				FillMessageObject ("sinvwrecsel : PreProcess2()" , "ILBO0012" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess2 end hook.
		/// </summary>
		public bool PreProcess2_End(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 43 - PreProcess2_End - Start
				
				//Hook - 43 - PreProcess2_End - End

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PreProcess2()" , "ILBO0012" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage PreProcess2 hook returning true, with ex by ref.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 44 - PreProcess2_ErrHdlr - Start
				
				//Hook - 44 - PreProcess2_ErrHdlr - End

				return true;
			}
			catch(System.Exception exx)
			{
				// Wraps exx, not the passed ex.
				FillMessageObject ("sinvwrecsel : PreProcess2()" , "ILBO0012" , exx.Message );
				throw new System.Exception (exx.Message, exx) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess2 error hook.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 44 - PreProcess2_ErrHdlr - Start
				
				//Hook - 44 - PreProcess2_ErrHdlr - End

				return true;
			}
			catch(System.Exception exx)
			{
				FillMessageObject ("sinvwrecsel : PreProcess2()" , "ILBO0012" , exx.Message );
				throw new System.Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "PreProcess3"

		/// <summary>
		/// Start hook for PreProcess3, returning true.
		/// </summary>
		public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 45 - PreProcess3_Start - Start
				
				//Hook - 45 - PreProcess3_Start - End

				return true;
			}
			catch(System.Exception ex)
			{
				// Uses ILBO0013, matching the interface PreProcess3.
				FillMessageObject ("sinvwrecsel : PreProcess3()" , "ILBO0013" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess3 start hook.
		/// </summary>
		public bool PreProcess3_Start(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 45 - PreProcess3_Start - Start
				
				//Hook - 45 - PreProcess3_Start - End

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PreProcess3()" , "ILBO0013" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// After-service stage for PreProcess3, mirroring the PreProcess2 one, with the collection
		/// as its only argument.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 46 - PreProcess3_After_ExecuteService - Start
				
				//Hook - 46 - PreProcess3_After_ExecuteService - End

				return true;
			}
			catch(System.Exception ex)
			{
				// Same label and code as the other PreProcess3 stages.
				FillMessageObject ("sinvwrecsel : PreProcess3()" , "ILBO0013" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess3 after-service hook.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 46 - PreProcess3_After_ExecuteService - Start
				
				//Hook - 46 - PreProcess3_After_ExecuteService - End

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PreProcess3()" , "ILBO0013" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage PreProcess3 hook returning true.
		/// </summary>
		public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 47 - PreProcess3_End - Start
				
				//Hook - 47 - PreProcess3_End - End

				return true;
			}
			catch(System.Exception ex)
			{
				// Logs under ILBO0013 and rethrows wrapped.
				FillMessageObject ("sinvwrecsel : PreProcess3()" , "ILBO0013" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess3 end hook.
		/// </summary>
		public bool PreProcess3_End(ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 47 - PreProcess3_End - Start
				
				//Hook - 47 - PreProcess3_End - End

				return true;
			}
			catch(System.Exception ex)
			{
				FillMessageObject ("sinvwrecsel : PreProcess3()" , "ILBO0013" , ex.Message );
				throw new System.Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage PreProcess3 hook returning true.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 48 - PreProcess3_ErrHdlr - Start
				
				//Hook - 48 - PreProcess3_ErrHdlr - End

				return true;
			}
			catch(System.Exception exx)
			{
				// Wraps the exception raised inside this hook.
				FillMessageObject ("sinvwrecsel : PreProcess3()" , "ILBO0013" , exx.Message );
				throw new System.Exception (exx.Message, exx) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess3 error hook.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 48 - PreProcess3_ErrHdlr - Start
				
				//Hook - 48 - PreProcess3_ErrHdlr - End

				return true;
			}
			catch(System.Exception exx)
			{
				FillMessageObject ("sinvwrecsel : PreProcess3()" , "ILBO0013" , exx.Message );
				throw new System.Exception (exx.Message, exx) ;
			}
		}
		#endregion

		#region "GetContextValue"

		/// <summary>
		/// Returns null by default, unlike the interface GetContextValue, which returns true; code
		/// comparing the two must not assume they agree.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 49 - GetContextValue_Start - Start
				
				object objContextValue = null;
				//Hook - 49 - GetContextValue_Start - End

				return objContextValue;
			}
			catch(Exception ex)
			{
				// Logs the context name under ILBO0014, the same code as the interface
				// GetContextValue.
				FillMessageObject ("sinvwrecsel : GetContextValue(" + "sContextName = \"" + sContextName + "\")" , "ILBO0014" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetContextValue start hook, also returning null.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 49 - GetContextValue_Start - Start
				
				object objContextValue = null;
				//Hook - 49 - GetContextValue_Start - End

				return objContextValue;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetContextValue(" + "sContextName = \"" + sContextName + "\")" , "ILBO0014" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage GetContextValue hook returning null unless hook code sets the local.
		/// </summary>
		public object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 50 - GetContextValue_End - Start
				
				object objContextValue = null;
				//Hook - 50 - GetContextValue_End - End

				return objContextValue;
			}
			catch(Exception ex)
			{
				// Same label shape and ILBO0014 code as the start stage.
				FillMessageObject ("sinvwrecsel : GetContextValue(" + "sContextName = \"" + sContextName + "\")" , "ILBO0014" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetContextValue end hook.
		/// </summary>
		public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 50 - GetContextValue_End - Start
				
				object objContextValue = null;
				//Hook - 50 - GetContextValue_End - End

				return objContextValue;
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetContextValue(" + "sContextName = \"" + sContextName + "\")" , "ILBO0014" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage hook returning null; the passed exception is named ex, hence exx in the
		/// catch.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 51 - GetContextValue_ErrHdlr - Start
				
				object objContextValue = null;
				//Hook - 51 - GetContextValue_ErrHdlr - End

				return objContextValue;
			}
			catch(Exception exx)
			{
				// Logs from exx, the failure raised here.
				FillMessageObject ("sinvwrecsel : GetContextValue(" + "sContextName = \"" + sContextName + "\")" , "ILBO0014" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetContextValue error hook.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 51 - GetContextValue_ErrHdlr - Start
				
				object objContextValue = null;
				//Hook - 51 - GetContextValue_ErrHdlr - End

				return objContextValue;
			}
			catch(Exception exx)
			{
				FillMessageObject ("sinvwrecsel : GetContextValue(" + "sContextName = \"" + sContextName + "\")" , "ILBO0014" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "SetContextValue"

		/// <summary>
		/// The value is passed by ref as object, so hook code can replace it, including with null;
		/// as written nothing is stored.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 52 - SetContextValue_Start - Start
				
				//Hook - 52 - SetContextValue_Start - End
			}
			catch(Exception ex)
			{
				// Object value rendered through concatenation, as in the interface
				// SetContextValue; ILBO0015.
				FillMessageObject ("sinvwrecsel : SetContextValue(" + "sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the SetContextValue start hook.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 52 - SetContextValue_Start - Start
				
				//Hook - 52 - SetContextValue_Start - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : SetContextValue(" + "sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage SetContextValue hook with no effect as written.
		/// </summary>
		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 53 - SetContextValue_End - Start
				
				//Hook - 53 - SetContextValue_End - End
			}
			catch(Exception ex)
			{
				// Same label and code as the start stage.
				FillMessageObject ("sinvwrecsel : SetContextValue(" + "sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the SetContextValue end hook.
		/// </summary>
		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 53 - SetContextValue_End - Start
				
				//Hook - 53 - SetContextValue_End - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : SetContextValue(" + "sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage SetContextValue hook taking the exception as ex.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 54 - SetContextValue_ErrHdlr - Start
				
				//Hook - 54 - SetContextValue_ErrHdlr - End
			}
			catch(Exception exx)
			{
				// Logs from exx and wraps it.
				FillMessageObject ("sinvwrecsel : SetContextValue(" + "sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the SetContextValue error hook.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 54 - SetContextValue_ErrHdlr - Start
				
				//Hook - 54 - SetContextValue_ErrHdlr - End
			}
			catch(Exception exx)
			{
				FillMessageObject ("sinvwrecsel : SetContextValue(" + "sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "GetScreenData"

		/// <summary>
		/// Start hook for GetScreenData; the node is passed by ref, so hook code could fill it or
		/// replace it for the caller.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 55 - GetScreenData_Start - Start
				
				//Hook - 55 - GetScreenData_Start - End
			}
			catch(Exception ex)
			{
				// Code ILBO0016 is shared with the interface GetScreenData.
				FillMessageObject ("sinvwrecsel : GetScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetScreenData start hook.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 55 - GetScreenData_Start - Start
				
				//Hook - 55 - GetScreenData_Start - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage GetScreenData hook, empty as written.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				//Hook - 56 - GetScreenData_End - Start
				
				//Hook - 56 - GetScreenData_End - End
			}
			catch(Exception ex)
			{
				// Logs the tab and the node's full XML; a null node makes this line throw instead.
				FillMessageObject ("sinvwrecsel : GetScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetScreenData end hook.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
				//Hook - 56 - GetScreenData_End - Start
				
				//Hook - 56 - GetScreenData_End - End
			}
			catch(Exception ex)
			{
				FillMessageObject ("sinvwrecsel : GetScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage GetScreenData hook with ex by ref.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 57 - GetScreenData_ErrHdlr - Start
				
				//Hook - 57 - GetScreenData_ErrHdlr - End
			}
			catch(Exception exx)
			{
				// Wraps exx, the exception raised inside this hook.
				FillMessageObject ("sinvwrecsel : GetScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}
		/// <summary>
		/// Hashtable twin of the GetScreenData error hook.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				//Hook - 57 - GetScreenData_ErrHdlr - Start
				
				//Hook - 57 - GetScreenData_ErrHdlr - End
			}
			catch(Exception exx)
			{
				FillMessageObject ("sinvwrecsel : GetScreenData(" + "sTabName = \"" + sTabName + "\", " + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "GetTaskData"

		/// <summary>
		/// Has no context collection and therefore a single overload, unlike the hook pairs above;
		/// tab, task and node are by ref.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
				//Hook - 58 - GetTaskData_Start - Start
				
				//Hook - 58 - GetTaskData_Start - End
			}
			catch(Exception ex)
			{
				// Logs under ILBO0017 with the same spacing quirks as the interface GetTaskData
				// label.
				FillMessageObject ("sinvwrecsel : GetTaskData(" + "sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\", " + " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" , "ILBO0017" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage GetTaskData hook, with one overload only.
		/// </summary>
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
				//Hook - 59 - GetTaskData_End - Start
				
				//Hook - 59 - GetTaskData_End - End
			}
			catch(Exception ex)
			{
				// Same label and code as the start stage.
				FillMessageObject ("sinvwrecsel : GetTaskData(" + "sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\", " + " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" , "ILBO0017" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage GetTaskData hook; the exception parameter is ex, so the catch uses exx.
		/// </summary>
		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{
				//Hook - 60 - GetTaskData_ErrHdlr - Start
				
				//Hook - 60 - GetTaskData_ErrHdlr - End
			}
			catch(Exception exx)
			{
				// Logs and wraps the failure raised here.
				FillMessageObject ("sinvwrecsel : GetTaskData(" + "sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\", " + " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" , "ILBO0017" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "GetDisplayURL"

		/// <summary>
		/// Returns an empty URL unless hook code assigns sValue; it takes only the tab name, with
		/// no collection.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
				//Hook - 61 - GetDisplayURL_Start - Start
				
				string sValue = "";
				//Hook - 61 - GetDisplayURL_Start - End

				return sValue;
			}
			catch(Exception ex)
			{
				// Logs under ILBO0018, matching the interface GetDisplayURL.
				FillMessageObject ("sinvwrecsel : GetDisplayURL(" + "sTabName = \"" + sTabName + "\")" , "ILBO0018" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage GetDisplayURL hook, also returning an empty string.
		/// </summary>
		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				//Hook - 62 - GetDisplayURL_End - Start
				
				string sValue = "";
				//Hook - 62 - GetDisplayURL_End - End

				return sValue;
			}
			catch(Exception ex)
			{
				// Same label and code as the start stage.
				FillMessageObject ("sinvwrecsel : GetDisplayURL(" + "sTabName = \"" + sTabName + "\")" , "ILBO0018" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage GetDisplayURL hook returning an empty string.
		/// </summary>
		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
		{
			try
			{
				//Hook - 63 - GetDisplayURL_ErrHdlr - Start
				
				string sValue = "";
				//Hook - 63 - GetDisplayURL_ErrHdlr - End

				return sValue;
			}
			catch(Exception exx)
			{
				// Wraps exx, not the passed ex.
				FillMessageObject ("sinvwrecsel : GetDisplayURL(" + "sTabName = \"" + sTabName + "\")" , "ILBO0018" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "ExecuteService"

		/// <summary>
		/// Returns true; ILBO0019, used by these hooks, is not used by any interface member in this
		/// class.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				//Hook - 64 - ExecuteService_Start - Start
				
				//Hook - 64 - ExecuteService_Start - End

				return true;
			}
			catch(Exception ex)
			{
				// Labels the failure with the service name, passed by ref, so a name changed by
				// hook code shows in the message.
				FillMessageObject ("sinvwrecsel : ExecuteService(" + "sServiceName = \"" + sServiceName + "\")" , "ILBO0019" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// End-stage ExecuteService hook returning true.
		/// </summary>
		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				//Hook - 65 - ExecuteService_End - Start
				
				//Hook - 65 - ExecuteService_End - End

				return true;
			}
			catch(Exception ex)
			{
				// Same label and code as the start stage.
				FillMessageObject ("sinvwrecsel : ExecuteService(" + "sServiceName = \"" + sServiceName + "\")" , "ILBO0019" , ex.Message );
				throw new Exception (ex.Message, ex) ;
			}
		}

		/// <summary>
		/// Error-stage ExecuteService hook returning true, with the exception as ex.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
				//Hook - 66 - ExecuteService_ErrHdlr - Start
				
				//Hook - 66 - ExecuteService_ErrHdlr - End

				return true;
			}
			catch(Exception exx)
			{
				// Logs and wraps exx.
				FillMessageObject ("sinvwrecsel : ExecuteService(" + "sServiceName = \"" + sServiceName + "\")" , "ILBO0019" , exx.Message );
				throw new Exception (exx.Message, exx) ;
			}
		}

		#endregion

		#region "FillMessageObject"

		/// <summary>
		/// Every catch above that logs ends up here. The hook markers sit before the session
		/// lookup, so code added there runs even when no session is available. Any exception thrown
		/// in this method, from a missing HttpContext, a missing session or SessionManager entry,
		/// or a failed cast, is dropped by the empty catch, so the callers' rethrows still run.
		/// </summary>
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				//Hook - 67 - FillMessageObject - Start
				
				//Hook - 67 - FillMessageObject - End

				ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
						// If the session has no SessionManager entry, ISManager is null and this
						// call throws NullReferenceException; the empty catch discards it and no
						// message is recorded.
						IMessage IMsg = (IMessage)ISManager.GetMessageObject();						
						// The arguments are reordered from this method's parameters: code first,
						// text second, method label third, then String.Empty and the fixed 5.
						IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, System.String.Empty, "5");
			}
			catch(Exception)
			{
			}
		}

		#endregion

		#endregion

		#region "PerformTask"
		/// <summary>
		/// Like every asynchronous hook from here down, it has no try block, so an exception from
		/// added code reaches the caller as thrown, without a session message or wrapping.
		/// </summary>
		public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
		{
			//Hook - Async003 - BeginPerformTask_Start - Start

			//Hook - Async003 - BeginPerformTask_Start - End

			return true;
		}

		/// <summary>
		/// Returns true; it takes the same callback, request state and dictionary as the start
		/// hook, with no Hashtable overload.
		/// </summary>
		public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
		{
			//Hook - Async010 - BeginPerformTask_End - Start

			//Hook - Async010 - BeginPerformTask_End - End

			return true;
		}
		
		/// <summary>
		/// Receives only the async result, so hook code here has no access to the context
		/// dictionary.
		/// </summary>
		public bool EndPerformTask_Start (IAsyncResult ar)
		{
			//Hook - Async016 - EndPerformTask_Start - Start

			//Hook - Async016 - EndPerformTask_Start - End

			return true;
		}

		/// <summary>
		/// Gets the async result plus ref service references and the service result, so hook code
		/// can change bServiceResult for the caller.
		/// </summary>
		public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			//Hook - Async022 - EndPerformTask_End - Start

			//Hook - Async022 - EndPerformTask_End - End

			return true;
		}

		/// <summary>
		/// Returns true; hook code receives the callback and request state along with ref service
		/// references it could replace.
		/// </summary>
		public bool BeginPerformTask_After_Context( AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			//Hook - Async 2 - BeginPerformTask_After_Context - Start

			//Hook - Async 2 - BeginPerformTask_After_Context - End
			return true;
		}

		/// <summary>
		/// Same parameters as the after-context hook above; returns true.
		/// </summary>
		public bool BeginPerformTask_Before_ExecuteService( AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			//Hook - Async 2 - BeginPerformTask_Before_ExecuteService - Start

			//Hook - Async 2 - BeginPerformTask_Before_ExecuteService - End

			return true;
		}

		/// <summary>
		/// Carries bServiceResult by ref alongside the async result, so code here can alter the
		/// outcome the caller sees.
		/// </summary>
		public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			//Hook - Async 2 - EndPerformTask_After_ExecuteService - Start

			//Hook - Async 2 - EndPerformTask_After_ExecuteService - End

			return true;
		}



		/// <summary>
		/// Returns true with the exception passed as ex; nothing is logged, and since there is no
		/// try block, a failure here propagates raw.
		/// </summary>
		public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			//Hook - Async 0020 - EndPerformTask_ErrHdlr - Start

			//Hook - Async 0020 - EndPerformTask_ErrHdlr - End

			return true;
		}



		/// <summary>
		/// Returns true; it has the same references as the end-context stage but no service result.
		/// </summary>
		public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			//Hook - Async017 - EndPerformTask_After_Context - Start

			//Hook - Async017 - EndPerformTask_After_Context - End

			return true;
		}

		/// <summary>
		/// Error hook for the begin side, returning true and leaving ex as passed.
		/// </summary>
		public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			//Hook - Async 004 - BeginPerformTask_ErrHdlr - Start

			//Hook - Async 004 - BeginPerformTask_ErrHdlr - End

			return true;
		}
		#endregion

		#region "ExecuteService"

		/// <summary>
		/// Takes no context collection, only the callback and request state; returns true.
		/// </summary>
		public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
		{
			//Hook - Async001 - BeginExecuteService_Start - Start

			//Hook - Async001 - BeginExecuteService_Start - End

			return true;
		}

		/// <summary>
		/// The async result is passed by ref, so hook code could replace it for the caller.
		/// </summary>
		public bool EndExecuteService_End(ref IAsyncResult ar)
		{
			//Hook - Async006 - EndExecuteService_End - Start

			//Hook - Async006 - EndExecuteService_End - End

			return true;
		}

		/// <summary>
		/// Error hook for beginning a service, returning true with ex by ref.
		/// </summary>
		public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
		{
			//Hook - Async0013 - BeginExecuteService_ErrHdlr - Start

			//Hook - Async0013 - BeginExecuteService_ErrHdlr - End

			return true;
		}

		/// <summary>
		/// Error hook for ending a service; both the async result and the exception are by ref.
		/// </summary>
		public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
		{
			//Hook - Async0016 - EndExecuteService_ErrHdlr - Start

			//Hook - Async0016 - EndExecuteService_ErrHdlr - End

			return true;
		}
		#endregion
		/// <summary>
		/// Like the other asynchronous hooks it returns true with no error handling, so a failure
		/// in added code propagates directly.
		/// </summary>
		public bool BeginPerformTask_After_ExecuteService( AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
										ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			//Hook - Async BeginPerformTask_After_ExecuteService - Start

			//Hook - Async BeginPerformTask_After_ExecuteService - End

			return true;
		}
	}
}
