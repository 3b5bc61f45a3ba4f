using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Miridor.Intradoc.Com
{
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("Miridor.IntradocCom")]
	[Guid(IntradocCom.ClassId)]
	[Microsoft.VisualBasic.ComClass(IntradocCom.ClassId, IntradocCom.InterfaceId, IntradocCom.EventsId)]
	public class IntradocCom : IntradocCom._IntradocCom
	{
		#region GuID
		/// <summary>
		/// The ComClass and Guid attributes take these GUIDs; COM clients find the class by them,
		/// so they must not change.
		/// </summary>
		public const string ClassId = "2203C172-CA00-4EC7-B965-2257728321B6";
		public const string InterfaceId = "A511E5C9-2FBC-4680-AD58-4B78E41FB2C4";
		public const string EventsId = "85FD8745-9FC3-4D81-A550-DBC433AAE6CF";
		#endregion

		#region Instances
		Miridor.Intradoc.Librairy.ShowTree intra;
		#endregion
		#region Properties : Private

		/// <summary>
		/// The DispIds are what late-bound callers use, so they must not be renumbered.
		/// </summary>
		[Guid(InterfaceId)]
		[ComVisible(true)]
		public interface _IntradocCom
		{
			#region Properties in COM
			/// <summary>
			/// Code Affaire
			/// </summary>
			[DispId(1)]
			string aff_code { [DispId(1)]get; [DispId(1)]set; }
			/// <summary>
			/// Système de dépot de doc
			/// </summary>
			[DispId(2)]
			string SysDep { [DispId(2)]get; [DispId(2)]set; }
			/// <summary>
			/// Chemin complet d'accès du document
			/// </summary>
			[DispId(3)]
			string FullPath { [DispId(3)]get; [DispId(3)]set; }
			/// <summary>
			/// Nom du document
			/// </summary>
			[DispId(4)]
			string FileName { [DispId(4)]get; [DispId(4)]set; }
			#endregion

			#region Methods in COM
			/// <summary>
			/// Accède à intradoc grâce aux param spécifiés
			/// </summary>
			/// <param name="aff_code">Code de l'affaire</param>
			/// <param name="sysDep">Type de système à ouvrir</param>
			[DispId(5)]
			string ShowIntradoc(string aff_code, string sysDep);

			/// <summary>
			/// Accèder à Intradoc pour enresitrer un ficier au format PDF
			/// </summary>
			/// <param name="us_code">Identidiant utilisateur à enregistrer</param>
			[DispId(6)]
			string ShowIntradocPDF(string us_code);
			#endregion
		}
		#endregion

		private string _aff_code;
		[AccessedThroughProperty("IntraAddin")]
		private Miridor.Addins.Intradoc.FrmSaveDoc _IntraAddin;
		private Miridor.Addins.Intradoc.FrmSaveDoc IntraAddin
		{
			get
			{
				return _IntraAddin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A new delegate is built on each set, but delegates to the same method on the
				// same object compare equal, so the -= below still detaches the handler that was
				// added earlier.
				FormClosingEventHandler handler = new FormClosingEventHandler(IntraAddin_FormClosing);
				if (_IntraAddin != null)
				{
					// The old form is detached first so that closing it can no longer overwrite
					// FullPath and FileName on this object.
					_IntraAddin.FormClosing -= handler;
				}

				_IntraAddin = value;
				if (_IntraAddin != null)
				{
					_IntraAddin.FormClosing += handler;
				}
			}
		}

		#region Properties in COM

		/// <summary>
		/// Code Affaire
		/// </summary>
		public string aff_code
		{
			get
			{
				return _aff_code;
			}
			set
			{
				_aff_code = value;
			}
		}

		private string _sysdep;
		public string SysDep
		{
			get{ return _sysdep;}
			set{ _sysdep = value;}
		}

		private string _FullPath;
		/// <summary>
		/// Chemin complet du document
		/// </summary>
		public string FullPath
		{
			get{ return _FullPath;}
			set{ _FullPath = value;}
		}

		private string _fileName;
		/// <summary>
		/// Nom du document
		/// </summary>
		public string FileName
		{
			get{ return _fileName;}
			set{ _fileName =value;}
		}

		#endregion
		#region Ctor
		public IntradocCom()
		{
			// One ShowTree is created per COM object and reused by every ShowIntradoc call.
			intra = new Miridor.Intradoc.Librairy.ShowTree();
			_FullPath = string.Empty;
			_fileName = string.Empty;
		}
		#endregion
		#region "Functions"
		/// <summary>
		/// Accède à intradoc grâce aux param spécifiés
		/// </summary>
		/// <param name="aff_code">Code de l'affaire</param>
		/// <param name="sysDep">Type de système à ouvrir</param>
		public string ShowIntradoc(string aff_code, string sysDep)
		{
			intra.aff_code = aff_code;
			intra.SysDep = sysDep;
			// Only an OK result copies the chosen path; any other result returns an empty string
			// and leaves FullPath as it was.
			if (intra.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.FullPath = intra.FullPath;
				return this.FullPath;
			}
			else
			{
				return "";
			}
		}

		public string ShowIntradocPDF(string us_code)
		{
			IntraAddin = new Miridor.Addins.Intradoc.FrmSaveDoc(us_code, "PDF");
			IntraAddin.ShowDialog();
			IntraAddin.Dispose();
			if ((this.FullPath != "") && (FullPath != string.Empty))
			{
				// Path and name are joined with no separator, so FullPath must already end with
				// one, for example "C:\Docs\" + "a.pdf".
				return this.FullPath + this.FileName;
			}
			else
			{
				return "";
			}
		}

		private void IntraAddin_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The paths are copied while the form is closing, so ShowIntradocPDF can read them
			// after ShowDialog returns.
			FullPath = IntraAddin.FullPath;
			FileName = IntraAddin.FileName;
		}
		#endregion
	}
}
