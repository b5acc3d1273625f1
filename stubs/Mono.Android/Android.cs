// Stand-in for the Android framework classes that the binding extends or takes: Service, Intent and IBinder.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.App {

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Java.Lang.Object {
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract IBinder? OnBind (Intent? intent);
	}
}

namespace Android.Content {

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Intent", typeof (Intent));

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe Intent (string action) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var native_action = JNIEnv.NewString (action);
			try {
				var args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_action);
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Android.OS {

	/// <summary>
	/// IBinder declares no members in this stub, whereas Android's IBinder has transact,
	/// linkToDeath and others.
	/// </summary>
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject, IDisposable, IJavaPeerable {
	}

	internal sealed class IBinderInvoker : Java.Lang.Object, IBinder {
		public IBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
