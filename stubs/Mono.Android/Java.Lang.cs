// Stand-in for the Java.Lang part of the Android runtime's binding layer: the managed peers of Java objects, one per Java object, and Java exceptions.
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly JniPeerMembers system = new XAPeerMembers ("java/lang/System", typeof (Object));
		static readonly JniPeerMembers type = new XAPeerMembers ("java/lang/Class", typeof (Object));
		static readonly Dictionary<int, List<WeakReference<Object>>> peers = new ();

		IntPtr handle;
		int key;

		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			Release ();
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		// The peer keeps a global reference of its own and becomes the managed object of that Java object.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = Jvm.Reference (21, value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef (value);
			key = IdentityHash (handle);
			lock (peers) {
				if (!peers.TryGetValue (key, out var list))
					peers [key] = list = new ();
				list.Add (new WeakReference<Object> (this));
			}
		}

		public void Dispose ()
		{
			Release ();
			GC.SuppressFinalize (this);
		}

		// The peer also leaves the table, with any other entries of its key whose peers are gone.
		void Release ()
		{
			if (handle != IntPtr.Zero)
				Jvm.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
			lock (peers)
				if (peers.TryGetValue (key, out var list) && list.RemoveAll (w => !w.TryGetTarget (out var peer) || peer == this) > 0 && list.Count == 0)
					peers.Remove (key);
		}

		public override string? ToString () => handle == IntPtr.Zero ? base.ToString () : JniPeerMembers.Kept (JavaToString (handle, JniHandleOwnership.DoNotTransfer), this);

		internal static unsafe string JavaToString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = JNIEnv.GetString (Jvm.CallObject (36, value, _members.Id ("toString.()Ljava/lang/String;", 33), null), JniHandleOwnership.TransferLocalRef)!;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef (value);
			return text;
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		// The live peer of that Java object that is a target; else a new peer of the managed class registered
		// for its Java class or nearest superclass that is a target; else, for an interface, its invoker. The new
		// peer joins the table under the same lock, so threads that ask at once get one peer.
		internal static IJavaObject? GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var key = IdentityHash (handle);
			lock (peers) {
				if (peers.TryGetValue (key, out var list)) {
					list.RemoveAll (w => !w.TryGetTarget (out _));
					foreach (var weak in list)
						if (weak.TryGetTarget (out var peer) && target.IsInstanceOfType (peer) && Jvm.IsSameObject (peer.handle, handle)) {
							if (transfer == JniHandleOwnership.TransferLocalRef)
								Jvm.DeleteLocalRef (handle);
							return peer;
						}
				}
				var managed = PeerType (handle, target);
				return (IJavaObject) Activator.CreateInstance (managed, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null)!;
			}
		}

		static unsafe Type PeerType (IntPtr handle, Type target)
		{
			for (var c = Jvm.Reference (31, handle); c != IntPtr.Zero;) {
				var name = JNIEnv.GetString (Jvm.CallObject (36, c, type.Id ("getName.()Ljava/lang/String;", 33), null), JniHandleOwnership.TransferLocalRef)!;
				var found = TypeManager.Find (name.Replace ('.', '/'));
				var super = Jvm.Reference (10, c);
				Jvm.DeleteLocalRef (c);
				if (found != null && target.IsAssignableFrom (found)) {
					JNIEnv.DeleteLocalRef (super);
					return found;
				}
				c = super;
			}
			var invoker = target.IsInterface ? target.GetCustomAttribute<RegisterAttribute> (false)?.Connector : null;
			if (invoker != null)
				return target.Assembly.GetType (invoker, true)!;
			if (target.IsAbstract)
				throw new InvalidCastException ("No managed type for the Java object fits " + target);
			return target;
		}

		static unsafe int IdentityHash (IntPtr value)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (value);
			return system.StaticMethods.InvokeInt32Method ("identityHashCode.(Ljava/lang/Object;)I", args);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// A Java exception that a call left pending; its Message is the Java toString().
	public class Throwable : Exception {
		public Throwable (string message) : base (message)
		{
		}
	}
}

namespace Java.IO {

	public interface ISerializable : IJavaObject, IDisposable, IJavaPeerable {
	}
}

namespace Java.Util {

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject, IDisposable, IJavaPeerable {
		bool HasNext { get; }

		Java.Lang.Object? Next ();
	}

	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Iterator", typeof (IIteratorInvoker));

		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe bool HasNext => _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasNext.()Z", this, null);

		public unsafe Java.Lang.Object? Next () =>
			GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("next.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
