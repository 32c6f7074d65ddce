// Stand-in for the Android Java runtime's JNI entry points (Mono.Android's JNIEnv). There is no Java
// VM here: handles are ids into a table of stand-in Java objects (JObject), method and field ids name
// what was asked, and every call is recorded in JNIEnv.Calls. A call on an object whose peer is a
// managed implementation (an implementor or a managed subclass) reaches that managed code through the
// member's Register connector, as Java would; any other call is served by the Java-side behaviours
// that the SDK stand-ins register in JavaClasses, else by the bean rule (setX keeps X, getX/isX reads
// it back) or the return type's default.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	/// <summary>A stand-in Java object: its class, its value (a string's text, an array, a class's
	/// name), its fields, and its managed peer once one is bound.</summary>
	public sealed class JObject
	{
		internal JObject (IntPtr handle, string className, object value) { Handle = handle; ClassName = className; Value = value; }
		public IntPtr Handle { get; }
		public string ClassName { get; internal set; }
		public object Value { get; set; }
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		public IJavaObject Peer { get; internal set; }
		public override string ToString ()
		{
			if (Value is string s) return "\"" + s + "\"";
			if (Value is Array a) return ClassName + "[" + a.Length + "]";
			return ClassName + "@" + Handle.ToInt64 ().ToString ("x");
		}
	}

	/// <summary>One recorded JNI call: Kind is NewObject, Call, CallStatic, CallNonvirtual, GetField,
	/// SetField, GetStaticField or SetStaticField, or Callback for Java calling an object and Through for
	/// the connector handler that callback went through; Args are decoded (references as JObject).</summary>
	public sealed class JniCall
	{
		public string Kind, ClassName, Name, Signature;
		public object [] Args;
		public override string ToString () => Kind + " " + ClassName + "." + Name + Signature + "(" + string.Join (", ", Args.Select (a => a?.ToString () ?? "null")) + ")";
	}

	public delegate object JavaMethod (JObject self, object [] args);

	/// <summary>Java-side behaviour of stand-in Java classes, registered by the SDK stand-ins.</summary>
	public static class JavaClasses
	{
		internal static readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod> ();
		internal static readonly Dictionary<string, string []> Supers = new Dictionary<string, string []> ();

		/// <summary>Serves calls of <paramref name="name"/> on <paramref name="className"/>; the name may
		/// carry a signature ("fetch()V") to tell overloads apart.</summary>
		public static void On (string className, string name, JavaMethod body) { Methods [className + "." + name] = body; }
		public static void Extends (string className, params string [] supers) { Supers [className] = supers; }

		internal static IEnumerable<string> Chain (string className)
		{
			var seen = new HashSet<string> ();
			var todo = new Queue<string> (new [] { className });
			while (todo.Count > 0) {
				var c = todo.Dequeue ();
				if (c == null || !seen.Add (c)) continue;
				yield return c;
				if (Supers.TryGetValue (c, out var s)) foreach (var x in s) todo.Enqueue (x);
			}
		}

		static bool loaded;
		/// <summary>Runs each loaded assembly's type registrations and SDK stand-in set-up once.</summary>
		internal static void Load ()
		{
			if (loaded) return;
			loaded = true;
			Android.Sdk.Ads.Register ();
			Android.Sdk.Player.Register ();
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ())
				LoadAssembly (asm);
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => LoadAssembly (e.LoadedAssembly);
		}

		static void LoadAssembly (Assembly asm)
		{
			if (asm.IsDynamic) return;
			asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
		}
	}

	public static partial class JNIEnv
	{
		static readonly Dictionary<IntPtr, JObject> objects = new Dictionary<IntPtr, JObject> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly List<(string cls, string name, string sig, bool isStatic)> members = new List<(string, string, string, bool)> ();
		static long next = 0x1000;

		/// <summary>Every call made through this layer, oldest first.</summary>
		public static readonly List<JniCall> Calls = new List<JniCall> ();
		/// <summary>When set, each recorded call is also written here.</summary>
		public static TextWriter Trace;

		public static JObject NewJObject (string className, object value = null)
		{
			lock (objects) {
				var o = new JObject (new IntPtr (next++), className, value);
				objects [o.Handle] = o;
				return o;
			}
		}

		public static JObject Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero) return null;
			lock (objects) {
				if (objects.TryGetValue (handle, out var o)) return o;
			}
			throw new ArgumentException ("Not a live Java handle: 0x" + handle.ToInt64 ().ToString ("x"));
		}

		/// <summary>The handle for a managed value: Java objects keep theirs, strings and arrays get new
		/// stand-in Java objects, anything else is boxed into a java/lang/Object.</summary>
		public static IntPtr Wrap (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case IntPtr p: return p;
			case JObject o: return o.Handle;
			case IJavaObject j: return j.Handle;
			case string s: return NewJObject ("java/lang/String", s).Handle;
			case Array a: return NewJObject ("[" + Code (a.GetType ().GetElementType ()), a).Handle;
			default: return NewJObject ("java/lang/Object", value).Handle;
			}
		}

		static void Record (string kind, string cls, string name, string sig, object [] args)
		{
			var call = new JniCall { Kind = kind, ClassName = cls, Name = name, Signature = sig, Args = args };
			lock (Calls) Calls.Add (call);
			Trace?.WriteLine (call);
		}

		// ---- classes, ids ----

		public static IntPtr FindClass (string className)
		{
			JavaClasses.Load ();
			lock (classes) {
				// Here any name gets a class object on first request, even one that no class
				// registers. Android's FindClass throws when the class can't be found.
				if (!classes.TryGetValue (className, out var h))
					classes [className] = h = NewJObject ("java/lang/Class", className).Handle;
				return h;
			}
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		static string ClassOf (IntPtr jclass) => (string) Get (jclass).Value;

		static IntPtr Member (IntPtr jclass, string name, string sig, bool isStatic)
		{
			lock (members) {
				var key = (ClassOf (jclass), name, sig, isStatic);
				int i = members.IndexOf (key);
				if (i < 0) { members.Add (key); i = members.Count - 1; }
				return new IntPtr (i + 1);
			}
		}

		static (string cls, string name, string sig, bool isStatic) MemberOf (IntPtr id) { lock (members) return members [(int) id - 1]; }

		/// <summary>
		/// Here any name and signature gets an id. On Android, asking for a member the class lacks
		/// throws instead.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, true);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Member (kls, name, signature, false);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Member (kls, name, signature, true);

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (Get (jobject).ClassName);

		public static string GetClassNameFromInstance (IntPtr jobject) => Get (jobject).ClassName.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			// A null object gives false here. JNI's IsInstanceOf gives true for null, because null
			// can be cast to any class.
			if (obj == IntPtr.Zero) return false;
			var want = ClassOf (clazz);
			var o = Get (obj);
			if (want == "java/lang/Object" || JavaClasses.Chain (o.ClassName).Contains (want)) return true;
			for (var t = o.Peer?.GetType (); t != null; t = t.BaseType)
				if (JavaName (t) == want || t.GetInterfaces ().Any (i => JavaName (i) == want))
					return true;
			return false;
		}

		internal static string JavaName (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		// ---- references ----

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		/// <summary>
		/// Here this returns the object's own handle. Mono.Android makes a new local reference to
		/// the object.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// ---- strings and arrays ----

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : Wrap (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : Get (value).Value?.ToString ();

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : Wrap (array.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero) return null;
			var src = (Array) Get (array_ptr).Value;
			var dst = Array.CreateInstance (element_type, src.Length);
			for (int i = 0; i < src.Length; i++)
				dst.SetValue (Convert (src.GetValue (i), element_type), i);
			return dst;
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero) return;
			var a = (Array) Get (dest).Value;
			for (int i = 0; i < src.Length && i < a.Length; i++)
				a.SetValue (Convert (src [i], a.GetType ().GetElementType ()), i);
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (src == IntPtr.Zero || dest == null) return;
			var a = (Array) Get (src).Value;
			for (int i = 0; i < a.Length && i < dest.Length; i++)
				dest [i] = (T) Convert (a.GetValue (i), typeof (T));
		}

		/// <summary>Turns a Java-side value into what the managed side asked for.</summary>
		internal static object Convert (object value, Type type)
		{
			if (type == typeof (void)) return null;
			if (value == null || value is JObject && ((JObject) value).Handle == IntPtr.Zero)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type.IsInstanceOfType (value)) return value;
			if (type == typeof (IntPtr)) return Wrap (value);
			if (type == typeof (string)) return value is JObject jo ? jo.Value?.ToString () : value.ToString ();
			if (value is JObject o && typeof (IJavaObject).IsAssignableFrom (type))
				return Java.Lang.Object.GetObject (o.Handle, JniHandleOwnership.DoNotTransfer, type);
			if (value is JObject v && v.Value != null && type.IsInstanceOfType (v.Value)) return v.Value;
			if (type.IsPrimitive) return System.Convert.ChangeType (value is bool b ? (b ? 1 : 0) : value, type);
			return value;
		}

		// ---- signatures ----

		internal static string Code (Type t)
		{
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (string)) return "Ljava/lang/String;";
			if (t.IsArray) return "[" + Code (t.GetElementType ());
			return "L" + (JavaName (t) ?? "java/lang/Object") + ";";
		}

		/// <summary>The parameter type codes of a method signature (one char each: Z B C S I J F D, L for
		/// references and arrays) and its return code.</summary>
		internal static (char [] parameters, char ret) Parse (string sig)
		{
			var ps = new List<char> ();
			int i = 1;
			while (sig [i] != ')')
				ps.Add (Skip (sig, ref i));
			i++;
			return (ps.ToArray (), Skip (sig, ref i));
		}

		static char Skip (string sig, ref int i)
		{
			char c = sig [i];
			if (c == '[') { while (sig [i] == '[') i++; Skip (sig, ref i); return 'L'; }
			if (c == 'L') { i = sig.IndexOf (';', i) + 1; return 'L'; }
			i++;
			return c;
		}

		static unsafe object [] Decode (string sig, JValue* args, int count)
		{
			var codes = Parse (sig).parameters;
			var result = new object [codes.Length];
			for (int i = 0; i < codes.Length && i < count; i++) {
				var v = args [i].As (codes [i]);
				result [i] = v is IntPtr p ? Get (p) : v;
			}
			return result;
		}

		// ---- object creation ----

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			string name = null;
			// A type with no Register name is created here as its nearest registered base class.
			// Android creates the Java class generated for the managed type itself.
			for (var t = type; name == null && t != null; t = t.BaseType)
				name = JavaName (t);
			return NewJObject (name ?? "java/lang/Object").Handle;
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters) return StartCreateInstance (type, jniCtorSignature, p);
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) => NewJObject (jniClassName).Handle;

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) => NewJObject (jniClassName).Handle;

		public static unsafe IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters) => NewJObject (ClassOf (jniClass)).Handle;

		public static unsafe IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId, params JValue [] constructorParameters) => NewJObject (ClassOf (jniClass)).Handle;

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var o = Get (instance);
			var args = Decode (jniCtorSignature, constructorParameters, int.MaxValue);
			Record ("NewObject", o.ClassName, "<init>", jniCtorSignature, args);
			Construct (o, jniCtorSignature, args);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters) Finish (instance, jniCtorSignature, p, constructorParameters?.Length ?? 0);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters)
			=> FinishCreateInstance (instance, MemberOf (constructorId).sig, constructorParameters);

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters) Finish (instance, MemberOf (constructorId).sig, p, constructorParameters?.Length ?? 0);
		}

		static unsafe void Finish (IntPtr instance, string sig, JValue* p, int count)
		{
			var o = Get (instance);
			var args = Decode (sig, p, count);
			Record ("NewObject", o.ClassName, "<init>", sig, args);
			Construct (o, sig, args);
		}

		static void Construct (JObject o, string sig, object [] args)
		{
			var body = Find (o.ClassName, "<init>", sig);
			body?.Invoke (o, args);
		}

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms) {
				var o = NewJObject (ClassOf (jclass));
				var sig = MemberOf (jmethod).sig;
				var args = Decode (sig, p, parms?.Length ?? 0);
				Record ("NewObject", o.ClassName, "<init>", sig, args);
				Construct (o, sig, args);
				return o.Handle;
			}
		}

		// ---- calls ----

		static JavaMethod Find (string className, string name, string sig)
		{
			foreach (var c in JavaClasses.Chain (className))
				if (JavaClasses.Methods.TryGetValue (c + "." + name + sig, out var m) || JavaClasses.Methods.TryGetValue (c + "." + name, out m))
					return m;
			return null;
		}

		static unsafe object Call (IntPtr self, IntPtr jmethod, JValue* parms, int count, bool nonvirtual)
		{
			var (cls, name, sig, _) = MemberOf (jmethod);
			var o = Get (self) ?? throw new NullReferenceException ("Java method " + name + " called on null");
			var args = Decode (sig, parms, count);
			Record (nonvirtual ? "CallNonvirtual" : "Call", o.ClassName, name, sig, args);
			if (!nonvirtual && o.Peer != null && IsManaged (o.Peer.GetType ()))
				return InvokeManaged (o, name, sig, args);
			return JavaSide (o, name, sig, args);
		}

		static unsafe object CallStatic (IntPtr jclass, IntPtr jmethod, JValue* parms, int count)
		{
			var (cls, name, sig, _) = MemberOf (jmethod);
			var args = Decode (sig, parms, count);
			Record ("CallStatic", cls, name, sig, args);
			var body = Find (cls, name, sig);
			return body?.Invoke (null, args);
		}

		static object JavaSide (JObject o, string name, string sig, object [] args)
		{
			var body = Find (o.ClassName, name, sig);
			if (body != null) return body (o, args);
			if (name.StartsWith ("set", StringComparison.Ordinal) && args.Length == 1) { o.Fields [name.Substring (3)] = args [0]; return null; }
			if (name.StartsWith ("get", StringComparison.Ordinal) && args.Length == 0) return o.Fields.TryGetValue (name.Substring (3), out var v) ? v : null;
			if (name.StartsWith ("is", StringComparison.Ordinal) && args.Length == 0) return o.Fields.TryGetValue (name.Substring (2), out var b) ? b : null;
			return null;
		}

		/// <summary>True when the peer's type is managed code that Java would call back into: an
		/// implementor or a managed subclass, not a binding of a Java class.</summary>
		static bool IsManaged (Type t) => t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r ? !r.DoNotGenerateAcw : true;

		/// <summary>Java calling a method on an object: reaches the managed peer through the member's
		/// connector when the peer is managed code, else the Java-side behaviour. SDK stand-ins use this
		/// to call listeners.</summary>
		public static object Invoke (JObject target, string name, string signature, params object [] args)
		{
			Record ("Callback", target.ClassName, name, signature, args);
			if (target.Peer != null && IsManaged (target.Peer.GetType ()))
				return InvokeManaged (target, name, signature, args);
			return JavaSide (target, name, signature, args);
		}

		static object InvokeManaged (JObject o, string name, string sig, object [] args)
		{
			var type = o.Peer.GetType ();
			foreach (var t in new [] { type }.Concat (Bases (type)).Concat (type.GetInterfaces ())) {
				foreach (var m in t.GetMembers (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var reg = m is PropertyInfo pi
						? new MemberInfo [] { pi.GetMethod, pi.SetMethod }.Where (a => a != null).Select (a => a.GetCustomAttribute<RegisterAttribute> ()).FirstOrDefault (r => r != null && r.Name == name && r.Signature == sig)
						: m.GetCustomAttribute<RegisterAttribute> ();
					if (reg == null || reg.Name != name || reg.Signature != sig || string.IsNullOrEmpty (reg.Connector))
						continue;
					var parts = reg.Connector.Split (':');
					var declaring = parts.Length > 1 ? FindType (parts [1].Split (',') [0].Trim ()) ?? t : t;
					var getter = declaring.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
					if (getter == null) continue;
					Record ("Through", declaring.FullName, parts [0], sig, args);
					var dlg = (Delegate) getter.Invoke (null, null);
					var ps = dlg.Method.GetParameters ();
					var call = new object [ps.Length];
					// The handler's first argument, the JNI environment pointer, is always zero in
					// this stub. A device passes the calling thread's environment.
					call [0] = IntPtr.Zero;
					call [1] = o.Handle;
					for (int i = 2; i < ps.Length; i++)
						call [i] = ps [i].ParameterType == typeof (IntPtr) ? Wrap (args [i - 2]) : Convert (args [i - 2], ps [i].ParameterType);
					var result = dlg.DynamicInvoke (call);
					return result is IntPtr h && Parse (sig).ret == 'L' ? Get (h) : result;
				}
			}
			return JavaSide (o, name, sig, args);
		}

		static IEnumerable<Type> Bases (Type t) { for (t = t.BaseType; t != null; t = t.BaseType) yield return t; }

		internal static Type FindType (string fullName)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				var t = asm.GetType (fullName);
				if (t != null) return t;
			}
			return null;
		}

		static T Result<T> (object value) => (T) Convert (value, typeof (T));
		static IntPtr Ref (object value) => value is JObject o ? o.Handle : Wrap (value);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null, 0, false);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, int.MaxValue, false);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Ref (Call (jobject, jmethod, null, 0, false));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Ref (Call (jobject, jmethod, parms, int.MaxValue, false));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Result<bool> (Call (jobject, jmethod, null, 0, false));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Result<bool> (Call (jobject, jmethod, parms, int.MaxValue, false));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Result<int> (Call (jobject, jmethod, null, 0, false));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Result<int> (Call (jobject, jmethod, parms, int.MaxValue, false));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Result<long> (Call (jobject, jmethod, null, 0, false));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Result<long> (Call (jobject, jmethod, parms, int.MaxValue, false));
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => Result<float> (Call (jobject, jmethod, null, 0, false));

		/// <summary>
		/// The class argument of these nonvirtual calls is ignored here. The Java-side behaviour is
		/// found from the object's own class chain, whereas JNI runs the named class's method.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, null, 0, true);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, int.MaxValue, true);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Ref (Call (jobject, jmethod, null, 0, true));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref (Call (jobject, jmethod, parms, int.MaxValue, true));
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Result<bool> (Call (jobject, jmethod, null, 0, true));
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Result<bool> (Call (jobject, jmethod, parms, int.MaxValue, true));
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Result<int> (Call (jobject, jmethod, null, 0, true));
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Result<int> (Call (jobject, jmethod, parms, int.MaxValue, true));
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Result<long> (Call (jobject, jmethod, null, 0, true));
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Result<long> (Call (jobject, jmethod, parms, int.MaxValue, true));
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Result<float> (Call (jobject, jmethod, null, 0, true));

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => CallStatic (jclass, jmethod, null, 0);
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStatic (jclass, jmethod, parms, int.MaxValue);
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Result<bool> (CallStatic (jclass, jmethod, parms, int.MaxValue));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref (CallStatic (jclass, jmethod, parms, int.MaxValue));

		// ---- fields ----

		static object GetField (IntPtr jobject, IntPtr jfieldID)
		{
			var (cls, name, sig, _) = MemberOf (jfieldID);
			var o = Get (jobject);
			Record ("GetField", o.ClassName, name, sig, new object [0]);
			return o.Fields.TryGetValue (name, out var v) ? v : null;
		}

		static void PutField (IntPtr jobject, IntPtr jfieldID, object value)
		{
			var (cls, name, sig, _) = MemberOf (jfieldID);
			var o = Get (jobject);
			if (value is IntPtr p) value = Get (p);
			Record ("SetField", o.ClassName, name, sig, new [] { value });
			o.Fields [name] = value;
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Ref (GetField (jobject, jfieldID));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => Result<bool> (GetField (jobject, jfieldID));
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => Result<int> (GetField (jobject, jfieldID));
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => Result<long> (GetField (jobject, jfieldID));
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => Result<float> (GetField (jobject, jfieldID));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => PutField (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => PutField (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => PutField (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => PutField (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) => PutField (jobject, jfieldID, val);

		static readonly Dictionary<string, object> statics = new Dictionary<string, object> ();

		static object GetStatic (IntPtr jclass, IntPtr jfieldID)
		{
			var (cls, name, sig, _) = MemberOf (jfieldID);
			Record ("GetStaticField", cls, name, sig, new object [0]);
			lock (statics) {
				// In this stub, an object-typed static field that nothing has set reads as a new
				// object of the field's declared class, made once and then kept. Java would give
				// whatever the class stored there, or null.
				if (!statics.TryGetValue (cls + "." + name, out var v) && sig [0] == 'L')
					statics [cls + "." + name] = v = NewJObject (sig.Substring (1, sig.Length - 2));
				return v;
			}
		}

		public static object GetStatic (string cls, string name) { lock (statics) return statics.TryGetValue (cls + "." + name, out var v) ? v : null; }

		/// <summary>Sets a static field's Java-side value (SDK stand-ins use this for constants).</summary>
		public static void PutStatic (string cls, string name, object value) { lock (statics) statics [cls + "." + name] = value; }

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Ref (GetStatic (jclass, jfieldID));
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => Result<bool> (GetStatic (jclass, jfieldID));

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) => SetStatic (jfieldID, val);

		static void SetStatic (IntPtr jfieldID, object value)
		{
			var (cls, name, sig, _) = MemberOf (jfieldID);
			Record ("SetStaticField", cls, name, sig, new [] { value });
			PutStatic (cls, name, value);
		}
	}
}
