/*
 * Wraps the Java VideoFrameReleaseTimeHelper and its nested VSyncSampler, so managed code can
 * create the helper and call its methods. The constructor creates the Java object in two steps.
 * Enable, Disable and OnSynced each call the Java method of the same name through a method ID
 * cached on first use. VSyncSampler exposes a long field that is read and written on its Java
 * object, plus AddObserver, RemoveObserver and DoFrame.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video {

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper']"
[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/VideoFrameReleaseTimeHelper", DoNotGenerateAcw=true)]
public sealed partial class VideoFrameReleaseTimeHelper : global::Java.Lang.Object {
	internal new static IntPtr java_class_handle;

	static IntPtr id_ctor_Landroid_content_Context_;

	/// <summary>
	/// Used when wrapping a Java object that already exists; transfer decides who owns the
	/// reference.
	/// </summary>
	internal VideoFrameReleaseTimeHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper']/constructor[@name='VideoFrameReleaseTimeHelper' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public VideoFrameReleaseTimeHelper ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means a Java object is already bound to this wrapper, so
		// none is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A runtime type other than this class creates its instance from its own type using
			// the constructor signature. Both paths allocate first, then bind the handle, then run
			// the constructor.
			if (GetType () != typeof (VideoFrameReleaseTimeHelper)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is cached after the first lookup on the class reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference over to the wrapper. Because the handle
			// is bound before FinishCreateInstance, the wrapper already holds the object when the
			// Java constructor runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper']/class[@name='VideoFrameReleaseTimeHelper.VSyncSampler']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/VideoFrameReleaseTimeHelper$VSyncSampler", DoNotGenerateAcw=true)]
	public sealed partial class VSyncSampler : global::Java.Lang.Object, global::Android.OS.Handler.ICallback, global::Android.Views.Choreographer.IFrameCallback {
		/// <summary>
		/// Class-reference cache for the nested sampler class only.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// The long field ID is looked up once with type J and shared by the getter and setter.
		/// Each access reads or writes the Java field directly.
		/// </summary>
		static IntPtr sampledVsyncTimeNs_jfieldId;
		[global::Android.Runtime.Register ("sampledVsyncTimeNs")]
		public long SampledVsyncTimeNs {
			get {
				if (sampledVsyncTimeNs_jfieldId == IntPtr.Zero)
					sampledVsyncTimeNs_jfieldId = JNIEnv.GetFieldID (class_ref, "sampledVsyncTimeNs", "J");
				try {
					return JNIEnv.GetLongField (Handle, sampledVsyncTimeNs_jfieldId);
				} finally {
				}
			}
			set {
				if (sampledVsyncTimeNs_jfieldId == IntPtr.Zero)
					sampledVsyncTimeNs_jfieldId = JNIEnv.GetFieldID (class_ref, "sampledVsyncTimeNs", "J");
				try {
					JNIEnv.SetField (Handle, sampledVsyncTimeNs_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/video/VideoFrameReleaseTimeHelper$VSyncSampler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java sampler; transfer decides who owns the reference.
		/// </summary>
		internal VSyncSampler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VSyncSampler); }
		}

		static IntPtr id_addObserver;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper']/class[@name='VideoFrameReleaseTimeHelper.VSyncSampler']/method[@name='addObserver' and count(parameter)=0]"
		[Register ("addObserver", "()V", "")]
		public unsafe void AddObserver ()
		{
			// Plain virtual calls suffice here. The class is sealed, so the managed type is always
			// this class and no non-virtual path is needed.
			if (id_addObserver == IntPtr.Zero)
				id_addObserver = JNIEnv.GetMethodID (class_ref, "addObserver", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_addObserver);
			} finally {
			}
		}

		static IntPtr id_removeObserver;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper']/class[@name='VideoFrameReleaseTimeHelper.VSyncSampler']/method[@name='removeObserver' and count(parameter)=0]"
		[Register ("removeObserver", "()V", "")]
		public unsafe void RemoveObserver ()
		{
			if (id_removeObserver == IntPtr.Zero)
				id_removeObserver = JNIEnv.GetMethodID (class_ref, "removeObserver", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_removeObserver);
			} finally {
			}
		}

		static IntPtr id_doFrame_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper.VSyncSampler']/method[@name='doFrame' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("doFrame", "(J)V", "")]
		public unsafe void DoFrame (long p0)
		{
			if (id_doFrame_J == IntPtr.Zero)
				id_doFrame_J = JNIEnv.GetMethodID (class_ref, "doFrame", "(J)V");
			try {
				// One slot holds the long argument; (J)V means one long in and no result.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_doFrame_J, __args);
			} finally {
			}
		}
		static IntPtr id_handleMessage_Landroid_os_Message_;
	}

	static IntPtr id_adjustReleaseTime_JJ;

	static IntPtr id_disable;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper']/method[@name='disable' and count(parameter)=0]"
	[Register ("disable", "()V", "")]
	public unsafe void Disable ()
	{
		// Enable, Disable and OnSynced follow the same pattern: a cached method ID, then a void
		// call with no arguments.
		if (id_disable == IntPtr.Zero)
			id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
		try {
			JNIEnv.CallVoidMethod  (Handle, id_disable);
		} finally {
		}
	}

	static IntPtr id_enable;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper']/method[@name='enable' and count(parameter)=0]"
	[Register ("enable", "()V", "")]
	public unsafe void Enable ()
	{
		if (id_enable == IntPtr.Zero)
			id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()V");
		try {
			JNIEnv.CallVoidMethod  (Handle, id_enable);
		} finally {
		}
	}

	static IntPtr id_onSynced;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='VideoFrameReleaseTimeHelper']/method[@name='onSynced' and count(parameter)=0]"
	[Register ("onSynced", "()V", "")]
	protected unsafe void OnSynced ()
	{
		// This wrapper is protected, so only code inside this sealed class can call it. The call
		// still reaches the Java method through its cached ID.
		if (id_onSynced == IntPtr.Zero)
			id_onSynced = JNIEnv.GetMethodID (class_ref, "onSynced", "()V");
		try {
			JNIEnv.CallVoidMethod  (Handle, id_onSynced);
		} finally {
		}
	}

	internal static IntPtr class_ref {
		get {
			// Top-level class name; the nested sampler's path adds $VSyncSampler to it.
			return JNIEnv.FindClass ("com/google/android/exoplayer2/video/VideoFrameReleaseTimeHelper", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (VideoFrameReleaseTimeHelper); }
	}
}
}
