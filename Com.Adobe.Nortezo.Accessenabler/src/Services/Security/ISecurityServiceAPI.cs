using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Security {
	/// <summary>
	/// The Java interface SecurityServiceAPI. The bindings use it only as a type; its invoker wraps
	/// Java objects that implement it.
	/// </summary>
	[Register ("com/adobe/nortezo/accessenabler/services/security/SecurityServiceAPI", "", "Com.Adobe.Nortezo.Accessenabler.Services.Security.ISecurityServiceAPIInvoker")]
	public interface ISecurityServiceAPI : IJavaObject {
	}
}
