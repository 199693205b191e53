/*
 * Hands out one shared AccessEnablerSDK, built lazily as an AccessEnablerImpl on the first read of
 * Instance, and throws NotImplementedException if that value is null.
 */
using System;
using System.Threading;

namespace AccessEnablerXamarin
{
    public static class AccessEnabler
	{
		public static AccessEnablerSDK Instance
		{
			get
			{
				AccessEnablerSDK ret = Implementation.Value;
				if (ret == null)
				{
					throw NotImplementedInReferenceAssembly();
				}
				return ret;
			}
		}
		/// <summary>
		/// With PublicationOnly, racing first readers may each run CreateInstance, but only one
		/// result is kept for all of them, and a factory exception is not cached, so later reads
		/// retry.
		/// </summary>
		static Lazy<AccessEnablerSDK> Implementation = new Lazy<AccessEnablerSDK>(() => CreateInstance(),
			System.Threading.LazyThreadSafetyMode.PublicationOnly);

        private static AccessEnablerSDK CreateInstance()
		{
			var ret = new AccessEnablerImpl();
			return ret;
		}

		internal static Exception NotImplementedInReferenceAssembly()
		{
			return new NotImplementedException(
				"This functionality is not implemented in the portable version of this assembly.  You should reference the " +
				"AccessEnabler NuGet package from your main application project in order to reference the platform-specific implementation.");
		}
	}
}
