// Stand-in for Google Play services (the Base and GCM packages): the availability check, GCM topic
// subscription and instance ids. A plain stand-in, not the real package. It answers that the services
// are available; the instance id gives each install its own token, kept in a "gcm" folder beside the
// app's preferences under Application.DataDir, and topic subscriptions for that token are kept there
// and printed ("[gcm] subscribed /topics/..."). Nothing is ever pushed.
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Gms.Common
{
	public class ConnectionResult
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
		public const int ServiceVersionUpdateRequired = 2;
		public const int ServiceDisabled = 3;
	}

	public class GoogleApiAvailability
	{
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();

		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;

		public virtual bool IsUserResolvableError (int errorCode) =>
			errorCode == ConnectionResult.ServiceMissing || errorCode == ConnectionResult.ServiceVersionUpdateRequired
			|| errorCode == ConnectionResult.ServiceDisabled;
	}
}

namespace Android.Gms.Common.Apis
{
	// The app only imports this namespace.
	class NamespacePlaceholder { }
}

namespace Android.Gms.Gcm
{
	public class GoogleCloudMessaging
	{
		public const string InstanceIdScope = "GCM";
	}

	public class GcmPubSub
	{
		readonly Context context;

		GcmPubSub (Context context) { this.context = context; }

		public static GcmPubSub GetInstance (Context context) => new GcmPubSub (context);

		public virtual void Subscribe (string registrationToken, string topic, Bundle extras) =>
			Change (registrationToken, topic, true);

		public virtual void Unsubscribe (string registrationToken, string topic) =>
			Change (registrationToken, topic, false);

		/// <summary>Adds the topic to, or drops it from, the install's topics ("topics" in its folder),
		/// for this install's token only.</summary>
		void Change (string registrationToken, string topic, bool subscribe)
		{
			lock (typeof (Iid.InstanceID)) {
				if (registrationToken == null || !registrationToken.StartsWith (Iid.InstanceID.Id (context) + ":", StringComparison.Ordinal))
					throw new IOException ("SERVICE_NOT_AVAILABLE");
				var file = Path.Combine (Iid.InstanceID.Folder (context), "topics");
				var topics = new System.Collections.Generic.SortedSet<string> (File.Exists (file) ? File.ReadAllLines (file) : new string [0]);
				if (subscribe)
					topics.Add (topic);
				else
					topics.Remove (topic);
				File.WriteAllLines (file, topics);
			}
			Console.WriteLine ((subscribe ? "[gcm] subscribed " : "[gcm] unsubscribed ") + topic);
		}
	}
}

namespace Android.Gms.Gcm.Iid
{
	public class InstanceID
	{
		readonly Context context;

		InstanceID (Context context) { this.context = context; }

		public static InstanceID GetInstance (Context context) => new InstanceID (context);

		/// <summary>The install's token for that sender: its instance id, then the sender.</summary>
		public virtual string GetToken (string authorizedEntity, string scope, Bundle extras)
		{
			lock (typeof (InstanceID))
				return Id (context) + ":" + authorizedEntity;
		}

		/// <summary>The folder beside the app's preferences where the install's GCM data is kept.</summary>
		internal static string Folder (Context context) => Path.Combine (Application.DataDir, context.PackageName, "gcm");

		/// <summary>The install's instance id, made at its first use and kept in the "id" file.</summary>
		internal static string Id (Context context)
		{
			var file = Path.Combine (Folder (context), "id");
			if (!File.Exists (file)) {
				Directory.CreateDirectory (Folder (context));
				File.WriteAllText (file, Guid.NewGuid ().ToString ("N"));
			}
			return File.ReadAllText (file);
		}
	}
}
