// Stands in for the global keyboard/mouse hook (gma.System.Windows.UserActivityHook): the system
// hooks it installs do not exist here, so it hooks nothing.
namespace gma.System.Windows
{
    public class UserActivityHook { }
}
