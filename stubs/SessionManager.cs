// Stand-in for the Ramco VirtualWorks (VW) runtime: the session manager that the runtime keeps in the HTTP session under "SessionManager".
namespace Ramco.VW.RT.Web.Core
{
	public class SessionManager : ISessionManager
	{
		readonly Message oMessage = new Message();

		public object GetMessageObject()
		{
			return oMessage;
		}
	}
}
