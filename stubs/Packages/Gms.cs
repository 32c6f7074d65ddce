// Stand-in for Google Play services (the Base and GCM packages): the availability check, GCM topic
// subscription and instance ids. A plain stand-in, not the real package. This machine has no Play
// services, so the availability check answers ServiceMissing and the GCM calls fail as they would
// without the service.
using System;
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

		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.ServiceMissing;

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
		GcmPubSub () { }

		public static GcmPubSub GetInstance (Context context) => new GcmPubSub ();

		public virtual void Subscribe (string registrationToken, string topic, Bundle extras) =>
			throw new System.IO.IOException ("SERVICE_NOT_AVAILABLE");

		public virtual void Unsubscribe (string registrationToken, string topic) =>
			throw new System.IO.IOException ("SERVICE_NOT_AVAILABLE");
	}
}

namespace Android.Gms.Gcm.Iid
{
	public class InstanceID
	{
		InstanceID () { }

		public static InstanceID GetInstance (Context context) => new InstanceID ();

		public virtual string GetToken (string authorizedEntity, string scope, Bundle extras) =>
			throw new System.IO.IOException ("SERVICE_NOT_AVAILABLE");
	}
}
