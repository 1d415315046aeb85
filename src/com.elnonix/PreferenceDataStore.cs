/*
 * Managed peer for com.elnonix.PreferenceDataStore with no bound members. _members, created once
 * for the type, supplies the JNI class handle that class_ref and ThresholdClass return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='PreferenceDataStore']"
	[global::Android.Runtime.Register ("com/elnonix/PreferenceDataStore", DoNotGenerateAcw=true)]
	public partial class PreferenceDataStore : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/PreferenceDataStore", typeof (PreferenceDataStore));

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
		/// The only way to get an instance is to wrap a Java reference that already exists, owning
		/// it as transfer says.
		/// </summary>
		protected PreferenceDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
