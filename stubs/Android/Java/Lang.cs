// Stand-in for the Android Java runtime (Mono.Android): the managed peers of java.lang.Object,
// Throwable and Class, the type registry and the event and cast helpers that bindings call. Not the
// real runtime: a peer's handle is an id into JNIEnv's table of stand-in Java objects.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = Runtime.Bind (this, value); }

		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) { }

		public override string ToString () => Runtime.Text (this) ?? base.ToString ();

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero) return null;
			var o = JNIEnv.Get (handle);
			if (o.Peer != null && (type == null || type.IsInstanceOfType (o.Peer))) return o.Peer;
			var t = Runtime.PeerType (o.ClassName, type ?? typeof (Object));
			var ctor = t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new NotSupportedException ("No (IntPtr, JniHandleOwnership) constructor on " + t);
			// Ownership is ignored in this stub: every new peer is built with DoNotTransfer,
			// whatever transfer was passed.
			return (IJavaObject) ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : Exception, IJavaObject, IDisposable
	{
		IntPtr handle;

		public Throwable () : this (null) { }

		public Throwable (string message) : base (message)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.Get (Handle).Fields ["detailMessage"] = message;
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (null) { SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");
		protected virtual Type ThresholdType => typeof (Throwable);
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = Runtime.Bind (this, value); }
		public void Dispose () { Dispose (true); }
		protected virtual void Dispose (bool disposing) { }
		public override string Message => base.Message ?? (JNIEnv.Get (handle)?.Fields.TryGetValue ("detailMessage", out var m) == true ? m?.ToString () : null);
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>Binds peers to stand-in Java objects and finds the managed type for a Java class.</summary>
	static class Runtime
	{
		internal static IntPtr Bind (IJavaObject peer, IntPtr value)
		{
			var o = JNIEnv.Get (value);
			if (o != null && o.Peer == null)
				o.Peer = peer;
			return value;
		}

		internal static string Text (IJavaObject peer) => peer.Handle == IntPtr.Zero ? null : JNIEnv.Get (peer.Handle).Value as string;

		/// <summary>The managed type to wrap a Java object of <paramref name="javaClass"/> as
		/// <paramref name="wanted"/>: the registered type of the class if it fits, an interface's invoker,
		/// an abstract class's Invoker, else the wanted type itself.</summary>
		internal static Type PeerType (string javaClass, Type wanted)
		{
			var mapped = Java.Interop.TypeManager.Lookup (javaClass);
			if (mapped != null && wanted.IsAssignableFrom (mapped) && !mapped.IsAbstract && !mapped.IsInterface)
				return mapped;
			if (wanted.IsInterface) {
				var reg = wanted.GetCustomAttribute<RegisterAttribute> (false);
				var invoker = reg?.Connector != null ? JNIEnv.FindType (reg.Connector) : null;
				return invoker ?? JNIEnv.FindType (wanted.FullName + "Invoker") ?? throw new NotSupportedException ("No invoker for " + wanted);
			}
			if (wanted.IsAbstract)
				return JNIEnv.FindType (wanted.FullName + "Invoker") ?? throw new NotSupportedException ("No invoker for " + wanted);
			return wanted;
		}
	}
}

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly List<(string prefix, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		/// <summary>The managed type name of "javaType:Managed.Type" in a sorted or unsorted mapping list.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int i = m.IndexOf (':');
				if (i == javaType.Length && string.CompareOrdinal (m, 0, javaType, 0, i) == 0)
					return m.Substring (i + 1);
			}
			return null;
		}

		internal static Type Lookup (string javaClass)
		{
			int slash = javaClass.LastIndexOf ('/');
			var package = slash < 0 ? "" : javaClass.Substring (0, slash);
			lock (packages)
				foreach (var (prefix, lookup) in packages)
					if (prefix == package && lookup (javaClass) is Type t)
						return t;
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ())
				foreach (var type in SafeTypes (asm))
					if (Android.Runtime.JNIEnv.JavaName (type) == javaClass && !type.IsInterface && type.Name.IndexOf ("Invoker", StringComparison.Ordinal) < 0)
						return type;
			return null;
		}

		static Type [] SafeTypes (Assembly asm)
		{
			try { return asm.GetTypes (); } catch (ReflectionTypeLoadException e) { return Array.FindAll (e.Types, t => t != null); }
		}
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}

	public static class JavaObjectExtensions
	{
		public static TResult JavaCast<TResult> (this Android.Runtime.IJavaObject instance) where TResult : class, Android.Runtime.IJavaObject
		{
			if (instance == null || instance is TResult r) return instance as TResult;
			var o = Android.Runtime.JNIEnv.Get (instance.Handle);
			var want = Android.Runtime.JNIEnv.JavaName (typeof (TResult));
			if (want != null && !Android.Runtime.JNIEnv.IsInstanceOf (instance.Handle, Android.Runtime.JNIEnv.FindClass (want)))
				throw new InvalidCastException ("Unable to convert instance of type '" + o.ClassName.Replace ('/', '.') + "' to type '" + want.Replace ('/', '.') + "'.");
			return Java.Lang.Object.GetObject<TResult> (instance.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		}
	}
}
