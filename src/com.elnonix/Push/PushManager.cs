/*
 * Managed peer for com.elnonix.push.PushManager. Apart from the peer table and the handle and type
 * read from it, the class binds nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']"
	[global::Android.Runtime.Register ("com/elnonix/push/PushManager", DoNotGenerateAcw=true)]
	public partial class PushManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushManager", typeof (PushManager));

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
		/// There is no public constructor, so nothing here creates a new Java object; this one
		/// wraps an existing reference.
		/// </summary>
		protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
