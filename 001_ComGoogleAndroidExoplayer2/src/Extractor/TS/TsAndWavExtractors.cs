/*
 * Exposes the Java transport-stream extractor, its payload reader classes, the timestamp adjuster
 * and the WAV extractor to managed code. Each member forwards through JNI to the Java object held
 * in Handle. Every wrapper resolves its Java class once through FindClass, and looks up each
 * method or field ID on first use and caches it. Outgoing calls use JNIEnv.Call*Method, and the
 * ThresholdClass and ThresholdType pairs decide between virtual and nonvirtual dispatch. For the
 * payload readers, Java calls back in through static n_ methods, which wrap the raw handles and
 * invoke the virtual managed method, so a managed override can run.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/TsExtractor", DoNotGenerateAcw=true)]
	public sealed partial class TsExtractor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.IExtractor {
		/// <summary>
		/// Field ID of the Java static FACTORY field. It stays zero until Factory is first read and
		/// is reused for every later read.
		/// </summary>
		static IntPtr FACTORY_jfieldId;
		/// <summary>
		/// Stream-type codes copied from the Java class as compile-time constants. Callers get
		/// these values inlined and never read them through JNI; each Register name ties a constant
		/// to its Java field.
		/// </summary>
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_AAC")]
		public const int TsStreamTypeAac = (int) 15;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_AC3")]
		public const int TsStreamTypeAc3 = (int) 129;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_DTS")]
		public const int TsStreamTypeDts = (int) 138;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_E_AC3")]
		public const int TsStreamTypeEAc3 = (int) 135;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_H262")]
		public const int TsStreamTypeH262 = (int) 2;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_H264")]
		public const int TsStreamTypeH264 = (int) 27;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_H265")]
		public const int TsStreamTypeH265 = (int) 36;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_HDMV_DTS")]
		public const int TsStreamTypeHdmvDts = (int) 130;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_ID3")]
		public const int TsStreamTypeId3 = (int) 21;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_MPA")]
		public const int TsStreamTypeMpa = (int) 3;
		[global::Android.Runtime.Register ("TS_STREAM_TYPE_MPA_LSF")]
		public const int TsStreamTypeMpaLsf = (int) 4;

		/// <summary>
		/// Cache slot for the Java class reference. FindClass fills it on the first class_ref read
		/// and returns it afterwards, so it must remain a static field passed by ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID, field ID and constructor lookup in TsExtractor resolves against this
		/// class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/TsExtractor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose implementation a nonvirtual call targets when the managed runtime type
		/// is a subclass. Paired with ThresholdType, it lets the base Java.Lang.Object choose how
		/// to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() to tell an exact TsExtractor from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TsExtractor); }
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_extractor_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ts_ElementaryStreamReader_Factory_Z;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_extractor_TimestampAdjuster_;
		static IntPtr id_ctor;
		static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
		static IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
		static IntPtr id_release;
		static IntPtr id_seek_J;
		static IntPtr id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		internal TsExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='TsExtractor']/constructor[@name='TsExtractor' and count(parameter)=0]"
[Register (".ctor", "()V", "")]
public TsExtractor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this wrapper, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the managed runtime type differs from TsExtractor, the Java instance is
				// created from that runtime type's own Java class by signature, not from
				// class_ref.
				if (GetType () != typeof (TsExtractor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved once and reused by every later new
				// TsExtractor().
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is two steps: StartCreateInstance allocates the Java object, and
				// FinishCreateInstance then runs its constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Each read fetches the Java static FACTORY field afresh, so the wrapper returned reflects
		/// the Java value at that moment.
		/// </summary>
		[Register ("FACTORY")]
		public static global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory Factory {
			get {
				if (FACTORY_jfieldId == IntPtr.Zero)
					FACTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACTORY", "Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;");
				// GetStaticObjectField yields a JNI local reference. The next line hands it to
				// GetObject with TransferLocalRef, which takes ownership of it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java release on this object's Handle. The managed wrapper and its Handle are
		/// left as they are afterwards.
		/// </summary>
		[Register ("release", "()V", "")]
		public void Release ()
		{
			// The method ID is looked up only on the first call and cached in a static field
			// shared by all instances.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_release);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/TsExtractor$PatReader", DoNotGenerateAcw=true)]
		public partial class PatReader : global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.TsPayloadReader {

			/// <summary>
			/// Hides the outer TsExtractor class cache, so PatReader resolves and caches its own
			/// nested Java class.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/TsExtractor$PatReader", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points nonvirtual calls from managed subclasses of PatReader at the Java PatReader
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
	get { return class_ref; }
}

protected override global::System.Type ThresholdType {
	get { return typeof (PatReader); }
}
		
			/// <summary>
			/// Protected, so managed subclasses can chain to it when wrapping an existing Java
			/// reference.
			/// </summary>
			protected PatReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_extractor_ts_TsExtractor_;
	/// <summary>
	/// Delegate that Java uses to call back into managed Consume. It is built once and held in this
	/// static field, which keeps it reachable for as long as the type is loaded.
	/// </summary>
	static Delegate cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on Consume names this method, so the runtime finds it by that name
	/// when binding the Java native method. No code in this class calls it directly.
	/// </summary>
	static Delegate GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler ()
	{
		if (cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ == null)
			cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_);
		return cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
	}

	/// <summary>
	/// Entry point from Java. Each handle is wrapped with DoNotTransfer because those references
	/// belong to the Java caller's frame, and the boolean arrives as a plain value.
	/// </summary>
	static void n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
	{
		global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.PatReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.PatReader> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput> (native_p2, JniHandleOwnership.DoNotTransfer);
		// This virtual call runs a managed override if one exists. Otherwise it reaches the
		// outgoing Consume below, which sends the call back to the Java implementation.
		__this.Consume (p0, p1, p2);
	}
#pragma warning restore 0169

	/// <summary>
	/// Same lazy, cached-delegate scheme as for consume, here for the parameterless seek callback.
	/// </summary>
	static Delegate cb_seek;
#pragma warning disable 0169
	static Delegate GetSeekHandler ()
	{
		if (cb_seek == null)
			cb_seek = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Seek);
		return cb_seek;
	}

	/// <summary>
	/// Wraps the Java object without taking its reference, then dispatches to the virtual managed
	/// Seek.
	/// </summary>
	static void n_Seek (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.PatReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.PatReader> (native__this, JniHandleOwnership.DoNotTransfer);
		__this.Seek ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for the virtual path of Consume, shared by all PatReader instances.
	/// </summary>
	static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
			[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler")]
			public override unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0, bool p1, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p2)
			{
				if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
					id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
				try {
					// Arguments are packed on the stack in the exact order of the Java signature:
					// byte array, boolean, output. The space lasts only for the duration of this
					// call.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// An exact PatReader dispatches virtually. For a managed subclass, the call
					// goes nonvirtually to PatReader's Java consume, because a virtual call would
					// reach the Java peer's override. That override calls back into the managed
					// override, and a base.Consume from there would loop back again without end.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V"), __args);
				} finally {
				}
			}
	/// <summary>
	/// Cached method ID for the virtual path of Seek.
	/// </summary>
	static IntPtr id_seek;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='TsExtractor.PatReader']/method[@name='seek' and count(parameter)=0]"
[Register ("seek", "()V", "GetSeekHandler")]
			public override unsafe void Seek ()
			{
				if (id_seek == IntPtr.Zero)
					id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
				try {

					// Same threshold rule as Consume, so a managed override that calls base.Seek
					// reaches the Java PatReader implementation instead of looping.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_seek);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seek", "()V"));
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/TsExtractor$PesReader", DoNotGenerateAcw=true)]
		public sealed partial class PesReader : global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.TsPayloadReader {

			/// <summary>
			/// PesReader keeps its own class cache, separate from its base and siblings.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/TsExtractor$PesReader", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
	get { return class_ref; }
}

protected override global::System.Type ThresholdType {
	get { return typeof (PesReader); }
}
		
			/// <summary>
			/// Internal and the only constructor, so managed code obtains PesReader instances only
			/// by wrapping existing Java references.
			/// </summary>
			internal PesReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_extractor_ts_ElementaryStreamReader_Lcom_google_android_exoplayer2_extractor_TimestampAdjuster_;
			/// <summary>
			/// The Register attributes below name no handler, so Java has no route into a managed
			/// override of these methods.
			/// </summary>
			static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
			[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "")]
			public override unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0, bool p1, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p2)
			{
				if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
					id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
				try {
					// The argument order must match the Java signature: byte array, boolean,
					// output.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// PesReader is sealed, so no managed subclass exists and the call always
					// dispatches virtually without a threshold check.
					JNIEnv.CallVoidMethod  (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
				} finally {
				}
			}
	
	/// <summary>
	/// Cached seek method ID for PesReader, distinct from the ones in PatReader and PmtReader.
	/// </summary>
	static IntPtr id_seek;
			[Register ("seek", "()V", "")]
			public override unsafe void Seek ()
			{
				if (id_seek == IntPtr.Zero)
					id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
				try {

						// Virtual call only, for the same sealed-class reason as Consume.
						JNIEnv.CallVoidMethod  (Handle, id_seek);
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/TsExtractor$PmtReader", DoNotGenerateAcw=true)]
		public partial class PmtReader : global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.TsPayloadReader {

			/// <summary>
			/// PmtReader mirrors PatReader's structure, with its own class cache and callback
			/// delegates.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/TsExtractor$PmtReader", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
	get { return class_ref; }
}

protected override global::System.Type ThresholdType {
	get { return typeof (PmtReader); }
}
		
			/// <summary>
			/// Protected, so managed subclasses can wrap existing Java references through it.
			/// </summary>
			protected PmtReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_extractor_ts_TsExtractor_I;
	/// <summary>
	/// Delegate for Java-to-managed consume calls, created on first request and kept alive by this
	/// static field.
	/// </summary>
	static Delegate cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
#pragma warning disable 0169
	static Delegate GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler ()
	{
		if (cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ == null)
			cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_);
		return cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
	}

	/// <summary>
	/// Wraps the borrowed Java references with DoNotTransfer and forwards them to the virtual
	/// Consume, so a managed override runs.
	/// </summary>
	static void n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
	{
		global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.PmtReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.PmtReader> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Consume (p0, p1, p2);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazily built delegate for the seek callback, cached in the same way as consume.
	/// </summary>
	static Delegate cb_seek;
#pragma warning disable 0169
	static Delegate GetSeekHandler ()
	{
		if (cb_seek == null)
			cb_seek = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Seek);
		return cb_seek;
	}

	static void n_Seek (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.PmtReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.PmtReader> (native__this, JniHandleOwnership.DoNotTransfer);
		__this.Seek ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID for the virtual consume call on an exact PmtReader.
	/// </summary>
	static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
			[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler")]
			public override unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0, bool p1, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p2)
			{
				if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
					id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
				try {
					// The stack-allocated arguments follow the Java parameter order exactly.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// For a managed subclass, the call goes nonvirtually to the Java PmtReader
					// implementation, which prevents a base call from re-entering the managed
					// override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V"), __args);
				} finally {
				}
			}
	/// <summary>
	/// Cached ID for the virtual seek call.
	/// </summary>
	static IntPtr id_seek;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='TsExtractor.PmtReader']/method[@name='seek' and count(parameter)=0]"
[Register ("seek", "()V", "GetSeekHandler")]
			public override unsafe void Seek ()
			{
				if (id_seek == IntPtr.Zero)
					id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
				try {

					// The same threshold check as Consume, keeping base.Seek from a managed
					// override out of a callback loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_seek);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seek", "()V"));
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/TsExtractor$TsPayloadReader", DoNotGenerateAcw=true)]
		public abstract partial class TsPayloadReader : global::Java.Lang.Object {

			/// <summary>
			/// Class cache for the abstract Java base. TsPayloadReaderInvoker also uses it, through
			/// inheritance, for its method lookups.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/TsExtractor$TsPayloadReader", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from managed subclasses that do not override a method resolve
			/// against this abstract Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
	get { return class_ref; }
}

protected override global::System.Type ThresholdType {
	get { return typeof (TsExtractor.TsPayloadReader); }
}
		
			/// <summary>
			/// Protected constructor for subclasses and the invoker, which wrap existing Java
			/// references.
			/// </summary>
			protected TsPayloadReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Base callback delegate for consume, used when Java calls a managed subclass that registered
	/// through this abstract type.
	/// </summary>
	static Delegate cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
#pragma warning disable 0169
	static Delegate GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler ()
	{
		if (cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ == null)
			cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_);
		return cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
	}

	/// <summary>
	/// Wraps the borrowed handles and calls the abstract Consume, which resolves to the managed
	/// override of the concrete subclass.
	/// </summary>
	static void n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
	{
		global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.TsPayloadReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.TsPayloadReader> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Consume (p0, p1, p2);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for the seek callback of the abstract base.
	/// </summary>
	static Delegate cb_seek;
#pragma warning disable 0169
	static Delegate GetSeekHandler ()
	{
		if (cb_seek == null)
			cb_seek = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Seek);
		return cb_seek;
	}

	/// <summary>
	/// Forwards a Java seek call to the managed Seek of whatever subclass wraps the object.
	/// </summary>
	static void n_Seek (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.TsPayloadReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.TsPayloadReader> (native__this, JniHandleOwnership.DoNotTransfer);
		__this.Seek ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract here. Concrete wrappers and the invoker provide the JNI call, and the handler named
	/// in the attribute lets Java reach managed overrides.
	/// </summary>
	[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler")]
	public abstract void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0, bool p1, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p2);

	/// <summary>
	/// Abstract seek; the named handler is how Java reaches a managed override.
	/// </summary>
	[Register ("seek", "()V", "GetSeekHandler")]
	public abstract void Seek ();

		}

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/TsExtractor$TsPayloadReader", DoNotGenerateAcw=true)]
		internal partial class TsPayloadReaderInvoker : global::Com.Google.Android.Exoplayer2.Extractor.TS.TsExtractor.TsPayloadReader {

			/// <summary>
			/// Wraps a Java payload reader whose runtime class has no managed wrapper of its own,
			/// so it can be handed out as the abstract TsPayloadReader. It is registered under the
			/// same Java name as the base.
			/// </summary>
			public TsPayloadReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Only ThresholdType is overridden. ThresholdClass stays the inherited TsPayloadReader
			/// class reference.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TsPayloadReaderInvoker); }
			}

			static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_;
			[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler")]
			public override unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0, bool p1, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p2)
			{
				// Here class_ref is the inherited TsPayloadReader one. The method ID therefore
				// comes from the abstract Java class, and a virtual call reaches the concrete Java
				// implementation.
				if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
					id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;ZLcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// Always virtual, because the invoker has no managed subclasses whose base
					// calls would need a nonvirtual target.
					JNIEnv.CallVoidMethod  (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZLcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
				} finally {
				}
			}
			/// <summary>
			/// Cached seek ID, resolved against the abstract Java class.
			/// </summary>
			static IntPtr id_seek;
			[Register ("seek", "()V", "GetSeekHandler")]
			public override unsafe void Seek ()
			{
				if (id_seek == IntPtr.Zero)
					id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
				try {
						// Virtual dispatch lets the concrete Java class's seek run.
						JNIEnv.CallVoidMethod  (Handle, id_seek);
				} finally {
				}
			}

		}

		/// <summary>
		/// Copies of the Java RESULT_ constants as compile-time constants, reachable as
		/// TsExtractor.InterfaceConsts without any JNI lookup: zero, minus one and one.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("RESULT_CONTINUE")]
			public const int ResultContinue = (int) 0;
			[global::Android.Runtime.Register ("RESULT_END_OF_INPUT")]
			public const int ResultEndOfInput = (int) -1;
			[global::Android.Runtime.Register ("RESULT_SEEK")]
			public const int ResultSeek = (int) 1;
		}

	}
}
namespace Com.Google.Android.Exoplayer2.Extractor
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/TimestampAdjuster", DoNotGenerateAcw=true)]
	public sealed partial class TimestampAdjuster : global::Java.Lang.Object {

		/// <summary>
		/// Equal to long.MaxValue. As a const it is inlined into every caller at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("DO_NOT_OFFSET")]
		public const long DoNotOffset = 9223372036854775807L;

		/// <summary>
		/// Cache slot for the TimestampAdjuster Java class, filled on the first class_ref read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/TimestampAdjuster", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the base class dispatch against the Java TimestampAdjuster class. The wrapper is
		/// sealed, so GetType() always matches ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TimestampAdjuster); }
		}

		static IntPtr id_ctor_J;
		static IntPtr id_adjustSampleTimestamp_J;
		static IntPtr id_adjustTsTimestamp_J;
		static IntPtr id_ptsToUs_J;
		static IntPtr id_reset;
		static IntPtr id_usToPts_J;
		static IntPtr id_waitUntilInitialized;

		/// <summary>
		/// Instances are created by wrapping an existing Java reference through this constructor,
		/// not by constructing a new Java object.
		/// </summary>
		internal TimestampAdjuster (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register ("reset", "()V", "")]
		public void Reset ()
		{
			// The reset method ID is resolved on the first call and then reused.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				// Runs the Java reset on this object's Handle, on the calling thread.
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/class[@name='TimestampAdjuster']/method[@name='waitUntilInitialized' and count(parameter)=0]"
[Register ("waitUntilInitialized", "()V", "")]
		public void WaitUntilInitialized ()
		{
			// The method ID is cached after the first lookup.
			if (id_waitUntilInitialized == IntPtr.Zero)
				id_waitUntilInitialized = JNIEnv.GetMethodID (class_ref, "waitUntilInitialized", "()V");
			try {
				// The Java method runs synchronously on the calling thread through JNI, so
				// whatever it waits on holds this thread until it returns.
				JNIEnv.CallVoidMethod  (Handle, id_waitUntilInitialized);
			} finally {
			}
		}

	}
}
namespace Com.Google.Android.Exoplayer2.Extractor.Wav
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/wav/WavExtractor", DoNotGenerateAcw=true)]
	public sealed partial class WavExtractor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.IExtractor, global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap {
		/// <summary>
		/// Field ID for WavExtractor's own FACTORY field, separate from the TsExtractor one.
		/// </summary>
		static IntPtr FACTORY_jfieldId;
		/// <summary>
		/// Cache slot for the WavExtractor Java class, filled on the first class_ref read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/wav/WavExtractor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType for dispatch decisions in the base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WavExtractor); }
		}

		static IntPtr id_ctor;
		static IntPtr id_getDurationUs;
		static IntPtr id_isSeekable;
		static IntPtr id_getPosition_J;
		static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
		static IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
		static IntPtr id_release;
		static IntPtr id_seek_J;
		static IntPtr id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;

		/// <summary>
		/// Wraps an existing Java WavExtractor; the transfer value decides who owns the reference.
		/// </summary>
		internal WavExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.wav']/class[@name='WavExtractor']/constructor[@name='WavExtractor' and count(parameter)=0]"
[Register (".ctor", "()V", "")]
public WavExtractor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object from the runtime type's Java class when the managed type
				// differs from WavExtractor.
				if (GetType () != typeof (WavExtractor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Two-step creation: allocate first, then set Handle before running the
				// constructor through FinishCreateInstance on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Every read crosses JNI and calls getDurationUs. Only the method ID is cached, never the
		/// value, so the result tracks the Java object's current state.
		/// </summary>
		public long DurationUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.wav']/class[@name='WavExtractor']/method[@name='getDurationUs' and count(parameter)=0]"
			[Register ("getDurationUs", "()J", "GetGetDurationUsHandler")]
			get {
				if (id_getDurationUs == IntPtr.Zero)
					id_getDurationUs = JNIEnv.GetMethodID (class_ref, "getDurationUs", "()J");
				try {
					return JNIEnv.CallLongMethod  (Handle, id_getDurationUs);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read asks the Java object again through a boolean JNI call; nothing is cached but
		/// the method ID.
		/// </summary>
		public bool IsSeekable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.wav']/class[@name='WavExtractor']/method[@name='isSeekable' and count(parameter)=0]"
			[Register ("isSeekable", "()Z", "GetIsSeekableHandler")]
			get {
				if (id_isSeekable == IntPtr.Zero)
					id_isSeekable = JNIEnv.GetMethodID (class_ref, "isSeekable", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isSeekable);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the Java static FACTORY field on each access and takes over the local reference
		/// the read returns.
		/// </summary>
		[Register ("FACTORY")]
		public static global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory Factory {
			get {
				if (FACTORY_jfieldId == IntPtr.Zero)
					FACTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACTORY", "Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java release; the managed wrapper and Handle remain unchanged afterwards.
		/// </summary>
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_release);
			} finally {
			}
		}

		/// <summary>
		/// The same three result codes as on TsExtractor, repeated here so each extractor class
		/// carries its own copy.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("RESULT_CONTINUE")]
			public const int ResultContinue = (int) 0;
			[global::Android.Runtime.Register ("RESULT_END_OF_INPUT")]
			public const int ResultEndOfInput = (int) -1;
			[global::Android.Runtime.Register ("RESULT_SEEK")]
			public const int ResultSeek = (int) 1;
		}
	}
}
