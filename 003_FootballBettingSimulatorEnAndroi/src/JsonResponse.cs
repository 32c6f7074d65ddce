using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// One reply of the game's web service: {"success":bool,"errorMsg":string,"data":string}. The
	/// data is usually JSON text itself (an array of rows) or a single value such as a new id. A
	/// reply that cannot be read, such as the empty string Database returns when there was no
	/// answer, throws, so callers such as MainActivity.CreateAccount see the failure.
	/// </summary>
	public class JsonResponse
	{
		public JsonResponse(string response)
		{
			JObject reply = JObject.Parse(response);

			success = (bool?)reply["success"] ?? false;
			errorMsg = (string)reply["errorMsg"] ?? string.Empty;

			// Data normally arrives as a string; anything else is kept as its JSON text.
			JToken token = reply["data"];
			data = token == null || token.Type == JTokenType.Null ? string.Empty
				: token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
		}

		public bool success { get; private set; }
		public string errorMsg { get; private set; }
		/// <summary>
		/// Never null; string.Empty when the reply had none.
		/// </summary>
		public string data { get; private set; }
	}
}
