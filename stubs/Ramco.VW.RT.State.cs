// Stand-in for the Ramco VirtualWorks (VW) runtime: the request state of the VW 7 async path, which the callouts only pass through.
namespace Ramco.VW.RT.State
{
	public class VWRequestState
	{
	}
}
