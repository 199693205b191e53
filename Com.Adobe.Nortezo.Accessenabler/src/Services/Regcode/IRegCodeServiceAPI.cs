using Android.Runtime;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Regcode {
	/// <summary>
	/// The Java interface RegCodeServiceAPI. The bindings use it only as a type; its invoker wraps
	/// Java objects that implement it.
	/// </summary>
	[Register ("com/adobe/nortezo/accessenabler/services/regcode/RegCodeServiceAPI", "", "Com.Adobe.Nortezo.Accessenabler.Services.Regcode.IRegCodeServiceAPIInvoker")]
	public interface IRegCodeServiceAPI : IJavaObject {
	}
}
