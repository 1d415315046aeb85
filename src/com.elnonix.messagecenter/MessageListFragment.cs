/*
 * Lets C# code use and subclass a Java list fragment that shows messages, reads the message at a
 * list position, builds its adapter and hands out its list view. Calls go both ways. Each managed
 * member calls its Java method through the static _members table. Each Java method also has a
 * static n_ function, reached through a delegate cached by a Get…Handler method named in the
 * RegisterAttribute, so a Java call can run a managed override. The nested callback types carry
 * the list-view-ready notification: one wraps a managed Action for Java, the invoker wraps a Java
 * implementation for C#.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Widget;
using Android.Content;

namespace ElnoNix.MessageCenter
{
    [global::Android.Runtime.RegisterAttribute ("com/elnonix/messagecenter/MessageListFragment", DoNotGenerateAcw=true)]
    public class MessageListFragment : global::AndroidX.Fragment.App.Fragment {
        /// <summary>
        /// These delegates stay null until the matching Get…Handler first runs, then each is
        /// created once and reused for every later call from Java.
        /// </summary>
        static Delegate cb_getAbsListView;
        static Delegate cb_getAdapter;
        static Delegate cb_createMessageViewAdapter_Landroid_content_Context_;
        static Delegate cb_getAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_;
        static Delegate cb_getMessage_I;

        /// <summary>
        /// Wraps the action in OnListViewReadyCallback, so a null list view from Java never reaches
        /// the action.
        /// </summary>
        public void GetAbsListViewAsync (Action<AbsListView> onListViewReady) {
            GetAbsListViewAsync (new OnListViewReadyCallback (onListViewReady));
        }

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
        /// Used to wrap an existing Java object; transfer says whether this wrapper takes over the
        /// JNI reference it is given.
        /// </summary>
        protected MessageListFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe MessageListFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer already backs this object. Otherwise it creates the
            // Java object, takes its local reference, then finishes construction, in that order.
            if (Handle != IntPtr.Zero)
                return;

            var instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Builds the delegate on first use; the getter's RegisterAttribute names this method,
        /// which is how Java finds n_GetAbsListView.
        /// </summary>
        static Delegate GetGetAbsListViewHandler ()
        {
            if (cb_getAbsListView == null)
                cb_getAbsListView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAbsListView));
            return cb_getAbsListView;
        }

        /// <summary>
        /// Called from Java. It looks up the managed fragment without owning native__this, then
        /// reads the virtual property so a managed override runs. The view goes back to Java as a
        /// new local reference.
        /// </summary>
        static IntPtr n_GetAbsListView (IntPtr jnienv, IntPtr native__this)
        {
            var fragment = global::Java.Lang.Object.GetObject<MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (fragment.AbsListView);
        }

        public virtual unsafe AbsListView AbsListView {
            [global::Android.Runtime.RegisterAttribute ("getAbsListView", "()Landroid/widget/AbsListView;", "GetGetAbsListViewHandler")]
            get {
                // The local reference in result is transferred to the returned wrapper, which
                // becomes responsible for releasing it.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAbsListView.()Landroid/widget/AbsListView;", this, null);
                return global::Java.Lang.Object.GetObject<AbsListView> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetAdapterHandler ()
        {
            if (cb_getAdapter == null)
                cb_getAdapter = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAdapter));
            return cb_getAdapter;
        }

        static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
        {
            var fragment = global::Java.Lang.Object.GetObject<MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (fragment.Adapter);
        }

        public virtual unsafe MessageViewAdapter Adapter {
            [global::Android.Runtime.RegisterAttribute ("getAdapter", "()Lcom/elnonix/messagecenter/MessageViewAdapter;", "GetGetAdapterHandler")]
            get {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdapter.()Lcom/elnonix/messagecenter/MessageViewAdapter;", this, null);
                return global::Java.Lang.Object.GetObject<MessageViewAdapter> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetCreateMessageViewAdapter_Landroid_content_Context_Handler ()
        {
            if (cb_createMessageViewAdapter_Landroid_content_Context_ == null)
                cb_createMessageViewAdapter_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CreateMessageViewAdapter_Landroid_content_Context_));
            return cb_createMessageViewAdapter_Landroid_content_Context_;
        }

        /// <summary>
        /// Both incoming handles are wrapped without taking ownership, because Java still owns them
        /// for the duration of the call.
        /// </summary>
        static IntPtr n_CreateMessageViewAdapter_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            var fragment = global::Java.Lang.Object.GetObject<MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (fragment.CreateMessageViewAdapter (context));
        }

        [global::Android.Runtime.RegisterAttribute ("createMessageViewAdapter", "(Landroid/content/Context;)Lcom/elnonix/messagecenter/MessageViewAdapter;", "GetCreateMessageViewAdapter_Landroid_content_Context_Handler")]
        protected virtual unsafe MessageViewAdapter CreateMessageViewAdapter (Context context)
        {
            // A one-slot argument array on the stack; a null context goes to Java as a null
            // reference.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("createMessageViewAdapter.(Landroid/content/Context;)Lcom/elnonix/messagecenter/MessageViewAdapter;", this, args);
            var adapter = global::Java.Lang.Object.GetObject<MessageViewAdapter> (result.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps context reachable until the Java call has returned, so its handle cannot be
            // released while Java still uses it.
            GC.KeepAlive (context);
            return adapter;
        }

        static Delegate GetGetAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_Handler ()
        {
            if (cb_getAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_ == null)
                cb_getAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_));
            return cb_getAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_;
        }

        /// <summary>
        /// Dispatches through the virtual method, so a managed subclass override receives calls
        /// made from Java.
        /// </summary>
        static void n_GetAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
        {
            var fragment = global::Java.Lang.Object.GetObject<MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = global::Java.Lang.Object.GetObject<IOnListViewReadyCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
            fragment.GetAbsListViewAsync (callback);
        }

        [global::Android.Runtime.RegisterAttribute ("getAbsListViewAsync", "(Lcom/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback;)V", "GetGetAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_Handler")]
        public virtual unsafe void GetAbsListViewAsync (IOnListViewReadyCallback callback)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // The cast requires every implementation to derive from Java.Lang.Object; any other
            // implementation throws InvalidCastException here.
            args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("getAbsListViewAsync.(Lcom/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback;)V", this, args);
            GC.KeepAlive (callback);
        }

        static Delegate GetGetMessage_IHandler ()
        {
            if (cb_getMessage_I == null)
                cb_getMessage_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetMessage_I));
            return cb_getMessage_I;
        }

        /// <summary>
        /// For example, Java calling getMessage(3) reaches GetMessage(3) on the managed fragment,
        /// and the result returns as a local reference.
        /// </summary>
        static IntPtr n_GetMessage_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            var fragment = global::Java.Lang.Object.GetObject<MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (fragment.GetMessage (position));
        }

        [global::Android.Runtime.RegisterAttribute ("getMessage", "(I)Lcom/elnonix/messagecenter/Message;", "GetGetMessage_IHandler")]
        public virtual unsafe Message GetMessage (int position)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // The position is passed to Java unchanged; nothing here checks it against the list
            // size.
            args [0] = new JniArgumentValue (position);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.(I)Lcom/elnonix/messagecenter/Message;", this, args);
            return global::Java.Lang.Object.GetObject<Message> (result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Declared after the members that use it, but static initializers run before the first
        /// instance or static access, so it is ready for every call above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageListFragment", typeof (MessageListFragment));

        /// <summary>
        /// Lets a plain managed Action be passed wherever Java expects the callback interface; the
        /// Java side calls OnListViewReady on this object.
        /// </summary>
        internal class OnListViewReadyCallback : Java.Lang.Object, IOnListViewReadyCallback {
            Action<AbsListView> onListViewReady;

            public OnListViewReadyCallback (Action<AbsListView> onListViewReady)
            {
                this.onListViewReady = onListViewReady;
            }
            
            public void OnListViewReady (AbsListView absListView)
            {
                // Null is dropped. When Java reports no list view, the action is not called at
                // all.
                if (absListView != null) {
                    onListViewReady (absListView);
                }
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the callback interface when such an object reaches
        /// managed code. Method calls on the wrapper are forwarded back to Java.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback", DoNotGenerateAcw=true)]
        internal class IOnListViewReadyCallbackInvoker : global::Java.Lang.Object, IOnListViewReadyCallback {
            /// <summary>
            /// A per-instance global reference to the runtime class of the wrapped object. That
            /// class may be a subclass, unlike java_class_ref, which is the interface.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_onListViewReady_Landroid_widget_AbsListView_;
            /// <summary>
            /// Looked up on the first OnListViewReady call against class_ref, then reused for every
            /// later call on this instance.
            /// </summary>
            IntPtr id_onListViewReady_Landroid_widget_AbsListView_;

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static IOnListViewReadyCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnListViewReadyCallback> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor. It throws InvalidCastException, naming the actual
            /// Java class, when the handle does not implement the interface.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.messagecenter.MessageListFragment.OnListViewReadyCallback"));
                return handle;
            }

            /// <summary>
            /// Zeroing class_ref after deleting it makes a second Dispose skip the delete, so the
            /// global reference is released only once.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference, which is valid only for the current JNI
            /// frame. Promoting it to a global reference lets it outlive this call, and the local
            /// one is freed at once.
            /// </summary>
            public IOnListViewReadyCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr localRef = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (localRef);
                JNIEnv.DeleteLocalRef (localRef);
            }

            static Delegate GetOnListViewReady_Landroid_widget_AbsListView_Handler ()
            {
                if (cb_onListViewReady_Landroid_widget_AbsListView_ == null)
                    cb_onListViewReady_Landroid_widget_AbsListView_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnListViewReady_Landroid_widget_AbsListView_));
                return cb_onListViewReady_Landroid_widget_AbsListView_;
            }

            /// <summary>
            /// Called from Java when it invokes the interface method on a managed implementation.
            /// The listener and view handles are wrapped without ownership, then the call is
            /// forwarded.
            /// </summary>
            static void n_OnListViewReady_Landroid_widget_AbsListView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var callback = global::Java.Lang.Object.GetObject<IOnListViewReadyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var listView = global::Java.Lang.Object.GetObject<AbsListView> (native_p0, JniHandleOwnership.DoNotTransfer);
                callback.OnListViewReady (listView);
            }

            /// <summary>
            /// Passes the view's handle, or null, and calls the Java method on the wrapped object,
            /// using the method ID cached for its runtime class.
            /// </summary>
            public unsafe void OnListViewReady (AbsListView p0)
            {
                if (id_onListViewReady_Landroid_widget_AbsListView_ == IntPtr.Zero)
                    id_onListViewReady_Landroid_widget_AbsListView_ = JNIEnv.GetMethodID (class_ref, "onListViewReady", "(Landroid/widget/AbsListView;)V");
                JValue* args = stackalloc JValue [1];
                args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
                JNIEnv.CallVoidMethod (Handle, id_onListViewReady_Landroid_widget_AbsListView_, args);
            }

            /// <summary>
            /// Names the Java interface and the invoker type; java_class_ref in Validate takes its
            /// class from here.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback", typeof (IOnListViewReadyCallbackInvoker));
        }

        /// <summary>
        /// The attribute links the Java interface to IOnListViewReadyCallbackInvoker, so Java
        /// objects arriving as this interface are wrapped by that type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback", "", "ElnoNix.MessageCenter.MessageListFragment/IOnListViewReadyCallbackInvoker")]
        public interface IOnListViewReadyCallback : IJavaObject, IDisposable, IJavaPeerable {
            [global::Android.Runtime.RegisterAttribute ("onListViewReady", "(Landroid/widget/AbsListView;)V", "GetOnListViewReady_Landroid_widget_AbsListView_Handler:ElnoNix.MessageCenter.MessageListFragment/IOnListViewReadyCallbackInvoker, PelroFen.Android.MessageCenter")]
            void OnListViewReady (AbsListView p0);
        }
    }
}
