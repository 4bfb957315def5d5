/*
 * Passes package and converter arrays to TypeManager.RegisterPackages. Lookup maps a Java type
 * name through TypeManager to a managed Type, returning null when no mapping exists.
 */
namespace Java.Interop {
	
	
	internal class __TypeRegistrations {
	
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
				},
				new System.Converter<string, global::System.Type> [] {
				}
			);
		}
		
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			global::System.String assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (assemblyQualifiedName == null)
				return null;
			return global::System.Type.GetType (assemblyQualifiedName);
		}
	}
}
