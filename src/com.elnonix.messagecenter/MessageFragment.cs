/*
 * Wraps a Java fragment class so .NET code can create it, read its message id and call or override
 * its display hooks (retry, error page, message, progress) over JNI. Calls from .NET go through
 * the static _members table, which looks up Java methods by a "name.signature" key and invokes
 * them virtually on the Java peer. Calls from Java into overridable members enter through the
 * static n_ callbacks, whose delegates are handed out by the handler getters named in each
 * Register attribute. Each callback finds the .NET wrapper for the Java object and calls the
 * virtual member, so a subclass override runs there, while the base implementation calls back into
 * Java.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace ElnoNix.MessageCenter
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']"
    [Register("com/elnonix/messagecenter/MessageFragment", DoNotGenerateAcw = true)]
    public class MessageFragment : global::AndroidX.Fragment.App.Fragment
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/field[@name='ERROR_DISPLAYING_MESSAGE']"
        [Register("ERROR_DISPLAYING_MESSAGE")]
        protected const int ErrorDisplayingMessage = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/field[@name='ERROR_FETCHING_MESSAGES']"
        [Register("ERROR_FETCHING_MESSAGES")]
        protected const int ErrorFetchingMessages = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/field[@name='ERROR_MESSAGE_UNAVAILABLE']"
        [Register("ERROR_MESSAGE_UNAVAILABLE")]
        protected const int ErrorMessageUnavailable = 3;

        /// <summary>
        /// Ties the JNI class name to this type; every member below resolves its class reference
        /// and method IDs through it, so the string must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/messagecenter/MessageFragment", typeof(MessageFragment));

        /// <summary>
        /// Raw JNI handle of the Java class, for use by other code in this assembly.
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
        /// Together with ThresholdType, reports this binding's own Java class and .NET type, which
        /// the runtime compares with an object's actual type when choosing how to dispatch virtual
        /// calls.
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
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the JNI reference.
        /// </summary>
        protected MessageFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/constructor[@name='MessageFragment' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe MessageFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java no-argument constructor.
            const string __id = "()V";

            // A handle is already set when the object came from the Java side, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // Passing GetType() lets a .NET subclass be created as its own registered Java
                // class rather than this base class.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                // The wrapper takes ownership of the local reference here, and the handle must be
                // set before FinishCreateInstance completes construction against this object.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached once on first request, so later registrations reuse the same delegate.
        /// </summary>
        static Delegate cb_getMessageId;
#pragma warning disable 0169
        /// <summary>
        /// Reached only through the name in the getter's Register attribute, which is why
        /// unused-member warnings are disabled around it.
        /// </summary>
        static Delegate GetGetMessageIdHandler()
        {
            if (cb_getMessageId == null)
                cb_getMessageId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMessageId);
            return cb_getMessageId;
        }

        /// <summary>
        /// Entry from Java: finds the .NET wrapper without taking ownership of the reference, reads
        /// MessageId (an override if one exists) and returns it as a new Java string.
        /// </summary>
        static IntPtr n_GetMessageId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MessageId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Nullable because the Java method can return null.
        /// </summary>
        public virtual unsafe string? MessageId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/method[@name='getMessageId' and count(parameter)=0]"
            [Register("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler")]
            get
            {
                const string __id = "getMessageId.()Ljava/lang/String;";
                // The call returns a local reference; TransferLocalRef makes GetString release it
                // after copying the text into a .NET string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("newInstance", "(Ljava/lang/String;)Lcom/elnonix/messagecenter/MessageFragment;", "")]
        public static unsafe ElnoNix.MessageCenter.MessageFragment NewInstance(string? messageId)
        {
            const string __id = "newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/MessageFragment;";
            // This local reference is not owned by anything else, so the finally block below
            // deletes it even when the call throws.
            IntPtr native_messageId = JNIEnv.NewString(messageId);
            try
            {
                // One stack slot, matching the single String parameter in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_messageId);
                // Static call on the Java class; the Java factory decides how the id is kept with
                // the new fragment.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps or reuses the .NET peer and takes over the returned local reference; the
                // result is treated as non-null.
                return global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_messageId);
            }
        }

        /// <summary>
        /// Cached delegate for the retry callback, created once.
        /// </summary>
        static Delegate cb_retry;
#pragma warning disable 0169
        static Delegate GetRetryHandler()
        {
            if (cb_retry == null)
                cb_retry = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Retry);
            return cb_retry;
        }

        /// <summary>
        /// Entry from Java when retry is called, so a .NET override of Retry takes effect.
        /// </summary>
        static void n_Retry(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Retry();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/method[@name='retry' and count(parameter)=0]"
        [Register("retry", "()V", "GetRetryHandler")]
        protected virtual unsafe void Retry()
        {
            const string __id = "retry.()V";

            try
            {
                // The base implementation runs the Java retry method with no arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        static Delegate cb_showErrorPage_I;
#pragma warning disable 0169
        static Delegate GetShowErrorPage_IHandler()
        {
            if (cb_showErrorPage_I == null)
                cb_showErrorPage_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_ShowErrorPage_I);
            return cb_showErrorPage_I;
        }

        /// <summary>
        /// The error code arrives from Java unchanged and is passed straight to the virtual method.
        /// </summary>
        static void n_ShowErrorPage_I(IntPtr jnienv, IntPtr native__this, int error)
        {
            var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ShowErrorPage(error);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/method[@name='showErrorPage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("showErrorPage", "(I)V", "GetShowErrorPage_IHandler")]
        protected virtual unsafe void ShowErrorPage(int error)
        {
            const string __id = "showErrorPage.(I)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int is packed as the single JNI argument matching the (I)V signature.
                __args[0] = new JniArgumentValue(error);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the showMessage callback.
        /// </summary>
        static Delegate cb_showMessage;
#pragma warning disable 0169
        static Delegate GetShowMessageHandler()
        {
            if (cb_showMessage == null)
                cb_showMessage = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ShowMessage);
            return cb_showMessage;
        }

        /// <summary>
        /// Entry from Java when showMessage is called on this fragment.
        /// </summary>
        static void n_ShowMessage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ShowMessage();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/method[@name='showMessage' and count(parameter)=0]"
        [Register("showMessage", "()V", "GetShowMessageHandler")]
        protected virtual unsafe void ShowMessage()
        {
            const string __id = "showMessage.()V";

            try
            {
                // The base implementation calls the Java showMessage method.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the showProgress callback.
        /// </summary>
        static Delegate cb_showProgress;
#pragma warning disable 0169
        static Delegate GetShowProgressHandler()
        {
            if (cb_showProgress == null)
                cb_showProgress = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ShowProgress);
            return cb_showProgress;
        }

        /// <summary>
        /// Entry from Java when showProgress is called, dispatching to any .NET override.
        /// </summary>
        static void n_ShowProgress(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ShowProgress();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageFragment']/method[@name='showProgress' and count(parameter)=0]"
        [Register("showProgress", "()V", "GetShowProgressHandler")]
        protected virtual unsafe void ShowProgress()
        {
            const string __id = "showProgress.()V";

            try
            {
                // The base implementation calls the Java showProgress method with no arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }
    }
}
