// Stand-in for the Ramco VirtualWorks (VW) runtime: the control types of Ramco.VW.RT.Web.Controls, which the callouts only pass through.
namespace Ramco.VW.RT.Web.Controls
{
	public interface IControl
	{
	}

	public interface IGlobalVariable
	{
	}
}
