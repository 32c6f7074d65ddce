// Stand-in for the Android Java runtime (Mono.Android): the collection marshalers that bindings use
// to pass java.util.List, Map and Java arrays. The Java side of each is a stand-in Java object whose
// value is a managed copy of the elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public static class JavaList
	{
		/// <summary>
		/// This stub returns a detached managed copy and ignores transfer, unlike Mono.Android,
		/// whose returned JavaList wraps the Java list, so edits made through it reach Java.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new ArrayList (((IEnumerable) JNIEnv.Get (handle).Value).Cast<object> ().ToArray ());

		public static IntPtr ToLocalJniHandle (IList items)
			=> items == null ? IntPtr.Zero : JNIEnv.NewJObject ("java/util/ArrayList", items.Cast<object> ().ToList ()).Handle;
	}

	public static class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : ((IEnumerable) JNIEnv.Get (handle).Value).Cast<object> ().Select (e => (T) JNIEnv.Convert (e, typeof (T))).ToList ();

		public static IntPtr ToLocalJniHandle (IList<T> items)
			=> items == null ? IntPtr.Zero : JNIEnv.NewJObject ("java/util/ArrayList", items.Cast<object> ().ToList ()).Handle;
	}

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (T []) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T> items)
			=> items == null ? IntPtr.Zero : JNIEnv.NewArray (items.ToArray ());

		public static void CopyToManagedArray (IntPtr handle, T [] dest) => JNIEnv.CopyArray (handle, dest);
	}

	public static class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : ((IDictionary) JNIEnv.Get (handle).Value).Cast<DictionaryEntry> ().ToDictionary (e => (K) JNIEnv.Convert (e.Key, typeof (K)), e => (V) JNIEnv.Convert (e.Value, typeof (V)));

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
			=> items == null ? IntPtr.Zero : JNIEnv.NewJObject ("java/util/HashMap", new Dictionary<K, V> (items)).Handle;
	}
}
