using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Profile {
	/// <summary>
	/// The Java interface UserProfileServiceAPI. The bindings use it only as a type; its invoker wraps
	/// Java objects that implement it.
	/// </summary>
	[Register ("com/adobe/nortezo/accessenabler/api/profile/UserProfileServiceAPI", "", "Com.Adobe.Nortezo.Accessenabler.Api.Profile.IUserProfileServiceAPIInvoker")]
	public interface IUserProfileServiceAPI : IJavaObject {
	}
}
