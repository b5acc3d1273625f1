// Stand-in for the Java.Interop part of the Android runtime's binding layer: member lookups and calls by JNI name and signature, and the Java-to-managed type map.
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// Holds only the handle, unlike Java.Interop's JniObjectReference, which also records whether
	/// the reference is local, global or weak global.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] int i;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (int value)
		{
			i = value;
		}

		public JniArgumentValue (double value)
		{
			d = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			l = value;
		}
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			var local = Jvm.FindClass (name);
			PeerReference = new JniObjectReference (Jvm.Reference (21, local));
			Jvm.DeleteLocalRef (local);
		}

		public JniObjectReference PeerReference { get; }
	}

	public unsafe class JniPeerMembers {
		readonly string name;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ();
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType => type ??= new JniType (name);
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		// lookup: the JNI function that finds the member (Jvm.MemberId).
		internal IntPtr Id (string encodedMember, int lookup) => ids.GetOrAdd (encodedMember, m => Jvm.MemberId (lookup, Class, m));

		// A call's result, returned once the call that used the peer's handle is done: the peer stays reachable
		// until then, so its finalizer cannot delete that reference while Java still needs it.
		internal static T Kept<T> (T value, object self)
		{
			GC.KeepAlive (self);
			return value;
		}

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers m;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				m = members;
			}

			// The Java object is made and constructed here, so FinishCreateInstance has nothing left to do.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new (Jvm.CallObject (30, m.Class, m.Id ("<init>." + constructorSignature, 33), parameters));

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			/// <summary>
			/// Does not check self, so a null or disposed peer goes straight to JNI. Java.Interop
			/// instead throws ArgumentNullException for a null self and ObjectDisposedException for
			/// an invalid reference. It can also call the declared class's method non-virtually,
			/// depending on self's managed type, whereas this call always dispatches virtually.
			/// </summary>
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Jvm.CallVoid (63, self.PeerReference.Handle, m.Id (encodedMember, 33), parameters);
				GC.KeepAlive (self);
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new (Kept (Jvm.CallObject (36, self.PeerReference.Handle, m.Id (encodedMember, 33), parameters), self));

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				InvokeVirtualVoidMethod (encodedMember, self, parameters);

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				InvokeVirtualObjectMethod (encodedMember, self, parameters);

			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Kept (Jvm.CallBoolean (39, self.PeerReference.Handle, m.Id (encodedMember, 33), parameters), self);

			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Kept (Jvm.CallInt (51, self.PeerReference.Handle, m.Id (encodedMember, 33), parameters), self);

			public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Kept (Jvm.CallDouble (60, self.PeerReference.Handle, m.Id (encodedMember, 33), parameters), self);
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers m;

			internal JniStaticMethods (JniPeerMembers members)
			{
				m = members;
			}

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) =>
				Jvm.CallVoid (143, m.Class, m.Id (encodedMember, 113), parameters);

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new (Jvm.CallObject (116, m.Class, m.Id (encodedMember, 113), parameters));

			internal int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) =>
				Jvm.CallInt (131, m.Class, m.Id (encodedMember, 113), parameters);
		}

		public sealed class JniInstanceFields {
			readonly JniPeerMembers m;

			internal JniInstanceFields (JniPeerMembers members)
			{
				m = members;
			}

			public int GetInt32Value (string encodedMember, IJavaPeerable self) => Kept (Jvm.GetIntField (self.PeerReference.Handle, m.Id (encodedMember, 94)), self);

			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => Kept (Jvm.GetDoubleField (self.PeerReference.Handle, m.Id (encodedMember, 94)), self);

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new (Kept (Jvm.GetObjectField (95, self.PeerReference.Handle, m.Id (encodedMember, 94)), self));

			public void SetValue (string encodedMember, IJavaPeerable self, int value)
			{
				Jvm.SetIntField (self.PeerReference.Handle, m.Id (encodedMember, 94), value);
				GC.KeepAlive (self);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, double value)
			{
				Jvm.SetDoubleField (self.PeerReference.Handle, m.Id (encodedMember, 94), value);
				GC.KeepAlive (self);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				Jvm.SetObjectField (self.PeerReference.Handle, m.Id (encodedMember, 94), value.Handle);
				GC.KeepAlive (self);
			}
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers m;

			internal JniStaticFields (JniPeerMembers members)
			{
				m = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember) => new (Jvm.GetObjectField (145, m.Class, m.Id (encodedMember, 144)));
		}
	}

	public static class TypeManager {
		static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new ();
		static readonly Dictionary<string, Type> registered = new ();
		static readonly HashSet<Assembly> scanned = new ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (registered)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		// The managed class for a Java class name: from the packages registered, else from the [Register]
		// names of the classes in the assemblies that bind Java.
		internal static Type? Find (string jniName)
		{
			lock (registered) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (scanned.Add (assembly) && (assembly == typeof (TypeManager).Assembly || assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android")))
						Scan (assembly);
				var package = jniName.Substring (0, Math.Max (0, jniName.LastIndexOf ('/')));
				foreach (var (name, lookup) in packages)
					if (name == package && lookup (jniName) is Type type)
						return type;
				return registered.GetValueOrDefault (jniName);
			}
		}

		static void Scan (Assembly assembly)
		{
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			foreach (var type in assembly.GetTypes ())
				if (!type.IsAbstract && !type.IsInterface && type.GetCustomAttribute<RegisterAttribute> (false) is { } register)
					registered.TryAdd (register.Name, type);
		}
	}
}
