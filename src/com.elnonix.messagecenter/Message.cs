/*
 * Exposes a Java message object to .NET through JNI: each property or method forwards one call to
 * the Java method with the same JNI name and signature, then turns the result into a managed type.
 * All Java access goes through the shared static _members table, which finds the Java class and
 * its methods by name and signature string. An instance either wraps a Java object that already
 * exists, through the handle constructor, or creates a new one through the no-argument Java
 * constructor. The second half of the class runs the other way: a lazily cached delegate per
 * member lets Java call into managed code, which finds the managed wrapper and calls the virtual
 * member, so overrides in managed subclasses take effect.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using ElnoNix.Json;

namespace ElnoNix.MessageCenter {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/Message", DoNotGenerateAcw=true)]
	public partial class Message : global::Java.Lang.Object, global::Java.Lang.IComparable {
		/// <summary>
		/// The non-generic interface member casts its argument and calls the Message overload, not
		/// the Java.Lang.Object overload. A non-Message argument throws InvalidCastException before
		/// any Java call. A null argument passes through the cast and reaches Java as a null
		/// reference.
		/// </summary>
		int global::Java.Lang.IComparable.CompareTo (global::Java.Lang.Object obj) => CompareTo ((global::ElnoNix.MessageCenter.Message) obj);

		/// <summary>
		/// This is the one static lookup table every instance shares. It is keyed on the JNI class
		/// name, which must match the Java class exactly; a mismatch makes every member fail when
		/// it resolves its class or method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/Message", typeof (Message));

		/// <summary>
		/// This is the raw JNI handle of the Java class, taken from the same peer type as
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType together to tell an instance of
		/// exactly this type from a managed subclass when it dispatches a Java call.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type registered with _members, here Message itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument decides whether the wrapper takes ownership of the reference it is
		/// given.
		/// </summary>
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe Message () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached by the time this body runs, the constructor
			// returns here. This stops a second Java object from being created for the same
			// managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "()V";
				// This resolves the Java constructor with signature ()V and allocates the Java
				// object. Passing GetType() rather than typeof(Message) lets the call account for
				// a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The wrapper takes over the local reference returned by the create call, so the
				// handle stays valid after this constructor returns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This must run after SetHandle, because it runs the Java constructor on the
				// object this wrapper now holds.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getExpirationDate' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date ExpirationDate {
			[Register ("getExpirationDate", "()Ljava/util/Date;", "GetGetExpirationDateHandler")]
			get {
				const string __id = "getExpirationDate.()Ljava/util/Date;";
				// The method ID is found from the name-and-signature string in __id. A virtual
				// Java call runs any Java override. No value is cached on the managed side, so
				// every read crosses into Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference and release
				// it. GetObject reuses an existing wrapper for that Java object when one is
				// registered. A null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getExpirationDateMS' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long ExpirationDateMS {
			[Register ("getExpirationDateMS", "()Ljava/lang/Long;", "GetGetExpirationDateMSHandler")]
			get {
				// This returns a boxed Java Long rather than a primitive, so the result can be
				// null. SentDateMS, by contrast, returns a plain long.
				const string __id = "getExpirationDateMS.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getExtras' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Bundle Extras {
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
			get {
				const string __id = "getExtras.()Landroid/os/Bundle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Bundle comes back as a managed wrapper around the Java object, not as a copy
				// of its contents.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getExtrasMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ExtrasMap {
			[Register ("getExtrasMap", "()Ljava/util/Map;", "GetGetExtrasMapHandler")]
			get {
				const string __id = "getExtrasMap.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java Map is wrapped as an IDictionary<string, string> that forwards to the
				// Java map. A null Java map gives null.
				return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='isDeleted' and count(parameter)=0]"
		public virtual unsafe bool IsDeleted {
			[Register ("isDeleted", "()Z", "GetIsDeletedHandler")]
			get {
				const string __id = "isDeleted.()Z";
				// A Java boolean comes back directly as a bool, so there is no reference to
				// release. IsExpired and IsRead work the same way.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='isExpired' and count(parameter)=0]"
		public virtual unsafe bool IsExpired {
			[Register ("isExpired", "()Z", "GetIsExpiredHandler")]
			get {
				const string __id = "isExpired.()Z";
				// The expiry rule is whatever the Java isExpired method computes. This getter only
				// forwards the result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='isRead' and count(parameter)=0]"
		public virtual unsafe bool IsRead {
			[Register ("isRead", "()Z", "GetIsReadHandler")]
			get {
				const string __id = "isRead.()Z";
				// Each read asks Java again, so the value reflects any Java-side change made since
				// the last read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getListIconUrl' and count(parameter)=0]"
		public virtual unsafe string ListIconUrl {
			[Register ("getListIconUrl", "()Ljava/lang/String;", "GetGetListIconUrlHandler")]
			get {
				const string __id = "getListIconUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getMessageBodyUrl' and count(parameter)=0]"
		public virtual unsafe string MessageBodyUrl {
			[Register ("getMessageBodyUrl", "()Ljava/lang/String;", "GetGetMessageBodyUrlHandler")]
			get {
				const string __id = "getMessageBodyUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// This follows the same string path as ListIconUrl.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getMessageId' and count(parameter)=0]"
		public virtual unsafe string MessageId {
			[Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler")]
			get {
				const string __id = "getMessageId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// This follows the same string path as ListIconUrl. A null result is passed on to
				// the caller.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getMessageReadUrl' and count(parameter)=0]"
		public virtual unsafe string MessageReadUrl {
			[Register ("getMessageReadUrl", "()Ljava/lang/String;", "GetGetMessageReadUrlHandler")]
			get {
				const string __id = "getMessageReadUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// This follows the same string path as ListIconUrl.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getMessageUrl' and count(parameter)=0]"
		public virtual unsafe string MessageUrl {
			[Register ("getMessageUrl", "()Ljava/lang/String;", "GetGetMessageUrlHandler")]
			get {
				const string __id = "getMessageUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// This follows the same string path as ListIconUrl.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getRawMessageJson' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.Json.JsonValue RawMessageJson {
			[Register ("getRawMessageJson", "()Lcom/elnonix/json/JsonValue;", "GetGetRawMessageJsonHandler")]
			get {
				const string __id = "getRawMessageJson.()Lcom/elnonix/json/JsonValue;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as the JsonValue type from this library's own Json
				// namespace.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getSentDate' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date SentDate {
			[Register ("getSentDate", "()Ljava/util/Date;", "GetGetSentDateHandler")]
			get {
				const string __id = "getSentDate.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// This is a java.util.Date wrapper and can be null, unlike SentDateMS.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getSentDateMS' and count(parameter)=0]"
		public virtual unsafe long SentDateMS {
			[Register ("getSentDateMS", "()J", "GetGetSentDateMSHandler")]
			get {
				const string __id = "getSentDateMS.()J";
				// The JNI signature ()J means a primitive Java long, which maps directly to a .NET
				// long without a wrapper.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.Message']]"
		[Register ("compareTo", "(Lcom/elnonix/messagecenter/Message;)I", "GetCompareTo_Lcom_elnonix_messagecenter_Message_Handler")]
		public virtual unsafe int CompareTo (global::ElnoNix.MessageCenter.Message another)
		{
			const string __id = "compareTo.(Lcom/elnonix/messagecenter/Message;)I";
			
			// One JNI argument slot is placed on the stack. That is enough because compareTo takes
			// exactly one parameter, and no heap allocation is needed.
			var __args = stackalloc JniArgumentValue [1];
			// A null managed argument is sent as a zero handle, which Java sees as null. What
			// compareTo then does with null is up to Java.
			__args [0] = new JniArgumentValue (another == null ? IntPtr.Zero : another.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// This keeps the argument's wrapper alive until the Java call has returned. Without
			// it, the wrapper could be collected during the call and its handle freed while Java
			// still uses it.
			GC.KeepAlive (another);
			return __rm;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			const string __id = "delete.()V";
			// Delete, MarkRead and MarkUnread are void calls. Any change of state happens in the
			// Java object, and nothing is updated on the managed side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='markRead' and count(parameter)=0]"
		[Register ("markRead", "()V", "GetMarkReadHandler")]
		public virtual unsafe void MarkRead ()
		{
			const string __id = "markRead.()V";
			// This is the same void forwarding as Delete.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='markUnread' and count(parameter)=0]"
		[Register ("markUnread", "()V", "GetMarkUnreadHandler")]
		public virtual unsafe void MarkUnread ()
		{
			const string __id = "markUnread.()V";
			// This is the same void forwarding as Delete.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='Message']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object p0)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			
			var __args = stackalloc JniArgumentValue [1];
			// This overload accepts any Java object. It uses the same null-to-zero-handle rule as
			// the Message overload.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// This keeps p0 alive through the call, for the same reason as in the Message
			// overload.
			GC.KeepAlive (p0);
			return __rm;
		}
		/// <summary>
		/// This is the cached delegate for Java-to-managed calls of getExpirationDate. It starts
		/// null and is filled on the first handler request.
		/// </summary>
		static Delegate? cb_getExpirationDate;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler through the connector name in the property's Register
		/// attribute. It needs the handler only when Java must call into managed code, such as an
		/// override in a managed subclass.
		/// </summary>
		static Delegate GetGetExpirationDateHandler ()
		{
			// The delegate is created on first use and then reused. The check is not locked, so
			// two threads arriving together may each create one.
			if (cb_getExpirationDate == null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		/// <summary>
		/// This is the native entry point Java calls. It finds the managed wrapper for the Java
		/// object and reads the virtual property, so an override runs.
		/// </summary>
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference owned by Java. The `!` assumes the
			// runtime always finds or creates a wrapper for a live this reference.
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local JNI reference that is handed back to Java. A
			// null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDate);
		}
#pragma warning restore 0169

		static Delegate? cb_getExpirationDateMS;
#pragma warning disable 0169
		static Delegate GetGetExpirationDateMSHandler ()
		{
			if (cb_getExpirationDateMS == null)
				cb_getExpirationDateMS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDateMS);
			return cb_getExpirationDateMS;
		}

		static IntPtr n_GetExpirationDateMS (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boxed Long goes back to Java as an object reference, so a null stays null.
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDateMS);
		}
#pragma warning restore 0169

		static Delegate? cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtras);
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same object return path as n_GetExpirationDate.
			return JNIEnv.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		static Delegate? cb_getExtrasMap;
#pragma warning disable 0169
		static Delegate GetGetExtrasMapHandler ()
		{
			if (cb_getExtrasMap == null)
				cb_getExtrasMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtrasMap);
			return cb_getExtrasMap;
		}

		static IntPtr n_GetExtrasMap (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The dictionary is turned back into a Java map reference for the return value.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ExtrasMap);
		}
#pragma warning restore 0169

		static Delegate? cb_isDeleted;
#pragma warning disable 0169
		static Delegate GetIsDeletedHandler ()
		{
			if (cb_isDeleted == null)
				cb_isDeleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeleted);
			return cb_isDeleted;
		}

		static bool n_IsDeleted (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool goes straight back to Java, with no reference handling needed.
			return __this.IsDeleted;
		}
#pragma warning restore 0169

		static Delegate? cb_isExpired;
#pragma warning disable 0169
		static Delegate GetIsExpiredHandler ()
		{
			if (cb_isExpired == null)
				cb_isExpired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExpired);
			return cb_isExpired;
		}

		static bool n_IsExpired (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is the same boolean path as n_IsDeleted.
			return __this.IsExpired;
		}
#pragma warning restore 0169

		static Delegate? cb_isRead;
#pragma warning disable 0169
		static Delegate GetIsReadHandler ()
		{
			if (cb_isRead == null)
				cb_isRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRead);
			return cb_isRead;
		}

		static bool n_IsRead (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is the same boolean path as n_IsDeleted.
			return __this.IsRead;
		}
#pragma warning restore 0169

		static Delegate? cb_getListIconUrl;
#pragma warning disable 0169
		static Delegate GetGetListIconUrlHandler ()
		{
			if (cb_getListIconUrl == null)
				cb_getListIconUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListIconUrl);
			return cb_getListIconUrl;
		}

		static IntPtr n_GetListIconUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a fresh Java string from the managed value to return. The string
			// callbacks below work the same way.
			return JNIEnv.NewString (__this.ListIconUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_getMessageBodyUrl;
#pragma warning disable 0169
		static Delegate GetGetMessageBodyUrlHandler ()
		{
			if (cb_getMessageBodyUrl == null)
				cb_getMessageBodyUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageBodyUrl);
			return cb_getMessageBodyUrl;
		}

		static IntPtr n_GetMessageBodyUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same string return path as n_GetListIconUrl.
			return JNIEnv.NewString (__this.MessageBodyUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_getMessageId;
#pragma warning disable 0169
		static Delegate GetGetMessageIdHandler ()
		{
			if (cb_getMessageId == null)
				cb_getMessageId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageId);
			return cb_getMessageId;
		}

		static IntPtr n_GetMessageId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same string return path as n_GetListIconUrl.
			return JNIEnv.NewString (__this.MessageId);
		}
#pragma warning restore 0169

		static Delegate? cb_getMessageReadUrl;
#pragma warning disable 0169
		static Delegate GetGetMessageReadUrlHandler ()
		{
			if (cb_getMessageReadUrl == null)
				cb_getMessageReadUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageReadUrl);
			return cb_getMessageReadUrl;
		}

		static IntPtr n_GetMessageReadUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same string return path as n_GetListIconUrl.
			return JNIEnv.NewString (__this.MessageReadUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_getMessageUrl;
#pragma warning disable 0169
		static Delegate GetGetMessageUrlHandler ()
		{
			if (cb_getMessageUrl == null)
				cb_getMessageUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageUrl);
			return cb_getMessageUrl;
		}

		static IntPtr n_GetMessageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same string return path as n_GetListIconUrl.
			return JNIEnv.NewString (__this.MessageUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_getRawMessageJson;
#pragma warning disable 0169
		static Delegate GetGetRawMessageJsonHandler ()
		{
			if (cb_getRawMessageJson == null)
				cb_getRawMessageJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawMessageJson);
			return cb_getRawMessageJson;
		}

		static IntPtr n_GetRawMessageJson (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JsonValue goes back to Java as a local object reference.
			return JNIEnv.ToLocalJniHandle (__this.RawMessageJson);
		}
#pragma warning restore 0169

		static Delegate? cb_getSentDate;
#pragma warning disable 0169
		static Delegate GetGetSentDateHandler ()
		{
			if (cb_getSentDate == null)
				cb_getSentDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSentDate);
			return cb_getSentDate;
		}

		static IntPtr n_GetSentDate (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same object return path as n_GetExpirationDate.
			return JNIEnv.ToLocalJniHandle (__this.SentDate);
		}
#pragma warning restore 0169

		static Delegate? cb_getSentDateMS;
#pragma warning disable 0169
		static Delegate GetGetSentDateMSHandler ()
		{
			// This delegate type differs from the object getters because the Java signature
			// returns a primitive long.
			if (cb_getSentDateMS == null)
				cb_getSentDateMS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSentDateMS);
			return cb_getSentDateMS;
		}

		/// <summary>
		/// The long is returned as is, with no reference created.
		/// </summary>
		static long n_GetSentDateMS (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SentDateMS;
		}
#pragma warning restore 0169

		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This follows the same string return path as n_GetListIconUrl.
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_compareTo_Lcom_elnonix_messagecenter_Message_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_elnonix_messagecenter_Message_Handler ()
		{
			// This delegate type has a third pointer parameter for the argument and an int return,
			// matching compareTo's signature.
			if (cb_compareTo_Lcom_elnonix_messagecenter_Message_ == null)
				cb_compareTo_Lcom_elnonix_messagecenter_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_elnonix_messagecenter_Message_);
			return cb_compareTo_Lcom_elnonix_messagecenter_Message_;
		}

		static int n_CompareTo_Lcom_elnonix_messagecenter_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_another)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument has no `!`, because Java may pass null, and null is passed through to
			// CompareTo unchanged.
			global::ElnoNix.MessageCenter.Message? another = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (native_another, JniHandleOwnership.DoNotTransfer);
			// A managed override of CompareTo(Message) receives this call. Its result goes
			// straight back to Java.
			return __this.CompareTo (another);
		}
#pragma warning restore 0169

		static Delegate? cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			// The void callbacks use a delegate type with no return value.
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Java calls this entry point for delete. It runs the virtual Delete, so an override takes
		/// effect. MarkRead and MarkUnread below follow the same path.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Delete ();
		}
#pragma warning restore 0169

		static Delegate? cb_markRead;
#pragma warning disable 0169
		static Delegate GetMarkReadHandler ()
		{
			if (cb_markRead == null)
				cb_markRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MarkRead);
			return cb_markRead;
		}

		static void n_MarkRead (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is the same void path as n_Delete.
			__this.MarkRead ();
		}
#pragma warning restore 0169

		static Delegate? cb_markUnread;
#pragma warning disable 0169
		static Delegate GetMarkUnreadHandler ()
		{
			if (cb_markUnread == null)
				cb_markUnread = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MarkUnread);
			return cb_markUnread;
		}

		static void n_MarkUnread (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is the same void path as n_Delete.
			__this.MarkUnread ();
		}
#pragma warning restore 0169

		static Delegate? cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			// This handler is kept apart from the Message overload because the two Java methods
			// have different signatures.
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.MessageCenter.Message __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Any Java object, or null, is wrapped as a plain Java.Lang.Object without a cast to
			// Message.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The argument's static type, Java.Lang.Object, selects the Object overload rather
			// than the Message one.
			return __this.CompareTo (p0);
		}
#pragma warning restore 0169

	}
}
