/*
 * Tells the Android runtime how to map Java class names in the com/elnonix/push/fcm package to the
 * managed wrapper types. RegisterPackages installs one lookup function for that package prefix. On
 * its first use the function builds a table of "java/Name:Managed.Name" pairs, then resolves the
 * managed name with Type.GetType. Unknown classes give null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_elnonix_push_fcm_mappings;

		/// <summary>
		/// Registers a single lookup for the Java package "com/elnonix/push/fcm".
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{ "com/elnonix/push/fcm" },
					new Converter<string, Type>[]{ lookup_com_elnonix_push_fcm_package }
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var methodType = TypeManager.LookupTypeMapping (mappings, javaType);
			return methodType != null ? Type.GetType (methodType) : null;
		}

		static Type lookup_com_elnonix_push_fcm_package (string klass)
		{
			// Built on the first lookup and kept for every later one.
			if (package_com_elnonix_push_fcm_mappings == null)
				package_com_elnonix_push_fcm_mappings = new string[] {
					"com/elnonix/push/fcm/AirshipFirebaseInstanceIdService:ElnoNix.Push.Fcm.AirshipFirebaseInstanceIdService",
					"com/elnonix/push/fcm/AirshipFirebaseIntegration:ElnoNix.Push.Fcm.AirshipFirebaseIntegration",
					"com/elnonix/push/fcm/AirshipFirebaseMessagingService:ElnoNix.Push.Fcm.AirshipFirebaseMessagingService",
					"com/elnonix/push/fcm/BuildConfig:ElnoNix.Push.Fcm.BuildConfig",
					"com/elnonix/push/fcm/FcmPushProvider:ElnoNix.Push.Fcm.FcmPushProvider",
				};
			return Lookup (package_com_elnonix_push_fcm_mappings, klass);
		}
	}
}
