/*
 * Binds the Java interface com.elnonix.Predicate: IPredicate is the managed face, and
 * IPredicateInvoker wraps a Java object that implements it. Calls from C# go through the invoker's
 * Apply, which looks up the Java method once and calls it by JNI on the wrapped handle. Calls from
 * Java go through the handler named in Apply's Register attribute, which turns
 * n_Apply_Ljava_lang_Object_ into a delegate that resolves the managed receiver and argument and
 * calls Apply on them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='Predicate']"
	[Register ("com/elnonix/Predicate", "", "ElnoNix.IPredicateInvoker")]
	public partial interface IPredicate : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Predicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("apply", "(Ljava/lang/Object;)Z", "GetApply_Ljava_lang_Object_Handler:ElnoNix.IPredicateInvoker, PelroFen.Android.MessageCenter")]
		bool Apply (global::Java.Lang.Object? p0);
	}

	[global::Android.Runtime.Register ("com/elnonix/Predicate", DoNotGenerateAcw=true)]
	internal partial class IPredicateInvoker : global::Java.Lang.Object, IPredicate {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/Predicate", typeof (IPredicateInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own runtime class, held per instance, rather than the
		/// interface's static java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. Apply looks the method up on it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IPredicate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPredicate> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement
		/// com.elnonix.Predicate throws before any wrapping happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.Predicate"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPredicateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one before being deleted, because
			// class_ref must outlive this constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_apply_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback delegate on first request and caches it in the static field;
		/// later requests return the same delegate.
		/// </summary>
		static Delegate GetApply_Ljava_lang_Object_Handler ()
		{
			if (cb_apply_Ljava_lang_Object_ == null)
				cb_apply_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Apply_Ljava_lang_Object_);
			return cb_apply_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry from Java: wraps the receiver and argument without taking ownership of their
		/// handles, then dispatches to Apply on the managed object, which may be a C#
		/// implementation of IPredicate.
		/// </summary>
		static bool n_Apply_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Apply (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first Apply call; zero means it has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_apply_Ljava_lang_Object_;
		public unsafe bool Apply (global::Java.Lang.Object? p0)
		{
			if (id_apply_Ljava_lang_Object_ == IntPtr.Zero)
				id_apply_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "apply", "(Ljava/lang/Object;)Z");
			// One JNI argument slot on the stack; a null p0 is passed as a zero handle, which Java
			// receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_apply_Ljava_lang_Object_, __args);
		}
	}
}
