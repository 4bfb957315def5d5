/*
 * Turns the Java scanner-listener callbacks into the C# events ScanComplete and ScanError, which
 * share one listener object. That object is held only through weak_implementor_SetScannerListener.
 * The first handler added creates an IScannerListenerImplementor and registers it through
 * SetScannerListener, and later handlers are attached to the same object. When removing handlers
 * leaves both handler lists empty, the Java listener is cleared by passing null. Each event-args
 * class carries the MavapiCallbackData from Java unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi
{
    public partial class MavapiScanner
    {
        /// <summary>
        /// Shared by both events. It is a weak reference, so this field alone does not keep the
        /// implementor alive.
        /// </summary>
        WeakReference weak_implementor_SetScannerListener;

        public event EventHandler<ScanCompleteEventArgs> ScanComplete
        {
            add
            {
                // Reuses a live implementor, or creates one with
                // __CreateIScannerListenerImplementor and passes it to SetScannerListener, then
                // adds the handler.
                Java.Interop.EventHelper.AddEventHandler<IScannerListener, IScannerListenerImplementor>(
                    ref weak_implementor_SetScannerListener,
                    __CreateIScannerListenerImplementor,
                    SetScannerListener,
                    (__h) => __h.OnScanCompleteHandler += value);
            }
            remove
            {
                // Removes the handler first. If __IsEmpty then reports that neither event has
                // handlers, the Java listener is cleared with SetScannerListener(null).
                Java.Interop.EventHelper.RemoveEventHandler<IScannerListener, IScannerListenerImplementor>(
                    ref weak_implementor_SetScannerListener,
                    IScannerListenerImplementor.__IsEmpty,
                    (__v) => SetScannerListener(null),
                    (__h) => __h.OnScanCompleteHandler -= value);
            }
        }

        public event EventHandler<ScanErrorEventArgs> ScanError
        {
            add
            {
                // Uses the same implementor as ScanComplete. Subscribing here after ScanComplete
                // therefore adds to the existing object and does not register a second Java
                // listener.
                Java.Interop.EventHelper.AddEventHandler<IScannerListener, IScannerListenerImplementor>(
                    ref weak_implementor_SetScannerListener,
                    __CreateIScannerListenerImplementor,
                    SetScannerListener,
                    (__h) => __h.OnScanErrorHandler += value);
            }
            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IScannerListener, IScannerListenerImplementor>(
                    ref weak_implementor_SetScannerListener,
                    IScannerListenerImplementor.__IsEmpty,
                    (__v) => SetScannerListener(null),
                    (__h) => __h.OnScanErrorHandler -= value);
            }
        }

        /// <summary>
        /// Passes this scanner as the sender, so handlers receive the MavapiScanner rather than the
        /// implementor.
        /// </summary>
        IScannerListenerImplementor __CreateIScannerListenerImplementor ()
        {
            return new IScannerListenerImplementor (this);
        }

        /// <summary>
        /// Wraps the data passed to onScanComplete. P0 is null when Java passes null.
        /// </summary>
        public class ScanCompleteEventArgs : EventArgs
        {
            public ScanCompleteEventArgs(MavapiCallbackData p0) {
                this.p0 = p0;
            }
			MavapiCallbackData p0;
			public MavapiCallbackData P0 {
				get { return p0; }
			}
        }

        /// <summary>
        /// Wraps the data passed to onScanError, following the same pattern as
        /// ScanCompleteEventArgs.
        /// </summary>
        public class ScanErrorEventArgs : EventArgs
        {
            public ScanErrorEventArgs(MavapiCallbackData p0) {
                this.p0 = p0;
            }
			MavapiCallbackData p0;
			public MavapiCallbackData P0 {
				get { return p0; }
			}
        }
    }
}
