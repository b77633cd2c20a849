/*
 * Declares a callback type that receives a message string and a title string.
 */
namespace SoltaTro.LocalClasses
{
	public delegate void MessageEventHandler(string msg, string titl);
}
