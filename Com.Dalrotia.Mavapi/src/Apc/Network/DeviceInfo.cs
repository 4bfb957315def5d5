/*
 * Wraps the Java DeviceInfo class, which carries five strings describing the device: device,
 * model, CPU architecture, instruction sets and OS release. The constructor sends all five to Java
 * in a fixed order, and each property afterward reads or replaces one of them with a Java call.
 * For each property, a pair of static n_ callbacks, with delegates cached in cb_ fields, lets Java
 * calls reach a managed subclass's override. Every string crossing the boundary is converted, and
 * the temporary JNI reference for it is released once the call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc.Network {
	[global::Android.Runtime.Register ("com/dalrotia/mavapi/apc/network/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object {

		/// <summary>
		/// This per-class table binds the JNI class name to DeviceInfo. It caches each constructor
		/// and method lookup under its signature string, so every key below must match the Java
		/// declaration exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrotia/mavapi/apc/network/DeviceInfo", typeof (DeviceInfo));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java DeviceInfo that already exists. The transfer flag decides whether this
		/// wrapper releases the reference when it is disposed.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DeviceInfo (string device, string model, string cpuArchitecture, string instructionSets, string androidRelease)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java-side activation sets the handle before this body runs. Returning early then
			// keeps the five-string constructor from running on an object Java has already built.
			if (Handle != IntPtr.Zero)
				return;

			// All five local string references exist before the try block begins. The finally
			// block deletes every one of them after construction, even if construction throws.
			IntPtr native_device = JNIEnv.NewString (device);
			IntPtr native_model = JNIEnv.NewString (model);
			IntPtr native_cpuArchitecture = JNIEnv.NewString (cpuArchitecture);
			IntPtr native_instructionSets = JNIEnv.NewString (instructionSets);
			IntPtr native_androidRelease = JNIEnv.NewString (androidRelease);
			try {
				// The slot order must follow the signature. For example, new DeviceInfo("d", "m",
				// "c", "i", "r") places "d" in slot 0 and "r" in slot 4, and the Java constructor
				// reads them as device through OS release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_device);
				__args [1] = new JniArgumentValue (native_model);
				__args [2] = new JniArgumentValue (native_cpuArchitecture);
				__args [3] = new JniArgumentValue (native_instructionSets);
				__args [4] = new JniArgumentValue (native_androidRelease);
				// The same signature key is used for both calls. Between them, SetHandle gives
				// this wrapper ownership of the new object before the constructor body runs for a
				// subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The deletions only drop JNI handles, so the strings stay alive for as long as
				// the Java object holds them.
				JNIEnv.DeleteLocalRef (native_device);
				JNIEnv.DeleteLocalRef (native_model);
				JNIEnv.DeleteLocalRef (native_cpuArchitecture);
				JNIEnv.DeleteLocalRef (native_instructionSets);
				JNIEnv.DeleteLocalRef (native_androidRelease);
			}
		}

		static Delegate cb_getAndroidRelease;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that the runtime uses when Java calls
		/// getAndroidRelease on a managed subclass.
		/// </summary>
		static Delegate GetGetAndroidReleaseHandler ()
		{
			if (cb_getAndroidRelease == null)
				cb_getAndroidRelease = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAndroidRelease);
			return cb_getAndroidRelease;
		}

		static IntPtr n_GetAndroidRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed property and returns a new Java string
			// reference, which the Java caller owns.
			return JNIEnv.NewString (__this.AndroidRelease);
		}
#pragma warning restore 0169

		static Delegate cb_setAndroidRelease_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAndroidRelease_Ljava_lang_String_Handler ()
		{
			if (cb_setAndroidRelease_Ljava_lang_String_ == null)
				cb_setAndroidRelease_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAndroidRelease_Ljava_lang_String_);
			return cb_setAndroidRelease_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and assigns it through the virtual setter. Java's
		/// reference is left untouched.
		/// </summary>
		static void n_SetAndroidRelease_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_androidRelease)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string androidRelease = JNIEnv.GetString (native_androidRelease, JniHandleOwnership.DoNotTransfer);
			__this.AndroidRelease = androidRelease;
		}
#pragma warning restore 0169

		static Delegate cb_getCpuArchitecture;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy caching as the other handlers, here for getCpuArchitecture.
		/// </summary>
		static Delegate GetGetCpuArchitectureHandler ()
		{
			if (cb_getCpuArchitecture == null)
				cb_getCpuArchitecture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCpuArchitecture);
			return cb_getCpuArchitecture;
		}

		static IntPtr n_GetCpuArchitecture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_GetAndroidRelease, but reads CpuArchitecture and returns the string as a
			// local reference owned by Java.
			return JNIEnv.NewString (__this.CpuArchitecture);
		}
#pragma warning restore 0169

		static Delegate cb_setCpuArchitecture_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCpuArchitecture_Ljava_lang_String_Handler ()
		{
			if (cb_setCpuArchitecture_Ljava_lang_String_ == null)
				cb_setCpuArchitecture_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCpuArchitecture_Ljava_lang_String_);
			return cb_setCpuArchitecture_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives setCpuArchitecture calls from Java. The peer and the string are both borrowed,
		/// with DoNotTransfer, before the virtual setter is called.
		/// </summary>
		static void n_SetCpuArchitecture_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cpuArchitecture)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cpuArchitecture = JNIEnv.GetString (native_cpuArchitecture, JniHandleOwnership.DoNotTransfer);
			__this.CpuArchitecture = cpuArchitecture;
		}
#pragma warning restore 0169

		static Delegate cb_getDevice;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getDevice. The name of this method must match the third argument
		/// of the Register attribute on the Device getter.
		/// </summary>
		static Delegate GetGetDeviceHandler ()
		{
			if (cb_getDevice == null)
				cb_getDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDevice);
			return cb_getDevice;
		}

		static IntPtr n_GetDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Device value to Java as a newly created Java string.
			return JNIEnv.NewString (__this.Device);
		}
#pragma warning restore 0169

		static Delegate cb_setDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDevice_Ljava_lang_String_Handler ()
		{
			if (cb_setDevice_Ljava_lang_String_ == null)
				cb_setDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDevice_Ljava_lang_String_);
			return cb_setDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes setDevice from Java into the managed Device setter after converting the argument
		/// to a .NET string.
		/// </summary>
		static void n_SetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string device = JNIEnv.GetString (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Device = device;
		}
#pragma warning restore 0169

		static Delegate cb_getInstructionSets;
#pragma warning disable 0169
		static Delegate GetGetInstructionSetsHandler ()
		{
			// Creates the getInstructionSets delegate on the first request only and returns the
			// cached one after that.
			if (cb_getInstructionSets == null)
				cb_getInstructionSets = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstructionSets);
			return cb_getInstructionSets;
		}

		static IntPtr n_GetInstructionSets (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns InstructionSets as a new Java string whose reference the Java caller takes
			// over.
			return JNIEnv.NewString (__this.InstructionSets);
		}
#pragma warning restore 0169

		static Delegate cb_setInstructionSets_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInstructionSets_Ljava_lang_String_Handler ()
		{
			if (cb_setInstructionSets_Ljava_lang_String_ == null)
				cb_setInstructionSets_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstructionSets_Ljava_lang_String_);
			return cb_setInstructionSets_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setInstructionSets from Java by copying the borrowed string and forwarding it to
		/// the virtual setter.
		/// </summary>
		static void n_SetInstructionSets_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_instructionSets)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string instructionSets = JNIEnv.GetString (native_instructionSets, JniHandleOwnership.DoNotTransfer);
			__this.InstructionSets = instructionSets;
		}
#pragma warning restore 0169

		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			// Builds the getModel delegate once and then reuses it, like the other handlers in
			// this class.
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_getModel;
		}

		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Model value into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.Model);
		}
#pragma warning restore 0169

		static Delegate cb_setModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetModel_Ljava_lang_String_Handler ()
		{
			if (cb_setModel_Ljava_lang_String_ == null)
				cb_setModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModel_Ljava_lang_String_);
			return cb_setModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setModel calls from Java. Neither reference passed in is released here, because
		/// Java still owns both of them.
		/// </summary>
		static void n_SetModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_model)
		{
			global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrotia.Mavapi.Apc.Network.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string model = JNIEnv.GetString (native_model, JniHandleOwnership.DoNotTransfer);
			__this.Model = model;
		}
#pragma warning restore 0169

		public virtual unsafe string AndroidRelease {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='getAndroidRelease' and count(parameter)=0]"
			[Register ("getAndroidRelease", "()Ljava/lang/String;", "GetGetAndroidReleaseHandler")]
			get {
				// The call is virtual for a plain DeviceInfo and non-virtual into DeviceInfo's own
				// method for a managed subclass, which stops a subclass override that calls base
				// from recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAndroidRelease.()Ljava/lang/String;", this, null);
				// Copies the Java string into .NET and deletes the local reference returned by the
				// call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='setAndroidRelease' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAndroidRelease", "(Ljava/lang/String;)V", "GetSetAndroidRelease_Ljava_lang_String_Handler")]
			set {
				// Converts the value to a local Java string that exists only for the duration of
				// the setter call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAndroidRelease.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting the reference in finally keeps local references from building up,
					// even if setAndroidRelease throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string CpuArchitecture {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='getCpuArchitecture' and count(parameter)=0]"
			[Register ("getCpuArchitecture", "()Ljava/lang/String;", "GetGetCpuArchitectureHandler")]
			get {
				// Calls getCpuArchitecture through the shared table, choosing a virtual or
				// non-virtual call in the same way as AndroidRelease.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCpuArchitecture.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='setCpuArchitecture' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCpuArchitecture", "(Ljava/lang/String;)V", "GetSetCpuArchitecture_Ljava_lang_String_Handler")]
			set {
				// Same steps as the AndroidRelease setter: build the Java string, pass it as the
				// only argument, then free the local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCpuArchitecture.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string Device {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='getDevice' and count(parameter)=0]"
			[Register ("getDevice", "()Ljava/lang/String;", "GetGetDeviceHandler")]
			get {
				// Reads the device string from Java, converts it, and releases the returned local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDevice.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='setDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDevice", "(Ljava/lang/String;)V", "GetSetDevice_Ljava_lang_String_Handler")]
			set {
				// Passes the new device string to setDevice and releases its temporary local
				// reference afterward.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDevice.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string InstructionSets {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='getInstructionSets' and count(parameter)=0]"
			[Register ("getInstructionSets", "()Ljava/lang/String;", "GetGetInstructionSetsHandler")]
			get {
				// Reads the instruction-set string as one value, taking it exactly as Java returns
				// it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInstructionSets.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='setInstructionSets' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setInstructionSets", "(Ljava/lang/String;)V", "GetSetInstructionSets_Ljava_lang_String_Handler")]
			set {
				// Sends the whole instruction-set string to Java as a single argument and deletes
				// the temporary reference when the call returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInstructionSets.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string Model {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='getModel' and count(parameter)=0]"
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				// Gets the model string through getModel, and the conversion frees the local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModel.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.apc.network']/class[@name='DeviceInfo']/method[@name='setModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setModel", "(Ljava/lang/String;)V", "GetSetModel_Ljava_lang_String_Handler")]
			set {
				// Passes the model value to setModel. Like every setter here, it creates a local
				// Java string that the finally block deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setModel.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
