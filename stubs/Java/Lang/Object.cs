// Stands in for Java.Lang.Object and the boxed Java values (Mono.Android): the base of every bound class.
namespace Java.Lang
{
	public partial class Object : System.IDisposable, Android.Runtime.IJavaObject
	{
		public Object () { }
		/// <summary>
		/// Always zero in this stub, unlike Mono.Android, where it is the JNI reference of the Java
		/// object.
		/// </summary>
		public System.IntPtr Handle { get { return System.IntPtr.Zero; } }
		public void Dispose () { Dispose (true); }
		protected virtual void Dispose (bool disposing) { }

		public static implicit operator Object (int value) { return new Integer (value); }
		public static implicit operator Object (bool value) { return new Boolean (value); }
		public static implicit operator Object (float value) { return new Float (value); }
		public static implicit operator Object (string value) { return value == null ? null : new String (value); }
		public static explicit operator int (Object value) { return System.Convert.ToInt32 (((IBoxed) value).Value); }
		public static explicit operator bool (Object value) { return System.Convert.ToBoolean (((IBoxed) value).Value); }
		public static explicit operator float (Object value) { return System.Convert.ToSingle (((IBoxed) value).Value); }
	}

	internal interface IBoxed { object Value { get; } }

	public partial class Boxed<T> : Object, IBoxed
	{
		readonly T value;
		public Boxed (T value) { this.value = value; }
		object IBoxed.Value { get { return value; } }
		/// <summary>
		/// A Float of 1 prints "1" here, where Java gives "1.0".
		/// </summary>
		public override string ToString () { return System.Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture); }
		public override bool Equals (object obj) { var b = obj as IBoxed; return b != null && Equals (b.Value, value); }
		public override int GetHashCode () { return value == null ? 0 : value.GetHashCode (); }
	}

	public partial class Integer : Boxed<int> { public Integer (int value) : base (value) { } }
	public partial class Boolean : Boxed<bool>
	{
		public Boolean (bool value) : base (value) { }
		public override string ToString () { return (bool) this ? "true" : "false"; }
	}
	public partial class Float : Boxed<float> { public Float (float value) : base (value) { } }

	public partial interface ICharSequence : Android.Runtime.IJavaObject { }

	public partial class String : Boxed<string>, ICharSequence
	{
		public String (string value) : base (value) { }
	}

	public partial interface IRunnable : Android.Runtime.IJavaObject
	{
		void Run ();
	}

	public partial class Runnable : Object, IRunnable
	{
		readonly System.Action action;
		public Runnable (System.Action handler) { action = handler; }
		public void Run () { action (); }
	}
}

