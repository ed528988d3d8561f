// Stand-in for the start-up hook that the string-hiding tool adds to the build. That tool is
// outside code and is not here; this hook does nothing, so its callers run as they are.
namespace AppInit
{
	internal static class Bootstrapper
	{
		internal static void Initialize()
		{
		}
	}
}
