using System;
using System.IO;
using System.Windows.Forms;

namespace Miridor.Intradoc.Librairy
{
	/// <summary>
	/// Fenêtre de choix d'un document d'une affaire dans Intradoc
	/// </summary>
	public class ShowTree : Form
	{
		#region Controls
		private TreeView tvDocuments = new TreeView();
		private Button btnOuvrir = new Button();
		private Button btnAnnuler = new Button();
		#endregion

		#region Properties
		private string _aff_code;
		/// <summary>
		/// Code Affaire
		/// </summary>
		public string aff_code
		{
			get{ return _aff_code;}
			set{ _aff_code = value;}
		}

		private string _sysdep;
		/// <summary>
		/// Système de dépot de doc
		/// </summary>
		public string SysDep
		{
			get{ return _sysdep;}
			set{ _sysdep = value;}
		}

		private string _FullPath;
		/// <summary>
		/// Chemin complet du document choisi
		/// </summary>
		public string FullPath
		{
			get{ return _FullPath;}
			set{ _FullPath = value;}
		}
		#endregion

		#region Ctor
		public ShowTree()
		{
			_FullPath = string.Empty;
			Text = "Intradoc - Documents de l'affaire";
			tvDocuments.Dock = DockStyle.Fill;
			btnOuvrir.Text = "Ouvrir";
			btnOuvrir.Dock = DockStyle.Bottom;
			btnOuvrir.Click += new EventHandler(btnOuvrir_Click);
			btnAnnuler.Text = "Annuler";
			btnAnnuler.Dock = DockStyle.Bottom;
			btnAnnuler.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { tvDocuments, btnOuvrir, btnAnnuler });
			AcceptButton = btnOuvrir;
			CancelButton = btnAnnuler;
		}
		#endregion

		#region "Functions"
		/// <summary>
		/// Remplit l'arbre avec les sous-dossiers du dossier, et ses fichiers si demandé ;
		/// chaque noeud garde son chemin complet dans Tag
		/// </summary>
		/// <param name="noeuds">Noeuds à remplir</param>
		/// <param name="dossier">Dossier à parcourir</param>
		/// <param name="fichiers">Ajouter aussi les fichiers</param>
		internal static void RemplirArbre(TreeNodeCollection noeuds, string dossier, bool fichiers)
		{
			if (!Directory.Exists(dossier))
				return;
			foreach (string sousDossier in Directory.GetDirectories(dossier))
			{
				TreeNode noeud = noeuds.Add(Path.GetFileName(sousDossier));
				noeud.Tag = sousDossier;
				RemplirArbre(noeud.Nodes, sousDossier, fichiers);
			}
			if (fichiers)
				foreach (string fichier in Directory.GetFiles(dossier))
					noeuds.Add(Path.GetFileName(fichier)).Tag = fichier;
		}

		/// <summary>
		/// A chaque affichage : aucun résultat et l'arbre de l'affaire demandée
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
			{
				DialogResult = DialogResult.None;
				tvDocuments.Nodes.Clear();
				string root = Miridor.Intradoc.Com.My.MySettingsProperty.Settings.IntradocRoot;
				RemplirArbre(tvDocuments.Nodes, Path.GetFullPath(Path.Combine(root, SysDep, aff_code)), true);
			}
			base.OnVisibleChanged(e);
		}

		private void btnOuvrir_Click(object sender, EventArgs e)
		{
			// Seul un document (fichier) ferme la fenêtre ; un dossier ou rien ne fait rien
			TreeNode noeud = tvDocuments.SelectedNode;
			if (noeud != null && File.Exists((string)noeud.Tag))
			{
				FullPath = (string)noeud.Tag;
				DialogResult = DialogResult.OK;
			}
		}
		#endregion
	}
}
