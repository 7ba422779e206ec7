// Stand-in for Java.Interop's JniPeerMembers and its member groups (and Mono.Android's XAPeerMembers):
// "name.signature" lookups of a bound Java class's constructors, methods and fields, run by Jvm.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		JniPeerType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
			InstanceFields = new JniInstanceFields ();
		}

		internal string JniPeerTypeName { get; }
		internal Type JavaType => Jvm.JavaType (JniPeerTypeName) ?? throw new TypeLoadException ($"No Java class {JniPeerTypeName}.");

		public JniPeerType JniPeerType => type ??= new JniPeerType (JniPeerTypeName);
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceFields InstanceFields { get; }
	}

	public sealed class JniPeerType
	{
		internal JniPeerType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (Jvm.NewLocal (Jvm.ClassObject (name)));
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public sealed unsafe class JniInstanceMethods
	{
		internal JniInstanceMethods ()
		{
		}

		/// <summary>
		/// The signature and arguments are ignored and no constructor runs: the Java object is only
		/// allocated, and FinishCreateInstance then runs the constructor. In Java.Interop, when the
		/// type being created is the bound type itself, the object is fully constructed here and
		/// the finish step does nothing.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Jvm.Allocate (declaringType));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
			Jvm.Construct (self.Handle, constructorSignature, parameters);
		}

		object Call (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return Jvm.Call (null, Jvm.Get (self.Handle), encodedMember, parameters);
		}

		JniObjectReference CallObject (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Jvm.NewLocal (Call (encodedMember, self, parameters)));
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters);
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => CallObject (encodedMember, self, parameters);
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters);
		public int InvokeAbstractInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters);
		public long InvokeAbstractInt64Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (long) Call (encodedMember, self, parameters);
		public float InvokeAbstractSingleMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (float) Call (encodedMember, self, parameters);
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => CallObject (encodedMember, self, parameters);
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
		{
			Jvm.Call (members.JavaType, null, encodedMember, parameters);
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Jvm.NewLocal (Jvm.Call (members.JavaType, null, encodedMember, parameters)));
		}
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			return new JniObjectReference (Jvm.NewLocal (Jvm.Field (members.JavaType, null, encodedMember)));
		}
	}

	public sealed class JniInstanceFields
	{
		internal JniInstanceFields ()
		{
		}

		public JniObjectReference GetObjectValue (string encodedMember, IJavaObject self)
		{
			return new JniObjectReference (Jvm.NewLocal (Jvm.Field (null, Jvm.Get (self.Handle), encodedMember)));
		}

		public void SetValue (string encodedMember, IJavaObject self, JniObjectReference value)
		{
			Jvm.SetField (Jvm.Get (self.Handle), encodedMember, Jvm.Get (value.Handle));
		}
	}
}

namespace Android.Runtime
{
	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, System.Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
