/*
 * Exposes a Java class's integer error codes as C# constants, each tied by its Register attribute
 * to the Java static field of the same name. Because they are const, their values are compiled
 * into the calling code, so reading one never goes through JNI, and callers must be rebuilt if a
 * value here changes. The class is abstract and its constructor internal, so code outside this
 * assembly can neither create it nor derive from it. The second type only keeps another name for
 * the same Java class, and its Obsolete flag set to error makes any use of it fail to compile.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;

namespace AlroNo.Android.Harvests.Types
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']"
    [global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/type/HarvestErrorCodes", DoNotGenerateAcw=true)]
    public abstract class HarvestErrorCodes : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NRURLErrorFileDoesNotExist']"
        [Register ("NRURLErrorFileDoesNotExist")]
        public const int NRURLErrorFileDoesNotExist = (int) -1100;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorBadServerResponse']"
        [Register ("NSURLErrorBadServerResponse")]
        public const int NSURLErrorBadServerResponse = (int) -1011;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorBadURL']"
        [Register ("NSURLErrorBadURL")]
        public const int NSURLErrorBadURL = (int) -1000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorCannotConnectToHost']"
        [Register ("NSURLErrorCannotConnectToHost")]
        public const int NSURLErrorCannotConnectToHost = (int) -1004;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorCannotFindHost']"
        [Register ("NSURLErrorCannotFindHost")]
        public const int NSURLErrorCannotFindHost = (int) -1003;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorDNSLookupFailed']"
        [Register ("NSURLErrorDNSLookupFailed")]
        public const int NSURLErrorDNSLookupFailed = (int) -1006;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorRequestBodyStreamExhausted']"
        [Register ("NSURLErrorRequestBodyStreamExhausted")]
        public const int NSURLErrorRequestBodyStreamExhausted = (int) -1021;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorSecureConnectionFailed']"
        [Register ("NSURLErrorSecureConnectionFailed")]
        public const int NSURLErrorSecureConnectionFailed = (int) -1200;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorTimedOut']"
        [Register ("NSURLErrorTimedOut")]
        public const int NSURLErrorTimedOut = (int) -1001;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']/field[@name='NSURLErrorUnknown']"
        [Register ("NSURLErrorUnknown")]
        public const int NSURLErrorUnknown = (int) -1;

        /// <summary>
        /// Internal, so only this assembly can derive from the class. The body is empty because the
        /// type only holds constants.
        /// </summary>
        internal HarvestErrorCodes ()
        {
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestErrorCodes']"
    [Obsolete ("Use the 'HarvestErrorCodes' type. This type will be removed in a future release.", true)]
    [global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/type/HarvestErrorCodes", DoNotGenerateAcw=true)]
    public abstract class HarvestErrorCodesConsts : global::AlroNo.Android.Harvests.Types.HarvestErrorCodes {
        /// <summary>
        /// Private, so no code outside this type can derive from it. Combined with abstract, it can
        /// never be created, and the Obsolete error stops any reference to it.
        /// </summary>
        private HarvestErrorCodesConsts ()
        {
        }
    }
}
