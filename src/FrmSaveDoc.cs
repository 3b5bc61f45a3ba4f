using System;
using System.IO;
using System.Windows.Forms;

namespace Miridor.Addins.Intradoc
{
	/// <summary>
	/// Fenêtre de choix de l'emplacement d'un document à enregistrer dans Intradoc
	/// </summary>
	public class FrmSaveDoc : Form
	{
		#region Controls
		private TreeView tvDossiers = new TreeView();
		private TextBox txtNom = new TextBox();
		private Button btnEnregistrer = new Button();
		private Button btnAnnuler = new Button();
		#endregion

		private string _format;

		#region Properties
		private string _FullPath;
		/// <summary>
		/// Dossier choisi, terminé par le séparateur
		/// </summary>
		public string FullPath
		{
			get{ return _FullPath;}
			set{ _FullPath = value;}
		}

		private string _fileName;
		/// <summary>
		/// Nom du document, avec l'extension du format
		/// </summary>
		public string FileName
		{
			get{ return _fileName;}
			set{ _fileName = value;}
		}
		#endregion

		#region Ctor
		/// <param name="us_code">Identifiant utilisateur</param>
		/// <param name="format">Format du document (PDF)</param>
		public FrmSaveDoc(string us_code, string format)
		{
			_format = format;
			_FullPath = string.Empty;
			_fileName = string.Empty;
			Text = "Intradoc - Enregistrer un document " + format + " (" + us_code + ")";
			tvDossiers.Dock = DockStyle.Fill;
			txtNom.Dock = DockStyle.Bottom;
			btnEnregistrer.Text = "Enregistrer";
			btnEnregistrer.Dock = DockStyle.Bottom;
			btnEnregistrer.Click += new EventHandler(btnEnregistrer_Click);
			btnAnnuler.Text = "Annuler";
			btnAnnuler.Dock = DockStyle.Bottom;
			btnAnnuler.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { tvDossiers, txtNom, btnEnregistrer, btnAnnuler });
			AcceptButton = btnEnregistrer;
			CancelButton = btnAnnuler;
			string root = Miridor.Intradoc.Com.My.MySettingsProperty.Settings.IntradocRoot;
			Miridor.Intradoc.Librairy.ShowTree.RemplirArbre(tvDossiers.Nodes, Path.GetFullPath(root), false);
		}
		#endregion

		#region "Functions"
		private void btnEnregistrer_Click(object sender, EventArgs e)
		{
			// Il faut un dossier choisi et un nom saisi, sinon la fenêtre reste ouverte
			if (tvDossiers.SelectedNode == null || txtNom.Text.Trim() == "")
				return;
			string extension = "." + _format.ToLower();
			FileName = txtNom.Text;
			if (!FileName.ToLower().EndsWith(extension))
				FileName += extension;
			FullPath = (string)tvDossiers.SelectedNode.Tag + Path.DirectorySeparatorChar;
			DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
