using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// One reply of the game's web service: {"success":bool,"errorMsg":string,"data":string}. The
	/// data is usually JSON text itself (an array of rows) or a single value such as a new id.
	/// Callers build this on worker threads outside any try, so the constructor never throws: a
	/// reply that cannot be read, such as the empty string Database returns when there was no
	/// answer, counts as a failure with errorMsg "no answer" and empty data.
	/// </summary>
	public class JsonResponse
	{
		public JsonResponse(string response)
		{
			success = false;
			errorMsg = string.Empty;
			data = string.Empty;

			try
			{
				JObject reply = JObject.Parse(response);

				success = (bool?)reply["success"] ?? false;
				errorMsg = (string)reply["errorMsg"] ?? string.Empty;

				// Data normally arrives as a string; anything else is kept as its JSON text so
				// callers can still parse it.
				JToken token = reply["data"];
				if (token == null || token.Type == JTokenType.Null)
				{
					data = string.Empty;
				}
				else if (token.Type == JTokenType.String)
				{
					data = (string)token;
				}
				else
				{
					data = token.ToString(Formatting.None);
				}
			}
			catch (Exception)
			{
				success = false;
				errorMsg = "no answer";
				data = string.Empty;
			}
		}

		public bool success { get; private set; }
		public string errorMsg { get; private set; }
		/// <summary>
		/// Never null; string.Empty when the reply had none.
		/// </summary>
		public string data { get; private set; }
	}
}
