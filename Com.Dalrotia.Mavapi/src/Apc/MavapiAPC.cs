/*
 * Exposes a Java package-query service to C# through JNI. Static calls start the service with an
 * application context, a key and a completion callback, report whether it is ready, and
 * synchronously query a list of package names for a map of Result objects. The calls share one
 * path: managed arguments become JNI local references, the Java member is invoked by its name and
 * signature through the shared peer-members table, the return value is wrapped, and any local
 * references are released in finally blocks. The nested types wrap the callback interface, an
 * exception carrying an integer code, and the per-package Result. Their registered getters,
 * setters and callbacks let Java reach managed overrides through lazily cached native delegates.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Apc
{
	/// <summary>
	/// DoNotGenerateAcw = true tells the binding runtime that the Java class already exists, so no
	/// Java wrapper class is produced and this type only forwards calls to it.
	/// </summary>
	[Register("com/dalrotia/mavapi/apc/MavapiAPC", DoNotGenerateAcw = true)]
	public sealed class MavapiAPC : Java.Lang.Object
	{
		/// <summary>
		/// Every static call below looks up its Java member here by a "name.signature" string, so
		/// each string must match the Java method exactly or the lookup fails when the call is
		/// made.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/apc/MavapiAPC", typeof(MavapiAPC));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java reference; with no public constructor, instances of this
		/// class only come from Java.
		/// </summary>
		internal MavapiAPC(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public static unsafe bool IsInitialized
		{
			[Register("isInitialized", "()Z", "GetIsInitializedHandler")]
			get
			{
				// The Java method takes no arguments, so null is passed instead of an argument
				// block.
				return _members.StaticMethods.InvokeBooleanMethod("isInitialized.()Z", null);
			}
		}

		[Register("initialize", "(Landroid/content/Context;Ljava/lang/String;Lcom/dalrotia/mavapi/apc/MavapiAPC$InitializationCallback;)V", "")]
		public static unsafe void Initialize(Context appContext, string apiKey, IInitializationCallback callback)
		{
			// The key's local reference is created before the try so that the finally block
			// releases it even when the Java call throws.
			IntPtr nativeApiKey = JNIEnv.NewString(apiKey);
			try
			{
				// The stack-allocated argument block lives only for this call; a null context or
				// callback is sent to Java as null through IntPtr.Zero.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(appContext == null ? IntPtr.Zero : appContext.Handle);
				args[1] = new JniArgumentValue(nativeApiKey);
				// The callback's Handle is passed, so it must be backed by a Java object; Java
				// later reports completion by calling onFinished on it with a boolean.
				args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod("initialize.(Landroid/content/Context;Ljava/lang/String;Lcom/dalrotia/mavapi/apc/MavapiAPC$InitializationCallback;)V", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeApiKey);
			}
		}

		[Register("queryAPKsSync", "(Ljava/util/List;)Ljava/util/Map;", "")]
		public static unsafe IDictionary<string, Result> QueryAPKsSync(IList<string> packageNames)
		{
			// The managed list is copied into a new Java list held by a local reference, which the
			// finally block deletes after the call returns.
			IntPtr nativePackageNames = JavaList<string>.ToLocalJniHandle(packageNames);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativePackageNames);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("queryAPKsSync.(Ljava/util/List;)Ljava/util/Map;", args);
				// TransferLocalRef hands the returned map reference to the dictionary wrapper, so
				// it is not deleted here; entries read through the wrapper come back as string
				// keys and Result peers.
				return JavaDictionary<string, Result>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativePackageNames);
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type, which is used when a Java
		/// implementation of this interface has to be seen from C#.
		/// </summary>
		[Register("com/dalrotia/mavapi/apc/MavapiAPC$InitializationCallback", "", "Com.Dalrotia.Mavapi.Apc.MavapiAPC/IInitializationCallbackInvoker")]
		public interface IInitializationCallback : IJavaObject, IDisposable
		{
			/// <summary>
			/// When Java calls onFinished on a managed implementation, the connector routes it
			/// through GetOnFinished_ZHandler and n_OnFinished_Z in the invoker to this method.
			/// </summary>
			[Register("onFinished", "(Z)V", "GetOnFinished_ZHandler:Com.Dalrotia.Mavapi.Apc.MavapiAPC/IInitializationCallbackInvoker, Binding.Droid.Dalrotia")]
			void OnFinished(bool p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface, so C# code can call
		/// onFinished on it through JNI.
		/// </summary>
		[Register("com/dalrotia/mavapi/apc/MavapiAPC$InitializationCallback", DoNotGenerateAcw = true)]
		internal class IInitializationCallbackInvoker : Java.Lang.Object, IInitializationCallback, IJavaObject, IDisposable
		{
			internal static readonly JniPeerMembers _members = new JniPeerMembers("com/dalrotia/mavapi/apc/MavapiAPC$InitializationCallback", typeof(IInitializationCallbackInvoker));

			/// <summary>
			/// Shared by all instances and built once, so the registered native method keeps
			/// pointing at a live delegate.
			/// </summary>
			private static Delegate cb_onFinished_Z;

			/// <summary>
			/// Global reference to the wrapped object's runtime class rather than the interface; it
			/// serves the method-ID lookup and ThresholdClass, and Dispose releases it.
			/// </summary>
			private IntPtr class_ref;
			/// <summary>
			/// Cached per instance on the first OnFinished call; it stays valid while class_ref is
			/// held.
			/// </summary>
			private IntPtr id_onFinished_Z;

			private static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument, so a handle of the wrong type
			/// throws InvalidCastException before any wrapper exists. The class reference from
			/// GetObjectClass is local and only lasts for the current native frame, so it is
			/// promoted to a global reference and the local one is deleted.
			/// </summary>
			public IInitializationCallbackInvoker(IntPtr handle, JniHandleOwnership transfer)
				: base(Validate(handle), transfer)
			{
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// Maps a handle to an IInitializationCallback, reusing the existing managed object
			/// when the handle already belongs to one.
			/// </summary>
			public static IInitializationCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IInitializationCallback>(handle, transfer);
			}

			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				{
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.dalrotia.mavapi.apc.MavapiAPC.InitializationCallback"));
				}
				return handle;
			}

			protected override void Dispose(bool disposing)
			{
				// The zero check and the reset mean that disposing more than once releases the
				// global reference a single time.
				if (class_ref != IntPtr.Zero)
				{
					JNIEnv.DeleteGlobalRef(class_ref);
				}
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			private static Delegate GetOnFinished_ZHandler()
			{
				if (cb_onFinished_Z == null)
				{
					// Created on the first request only; the static field keeps the delegate from
					// being collected while Java still holds it.
					cb_onFinished_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_OnFinished_Z));
				}
				return cb_onFinished_Z;
			}

			/// <summary>
			/// Java invokes this entry point; DoNotTransfer leaves the reference to the calling
			/// native frame, and the managed object it finds is the C# implementation whose
			/// OnFinished then runs.
			/// </summary>
			private static void n_OnFinished_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				IInitializationCallback callback = Java.Lang.Object.GetObject<IInitializationCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				callback.OnFinished(p0);
			}

			public unsafe void OnFinished(bool p0)
			{
				if (id_onFinished_Z == IntPtr.Zero)
				{
					// Resolved against the object's actual class, so the ID matches whichever Java
					// class implements the interface.
					id_onFinished_Z = JNIEnv.GetMethodID(class_ref, "onFinished", "(Z)V");
				}
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(p0);
				JNIEnv.CallVoidMethod(Handle, id_onFinished_Z, args);
			}
		}

		[Register("com/dalrotia/mavapi/apc/MavapiAPC$MavapiAPCException", DoNotGenerateAcw = true)]
		public class MavapiAPCException : Java.Lang.Exception
		{
			/// <summary>
			/// Peer table for the exception type; the constructors and Code look up their Java
			/// members through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/apc/MavapiAPC$MavapiAPCException", typeof(MavapiAPCException));

			private static Delegate cb_getCode;

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java exception reference without creating a new Java object.
			/// </summary>
			protected MavapiAPCException(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(ILjava/lang/String;)V", "")]
			public unsafe MavapiAPCException(int code, string message)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means Java constructed the object and is activating
				// this managed peer; returning here avoids creating a second Java instance.
				if (Handle != IntPtr.Zero)
				{
					return;
				}
				IntPtr nativeMessage = JNIEnv.NewString(message);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[2];
					args[0] = new JniArgumentValue(code);
					args[1] = new JniArgumentValue(nativeMessage);
					// Passing GetType() lets a managed subclass get its own Java class. The handle
					// is attached between StartCreateInstance and FinishCreateInstance so that
					// this peer is already registered if the Java constructor calls overridden
					// members such as getCode.
					JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;)V", GetType(), args);
					// TransferLocalRef makes this object the owner of the new reference, turning
					// it into its own long-lived handle.
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;)V", this, args);
				}
				finally
				{
					// Only this call's local reference to the message is released; the Java
					// exception keeps whatever it stored.
					JNIEnv.DeleteLocalRef(nativeMessage);
				}
			}

			[Register(".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe MavapiAPCException(string message)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same two-step creation as the coded constructor, but the Java constructor
				// receives only the message.
				if (Handle != IntPtr.Zero)
				{
					return;
				}
				IntPtr nativeMessage = JNIEnv.NewString(message);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeMessage);
					JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), args);
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeMessage);
				}
			}

			private static Delegate GetGetCodeHandler()
			{
				if (cb_getCode == null)
				{
					cb_getCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetCode));
				}
				return cb_getCode;
			}

			private static int n_GetCode(IntPtr jnienv, IntPtr native__this)
			{
				// Java-to-managed path for getCode on a managed subclass that overrides Code;
				// DoNotTransfer leaves ownership of native__this with the caller.
				MavapiAPCException exception = Java.Lang.Object.GetObject<MavapiAPCException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return exception.Code;
			}

			public virtual unsafe int Code
			{
				[Register("getCode", "()I", "GetGetCodeHandler")]
				get
				{
					// Calls getCode on the Java object; the property is virtual, so a managed
					// override is reached from Java through GetGetCodeHandler.
					return _members.InstanceMethods.InvokeVirtualInt32Method("getCode.()I", this, null);
				}
			}
		}

		[Register("com/dalrotia/mavapi/apc/MavapiAPC$Result", DoNotGenerateAcw = true)]
		public class Result : Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/apc/MavapiAPC$Result", typeof(Result));

			/// <summary>
			/// One delegate per Java accessor, each built lazily by its handler on first request
			/// and kept so its native registration stays alive.
			/// </summary>
			private static Delegate cb_getDetection;
			private static Delegate cb_setDetection_Ljava_lang_String_;
			private static Delegate cb_getPkgName;
			private static Delegate cb_setPkgName_Ljava_lang_String_;
			private static Delegate cb_getStatus;
			private static Delegate cb_setStatus_I;

			/// <summary>
			/// Clean, Infected and Unknown are status codes read from Java static int fields on
			/// every access and not cached here; compare Status against them instead of against
			/// literal numbers.
			/// </summary>
			[Register("CLEAN")]
			public static int Clean
			{
				get { return _members.StaticFields.GetInt32Value("CLEAN.I"); }
				// Writes the Java static field itself, so the new value is visible to every later
				// reader on both sides.
				set { _members.StaticFields.SetValue("CLEAN.I", value); }
			}

			[Register("INFECTED")]
			public static int Infected
			{
				get { return _members.StaticFields.GetInt32Value("INFECTED.I"); }
				set { _members.StaticFields.SetValue("INFECTED.I", value); }
			}

			[Register("UNKNOWN")]
			public static int Unknown
			{
				get { return _members.StaticFields.GetInt32Value("UNKNOWN.I"); }
				set { _members.StaticFields.SetValue("UNKNOWN.I", value); }
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected Result(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(Ljava/lang/String;I)V", "")]
			public unsafe Result(string pkgName, int status)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the exception constructors: an attached handle means Java
				// created this object and only the managed peer is being set up.
				if (Handle != IntPtr.Zero)
				{
					return;
				}
				IntPtr nativePkgName = JNIEnv.NewString(pkgName);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[2];
					args[0] = new JniArgumentValue(nativePkgName);
					args[1] = new JniArgumentValue(status);
					// Creation is split in the same way as for the exception, so the peer is
					// registered before the Java constructor can call back into overridden
					// accessors.
					JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;I)V", GetType(), args);
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;I)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativePkgName);
				}
			}

			[Register(".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
			public unsafe Result(string pkgName, int status, string detection)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
				{
					return;
				}
				// Both strings become local references that are released together in the finally
				// block once the Java constructor has run.
				IntPtr nativePkgName = JNIEnv.NewString(pkgName);
				IntPtr nativeDetection = JNIEnv.NewString(detection);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[3];
					args[0] = new JniArgumentValue(nativePkgName);
					args[1] = new JniArgumentValue(status);
					args[2] = new JniArgumentValue(nativeDetection);
					JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ILjava/lang/String;)V", GetType(), args);
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ILjava/lang/String;)V", this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativePkgName);
					JNIEnv.DeleteLocalRef(nativeDetection);
				}
			}

			private static Delegate GetGetDetectionHandler()
			{
				if (cb_getDetection == null)
				{
					cb_getDetection = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDetection));
				}
				return cb_getDetection;
			}

			private static IntPtr n_GetDetection(IntPtr jnienv, IntPtr native__this)
			{
				Result result = Java.Lang.Object.GetObject<Result>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString returns a fresh local reference that becomes the Java method's return
				// value, which Java then owns.
				return JNIEnv.NewString(result.Detection);
			}

			private static Delegate GetSetDetection_Ljava_lang_String_Handler()
			{
				if (cb_setDetection_Ljava_lang_String_ == null)
				{
					cb_setDetection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDetection_Ljava_lang_String_));
				}
				return cb_setDetection_Ljava_lang_String_;
			}

			private static void n_SetDetection_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_detection)
			{
				Result result = Java.Lang.Object.GetObject<Result>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string argument belongs to the caller, so it is copied with DoNotTransfer
				// and not deleted here.
				string detection = JNIEnv.GetString(native_detection, JniHandleOwnership.DoNotTransfer);
				result.Detection = detection;
			}

			public virtual unsafe string Detection
			{
				[Register("getDetection", "()Ljava/lang/String;", "GetGetDetectionHandler")]
				get
				{
					JniObjectReference value = _members.InstanceMethods.InvokeVirtualObjectMethod("getDetection.()Ljava/lang/String;", this, null);
					// TransferLocalRef copies the Java string into a managed string and then
					// deletes the local reference.
					return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register("setDetection", "(Ljava/lang/String;)V", "GetSetDetection_Ljava_lang_String_Handler")]
				set
				{
					// The managed value becomes a local reference only for the duration of the
					// setDetection call.
					IntPtr nativeValue = JNIEnv.NewString(value);
					try
					{
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						args[0] = new JniArgumentValue(nativeValue);
						_members.InstanceMethods.InvokeVirtualVoidMethod("setDetection.(Ljava/lang/String;)V", this, args);
					}
					finally
					{
						JNIEnv.DeleteLocalRef(nativeValue);
					}
				}
			}

			private static Delegate GetGetPkgNameHandler()
			{
				if (cb_getPkgName == null)
				{
					cb_getPkgName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPkgName));
				}
				return cb_getPkgName;
			}

			private static IntPtr n_GetPkgName(IntPtr jnienv, IntPtr native__this)
			{
				Result result = Java.Lang.Object.GetObject<Result>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new Java string copied from the managed PkgName, as the Java getter
				// expects.
				return JNIEnv.NewString(result.PkgName);
			}

			private static Delegate GetSetPkgName_Ljava_lang_String_Handler()
			{
				if (cb_setPkgName_Ljava_lang_String_ == null)
				{
					cb_setPkgName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPkgName_Ljava_lang_String_));
				}
				return cb_setPkgName_Ljava_lang_String_;
			}

			private static void n_SetPkgName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pkgName)
			{
				Result result = Java.Lang.Object.GetObject<Result>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming reference is copied, not taken over, before the managed setter
				// runs.
				string pkgName = JNIEnv.GetString(native_pkgName, JniHandleOwnership.DoNotTransfer);
				result.PkgName = pkgName;
			}

			public virtual unsafe string PkgName
			{
				[Register("getPkgName", "()Ljava/lang/String;", "GetGetPkgNameHandler")]
				get
				{
					JniObjectReference value = _members.InstanceMethods.InvokeVirtualObjectMethod("getPkgName.()Ljava/lang/String;", this, null);
					// The value is copied to a managed string and its local reference is freed at
					// once.
					return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register("setPkgName", "(Ljava/lang/String;)V", "GetSetPkgName_Ljava_lang_String_Handler")]
				set
				{
					// The new name is passed as a local reference and deleted after setPkgName
					// returns, even if it throws.
					IntPtr nativeValue = JNIEnv.NewString(value);
					try
					{
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						args[0] = new JniArgumentValue(nativeValue);
						_members.InstanceMethods.InvokeVirtualVoidMethod("setPkgName.(Ljava/lang/String;)V", this, args);
					}
					finally
					{
						JNIEnv.DeleteLocalRef(nativeValue);
					}
				}
			}

			private static Delegate GetGetStatusHandler()
			{
				if (cb_getStatus == null)
				{
					cb_getStatus = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetStatus));
				}
				return cb_getStatus;
			}

			private static int n_GetStatus(IntPtr jnienv, IntPtr native__this)
			{
				Result result = Java.Lang.Object.GetObject<Result>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Lets Java read Status from a managed subclass that overrides it.
				return result.Status;
			}

			private static Delegate GetSetStatus_IHandler()
			{
				if (cb_setStatus_I == null)
				{
					cb_setStatus_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetStatus_I));
				}
				return cb_setStatus_I;
			}

			private static void n_SetStatus_I(IntPtr jnienv, IntPtr native__this, int status)
			{
				Result result = Java.Lang.Object.GetObject<Result>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java int arrives unchanged and goes straight to the managed setter.
				result.Status = status;
			}

			public virtual unsafe int Status
			{
				[Register("getStatus", "()I", "GetGetStatusHandler")]
				get
				{
					// The getter takes no arguments, so null is passed instead of an argument
					// block.
					return _members.InstanceMethods.InvokeVirtualInt32Method("getStatus.()I", this, null);
				}
				[Register("setStatus", "(I)V", "GetSetStatus_IHandler")]
				set
				{
					// An int travels by value with no JNI reference, so this setter needs no
					// try/finally cleanup, unlike the string setters.
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setStatus.(I)V", this, args);
				}
			}
		}
	}
}
