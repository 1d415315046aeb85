/*
 * Exposes the build settings of the message-center library to managed code as compile-time
 * constants, and wraps the matching Java class so it can also be created from C#. The constants
 * need no Java call. The remaining members connect the managed object to its Java peer: the static
 * _members table names the Java class and is used by the constructor and the class-handle
 * properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.MessageCenter {
    [global::Android.Runtime.RegisterAttribute ("com/elnonix/messagecenter/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : Java.Lang.Object
    {
        [global::Android.Runtime.RegisterAttribute ("AIRSHIP_VERSION")]
        public const string AirshipVersion = "14.0.1";

        [global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
        public const string BuildType = "release";

        [global::Android.Runtime.RegisterAttribute ("DEBUG")]
        public const bool Debug = false;

        [global::Android.Runtime.RegisterAttribute ("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "com.elnonix.messagecenter";

        /// <summary>
        /// Constants are copied into calling code when it is compiled, so changing one here reaches
        /// other assemblies only after they are rebuilt.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("SDK_VERSION")]
        public const string SdkVersion = "!SDK-VERSION-STRING!:com.elnonix.android:elnonix-message-center:14.0.1";

        [global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
        public const int VersionCode = 1;

        [global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
        public const string VersionName = "1.0";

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

        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call starts the object with no Java handle. If Handle is already set by then,
        /// the Java peer exists and nothing more is done. Otherwise StartCreateInstance creates the
        /// Java object with its no-argument constructor. SetHandle then takes ownership of the
        /// returned local reference. FinishCreateInstance runs last because it needs the handle
        /// already in place.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The same table serves the class_ref, ThresholdClass and ThresholdType properties, so all
        /// of them report the one Java class named here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/BuildConfig", typeof (BuildConfig));
    }
}
