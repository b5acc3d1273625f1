// Stand-in for the Android.Runtime part of the Android runtime's binding layer: attributes, handle ownership, and the JNIEnv strings, arrays and references.
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// This stub has only two members, whereas Mono.Android's JniHandleOwnership also has
	/// TransferGlobalRef.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged. Mono.Android's version wraps it so that a managed
		/// exception thrown inside the callback is handed to the runtime's unhandled-exception
		/// handling instead of escaping into native code.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JavaArray<T> {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T []?) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T>? value) => JNIEnv.NewArray (value?.ToArray ());
	}

	public static unsafe class JNIEnv {
		static readonly Type [] primitives = { typeof (bool), typeof (sbyte), typeof (char), typeof (short), typeof (int), typeof (long), typeof (float), typeof (double) };
		static readonly ConcurrentDictionary<string, JniPeerMembers> created = new ();

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Jvm.NewString (chars, text.Length);
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var text = Jvm.GetString (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef (value);
			return text;
		}

		public static void DeleteLocalRef (IntPtr value)
		{
			if (value != IntPtr.Zero)
				Jvm.DeleteLocalRef (value);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : JniPeerMembers.Kept (Jvm.Reference (25, value.Handle), value);

		// Makes a Java object of the class named, with the constructor of that signature; the caller owns the
		// local reference returned.
		public static IntPtr CreateInstance (string jniClassName, string signature, params JniArgumentValue [] parameters)
		{
			var members = created.GetOrAdd (jniClassName, name => new JniPeerMembers (name, typeof (Java.Lang.Object)));
			fixed (JniArgumentValue* args = parameters)
				return members.InstanceMethods.StartCreateInstance (signature, typeof (Java.Lang.Object), args).Handle;
		}

		public static IntPtr NewArray<T> (T []? array) => New (array);

		public static void CopyArray<T> (IntPtr src, T [] dest) => Copy (src, dest, 199);

		public static void CopyArray<T> (T [] src, IntPtr dest) => Copy (dest, src, 207);

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var result = Array.CreateInstance (element_type, Jvm.GetArrayLength (array_ptr));
			Copy (array_ptr, result, 199);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef (array_ptr);
			return result;
		}

		static IntPtr New (Array? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var element = array.GetType ().GetElementType ()!;
			int kind = Array.IndexOf (primitives, element);
			IntPtr result;
			if (kind >= 0)
				result = Jvm.NewPrimitiveArray (kind, array.Length);
			else {
				var type = Jvm.FindClass (ClassName (element));
				result = Jvm.NewObjectArray (array.Length, type);
				Jvm.DeleteLocalRef (type);
			}
			Copy (result, array, 207);
			return result;
		}

		// region: 199 copies the Java array into the managed one, 207 the managed one into the Java array.
		// Rows of the same length are copied in place, others replaced.
		static void Copy (IntPtr java, Array managed, int region)
		{
			var element = managed.GetType ().GetElementType ()!;
			int kind = Array.IndexOf (primitives, element);
			if (kind >= 0) {
				fixed (byte* data = &MemoryMarshal.GetArrayDataReference (managed))
					Jvm.ArrayRegion (region + kind, java, managed.Length, data);
				return;
			}
			for (int i = 0; i < managed.Length; i++) {
				var value = managed.GetValue (i);
				if (region == 207 && !element.IsArray) {
					Jvm.SetObjectArrayElement (java, i, (value as IJavaObject)?.Handle ?? IntPtr.Zero);
					continue;
				}
				var item = Jvm.GetObjectArrayElement (java, i);
				if (!element.IsArray)
					managed.SetValue (Java.Lang.Object.GetObject (item, JniHandleOwnership.DoNotTransfer, element), i);
				else if (item != IntPtr.Zero && value is Array row && row.Length == Jvm.GetArrayLength (item))
					Copy (item, row, region);
				else if (region == 199)
					managed.SetValue (GetArray (item, JniHandleOwnership.DoNotTransfer, element.GetElementType ()!), i);
				else {
					var replaced = New ((Array?) value);
					Jvm.SetObjectArrayElement (java, i, replaced);
					DeleteLocalRef (replaced);
				}
				DeleteLocalRef (item);
			}
		}

		static string ClassName (Type type)
		{
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ()!);
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false) is { } register)
					return register.Name;
			return "java/lang/Object";
		}

		static string Descriptor (Type type)
		{
			int kind = Array.IndexOf (primitives, type);
			if (kind >= 0)
				return "ZBCSIJFD" [kind].ToString ();
			return type.IsArray ? ClassName (type) : "L" + ClassName (type) + ";";
		}
	}
}
