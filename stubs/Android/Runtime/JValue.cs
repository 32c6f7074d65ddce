// Stand-in for the Android Java runtime (Mono.Android): one JNI argument slot. Not the real runtime.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		/// <summary>Reads the slot as the JNI type code gives it (Z B C S I J F D, else a reference).</summary>
		internal object As (char type)
		{
			switch (type) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return l;
			}
		}

		internal static JValue From (object value)
		{
			switch (value) {
			case null: return Zero;
			case bool v: return new JValue (v);
			case sbyte v: return new JValue (v);
			case byte v: return new JValue ((sbyte) v);
			case char v: return new JValue (v);
			case short v: return new JValue (v);
			case int v: return new JValue (v);
			case long v: return new JValue (v);
			case float v: return new JValue (v);
			case double v: return new JValue (v);
			case IntPtr v: return new JValue (v);
			case IJavaObject v: return new JValue (v);
			default: return new JValue (JNIEnv.Wrap (value));
			}
		}
	}
}
