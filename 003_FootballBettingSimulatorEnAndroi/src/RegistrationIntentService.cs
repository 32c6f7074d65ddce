using System;

using Android.App;
using Android.Content;
using Android.Gms.Gcm;
using Android.Gms.Gcm.Iid;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Gets this install's GCM registration token and keeps it in the "User" preferences under
	/// "GCM Registration Token", where the topic subscriptions read it. Any failure (no Play
	/// services, no network) is swallowed and leaves the stored token as it was.
	/// </summary>
	[Service(Exported = false)]
	public class RegistrationIntentService : IntentService
	{
		// The GCM sender id (project number) of the app's push project.
		const string SenderId = "YOUR_GCM_SENDER_ID";

		static object locker = new object();

		public RegistrationIntentService() : base("RegistrationIntentService")
		{
		}

		protected override void OnHandleIntent(Intent intent)
		{
			try
			{
				lock (locker)
				{
					InstanceID instanceID = InstanceID.GetInstance(this);
					string token = instanceID.GetToken(SenderId, GoogleCloudMessaging.InstanceIdScope, null);

					ISharedPreferences pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
					ISharedPreferencesEditor prefEditor = pref.Edit();
					prefEditor.PutString("GCM Registration Token", token);
					prefEditor.Apply();
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("RegistrationIntentService: " + e.Message);
			}
		}
	}
}
