// Stand-in for the Plugin.Share package (CrossShare). A plain stand-in, not the real package: there is
// no browser here, so opening one prints the address to the console.
using System;
using System.Threading.Tasks;

namespace Plugin.Share
{
	public interface IShare
	{
		Task<bool> OpenBrowser (string url);
	}

	public static class CrossShare
	{
		public static IShare Current { get; } = new ConsoleShare ();

		class ConsoleShare : IShare
		{
			public Task<bool> OpenBrowser (string url)
			{
				Console.WriteLine ("open browser: " + url);
				return Task.FromResult (true);
			}
		}
	}
}
