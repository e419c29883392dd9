/*
 * Checks, for each callout class in CalloutTests.Callouts, that FillMessageObject posts one
 * message to the SessionManager set up by Program.SetUpHttpContext, and posts nothing once
 * HttpContext.Current is null. Each test makes its own SessionManager before creating the callout.
 */
using System.Collections.Generic;
using System.Web;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using sinvwreco_.Example;
using Xunit;

namespace sinvwreco_.Tests
{
	// Both tests set HttpContext.Current: they stay in one class, so that they do not run side by side.
	public class FillMessageObjectTests
	{
		[Theory]
		[MemberData(nameof(CalloutTests.Callouts), MemberType = typeof(CalloutTests))]
		public void PostsToTheSessionManagerOfTheCurrentSession(string sClassName)
		{
			SessionManager oSessionManager = new SessionManager();
			Program.SetUpHttpContext(oSessionManager);
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			callout.FillMessageObject("sinvwrec : PreProcess1()", "ILBO0011", "no record");
			List<string[]> messages = ((Message)oSessionManager.GetMessageObject()).Messages;
			Assert.Single(messages);
			// The arguments come back reordered: code and text first, then the context string, an
			// empty field and "5".
			Assert.Equal(new string[] { "ILBO0011", "no record", "sinvwrec : PreProcess1()", "", "5" }, messages[0]);
		}

		[Theory]
		[MemberData(nameof(CalloutTests.Callouts), MemberType = typeof(CalloutTests))]
		public void WithNoHttpContextNeitherThrowsNorPosts(string sClassName)
		{
			SessionManager oSessionManager = new SessionManager();
			Program.SetUpHttpContext(oSessionManager);
			// Cleared after setup, so the callout finds no session, while the test still holds
			// oSessionManager to check.
			HttpContext.Current = null;
			IIlboCallOut callout = Program.CreateCallout(sClassName);
			callout.FillMessageObject("sinvwrec : PreProcess1()", "ILBO0011", "no record");
			Assert.Empty(((Message)oSessionManager.GetMessageObject()).Messages);
		}
	}
}
