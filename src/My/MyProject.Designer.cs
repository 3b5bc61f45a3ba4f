namespace Miridor.Intradoc.Com.My
{
	[global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
	[global::Microsoft.VisualBasic.HideModuleName()]
	[global::System.Diagnostics.DebuggerNonUserCode()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
	[global::System.Runtime.CompilerServices.CompilerGenerated()]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("My")]
	static partial class MyProject
	{
		private static readonly ThreadSafeObjectProvider<global::Miridor.Intradoc.Com.My.MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<global::Miridor.Intradoc.Com.My.MyComputer>();
		private static readonly ThreadSafeObjectProvider<global::Miridor.Intradoc.Com.My.MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<global::Miridor.Intradoc.Com.My.MyApplication>();
		private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
		private static readonly ThreadSafeObjectProvider<global::Miridor.Intradoc.Com.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<global::Miridor.Intradoc.Com.My.MyProject.MyWebServices>();
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
		internal static global::Miridor.Intradoc.Com.My.MyComputer Computer
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return global::Miridor.Intradoc.Com.My.MyProject.m_ComputerObjectProvider.GetInstance;
			}
		}
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
		internal static global::Miridor.Intradoc.Com.My.MyApplication Application
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return global::Miridor.Intradoc.Com.My.MyProject.m_AppObjectProvider.GetInstance;
			}
		}
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
		internal static global::Microsoft.VisualBasic.ApplicationServices.User User
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return global::Miridor.Intradoc.Com.My.MyProject.m_UserObjectProvider.GetInstance;
			}
		}
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
		internal static global::Miridor.Intradoc.Com.My.MyProject.MyWebServices WebServices
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return global::Miridor.Intradoc.Com.My.MyProject.m_MyWebServicesObjectProvider.GetInstance;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		internal sealed class ThreadSafeObjectProvider<T> where T : new()
		{
			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public ThreadSafeObjectProvider()
			{
				this.m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
			}
			
			readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
			
			internal T GetInstance
			{
				[global::System.Diagnostics.DebuggerHidden()]
				get
				{
					T Value = this.m_Context.Value;
					if (Value == null)
					{
						Value = new T();
						this.m_Context.Value = Value;
					}
					return Value;
				}
			}
		}
	}
}
