/*
 * Lets managed code use a Java dice/data/Instances object through the IInstances interface, and
 * lets Java call into a managed IInstances. Outbound members resolve a Java method in the shared
 * _members table by name and signature, call it on this object's handle, and convert what comes
 * back. Primitives pass through directly, strings and arrays become managed copies, and objects
 * become wrappers that take over the returned local reference. Inbound n_ callbacks find the
 * managed object behind a Java handle without owning it, call it, and turn its results into new
 * Java values. SetData sends two jagged arrays at once and copies both back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Dice.Data {
	/// <summary>
	/// Wraps a Java dice/data/Instances handed back to managed code; each member calls the Java
	/// method by its JNI name and signature.
	/// </summary>
	[global::Android.Runtime.Register ("dice/data/Instances", DoNotGenerateAcw=true)]
	internal partial class IInstancesInvoker : global::Java.Lang.Object, IInstances {

		static readonly JniPeerMembers _members = new XAPeerMembers ("dice/data/Instances", typeof (IInstancesInvoker));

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
		/// transfer decides whether this wrapper owns the handle it is given (TransferLocalRef) or
		/// leaves it with the caller (DoNotTransfer).
		/// </summary>
		public IInstancesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getAttrSize;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getAttrSize callback delegate on first use and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetAttrSizeHandler ()
		{
			if (cb_getAttrSize == null)
				cb_getAttrSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAttrSize);
			return cb_getAttrSize;
		}

		/// <summary>
		/// Runs when Java calls getAttrSize on an object backed by a managed IInstances, and
		/// returns its AttrSize as a Java int.
		/// </summary>
		static int n_GetAttrSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AttrSize;
		}
#pragma warning restore 0169

		public unsafe int AttrSize {
			get {
				const string __id = "getAttrSize.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		static Delegate cb_isSparse;
#pragma warning disable 0169
		static Delegate GetIsSparseHandler ()
		{
			if (cb_isSparse == null)
				cb_isSparse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSparse);
			return cb_isSparse;
		}

		static bool n_IsSparse (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSparse;
		}
#pragma warning restore 0169

		public unsafe bool IsSparse {
			get {
				// In JNI, Z in the signature means a boolean result.
				const string __id = "isSparse.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getRelation;
#pragma warning disable 0169
		static Delegate GetGetRelationHandler ()
		{
			if (cb_getRelation == null)
				cb_getRelation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRelation);
			return cb_getRelation;
		}

		static IntPtr n_GetRelation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives the Java caller a new local string holding the managed Relation.
			return JNIEnv.NewString (__this.Relation);
		}
#pragma warning restore 0169

		public unsafe string Relation {
			get {
				const string __id = "getRelation.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java string's local reference is read into a managed string and then freed
				// by GetString, because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int position to the managed Get and returns a new local reference to
			// the result.
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		public unsafe global::Dice.Data.IInstance? Get (int p0)
		{
			const string __id = "get.(I)Ldice/data/Instance;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// get(I) takes an int position and returns a dice/data/Instance. GetObject takes over
			// that reference and wraps it; a null Java result gives null, which the nullable
			// return type allows.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Dice.Data.IInstance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getAttributes;
#pragma warning disable 0169
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttributes);
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAttributes ());
		}
#pragma warning restore 0169

		public unsafe int[] GetAttributes ()
		{
			const string __id = "getAttributes.()[I";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The int array is copied into a managed int[] and the Java reference is then
			// released, so the caller gets an independent copy.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate cb_getIds;
#pragma warning disable 0169
		static Delegate GetGetIdsHandler ()
		{
			if (cb_getIds == null)
				cb_getIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIds);
			return cb_getIds;
		}

		static IntPtr n_GetIds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetIds ());
		}
#pragma warning restore 0169

		public unsafe int[][] GetIds ()
		{
			const string __id = "getIds.()[[I";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
		}

		static Delegate cb_getMat;
#pragma warning disable 0169
		static Delegate GetGetMatHandler ()
		{
			if (cb_getMat == null)
				cb_getMat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMat);
			return cb_getMat;
		}

		static IntPtr n_GetMat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMat ());
		}
#pragma warning restore 0169

		public unsafe double[][] GetMat ()
		{
			const string __id = "getMat.()[[D";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same as GetIds, but for a Java double[][]; each row becomes a separate managed
			// double[].
			return (double[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double[]));
		}

		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		public unsafe global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned java.util.Iterator yields Java.Lang.Object values that callers must
			// cast themselves, as Program does when it casts them to IInstance.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setData_arrayarrayIarrayarrayD;
#pragma warning disable 0169
		static Delegate GetSetData_arrayarrayIarrayarrayDHandler ()
		{
			if (cb_setData_arrayarrayIarrayarrayD == null)
				cb_setData_arrayarrayIarrayarrayD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetData_arrayarrayIarrayarrayD);
			return cb_setData_arrayarrayIarrayarrayD;
		}

		/// <summary>
		/// Both Java arrays are copied into managed jagged arrays and passed to the implementation.
		/// Each is then copied back on its own, only if it is not null, so either argument may be
		/// null independently.
		/// </summary>
		static void n_SetData_arrayarrayIarrayarrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (int[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			var p1 = (double[][]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (double[]));
			__this.SetData (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		public unsafe void SetData (int[][]? p0, double[][]? p1)
		{
			const string __id = "setData.([[I[[D)V";
			// Both Java arrays are built before the try, so the finally block can copy back into
			// each one and release it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Each Java array is copied back into its managed argument, so changes the Java
				// method made to row elements appear in p0 and p1. Its reference is released after
				// that; a null argument skips both steps for that array only.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both managed arrays reachable until the copies back are complete.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_setMiss_D;
#pragma warning disable 0169
		static Delegate GetSetMiss_DHandler ()
		{
			if (cb_setMiss_D == null)
				cb_setMiss_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetMiss_D);
			return cb_setMiss_D;
		}

		static void n_SetMiss_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMiss (p0);
		}
#pragma warning restore 0169

		public unsafe void SetMiss (double p0)
		{
			// (D)V means one double argument and no result.
			const string __id = "setMiss.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Dice.Data.IInstances> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		public unsafe int Size ()
		{
			const string __id = "size.()I";
			// Returns the Java row count as an int; Program prints it after SetData.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}
}
