/*
 * Declares the C# form of the Java MavapiScanner$ScannerListener interface and the managed class
 * that implements it for the scanner events. When Java calls onScanComplete or onScanError on that
 * object, the implementor invokes the matching delegate field with the owning scanner as sender.
 * If no delegate is set, the callback is dropped. __IsEmpty tells the event removal code when to
 * unregister the listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi
{
	partial class MavapiScanner
	{
		/// <summary>
		/// The third Register argument names the invoker class used when a Java object implementing
		/// this interface must be wrapped for C#.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrotia/mavapi/MavapiScanner$ScannerListener", "", "Com.Dalrotia.Mavapi.MavapiScanner/IScannerListenerInvoker")]
		public interface IScannerListener : global::Android.Runtime.IJavaObject, IDisposable
		{
			[Register ("onScanComplete", "(Lcom/dalrotia/mavapi/MavapiCallbackData;)V", "GetOnScanComplete_Lcom_dalrotia_mavapi_MavapiCallbackData_Handler:Com.Dalrotia.Mavapi.MavapiScanner/IScannerListenerInvoker, Binding.Droid.Dalrotia")]
			void OnScanComplete (global::Com.Dalrotia.Mavapi.MavapiCallbackData p0);

			[Register ("onScanError", "(Lcom/dalrotia/mavapi/MavapiCallbackData;)V", "GetOnScanError_Lcom_dalrotia_mavapi_MavapiCallbackData_Handler:Com.Dalrotia.Mavapi.MavapiScanner/IScannerListenerInvoker, Binding.Droid.Dalrotia")]
			void OnScanError (global::Com.Dalrotia.Mavapi.MavapiCallbackData p0);

		}

		/// <summary>
		/// The Register name is the Java class that Java sees for this implementor, so it can be
		/// passed to Java as a real listener object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalrotia/mavapi/MavapiScanner_ScannerListenerImplementor")]
		internal sealed class IScannerListenerImplementor : global::Java.Lang.Object, IScannerListener
		{
			object sender;

			/// <summary>
			/// Builds the Java peer in two steps. StartCreateInstance allocates the Java object and
			/// the base takes ownership of its local reference. FinishCreateInstance then runs the
			/// ()V constructor.
			/// </summary>
			public IScannerListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrotia/mavapi/MavapiScanner_ScannerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public fields so the event accessors can combine handlers with += and -=.
			/// </summary>
			public EventHandler<ScanCompleteEventArgs> OnScanCompleteHandler;
			public EventHandler<ScanErrorEventArgs> OnScanErrorHandler;

			public void OnScanComplete (global::Com.Dalrotia.Mavapi.MavapiCallbackData p0)
			{
				// Copied to a local first, so a removal between the null check and the call cannot
				// cause a null dereference.
				var __h = OnScanCompleteHandler;
				if (__h != null)
					__h (sender, new ScanCompleteEventArgs (p0));
			}

			public void OnScanError (global::Com.Dalrotia.Mavapi.MavapiCallbackData p0)
			{
				var __h = OnScanErrorHandler;
				if (__h != null)
					__h (sender, new ScanErrorEventArgs (p0));
			}

			/// <summary>
			/// True only when both fields are null. One subscribed event keeps the listener
			/// registered.
			/// </summary>
			internal static bool __IsEmpty (IScannerListenerImplementor value)
			{
				return value.OnScanCompleteHandler == null && value.OnScanErrorHandler == null;
			}
		}
	}
}
