// Stand-in for Mono.Android's Android.Runtime: the members that the binding calls, landing on the in-process Java side.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
		TransferGlobalRef,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] readonly IntPtr l;

		public JValue (IntPtr value) => l = value;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unwrapped, where Mono.Android wraps it so managed exceptions are
		/// handed to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {
		/// <summary>
		/// Ignores the class name, signature and arguments and just issues a fresh handle, where
		/// the real call creates an object of that Java class.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) => JavaSide.NewHandle ();

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
		}

		public static IntPtr NewString (string? text) => JavaSide.HandleOf (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => (string?) JavaSide.Get (value);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		/// <summary>
		/// Gives back the same handle, and the deletes below do nothing, whereas JNI makes a
		/// separate reference that must be freed.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaSide.ClassOf (GetClassNameFromInstance (jobject));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaSide.ClassNameOf (JavaSide.Get (jobject)!);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaSide.IsInstanceOf (JavaSide.Get (obj)!, JavaSide.ClassName (clazz));

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaSide.MethodId (name, signature);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaSide.Invoke (jobject, jmethod, (JniArgumentValue*) parms);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) JavaSide.Invoke (jobject, jmethod, (JniArgumentValue*) parms)!;
	}

	public static class JavaDictionary<K, V> {
		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IDictionary<K, V>?) JavaSide.Get (handle);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary) => JavaSide.HandleOf (dictionary);
	}

	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor listener) {
				listener = creator ();
				implementor = new WeakReference (listener, true);
				setListener (listener);
			}
			add (listener);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor listener)
				return;
			remove (listener);
			if (empty (listener)) {
				unsetListener (listener);
				implementor = null;
			}
		}
	}
}
