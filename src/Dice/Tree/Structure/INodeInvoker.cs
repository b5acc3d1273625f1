/*
 * Gives managed code a way to call the Java dice/tree/structure/Node method clear, and gives Java
 * a way to call Clear on a managed INode. The outbound Clear looks up clear.()V in the shared
 * _members table and calls it on this object's handle, so the object's own Java class decides what
 * clearing does. In the other direction, n_Clear resolves the managed object behind an incoming
 * handle without taking ownership and forwards the call to its Clear.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Dice.Tree.Structure {
	/// <summary>
	/// Wraps a Java object that is handed back as a Node and has no managed class of its own; each
	/// member calls the Java method by its JNI name and signature.
	/// </summary>
	[global::Android.Runtime.Register ("dice/tree/structure/Node", DoNotGenerateAcw=true)]
	internal partial class INodeInvoker : global::Java.Lang.Object, INode {

		/// <summary>
		/// Shared by every INodeInvoker; it resolves clear.()V against dice/tree/structure/Node and
		/// keeps the method ID for reuse.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("dice/tree/structure/Node", typeof (INodeInvoker));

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

		public INodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Runs when Java calls clear on an object backed by a managed INode.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Tree.Structure.INode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// ()V means no arguments and no result, and the null argument pointer matches that.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
