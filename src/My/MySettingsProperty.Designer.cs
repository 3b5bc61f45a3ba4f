namespace Miridor.Intradoc.Com.My
{
	
	[global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
	[global::Microsoft.VisualBasic.HideModuleName()]
	[global::System.Diagnostics.DebuggerNonUserCode()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class MySettingsProperty
	{
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
		internal static global::Miridor.Intradoc.Com.My.MySettings Settings
		{
			get
			{
				return global::Miridor.Intradoc.Com.My.MySettings.Default;
			}
		}
	}
}
