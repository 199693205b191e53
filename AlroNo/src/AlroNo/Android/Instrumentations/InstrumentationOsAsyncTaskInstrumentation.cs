using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations
{
}
