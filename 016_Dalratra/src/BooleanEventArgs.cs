/*
 * Carries one boolean flag, which is false until a handler sets it.
 */
namespace Dalratra
{
    public class BooleanEventArgs
    {
        public bool Value;

        public BooleanEventArgs()
        {
            Value = false;
        }
    }
}
