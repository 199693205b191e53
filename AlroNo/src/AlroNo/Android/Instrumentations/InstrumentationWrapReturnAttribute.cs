using System;
using Android.Runtime;

namespace AlroNo.Android.Instrumentations
{
	#region WrapReturnAttribute.cs bindings

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='WrapReturn']"
	[global::Android.Runtime.Annotation ("com.newrelic.agent.android.instrumentation.WrapReturn")]
	public class WrapReturnAttribute : global::System.Attribute {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='WrapReturn']/method[@name='className' and count(parameter)=0]"
		[Register ("className")]
		public string ClassName {
			// Each property maps to the annotation element named in its Register attribute. That
			// name must stay as it is, even if the property is renamed.
			get;
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='WrapReturn']/method[@name='methodDesc' and count(parameter)=0]"
		[Register ("methodDesc")]
		public string MethodDesc {
			// Read together with ClassName and MethodName to pick out one method.
			get;
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='WrapReturn']/method[@name='methodName' and count(parameter)=0]"
		[Register ("methodName")]
		public string MethodName {
			get;
			set;
		}
	}

	#endregion
}
