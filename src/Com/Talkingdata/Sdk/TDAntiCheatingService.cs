/*
 * Exposes a Java Android service class to managed code. All of its members are resolved through
 * one shared peer-members table keyed by the JNI class name. Construction either adopts a handle
 * the runtime already supplied or creates the Java object through its no-argument constructor.
 * Binding runs both ways: Java calls arrive at the static native callback, which finds the managed
 * peer and calls OnBind, while OnBind forwards to the Java onBind method and wraps the binder it
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talkingdata.Sdk
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1711:Identifiers should not have incorrect suffix", Justification = "<Pending>")]
	[global::Android.Runtime.Register("com/talkingdata/sdk/TDAntiCheatingService", DoNotGenerateAcw=true)]
	public class TDAntiCheatingService : global::Android.App.Service {
		/// <summary>
		/// Shared by all instances, and the class handle, managed peer type and method lookups
		/// below all come from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talkingdata/sdk/TDAntiCheatingService", typeof (TDAntiCheatingService));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, and the transfer flag decides
		/// whether this wrapper takes over the handle's reference.
		/// </summary>
		protected TDAntiCheatingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TDAntiCheatingService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The start step returns a local reference that SetHandle takes over, and the
				// finish step then completes construction with this wrapper as the instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created once on first request and then reused, so every lookup of the onBind handler
		/// gets the same delegate.
		/// </summary>
		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java calls this entry point, which looks up both managed peers without taking ownership
		/// of either handle. It returns a local reference to the binder, or zero when OnBind
		/// returns null.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talkingdata.Sdk.TDAntiCheatingService __this = global::Java.Lang.Object.GetObject<global::Com.Talkingdata.Sdk.TDAntiCheatingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.talkingdata.sdk']/class[@name='TDAntiCheatingService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public unsafe override global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? p0)
		{
			global::Android.OS.IBinder? __result = default;
			try {
				// There is one argument slot, and a null intent is passed to Java as a zero
				// handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", this, __args);
				// TransferLocalRef hands the returned local reference over to the wrapper.
				__result = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the intent wrapper alive until the Java call has finished, so its handle
				// stays valid throughout the call.
				global::System.GC.KeepAlive (p0);
			}
			return __result;
		}

	}
}
