/*
 * Exposes the Java type com/dalrotia/mavapi/apc/network/APCService to .NET as an interface without
 * members.
 */
using System;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi.Apc.Network {
	[Register ("com/dalrotia/mavapi/apc/network/APCService", "", "Com.Dalrotia.Mavapi.Apc.Network.IAPCServiceInvoker")]
	public interface IAPCService : IJavaObject, IDisposable {
	}
}
