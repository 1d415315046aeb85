// Stand-in for Mono.Android's Java.Lang and Java.Util types that the binding uses.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	// A peer made with the parameterless constructor (an implementation of a Java interface, or a stand-in value)
	// gets a new handle whose Java-side object is the peer itself.
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object () => SetHandle (JavaSide.NewHandle (), JniHandleOwnership.DoNotTransfer);

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaSide.Bind (value, this);
		}

		/// <summary>
		/// Releases nothing and leaves Handle set, while Java.Lang.Object's Dispose drops the JNI
		/// reference and clears Handle.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaSide.PeerOf<T> (handle);

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaSide.PeerOf<T> (handle);

		// Java's toString () of the Java-side object.
		public override string? ToString ()
		{
			var o = JavaSide.Get (Handle);
			return o == null || ReferenceEquals (o, this) ? base.ToString () : o.ToString ();
		}
	}

	public interface IComparable : IJavaObject {
		int CompareTo (Object o);
	}

	public sealed class Long : Object {
		readonly long value;

		public Long (long value) => this.value = value;

		public long LongValue () => value;

		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}
}

namespace Java.Util {
	public class Date : Java.Lang.Object {
		public Date (long date) => Time = date;

		public long Time { get; set; }

		/// <summary>
		/// Always formats in UTC, where Java's Date.toString uses the default time zone.
		/// </summary>
		public override string ToString () => DateTimeOffset.FromUnixTimeMilliseconds (Time).ToString ("ddd MMM dd HH:mm:ss 'UTC' yyyy", CultureInfo.InvariantCulture);
	}
}
