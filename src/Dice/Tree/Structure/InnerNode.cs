/*
 * Lets managed code use a Java tree node object through JNI: each property reads or writes one
 * field of the Java instance, and each method invokes the matching Java method on it. All field
 * and method lookups go through the shared static _members table, keyed by a string of the member
 * name plus its JNI type signature. For each virtual method, a lazily built delegate and a static
 * n_ callback let Java call into a managed override: the callback resolves the peer from its
 * handle, then calls the virtual method. Values cross the boundary as JNI handles, so local
 * references are either released or handed over explicitly, and managed arguments are kept alive
 * until each call returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Dice.Tree.Structure {
	// Metadata.xml XPath class reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']"
	[Register ("dice/tree/structure/InnerNode", DoNotGenerateAcw=true)]
	public class InnerNode : global::Java.Lang.Object, global::Dice.Tree.Structure.INode, global::Java.IO.ISerializable {

		/// <summary>
		/// Repeats the Node interface's frac constant of 0.75, so it can be read as
		/// InnerNode.InterfaceConsts.Frac as well as Node.Frac.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='dice.tree.structure']/interface[@name='Node']/field[@name='frac']"
			[Register ("frac")]
			public const double Frac = 0.75;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']/field[@name='attr']"
		[Register ("attr")]
		public int Attr {
			get {
				const string __id = "attr.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes straight into the Java field with no range check here, so any int is
			// accepted.
			set {
				const string __id = "attr.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']/field[@name='children']"
		[Register ("children")]
		public global::System.Collections.Generic.IList<global::Dice.Tree.Structure.INode> Children {
			// The descriptor [Ldice/tree/structure/Node; marks an array of Node. The local
			// reference from the field read is handed to the JavaArray conversion with
			// TransferLocalRef, so the conversion takes it over.
			get {
				const string __id = "children.[Ldice/tree/structure/Node;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Dice.Tree.Structure.INode>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "children.[Ldice/tree/structure/Node;";
				// ToLocalJniHandle builds a Java array from value and returns a local reference
				// that this setter owns.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Dice.Tree.Structure.INode>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally frees it whether or not the field
					// write throws; once stored, the Java field keeps the array reachable on its
					// own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']/field[@name='split']"
		[Register ("split")]
		public double Split {
			// Reads the Java double field split (JNI type D); like Attr, each access is a JNI
			// round trip.
			get {
				const string __id = "split.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "split.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// One table per class holds the Java class reference and resolves field and method IDs
		/// from the __id strings; every accessor and method here goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("dice/tree/structure/InnerNode", typeof (InnerNode));

		/// <summary>
		/// Raw handle of the Java class, for internal code that needs the class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared table makes the base Java.Lang.Object use InnerNode's class and
		/// member IDs for this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType hand the base class this binding's Java class and
		/// managed type.
		/// </summary>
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
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected InnerNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']/constructor[@name='InnerNode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InnerNode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means the peer was bound to a Java object before this body ran, so
			// the body stops rather than create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Start allocates the Java instance for GetType(), which may be a managed subclass.
			// SetHandle then binds it to this peer and takes over the local reference, and Finish
			// completes construction; SetHandle has to sit between the two so Finish sees a bound
			// peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the native callback, built on the first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_addChild_ILdice_tree_structure_Node_;
#pragma warning disable 0169
		/// <summary>
		/// Named in AddChild's Register attribute; this is the handler the runtime asks for when a
		/// managed subclass overrides AddChild and Java needs a native entry point.
		/// </summary>
		static Delegate GetAddChild_ILdice_tree_structure_Node_Handler ()
		{
			if (cb_addChild_ILdice_tree_structure_Node_ == null)
				cb_addChild_ILdice_tree_structure_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_AddChild_ILdice_tree_structure_Node_);
			return cb_addChild_ILdice_tree_structure_Node_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both handles are borrowed (DoNotTransfer) because Java
		/// still owns them, and the virtual AddChild is called so that a managed override is
		/// reached.
		/// </summary>
		static void n_AddChild_ILdice_tree_structure_Node_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			InnerNode __this = global::Java.Lang.Object.GetObject<global::Dice.Tree.Structure.InnerNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Dice.Tree.Structure.INode p1 = global::Java.Lang.Object.GetObject<global::Dice.Tree.Structure.INode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddChild (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']/method[@name='addChild' and count(parameter)=2]"
		[Register ("addChild", "(ILdice/tree/structure/Node;)V", "GetAddChild_ILdice_tree_structure_Node_Handler")]
		public virtual unsafe void AddChild (int p0, global::Dice.Tree.Structure.INode p1)
		{
			const string __id = "addChild.(ILdice/tree/structure/Node;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// p1 must be null or derive from Java.Lang.Object, because the cast needs its
				// Handle; null is sent as a Java null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p1 reachable until the Java call returns, so its peer cannot be collected
				// and its handle released mid-call; being in finally, this also holds when the
				// Java call throws.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_addChildren_I;
#pragma warning disable 0169
		static Delegate GetAddChildren_IHandler ()
		{
			if (cb_addChildren_I == null)
				cb_addChildren_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddChildren_I);
			return cb_addChildren_I;
		}

		/// <summary>
		/// Same dispatch path as n_AddChild, but with only an int to pass on and no object handle
		/// to resolve.
		/// </summary>
		static void n_AddChildren_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			InnerNode __this = global::Java.Lang.Object.GetObject<global::Dice.Tree.Structure.InnerNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddChildren (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']/method[@name='addChildren' and count(parameter)=1]"
		[Register ("addChildren", "(I)V", "GetAddChildren_IHandler")]
		public virtual unsafe void AddChildren (int p0)
		{
			const string __id = "addChildren.(I)V";
			// The single int argument needs no JNI reference, so there is nothing to release or
			// keep alive afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			InnerNode __this = global::Java.Lang.Object.GetObject<global::Dice.Tree.Structure.InnerNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Passes null as the argument block because the ()V signature takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_getChild_I;
#pragma warning disable 0169
		static Delegate GetGetChild_IHandler ()
		{
			if (cb_getChild_I == null)
				cb_getChild_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetChild_I);
			return cb_getChild_I;
		}

		static IntPtr n_GetChild_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			InnerNode __this = global::Java.Lang.Object.GetObject<global::Dice.Tree.Structure.InnerNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the child returned by the virtual GetChild,
			// which may be a managed override.
			return JNIEnv.ToLocalJniHandle (__this.GetChild (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='dice.tree.structure']/class[@name='InnerNode']/method[@name='getChild' and count(parameter)=1]"
		[Register ("getChild", "(I)Ldice/tree/structure/Node;", "GetGetChild_IHandler")]
		public virtual unsafe global::Dice.Tree.Structure.INode GetChild (int p0)
		{
			const string __id = "getChild.(I)Ldice/tree/structure/Node;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the returned wrapper own the local reference from the call, so
			// nothing has to delete it here.
			return global::Java.Lang.Object.GetObject<global::Dice.Tree.Structure.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
