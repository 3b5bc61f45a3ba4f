namespace Miridor.Intradoc.Com.My
{
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase
	{
		
		private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
		
		public static MySettings Default
		{
			get
			{
				return defaultInstance;
			}
		}
		
		/// <summary>
		/// Dossier sous lequel Intradoc range ses documents : IntradocRoot\SysDep\aff_code\...
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Intradoc")]
		public string IntradocRoot
		{
			get
			{
				return ((string)(this["IntradocRoot"]));
			}
			set
			{
				this["IntradocRoot"] = value;
			}
		}
	}
}
