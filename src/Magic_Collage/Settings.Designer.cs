using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace Magic_Collage.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		public static Settings Default
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return defaultInstance;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("10")]
		public int Border
		{
			get
			{
				return (int)this["Border"];
			}
			set
			{
				this["Border"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("5")]
		public int InterMargin
		{
			get
			{
				return (int)this["InterMargin"];
			}
			set
			{
				this["InterMargin"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("3")]
		public int MaxFact
		{
			get
			{
				return (int)this["MaxFact"];
			}
			set
			{
				this["MaxFact"] = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Settings()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Settings()
		{
			Crypto.ResourceDecryptor.Initialize();
			ad.StartupHelper.Initialize();
			defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeDefaults()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplySettings(object settings)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAvailable1()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAvailable2()
		{
			return true;
		}
	}
}
