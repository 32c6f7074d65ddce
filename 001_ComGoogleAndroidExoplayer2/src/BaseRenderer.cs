/*
 * Binds a Java renderer base class to .NET in both directions. Outgoing, each property and method
 * resolves its JNI method ID once into a static field and then calls the Java object behind
 * Handle; the virtual members choose a virtual or non-virtual call by comparing GetType() with
 * ThresholdType. Incoming, each Get…Handler builds and caches a delegate to a static n_ method,
 * which recovers the managed peer from the Java this pointer and forwards to the matching .NET
 * member, so overrides in a .NET subclass answer Java's calls. All paths share class_ref, which
 * finds the Java class on first use and keeps the handle in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/BaseRenderer", DoNotGenerateAcw=true)]
	public abstract partial class BaseRenderer : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IRenderer, global::Com.Google.Android.Exoplayer2.IRendererCapabilities {

		/// <summary>
		/// Cached handle for the Java class; it stays IntPtr.Zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class goes through here, so FindClass does the lookup
		/// once and later reads reuse the handle stored through the ref argument.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/BaseRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for the non-virtual calls that reach the Java base implementation when
		/// the runtime type is a .NET subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The virtual members compare this with GetType(): equal means the object is exactly the
		/// binding type, so a plain virtual call is made; the invoker type overrides this with its
		/// own type so that the same test holds for its instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseRenderer); }
		}

		/// <summary>
		/// Abstract members map Java's abstract methods; when Java calls render on an object with a
		/// .NET peer, the handler named in Register (GetRender_JJHandler) routes the call to the
		/// override.
		/// </summary>
		[Register ("render", "(JJ)V", "GetRender_JJHandler")]
		public abstract void Render (long p0, long p1);

		public abstract bool IsEnded {
			[Register ("isEnded", "()Z", "GetIsEndedHandler")]
			get;
		}

		public abstract bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get;
		}

		/// <summary>
		/// The int a .NET override returns is handed back to Java unchanged by
		/// n_SupportsFormat_Lcom_google_android_exoplayer2_Format_.
		/// </summary>
		[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I", "GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler")]
		public abstract int SupportsFormat (global::Com.Google.Android.Exoplayer2.Format p0);

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// JNI reference or only borrows it.
		/// </summary>
		protected BaseRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method-ID cache; IntPtr.Zero means the ID has not been looked up yet, and the same
		/// pattern holds for every id_ field in this class.
		/// </summary>
		static IntPtr id_getCapabilities;
		public global::Com.Google.Android.Exoplayer2.IRendererCapabilities Capabilities {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='getCapabilities' and count(parameter)=0]"
			[Register ("getCapabilities", "()Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetCapabilitiesHandler")]
			get {
				// Resolved on the first read only; later reads reuse the stored ID.
				if (id_getCapabilities == IntPtr.Zero)
					id_getCapabilities = JNIEnv.GetMethodID (class_ref, "getCapabilities", "()Lcom/google/android/exoplayer2/RendererCapabilities;");
				try {

					// TransferLocalRef gives GetObject ownership of the local reference the call
					// returned, so it is released rather than leaked; a null Java result comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (JNIEnv.CallObjectMethod (Handle, id_getCapabilities), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_hasReadStreamToEnd;
		/// <summary>
		/// Not virtual, so .NET code cannot override it and always gets Java's answer.
		/// </summary>
		public bool HasReadStreamToEnd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='hasReadStreamToEnd' and count(parameter)=0]"
			[Register ("hasReadStreamToEnd", "()Z", "GetHasReadStreamToEndHandler")]
			get {
				if (id_hasReadStreamToEnd == IntPtr.Zero)
					id_hasReadStreamToEnd = JNIEnv.GetMethodID (class_ref, "hasReadStreamToEnd", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_hasReadStreamToEnd);
				} finally {
				}
			}
		}

		static IntPtr id_getIndex;
		/// <summary>
		/// Protected, so only subclasses can read the index Java holds for this renderer.
		/// </summary>
		protected int Index {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='getIndex' and count(parameter)=0]"
			[Register ("getIndex", "()I", "GetGetIndexHandler")]
			get {
				if (id_getIndex == IntPtr.Zero)
					id_getIndex = JNIEnv.GetMethodID (class_ref, "getIndex", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getIndex);
				} finally {
				}
			}
		}

		static IntPtr id_isSourceReady;
		/// <summary>
		/// Protected; reads the Java-side flag directly on each access, with no caching on the .NET
		/// side.
		/// </summary>
		protected bool IsSourceReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='isSourceReady' and count(parameter)=0]"
			[Register ("isSourceReady", "()Z", "GetIsSourceReadyHandler")]
			get {
				if (id_isSourceReady == IntPtr.Zero)
					id_isSourceReady = JNIEnv.GetMethodID (class_ref, "isSourceReady", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isSourceReady);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getMediaClock;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of MediaClock; creates the wrapped delegate on
		/// the first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetMediaClockHandler ()
		{
			if (cb_getMediaClock == null)
				cb_getMediaClock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaClock);
			return cb_getMediaClock;
		}

		/// <summary>
		/// Runs when Java calls getMediaClock on an object with a .NET peer: DoNotTransfer leaves
		/// native__this owned by the Java caller, and the managed result is turned into a new local
		/// JNI reference for Java to receive.
		/// </summary>
		static IntPtr n_GetMediaClock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaClock);
		}
#pragma warning restore 0169

		static IntPtr id_getMediaClock;
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Util.IMediaClock MediaClock {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='getMediaClock' and count(parameter)=0]"
			[Register ("getMediaClock", "()Lcom/google/android/exoplayer2/util/MediaClock;", "GetGetMediaClockHandler")]
			get {
				if (id_getMediaClock == IntPtr.Zero)
					id_getMediaClock = JNIEnv.GetMethodID (class_ref, "getMediaClock", "()Lcom/google/android/exoplayer2/util/MediaClock;");
				try {
					// For a .NET subclass, a virtual Java call would dispatch back through
					// n_GetMediaClock into the override and loop, so the base Java implementation
					// is called non-virtually instead; that branch looks up its method ID on every
					// call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.IMediaClock> (JNIEnv.CallObjectMethod (Handle, id_getMediaClock), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.IMediaClock> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaClock", "()Lcom/google/android/exoplayer2/util/MediaClock;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getState;
		/// <summary>
		/// Raw Java state value; compare it with InterfaceConsts.StateDisabled (0), StateEnabled
		/// (1) and StateStarted (2).
		/// </summary>
		public int State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()I", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getState);
				} finally {
				}
			}
		}

		static IntPtr id_getStream;
		/// <summary>
		/// Wraps whatever sample stream Java currently holds, or returns null when Java returns
		/// null.
		/// </summary>
		public global::Com.Google.Android.Exoplayer2.Source.ISampleStream Stream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='getStream' and count(parameter)=0]"
			[Register ("getStream", "()Lcom/google/android/exoplayer2/source/SampleStream;", "GetGetStreamHandler")]
			get {
				if (id_getStream == IntPtr.Zero)
					id_getStream = JNIEnv.GetMethodID (class_ref, "getStream", "()Lcom/google/android/exoplayer2/source/SampleStream;");
				try {

					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ISampleStream> (JNIEnv.CallObjectMethod (Handle, id_getStream), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getTrackType;
		/// <summary>
		/// Track type as Java reports it; the value passes through untranslated.
		/// </summary>
		public int TrackType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='getTrackType' and count(parameter)=0]"
			[Register ("getTrackType", "()I", "GetGetTrackTypeHandler")]
			get {
				if (id_getTrackType == IntPtr.Zero)
					id_getTrackType = JNIEnv.GetMethodID (class_ref, "getTrackType", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getTrackType);
				} finally {
				}
			}
		}

		/// <summary>
		/// Registered with an empty connector, so Java's disable is never routed into .NET; this
		/// method only calls into Java, as do Start, Stop, MaybeThrowStreamError and
		/// SetCurrentStreamIsFinal.
		/// </summary>
		static IntPtr id_disable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "")]
		public void Disable ()
		{
			if (id_disable == IntPtr.Zero)
				id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
			try {
				// A Java exception thrown during the call surfaces in .NET as a managed exception.
				JNIEnv.CallVoidMethod (Handle, id_disable);
			} finally {
			}
		}

		static IntPtr id_enable_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_JZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='enable' and count(parameter)=5]"
		[Register ("enable", "([Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/source/SampleStream;JZJ)V", "")]
		public unsafe void Enable (global::Com.Google.Android.Exoplayer2.Format[] p0, global::Com.Google.Android.Exoplayer2.Source.ISampleStream p1, long p2, bool p3, long p4)
		{
			if (id_enable_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_JZJ == IntPtr.Zero)
				id_enable_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_JZJ = JNIEnv.GetMethodID (class_ref, "enable", "([Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/source/SampleStream;JZJ)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallVoidMethod (Handle, id_enable_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_JZJ, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_replaceStream_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='replaceStream' and count(parameter)=3]"
		[Register ("replaceStream", "([Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/source/SampleStream;J)V", "")]
		public unsafe void ReplaceStream (global::Com.Google.Android.Exoplayer2.Format[] p0, global::Com.Google.Android.Exoplayer2.Source.ISampleStream p1, long p2)
		{
			if (id_replaceStream_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_J == IntPtr.Zero)
				id_replaceStream_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_J = JNIEnv.GetMethodID (class_ref, "replaceStream", "([Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/source/SampleStream;J)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_replaceStream_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_J, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_resetPosition_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='resetPosition' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("resetPosition", "(J)V", "")]
		public unsafe void ResetPosition (long p0)
		{
			if (id_resetPosition_J == IntPtr.Zero)
				id_resetPosition_J = JNIEnv.GetMethodID (class_ref, "resetPosition", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_resetPosition_J, __args);
			} finally {
			}
		}

		static IntPtr id_setIndex_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='setIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIndex", "(I)V", "")]
		public unsafe void SetIndex (int p0)
		{
			if (id_setIndex_I == IntPtr.Zero)
				id_setIndex_I = JNIEnv.GetMethodID (class_ref, "setIndex", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setIndex_I, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_handleMessage_ILjava_lang_Object_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for handleMessage; the delegate's signature carries the int code and the Java
		/// object argument.
		/// </summary>
		static Delegate GetHandleMessage_ILjava_lang_Object_Handler ()
		{
			if (cb_handleMessage_ILjava_lang_Object_ == null)
				cb_handleMessage_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_HandleMessage_ILjava_lang_Object_);
			return cb_handleMessage_ILjava_lang_Object_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller (DoNotTransfer); p1 is null when
		/// native_p1 is a null reference, and the int code passes through unchanged.
		/// </summary>
		static void n_HandleMessage_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleMessage (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_handleMessage_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='handleMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("handleMessage", "(ILjava/lang/Object;)V", "GetHandleMessage_ILjava_lang_Object_Handler")]
		public virtual unsafe void HandleMessage (int p0, global::Java.Lang.Object p1)
		{
			if (id_handleMessage_ILjava_lang_Object_ == IntPtr.Zero)
				id_handleMessage_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(ILjava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_handleMessage_ILjava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "(ILjava/lang/Object;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_maybeThrowStreamError;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='maybeThrowStreamError' and count(parameter)=0]"
		[Register ("maybeThrowStreamError", "()V", "")]
		public void MaybeThrowStreamError ()
		{
			if (id_maybeThrowStreamError == IntPtr.Zero)
				id_maybeThrowStreamError = JNIEnv.GetMethodID (class_ref, "maybeThrowStreamError", "()V");
			try {
				// Whatever error Java raises here reaches the .NET caller as an exception, so
				// callers that need to continue must catch it.
				JNIEnv.CallVoidMethod (Handle, id_maybeThrowStreamError);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_onDisabled;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnDisabledHandler ()
		{
			if (cb_onDisabled == null)
				cb_onDisabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDisabled);
			return cb_onDisabled;
		}

		/// <summary>
		/// Runs when Java calls onDisabled on an object with a .NET peer and dispatches to the
		/// virtual OnDisabled, so an override in a subclass takes effect.
		/// </summary>
		static void n_OnDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDisabled ();
		}
#pragma warning restore 0169

		static IntPtr id_onDisabled;
		/// <summary>
		/// An override that calls base.OnDisabled() arrives here with a subclass type and so
		/// reaches the Java implementation through the non-virtual branch, not back through
		/// n_OnDisabled.
		/// </summary>
		[Register ("onDisabled", "()V", "GetOnDisabledHandler")]
		protected virtual unsafe void OnDisabled ()
		{
			if (id_onDisabled == IntPtr.Zero)
				id_onDisabled = JNIEnv.GetMethodID (class_ref, "onDisabled", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDisabled);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDisabled", "()V"));
			} finally {
			}
		}


#pragma warning disable 0169
		static Delegate cb_onEnabled_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for onEnabled; the bool argument is carried straight through to the .NET
		/// handler.
		/// </summary>
		static Delegate GetOnEnabled_ZHandler ()
		{
			if (cb_onEnabled_Z == null)
				cb_onEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnEnabled_Z);
			return cb_onEnabled_Z;
		}

		/// <summary>
		/// Forwards the bool argument unchanged to OnEnabled on the recovered peer.
		/// </summary>
		static void n_OnEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnabled (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='onEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onEnabled", "(Z)V", "GetOnEnabled_ZHandler")]
		protected virtual unsafe void OnEnabled (bool p0)
		{
			if (id_onEnabled_Z == IntPtr.Zero)
				id_onEnabled_Z = JNIEnv.GetMethodID (class_ref, "onEnabled", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEnabled", "(Z)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_onPositionReset_JZ;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for onPositionReset; builds the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetOnPositionReset_JZHandler ()
		{
			if (cb_onPositionReset_JZ == null)
				cb_onPositionReset_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_OnPositionReset_JZ);
			return cb_onPositionReset_JZ;
		}

		/// <summary>
		/// Forwards the long and bool arguments unchanged to OnPositionReset.
		/// </summary>
		static void n_OnPositionReset_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPositionReset (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onPositionReset_JZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='onPositionReset' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("onPositionReset", "(JZ)V", "GetOnPositionReset_JZHandler")]
		protected virtual unsafe void OnPositionReset (long p0, bool p1)
		{
			if (id_onPositionReset_JZ == IntPtr.Zero)
				id_onPositionReset_JZ = JNIEnv.GetMethodID (class_ref, "onPositionReset", "(JZ)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPositionReset_JZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPositionReset", "(JZ)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_onStarted;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnStartedHandler ()
		{
			if (cb_onStarted == null)
				cb_onStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStarted);
			return cb_onStarted;
		}

		/// <summary>
		/// Dispatches Java's onStarted to the virtual OnStarted on the managed peer.
		/// </summary>
		static void n_OnStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onStarted;
		/// <summary>
		/// The GetType() test keeps a base call from an overriding subclass from re-entering
		/// n_OnStarted.
		/// </summary>
		[Register ("onStarted", "()V", "GetOnStartedHandler")]
		protected virtual unsafe void OnStarted ()
		{
			if (id_onStarted == IntPtr.Zero)
				id_onStarted = JNIEnv.GetMethodID (class_ref, "onStarted", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStarted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStarted", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_onStopped;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnStoppedHandler ()
		{
			if (cb_onStopped == null)
				cb_onStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStopped);
			return cb_onStopped;
		}

		/// <summary>
		/// Dispatches Java's onStopped to the virtual OnStopped on the managed peer.
		/// </summary>
		static void n_OnStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStopped ();
		}
#pragma warning restore 0169

		static IntPtr id_onStopped;
		/// <summary>
		/// Same virtual or non-virtual choice as OnStarted, for the same reason.
		/// </summary>
		[Register ("onStopped", "()V", "GetOnStoppedHandler")]
		protected virtual unsafe void OnStopped ()
		{
			if (id_onStopped == IntPtr.Zero)
				id_onStopped = JNIEnv.GetMethodID (class_ref, "onStopped", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStopped);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStopped", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_onStreamChanged_arrayLcom_google_android_exoplayer2_Format_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnStreamChanged_arrayLcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_onStreamChanged_arrayLcom_google_android_exoplayer2_Format_ == null)
				cb_onStreamChanged_arrayLcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStreamChanged_arrayLcom_google_android_exoplayer2_Format_);
			return cb_onStreamChanged_arrayLcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// Receives Java's Format array by handle and passes a managed copy to OnStreamChanged.
		/// </summary>
		static void n_OnStreamChanged_arrayLcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed Format[] from the Java array, borrowing each element
			// (DoNotTransfer); a null Java array yields null.
			global::Com.Google.Android.Exoplayer2.Format[] p0 = (global::Com.Google.Android.Exoplayer2.Format[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.Format));
			__this.OnStreamChanged (p0);
			// After the override returns, the managed elements are written back into the Java
			// array so in-place replacements reach the Java caller; the copy is skipped when the
			// array was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_onStreamChanged_arrayLcom_google_android_exoplayer2_Format_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='onStreamChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format[]']]"
		[Register ("onStreamChanged", "([Lcom/google/android/exoplayer2/Format;)V", "GetOnStreamChanged_arrayLcom_google_android_exoplayer2_Format_Handler")]
		protected virtual unsafe void OnStreamChanged (global::Com.Google.Android.Exoplayer2.Format[] p0)
		{
			if (id_onStreamChanged_arrayLcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_onStreamChanged_arrayLcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "onStreamChanged", "([Lcom/google/android/exoplayer2/Format;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStreamChanged_arrayLcom_google_android_exoplayer2_Format_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStreamChanged", "([Lcom/google/android/exoplayer2/Format;)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_setCurrentStreamIsFinal;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='setCurrentStreamIsFinal' and count(parameter)=0]"
		[Register ("setCurrentStreamIsFinal", "()V", "")]
		public void SetCurrentStreamIsFinal ()
		{
			if (id_setCurrentStreamIsFinal == IntPtr.Zero)
				id_setCurrentStreamIsFinal = JNIEnv.GetMethodID (class_ref, "setCurrentStreamIsFinal", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_setCurrentStreamIsFinal);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_skipToKeyframeBefore_J;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for skipToKeyframeBefore; the long argument is the only value carried across.
		/// </summary>
		static Delegate GetSkipToKeyframeBefore_JHandler ()
		{
			if (cb_skipToKeyframeBefore_J == null)
				cb_skipToKeyframeBefore_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SkipToKeyframeBefore_J);
			return cb_skipToKeyframeBefore_J;
		}

		/// <summary>
		/// Forwards the long argument unchanged to SkipToKeyframeBefore on the peer.
		/// </summary>
		static void n_SkipToKeyframeBefore_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SkipToKeyframeBefore (p0);
		}
#pragma warning restore 0169

		static IntPtr id_skipToKeyframeBefore_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='skipToKeyframeBefore' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("skipToKeyframeBefore", "(J)V", "GetSkipToKeyframeBefore_JHandler")]
		protected virtual unsafe void SkipToKeyframeBefore (long p0)
		{
			if (id_skipToKeyframeBefore_J == IntPtr.Zero)
				id_skipToKeyframeBefore_J = JNIEnv.GetMethodID (class_ref, "skipToKeyframeBefore", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_skipToKeyframeBefore_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "skipToKeyframeBefore", "(J)V"), __args);
			} finally {
			}
		}

		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_start);
			} finally {
			}
		}

		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_stop);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_supportsMixedMimeTypeAdaptation;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for supportsMixedMimeTypeAdaptation, letting a .NET override supply the int
		/// Java receives.
		/// </summary>
		static Delegate GetSupportsMixedMimeTypeAdaptationHandler ()
		{
			if (cb_supportsMixedMimeTypeAdaptation == null)
				cb_supportsMixedMimeTypeAdaptation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SupportsMixedMimeTypeAdaptation);
			return cb_supportsMixedMimeTypeAdaptation;
		}

		/// <summary>
		/// Returns the override's int to Java as is.
		/// </summary>
		static int n_SupportsMixedMimeTypeAdaptation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsMixedMimeTypeAdaptation ();
		}
#pragma warning restore 0169

		static IntPtr id_supportsMixedMimeTypeAdaptation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='supportsMixedMimeTypeAdaptation' and count(parameter)=0]"
		[Register ("supportsMixedMimeTypeAdaptation", "()I", "GetSupportsMixedMimeTypeAdaptationHandler")]
		public virtual unsafe int SupportsMixedMimeTypeAdaptation ()
		{
			if (id_supportsMixedMimeTypeAdaptation == IntPtr.Zero)
				id_supportsMixedMimeTypeAdaptation = JNIEnv.GetMethodID (class_ref, "supportsMixedMimeTypeAdaptation", "()I");
			try {
				// Exact binding type gets a virtual call; a subclass reaches Java's base
				// implementation non-virtually, so calling base from an override does not recurse
				// through n_SupportsMixedMimeTypeAdaptation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_supportsMixedMimeTypeAdaptation);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsMixedMimeTypeAdaptation", "()I"));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_render_JJ;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetRender_JJHandler ()
		{
			if (cb_render_JJ == null)
				cb_render_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Render_JJ);
			return cb_render_JJ;
		}

		/// <summary>
		/// Entry point for Java's render calls on a .NET subclass; both long arguments are passed
		/// through unchanged to the abstract Render.
		/// </summary>
		static void n_Render_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Render (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_isEnded;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsEndedHandler ()
		{
			if (cb_isEnded == null)
				cb_isEnded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnded);
			return cb_isEnded;
		}

		/// <summary>
		/// Answers Java's isEnded by reading the override of IsEnded on the managed peer.
		/// </summary>
		static bool n_IsEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnded;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_isReady;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Answers Java's isReady by reading the override of IsReady on the managed peer.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_supportsFormat_Lcom_google_android_exoplayer2_Format_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_supportsFormat_Lcom_google_android_exoplayer2_Format_ == null)
				cb_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SupportsFormat_Lcom_google_android_exoplayer2_Format_);
			return cb_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// The Format handle is borrowed from the caller; the override's int result goes back to
		/// Java as is.
		/// </summary>
		static int n_SupportsFormat_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.BaseRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.BaseRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SupportsFormat (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors the Java constants with their values, so .NET code can compare State and
		/// capability ints without a JNI call.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// State values run 0, 1, 2 for disabled, enabled and started.
			/// </summary>
			[Register ("STATE_DISABLED")]
			public const int StateDisabled = (int) 0;

			[Register ("STATE_ENABLED")]
			public const int StateEnabled = (int) 1;

			[Register ("STATE_STARTED")]
			public const int StateStarted = (int) 2;

			/// <summary>
			/// The adaptive flags use the bits worth 4 and 8, above the two low bits that hold the
			/// format-support values 0 to 3.
			/// </summary>
			[Register ("ADAPTIVE_NOT_SEAMLESS")]
			public const int AdaptiveNotSeamless = (int) 4;

			[Register ("ADAPTIVE_NOT_SUPPORTED")]
			public const int AdaptiveNotSupported = (int) 0;

			[Register ("ADAPTIVE_SEAMLESS")]
			public const int AdaptiveSeamless = (int) 8;

			/// <summary>
			/// 12 = 4 | 8, so masking keeps only the adaptive bits: a combined value 11 gives 11
			/// &amp; 12 = 8, AdaptiveSeamless.
			/// </summary>
			[Register ("ADAPTIVE_SUPPORT_MASK")]
			public const int AdaptiveSupportMask = (int) 12;

			[Register ("FORMAT_EXCEEDS_CAPABILITIES")]
			public const int FormatExceedsCapabilities = (int) 2;

			[Register ("FORMAT_HANDLED")]
			public const int FormatHandled = (int) 3;

			/// <summary>
			/// Masks the low two bits: the same value 11 gives 11 &amp; 3 = 3, FormatHandled, while
			/// 1 &amp; 3 = 1 is FormatUnsupportedSubtype.
			/// </summary>
			[Register ("FORMAT_SUPPORT_MASK")]
			public const int FormatSupportMask = (int) 3;

			[Register ("FORMAT_UNSUPPORTED_SUBTYPE")]
			public const int FormatUnsupportedSubtype = (int) 1;

			[Register ("FORMAT_UNSUPPORTED_TYPE")]
			public const int FormatUnsupportedType = (int) 0;
		}
	}
}
