// Stand-in for the Java VM of the Android host: the in-process "Java side" on which the binding's JNI calls land.
// Every Java-side object (strings too) has a handle; a handle may have a managed peer. Java-side classes are
// C# classes named like the Java class (namespace = Java package, nested class = `$`), with the Java method names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime {
	/// <summary>
	/// Keeps the handle tables: each object gets one handle on its first HandleOf, and Bind makes a
	/// managed peer answer for a handle. Binding calls arrive through Invoke, which turns the JNI
	/// signature into reflection parameter types and runs the same-named C# member. Call instead
	/// goes through the member's Register connector when the handle's peer overrides or implements
	/// it, so overrides on C# peers are reached.
	/// </summary>
	static class JavaSide {
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		static readonly Assembly stubs = typeof (JavaSide).Assembly;
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new ();
		static readonly Dictionary<string, IntPtr> classes = new ();
		static readonly Dictionary<IntPtr, (string Name, string Signature)> methods = new ();
		static Dictionary<string, List<Type>> registry = new ();
		static int scanned;
		static long last = 0x1000;

		internal static IntPtr NewHandle () => new IntPtr (last += 8);

		internal static IntPtr HandleOf (object? o)
		{
			if (o == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (o, out var handle)) {
				handles [o] = handle = NewHandle ();
				objects [handle] = o;
			}
			return handle;
		}

		internal static object? Get (IntPtr handle) =>
			handle == IntPtr.Zero ? null : objects.TryGetValue (handle, out var o) ? o : throw new ArgumentException ($"No Java object has the handle 0x{handle:x}.");

		// A handle without a Java-side object (a C# implementation of a Java interface) has its peer as that object.
		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			peers [handle] = peer;
			if (objects.TryAdd (handle, peer))
				handles [peer] = handle;
		}

		internal static IntPtr ClassOf (string name)
		{
			if (!classes.TryGetValue (name, out var handle))
				classes [name] = handle = NewHandle ();
			return handle;
		}

		internal static string ClassName (IntPtr handle) => classes.First (c => c.Value == handle).Key;

		/// <summary>
		/// Unlike JNI GetMethodID, which fails when the class lacks the method, this stub checks
		/// nothing and hands out a new id on every call. The method is looked up by name and
		/// signature only when the id is invoked, on the receiver's runtime type.
		/// </summary>
		internal static IntPtr MethodId (string name, string signature)
		{
			var id = NewHandle ();
			methods [id] = (name, signature);
			return id;
		}

		static IEnumerable<Type> Chain (Type? type)
		{
			for (; type != null; type = type.BaseType)
				yield return type;
		}

		static string NameOf (Type type) =>
			type.GetCustomAttribute<RegisterAttribute> (false)?.Name ??
			(type == typeof (string) ? "java/lang/String" : type == typeof (object) ? "java/lang/Object" : type.FullName!.Replace ('.', '/').Replace ('+', '$'));

		internal static string ClassNameOf (object o) =>
			o is Java.Lang.Object ? Chain (o.GetType ()).First (t => t.IsDefined (typeof (RegisterAttribute), false)).GetCustomAttribute<RegisterAttribute> ()!.Name : NameOf (o.GetType ());

		internal static bool IsInstanceOf (object o, string name) =>
			Chain (o.GetType ()).Concat (o.GetType ().GetInterfaces ()).Any (t => NameOf (t) == name);

		// The binding types registered for a JNI class name, in the assemblies that build on these stand-ins.
		static List<Type> Registered (string name)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			if (assemblies.Length != scanned) {
				scanned = assemblies.Length;
				registry = assemblies.Where (a => a == stubs || a.GetReferencedAssemblies ().Any (r => r.Name == stubs.GetName ().Name))
					.SelectMany (a => a.GetTypes ())
					.Where (t => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true)
					.GroupBy (t => t.GetCustomAttribute<RegisterAttribute> (false)!.Name)
					.ToDictionary (g => g.Key, g => g.ToList ());
			}
			return registry.TryGetValue (name, out var types) ? types : new ();
		}

		internal static Type? JavaType (string name) => name switch {
			"java/lang/String" => typeof (string),
			"java/lang/Object" => typeof (object),
			_ => stubs.GetType (name.Replace ('/', '.').Replace ('$', '+')) ?? Registered (name).FirstOrDefault (t => t.Assembly == stubs),
		};

		internal static T? PeerOf<T> (IntPtr handle) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (handle, out var peer))
				return (T) (object) peer;
			var o = Get (handle)!;
			var type = Chain (o.GetType ()).SelectMany (t => Registered (NameOf (t)))
					.FirstOrDefault (t => t.IsClass && !t.IsAbstract && typeof (T).IsAssignableFrom (t))
				?? (typeof (T).IsInterface ? typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ()!.Connector!.Replace ('/', '+')) : null)
				?? throw new InvalidCastException ($"No binding type of {ClassNameOf (o)} is a {typeof (T)}.");
			return (T) Activator.CreateInstance (type, Any, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null)!;
		}

		static List<string> Parameters (string signature, out string result)
		{
			var list = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				list.Add (signature.Substring (start, ++i - start));
			}
			result = signature.Substring (i + 1);
			return list;
		}

		static Type TypeOf (string jni) => jni [0] switch {
			'I' => typeof (int),
			'J' => typeof (long),
			'Z' => typeof (bool),
			'L' => JavaType (jni [1..^1]) ?? typeof (object),
			_ => typeof (object),
		};

		static object? Run (MethodBase method, object? self, object? [] args) => method.Invoke (self, BindingFlags.DoNotWrapExceptions, null, args, null);

		// The Java-side method (or constructor, "<init>") of that name whose parameter types are those of the JNI signature.
		internal static object? Run (Type type, object? self, string name, string signature, object? [] args)
		{
			var types = Parameters (signature, out _).Select (TypeOf).ToArray ();
			MethodBase? method = name == "<init>" ? type.GetConstructor (types) : type.GetMethod (name, types);
			if (method == null)
				throw new MissingMethodException (type.FullName, name + signature);
			return name == "<init>" ? ((ConstructorInfo) method).Invoke (BindingFlags.DoNotWrapExceptions, null, args, null) : Run (method, self, args);
		}

		internal static unsafe object? [] Arguments (string signature, JniArgumentValue* values)
		{
			var parameters = Parameters (signature, out _);
			var args = new object? [parameters.Count];
			for (int k = 0; k < args.Length; k++)
				args [k] = parameters [k] [0] switch {
					'I' => values [k].i,
					'J' => values [k].j,
					'Z' => values [k].z,
					_ => Get (values [k].l),
				};
			return args;
		}

		// A call from a binding member ("name.(signature)result") runs the Java-side method itself.
		internal static unsafe object? Invoke (Type type, object? self, string encodedMember, JniArgumentValue* values)
		{
			int dot = encodedMember.IndexOf ('.');
			var signature = encodedMember.Substring (dot + 1);
			return Run (type, self, encodedMember.Substring (0, dot), signature, Arguments (signature, values));
		}

		internal static unsafe object? Invoke (IntPtr handle, IntPtr method, JniArgumentValue* values)
		{
			var (name, signature) = methods [method];
			return Call (Get (handle)!, name, signature, Arguments (signature, values));
		}

		// The one way the Java side calls a method that C# may override or implement: through the connector that the
		// binding member's [Register] names, when the object is a C# implementation or its peer overrides the member.
		internal static object? Call (object self, string name, string signature, params object? [] args)
		{
			var handle = HandleOf (self);
			if (!peers.TryGetValue (handle, out var peer) || Connector (peer, ReferenceEquals (peer, self), name, signature) is not Delegate connector)
				return Run (self.GetType (), self, name, signature, args);
			var parameters = Parameters (signature, out var result);
			var jni = new object? [args.Length + 2];
			jni [0] = IntPtr.Zero;
			jni [1] = handle;
			for (int k = 0; k < args.Length; k++)
				jni [k + 2] = parameters [k] [0] is 'L' or '[' ? HandleOf (args [k]) : args [k];
			var r = Run (connector.Method, connector.Target, jni);
			return result [0] is 'L' or '[' ? Get ((IntPtr) r!) : r;
		}

		static Delegate? Connector (Java.Lang.Object peer, bool implementation, string name, string signature)
		{
			var type = peer.GetType ();
			var members = implementation
				? type.GetInterfaces ().SelectMany (i => i.GetMethods ())
				: Chain (type).SelectMany (t => t.GetMethods (Any | BindingFlags.DeclaredOnly));
			foreach (var member in members) {
				var register = member.GetCustomAttribute<RegisterAttribute> (false);
				if (register?.Name != name || register.Signature != signature || string.IsNullOrEmpty (register.Connector))
					continue;
				if (!implementation && type.GetMethod (member.Name, Any, member.GetParameters ().Select (p => p.ParameterType).ToArray ())!.DeclaringType == member.DeclaringType)
					return null;
				var parts = register.Connector.Split (':', 2);
				var declaring = parts.Length == 2 ? Type.GetType (parts [1].Replace ('/', '+'), true)! : member.DeclaringType!;
				return (Delegate) declaring.GetMethod (parts [0], Any)!.Invoke (null, null)!;
			}
			return null;
		}
	}
}
