// Stand-in for Android and its Java VM (Xamarin's Mono.Android): java.lang and java.io.
// A managed peer holds a handle into JavaVM's table; the boxed values, File and the Android
// classes of this stand-in are their own Java objects.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        IntPtr handle;

        /// <summary>An object made in managed code is its own Java object.</summary>
        public Object() { handle = JavaVM.NewRef(this); }

        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle => handle;
        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { handle = JavaVM.Attach(this, value, transfer); }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            var peer = JavaVM.PeerOf<T>(JavaVM.Resolve(handle));
            JNIEnv.Release(handle, transfer);
            return peer;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            JavaVM.DeleteRef(handle);
            handle = IntPtr.Zero;
        }
    }

    public class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;

        protected Throwable(string message) : base(message) { handle = JavaVM.NewRef(this); }

        public Throwable(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle => handle;
        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();

        /// <summary>The message of the Java exception this peer stands for.</summary>
        public override string Message =>
            handle != IntPtr.Zero && JavaVM.Resolve(handle) is System.Exception java && java != this ? java.Message : base.Message;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { handle = JavaVM.Attach(this, value, transfer); }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            JavaVM.DeleteRef(handle);
            handle = IntPtr.Zero;
        }
    }

    public class Exception : Throwable
    {
        protected Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public sealed class Integer : Object
    {
        readonly int value;
        public Integer(int value) { this.value = value; }
        public int IntValue() => value;
        public static string ToHexString(int i) => Convert.ToString(i, 16);
    }

    public sealed class Long : Object
    {
        readonly long value;
        public Long(long value) { this.value = value; }
        public long LongValue() => value;
    }

    public sealed class Boolean : Object
    {
        readonly bool value;
        public Boolean(bool value) { this.value = value; }
        public bool BooleanValue() => value;
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        /// <summary>
        /// Path keeps the string exactly as given, while java.io.File normalizes it, so a doubled
        /// or trailing separator, as in "a//b/", comes back from its path getter as "a/b".
        /// </summary>
        public File(string path) { Path = path; }
        public string Path { get; }
    }
}
