// Stand-in for Java.Interop: peer members whose calls run the Java-side class's own method, through JavaSide.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal readonly bool z;
		[FieldOffset (0)] internal readonly int i;
		[FieldOffset (0)] internal readonly long j;
		[FieldOffset (0)] internal readonly IntPtr l;

		public JniArgumentValue (bool value) : this () => z = value;
		public JniArgumentValue (int value) : this () => i = value;
		public JniArgumentValue (long value) : this () => j = value;
		public JniArgumentValue (IntPtr value) : this () => l = value;
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JavaSide.ClassOf (name));
		}

		internal string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			StaticMethods = new JniStaticMethods (JniPeerType);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();
		public JniStaticMethods StaticMethods { get; }
	}

	public sealed unsafe class JniInstanceMethods {
		internal JniInstanceMethods ()
		{
		}

		// The Java class is that of the nearest type that the binding generated (a C# subclass gets the library's object).
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			// Java.Interop would create an object of the C# subclass's own generated Java class,
			// so that Java calls to overridden methods reach C#; here the walk up the base types
			// ends at the nearest library class, and that class is constructed.
			var name = declaringType.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true } register ? register.Name : null;
			if (name == null)
				return StartCreateInstance (constructorSignature, declaringType.BaseType!, parameters);
			var type = JavaSide.JavaType (name) ?? throw new TypeLoadException ($"No Java class {name}.");
			return new JniObjectReference (JavaSide.HandleOf (JavaSide.Invoke (type, null, "<init>." + constructorSignature, parameters)));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
		}

		static object? Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var target = JavaSide.Get (self.PeerReference.Handle)!;
			return JavaSide.Invoke (target.GetType (), target, encodedMember, parameters);
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (JavaSide.HandleOf (Invoke (encodedMember, self, parameters)));

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);

		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters)!;

		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters)!;

		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Invoke (encodedMember, self, parameters)!;
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniType type;

		internal JniStaticMethods (JniType type) => this.type = type;

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
			new JniObjectReference (JavaSide.HandleOf (JavaSide.Invoke (JavaSide.JavaType (type.Name)!, null, encodedMember, parameters)));
	}
}
