/*
 * Exposes Java's DASH segment base hierarchy to managed code: an abstract base, a multi-segment
 * branch with list and template variants, a single-segment variant, a timeline element and an
 * invoker for Java instances with no closer managed type. Managed calls resolve class and method
 * IDs once, cache them in statics, then choose a virtual or nonvirtual JNI call by comparing
 * GetType() with ThresholdType. Java calls enter through the handler named in each Register
 * attribute. That handler's cached delegate reaches a static n_ method that unwraps the receiver
 * and invokes the managed member, so managed overrides run. Each nested class hides class_ref and
 * its caches.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest {
  [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase", DoNotGenerateAcw=true)]
  public abstract partial class SegmentBase : global::Java.Lang.Object {
    /// <summary>
    /// Holds the class reference once FindClass has resolved it. The new modifier hides the
    /// inherited field, so SegmentBase keeps its own cache instead of sharing one with
    /// Java.Lang.Object.
    /// </summary>
    internal static new IntPtr java_class_handle;
    internal static new IntPtr class_ref {
      get {
        // FindClass fills java_class_handle on the first call and returns the cached reference
        // afterwards, so repeated reads do not repeat the lookup by name.
        return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase", ref java_class_handle);
      }
    }

    /// <summary>
    /// The Java class whose implementation nonvirtual calls target when a managed subclass calls
    /// down into this binding; for SegmentBase that is SegmentBase's own class.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// Members compare GetType() with this value. Equal means the object is a plain wrapper and
    /// Java may dispatch virtually; unequal means a managed subclass, and the call must bypass Java
    /// dispatch.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (SegmentBase); }
    }

    /// <summary>
    /// Wraps an existing Java object instead of creating one; transfer tells the base whether the
    /// wrapper now owns javaReference or whether it still belongs to the caller.
    /// </summary>
    protected SegmentBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJ;

    /// <summary>
    /// Holds the delegate handed to Java for getPresentationTimeOffsetUs; keeping it in a static
    /// keeps it reachable for as long as native code may call through it.
    /// </summary>
    static Delegate cb_getPresentationTimeOffsetUs;
#pragma warning disable 0169
    /// <summary>
    /// Named by the Register attribute on PresentationTimeOffsetUs, so the runtime asks for it when
    /// binding Java's method to managed code; the wrapped delegate is built on the first request
    /// only.
    /// </summary>
    static Delegate GetGetPresentationTimeOffsetUsHandler ()
    {
      if (cb_getPresentationTimeOffsetUs == null)
        cb_getPresentationTimeOffsetUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPresentationTimeOffsetUs);
      return cb_getPresentationTimeOffsetUs;
    }

    /// <summary>
    /// Entry point when Java calls getPresentationTimeOffsetUs on an object backed by a managed
    /// subclass; the JNI environment and receiver arrive as raw handles and the long result goes
    /// back unchanged.
    /// </summary>
    static long n_GetPresentationTimeOffsetUs (IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer because the receiver reference belongs to the JNI caller and must not be
      // deleted by the wrapper; reading the virtual property then runs any managed override.
      global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.PresentationTimeOffsetUs;
    }
#pragma warning restore 0169

    static IntPtr id_getPresentationTimeOffsetUs;
    public virtual unsafe long PresentationTimeOffsetUs {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase']/method[@name='getPresentationTimeOffsetUs' and count(parameter)=0]"
      [Register ("getPresentationTimeOffsetUs", "()J", "GetGetPresentationTimeOffsetUsHandler")]
      get {
        // The ID is resolved on SegmentBase's own class_ref and cached in the static field, where
        // zero marks it as not yet resolved.
        if (id_getPresentationTimeOffsetUs == IntPtr.Zero)
          id_getPresentationTimeOffsetUs = JNIEnv.GetMethodID (class_ref, "getPresentationTimeOffsetUs", "()J");
        try {

          // For a wrapper of a Java SingleSegmentBase, GetType() and ThresholdType are both
          // SingleSegmentBase, so a virtual call lets Java pick the implementation. For a managed
          // subclass of SingleSegmentBase they differ, so the call goes nonvirtually to
          // SingleSegmentBase's Java method, using an ID looked up on ThresholdClass each time. A
          // virtual call there would dispatch back into the managed override and recurse.
          if (GetType () == ThresholdType)
          return JNIEnv.CallLongMethod (Handle, id_getPresentationTimeOffsetUs);
          else
            return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPresentationTimeOffsetUs", "()J"));
        } finally {
        }
      }
    }

    /// <summary>
    /// Delegate cache for getInitialization; like the presentation-offset cache, it is filled on
    /// first request and kept alive in a static.
    /// </summary>
    static Delegate cb_getInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_;
#pragma warning disable 0169
    /// <summary>
    /// The delegate type carries a third IntPtr for the Representation argument and returns an
    /// IntPtr, because the RangedUri result crosses JNI as an object reference.
    /// </summary>
    static Delegate GetGetInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_Handler ()
    {
      if (cb_getInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_ == null)
        cb_getInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_);
      return cb_getInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_;
    }

    /// <summary>
    /// Java passes the Representation as a raw reference, which is unwrapped with DoNotTransfer
    /// because Java still owns it; the managed GetInitialization, possibly overridden, then
    /// produces the RangedUri.
    /// </summary>
    static IntPtr n_GetInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> (native_p0, JniHandleOwnership.DoNotTransfer);
      // ToLocalJniHandle makes a new local reference for the returned wrapper, which Java receives
      // as the return value, leaving the managed wrapper's own reference untouched.
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetInitialization (p0));
      return __ret;
    }
#pragma warning restore 0169

    static IntPtr id_getInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_;
    public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri GetInitialization (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation representation)
    {
      // Like the property above, this ID is looked up on SegmentBase's own class_ref. The
      // nonvirtual branch below fetches a second ID from ThresholdClass on every call instead of
      // reusing the cached one.
      if (id_getInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_ == IntPtr.Zero)
        id_getInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_ = JNIEnv.GetMethodID (class_ref, "getInitialization", "(Lcom/google/android/exoplayer2/source/dash/manifest/Representation;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
      // The representation goes to Java as a JValue object reference. The returned local reference
      // is wrapped with TransferLocalRef, so the new RangedUri wrapper takes it over and no
      // separate delete is needed.
      if (GetType () == ThresholdType)
        return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallObjectMethod  (Handle, id_getInitialization_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_, new JValue (representation)), JniHandleOwnership.TransferLocalRef);
      else
        return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInitialization", "(Lcom/google/android/exoplayer2/source/dash/manifest/Representation;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;"), new JValue (representation)), JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Abstract binding for Java's SegmentBase$MultiSegmentBase, which adds segment number, segment
    /// time and segment URL lookups on top of SegmentBase; managed subclasses must implement
    /// GetLastSegmentNum and GetSegmentUrl.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$MultiSegmentBase", DoNotGenerateAcw=true)]
    public abstract class MultiSegmentBase : global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase {
      /// <summary>
      /// A cache separate from SegmentBase's, so class_ref inside this class resolves the nested
      /// Java class name and not the outer one.
      /// </summary>
      internal static new IntPtr java_class_handle;
      internal static new IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$MultiSegmentBase", ref java_class_handle);
        }
      }

      /// <summary>
      /// Overrides SegmentBase's value, so nonvirtual calls from managed subclasses of
      /// MultiSegmentBase target the nested Java class rather than SegmentBase.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      /// <summary>
      /// No object has exactly this abstract runtime type: a Java instance wrapped as
      /// MultiSegmentBaseInvoker gets that type's own ThresholdType, and a managed subclass's type
      /// differs from this one.
      /// </summary>
      protected override global::System.Type ThresholdType {
        get { return typeof (MultiSegmentBase); }
      }

      protected MultiSegmentBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      static Delegate cb_getFirstSegmentNum;
#pragma warning disable 0169
      static Delegate GetGetFirstSegmentNumHandler ()
      {
        if (cb_getFirstSegmentNum == null)
          cb_getFirstSegmentNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstSegmentNum);
        return cb_getFirstSegmentNum;
      }

      /// <summary>
      /// Callback for Java's getFirstSegmentNum; it recasts the receiver as MultiSegmentBase, so an
      /// override of FirstSegmentNum in a managed subclass answers Java.
      /// </summary>
      static int n_GetFirstSegmentNum (IntPtr jnienv, IntPtr native__this)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.FirstSegmentNum;
      }
#pragma warning restore 0169

      /// <summary>
      /// ID for getFirstSegmentNum, looked up against MultiSegmentBase's class and reused by every
      /// instance and subclass.
      /// </summary>
      static IntPtr id_getFirstSegmentNum;
      public virtual unsafe int FirstSegmentNum {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.MultiSegmentBase']/method[@name='getFirstSegmentNum' and count(parameter)=0]"
        [Register ("getFirstSegmentNum", "()I", "GetGetFirstSegmentNumHandler")]
        get {
          // Resolved on MultiSegmentBase's class_ref; the nonvirtual branch below fetches a second
          // ID from ThresholdClass on every call instead of using this cached one.
          if (id_getFirstSegmentNum == IntPtr.Zero)
            id_getFirstSegmentNum = JNIEnv.GetMethodID (class_ref, "getFirstSegmentNum", "()I");
          try {

            if (GetType () == ThresholdType)
            return JNIEnv.CallIntMethod (Handle, id_getFirstSegmentNum);
            else
              return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstSegmentNum", "()I"));
          } finally {
          }
        }
      }

      static Delegate cb_isExplicit;
#pragma warning disable 0169
      static Delegate GetIsExplicitHandler ()
      {
        if (cb_isExplicit == null)
          cb_isExplicit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExplicit);
        return cb_isExplicit;
      }

      /// <summary>
      /// Java's isExplicit call lands here, and the bool from the managed IsExplicit is returned
      /// directly as the JNI boolean.
      /// </summary>
      static bool n_IsExplicit (IntPtr jnienv, IntPtr native__this)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.IsExplicit;
      }
#pragma warning restore 0169

      static IntPtr id_isExplicit;
      public virtual unsafe bool IsExplicit {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.MultiSegmentBase']/method[@name='isExplicit' and count(parameter)=0]"
        [Register ("isExplicit", "()Z", "GetIsExplicitHandler")]
        get {
          if (id_isExplicit == IntPtr.Zero)
            id_isExplicit = JNIEnv.GetMethodID (class_ref, "isExplicit", "()Z");
          try {

            if (GetType () == ThresholdType)
            return JNIEnv.CallBooleanMethod (Handle, id_isExplicit);
            else
              return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExplicit", "()Z"));
          } finally {
          }
        }
      }

      static Delegate cb_getLastSegmentNum_J;
#pragma warning disable 0169
      /// <summary>
      /// Registered for the abstract GetLastSegmentNum, so Java calls reach whichever managed class
      /// implements it, with the receiver cast to MultiSegmentBase.
      /// </summary>
      static Delegate GetGetLastSegmentNum_JHandler ()
      {
        if (cb_getLastSegmentNum_J == null)
          cb_getLastSegmentNum_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLastSegmentNum_J);
        return cb_getLastSegmentNum_J;
      }

      static int n_GetLastSegmentNum_J (IntPtr jnienv, IntPtr native__this, long p0)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.GetLastSegmentNum (p0);
      }
#pragma warning restore 0169

      static IntPtr id_getSegmentDurationUs_IJ;
      public virtual unsafe long GetSegmentDurationUs (int sequenceNumber, long periodDurationUs)
      {
        if (id_getSegmentDurationUs_IJ == IntPtr.Zero)
          id_getSegmentDurationUs_IJ = JNIEnv.GetMethodID (class_ref, "getSegmentDurationUs", "(IJ)J");
        // sequenceNumber travels as a JNI int and periodDurationUs as a long, matching the (IJ)J
        // signature. For example, (3, 60000000) arrives in Java as int 3 and long 60000000, and
        // Java's long result is returned as is.
        if (GetType () == ThresholdType)
          return JNIEnv.CallLongMethod  (Handle, id_getSegmentDurationUs_IJ, new JValue (sequenceNumber), new JValue (periodDurationUs));
        else
          return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSegmentDurationUs", "(IJ)J"), new JValue (sequenceNumber), new JValue (periodDurationUs));
      }

      static Delegate cb_getSegmentNum_JJ;
#pragma warning disable 0169
      /// <summary>
      /// Builds a Func&lt;IntPtr, IntPtr, long, long, int&gt; covering the JNI environment, the
      /// receiver, the two long arguments and getSegmentNum's int result.
      /// </summary>
      static Delegate GetGetSegmentNum_JJHandler ()
      {
        if (cb_getSegmentNum_JJ == null)
          cb_getSegmentNum_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, int>) n_GetSegmentNum_JJ);
        return cb_getSegmentNum_JJ;
      }

      /// <summary>
      /// Both longs from Java reach the managed GetSegmentNum in the order Java passed them, so a
      /// managed override sees timeUs first and periodDurationUs second.
      /// </summary>
      static int n_GetSegmentNum_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.GetSegmentNum (p0, p1);
      }
#pragma warning restore 0169

      static IntPtr id_getSegmentNum_JJ;
      public virtual unsafe int GetSegmentNum (long timeUs, long periodDurationUs)
      {
        if (id_getSegmentNum_JJ == IntPtr.Zero)
          id_getSegmentNum_JJ = JNIEnv.GetMethodID (class_ref, "getSegmentNum", "(JJ)I");
        try {

          // Calling GetSegmentNum(5000000, 60000000) on a SegmentTemplate wrapper sends both longs
          // as JValues through a virtual call, so Java's SegmentTemplate code answers. From a
          // managed subclass of SegmentTemplate, the same call runs the method resolved on
          // ThresholdClass without dispatch.
          if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getSegmentNum_JJ, new JValue (timeUs), new JValue (periodDurationUs));
          else
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSegmentNum", "(JJ)I"), new JValue (timeUs), new JValue (periodDurationUs));
        } finally {
        }
      }

      static IntPtr id_getSegmentTimeUs_I;
      /// <summary>
      /// Resolved on MultiSegmentBase's own class_ref and cached; the nonvirtual branch looks the
      /// ID up on ThresholdClass each call, as a subtype's class may supply another method.
      /// </summary>
      public virtual unsafe long GetSegmentTimeUs (int sequenceNumber)
      {
        if (id_getSegmentTimeUs_I == IntPtr.Zero)
          id_getSegmentTimeUs_I = JNIEnv.GetMethodID (class_ref, "getSegmentTimeUs", "(I)J");
        if (GetType () == ThresholdType)
          return JNIEnv.CallLongMethod  (Handle, id_getSegmentTimeUs_I, new JValue (sequenceNumber));
        else
          return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSegmentTimeUs", "(I)J"), new JValue (sequenceNumber));
      }

      static Delegate cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
#pragma warning disable 0169
      /// <summary>
      /// Handler for the abstract getSegmentUrl; its Func adds an IntPtr for the Representation and
      /// an int for the sequence number, and returns an IntPtr that carries the RangedUri back.
      /// </summary>
      static Delegate GetGetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_IHandler ()
      {
        if (cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I == null)
          cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I);
        return cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
      }

      /// <summary>
      /// Bridges Java's getSegmentUrl to the abstract managed GetSegmentUrl. The receiver and the
      /// representation are both unwrapped without taking ownership, and the int sequence number
      /// passes straight through.
      /// </summary>
      static IntPtr n_GetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> (native_p0, JniHandleOwnership.DoNotTransfer);
        IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSegmentUrl (p0, p1));
        return __ret;
      }
#pragma warning restore 0169

      /// <summary>
      /// Managed subclasses implement this, and the Register attribute naming
      /// GetGetLastSegmentNum_JHandler lets Java calls reach that implementation; SegmentList and
      /// SegmentTemplate implement it with JNI calls to their Java classes.
      /// </summary>
      [global::Android.Runtime.Register ("getLastSegmentNum", "(J)I", "GetGetLastSegmentNum_JHandler")]
      public abstract int GetLastSegmentNum (long p0);

      /// <summary>
      /// The signature string ties this to Java's getSegmentUrl, which takes a Representation and
      /// an int and returns a RangedUri.
      /// </summary>
      [global::Android.Runtime.Register ("getSegmentUrl", "(Lcom/google/android/exoplayer2/source/dash/manifest/Representation;I)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetGetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_IHandler")]
      public abstract global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri GetSegmentUrl (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation p0, int p1);

      // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.MultiSegmentBase']/constructor[@name='SegmentBase.MultiSegmentBase' and count(parameter)=6 and parameter[1][@type='com.google.android.exoplayer2.source.dash.manifest.RangedUri'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='long'] and parameter[6][@type='java.util.List']]"
      static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_;
    }

    [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$MultiSegmentBase", DoNotGenerateAcw=true)]
    internal partial class MultiSegmentBaseInvoker : global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase {


      /// <summary>
      /// Wraps an existing Java MultiSegmentBase reference, passing the handle and transfer
      /// straight to the MultiSegmentBase constructor.
      /// </summary>
      public MultiSegmentBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
      {
      }
      /// <summary>
      /// Returning the invoker's own type makes GetType() equal ThresholdType for its instances, so
      /// inherited members that compare the two make virtual Java calls. The Java object's real
      /// class then decides the implementation, while ThresholdClass stays MultiSegmentBase's
      /// class.
      /// </summary>
      protected override System.Type ThresholdType {
        get { return typeof (MultiSegmentBaseInvoker); }
      }

      static IntPtr id_getLastSegmentNum_J;
      [global::Android.Runtime.Register ("getLastSegmentNum", "(J)I", "GetGetLastSegmentNum_JHandler")]
      public override unsafe int GetLastSegmentNum (long p0)
      {
        if (id_getLastSegmentNum_J == IntPtr.Zero)
          id_getLastSegmentNum_J = JNIEnv.GetMethodID (class_ref, "getLastSegmentNum", "(J)I");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        return JNIEnv.CallIntMethod (Handle, id_getLastSegmentNum_J, __args);
      }

      static IntPtr id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
      [global::Android.Runtime.Register ("getSegmentUrl", "(Lcom/google/android/exoplayer2/source/dash/manifest/Representation;I)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetGetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_IHandler")]
      public override unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri GetSegmentUrl (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation p0, int p1)
      {
        if (id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I == IntPtr.Zero)
          id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I = JNIEnv.GetMethodID (class_ref, "getSegmentUrl", "(Lcom/google/android/exoplayer2/source/dash/manifest/Representation;I)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (p0);
        __args [1] = new JValue (p1);
        return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallObjectMethod (Handle, id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I, __args), JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Binds Java's SegmentBase$SegmentList; it implements the two abstract lookups by calling its
    /// Java class and inherits the other members from MultiSegmentBase.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList", DoNotGenerateAcw=true)]
    public class SegmentList : global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase {
      internal static new IntPtr java_class_handle;
      internal static new IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList", ref java_class_handle);
        }
      }

      /// <summary>
      /// Nonvirtual calls from managed subclasses of SegmentList resolve against SegmentList's Java
      /// class through this override.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (SegmentList); }
      }

      protected SegmentList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Hides MultiSegmentBase's delegate cache, so this class keeps its own delegate, whose
      /// callback casts the receiver to SegmentList.
      /// </summary>
      static Delegate cb_getLastSegmentNum_J;
#pragma warning disable 0169
      static Delegate GetGetLastSegmentNum_JHandler ()
      {
        if (cb_getLastSegmentNum_J == null)
          cb_getLastSegmentNum_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLastSegmentNum_J);
        return cb_getLastSegmentNum_J;
      }

      static int n_GetLastSegmentNum_J (IntPtr jnienv, IntPtr native__this, long p0)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.GetLastSegmentNum (p0);
      }
#pragma warning restore 0169

      static IntPtr id_getLastSegmentNum_J;
      /// <summary>
      /// The ID comes from ThresholdClass, which is SegmentList's class here unless a subclass
      /// overrides ThresholdClass. It is kept in SegmentList's own static, apart from
      /// SegmentTemplate's.
      /// </summary>
      public override unsafe int GetLastSegmentNum (long periodDurationUs)
      {
        if (id_getLastSegmentNum_J == IntPtr.Zero)
          id_getLastSegmentNum_J = JNIEnv.GetMethodID (ThresholdClass, "getLastSegmentNum", "(J)I");
        // For a wrapper of a Java SegmentList, a periodDurationUs such as 60000000 goes as a JNI
        // long to a virtual call and the int result comes back unchanged; a managed subclass takes
        // the nonvirtual branch into SegmentList's Java method.
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod  (Handle, id_getLastSegmentNum_J, new JValue (periodDurationUs));
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getLastSegmentNum_J, new JValue (periodDurationUs));
      }

      /// <summary>
      /// SegmentList's own delegate cache for getSegmentUrl; its callback casts the receiver to
      /// SegmentList rather than MultiSegmentBase.
      /// </summary>
      static Delegate cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
#pragma warning disable 0169
      static Delegate GetGetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_IHandler ()
      {
        if (cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I == null)
          cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I);
        return cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
      }

      static IntPtr n_GetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> (native_p0, JniHandleOwnership.DoNotTransfer);
        IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSegmentUrl (p0, p1));
        return __ret;
      }
#pragma warning restore 0169

      static IntPtr id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
      /// <summary>
      /// Resolved on ThresholdClass and stored in SegmentList's own static, separate from the
      /// same-named fields in SegmentTemplate and MultiSegmentBaseInvoker.
      /// </summary>
      public override unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri GetSegmentUrl (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation representation, int sequenceNumber)
      {
        if (id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I == IntPtr.Zero)
          id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I = JNIEnv.GetMethodID (ThresholdClass, "getSegmentUrl", "(Lcom/google/android/exoplayer2/source/dash/manifest/Representation;I)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
        // The Representation travels as an object reference and sequenceNumber as an int. The
        // RangedUri local reference that Java returns is taken over by its new managed wrapper.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallObjectMethod  (Handle, id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I, new JValue (representation), new JValue (sequenceNumber)), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I, new JValue (representation), new JValue (sequenceNumber)), JniHandleOwnership.TransferLocalRef);
      }

      // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.SegmentList']/constructor[@name='SegmentBase.SegmentList' and count(parameter)=7 and parameter[1][@type='com.google.android.exoplayer2.source.dash.manifest.RangedUri'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='long'] and parameter[6][@type='java.util.List'] and parameter[7][@type='java.util.List']]"
      static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_;
    }

    /// <summary>
    /// Binds Java's SegmentBase$SegmentTemplate with the same layout as SegmentList: its own class
    /// reference, delegate caches and ID caches, plus JNI-backed implementations of the two
    /// abstract lookups.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate", DoNotGenerateAcw=true)]
    public class SegmentTemplate : global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.MultiSegmentBase {
      internal static new IntPtr java_class_handle;
      internal static new IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate", ref java_class_handle);
        }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (SegmentTemplate); }
      }

      protected SegmentTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      static Delegate cb_getLastSegmentNum_J;
#pragma warning disable 0169
      static Delegate GetGetLastSegmentNum_JHandler ()
      {
        if (cb_getLastSegmentNum_J == null)
          cb_getLastSegmentNum_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLastSegmentNum_J);
        return cb_getLastSegmentNum_J;
      }

      /// <summary>
      /// Receives Java's getLastSegmentNum(long) for template objects backed by managed subclasses
      /// and returns the managed result as the JNI int.
      /// </summary>
      static int n_GetLastSegmentNum_J (IntPtr jnienv, IntPtr native__this, long p0)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.GetLastSegmentNum (p0);
      }
#pragma warning restore 0169

      static IntPtr id_getLastSegmentNum_J;
      /// <summary>
      /// A wrapper of a Java SegmentTemplate takes the virtual branch, while a managed subclass
      /// that keeps the inherited ThresholdClass takes the nonvirtual branch into SegmentTemplate's
      /// Java method.
      /// </summary>
      public override unsafe int GetLastSegmentNum (long periodDurationUs)
      {
        if (id_getLastSegmentNum_J == IntPtr.Zero)
          id_getLastSegmentNum_J = JNIEnv.GetMethodID (ThresholdClass, "getLastSegmentNum", "(J)I");
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod  (Handle, id_getLastSegmentNum_J, new JValue (periodDurationUs));
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getLastSegmentNum_J, new JValue (periodDurationUs));
      }

      static Delegate cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
#pragma warning disable 0169
      static Delegate GetGetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_IHandler ()
      {
        if (cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I == null)
          cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I);
        return cb_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
      }

      static IntPtr n_GetSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> (native_p0, JniHandleOwnership.DoNotTransfer);
        IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSegmentUrl (p0, p1));
        return __ret;
      }
#pragma warning restore 0169

      static IntPtr id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I;
      public override unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri GetSegmentUrl (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation representation, int sequenceNumber)
      {
        if (id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I == IntPtr.Zero)
          id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I = JNIEnv.GetMethodID (ThresholdClass, "getSegmentUrl", "(Lcom/google/android/exoplayer2/source/dash/manifest/Representation;I)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
        // The returned local reference is wrapped with TransferLocalRef, so the caller gets a
        // managed RangedUri and holds no separate JNI reference to release.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallObjectMethod  (Handle, id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I, new JValue (representation), new JValue (sequenceNumber)), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSegmentUrl_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_I, new JValue (representation), new JValue (sequenceNumber)), JniHandleOwnership.TransferLocalRef);
      }

      // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.SegmentTemplate']/constructor[@name='SegmentBase.SegmentTemplate' and count(parameter)=9 and parameter[1][@type='com.google.android.exoplayer2.source.dash.manifest.RangedUri'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='long'] and parameter[6][@type='java.util.List'] and parameter[7][@type='com.google.android.exoplayer2.source.dash.manifest.UrlTemplate'] and parameter[8][@type='com.google.android.exoplayer2.source.dash.manifest.UrlTemplate'] and parameter[9][@type='java.lang.String']]"
      static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_;
    }

    /// <summary>
    /// Wraps an existing Java SegmentBase$SegmentTimelineElement reference; it derives directly
    /// from Java.Lang.Object, not from SegmentBase.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTimelineElement", DoNotGenerateAcw=true)]
    public class SegmentTimelineElement : global::Java.Lang.Object {
      /// <summary>
      /// Per-class cache for the nested Java class, hiding Java.Lang.Object's field of the same
      /// name.
      /// </summary>
      internal static new IntPtr java_class_handle;
      internal static new IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTimelineElement", ref java_class_handle);
        }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (SegmentTimelineElement); }
      }

      /// <summary>
      /// Protected, so only derived classes can call it; transfer states who owns javaReference
      /// afterwards.
      /// </summary>
      protected SegmentTimelineElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.SegmentTimelineElement']/constructor[@name='SegmentBase.SegmentTimelineElement' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
      static IntPtr id_ctor_JJ;
    }

    /// <summary>
    /// Binds Java's SegmentBase$SingleSegmentBase, a direct SegmentBase subtype that exposes a
    /// writable uri field and an index RangedUri.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase", DoNotGenerateAcw=true)]
    public class SingleSegmentBase : global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase {
      internal static new IntPtr java_class_handle;
      internal static new IntPtr class_ref {
        get {
          return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase", ref java_class_handle);
        }
      }

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (SingleSegmentBase); }
      }

      protected SingleSegmentBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Field ID for the Java uri field, resolved on the first get or set against
      /// SingleSegmentBase's class and reused afterwards.
      /// </summary>
      static IntPtr uri_jfieldId;

      /// <summary>
      /// Reads and writes the Java field directly, so no Java getter or setter runs and managed
      /// subclasses cannot intercept the access.
      /// </summary>
      [global::Android.Runtime.Register ("uri")]
      public unsafe string Uri {
        get {
          if (uri_jfieldId == IntPtr.Zero)
            uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
          // GetObjectField returns a new local reference to the Java string; GetString converts
          // it, and TransferLocalRef makes it release that reference.
          IntPtr __ret = JNIEnv.GetObjectField (Handle, uri_jfieldId);
          return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
        }
        set {
          if (uri_jfieldId == IntPtr.Zero)
            uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
          // NewString creates a local Java string from value. The finally block deletes that local
          // reference even if SetField throws, so repeated sets do not fill the JNI local
          // reference table.
          IntPtr native_value = JNIEnv.NewString (value);
          try {
            JNIEnv.SetField (Handle, uri_jfieldId, native_value);
          } finally {
            JNIEnv.DeleteLocalRef (native_value);
          }
        }
      }

      /// <summary>
      /// Delegate cache for SingleSegmentBase's getIndex; its Func returns an IntPtr because the
      /// result is an object reference.
      /// </summary>
      static Delegate cb_getIndex;
#pragma warning disable 0169
      static Delegate GetGetIndexHandler ()
      {
        if (cb_getIndex == null)
          cb_getIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndex);
        return cb_getIndex;
      }

      /// <summary>
      /// Java's getIndex call lands here for objects backed by managed subclasses, and the
      /// RangedUri from the managed Index property goes back as a new local reference that Java
      /// owns.
      /// </summary>
      static IntPtr n_GetIndex (IntPtr jnienv, IntPtr native__this)
      {
        global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.ToLocalJniHandle (__this.Index);
      }
#pragma warning restore 0169

      /// <summary>
      /// Cached ID for getIndex, resolved on SingleSegmentBase's class_ref.
      /// </summary>
      static IntPtr id_getIndex;
      public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri Index {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.SingleSegmentBase']/method[@name='getIndex' and count(parameter)=0]"
        [Register ("getIndex", "()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetGetIndexHandler")]
        get {
          if (id_getIndex == IntPtr.Zero)
            id_getIndex = JNIEnv.GetMethodID (class_ref, "getIndex", "()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
          try {

            // Plain SingleSegmentBase wrappers call getIndex virtually. Managed subclasses call
            // SingleSegmentBase's Java version nonvirtually, with an ID fetched from
            // ThresholdClass on each call.
            if (GetType () == ThresholdType)
            return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri>(JNIEnv.CallObjectMethod (Handle, id_getIndex), JniHandleOwnership.TransferLocalRef);
            else
              return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndex", "()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;")), JniHandleOwnership.TransferLocalRef);
          } finally {
          }
        }
      }

      // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.SingleSegmentBase']/constructor[@name='SegmentBase.SingleSegmentBase' and count(parameter)=6 and parameter[1][@type='com.google.android.exoplayer2.source.dash.manifest.RangedUri'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='long'] and parameter[6][@type='long']]"
      static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ;

      // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='SegmentBase.SingleSegmentBase']/constructor[@name='SegmentBase.SingleSegmentBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
      static IntPtr id_ctor_Ljava_lang_String_;
    }
  }

  /// <summary>
  /// Concrete wrapper for Java references typed as the abstract SegmentBase; it adds only a
  /// constructor and its own ThresholdType.
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/SegmentBase", DoNotGenerateAcw=true)]
  internal class SegmentBaseInvoker : global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase {


    public SegmentBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
    }
    /// <summary>
    /// Returning the invoker type makes GetType() match ThresholdType, so PresentationTimeOffsetUs
    /// and GetInitialization make virtual Java calls and the Java object's runtime class picks the
    /// implementation, while ThresholdClass stays SegmentBase's class.
    /// </summary>
    protected override System.Type ThresholdType {
      get { return typeof (SegmentBaseInvoker); }
    }
  }
}
