/*
 * Binds a Java callback interface whose one method, requiredEngineUpdate, takes two strings and
 * reaches C# implementations through the named invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi
{
	[Register("com/dalrotia/mavapi/MavapiUpdaterCallbacks", "", "Com.Dalrotia.Mavapi.IMavapiUpdaterCallbacksInvoker")]
	public interface IMavapiUpdaterCallbacks : IJavaObject, IDisposable
	{
		[Register("requiredEngineUpdate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequiredEngineUpdate_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalrotia.Mavapi.IMavapiUpdaterCallbacksInvoker, Binding.Droid.Dalrotia")]
		void RequiredEngineUpdate(string p0, string p1);
	}
}
