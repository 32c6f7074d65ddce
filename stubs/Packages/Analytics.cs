// Stand-in for the Talvivik analytics package (Talvivik.Analytics). A plain stand-in, not the real
// package: it only remembers that a session was started.
using Android.Content;

namespace Talvivik.Analytics
{
	public static class TalvivikAgent
	{
		public static bool IsSessionActive { get; private set; }

		public static void Init (Context context, string apiKey) => IsSessionActive = true;
	}
}
