#pragma warning disable 1591

namespace AccessEnablerXamarin.Android {
	/// <summary>
	/// AUTO-GENERATED Resource class. DO NOT EDIT!
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource 
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		
		public partial class Attribute 
		{
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute() {}

		}
		
		public partial class Boolean 
		{
			
			// aapt resource value: 0x7f010000
			public static int use_cct = 2130771968;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Boolean() {}

		}
		
		public partial class Drawable 
		{
			
			// aapt resource value: 0x7f020000
			public static int icon = 2130837504;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable() {}

		}
		
		public partial class Layout 
		{
			
			// aapt resource value: 0x7f030000
			public static int activity_main = 2130903040;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout() {}

		}
		
		public partial class String 
		{
			
			// aapt resource value: 0x7f040000
			public static int app_name = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int library_name = 2130968577;
			
			// aapt resource value: 0x7f040002
			public static int redirect_uri = 2130968578;
			
			// aapt resource value: 0x7f040003
			public static int software_statement = 2130968579;
			
			// aapt resource value: 0x7f040004
			public static int sp_url_production = 2130968580;
			
			// aapt resource value: 0x7f040005
			public static int sso_type = 2130968581;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String() {}

		}
	}
}
#pragma warning restore 1591
