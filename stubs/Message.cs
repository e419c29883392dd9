// Stand-in for the Ramco VirtualWorks (VW) runtime: the message object of a session, which keeps each message that a callout posts.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
	public class Message : IMessage
	{
		// The five values of each AddMessage call, in the order of the calls.
		public readonly List<string[]> Messages = new List<string[]>();

		public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity)
		{
			Messages.Add(new string[] { sErrNumber, sErrMessage, sMethod, sDetail, sSeverity });
		}
	}
}
