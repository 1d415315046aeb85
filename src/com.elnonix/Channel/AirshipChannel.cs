/*
 * Managed peer for com.elnonix.channel.AirshipChannel. The static XAPeerMembers table ties the
 * managed type to that JNI class name, and the overridden properties expose its class handle and
 * managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AirshipChannel']"
	[global::Android.Runtime.Register ("com/elnonix/channel/AirshipChannel", DoNotGenerateAcw=true)]
	public partial class AirshipChannel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/AirshipChannel", typeof (AirshipChannel));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor only wraps an existing Java reference; no constructor here creates a
		/// new Java object.
		/// </summary>
		protected AirshipChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
