/*
 * Lets managed code use a Java dice/data/Instance object through the IInstance interface, and lets
 * Java call into a managed IInstance. Outbound members look the Java method up in the shared
 * _members table by a name-plus-signature key. They pass arguments in a stack-allocated buffer and
 * convert the result, taking over any returned local reference. Inbound n_ methods take a call
 * coming from Java, find the managed object behind the handle, and forward to it; the
 * Get...Handler methods build and cache delegates to those callbacks. Array setters copy the array
 * across the boundary before the call and back after it, so element changes made on the far side
 * are kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Dice.Data {
	/// <summary>
	/// Wraps a Java dice/data/Instance handed back to managed code; each member calls the Java
	/// method by its JNI name and signature.
	/// </summary>
	[global::Android.Runtime.Register ("dice/data/Instance", DoNotGenerateAcw=true)]
	internal partial class IInstanceInvoker : global::Java.Lang.Object, IInstance {

		/// <summary>
		/// Built once and shared by every wrapper of this type. It ties the Java class name to this
		/// managed type, and its InstanceMethods resolves the string keys used below to Java method
		/// IDs and keeps them for reuse.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("dice/data/Instance", typeof (IInstanceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table makes the base class resolve methods against
			// dice/data/Instance instead of java/lang/Object.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the base class which Java class and managed
		/// type this wrapper stands for.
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
		/// handle is the Java object. transfer says whether this wrapper takes over the given
		/// reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		public IInstanceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed getIndex callback. It stays null until
		/// GetGetIndexHandler first runs; later calls reuse the same delegate.
		/// </summary>
		static Delegate cb_getIndex;
#pragma warning disable 0169
		static Delegate GetGetIndexHandler ()
		{
			if (cb_getIndex == null)
				cb_getIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIndex);
			return cb_getIndex;
		}

		/// <summary>
		/// Runs when Java calls getIndex on an object backed by a managed IInstance. DoNotTransfer
		/// is used because native__this belongs to the JNI call, not to the wrapper that GetObject
		/// returns.
		/// </summary>
		static int n_GetIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Index;
		}
#pragma warning restore 0169

		public unsafe int Index {
			get {
				const string __id = "getIndex.()I";
				// The abstract-invoke call dispatches through the object's own Java class, so
				// whichever Java implementation backs this handle runs. A null argument pointer
				// means the method takes no arguments.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getInstances;
#pragma warning disable 0169
		static Delegate GetGetInstancesHandler ()
		{
			if (cb_getInstances == null)
				cb_getInstances = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstances);
			return cb_getInstances;
		}

		static IntPtr n_GetInstances (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the Java side of the managed Instances result,
			// which the JNI caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Instances);
		}
#pragma warning restore 0169

		public unsafe global::Dice.Data.IInstances Instances {
			get {
				const string __id = "getInstances.()Ldice/data/Instances;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The object comes back as a local reference. TransferLocalRef lets GetObject take
				// it over and release it, so it is not left open after the property returns.
				return global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIndexs;
#pragma warning disable 0169
		static Delegate GetGetIndexsHandler ()
		{
			if (cb_getIndexs == null)
				cb_getIndexs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndexs);
			return cb_getIndexs;
		}

		static IntPtr n_GetIndexs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed int[] into a fresh Java int array, which is returned to the Java
			// caller.
			return JNIEnv.NewArray (__this.GetIndexs ());
		}
#pragma warning restore 0169

		public unsafe int[] GetIndexs ()
		{
			const string __id = "getIndexs.()[I";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray copies the Java int array into a new managed int[] and then deletes the
			// local reference because of TransferLocalRef. Writing to the returned array therefore
			// does not change the Java object.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate cb_getValue_I;
#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_D) n_GetValue_I);
			return cb_getValue_I;
		}

		static double n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetValue (p0);
		}
#pragma warning restore 0169

		public unsafe double GetValue (int p0)
		{
			const string __id = "getValue.(I)D";
			// A single stack slot carries p0, so GetValue(4) passes the int 4 and returns the Java
			// double unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, __args);
		}

		static Delegate cb_getValues;
#pragma warning disable 0169
		static Delegate GetGetValuesHandler ()
		{
			if (cb_getValues == null)
				cb_getValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValues);
			return cb_getValues;
		}

		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetValues ());
		}
#pragma warning restore 0169

		public unsafe double[] GetValues ()
		{
			const string __id = "getValues.()[D";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		static Delegate cb_setIndexs_arrayI;
#pragma warning disable 0169
		static Delegate GetSetIndexs_arrayIHandler ()
		{
			if (cb_setIndexs_arrayI == null)
				cb_setIndexs_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIndexs_arrayI);
			return cb_setIndexs_arrayI;
		}

		static void n_SetIndexs_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's array is copied into a managed int[] for the implementation and then copied
			// back afterwards. This lets element changes made in managed code reach the Java
			// caller's array; when p0 is null, nothing is copied back.
			var p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetIndexs (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		public unsafe void SetIndexs (int[]? p0)
		{
			const string __id = "setIndexs.([I)V";
			// NewArray copies p0 into a new Java array before the call, so the Java method sees
			// the caller's current elements.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// After the call, the Java array is copied back into p0, so element changes made
				// by the Java method show up for the caller. The local reference is deleted only
				// after that copy; with a null p0, neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until this point, after the copy back has finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setValue_ID;
#pragma warning disable 0169
		static Delegate GetSetValue_IDHandler ()
		{
			if (cb_setValue_ID == null)
				cb_setValue_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_V) n_SetValue_ID);
			return cb_setValue_ID;
		}

		static void n_SetValue_ID (IntPtr jnienv, IntPtr native__this, int p0, double p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void SetValue (int p0, double p1)
		{
			const string __id = "setValue.(ID)V";
			// The two slots follow the order of the (ID) signature, with the int index first and
			// the double value second. Swapping them would hand Java arguments of the wrong types.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate cb_setValues_arrayD;
#pragma warning disable 0169
		static Delegate GetSetValues_arrayDHandler ()
		{
			if (cb_setValues_arrayD == null)
				cb_setValues_arrayD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValues_arrayD);
			return cb_setValues_arrayD;
		}

		/// <summary>
		/// Same round trip as n_SetIndexs_arrayI, but for a double array.
		/// </summary>
		static void n_SetValues_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.SetValues (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		public unsafe void SetValues (double[]? p0)
		{
			const string __id = "setValues.([D)V";
			// Same handling as SetIndexs, for a double array: p0 is copied to Java before the call
			// and copied back into p0 after it, unless p0 is null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
	}
}
