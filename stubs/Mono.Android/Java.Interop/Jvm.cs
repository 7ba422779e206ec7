// Stand-in for the Android runtime (ART) and its JNI: an in-process Java object runtime.
// Java objects are plain objects of the Java-side stand-in classes (java/lang/String is string,
// java/lang/Integer a boxed int, a/b/C the type a.b.C of a stand-in assembly); they are reached
// through handles, have at most one managed peer, and Java calls into C# go through the connectors
// named by [Register], as on a device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	public static class Jvm
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, Type> builtins = new Dictionary<string, Type> {
			["java/lang/Object"] = typeof (object), ["java/lang/String"] = typeof (string),
			["java/lang/Integer"] = typeof (int), ["java/lang/Long"] = typeof (long), ["java/lang/Float"] = typeof (float),
			["java/lang/Double"] = typeof (double), ["java/lang/Boolean"] = typeof (bool),
		};
		static readonly Dictionary<char, Type> primitives = new Dictionary<char, Type> {
			['Z'] = typeof (bool), ['B'] = typeof (byte), ['C'] = typeof (char), ['S'] = typeof (short),
			['I'] = typeof (int), ['J'] = typeof (long), ['F'] = typeof (float), ['D'] = typeof (double),
		};
		static Dictionary<string, Type> managedTypes;
		static long next;

		static Jvm ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (gate) managedTypes = null; };
		}

		/// <summary>A Java class object.</summary>
		internal sealed class JavaClass
		{
			public string Name;
			public Type Type;
		}

		internal sealed class MethodId
		{
			public string Name;
			public string Signature;
		}

		// Handles

		public static IntPtr NewLocal (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				// Handles come from one counter shared by all threads and stay valid on any thread
				// until deleted, whereas JNI local references belong to one thread and one native
				// frame.
				var h = new IntPtr (++next);
				handles [h] = value;
				return h;
			}
		}

		public static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (handles.TryGetValue (handle, out var value))
					return value;
			}
			// An unknown or deleted handle throws ArgumentException here; in JNI a stale reference
			// is undefined behaviour, or an abort under CheckJNI, not a catchable exception.
			throw new ArgumentException ($"JNI handle 0x{handle:x} is not valid.");
		}

		public static void Delete (IntPtr handle)
		{
			lock (gate)
				handles.Remove (handle);
		}

		// Classes

		internal static JavaClass ClassObject (string jniName)
		{
			lock (gate) {
				// An unknown name still yields a cached class object, with a null Type, and no
				// error is raised here, where JNI's FindClass would fail with
				// NoClassDefFoundError.
				if (!classes.TryGetValue (jniName, out var c))
					classes [jniName] = c = new JavaClass { Name = jniName, Type = JavaType (jniName) };
				return c;
			}
		}

		/// <summary>The Java-side stand-in type of a JNI class name, or null.</summary>
		public static Type JavaType (string jniName)
		{
			if (builtins.TryGetValue (jniName, out var t))
				return t;
			if (jniName.StartsWith ("[", StringComparison.Ordinal))
				return DescriptorType (jniName.Substring (1))?.MakeArrayType ();
			var name = jniName.Replace ('/', '.').Replace ('$', '+');
			foreach (var a in StandInAssemblies ()) {
				if (a.GetType (name) is Type found)
					return found;
			}
			return null;
		}

		static IEnumerable<Assembly> StandInAssemblies ()
		{
			yield return typeof (Jvm).Assembly;
			Assembly sdk = null;
			try {
				sdk = Assembly.Load ("LansaVan.Sdk");
			} catch (System.IO.FileNotFoundException) {
			}
			if (sdk != null)
				yield return sdk;
		}

		/// <summary>The JNI class name of a Java-side stand-in type, or null for a type that is none.</summary>
		public static string JniName (Type type)
		{
			foreach (var b in builtins)
				if (b.Value == type)
					return b.Key;
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ());
			if (type.Namespace == null || !char.IsLower (type.Namespace [0]))
				return null;
			return type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		static string Descriptor (Type type)
		{
			foreach (var p in primitives)
				if (p.Value == type)
					return p.Key.ToString ();
			var name = JniName (type);
			return name == null ? null : name.StartsWith ("[", StringComparison.Ordinal) ? name : "L" + name + ";";
		}

		static Type DescriptorType (string descriptor)
		{
			if (primitives.TryGetValue (descriptor [0], out var p))
				return p;
			if (descriptor [0] == '[')
				return DescriptorType (descriptor.Substring (1))?.MakeArrayType ();
			return JavaType (descriptor.Substring (1, descriptor.Length - 2));
		}

		/// <summary>Splits "(IL…;[B)V" into its parameter descriptors and its return descriptor.</summary>
		static List<string> Parameters (string signature, out string returns)
		{
			var list = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				list.Add (signature.Substring (start, i - start));
			}
			returns = signature.Substring (i + 1);
			return list;
		}

		static bool IsReference (string descriptor) => descriptor [0] == 'L' || descriptor [0] == '[';

		/// <summary>Managed types whose [Register] names a Java class: bound types and ACWs.</summary>
		static Type ManagedType (string jniName)
		{
			lock (gate) {
				if (managedTypes == null) {
					managedTypes = new Dictionary<string, Type> ();
					foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
						if (a != typeof (Jvm).Assembly && !a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
							continue;
						foreach (var t in a.GetTypes ()) {
							var r = t.GetCustomAttribute<RegisterAttribute> (false);
							if (r != null && !t.IsInterface && !managedTypes.ContainsKey (r.Name))
								managedTypes [r.Name] = t;
						}
					}
				}
				return managedTypes.TryGetValue (jniName, out var type) ? type : null;
			}
		}

		static RegisterAttribute BoundRegistration (Type managed)
		{
			for (var t = managed; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.DoNotGenerateAcw)
					return r;
			}
			return null;
		}

		/// <summary>A managed type that is not a bound type is an ACW (an app's subclass, a listener, an implementor).</summary>
		static bool IsAcw (Type managed) => managed.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true;

		static Type NearestBound (Type managed)
		{
			var t = managed;
			while (IsAcw (t))
				t = t.BaseType;
			return t;
		}

		// Objects and peers

		/// <summary>Allocates, without running a constructor, the Java object for a managed type.</summary>
		internal static IntPtr Allocate (Type managed)
		{
			var name = BoundRegistration (managed).Name;
			var type = JavaType (name) ?? throw new TypeLoadException ($"No Java class {name}.");
			return NewLocal (type == typeof (object) ? new object () : RuntimeHelpers.GetUninitializedObject (type));
		}

		internal static IntPtr Allocate (string jniClassName)
		{
			return Allocate (ManagedType (jniClassName) ?? throw new TypeLoadException ($"No managed type for {jniClassName}."));
		}

		internal static unsafe void Construct (IntPtr handle, string signature, JniArgumentValue* args)
		{
			var obj = Get (handle);
			var parameters = Parameters (signature, out _);
			if (obj.GetType () == typeof (object))
				return;
			var ctor = Pick (obj.GetType ().GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic), ".ctor", parameters);
			Boundary (() => Invoke (ctor, obj, Decode (parameters, args)));
		}

		/// <summary>Gives a new peer its own handle to the Java object and registers it as the object's peer.</summary>
		internal static IntPtr Adopt (IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var obj = Get (handle);
			var own = NewLocal (obj);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Delete (handle);
			lock (gate)
				peers [obj] = peer;
			return own;
		}

		internal static void Release (IJavaObject peer, IntPtr handle)
		{
			var obj = Get (handle);
			lock (gate) {
				if (peers.TryGetValue (obj, out var p) && p == peer)
					peers.Remove (obj);
			}
			Delete (handle);
		}

		internal static IJavaObject PeerOf (object obj)
		{
			lock (gate)
				return obj != null && peers.TryGetValue (obj, out var p) ? p : null;
		}

		internal static IJavaObject GetPeer (IntPtr handle, JniHandleOwnership transfer, Type requested)
		{
			if (handle == IntPtr.Zero)
				return null;
			var obj = Get (handle);
			var peer = PeerOf (obj);
			if (peer == null) {
				var type = PeerType (obj, requested);
				peer = (IJavaObject) Activator.CreateInstance (type, All, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Delete (handle);
			return peer;
		}

		static Type PeerType (object obj, Type requested)
		{
			for (var t = obj.GetType (); t != null; t = t.BaseType) {
				var name = JniName (t);
				if (name != null && ManagedType (name) is Type m && requested.IsAssignableFrom (m) && !IsAcw (m))
					return m;
			}
			if (requested.IsInterface) {
				var invoker = requested.GetCustomAttribute<RegisterAttribute> (false).Connector;
				return requested.Assembly.GetType (invoker) ?? Type.GetType (invoker, true);
			}
			return requested;
		}

		internal static bool IsInstanceOf (object obj, JavaClass c)
		{
			if (obj == null)
				return false;
			if (c.Type != null && c.Type.IsInstanceOfType (obj))
				return true;
			var peer = PeerOf (obj);
			return peer != null && IsAcw (peer.GetType ()) &&
				peer.GetType ().GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == c.Name);
		}

		/// <summary>Converts a managed value to the Java object it stands for.</summary>
		public static object ToJava (object managed)
		{
			return managed is IJavaObject peer ? Get (peer.Handle) : managed;
		}

		/// <summary>Converts a Java object to a managed value of the given type (a peer for a bound type).</summary>
		public static object FromJava (object java, Type type)
		{
			if (java == null || type.IsInstanceOfType (java) && !typeof (IJavaObject).IsAssignableFrom (type))
				return java;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return GetPeer (NewLocal (java), JniHandleOwnership.TransferLocalRef, type);
			return type == typeof (string) ? java.ToString () : Convert.ChangeType (java, type);
		}

		// Calls from C# into Java

		internal static unsafe object Call (Type type, object target, string encodedMember, JniArgumentValue* args)
		{
			int dot = encodedMember.IndexOf ('.');
			var name = encodedMember.Substring (0, dot);
			var parameters = Parameters (encodedMember.Substring (dot + 1), out _);
			var values = Decode (parameters, args);
			return Boundary (() => CallJava (target?.GetType () ?? type, target, name, parameters, values));
		}

		internal static object Field (Type type, object target, string encodedMember)
		{
			var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
			for (var t = target?.GetType () ?? type; t != null; t = t.BaseType) {
				if (t.GetField (name, All | BindingFlags.DeclaredOnly) is FieldInfo f)
					return f.GetValue (target);
				// A property of that name is read as if it were a field, which JNI does not do;
				// SetField below looks only at fields.
				if (t.GetProperty (name, All | BindingFlags.DeclaredOnly) is PropertyInfo p)
					return p.GetValue (target);
			}
			throw new MissingFieldException (JniName (target?.GetType () ?? type), name);
		}

		internal static void SetField (object target, string encodedMember, object value)
		{
			var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
			for (var t = target.GetType (); t != null; t = t.BaseType) {
				if (t.GetField (name, All | BindingFlags.DeclaredOnly) is FieldInfo f) {
					f.SetValue (target, value);
					return;
				}
			}
			throw new MissingFieldException (JniName (target.GetType ()), name);
		}

		/// <summary>A Java exception that reaches C# surfaces as its managed peer.</summary>
		static object Boundary (Func<object> call)
		{
			try {
				return call ();
			} catch (java.lang.Throwable e) {
				throw (Exception) GetPeer (NewLocal (e), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
			}
		}

		static unsafe object [] Decode (List<string> parameters, JniArgumentValue* args)
		{
			var values = new object [parameters.Count];
			for (int i = 0; i < values.Length; i++) {
				var a = args [i];
				values [i] = parameters [i] [0] switch {
					'Z' => a.z != 0, 'B' => (byte) a.b, 'C' => a.c, 'S' => a.s, 'I' => a.i,
					'J' => a.j, 'F' => a.f, 'D' => a.d, _ => Get (a.l),
				};
			}
			return values;
		}

		static T Pick<T> (IEnumerable<T> candidates, string name, List<string> parameters) where T : MethodBase
		{
			var found = candidates.Where (m => m.GetParameters ().Length == parameters.Count).ToList ();
			// Types are compared only when more than one candidate has the same parameter count,
			// and the return type never is; a lone candidate is picked even if its parameter types
			// differ from the signature, whereas JNI resolves a member by its exact name and
			// signature.
			if (found.Count > 1)
				found = found.Where (m => m.GetParameters ().Select (p => Descriptor (p.ParameterType)).SequenceEqual (parameters)).ToList ();
			if (found.Count == 0)
				throw new MissingMethodException ($"No Java method {name} with {parameters.Count} parameter(s).");
			return found [0];
		}

		static object CallJava (Type type, object target, string name, List<string> parameters, object [] values)
		{
			var methods = type.GetMethods (All | BindingFlags.FlattenHierarchy).Where (m => m.Name == name);
			if (!methods.Any ()) {
				var alias = name switch { "toString" => "ToString", "equals" => "Equals", "hashCode" => "GetHashCode", _ => name };
				methods = type.GetMethods (All | BindingFlags.FlattenHierarchy).Where (m => m.Name == alias);
			}
			return Invoke (Pick (methods, $"{JniName (type)}.{name}", parameters), target, values);
		}

		static object Invoke (MethodBase method, object target, object [] values)
		{
			try {
				return method.Invoke (target, values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// Calls from Java into C# (or into Java)

		/// <summary>
		/// A Java virtual call made by Java-side code: an ACW whose managed type overrides or implements
		/// the [Register]ed member is reached through its connector; anything else runs the Java method.
		/// </summary>
		public static object Call (object target, string name, string signature, params object [] args)
		{
			var parameters = Parameters (signature, out var returns);
			var peer = PeerOf (target);
			var connector = peer != null && IsAcw (peer.GetType ()) ? Connector (peer.GetType (), name, signature) : null;
			if (connector == null)
				return CallJava (target.GetType (), target, name, parameters, args);

			var invokeArgs = new object [args.Length + 2];
			invokeArgs [0] = IntPtr.Zero;
			invokeArgs [1] = NewLocal (target);
			for (int i = 0; i < args.Length; i++)
				invokeArgs [i + 2] = IsReference (parameters [i]) ? NewLocal (args [i]) : Convert.ChangeType (args [i], primitives [parameters [i] [0]]);
			try {
				// A managed exception thrown by the connector propagates unchanged to the
				// Java-side caller as a .NET exception; on a device it would reach Java as a Java
				// exception.
				var result = Invoke (connector.Method, connector.Target, invokeArgs);
				if (!IsReference (returns))
					return result;
				var obj = Get ((IntPtr) result);
				Delete ((IntPtr) result);
				return obj;
			} finally {
				for (int i = 1; i < invokeArgs.Length; i++)
					if (i == 1 || IsReference (parameters [i - 2]))
						Delete ((IntPtr) invokeArgs [i]);
			}
		}

		internal static unsafe object Call (object target, MethodId method, JniArgumentValue* args)
		{
			var values = Decode (Parameters (method.Signature, out _), args);
			return Boundary (() => Call (target, method.Name, method.Signature, values));
		}

		/// <summary>The delegate that the connector of an overridden or implemented [Register]ed member returns.</summary>
		static Delegate Connector (Type managed, string name, string signature)
		{
			var bound = NearestBound (managed);
			for (var t = managed; t != bound; t = t.BaseType) {
				foreach (var m in t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					var b = m.GetBaseDefinition ();
					var r = b == m ? null : b.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature == signature)
						return Resolve (r.Connector, b.DeclaringType);
				}
			}
			foreach (var i in managed.GetInterfaces ().Except (bound.GetInterfaces ())) {
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature == signature)
						return Resolve (r.Connector, i);
				}
			}
			return null;
		}

		static Delegate Resolve (string connector, Type declaring)
		{
			int colon = connector.IndexOf (':');
			var type = colon < 0 ? declaring : Type.GetType (connector.Substring (colon + 1), true);
			var handler = type.GetMethod (colon < 0 ? connector : connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			return (Delegate) handler.Invoke (null, null);
		}
	}
}
