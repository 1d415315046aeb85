/*
 * Wraps the Java class com/elnonix/messagecenter/MessageViewAdapter as a managed peer: one static
 * JniPeerMembers, built from that class name, supplies the class handle, the peer members, and the
 * threshold class and type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.MessageCenter {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageViewAdapter']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageViewAdapter", DoNotGenerateAcw=true)]
	public partial class MessageViewAdapter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageViewAdapter", typeof (MessageViewAdapter));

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
		/// Wraps a Java object that already exists, taking its handle with the given ownership.
		/// </summary>
		protected MessageViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
