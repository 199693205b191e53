/*
 * Abstract base that gives every message argument type a NavigationState property.
 */
using CalvaVio.Forms.Data.Models;

namespace CalvaVio.Forms.Data.Analytics.Args
{
    public abstract class BaseArgs
    {
        public NavigationState NavigationState { get; set; }
    }
}
