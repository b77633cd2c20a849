/*
 * Empty class whose constructor does nothing and which holds no state.
 */
namespace Dalratra
{
	public class ApplicationCommands
	{
		public ApplicationCommands()
		{
		}
	}
}
