namespace Miridor.Intradoc.Com.My
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
	[global::System.Runtime.CompilerServices.CompilerGenerated()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
	{
		[global::System.Diagnostics.DebuggerHidden()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public MyComputer() : base()
		{
		}
	}
}
