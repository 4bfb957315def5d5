/*
 * Binds a Java data-access interface for AntivirusPackageInfo records so C# code can read all
 * records, look one up or delete by package name, delete a given record, and insert or update
 * records as an array or a list. Each member's Register attribute names the Java method, its JNI
 * signature and a handler on the invoker type, which carries calls between the two runtimes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalrotia.Mavapi.Apc.DB
{
	/// <summary>
	/// The third argument names the invoker class that wraps a Java object implementing this
	/// interface when it is handed to C#.
	/// </summary>
	[Register("com/dalrotia/mavapi/apc/db/AntivirusPackageInfoDao", "", "Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker")]
	public interface IAntivirusPackageInfoDao : IJavaObject, IDisposable
	{
		/// <summary>
		/// The Java getAll method returns a java.util.List, which the binding exposes as an IList
		/// of records.
		/// </summary>
		IList<AntivirusPackageInfo> All { [global::Android.Runtime.Register("getAll", "()Ljava/util/List;", "GetGetAllHandler:Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker, Binding.Droid.Dalrotia")]get; }

		[Register("delete", "(Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V", "GetDelete_Lcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler:Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker, Binding.Droid.Dalrotia")]
		void Delete(AntivirusPackageInfo p0);

		[Register("deleteByPackageName", "(Ljava/lang/String;)V", "GetDeleteByPackageName_Ljava_lang_String_Handler:Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker, Binding.Droid.Dalrotia")]
		void DeleteByPackageName(string p0);

		[Register("getPackageInfo", "(Ljava/lang/String;)Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;", "GetGetPackageInfo_Ljava_lang_String_Handler:Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker, Binding.Droid.Dalrotia")]
		AntivirusPackageInfo GetPackageInfo(string p0);

		/// <summary>
		/// The Java insert method is overloaded on array and List, so each overload has its own
		/// signature and handler; params lets callers pass records one by one.
		/// </summary>
		[Register("insert", "([Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V", "GetInsert_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler:Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker, Binding.Droid.Dalrotia")]
		void Insert(params AntivirusPackageInfo[] p0);

		[Register("insert", "(Ljava/util/List;)V", "GetInsert_Ljava_util_List_Handler:Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker, Binding.Droid.Dalrotia")]
		void Insert(System.Collections.Generic.IList<Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo> p0);

		/// <summary>
		/// Update follows the same two-overload pattern as Insert.
		/// </summary>
		[Register("update", "([Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V", "GetUpdate_arrayLcom_dalrotia_mavapi_apc_db_AntivirusPackageInfo_Handler:Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker, Binding.Droid.Dalrotia")]
		void Update(params AntivirusPackageInfo[] p0);

		[Register("update", "(Ljava/util/List;)V", "GetUpdate_Ljava_util_List_Handler:Com.Dalrotia.Mavapi.Apc.DB.IAntivirusPackageInfoDaoInvoker, Binding.Droid.Dalrotia")]
		void Update(System.Collections.Generic.IList<Com.Dalrotia.Mavapi.Apc.DB.AntivirusPackageInfo> p0);
	}
}
