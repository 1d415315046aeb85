/*
 * Binds the Java class com/elnonix/messagecenter/MessageCenterFragment and its nested
 * NoMessageSelectedFragment to managed Fragment types, so C# code can create them and call their
 * methods through JNI. Each outgoing call packs its arguments into a stack-allocated
 * JniArgumentValue array. It then invokes the Java method by its name-and-signature string through
 * the static _members table, and frees in a finally block any local references it created. Each
 * overridable method also has a cached delegate and a static n_ method, which Java uses to call
 * into a managed override. A callback therefore flows from Java to n_ to the virtual method and,
 * if that is not overridden, back to the Java implementation.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
using AndroidX.Fragment.App;
using Android.Content;

namespace ElnoNix.MessageCenter
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment']"
    [Register("com/elnonix/messagecenter/MessageCenterFragment", DoNotGenerateAcw = true)]
    public class MessageCenterFragment : global::AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Maps the Java class name to this managed type; every property, constructor and method
        /// below resolves Java IDs through this one table, so the name must match the Java class
        /// and the Register attribute exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/messagecenter/MessageCenterFragment", typeof(MessageCenterFragment));

        /// <summary>
        /// Raw JNI class handle taken from the peer table, for other code in this assembly that
        /// needs the Java class object itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime where this binding stops; when an
        /// instance's runtime type is a managed subclass, InvokeVirtualVoidMethod calls the Java
        /// method non-virtually, so an override that calls base does not loop back into itself.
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
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected MessageCenterFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment']/constructor[@name='MessageCenterFragment' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe MessageCenterFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so
            // creating a second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // StartCreateInstance allocates the Java object for the runtime type, which may be
                // a managed subclass; FinishCreateInstance then runs the no-argument Java
                // constructor on this, so SetHandle must adopt the reference between the two
                // calls.
                JniObjectReference __r = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached callback delegate, built on first request and reused afterwards.
        /// </summary>
        static Delegate cb_configureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on ConfigureMessageListFragment names this method as its
        /// connector, so renaming it breaks callback registration; CreateDelegate wraps the n_
        /// method so managed exceptions are handled at the JNI boundary.
        /// </summary>
        static Delegate GetConfigureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_Handler()
        {
            if (cb_configureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_ == null)
                cb_configureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ConfigureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_);
            return cb_configureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_;
        }

        /// <summary>
        /// Entry point Java uses when configureMessageListFragment reaches a managed override; both
        /// references are borrowed from the Java caller, hence DoNotTransfer, and the call goes
        /// through the virtual method so the override receives it.
        /// </summary>
        static void n_ConfigureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_messageListFragment)
        {
            var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var messageListFragment = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageListFragment>(native_messageListFragment, JniHandleOwnership.DoNotTransfer)!;
            __this.ConfigureMessageListFragment(messageListFragment);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment']/method[@name='configureMessageListFragment' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.MessageListFragment']]"
        [Register("configureMessageListFragment", "(Lcom/elnonix/messagecenter/MessageListFragment;)V", "GetConfigureMessageListFragment_Lcom_elnonix_messagecenter_MessageListFragment_Handler")]
        protected virtual unsafe void ConfigureMessageListFragment(ElnoNix.MessageCenter.MessageListFragment? messageListFragment)
        {
            const string __id = "configureMessageListFragment.(Lcom/elnonix/messagecenter/MessageListFragment;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null managed argument becomes a zero handle, which JNI passes as Java null.
                __args[0] = new JniArgumentValue(messageListFragment == null ? IntPtr.Zero : messageListFragment.Handle);
                // Looks the method up by the name-and-signature string in __id, so that string
                // must match the Java declaration exactly.
                JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the wrapper reachable until the Java call returns, so its handle stays
                // valid for the whole call.
                GC.KeepAlive(messageListFragment);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("newInstance", "(Ljava/lang/String;)Lcom/elnonix/messagecenter/MessageCenterFragment;", "")]
        public static unsafe ElnoNix.MessageCenter.MessageCenterFragment NewInstance(string? messageId)
        {
            const string __id = "newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/MessageCenterFragment;";
            // NewString creates a JNI local reference that the finally block deletes whether the
            // call returns or throws.
            IntPtr native_messageId = JNIEnv.NewString(messageId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_messageId);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef gives the returned local reference to the wrapper, so no
                // separate DeleteLocalRef is needed for the result.
                return global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_messageId);
            }
        }

        static Delegate cb_setMessageID_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in SetMessageID's Register attribute; it lazily builds and caches the
        /// delegate in the same way as the other handlers.
        /// </summary>
        static Delegate GetSetMessageID_Ljava_lang_String_Handler()
        {
            if (cb_setMessageID_Ljava_lang_String_ == null)
                cb_setMessageID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMessageID_Ljava_lang_String_);
            return cb_setMessageID_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the Java string into a managed string without taking ownership of the caller's
        /// reference, then forwards it to the virtual SetMessageID.
        /// </summary>
        static void n_SetMessageID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
        {
            var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? messageId = JNIEnv.GetString(native_messageId, JniHandleOwnership.DoNotTransfer);
            __this.SetMessageID(messageId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment']/method[@name='setMessageID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("setMessageID", "(Ljava/lang/String;)V", "GetSetMessageID_Ljava_lang_String_Handler")]
        public virtual unsafe void SetMessageID(string? messageId)
        {
            const string __id = "setMessageID.(Ljava/lang/String;)V";
            IntPtr native_messageId = JNIEnv.NewString(messageId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_messageId);
                // Uses _members directly; in this class it is the same object the JniPeerMembers
                // property returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_messageId);
            }
        }

        static Delegate cb_setPredicate_Lcom_elnonix_Predicate_;
#pragma warning disable 0169
        static Delegate GetSetPredicate_Lcom_elnonix_Predicate_Handler()
        {
            if (cb_setPredicate_Lcom_elnonix_Predicate_ == null)
                cb_setPredicate_Lcom_elnonix_Predicate_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPredicate_Lcom_elnonix_Predicate_);
            return cb_setPredicate_Lcom_elnonix_Predicate_;
        }

        /// <summary>
        /// Callback path for setPredicate: both references are borrowed from Java and the wrapped
        /// predicate is forwarded to the virtual method.
        /// </summary>
        static void n_SetPredicate_Lcom_elnonix_Predicate_(IntPtr jnienv, IntPtr native__this, IntPtr native_predicate)
        {
            var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var predicate = global::Java.Lang.Object.GetObject<ElnoNix.IPredicate>(native_predicate, JniHandleOwnership.DoNotTransfer)!;
            __this.SetPredicate(predicate);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment']/method[@name='setPredicate' and count(parameter)=1 and parameter[1][@type='com.elnonix.Predicate']]"
        [Register("setPredicate", "(Lcom/elnonix/Predicate;)V", "GetSetPredicate_Lcom_elnonix_Predicate_Handler")]
        public virtual unsafe void SetPredicate(global::ElnoNix.IPredicate? predicate)
        {
            const string __id = "setPredicate.(Lcom/elnonix/Predicate;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The interface is cast to Java.Lang.Object to reach its handle, so an IPredicate
                // implementation not derived from Java.Lang.Object throws InvalidCastException
                // here.
                __args[0] = new JniArgumentValue(predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object)predicate).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(predicate);
            }
        }

        static Delegate cb_showMessage_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetShowMessage_Ljava_lang_String_Handler()
        {
            if (cb_showMessage_Ljava_lang_String_ == null)
                cb_showMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ShowMessage_Ljava_lang_String_);
            return cb_showMessage_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for showMessage, converting the borrowed string before calling the
        /// virtual method.
        /// </summary>
        static void n_ShowMessage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
        {
            var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? messageId = JNIEnv.GetString(native_messageId, JniHandleOwnership.DoNotTransfer);
            __this.ShowMessage(messageId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment']/method[@name='showMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("showMessage", "(Ljava/lang/String;)V", "GetShowMessage_Ljava_lang_String_Handler")]
        protected virtual unsafe void ShowMessage(string? messageId)
        {
            const string __id = "showMessage.(Ljava/lang/String;)V";
            // The string local reference lives only for this call and is deleted in the finally
            // block.
            IntPtr native_messageId = JNIEnv.NewString(messageId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_messageId);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_messageId);
            }
        }

        static Delegate cb_showMessageExternally_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetShowMessageExternally_Landroid_content_Context_Ljava_lang_String_Handler()
        {
            if (cb_showMessageExternally_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_showMessageExternally_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_ShowMessageExternally_Landroid_content_Context_Ljava_lang_String_);
            return cb_showMessageExternally_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// Wraps the context and reads the string in the order of the Java signature, then forwards
        /// both to the virtual method.
        /// </summary>
        static void n_ShowMessageExternally_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_messageId)
        {
            var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageCenterFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var context = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer)!;
            string? messageId = JNIEnv.GetString(native_messageId, JniHandleOwnership.DoNotTransfer);
            __this.ShowMessageExternally(context, messageId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment']/method[@name='showMessageExternally' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register("showMessageExternally", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowMessageExternally_Landroid_content_Context_Ljava_lang_String_Handler")]
        protected virtual unsafe void ShowMessageExternally(global::Android.Content.Context? context, string? messageId)
        {
            const string __id = "showMessageExternally.(Landroid/content/Context;Ljava/lang/String;)V";
            // Only the string gets a new local reference; the context already has its own handle,
            // so the finally block deletes the string reference and only keeps the context alive.
            IntPtr native_messageId = JNIEnv.NewString(messageId);
            try
            {
                // Slots follow the Java signature order: Context first, String second.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(native_messageId);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_messageId);
                GC.KeepAlive(context);
            }
        }


        // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment$NoMessageSelectedFragment']"
        [Register("com/elnonix/messagecenter/MessageCenterFragment$NoMessageSelectedFragment", DoNotGenerateAcw = true)]
        public class NoMessageSelectedFragment : global::AndroidX.Fragment.App.Fragment
        {
            /// <summary>
            /// Separate peer table for the nested Java class; the $ in the name is the JNI form of
            /// a nested class and must stay in the string.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/messagecenter/MessageCenterFragment$NoMessageSelectedFragment", typeof(NoMessageSelectedFragment));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// The thresholds point at the nested class, so a managed subclass of it gets the same
            /// non-virtual dispatch as the outer class.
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
            /// Wraps an existing Java instance of the nested fragment; transfer decides ownership
            /// of the reference.
            /// </summary>
            protected NoMessageSelectedFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterFragment$NoMessageSelectedFragment']/constructor[@name='MessageCenterFragment.NoMessageSelectedFragment' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public unsafe NoMessageSelectedFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the outer default constructor: no Java instance is created when a
                // handle is already attached.
                if (Handle != IntPtr.Zero)
                    return;
                try
                {
                    // Allocates, adopts and constructs the Java object in the same order as the
                    // outer default constructor, since FinishCreateInstance needs the handle
                    // already set.
                    JniObjectReference __r = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
                }
                finally
                {
                }
            }
        }
    }
}
