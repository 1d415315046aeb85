/*
 * Exposes the Java class com.elnonix.messagecenter.MessageCenter to managed code as a JNI peer.
 * Each managed member looks up a Java method by its name-and-signature string through the shared
 * _members table, invokes it, and wraps any returned handle as a managed object. Calls also run
 * the other way: for each virtual member, a static n_ callback (supplied to the runtime by a
 * lazily cached Get...Handler delegate) finds the managed instance from the Java reference and
 * calls the virtual member, so a managed override is what Java reaches. The nested listener
 * interface has an invoker for Java-side implementations and an implementor that forwards Java
 * calls into a managed EventHandler, which ShowMessageCenterEvent attaches through
 * SetOnShowMessageCenterListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.MessageCenter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenter", DoNotGenerateAcw=true)]
	public class MessageCenterClass : global::ElnoNix.AirshipComponent {

		/// <summary>
		/// Each Register attribute names the Java static field that the constant mirrors; as C#
		/// consts, the values are copied into calling assemblies when those compile.
		/// </summary>
		[global::Android.Runtime.Register ("MESSAGE_DATA_SCHEME")]
		public const string MessageDataScheme = "message";
		[global::Android.Runtime.Register ("VIEW_MESSAGE_CENTER_INTENT_ACTION")]
		public const string ViewMessageCenterIntentAction = "com.elnonix.VIEW_RICH_PUSH_INBOX";
		[global::Android.Runtime.Register ("VIEW_MESSAGE_INTENT_ACTION")]
		public const string ViewMessageIntentAction = "com.elnonix.VIEW_RICH_PUSH_MESSAGE";
		/// <summary>
		/// Per-class JNI member table keyed by the Java class name; every instance and static call
		/// below resolves its method id through it, and the typeof argument tells the runtime which
		/// managed type is the peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageCenter", typeof (MessageCenterClass));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hides the base class's static of the same name so code in this class gets the JNI class
		/// handle of MessageCenter rather than of AirshipComponent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime compares this class handle and ThresholdType with the instance's actual type
		/// to tell an exact MessageCenterClass from a managed subclass when dispatching virtual
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object; transfer states whether
		/// this peer takes over the given reference.
		/// </summary>
		protected MessageCenterClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/constructor[@name='MessageCenter' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.PreferenceDataStore'] and parameter[3][@type='com.elnonix.channel.AirshipChannel'] and parameter[4][@type='com.elnonix.push.PushManager']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/push/PushManager;)V", "")]
		public unsafe MessageCenterClass (global::Android.Content.Context context, global::ElnoNix.PreferenceDataStore dataStore, global::ElnoNix.Channel.AirshipChannel channel, global::ElnoNix.Push.PushManager pushManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object already exists, as when the Java side
			// created it and the runtime is activating this peer, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: four object parameters in this exact order and a void
			// return; it must match the Java constructor or lookup fails.
			const string __id = "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/push/PushManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed as the JNI null reference IntPtr.Zero, so the
				// Java constructor receives null for that parameter.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue ((dataStore == null) ? IntPtr.Zero : dataStore.Handle);
				__args [2] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : channel.Handle);
				__args [3] = new JniArgumentValue ((pushManager == null) ? IntPtr.Zero : pushManager.Handle);
				// StartCreateInstance uses GetType() so that a managed subclass instantiates its
				// own Java class; SetHandle then takes over the returned local reference, and only
				// after that does FinishCreateInstance run the Java constructor against this peer.
				// Changing this order would leave the peer without a handle while the constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps each managed wrapper reachable until the Java call returns, so a
				// finalizer cannot release a handle that is still in use as an argument.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (dataStore);
				global::System.GC.KeepAlive (channel);
				global::System.GC.KeepAlive (pushManager);
			}
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed getInbox callback, built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getInbox;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third Register argument on the Inbox getter; the runtime calls it when
		/// binding the Java method to n_GetInbox.
		/// </summary>
		static Delegate GetGetInboxHandler ()
		{
			if (cb_getInbox == null)
				cb_getInbox = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInbox);
			return cb_getInbox;
		}

		/// <summary>
		/// Entered from Java. The receiver reference is borrowed, hence DoNotTransfer;
		/// ToLocalJniHandle hands Java a new local reference to the managed result, or zero for
		/// null.
		/// </summary>
		static IntPtr n_GetInbox (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.MessageCenterClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Inbox);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can override it; Java callers reach such an override
		/// through n_GetInbox.
		/// </summary>
		public virtual unsafe global::ElnoNix.MessageCenter.Inbox Inbox {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='getInbox' and count(parameter)=0]"
			[Register ("getInbox", "()Lcom/elnonix/messagecenter/Inbox;", "GetGetInboxHandler")]
			get {
				const string __id = "getInbox.()Lcom/elnonix/messagecenter/Inbox;";
				try {
					// A null argument pointer means the Java method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the returned wrapper own the local reference from the
					// call; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Inbox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getPredicate callback.
		/// </summary>
		static Delegate cb_getPredicate;
#pragma warning disable 0169
		static Delegate GetGetPredicateHandler ()
		{
			if (cb_getPredicate == null)
				cb_getPredicate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPredicate);
			return cb_getPredicate;
		}

		static IntPtr n_GetPredicate (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.MessageCenterClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Predicate value into a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Predicate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setPredicate callback; the setter below names
		/// its factory in its Register attribute.
		/// </summary>
		static Delegate cb_setPredicate_Lcom_elnonix_Predicate_;
#pragma warning disable 0169
		static Delegate GetSetPredicate_Lcom_elnonix_Predicate_Handler ()
		{
			if (cb_setPredicate_Lcom_elnonix_Predicate_ == null)
				cb_setPredicate_Lcom_elnonix_Predicate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPredicate_Lcom_elnonix_Predicate_);
			return cb_setPredicate_Lcom_elnonix_Predicate_;
		}

		/// <summary>
		/// Entered from Java: both references are borrowed, so neither lookup takes ownership
		/// before the call is forwarded to the virtual setter.
		/// </summary>
		static void n_SetPredicate_Lcom_elnonix_Predicate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_predicate)
		{
			global::ElnoNix.MessageCenter.MessageCenterClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.IPredicate predicate = global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (native_predicate, JniHandleOwnership.DoNotTransfer);
			__this.Predicate = predicate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each map to their own Java method, getPredicate and setPredicate, and
		/// each can be overridden separately.
		/// </summary>
		public virtual unsafe global::ElnoNix.IPredicate Predicate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='getPredicate' and count(parameter)=0]"
			[Register ("getPredicate", "()Lcom/elnonix/Predicate;", "GetGetPredicateHandler")]
			get {
				const string __id = "getPredicate.()Lcom/elnonix/Predicate;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPredicate", "(Lcom/elnonix/Predicate;)V", "GetSetPredicate_Lcom_elnonix_Predicate_Handler")]
			set {
				const string __id = "setPredicate.(Lcom/elnonix/Predicate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is cast to Java.Lang.Object to reach its handle, so an IPredicate
					// implementation that does not derive from Java.Lang.Object throws
					// InvalidCastException here; null is passed as a JNI null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the predicate wrapper alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getUser callback.
		/// </summary>
		static Delegate cb_getUser;
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.MessageCenterClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual wrapper over getUser; the result is wrapped with TransferLocalRef just as Inbox
		/// is.
		/// </summary>
		public virtual unsafe global::ElnoNix.MessageCenter.User User {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='getUser' and count(parameter)=0]"
			[Register ("getUser", "()Lcom/elnonix/messagecenter/User;", "GetGetUserHandler")]
			get {
				const string __id = "getUser.()Lcom/elnonix/messagecenter/User;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='parseMessageId' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("parseMessageId", "(Landroid/content/Intent;)Ljava/lang/String;", "")]
		public static unsafe string? ParseMessageId (global::Android.Content.Intent? intent)
		{
			// Static Java method, so the call goes through StaticMethods and needs no instance.
			const string __id = "parseMessageId.(Landroid/content/Intent;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : intent.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the Java string into a managed string and releases the local
				// reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setOnShowMessageCenterListener callback.
		/// </summary>
		static Delegate cb_setOnShowMessageCenterListener_Lcom_elnonix_messagecenter_MessageCenter_OnShowMessageCenterListener_;
#pragma warning disable 0169
		static Delegate GetSetOnShowMessageCenterListener_Lcom_elnonix_messagecenter_MessageCenter_OnShowMessageCenterListener_Handler ()
		{
			if (cb_setOnShowMessageCenterListener_Lcom_elnonix_messagecenter_MessageCenter_OnShowMessageCenterListener_ == null)
				cb_setOnShowMessageCenterListener_Lcom_elnonix_messagecenter_MessageCenter_OnShowMessageCenterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnShowMessageCenterListener_Lcom_elnonix_messagecenter_MessageCenter_OnShowMessageCenterListener_);
			return cb_setOnShowMessageCenterListener_Lcom_elnonix_messagecenter_MessageCenter_OnShowMessageCenterListener_;
		}

		static void n_SetOnShowMessageCenterListener_Lcom_elnonix_messagecenter_MessageCenter_OnShowMessageCenterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::ElnoNix.MessageCenter.MessageCenterClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is borrowed; GetObject returns the existing managed wrapper
			// or a new invoker for a Java-side implementation.
			global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener? listener = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnShowMessageCenterListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the event implementor weakly, so this peer's field alone does not keep it alive;
		/// EventHelper checks and refills this slot as handlers are added and removed.
		/// </summary>
		WeakReference? weak_implementor_SetOnShowMessageCenterListener;

		// event added from interface member com.elnonix.messagecenter.MessageCenter.OnShowMessageCenterListener.onShowMessageCenter
		public event EventHandler<global::ElnoNix.MessageCenter.MessageCenterClass.ShowMessageCenterEventArgs>? ShowMessageCenterEvent {
			// EventHelper receives the weak slot, a factory for a new implementor, the Java setter
			// that installs it, and an action that adds value to its Handler; a live implementor
			// already in the slot is reused rather than replaced.
			add {
				EventHelper.AddEventHandler<global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener, global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor?> (
					ref weak_implementor_SetOnShowMessageCenterListener,
					__CreateIOnShowMessageCenterListenerImplementor,
					SetOnShowMessageCenterListener,
					(inst) => { inst.Handler += value; });
			}
			// Removes value from the implementor's Handler; when __IsEmpty then reports no
			// handlers left, the Java listener is cleared by passing null to the setter.
			remove {
				EventHelper.RemoveEventHandler<global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener, global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor> (
					ref weak_implementor_SetOnShowMessageCenterListener,
					global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor.__IsEmpty,
					(inst) => SetOnShowMessageCenterListener (null!),
					(inst) => { inst.Handler -= value; });
			}
		}

		/// <summary>
		/// Passes this so the implementor reports the MessageCenterClass as sender to each handler.
		/// </summary>
		private global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor __CreateIOnShowMessageCenterListenerImplementor ()
		{
			return new global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='setOnShowMessageCenterListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.MessageCenter.OnShowMessageCenterListener']]"
		[Register ("setOnShowMessageCenterListener", "(Lcom/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener;)V", "GetSetOnShowMessageCenterListener_Lcom_elnonix_messagecenter_MessageCenter_OnShowMessageCenterListener_Handler")]
		public virtual unsafe void SetOnShowMessageCenterListener (global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener? listener)
		{
			const string __id = "setOnShowMessageCenterListener.(Lcom/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must derive from Java.Lang.Object for this cast to succeed; null
				// clears the listener on the Java side.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='shared' and count(parameter)=0]"
		[Register ("shared", "()Lcom/elnonix/messagecenter/MessageCenter;", "")]
		public static unsafe global::ElnoNix.MessageCenter.MessageCenterClass? Shared ()
		{
			// Static lookup of the Java-side shared instance, wrapped with TransferLocalRef; a
			// null Java result gives null.
			const string __id = "shared.()Lcom/elnonix/messagecenter/MessageCenter;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed showMessageCenter() callback.
		/// </summary>
		static Delegate cb_showMessageCenter;
#pragma warning disable 0169
		static Delegate GetShowMessageCenterHandler ()
		{
			if (cb_showMessageCenter == null)
				cb_showMessageCenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowMessageCenter);
			return cb_showMessageCenter;
		}

		/// <summary>
		/// Entered from Java; forwards to the parameterless virtual overload so a managed override
		/// runs.
		/// </summary>
		static void n_ShowMessageCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.MessageCenterClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowMessageCenter ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='showMessageCenter' and count(parameter)=0]"
		[Register ("showMessageCenter", "()V", "GetShowMessageCenterHandler")]
		public virtual unsafe void ShowMessageCenter ()
		{
			const string __id = "showMessageCenter.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed showMessageCenter(String) callback.
		/// </summary>
		static Delegate cb_showMessageCenter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowMessageCenter_Ljava_lang_String_Handler ()
		{
			if (cb_showMessageCenter_Ljava_lang_String_ == null)
				cb_showMessageCenter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowMessageCenter_Ljava_lang_String_);
			return cb_showMessageCenter_Ljava_lang_String_;
		}

		static void n_ShowMessageCenter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::ElnoNix.MessageCenter.MessageCenterClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message id reference belongs to the Java caller, so it is copied without taking
			// ownership.
			string? messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.ShowMessageCenter (messageId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='showMessageCenter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showMessageCenter", "(Ljava/lang/String;)V", "GetShowMessageCenter_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowMessageCenter (string? messageId)
		{
			const string __id = "showMessageCenter.(Ljava/lang/String;)V";
			// NewString makes a local reference, or zero for null; the finally block deletes it so
			// repeated calls do not fill the JNI local reference table.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed tearDown callback.
		/// </summary>
		static Delegate cb_tearDown;
#pragma warning disable 0169
		static Delegate GetTearDownHandler ()
		{
			if (cb_tearDown == null)
				cb_tearDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TearDown);
			return cb_tearDown;
		}

		/// <summary>
		/// Entered from Java; forwards to the virtual TearDown so a managed override runs.
		/// </summary>
		static void n_TearDown (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.MessageCenterClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TearDown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='tearDown' and count(parameter)=0]"
		[Register ("tearDown", "()V", "GetTearDownHandler")]
		public virtual unsafe void TearDown ()
		{
			const string __id = "tearDown.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/interface[@name='OnShowMessageCenterListener']"
		[Register ("com/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener", "", "ElnoNix.MessageCenter.MessageCenterClass/IOnShowMessageCenterListenerInvoker")]
		public interface IOnShowMessageCenterListener : IJavaObject, IDisposable, IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/interface[@name='OnShowMessageCenterListener']/method[@name='onShowMessageCenter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onShowMessageCenter", "(Ljava/lang/String;)Z", "GetOnShowMessageCenter_Ljava_lang_String_Handler:ElnoNix.MessageCenter.MessageCenterClass/IOnShowMessageCenterListenerInvoker, PelroFen.Android.MessageCenter")]
			bool OnShowMessageCenter (string? p0);

		}

		/// <summary>
		/// Wraps a Java object that implements OnShowMessageCenterListener but has no managed
		/// implementation, so managed code can call it through the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener", DoNotGenerateAcw=true)]
		internal class IOnShowMessageCenterListenerInvoker : global::Java.Lang.Object, IOnShowMessageCenterListener {

			/// <summary>
			/// Member table for the listener interface; java_class_ref is its class handle, which
			/// Validate uses for the instance check.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener", typeof (IOnShowMessageCenterListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class_ref, the actual runtime class of the wrapped object,
			/// rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this invoker and released
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle, with transfer deciding who owns the reference.
			/// </summary>
			public static IOnShowMessageCenterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnShowMessageCenterListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle; a handle whose object does not
			/// implement the interface throws InvalidCastException naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.messagecenter.MessageCenter.OnShowMessageCenterListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once; zeroing the field means a second
			/// Dispose skips the deletion.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Fetches the object's class as a local reference, promotes it to a global reference
			/// so it outlives this call, then deletes the local one.
			/// </summary>
			public IOnShowMessageCenterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr jclass = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (jclass);
				JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// Cached delegate that the Register attribute on
			/// IOnShowMessageCenterListener.OnShowMessageCenter names; it routes Java calls to
			/// managed implementations of the interface.
			/// </summary>
			static Delegate cb_onShowMessageCenter_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnShowMessageCenter_Ljava_lang_String_Handler ()
			{
				if (cb_onShowMessageCenter_Ljava_lang_String_ == null)
					cb_onShowMessageCenter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnShowMessageCenter_Ljava_lang_String_);
				return cb_onShowMessageCenter_Ljava_lang_String_;
			}

			/// <summary>
			/// Entered from Java: finds the managed implementation from the borrowed receiver,
			/// copies the string argument, and returns that implementation's boolean to the Java
			/// caller.
			/// </summary>
			static bool n_OnShowMessageCenter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.OnShowMessageCenter (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id, looked up against class_ref on the first call and cached for this
			/// invoker.
			/// </summary>
			IntPtr id_onShowMessageCenter_Ljava_lang_String_;
			public unsafe bool OnShowMessageCenter (string? p0)
			{
				if (id_onShowMessageCenter_Ljava_lang_String_ == IntPtr.Zero)
					id_onShowMessageCenter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onShowMessageCenter", "(Ljava/lang/String;)Z");
				// A null p0 becomes a JNI null; the local string reference is deleted once the
				// call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __result = JNIEnv.CallBooleanMethod (Handle, id_onShowMessageCenter_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				return __result;
			}

		}

		/// <summary>
		/// Event data for ShowMessageCenterEvent: P0 is the message id passed to
		/// onShowMessageCenter, and Handled becomes the listener's boolean result.
		/// </summary>
		public class ShowMessageCenterEventArgs : global::System.EventArgs {

			bool handled;
			string? p0;

			public ShowMessageCenterEventArgs (bool handled, string? p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			/// <summary>
			/// Settable so a handler can set it to false to report that it did not handle the
			/// request.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			public string? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed side of a Java class registered under the given name; the Java object forwards
		/// onShowMessageCenter calls to OnShowMessageCenter below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/MessageCenter_OnShowMessageCenterListenerImplementor")]
		internal sealed class IOnShowMessageCenterListenerImplementor : global::Java.Lang.Object, IOnShowMessageCenterListener {
			/// <summary>
			/// The object reported as sender to handlers; it is the MessageCenterClass that created
			/// this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java instance with its no-argument constructor, and FinishCreateInstance
			/// then completes it against this handle before sender is stored.
			/// </summary>
			public IOnShowMessageCenterListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/messagecenter/MessageCenter_OnShowMessageCenterListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that collects every handler added through ShowMessageCenterEvent.
			/// </summary>
			public EventHandler<global::ElnoNix.MessageCenter.MessageCenterClass.ShowMessageCenterEventArgs>? Handler;

			/// <summary>
			/// With no handlers, it returns false. Otherwise, all handlers share one args object
			/// that starts with Handled true, and the value left after the last handler is
			/// returned. For example, if the first handler leaves Handled true and the second sets
			/// it to false, Java receives false.
			/// </summary>
			public bool OnShowMessageCenter (string? p0)
			{
				var __h = Handler;
				if (__h == null)
					return default (bool);
				var __e = new global::ElnoNix.MessageCenter.MessageCenterClass.ShowMessageCenterEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}
			/// <summary>
			/// Called by the event's remove accessor to decide whether the Java listener should be
			/// cleared.
			/// </summary>
			internal static bool __IsEmpty (ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
