/*
 * Binds the Java view class com/elnonix/messagecenter/MessageItemView, a FrameLayout subclass, to
 * a managed type that C# can construct through any of the four view constructor shapes. Each
 * public constructor returns early when a handle already exists. Otherwise it packs its arguments
 * into a stack array, creates the Java object, adopts its reference and then runs the matching
 * Java constructor. The object arguments are kept alive until Java has used them. Every member
 * resolves Java IDs through the shared static _members table.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace ElnoNix.MessageCenter
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageItemView']"
    [Register("com/elnonix/messagecenter/MessageItemView", DoNotGenerateAcw = true)]
    public class MessageItemView : global::Android.Widget.FrameLayout
    {
        /// <summary>
        /// Peer table keyed by the Java class name; the constructors below look up their Java
        /// counterparts by signature string through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/messagecenter/MessageItemView", typeof(MessageItemView));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The thresholds stop virtual dispatch at this class, so a managed subclass's overrides
        /// are not re-entered when they call base.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java view reference; transfer decides whether this wrapper takes
        /// ownership of it.
        /// </summary>
        protected MessageItemView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageItemView']/constructor[@name='MessageItemView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe MessageItemView(global::Android.Content.Context? context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already attached, so no new Java view is created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context becomes a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);

                // The same __args buffer feeds both StartCreateInstance and FinishCreateInstance,
                // so the signature string, the array length and each slot's type must agree in
                // both calls.
                SetHandle(
                        JniPeerMembers.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args).Handle,
                        JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // The context stays reachable until both JNI steps have used its handle.
                GC.KeepAlive(context);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageItemView']/constructor[@name='MessageItemView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe MessageItemView(global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // attrs is an interface, so it is cast to Java.Lang.Object to read its handle; an
                // implementation not derived from Java.Lang.Object throws InvalidCastException.
                __args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);

                SetHandle(
                        JniPeerMembers.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType(), __args).Handle,
                        JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageItemView']/constructor[@name='MessageItemView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe MessageItemView(global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
                // The int goes into its slot by value, so it needs no GC.KeepAlive in the finally
                // block.
                __args[2] = new JniArgumentValue(defStyleAttr);

                SetHandle(
                        JniPeerMembers.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType(), __args).Handle,
                        JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageItemView']/constructor[@name='MessageItemView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
        public unsafe MessageItemView(global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
                __args[2] = new JniArgumentValue(defStyleAttr);
                // Slot order context, attrs, defStyleAttr, defStyleRes mirrors the
                // (Context;AttributeSet;II) signature; swapping the two ints would give Java each
                // value in the other's parameter.
                __args[3] = new JniArgumentValue(defStyleRes);

                SetHandle(
                        JniPeerMembers.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType(), __args).Handle,
                        JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
            }
            finally
            {
                // Only the two object arguments carry handles that must outlive the JNI calls.
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }
    }
}
