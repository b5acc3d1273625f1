/*
 * Binds a Java class and its two nested Java enums so managed code can create and use them through
 * JNI. Each of the three types keeps one static JniPeerMembers table built from its Java class
 * name. Every accessor looks up a Java field or method in that table by a name-and-signature key.
 * It then turns the local reference that comes back into a managed wrapper with GetObject or
 * GetArray. The outer class offers only a no-argument constructor. Each enum exposes its constants
 * as static properties, plus Index, ValueOf and Values.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Tendcloud.Tenddata {
	/// <summary>
	/// The Register name must match the Java class exactly. DoNotGenerateAcw means no Java callable
	/// wrapper is produced, so the Java class has to exist already at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/tendcloud/tenddata/TDAccount", DoNotGenerateAcw=true)]
	public class TDAccount : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle resolved by _members. Static field initialisation
		/// guarantees _members exists before this getter first runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own member table, so inherited JNI calls resolve
		/// against this Java class and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class at which this binding starts. The base type uses it, with
		/// ThresholdType, when deciding how to dispatch calls for managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value says what
		/// happens to the given reference: with TransferLocalRef the wrapper keeps its own
		/// reference and deletes the local one.
		/// </summary>
		protected TDAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The one member table for this class. All handle lookups above go through it, so a wrong
		/// class string fails at run time rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tendcloud/tenddata/TDAccount", typeof (TDAccount));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TDAccount () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this instance.
			// Creating another would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed rather than typeof(TDAccount) so a managed subclass gets a
				// Java peer of its own type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance, which runs the Java "()V"
				// constructor on this already bound object. TransferLocalRef lets the wrapper keep
				// its own reference and frees the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Java enum binding. Each constant property reads the Java static field anew on every
		/// access rather than caching it, so every read is a JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("com/tendcloud/tenddata/TDAccount$AccountType", DoNotGenerateAcw=true)]
		public sealed class AccountType : global::Java.Lang.Enum {

			/// <summary>
			/// Nested Java classes use "$" in their JNI names. This field hides the outer class's
			/// _members, so every lookup in this type targets the enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tendcloud/tenddata/TDAccount$AccountType", typeof (AccountType));

			[global::Android.Runtime.Register ("ANONYMOUS")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Anonymous {
				get {
					// Key format is field name, a dot, then the field's JNI type signature. Both
					// parts must match the Java field, or the lookup fails when the property is
					// read.
					const string __id = "ANONYMOUS.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					// GetObjectValue yields a local reference. The next line wraps it, and
					// TransferLocalRef frees that local reference so repeated reads do not fill
					// the JNI local reference table.
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ND91")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Nd91 {
				get {
					// Same read-and-wrap pattern as Anonymous; only the field name in the key
					// differs.
					const string __id = "ND91.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("QQ")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Qq {
				get {
					const string __id = "QQ.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("QQ_WEIBO")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType QqWeibo {
				get {
					const string __id = "QQ_WEIBO.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("REGISTERED")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Registered {
				get {
					const string __id = "REGISTERED.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SINA_WEIBO")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType SinaWeibo {
				get {
					const string __id = "SINA_WEIBO.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE1")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type1 {
				get {
					// Constants appear in name order, so this property and the Java declaration
					// order need not agree. Values() follows the Java order.
					const string __id = "TYPE1.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE10")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type10 {
				get {
					const string __id = "TYPE10.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE2")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type2 {
				get {
					const string __id = "TYPE2.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE3")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type3 {
				get {
					const string __id = "TYPE3.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE4")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type4 {
				get {
					const string __id = "TYPE4.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE5")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type5 {
				get {
					const string __id = "TYPE5.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE6")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type6 {
				get {
					const string __id = "TYPE6.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE7")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type7 {
				get {
					const string __id = "TYPE7.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE8")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type8 {
				get {
					const string __id = "TYPE8.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TYPE9")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Type9 {
				get {
					const string __id = "TYPE9.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("WEIXIN")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.AccountType Weixin {
				get {
					const string __id = "WEIXIN.Lcom/tendcloud/tenddata/TDAccount$AccountType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// "new" hides the base type's class_ref, so code in this class gets the enum's Java
			/// class handle rather than the base type's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Same role as the outer class's override, but points at the enum's own member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only the runtime creates wrappers, for example through GetObject.
			/// Callers obtain constants via the properties, ValueOf or Values.
			/// </summary>
			internal AccountType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("index", "()I", "")]
			public unsafe int Index ()
			{
				const string __id = "index.()I";

				try {

					// Performs a virtual call of the Java index() method on this object and
					// returns its int unchanged; this code does no range check.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Looks up a constant by its Java name. As with any Java enum's valueOf, a name that
			/// matches no constant throws IllegalArgumentException on the Java side, and it reaches
			/// the caller as a managed exception.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tendcloud/tenddata/TDAccount$AccountType;", "")]
			public static unsafe global::Com.Tendcloud.Tenddata.TDAccount.AccountType ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tendcloud/tenddata/TDAccount$AccountType;";

				// Creates a Java string local reference for the argument. The finally block
				// deletes it whether or not the call throws, since leaked local references
				// accumulate until the thread returns to Java.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack slot for the single String parameter, freed when the method
					// returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result arrives as a local reference and is wrapped with TransferLocalRef
					// like the constant properties.
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.AccountType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/tendcloud/tenddata/TDAccount$AccountType;", "")]
			public static unsafe global::Com.Tendcloud.Tenddata.TDAccount.AccountType[] Values ()
			{
				const string __id = "values.()[Lcom/tendcloud/tenddata/TDAccount$AccountType;";

				try {
					// Java's values() returns a fresh array each call, in Java declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds a managed array of wrappers and, through TransferLocalRef,
					// frees the local reference to the Java array.
					return (global::Com.Tendcloud.Tenddata.TDAccount.AccountType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tendcloud.Tenddata.TDAccount.AccountType));
				} finally {
				}
			}

		}

		/// <summary>
		/// Same binding pattern as AccountType, for a Java enum with three constants.
		/// </summary>
		[global::Android.Runtime.Register ("com/tendcloud/tenddata/TDAccount$Gender", DoNotGenerateAcw=true)]
		public sealed class Gender : global::Java.Lang.Enum {

			/// <summary>
			/// Member table for the Gender class, hiding the outer _members in this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tendcloud/tenddata/TDAccount$Gender", typeof (Gender));

			[global::Android.Runtime.Register ("FEMALE")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.Gender Female {
				get {
					const string __id = "FEMALE.Lcom/tendcloud/tenddata/TDAccount$Gender;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.Gender> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MALE")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.Gender Male {
				get {
					const string __id = "MALE.Lcom/tendcloud/tenddata/TDAccount$Gender;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.Gender> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Property name mirrors the Java field name, which the key below must match character
			/// for character.
			/// </summary>
			[global::Android.Runtime.Register ("UNKNOW")]
			public static global::Com.Tendcloud.Tenddata.TDAccount.Gender Unknow {
				get {
					const string __id = "UNKNOW.Lcom/tendcloud/tenddata/TDAccount$Gender;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.Gender> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Hides the base type's class_ref so code here resolves the Gender class handle.
			/// </summary>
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
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal like AccountType's constructor; wrappers are created only through GetObject
			/// or GetArray.
			/// </summary>
			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Virtual JNI call of index() on this Gender object; the int is returned as Java
			/// computes it.
			/// </summary>
			[global::Android.Runtime.Register ("index", "()I", "")]
			public unsafe int Index ()
			{
				const string __id = "index.()I";

				try {

					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tendcloud/tenddata/TDAccount$Gender;", "")]
			public static unsafe global::Com.Tendcloud.Tenddata.TDAccount.Gender ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tendcloud/tenddata/TDAccount$Gender;";

				// The finally block below deletes this string reference even when valueOf throws
				// for an unknown name.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tendcloud.Tenddata.TDAccount.Gender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/tendcloud/tenddata/TDAccount$Gender;", "")]
			public static unsafe global::Com.Tendcloud.Tenddata.TDAccount.Gender[] Values ()
			{
				const string __id = "values.()[Lcom/tendcloud/tenddata/TDAccount$Gender;";

				try {
					// Returns Gender constants in Java declaration order, as a fresh array each
					// call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Tendcloud.Tenddata.TDAccount.Gender[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tendcloud.Tenddata.TDAccount.Gender));
				} finally {
				}
			}

		}
	}
}
