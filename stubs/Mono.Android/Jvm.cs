// Stand-in for the Android runtime's JNI host: a desktop JVM started inside this process on first use, and the JNI functions that the binding layer calls.
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {

	internal static unsafe class Jvm {

		const int Version = 0x00010008;

		static readonly IntPtr vm = Create ();

		[ThreadStatic]
		static IntPtr env;

		// JavaVMOption: the option's text and an extra pointer that stays null.
		[StructLayout (LayoutKind.Sequential, Size = 16)]
		struct Option {
			public IntPtr Text;
		}

		struct InitArgs {
			public int Version, Count;
			public Option* Options;
			public byte IgnoreUnrecognized;
		}

		[DllImport ("libc", EntryPoint = "sigaction")]
		static extern int SigAction (int signal, byte* action, byte* old);

		/// <summary>
		/// On Android the runtime is handed a JavaVM that is already running; here one is created
		/// in this process. It loads libjvm.so from JAVA_HOME, or from two folders above the
		/// resolved javac on PATH. Its class path is java-stubs.jar beside the test assembly, and
		/// -Xrs cuts the JVM's use of operating-system signals.
		/// </summary>
		static IntPtr Create ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home))
				home = Path.GetDirectoryName (Path.GetDirectoryName (FindOnPath ("javac")));
			var library = NativeLibrary.Load (Path.Combine (home!, "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (library, "JNI_CreateJavaVM");
			var options = stackalloc Option [2];
			options [0].Text = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + Path.Combine (AppContext.BaseDirectory, "java-stubs.jar"));
			options [1].Text = Marshal.StringToCoTaskMemUTF8 ("-Xrs");
			var args = new InitArgs { Version = Version, Count = 2, Options = options };
			IntPtr created, first;
			if (create (&created, &first, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed");
			// The JVM's SIGSEGV handler must run on the alternate stack too, or the runtime cannot turn a
			// managed null dereference into a NullReferenceException.
			var action = stackalloc byte [152];
			SigAction (11, null, action);
			*(int*) (action + 136) |= 0x08000000;
			SigAction (11, action, null);
			return created;
		}

		static string FindOnPath (string command)
		{
			foreach (var folder in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var file = new FileInfo (Path.Combine (folder, command));
				if (file.Exists)
					return file.ResolveLinkTarget (true)?.FullName ?? file.FullName;
			}
			throw new InvalidOperationException (command + " is not on PATH and JAVA_HOME is not set");
		}

		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				IntPtr e;
				var functions = *(IntPtr**) vm;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) functions [6]) (vm, &e, Version) != 0)
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) functions [7]) (vm, &e, IntPtr.Zero);
				return env = e;
			}
		}

		static IntPtr* F => *(IntPtr**) Env;

		static T Checked<T> (T value)
		{
			Check ();
			return value;
		}

		/// <summary>
		/// A pending Java exception is cleared and rethrown as a plain Throwable that carries only
		/// Java's toString text. Xamarin.Android instead raises the managed peer of that Java
		/// exception, typed by its bound class.
		/// </summary>
		static void Check ()
		{
			if (((delegate* unmanaged<IntPtr, byte>) F [228]) (Env) == 0)
				return;
			var error = ((delegate* unmanaged<IntPtr, IntPtr>) F [15]) (Env);
			((delegate* unmanaged<IntPtr, void>) F [17]) (Env);
			throw new Java.Lang.Throwable (Java.Lang.Object.JavaToString (error, JniHandleOwnership.TransferLocalRef));
		}

		internal static IntPtr FindClass (string name)
		{
			fixed (byte* n = Encoding.UTF8.GetBytes (name + "\0"))
				return Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) F [6]) (Env, n));
		}

		// index: 33 GetMethodID, 94 GetFieldID, 113 GetStaticMethodID, 144 GetStaticFieldID.
		internal static IntPtr MemberId (int index, IntPtr type, string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			fixed (byte* name = Encoding.UTF8.GetBytes (encodedMember.Substring (0, dot) + "\0"))
			fixed (byte* signature = Encoding.UTF8.GetBytes (encodedMember.Substring (dot + 1) + "\0"))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) F [index]) (Env, type, name, signature));
		}

		// index: 10 GetSuperclass, 21 NewGlobalRef, 25 NewLocalRef, 31 GetObjectClass.
		internal static IntPtr Reference (int index, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [index]) (Env, value);

		internal static void DeleteGlobalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F [22]) (Env, value);

		internal static void DeleteLocalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F [23]) (Env, value);

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F [24]) (Env, a, b) != 0;

		// The Call...MethodA functions; index 30 (NewObjectA) takes the same arguments as a call.
		internal static IntPtr CallObject (int index, IntPtr target, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) F [index]) (Env, target, id, args));

		internal static bool CallBoolean (int index, IntPtr target, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) F [index]) (Env, target, id, args)) != 0;

		internal static int CallInt (int index, IntPtr target, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) F [index]) (Env, target, id, args));

		internal static double CallDouble (int index, IntPtr target, IntPtr id, JniArgumentValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) F [index]) (Env, target, id, args));

		internal static void CallVoid (int index, IntPtr target, IntPtr id, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) F [index]) (Env, target, id, args);
			Check ();
		}

		// index: 95 GetObjectField, 145 GetStaticObjectField.
		internal static IntPtr GetObjectField (int index, IntPtr target, IntPtr id) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F [index]) (Env, target, id);

		internal static int GetIntField (IntPtr target, IntPtr id) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) F [100]) (Env, target, id);

		internal static double GetDoubleField (IntPtr target, IntPtr id) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) F [103]) (Env, target, id);

		internal static void SetObjectField (IntPtr target, IntPtr id, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) F [104]) (Env, target, id, value);

		internal static void SetIntField (IntPtr target, IntPtr id, int value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) F [109]) (Env, target, id, value);

		internal static void SetDoubleField (IntPtr target, IntPtr id, double value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double, void>) F [112]) (Env, target, id, value);

		internal static IntPtr NewString (char* text, int length) => Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) F [163]) (Env, text, length));

		internal static string GetString (IntPtr value)
		{
			var text = new string ('\0', ((delegate* unmanaged<IntPtr, IntPtr, int>) F [164]) (Env, value));
			fixed (char* buffer = text)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) F [220]) (Env, value, 0, text.Length, buffer);
			return text;
		}

		internal static int GetArrayLength (IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>) F [171]) (Env, array);

		internal static IntPtr NewObjectArray (int length, IntPtr type) => Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) F [172]) (Env, length, type, IntPtr.Zero));

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) => Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) F [173]) (Env, array, index));

		internal static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) F [174]) (Env, array, index, value);
			Check ();
		}

		// kind: the place of the element type in "ZBCSIJFD"; New<Kind>Array is 175 + kind.
		internal static IntPtr NewPrimitiveArray (int kind, int length) => Checked (((delegate* unmanaged<IntPtr, int, IntPtr>) F [175 + kind]) (Env, length));

		// index: 199 + kind Get<Kind>ArrayRegion, 207 + kind Set<Kind>ArrayRegion.
		internal static void ArrayRegion (int index, IntPtr array, int length, void* buffer)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) F [index]) (Env, array, 0, length, buffer);
			Check ();
		}
	}
}
