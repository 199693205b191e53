/*
 * Declares a managed view of a Java interface with one read-only string, the platform identifier
 * token, which the getter fetches by calling getPlatformIdentifierToken in Java.
 */
using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon {

	[Register ("com/adobe/nortezo/accessenabler/api/utils/amazon/PlatformIdentifierService", "", "Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.IPlatformIdentifierServiceInvoker")]
	public interface IPlatformIdentifierService : IJavaObject {

		string PlatformIdentifierToken {
			[Register ("getPlatformIdentifierToken", "()Ljava/lang/String;", "GetGetPlatformIdentifierTokenHandler:Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.IPlatformIdentifierServiceInvoker, AccessEnabler.Android")]
			get;
		}

	}
}
