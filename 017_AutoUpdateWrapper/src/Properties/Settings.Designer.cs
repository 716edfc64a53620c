namespace AutoUpdateWrapper.Properties
{
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{

		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		[global::System.Configuration.SettingsProvider(typeof(UpdateSettingsProvider))]
		public bool AutoUpdateEnabled
		{
			get
			{
				return ((bool)(this["AutoUpdateEnabled"]));
			}
			set
			{
				this["AutoUpdateEnabled"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		[global::System.Configuration.SettingsProvider(typeof(UpdateSettingsProvider))]
		public int AutoUpdateIntervall
		{
			get
			{
				return ((int)(this["AutoUpdateIntervall"]));
			}
			set
			{
				this["AutoUpdateIntervall"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		[global::System.Configuration.SettingsProvider(typeof(UpdateSettingsProvider))]
		public bool AutoUpdateAskForConfirmation
		{
			get
			{
				return ((bool)(this["AutoUpdateAskForConfirmation"]));
			}
			set
			{
				this["AutoUpdateAskForConfirmation"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("2012-03-01")]
		[global::System.Configuration.SettingsProvider(typeof(UpdateSettingsProvider))]
		public global::System.DateTime LastUpdateCheck
		{
			get
			{
				return ((global::System.DateTime)(this["LastUpdateCheck"]));
			}
			set
			{
				this["LastUpdateCheck"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		[global::System.Configuration.SettingsProvider(typeof(UpdateSettingsProvider))]
		public string LocalUpdateDataPath
		{
			get
			{
				return ((string)(this["LocalUpdateDataPath"]));
			}
			set
			{
				this["LocalUpdateDataPath"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		[global::System.Configuration.SettingsProvider(typeof(UpdateSettingsProvider))]
		public bool BetaUpdatesEnabled
		{
			get
			{
				return ((bool)(this["BetaUpdatesEnabled"]));
			}
			set
			{
				this["BetaUpdatesEnabled"] = value;
			}
		}
	}
}
