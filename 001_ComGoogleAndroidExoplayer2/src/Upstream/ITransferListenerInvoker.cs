/*
 * Lets managed code call a Java object that implements the TransferListener interface through JNI,
 * and routes calls made from Java back to a managed implementation. The constructor checks the
 * handle against the Java interface class and keeps a global reference to the object's concrete
 * class. Each outgoing method looks up its JNI method ID once against that class, then invokes it
 * on the wrapped handle. Each incoming path pairs a cached delegate with a static n_ method that
 * turns the raw JNI handles into managed objects without taking ownership and forwards the call to
 * the interface method.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Android.Exoplayer2.Upstream {
	/// <java-name>com/google/android/exoplayer2/upstream/TransferListener</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/TransferListener", DoNotGenerateAcw=true)]
	internal class ITransferListenerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener {

		/// <summary>
		/// Resolved once for the type; Validate tests every incoming handle against this interface
		/// class, so any Java object implementing the interface passes.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/TransferListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// released in Dispose; every method ID lookup below uses it.
		/// </summary>
		IntPtr class_ref;

		public ITransferListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference for later lookups and the local one
			// is deleted at once to keep the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the concrete class reference taken in the constructor, not the interface class
		/// held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITransferListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object for a handle typed as the interface, with ownership of the
		/// handle decided by transfer.
		/// </summary>
		public static new global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so a handle of the wrong Java
			// type throws InvalidCastException and no wrapper is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.upstream.TransferListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make repeated Dispose calls release the global
			// reference only once, and it is released before the base class disposes the object
			// handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onBytesTransferred_Ljava_lang_Object_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate wrapping n_OnBytesTransferred on first request and returns that same
		/// instance afterwards.
		/// </summary>
		static Delegate GetOnBytesTransferred_Ljava_lang_Object_IHandler ()
		{
			if (cb_onBytesTransferred_Ljava_lang_Object_I == null)
				cb_onBytesTransferred_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBytesTransferred_Ljava_lang_Object_I);
			return cb_onBytesTransferred_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Entry point for Java calling onBytesTransferred: the Java object argument is wrapped
		/// without taking ownership of the caller's reference, and the int passes through unchanged
		/// to the managed method.
		/// </summary>
		static void n_OnBytesTransferred_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnBytesTransferred (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onBytesTransferred_Ljava_lang_Object_I;
		public void OnBytesTransferred (global::Java.Lang.Object p0, int p1)
		{
			// The method ID is looked up by name and JNI signature on the first call only; the
			// signature (Object, int) returning void must match the Java method for the lookup to
			// succeed.
			if (id_onBytesTransferred_Ljava_lang_Object_I == IntPtr.Zero)
				id_onBytesTransferred_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onBytesTransferred", "(Ljava/lang/Object;I)V");
			JNIEnv.CallVoidMethod (Handle, id_onBytesTransferred_Ljava_lang_Object_I, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onTransferEnd_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnTransferEnd_Ljava_lang_Object_Handler ()
		{
			if (cb_onTransferEnd_Ljava_lang_Object_ == null)
				cb_onTransferEnd_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransferEnd_Ljava_lang_Object_);
			return cb_onTransferEnd_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same path as n_OnBytesTransferred, with a single object argument forwarded to
		/// OnTransferEnd.
		/// </summary>
		static void n_OnTransferEnd_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnTransferEnd (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransferEnd_Ljava_lang_Object_;
		public void OnTransferEnd (global::Java.Lang.Object p0)
		{
			if (id_onTransferEnd_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTransferEnd_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTransferEnd", "(Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id_onTransferEnd_Ljava_lang_Object_, new JValue (p0));
		}

		static Delegate cb_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_;
#pragma warning disable 0169
		static Delegate GetOnTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler ()
		{
			if (cb_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ == null)
				cb_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_);
			return cb_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		}

		/// <summary>
		/// Both arguments, the object and the DataSpec, are wrapped without ownership before the
		/// call is forwarded to OnTransferStart.
		/// </summary>
		static void n_OnTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnTransferStart (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		public void OnTransferStart (global::Java.Lang.Object p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p1)
		{
			// The signature lists the Object then the DataSpec parameter in declared order, with a
			// void return.
			if (id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
				id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID (class_ref, "onTransferStart", "(Ljava/lang/Object;Lcom/google/android/exoplayer2/upstream/DataSpec;)V");
			JNIEnv.CallVoidMethod (Handle, id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_, new JValue (p0), new JValue (p1));
		}
	}

}
#pragma warning restore 1591
