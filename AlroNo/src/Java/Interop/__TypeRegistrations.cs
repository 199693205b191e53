/*
 * Resolves Java class names in 23 Java packages to the managed types that wrap them.
 * RegisterPackages hands TypeManager parallel arrays of package paths and converter delegates, so
 * a request for a class in a package is routed to that package's converter. Each converter builds
 * its package's "javaName:managedName" table on its first call, caches it in a static field, and
 * passes it with the class name to Lookup. Lookup asks TypeManager for the managed name and turns
 * it into a Type, giving null when either step finds nothing. The converters are reached only
 * through that registration, so nothing resolves here before RegisterPackages runs.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// All members are static, so the class is used without instances. It keeps one lazily filled
	/// table per package, together with the converter that fills and reads it.
	/// </summary>
	class __TypeRegistrations {
		/// <summary>
		/// Each of these 23 fields starts out null and is assigned by exactly one converter below,
		/// the first time that converter runs. After that, the same array is reused for every
		/// lookup in that package. An entry has the form "javaName:managedName", where the Java
		/// side uses slashes between package segments and "$" before a nested class name; for
		/// example, "…/stats/TicToc" pairs with "AlroNo.Android.Stats.TicToc". A package that is
		/// never queried never allocates its table.
		/// </summary>
		static string[] package_com_newrelic_agent_android_activity_mappings;

		static string[] package_com_newrelic_agent_android_activity_config_mappings;

		/// <summary>
		/// Holds only classes that sit directly in the root agent package. Classes in its
		/// subpackages, such as the activity ones, are not listed here but in their own fields.
		/// </summary>
		static string[] package_com_newrelic_agent_android_mappings;

		static string[] package_com_newrelic_agent_android_api_common_mappings;

		static string[] package_com_newrelic_agent_android_api_v1_mappings;

		static string[] package_com_newrelic_agent_android_background_mappings;

		static string[] package_com_newrelic_agent_android_harvest_mappings;

		static string[] package_com_newrelic_agent_android_harvest_type_mappings;

		static string[] package_com_newrelic_agent_android_instrumentation_mappings;

		static string[] package_com_newrelic_agent_android_instrumentation_httpclient_mappings;

		static string[] package_com_newrelic_agent_android_instrumentation_io_mappings;

		static string[] package_com_newrelic_agent_android_logging_mappings;

		static string[] package_com_newrelic_agent_android_measurement_mappings;

		static string[] package_com_newrelic_agent_android_measurement_consumer_mappings;

		static string[] package_com_newrelic_agent_android_measurement_http_mappings;

		static string[] package_com_newrelic_agent_android_measurement_producer_mappings;

		static string[] package_com_newrelic_agent_android_metric_mappings;

		static string[] package_com_newrelic_agent_android_stats_mappings;

		static string[] package_com_newrelic_agent_android_tracing_mappings;

		static string[] package_com_newrelic_agent_android_util_mappings;

		/// <summary>
		/// The last three fields cover a second package root, whose classes map into namespaces
		/// under AlroNo.Imported rather than AlroNo.Android.
		/// </summary>
		static string[] package_com_newrelic_com_google_gson_mappings;

		static string[] package_com_newrelic_com_google_gson_reflect_mappings;

		static string[] package_com_newrelic_com_google_gson_stream_mappings;


		/// <summary>
		/// Registers all 23 package paths with the interop type manager in one call. The two arrays
		/// are matched by position: the path at index i is served by the converter at index i, so
		/// index 2, the bare root package path, pairs with the root package's converter. Both
		/// arrays hold 23 items in the same order. Inserting, removing or reordering an entry in
		/// only one of them would send a package's lookups to another package's table, where its
		/// classes are not listed.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The converters are passed as method groups converted to Converter<string, Type>, so
			// no table is built during registration. Each table is built only when its converter
			// is first invoked.
			TypeManager.RegisterPackages (
					new[]{
						"com/newrelic/agent/android/activity",
						"com/newrelic/agent/android/activity/config",
						"com/newrelic/agent/android",
						"com/newrelic/agent/android/api/common",
						"com/newrelic/agent/android/api/v1",
						"com/newrelic/agent/android/background",
						"com/newrelic/agent/android/harvest",
						"com/newrelic/agent/android/harvest/type",
						"com/newrelic/agent/android/instrumentation",
						"com/newrelic/agent/android/instrumentation/httpclient",
						"com/newrelic/agent/android/instrumentation/io",
						"com/newrelic/agent/android/logging",
						"com/newrelic/agent/android/measurement",
						"com/newrelic/agent/android/measurement/consumer",
						"com/newrelic/agent/android/measurement/http",
						"com/newrelic/agent/android/measurement/producer",
						"com/newrelic/agent/android/metric",
						"com/newrelic/agent/android/stats",
						"com/newrelic/agent/android/tracing",
						"com/newrelic/agent/android/util",
						"com/newrelic/com/google/gson",
						"com/newrelic/com/google/gson/reflect",
						"com/newrelic/com/google/gson/stream",
					},
					new Converter<string, Type> [] {
						lookup_com_newrelic_agent_android_activity_package,
						lookup_com_newrelic_agent_android_activity_config_package,
						lookup_com_newrelic_agent_android_package,
						lookup_com_newrelic_agent_android_api_common_package,
						lookup_com_newrelic_agent_android_api_v1_package,
						lookup_com_newrelic_agent_android_background_package,
						lookup_com_newrelic_agent_android_harvest_package,
						lookup_com_newrelic_agent_android_harvest_type_package,
						lookup_com_newrelic_agent_android_instrumentation_package,
						lookup_com_newrelic_agent_android_instrumentation_httpclient_package,
						lookup_com_newrelic_agent_android_instrumentation_io_package,
						lookup_com_newrelic_agent_android_logging_package,
						lookup_com_newrelic_agent_android_measurement_package,
						lookup_com_newrelic_agent_android_measurement_consumer_package,
						lookup_com_newrelic_agent_android_measurement_http_package,
						lookup_com_newrelic_agent_android_measurement_producer_package,
						lookup_com_newrelic_agent_android_metric_package,
						lookup_com_newrelic_agent_android_stats_package,
						lookup_com_newrelic_agent_android_tracing_package,
						lookup_com_newrelic_agent_android_util_package,
						lookup_com_newrelic_com_google_gson_package,
						lookup_com_newrelic_com_google_gson_reflect_package,
						lookup_com_newrelic_com_google_gson_stream_package,
					});
		}

		/// <summary>
		/// Shared resolution step for every converter: given a package table and a Java class name,
		/// it returns the managed Type or null. It works in two stages, a table lookup that yields
		/// a managed type name string and a runtime type load from that name, and either stage can
		/// end in null.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// TypeManager searches the table for the entry whose Java part matches javaType and
			// yields its managed part. A class absent from the table gives null here.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// The managed names in the tables carry no assembly qualifier, so Type.GetType(string)
			// searches only the calling assembly and the core library. This overload returns null,
			// rather than throwing, when the type is not found there. A null mapping is passed
			// through without calling GetType, which throws on a null argument.
			return type == null ? null : Type.GetType (type);
		}


		/// <summary>
		/// Converter for the activity package, whose table has 2 entries. Any other class name
		/// resolves to null through Lookup.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_activity_package (string klass)
		{
			// The null test makes table creation happen once: the first call assigns the field,
			// and later calls go straight to the lookup with the cached array.
			if (package_com_newrelic_agent_android_activity_mappings == null) {
				// The Java package segments map onto the AlroNo.Android.Activity namespace, so
				// "…/activity/NamedActivity" resolves to "AlroNo.Android.Activity.NamedActivity".
				package_com_newrelic_agent_android_activity_mappings = new string[] {
					"com/newrelic/agent/android/activity/BaseMeasuredActivity:AlroNo.Android.Activity.BaseMeasuredActivity",
					"com/newrelic/agent/android/activity/NamedActivity:AlroNo.Android.Activity.NamedActivity",
				};
			}
			// The table is passed on unchanged together with the caller's class name; this method
			// adds no matching logic of its own, and the other converters follow the same pattern.
			return Lookup (package_com_newrelic_agent_android_activity_mappings, klass);
		}

		/// <summary>
		/// Converter for the activity config subpackage, with 2 entries. Its classes map one level
		/// deeper, into AlroNo.Android.Activity.Config, and are kept apart from the parent activity
		/// table.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_activity_config_package (string klass)
		{
			if (package_com_newrelic_agent_android_activity_config_mappings == null) {
				package_com_newrelic_agent_android_activity_config_mappings = new string[] {
					"com/newrelic/agent/android/activity/config/ActivityTraceConfiguration:AlroNo.Android.Activity.Config.ActivityTraceConfiguration",
					"com/newrelic/agent/android/activity/config/ActivityTraceConfigurationDeserializer:AlroNo.Android.Activity.Config.ActivityTraceConfigurationDeserializer",
				};
			}
			return Lookup (package_com_newrelic_agent_android_activity_config_mappings, klass);
		}

		/// <summary>
		/// Converter for the root package, with 16 entries, all mapped directly under
		/// AlroNo.Android; for example, "…/android/TaskQueue" resolves to
		/// "AlroNo.Android.TaskQueue".
		/// </summary>
		static Type lookup_com_newrelic_agent_android_package (string klass)
		{
			if (package_com_newrelic_agent_android_mappings == null) {
				// InstantApps$PackageManagerWrapper shows the nested-class form: the Java "$"
				// separator appears on the managed side as "/" between the outer and inner type
				// names.
				package_com_newrelic_agent_android_mappings = new string[] {
					"com/newrelic/agent/android/Agent:AlroNo.Android.Agent",
					"com/newrelic/agent/android/AgentConfiguration:AlroNo.Android.AgentConfiguration",
					"com/newrelic/agent/android/AgentInitializationException:AlroNo.Android.AgentInitializationException",
					"com/newrelic/agent/android/AndroidAgentImpl:AlroNo.Android.AndroidAgentImpl",
					"com/newrelic/agent/android/ApplicationPlatform:AlroNo.Android.ApplicationPlatform",
					"com/newrelic/agent/android/BuildConfig:AlroNo.Android.BuildConfig",
					"com/newrelic/agent/android/FeatureFlag:AlroNo.Android.FeatureFlag",
					"com/newrelic/agent/android/InstantApps:AlroNo.Android.InstantApps",
					"com/newrelic/agent/android/InstantApps$PackageManagerWrapper:AlroNo.Android.InstantApps/PackageManagerWrapper",
					"com/newrelic/agent/android/MeasurementEngine:AlroNo.Android.MeasurementEngine",
					"com/newrelic/agent/android/MeasurementsHelper:AlroNo.Android.MeasurementsHelper",
					"com/newrelic/agent/android/NewRelic:AlroNo.Android.NewRelic",
					"com/newrelic/agent/android/NullAgentImpl:AlroNo.Android.NullAgentImpl",
					"com/newrelic/agent/android/R:AlroNo.Android.R",
					"com/newrelic/agent/android/SavedState:AlroNo.Android.SavedState",
					"com/newrelic/agent/android/TaskQueue:AlroNo.Android.TaskQueue",
				};
			}
			// A class from a subpackage passed here finds no entry, because this table lists only
			// root-level classes.
			return Lookup (package_com_newrelic_agent_android_mappings, klass);
		}

		/// <summary>
		/// Converter for the api common subpackage, with 2 entries under AlroNo.Android.Api.Common.
		/// Each lowercase Java segment becomes a capitalized namespace segment.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_api_common_package (string klass)
		{
			if (package_com_newrelic_agent_android_api_common_mappings == null) {
				package_com_newrelic_agent_android_api_common_mappings = new string[] {
					"com/newrelic/agent/android/api/common/ConnectionState:AlroNo.Android.Api.Common.ConnectionState",
					"com/newrelic/agent/android/api/common/TransactionData:AlroNo.Android.Api.Common.TransactionData",
				};
			}
			return Lookup (package_com_newrelic_agent_android_api_common_mappings, klass);
		}

		/// <summary>
		/// Converter for the api v1 subpackage, with 2 entries; for example, "…/api/v1/DeviceForm"
		/// resolves to "AlroNo.Android.Api.V1.DeviceForm", with "v1" capitalized to "V1".
		/// </summary>
		static Type lookup_com_newrelic_agent_android_api_v1_package (string klass)
		{
			if (package_com_newrelic_agent_android_api_v1_mappings == null) {
				package_com_newrelic_agent_android_api_v1_mappings = new string[] {
					"com/newrelic/agent/android/api/v1/ConnectionEvent:AlroNo.Android.Api.V1.ConnectionEvent",
					"com/newrelic/agent/android/api/v1/DeviceForm:AlroNo.Android.Api.V1.DeviceForm",
				};
			}
			return Lookup (package_com_newrelic_agent_android_api_v1_mappings, klass);
		}

		/// <summary>
		/// Converter for the background subpackage, with 2 entries under AlroNo.Android.Background.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_background_package (string klass)
		{
			if (package_com_newrelic_agent_android_background_mappings == null) {
				package_com_newrelic_agent_android_background_mappings = new string[] {
					"com/newrelic/agent/android/background/ApplicationStateEvent:AlroNo.Android.Background.ApplicationStateEvent",
					"com/newrelic/agent/android/background/ApplicationStateMonitor:AlroNo.Android.Background.ApplicationStateMonitor",
				};
			}
			return Lookup (package_com_newrelic_agent_android_background_mappings, klass);
		}

		/// <summary>
		/// Converter for the harvest package, whose table is the largest here at 30 entries. The
		/// managed namespace is the plural AlroNo.Android.Harvests, so a managed name cannot be
		/// derived from the Java path by casing alone; for example, "…/harvest/Harvester" becomes
		/// "AlroNo.Android.Harvests.Harvester".
		/// </summary>
		static Type lookup_com_newrelic_agent_android_harvest_package (string klass)
		{
			if (package_com_newrelic_agent_android_harvest_mappings == null) {
				// Two nested classes appear here, Harvester$State and HarvestResponse$Code, mapped
				// as Harvester/State and HarvestResponse/Code. Singular and plural pairs such as
				// HttpError and HttpErrors are separate entries.
				package_com_newrelic_agent_android_harvest_mappings = new string[] {
					"com/newrelic/agent/android/harvest/ActivityHistory:AlroNo.Android.Harvests.ActivityHistory",
					"com/newrelic/agent/android/harvest/ActivitySighting:AlroNo.Android.Harvests.ActivitySighting",
					"com/newrelic/agent/android/harvest/ActivityTraces:AlroNo.Android.Harvests.ActivityTraces",
					"com/newrelic/agent/android/harvest/AgentHealth:AlroNo.Android.Harvests.AgentHealth",
					"com/newrelic/agent/android/harvest/AgentHealthException:AlroNo.Android.Harvests.AgentHealthException",
					"com/newrelic/agent/android/harvest/AgentHealthExceptions:AlroNo.Android.Harvests.AgentHealthExceptions",
					"com/newrelic/agent/android/harvest/ApplicationInformation:AlroNo.Android.Harvests.ApplicationInformation",
					"com/newrelic/agent/android/harvest/ConnectInformation:AlroNo.Android.Harvests.ConnectInformation",
					"com/newrelic/agent/android/harvest/DataToken:AlroNo.Android.Harvests.DataToken",
					"com/newrelic/agent/android/harvest/DeviceInformation:AlroNo.Android.Harvests.DeviceInformation",
					"com/newrelic/agent/android/harvest/EnvironmentInformation:AlroNo.Android.Harvests.EnvironmentInformation",
					"com/newrelic/agent/android/harvest/Event:AlroNo.Android.Harvests.Event",
					"com/newrelic/agent/android/harvest/Events:AlroNo.Android.Harvests.Events",
					"com/newrelic/agent/android/harvest/Harvest:AlroNo.Android.Harvests.Harvest",
					"com/newrelic/agent/android/harvest/HarvestableCache:AlroNo.Android.Harvests.HarvestableCache",
					"com/newrelic/agent/android/harvest/HarvestAdapter:AlroNo.Android.Harvests.HarvestAdapter",
					"com/newrelic/agent/android/harvest/HarvestConfiguration:AlroNo.Android.Harvests.HarvestConfiguration",
					"com/newrelic/agent/android/harvest/HarvestConnection:AlroNo.Android.Harvests.HarvestConnection",
					"com/newrelic/agent/android/harvest/HarvestData:AlroNo.Android.Harvests.HarvestData",
					"com/newrelic/agent/android/harvest/HarvestDataValidator:AlroNo.Android.Harvests.HarvestDataValidator",
					"com/newrelic/agent/android/harvest/Harvester:AlroNo.Android.Harvests.Harvester",
					"com/newrelic/agent/android/harvest/Harvester$State:AlroNo.Android.Harvests.Harvester/State",
					"com/newrelic/agent/android/harvest/HarvestResponse:AlroNo.Android.Harvests.HarvestResponse",
					"com/newrelic/agent/android/harvest/HarvestResponse$Code:AlroNo.Android.Harvests.HarvestResponse/Code",
					"com/newrelic/agent/android/harvest/HarvestTimer:AlroNo.Android.Harvests.HarvestTimer",
					"com/newrelic/agent/android/harvest/HttpError:AlroNo.Android.Harvests.HttpError",
					"com/newrelic/agent/android/harvest/HttpErrors:AlroNo.Android.Harvests.HttpErrors",
					"com/newrelic/agent/android/harvest/HttpTransaction:AlroNo.Android.Harvests.HttpTransaction",
					"com/newrelic/agent/android/harvest/HttpTransactions:AlroNo.Android.Harvests.HttpTransactions",
					"com/newrelic/agent/android/harvest/MachineMeasurements:AlroNo.Android.Harvests.MachineMeasurements",
				};
			}
			return Lookup (package_com_newrelic_agent_android_harvest_mappings, klass);
		}

		/// <summary>
		/// Converter for the harvest type subpackage, with 7 entries under
		/// AlroNo.Android.Harvests.Types.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_harvest_type_package (string klass)
		{
			if (package_com_newrelic_agent_android_harvest_type_mappings == null) {
				// Harvestable$Type does not follow the nested pattern: it maps to the flat name
				// HarvestableType rather than Harvestable/Type, so the managed nesting does not
				// have to mirror the Java nesting.
				package_com_newrelic_agent_android_harvest_type_mappings = new string[] {
					"com/newrelic/agent/android/harvest/type/BaseHarvestable:AlroNo.Android.Harvests.Types.BaseHarvestable",
					"com/newrelic/agent/android/harvest/type/Harvestable$Type:AlroNo.Android.Harvests.Types.HarvestableType",
					"com/newrelic/agent/android/harvest/type/HarvestableArray:AlroNo.Android.Harvests.Types.HarvestableArray",
					"com/newrelic/agent/android/harvest/type/HarvestableDouble:AlroNo.Android.Harvests.Types.HarvestableDouble",
					"com/newrelic/agent/android/harvest/type/HarvestableLong:AlroNo.Android.Harvests.Types.HarvestableLong",
					"com/newrelic/agent/android/harvest/type/HarvestableObject:AlroNo.Android.Harvests.Types.HarvestableObject",
					"com/newrelic/agent/android/harvest/type/HarvestableValue:AlroNo.Android.Harvests.Types.HarvestableValue",
				};
			}
			return Lookup (package_com_newrelic_agent_android_harvest_type_mappings, klass);
		}

		/// <summary>
		/// Converter for the instrumentation package, with 20 entries under the plural
		/// AlroNo.Android.Instrumentations. Type names keep their exact casing on both sides, as
		/// with JSONArrayInstrumentation and HttpsURLConnectionExtension.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_instrumentation_package (string klass)
		{
			if (package_com_newrelic_agent_android_instrumentation_mappings == null) {
				// The only nested class here is ViewListeners$ListenerElement, mapped as
				// ViewListeners/ListenerElement.
				package_com_newrelic_agent_android_instrumentation_mappings = new string[] {
					"com/newrelic/agent/android/instrumentation/AdapterViewInstrumentation:AlroNo.Android.Instrumentations.AdapterViewInstrumentation",
					"com/newrelic/agent/android/instrumentation/ApacheInstrumentation:AlroNo.Android.Instrumentations.ApacheInstrumentation",
					"com/newrelic/agent/android/instrumentation/AsyncTaskInstrumentation:AlroNo.Android.Instrumentations.AsyncTaskInstrumentation",
					"com/newrelic/agent/android/instrumentation/BitmapFactoryInstrumentation:AlroNo.Android.Instrumentations.BitmapFactoryInstrumentation",
					"com/newrelic/agent/android/instrumentation/GsonInstrumentation:AlroNo.Android.Instrumentations.GsonInstrumentation",
					"com/newrelic/agent/android/instrumentation/HttpsURLConnectionExtension:AlroNo.Android.Instrumentations.HttpsURLConnectionExtension",
					"com/newrelic/agent/android/instrumentation/HttpURLConnectionExtension:AlroNo.Android.Instrumentations.HttpURLConnectionExtension",
					"com/newrelic/agent/android/instrumentation/JSONArrayInstrumentation:AlroNo.Android.Instrumentations.JSONArrayInstrumentation",
					"com/newrelic/agent/android/instrumentation/JSONObjectInstrumentation:AlroNo.Android.Instrumentations.JSONObjectInstrumentation",
					"com/newrelic/agent/android/instrumentation/Location:AlroNo.Android.Instrumentations.Location",
					"com/newrelic/agent/android/instrumentation/MetricCategory:AlroNo.Android.Instrumentations.MetricCategory",
					"com/newrelic/agent/android/instrumentation/OkHttp3Instrumentation:AlroNo.Android.Instrumentations.OkHttp3Instrumentation",
					"com/newrelic/agent/android/instrumentation/OkHttpInstrumentation:AlroNo.Android.Instrumentations.OkHttpInstrumentation",
					"com/newrelic/agent/android/instrumentation/SQLiteInstrumentation:AlroNo.Android.Instrumentations.SQLiteInstrumentation",
					"com/newrelic/agent/android/instrumentation/TransactionState:AlroNo.Android.Instrumentations.TransactionState",
					"com/newrelic/agent/android/instrumentation/TransactionStateUtil:AlroNo.Android.Instrumentations.TransactionStateUtil",
					"com/newrelic/agent/android/instrumentation/URLConnectionInstrumentation:AlroNo.Android.Instrumentations.URLConnectionInstrumentation",
					"com/newrelic/agent/android/instrumentation/ViewInstrumentation:AlroNo.Android.Instrumentations.ViewInstrumentation",
					"com/newrelic/agent/android/instrumentation/ViewListeners:AlroNo.Android.Instrumentations.ViewListeners",
					"com/newrelic/agent/android/instrumentation/ViewListeners$ListenerElement:AlroNo.Android.Instrumentations.ViewListeners/ListenerElement",
				};
			}
			return Lookup (package_com_newrelic_agent_android_instrumentation_mappings, klass);
		}

		/// <summary>
		/// Converter for the httpclient subpackage, with 4 entries under
		/// AlroNo.Android.Instrumentations.HttpClient, where the lowercase segment gains an inner
		/// capital.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_instrumentation_httpclient_package (string klass)
		{
			if (package_com_newrelic_agent_android_instrumentation_httpclient_mappings == null) {
				package_com_newrelic_agent_android_instrumentation_httpclient_mappings = new string[] {
					"com/newrelic/agent/android/instrumentation/httpclient/ContentBufferingResponseEntityImpl:AlroNo.Android.Instrumentations.HttpClient.ContentBufferingResponseEntityImpl",
					"com/newrelic/agent/android/instrumentation/httpclient/HttpRequestEntityImpl:AlroNo.Android.Instrumentations.HttpClient.HttpRequestEntityImpl",
					"com/newrelic/agent/android/instrumentation/httpclient/HttpResponseEntityImpl:AlroNo.Android.Instrumentations.HttpClient.HttpResponseEntityImpl",
					"com/newrelic/agent/android/instrumentation/httpclient/ResponseHandlerImpl:AlroNo.Android.Instrumentations.HttpClient.ResponseHandlerImpl",
				};
			}
			return Lookup (package_com_newrelic_agent_android_instrumentation_httpclient_mappings, klass);
		}

		/// <summary>
		/// Converter for the io subpackage, with 3 entries; the "io" segment becomes "IO" in
		/// AlroNo.Android.Instrumentations.IO.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_instrumentation_io_package (string klass)
		{
			if (package_com_newrelic_agent_android_instrumentation_io_mappings == null) {
				package_com_newrelic_agent_android_instrumentation_io_mappings = new string[] {
					"com/newrelic/agent/android/instrumentation/io/CountingInputStream:AlroNo.Android.Instrumentations.IO.CountingInputStream",
					"com/newrelic/agent/android/instrumentation/io/CountingOutputStream:AlroNo.Android.Instrumentations.IO.CountingOutputStream",
					"com/newrelic/agent/android/instrumentation/io/StreamCompleteEvent:AlroNo.Android.Instrumentations.IO.StreamCompleteEvent",
				};
			}
			return Lookup (package_com_newrelic_agent_android_instrumentation_io_mappings, klass);
		}

		/// <summary>
		/// Converter for the logging subpackage, with 5 entries under AlroNo.Android.Logging.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_logging_package (string klass)
		{
			if (package_com_newrelic_agent_android_logging_mappings == null) {
				package_com_newrelic_agent_android_logging_mappings = new string[] {
					"com/newrelic/agent/android/logging/AgentLogManager:AlroNo.Android.Logging.AgentLogManager",
					"com/newrelic/agent/android/logging/AndroidAgentLog:AlroNo.Android.Logging.AndroidAgentLog",
					"com/newrelic/agent/android/logging/ConsoleAgentLog:AlroNo.Android.Logging.ConsoleAgentLog",
					"com/newrelic/agent/android/logging/DefaultAgentLog:AlroNo.Android.Logging.DefaultAgentLog",
					"com/newrelic/agent/android/logging/NullAgentLog:AlroNo.Android.Logging.NullAgentLog",
				};
			}
			return Lookup (package_com_newrelic_agent_android_logging_mappings, klass);
		}

		/// <summary>
		/// Converter for the measurement package, with 9 entries under the plural
		/// AlroNo.Android.Measurements. The consumer, http and producer subpackages below share
		/// this namespace as their parent.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_measurement_package (string klass)
		{
			if (package_com_newrelic_agent_android_measurement_mappings == null) {
				package_com_newrelic_agent_android_measurement_mappings = new string[] {
					"com/newrelic/agent/android/measurement/ActivityMeasurement:AlroNo.Android.Measurements.ActivityMeasurement",
					"com/newrelic/agent/android/measurement/BaseMeasurement:AlroNo.Android.Measurements.BaseMeasurement",
					"com/newrelic/agent/android/measurement/CategorizedMeasurement:AlroNo.Android.Measurements.CategorizedMeasurement",
					"com/newrelic/agent/android/measurement/CustomMetricMeasurement:AlroNo.Android.Measurements.CustomMetricMeasurement",
					"com/newrelic/agent/android/measurement/MeasurementException:AlroNo.Android.Measurements.MeasurementException",
					"com/newrelic/agent/android/measurement/MeasurementPool:AlroNo.Android.Measurements.MeasurementPool",
					"com/newrelic/agent/android/measurement/MeasurementType:AlroNo.Android.Measurements.MeasurementType",
					"com/newrelic/agent/android/measurement/MethodMeasurement:AlroNo.Android.Measurements.MethodMeasurement",
					"com/newrelic/agent/android/measurement/ThreadInfo:AlroNo.Android.Measurements.ThreadInfo",
				};
			}
			return Lookup (package_com_newrelic_agent_android_measurement_mappings, klass);
		}

		/// <summary>
		/// Converter for the consumer subpackage, with 8 entries; for example,
		/// "…/consumer/CustomMetricConsumer" resolves to
		/// "AlroNo.Android.Measurements.Consumers.CustomMetricConsumer".
		/// </summary>
		static Type lookup_com_newrelic_agent_android_measurement_consumer_package (string klass)
		{
			if (package_com_newrelic_agent_android_measurement_consumer_mappings == null) {
				package_com_newrelic_agent_android_measurement_consumer_mappings = new string[] {
					"com/newrelic/agent/android/measurement/consumer/ActivityMeasurementConsumer:AlroNo.Android.Measurements.Consumers.ActivityMeasurementConsumer",
					"com/newrelic/agent/android/measurement/consumer/BaseMeasurementConsumer:AlroNo.Android.Measurements.Consumers.BaseMeasurementConsumer",
					"com/newrelic/agent/android/measurement/consumer/CustomMetricConsumer:AlroNo.Android.Measurements.Consumers.CustomMetricConsumer",
					"com/newrelic/agent/android/measurement/consumer/HttpErrorHarvestingConsumer:AlroNo.Android.Measurements.Consumers.HttpErrorHarvestingConsumer",
					"com/newrelic/agent/android/measurement/consumer/HttpTransactionHarvestingConsumer:AlroNo.Android.Measurements.Consumers.HttpTransactionHarvestingConsumer",
					"com/newrelic/agent/android/measurement/consumer/MethodMeasurementConsumer:AlroNo.Android.Measurements.Consumers.MethodMeasurementConsumer",
					"com/newrelic/agent/android/measurement/consumer/MetricMeasurementConsumer:AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer",
					"com/newrelic/agent/android/measurement/consumer/SummaryMetricMeasurementConsumer:AlroNo.Android.Measurements.Consumers.SummaryMetricMeasurementConsumer",
				};
			}
			return Lookup (package_com_newrelic_agent_android_measurement_consumer_mappings, klass);
		}

		/// <summary>
		/// Converter for the measurement http subpackage, with 2 entries under
		/// AlroNo.Android.Measurements.Http.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_measurement_http_package (string klass)
		{
			if (package_com_newrelic_agent_android_measurement_http_mappings == null) {
				package_com_newrelic_agent_android_measurement_http_mappings = new string[] {
					"com/newrelic/agent/android/measurement/http/HttpErrorMeasurement:AlroNo.Android.Measurements.Http.HttpErrorMeasurement",
					"com/newrelic/agent/android/measurement/http/HttpTransactionMeasurement:AlroNo.Android.Measurements.Http.HttpTransactionMeasurement",
				};
			}
			return Lookup (package_com_newrelic_agent_android_measurement_http_mappings, klass);
		}

		/// <summary>
		/// Converter for the producer subpackage, with 6 entries under the plural
		/// AlroNo.Android.Measurements.Producers.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_measurement_producer_package (string klass)
		{
			if (package_com_newrelic_agent_android_measurement_producer_mappings == null) {
				package_com_newrelic_agent_android_measurement_producer_mappings = new string[] {
					"com/newrelic/agent/android/measurement/producer/ActivityMeasurementProducer:AlroNo.Android.Measurements.Producers.ActivityMeasurementProducer",
					"com/newrelic/agent/android/measurement/producer/BaseMeasurementProducer:AlroNo.Android.Measurements.Producers.BaseMeasurementProducer",
					"com/newrelic/agent/android/measurement/producer/CustomMetricProducer:AlroNo.Android.Measurements.Producers.CustomMetricProducer",
					"com/newrelic/agent/android/measurement/producer/HttpErrorMeasurementProducer:AlroNo.Android.Measurements.Producers.HttpErrorMeasurementProducer",
					"com/newrelic/agent/android/measurement/producer/MethodMeasurementProducer:AlroNo.Android.Measurements.Producers.MethodMeasurementProducer",
					"com/newrelic/agent/android/measurement/producer/NetworkMeasurementProducer:AlroNo.Android.Measurements.Producers.NetworkMeasurementProducer",
				};
			}
			return Lookup (package_com_newrelic_agent_android_measurement_producer_mappings, klass);
		}

		/// <summary>
		/// Converter for the metric subpackage, with 4 entries; the namespace is the plural
		/// AlroNo.Android.Metrics.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_metric_package (string klass)
		{
			if (package_com_newrelic_agent_android_metric_mappings == null) {
				package_com_newrelic_agent_android_metric_mappings = new string[] {
					"com/newrelic/agent/android/metric/Metric:AlroNo.Android.Metrics.Metric",
					"com/newrelic/agent/android/metric/MetricNames:AlroNo.Android.Metrics.MetricNames",
					"com/newrelic/agent/android/metric/MetricStore:AlroNo.Android.Metrics.MetricStore",
					"com/newrelic/agent/android/metric/MetricUnit:AlroNo.Android.Metrics.MetricUnit",
				};
			}
			return Lookup (package_com_newrelic_agent_android_metric_mappings, klass);
		}

		/// <summary>
		/// Converter for the stats subpackage, with 2 entries under AlroNo.Android.Stats.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_stats_package (string klass)
		{
			if (package_com_newrelic_agent_android_stats_mappings == null) {
				package_com_newrelic_agent_android_stats_mappings = new string[] {
					"com/newrelic/agent/android/stats/StatsEngine:AlroNo.Android.Stats.StatsEngine",
					"com/newrelic/agent/android/stats/TicToc:AlroNo.Android.Stats.TicToc",
				};
			}
			return Lookup (package_com_newrelic_agent_android_stats_mappings, klass);
		}

		/// <summary>
		/// Converter for the tracing subpackage, with 8 entries under AlroNo.Android.Tracing. The
		/// nested Sample$SampleType maps to Sample/SampleType.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_tracing_package (string klass)
		{
			if (package_com_newrelic_agent_android_tracing_mappings == null) {
				package_com_newrelic_agent_android_tracing_mappings = new string[] {
					"com/newrelic/agent/android/tracing/ActivityTrace:AlroNo.Android.Tracing.ActivityTrace",
					"com/newrelic/agent/android/tracing/Sample:AlroNo.Android.Tracing.Sample",
					"com/newrelic/agent/android/tracing/Sample$SampleType:AlroNo.Android.Tracing.Sample/SampleType",
					"com/newrelic/agent/android/tracing/SampleValue:AlroNo.Android.Tracing.SampleValue",
					"com/newrelic/agent/android/tracing/Trace:AlroNo.Android.Tracing.Trace",
					"com/newrelic/agent/android/tracing/TraceMachine:AlroNo.Android.Tracing.TraceMachine",
					"com/newrelic/agent/android/tracing/TraceType:AlroNo.Android.Tracing.TraceType",
					"com/newrelic/agent/android/tracing/TracingInactiveException:AlroNo.Android.Tracing.TracingInactiveException",
				};
			}
			return Lookup (package_com_newrelic_agent_android_tracing_mappings, klass);
		}

		/// <summary>
		/// Converter for the util subpackage, with 17 entries under the plural
		/// AlroNo.Android.Utils.
		/// </summary>
		static Type lookup_com_newrelic_agent_android_util_package (string klass)
		{
			if (package_com_newrelic_agent_android_util_mappings == null) {
				// Constants has three nested entries, including a two-level one:
				// Constants$Network$ContentType maps to Constants/Network/ContentType, with each
				// "$" becoming one "/". The outer Constants and Constants$Network have entries of
				// their own, so each level of nesting resolves separately.
				package_com_newrelic_agent_android_util_mappings = new string[] {
					"com/newrelic/agent/android/util/ActivityLifecycleBackgroundListener:AlroNo.Android.Utils.ActivityLifecycleBackgroundListener",
					"com/newrelic/agent/android/util/AgentBuildOptionsReporter:AlroNo.Android.Utils.AgentBuildOptionsReporter",
					"com/newrelic/agent/android/util/AndroidEncoder:AlroNo.Android.Utils.AndroidEncoder",
					"com/newrelic/agent/android/util/Connectivity:AlroNo.Android.Utils.Connectivity",
					"com/newrelic/agent/android/util/Constants:AlroNo.Android.Utils.Constants",
					"com/newrelic/agent/android/util/Constants$Network:AlroNo.Android.Utils.Constants/Network",
					"com/newrelic/agent/android/util/Constants$Network$ContentType:AlroNo.Android.Utils.Constants/Network/ContentType",
					"com/newrelic/agent/android/util/Constants$Transactions:AlroNo.Android.Utils.Constants/Transactions",
					"com/newrelic/agent/android/util/ExceptionHelper:AlroNo.Android.Utils.ExceptionHelper",
					"com/newrelic/agent/android/util/FnvHash:AlroNo.Android.Utils.FnvHash",
					"com/newrelic/agent/android/util/NamedThreadFactory:AlroNo.Android.Utils.NamedThreadFactory",
					"com/newrelic/agent/android/util/NetworkFailure:AlroNo.Android.Utils.NetworkFailure",
					"com/newrelic/agent/android/util/PersistentUUID:AlroNo.Android.Utils.PersistentUUID",
					"com/newrelic/agent/android/util/Reachability:AlroNo.Android.Utils.Reachability",
					"com/newrelic/agent/android/util/SafeJsonPrimitive:AlroNo.Android.Utils.SafeJsonPrimitive",
					"com/newrelic/agent/android/util/UiBackgroundListener:AlroNo.Android.Utils.UiBackgroundListener",
					"com/newrelic/agent/android/util/Util:AlroNo.Android.Utils.Util",
				};
			}
			return Lookup (package_com_newrelic_agent_android_util_mappings, klass);
		}

		/// <summary>
		/// Converter for the first package under the second root, with 17 entries mapped into a
		/// namespace under AlroNo.Imported.
		/// </summary>
		static Type lookup_com_newrelic_com_google_gson_package (string klass)
		{
			if (package_com_newrelic_com_google_gson_mappings == null) {
				// The one nested class in this table is written with "/" on the managed side, like
				// the nested entries in the other tables.
				package_com_newrelic_com_google_gson_mappings = new string[] {
					"com/newrelic/com/google/gson/FieldAttributes:AlroNo.Imported.GoogleGson.FieldAttributes",
					"com/newrelic/com/google/gson/FieldNamingPolicy:AlroNo.Imported.GoogleGson.FieldNamingPolicy",
					"com/newrelic/com/google/gson/Gson:AlroNo.Imported.GoogleGson.Gson",
					"com/newrelic/com/google/gson/Gson$FutureTypeAdapter:AlroNo.Imported.GoogleGson.Gson/FutureTypeAdapter",
					"com/newrelic/com/google/gson/GsonBuilder:AlroNo.Imported.GoogleGson.GsonBuilder",
					"com/newrelic/com/google/gson/JsonArray:AlroNo.Imported.GoogleGson.JsonArray",
					"com/newrelic/com/google/gson/JsonElement:AlroNo.Imported.GoogleGson.JsonElement",
					"com/newrelic/com/google/gson/JsonIOException:AlroNo.Imported.GoogleGson.JsonIOException",
					"com/newrelic/com/google/gson/JsonNull:AlroNo.Imported.GoogleGson.JsonNull",
					"com/newrelic/com/google/gson/JsonObject:AlroNo.Imported.GoogleGson.JsonObject",
					"com/newrelic/com/google/gson/JsonParseException:AlroNo.Imported.GoogleGson.JsonParseException",
					"com/newrelic/com/google/gson/JsonParser:AlroNo.Imported.GoogleGson.JsonParser",
					"com/newrelic/com/google/gson/JsonPrimitive:AlroNo.Imported.GoogleGson.JsonPrimitive",
					"com/newrelic/com/google/gson/JsonStreamParser:AlroNo.Imported.GoogleGson.JsonStreamParser",
					"com/newrelic/com/google/gson/JsonSyntaxException:AlroNo.Imported.GoogleGson.JsonSyntaxException",
					"com/newrelic/com/google/gson/LongSerializationPolicy:AlroNo.Imported.GoogleGson.LongSerializationPolicy",
					"com/newrelic/com/google/gson/TypeAdapter:AlroNo.Imported.GoogleGson.TypeAdapter",
				};
			}
			return Lookup (package_com_newrelic_com_google_gson_mappings, klass);
		}

		/// <summary>
		/// Converter for the reflect subpackage, whose table holds a single entry; any other class
		/// name yields null.
		/// </summary>
		static Type lookup_com_newrelic_com_google_gson_reflect_package (string klass)
		{
			if (package_com_newrelic_com_google_gson_reflect_mappings == null) {
				// Even a one-element table is built lazily and cached, like the others.
				package_com_newrelic_com_google_gson_reflect_mappings = new string[] {
					"com/newrelic/com/google/gson/reflect/TypeToken:AlroNo.Imported.GoogleGson.Reflect.TypeToken",
				};
			}
			return Lookup (package_com_newrelic_com_google_gson_reflect_mappings, klass);
		}

		/// <summary>
		/// Converter for the stream subpackage, with 4 entries under the .Stream child of the same
		/// Imported namespace used by the two converters above.
		/// </summary>
		static Type lookup_com_newrelic_com_google_gson_stream_package (string klass)
		{
			if (package_com_newrelic_com_google_gson_stream_mappings == null) {
				package_com_newrelic_com_google_gson_stream_mappings = new string[] {
					"com/newrelic/com/google/gson/stream/JsonReader:AlroNo.Imported.GoogleGson.Stream.JsonReader",
					"com/newrelic/com/google/gson/stream/JsonToken:AlroNo.Imported.GoogleGson.Stream.JsonToken",
					"com/newrelic/com/google/gson/stream/JsonWriter:AlroNo.Imported.GoogleGson.Stream.JsonWriter",
					"com/newrelic/com/google/gson/stream/MalformedJsonException:AlroNo.Imported.GoogleGson.Stream.MalformedJsonException",
				};
			}
			// As with every converter, a class missing from the table, or a managed name that
			// Type.GetType cannot load, returns null to the caller.
			return Lookup (package_com_newrelic_com_google_gson_stream_mappings, klass);
		}
	}
}
