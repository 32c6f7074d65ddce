// Stand-in for the ModernHttpClient package: its handler, on the platform's native HTTP stack in the
// real package, is here plain .NET HTTP (real requests). A plain stand-in, not the real package.
using System.Net.Http;

namespace ModernHttpClient
{
	public class NativeMessageHandler : HttpClientHandler
	{
	}
}
