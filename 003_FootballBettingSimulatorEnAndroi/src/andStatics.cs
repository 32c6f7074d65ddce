namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Android-only settings.
	/// </summary>
	public static class andStatics
	{
		/// <summary>
		/// The app's Google Play licence key (base64 RSA public key) for in-app billing. No key
		/// ships with the source: fill it in before a store build.
		/// </summary>
		public static readonly string googlePlayPublicKey = string.Empty;
	}
}
