/*
 * Exposes a Java cue object to managed code. Its public Java fields become read-write properties
 * that go through JNI on every access. Its constructors build the Java object either directly or
 * through two-step peer creation when the runtime type is a managed subclass. Field and method IDs
 * are looked up lazily and kept in static fields, and the Java class comes through class_ref. Two
 * nested invoker classes wrap Java objects that implement the AnchorType and LineType annotation
 * interfaces; each checks the object's class up front and holds a global reference to it until
 * disposal.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/text/Cue", DoNotGenerateAcw=true)]
	public partial class Cue : global::Java.Lang.Object {
		/// <summary>
		/// Register carries the Java field name for each constant. Because these are C# constants,
		/// their values are built into callers and are not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("ANCHOR_TYPE_END")]
		public const int AnchorTypeEnd = (int) 2;

		[global::Android.Runtime.Register ("ANCHOR_TYPE_MIDDLE")]
		public const int AnchorTypeMiddle = (int) 1;

		[global::Android.Runtime.Register ("ANCHOR_TYPE_START")]
		public const int AnchorTypeStart = (int) 0;

		/// <summary>
		/// DimenUnset is the smallest positive float, so a line, position or size of exactly 0 is
		/// told apart from the unset marker.
		/// </summary>
		[global::Android.Runtime.Register ("DIMEN_UNSET")]
		public const float DimenUnset = float.Epsilon;

		/// <summary>
		/// Line type values 0 and 1. LineTypeFraction shares the value 0 with AnchorTypeStart, so
		/// the two sets cannot be told apart by value alone.
		/// </summary>
		[global::Android.Runtime.Register ("LINE_TYPE_FRACTION")]
		public const int LineTypeFraction = (int) 0;

		[global::Android.Runtime.Register ("LINE_TYPE_NUMBER")]
		public const int LineTypeNumber = (int) 1;

		/// <summary>
		/// 0x80000000 is a uint literal above int.MaxValue. The unchecked cast wraps it to
		/// int.MinValue, -2147483648, instead of failing to compile, which puts it far outside the
		/// 0 to 2 range of the other int constants.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_UNSET")]
		public const int TypeUnset = unchecked ((int) 0x80000000);

		/// <summary>
		/// Stands in for any Java object implementing the AnchorType annotation interface when
		/// managed code receives one through JNI. Each call is forwarded to the object's own class.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/text/Cue$AnchorType", DoNotGenerateAcw=true)]
		internal class IAnchorTypeInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType {

			/// <summary>
			/// Resolved once when the type is initialized and used only by Validate to check
			/// handles. It is separate from the per-instance class_ref below.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/text/Cue$AnchorType");

			/// <summary>
			/// Global reference to the wrapped object's actual class. It is created in the
			/// constructor, released in Dispose, and used to look up the method IDs.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAnchorTypeInvoker); }
			}

			/// <summary>
			/// Validate runs inside the base call, so a handle of the wrong class throws
			/// InvalidCastException before the base wrapper takes it over.
			/// </summary>
			public IAnchorTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current
				// native frame. It is promoted to a global reference and the local one is deleted
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Returns the managed wrapper registered for the handle, or creates one. The transfer
			/// argument decides who frees the JNI reference.
			/// </summary>
			public static new global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The error message names both the object's real Java class and the expected
				// interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.text.Cue.AnchorType"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The guard and the reset to zero keep a second Dispose from deleting the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Cached per instance, not statically, because the ID is looked up on this object's
			/// own class.
			/// </summary>
			IntPtr id_annotationType;
			static Delegate cb_annotationType;
			/// <summary>
			/// Built on the first request and kept in a static field, so every later request
			/// returns the same delegate object.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType =  JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Entry point for calls coming from Java. The incoming handle belongs to the caller,
			/// hence DoNotTransfer, and the result goes back as a new local reference for Java to
			/// own.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='Cue.AnchorType']/method[@name='annotationType' and count(parameter)=0]"
			public global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the returned
				// wrapper, which then becomes responsible for freeing it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			IntPtr id_equals_Ljava_lang_Object_;
			static Delegate cb_equals_Ljava_lang_Object_;
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ =  JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Both incoming handles stay owned by the Java caller. The comparison itself is done
			/// by the managed object's Equals.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				return __ret;
			}

			IntPtr id_hashCode;
			static Delegate cb_hashCode;
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode =  JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The hash comes from the managed object's GetHashCode, reached through the
				// IAnnotation cast.
				return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='Cue.AnchorType']/method[@name='hashCode' and count(parameter)=0]"
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Calls the Java hashCode of the wrapped object over JNI on every call; the result
				// is not cached.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

			IntPtr id_toString;
			static Delegate cb_toString;
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString =  JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.IAnchorType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString copies the managed string into a new Java string and returns its local
				// reference to the Java caller.
				return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='Cue.AnchorType']/method[@name='toString' and count(parameter)=0]"
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string and, with
				// TransferLocalRef, frees the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Field IDs for the public Java fields. Each is filled on first access to its property and
		/// reused by both getter and setter.
		/// </summary>
		static IntPtr id_line;
		static IntPtr id_lineAnchor;
		static IntPtr id_lineType;
		static IntPtr id_position;
		static IntPtr id_positionAnchor;
		static IntPtr id_size;
		static IntPtr id_text;
		static IntPtr id_textAlignment;

		/// <summary>
		/// Wraps an existing Java cue without running a Java constructor. This is the path taken
		/// when a Java handle is turned into a managed object.
		/// </summary>
		protected Cue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every get and set reaches the Java field through JNI; nothing is cached on the managed
		/// side, so each read costs a native call.
		/// </summary>
		[global::Android.Runtime.Register ("line")]
		public float Line {
			get {
				if (id_line == IntPtr.Zero)
					id_line = JNIEnv.GetFieldID (class_ref, "line", "F");
				return JNIEnv.GetFloatField (Handle, id_line);
			}
			set {
				if (id_line == IntPtr.Zero)
					id_line = JNIEnv.GetFieldID (class_ref, "line", "F");
				try {
					// The float overload of SetField writes a Java float, matching the F signature
					// used to look up the ID.
					JNIEnv.SetField (Handle, id_line, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("lineAnchor")]
		public int LineAnchor {
			get {
				if (id_lineAnchor == IntPtr.Zero)
					id_lineAnchor = JNIEnv.GetFieldID (class_ref, "lineAnchor", "I");
				return JNIEnv.GetIntField (Handle, id_lineAnchor);
			}
			set {
				if (id_lineAnchor == IntPtr.Zero)
					id_lineAnchor = JNIEnv.GetFieldID (class_ref, "lineAnchor", "I");
				try {
					JNIEnv.SetField (Handle, id_lineAnchor, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// As with LineAnchor, any int is stored unchanged; the setter does not compare it with
		/// LineTypeFraction or LineTypeNumber.
		/// </summary>
		[global::Android.Runtime.Register ("lineType")]
		public int LineType {
			get {
				if (id_lineType == IntPtr.Zero)
					id_lineType = JNIEnv.GetFieldID (class_ref, "lineType", "I");
				return JNIEnv.GetIntField (Handle, id_lineType);
			}
			set {
				if (id_lineType == IntPtr.Zero)
					id_lineType = JNIEnv.GetFieldID (class_ref, "lineType", "I");
				try {
					JNIEnv.SetField (Handle, id_lineType, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float field handled like Line: the value passes through unchanged in both directions.
		/// </summary>
		[global::Android.Runtime.Register ("position")]
		public float Position {
			get {
				if (id_position == IntPtr.Zero)
					id_position = JNIEnv.GetFieldID (class_ref, "position", "F");
				return JNIEnv.GetFloatField (Handle, id_position);
			}
			set {
				if (id_position == IntPtr.Zero)
					id_position = JNIEnv.GetFieldID (class_ref, "position", "F");
				try {
					JNIEnv.SetField (Handle, id_position, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Int field handled like LineAnchor, with no range check on the value.
		/// </summary>
		[global::Android.Runtime.Register ("positionAnchor")]
		public int PositionAnchor {
			get {
				if (id_positionAnchor == IntPtr.Zero)
					id_positionAnchor = JNIEnv.GetFieldID (class_ref, "positionAnchor", "I");
				return JNIEnv.GetIntField (Handle, id_positionAnchor);
			}
			set {
				if (id_positionAnchor == IntPtr.Zero)
					id_positionAnchor = JNIEnv.GetFieldID (class_ref, "positionAnchor", "I");
				try {
					JNIEnv.SetField (Handle, id_positionAnchor, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float field handled like Line and Position.
		/// </summary>
		[global::Android.Runtime.Register ("size")]
		public float Size {
			get {
				if (id_size == IntPtr.Zero)
					id_size = JNIEnv.GetFieldID (class_ref, "size", "F");
				return JNIEnv.GetFloatField (Handle, id_size);
			}
			set {
				if (id_size == IntPtr.Zero)
					id_size = JNIEnv.GetFieldID (class_ref, "size", "F");
				try {
					JNIEnv.SetField (Handle, id_size, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Object field typed as a Java CharSequence, so both accessors have to manage JNI
		/// references, unlike the number fields.
		/// </summary>
		[global::Android.Runtime.Register ("text")]
		public global::Java.Lang.ICharSequence Text {
			get {
				if (id_text == IntPtr.Zero)
					id_text = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/CharSequence;");
				// GetObjectField returns a local reference. TransferLocalRef gives it to the
				// wrapper from GetObject, which frees it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_text);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_text == IntPtr.Zero)
					id_text = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/CharSequence;");
				// Once the value is stored, the Java field keeps the object reachable by itself.
				// The local reference is deleted in finally, which runs even if SetField throws.
				IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_text, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Enum-valued field. Reads wrap the Java Layout.Alignment object, and writes pass a
		/// temporary local reference to it.
		/// </summary>
		[global::Android.Runtime.Register ("textAlignment")]
		public global::Android.Text.Layout.Alignment TextAlignment {
			get {
				if (id_textAlignment == IntPtr.Zero)
					id_textAlignment = JNIEnv.GetFieldID (class_ref, "textAlignment", "Landroid/text/Layout$Alignment;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_textAlignment);
				return global::Java.Lang.Object.GetObject<global::Android.Text.Layout.Alignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_textAlignment == IntPtr.Zero)
					id_textAlignment = JNIEnv.GetFieldID (class_ref, "textAlignment", "Landroid/text/Layout$Alignment;");
				// As with Text, the local reference is needed only during the write and is deleted
				// afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_textAlignment, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static cache for the Java class, filled by FindClass on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/text/Cue", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
		/// written for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cue); }
		}

		static IntPtr id_ctor_Ljava_lang_CharSequence_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='Cue']/constructor[@name='Cue' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		public Cue (Java.Lang.ICharSequence text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// One signature string serves both branches, so the same Java constructor is chosen on
			// either path.
			const string __id = "(Ljava/lang/CharSequence;)V";
			// When the runtime type is exactly Cue, the Java constructor is called directly. A
			// managed subclass instead goes through StartCreateInstance and FinishCreateInstance,
			// so the Java object is made for the subclass type and then initialized with the same
			// arguments.
			if (((object) this).GetType () == typeof (Cue)) {
				if (id_ctor_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_ctor_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);

				// The text becomes a local reference used only as the constructor argument and
				// deleted right after the object exists.
				IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_CharSequence_, new JValue (native_text)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_text);
			} else {
				IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
				// SetHandle must come before FinishCreateInstance, which uses Handle to run the
				// constructor on the new object.
				SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), __id, new JValue (native_text)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (native_text));
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		static IntPtr id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF;
		/// <summary>
		/// Follows the same two paths as the one-argument constructor, with the alignment as a
		/// second object reference. The six number arguments are passed by value as float or int,
		/// as the signature lists them.
		/// </summary>
		public unsafe Cue (Java.Lang.ICharSequence text, global::Android.Text.Layout.Alignment textAlignment, float line, int lineType, int lineAnchor, float position, int positionAnchor, float size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JValue order below must match this signature: text, alignment, line, lineType,
			// lineAnchor, position, positionAnchor, size.
			const string __id = "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V";
			if (((object) this).GetType () == typeof (Cue)) {
				if (id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF == IntPtr.Zero)
					id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF = JNIEnv.GetMethodID (class_ref, "<init>", __id);

				IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
				IntPtr native_textAlignment = JNIEnv.ToLocalJniHandle (textAlignment);
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF, new JValue (native_text), new JValue (native_textAlignment), new JValue (line), new JValue (lineType), new JValue (lineAnchor), new JValue (position), new JValue (positionAnchor), new JValue (size)), JniHandleOwnership.TransferLocalRef);
				// Both object arguments were local references made here and are deleted once
				// NewObject returns.
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_textAlignment);
			} else {
				IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
				IntPtr native_textAlignment = JNIEnv.ToLocalJniHandle (textAlignment);
				SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), __id, new JValue (native_text), new JValue (native_textAlignment), new JValue (line), new JValue (lineType), new JValue (lineAnchor), new JValue (position), new JValue (positionAnchor), new JValue (size)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (native_text), new JValue (native_textAlignment), new JValue (line), new JValue (lineType), new JValue (lineAnchor), new JValue (position), new JValue (positionAnchor), new JValue (size));
				// Same cleanup on the subclass path, after FinishCreateInstance has used both
				// references.
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_textAlignment);
			}
		}

		/// <summary>
		/// Follows the same invoker pattern as IAnchorTypeInvoker, here for Java objects
		/// implementing the LineType annotation interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/text/Cue$LineType", DoNotGenerateAcw=true)]
		internal class ILineTypeInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType {

			/// <summary>
			/// Used only by Validate; the per-instance class_ref below is what method lookups use.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/text/Cue$LineType");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ILineTypeInvoker); }
			}

			/// <summary>
			/// Validate in the base call rejects handles of other classes before any wrapper is
			/// built.
			/// </summary>
			public ILineTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives this native
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			public static new global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.text.Cue.LineType"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after deletion keeps repeated Dispose calls from freeing the global
				// reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			IntPtr id_annotationType;
			static Delegate cb_annotationType;
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType =  JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// The Java caller keeps ownership of the incoming handle, and the returned class goes
			/// back as a new local reference.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='Cue.LineType']/method[@name='annotationType' and count(parameter)=0]"
			public global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The returned local reference passes to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			IntPtr id_equals_Ljava_lang_Object_;
			static Delegate cb_equals_Ljava_lang_Object_;
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ =  JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				// Both handles are wrapped with DoNotTransfer because they stay owned by the Java
				// caller.
				global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				return __ret;
			}

			IntPtr id_hashCode;
			static Delegate cb_hashCode;
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode =  JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='Cue.LineType']/method[@name='hashCode' and count(parameter)=0]"
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Each call reaches Java hashCode over JNI; the method ID is looked up once per
				// instance.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

			IntPtr id_toString;
			static Delegate cb_toString;
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString =  JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.Cue.ILineType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string is copied into a new Java string whose local reference is
				// returned to Java.
				return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='Cue.LineType']/method[@name='toString' and count(parameter)=0]"
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// The Java string is copied into managed memory and its local reference is
				// released through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
