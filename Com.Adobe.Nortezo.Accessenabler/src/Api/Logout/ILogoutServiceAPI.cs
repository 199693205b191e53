using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Logout {
	/// <summary>
	/// The Java interface LogoutServiceAPI. The bindings use it only as a type; its invoker wraps
	/// Java objects that implement it.
	/// </summary>
	[Register ("com/adobe/nortezo/accessenabler/api/logout/LogoutServiceAPI", "", "Com.Adobe.Nortezo.Accessenabler.Api.Logout.ILogoutServiceAPIInvoker")]
	public interface ILogoutServiceAPI : IJavaObject {
	}
}
