using System;
using Android.Runtime;

namespace AlroNo.Android.Instrumentations
{
	#region TraceAttribute.cs bindings

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='Trace']"
	[global::Android.Runtime.Annotation ("com.newrelic.agent.android.instrumentation.Trace")]
	public class TraceAttribute : global::System.Attribute {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='Trace']/method[@name='metricName' and count(parameter)=0]"
		[Register ("metricName")]
		public string MetricName {
			// Maps to the annotation element named in Register. That name must stay unchanged.
			get;
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation']/class[@name='Trace']/method[@name='skipTransactionTrace' and count(parameter)=0]"
		[Register ("skipTransactionTrace")]
		public bool SkipTransactionTrace {
			// Left unset, this is false.
			get;
			set;
		}
	}

	#endregion
}
