/*
 * Wraps a Java object that carries four nullable values: a Boolean, a string, a Long and an
 * Integer, each read and written through Java getters and setters. The public constructor creates
 * the Java instance and binds this wrapper to it. Each property then forwards to its Java accessor
 * through the shared _members peer table; boxed values go over as their existing handles, and
 * strings as temporary Java strings. For calls coming from Java, each accessor has a static n_
 * callback, reached through a lazily cached Get...Handler delegate, which maps the receiver to its
 * managed peer and runs the virtual property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageResponseInfo']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1060:Move P/Invokes to a NativeMethods class", Justification = "Generated code.")]
	[Register ("com/dalrotia/mavapi/apc/network/PackageResponseInfo", DoNotGenerateAcw=true)]
	public class PackageResponseInfo : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageResponseInfo']/method[@name='<init>' and count(parameter)=4 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.Integer']]"
		[Register (".ctor", "(Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Integer;)V", "")]
		public unsafe PackageResponseInfo (global::Java.Lang.Boolean known, string detName, global::Java.Lang.Long ttl, global::Java.Lang.Integer cat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the wrapper is already bound to a Java instance, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature. The argument slots below must follow the same order:
			// Boolean, String, Long, Integer.
			const string __id = "(Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Integer;)V";
			// Only detName needs a new Java object, because the three boxed values already have
			// handles. This reference is released in the finally block.
			IntPtr native_detName = JNIEnv.NewString (detName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null box becomes a Java null, so an unset known, ttl or cat reaches the Java
				// constructor as null rather than as a default such as false or 0.
				__args [0] = new JniArgumentValue ((known == null) ? IntPtr.Zero : ((global::Java.Lang.Object) known).Handle);
				__args [1] = new JniArgumentValue (native_detName);
				__args [2] = new JniArgumentValue ((ttl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ttl).Handle);
				__args [3] = new JniArgumentValue ((cat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cat).Handle);
				// StartCreateInstance creates the Java object for this object's runtime type.
				// SetHandle then binds it to the wrapper and takes over the local reference,
				// before FinishCreateInstance runs the Java constructor with the same four
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees only the temporary string reference; the new instance's own handle was
				// already taken over by SetHandle.
				JNIEnv.DeleteLocalRef (native_detName);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageResponseInfo']/field[@name='cat']"
		public virtual unsafe global::Java.Lang.Integer Cat {
			// Ties the getter to Java getCat and names the handler factory for the callback in the
			// other direction.
			[Register ("getCat", "()Ljava/lang/Integer;", "GetGetCatHandler")]
			get {
				const string __id = "getCat.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the boxed Integer, or null when Java holds null. TransferLocalRef
					// makes the wrapper the owner of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCat", "(Ljava/lang/Integer;)V", "GetSetCat_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setCat.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a Java null; otherwise the box's own handle is passed,
					// so nothing needs releasing.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getCat, built on first request.
		/// </summary>
		static Delegate cb_getCat;
#pragma warning disable 0169
		static Delegate GetGetCatHandler ()
		{
			if (cb_getCat == null)
				cb_getCat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCat);
			return cb_getCat;
		}

		static IntPtr n_GetCat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives the Java caller a new local reference to the current Cat value, or a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Cat);
		}
#pragma warning restore 0169

		static Delegate cb_setCat_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetCat_Ljava_lang_Integer_Handler ()
		{
			if (cb_setCat_Ljava_lang_Integer_ == null)
				cb_setCat_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCat_Ljava_lang_Integer_);
			return cb_setCat_Ljava_lang_Integer_;
		}

		static void n_SetCat_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cat)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Integer is looked up without taking ownership, then assigned through
			// the virtual setter.
			var cat = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_cat, JniHandleOwnership.DoNotTransfer);
			__this.Cat = cat;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageResponseInfo']/field[@name='detName']"
		public virtual unsafe string DetName {
			[Register ("getDetName", "()Ljava/lang/String;", "GetGetDetNameHandler")]
			get {
				const string __id = "getDetName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString reads the Java string into a managed string and, because of
					// TransferLocalRef, frees the local reference. A Java null becomes a null
					// string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDetName", "(Ljava/lang/String;)V", "GetSetDetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDetName.(Ljava/lang/String;)V";
				// The value becomes a temporary Java string, released after setDetName returns or
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getDetName;
#pragma warning disable 0169
		static Delegate GetGetDetNameHandler ()
		{
			if (cb_getDetName == null)
				cb_getDetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetName);
			return cb_getDetName;
		}

		static IntPtr n_GetDetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the boxed getters, this returns a new Java string built from the managed
			// value rather than an existing handle.
			return JNIEnv.NewString (__this.DetName);
		}
#pragma warning restore 0169

		static Delegate cb_setDetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDetName_Ljava_lang_String_Handler ()
		{
			if (cb_setDetName_Ljava_lang_String_ == null)
				cb_setDetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDetName_Ljava_lang_String_);
			return cb_setDetName_Ljava_lang_String_;
		}

		static void n_SetDetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument without freeing it, since the reference belongs to
			// the caller.
			var detName = JNIEnv.GetString (native_detName, JniHandleOwnership.DoNotTransfer);
			__this.DetName = detName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageResponseInfo']/field[@name='known']"
		public virtual unsafe global::Java.Lang.Boolean Known {
			[Register ("getKnown", "()Ljava/lang/Boolean;", "GetGetKnownHandler")]
			get {
				const string __id = "getKnown.()Ljava/lang/Boolean;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the boxed Boolean or null. Null here means Java stored no value,
					// which is different from false.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setKnown", "(Ljava/lang/Boolean;)V", "GetSetKnown_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setKnown.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent to Java as a null reference, leaving Known unset rather than
					// false.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getKnown;
#pragma warning disable 0169
		static Delegate GetGetKnownHandler ()
		{
			if (cb_getKnown == null)
				cb_getKnown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKnown);
			return cb_getKnown;
		}

		static IntPtr n_GetKnown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the current Known box for Java, or a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Known);
		}
#pragma warning restore 0169

		static Delegate cb_setKnown_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetKnown_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setKnown_Ljava_lang_Boolean_ == null)
				cb_setKnown_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKnown_Ljava_lang_Boolean_);
			return cb_setKnown_Ljava_lang_Boolean_;
		}

		static void n_SetKnown_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_known)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up the Boolean argument without taking ownership, then routes it through the
			// virtual setter.
			var known = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_known, JniHandleOwnership.DoNotTransfer);
			__this.Known = known;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='PackageResponseInfo']/field[@name='ttl']"
		public virtual unsafe global::Java.Lang.Long Ttl {
			[Register ("getTtl", "()Ljava/lang/Long;", "GetGetTtlHandler")]
			get {
				const string __id = "getTtl.()Ljava/lang/Long;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the boxed Long or null, with the wrapper taking ownership of the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTtl", "(Ljava/lang/Long;)V", "GetSetTtl_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setTtl.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As for the other boxed setters, a null value reaches Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTtl;
#pragma warning disable 0169
		static Delegate GetGetTtlHandler ()
		{
			if (cb_getTtl == null)
				cb_getTtl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTtl);
			return cb_getTtl;
		}

		static IntPtr n_GetTtl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a local reference to the current Ttl box, or a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Ttl);
		}
#pragma warning restore 0169

		static Delegate cb_setTtl_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetTtl_Ljava_lang_Long_Handler ()
		{
			if (cb_setTtl_Ljava_lang_Long_ == null)
				cb_setTtl_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTtl_Ljava_lang_Long_);
			return cb_setTtl_Ljava_lang_Long_;
		}

		static void n_SetTtl_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ttl)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.PackageResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Long is mapped to its managed peer and assigned through the virtual
			// setter.
			var ttl = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_ttl, JniHandleOwnership.DoNotTransfer);
			__this.Ttl = ttl;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI handle of the Java class from the peer table, hiding the base class member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's peer table to the base wrapper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle reported to the base wrapper, from the same peer table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that the peer table was registered for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Peer table pairing the Java class name with this managed type; the constructor and every
		/// accessor resolve their Java members through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/dalrotia/mavapi/apc/network/PackageResponseInfo", typeof (PackageResponseInfo));

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor; transfer decides
		/// who owns that reference.
		/// </summary>
		protected PackageResponseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
