/*
 * Runs both Intradoc windows through the COM object on a temporary folder tree, the way a client
 * would. The constructor builds the tree and points the IntradocRoot setting at it. Each test
 * calls Piloter, which starts a timer, makes the COM call, and drives the first visible window
 * from a timer tick. Assertions then check the returned string and the FullPath and FileName
 * properties left on the object.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace Miridor.Intradoc.Com.Tests
{
	/// <summary>
	/// Les deux fenêtres, appelées comme le fait un client COM, sur une arborescence temporaire :
	/// Intradoc/PLANS/AFF001/{plan.pdf, Lot1/detail.dwg}, Intradoc/PLANS/AFF002/autre.pdf
	/// </summary>
	public class IntradocComTests : IDisposable
	{
		private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly dynamic intradoc = Interaction.CreateObject("Miridor.IntradocCom");

		public IntradocComTests()
		{
			Directory.CreateDirectory(Path.Combine(root, "PLANS", "AFF001", "Lot1"));
			Directory.CreateDirectory(Path.Combine(root, "PLANS", "AFF002"));
			File.WriteAllText(Path.Combine(root, "PLANS", "AFF001", "plan.pdf"), "");
			File.WriteAllText(Path.Combine(root, "PLANS", "AFF001", "Lot1", "detail.dwg"), "");
			File.WriteAllText(Path.Combine(root, "PLANS", "AFF002", "autre.pdf"), "");
			// ShowTree and FrmSaveDoc read this setting whenever they fill their tree, so it must
			// be set before any call.
			My.MySettings.Default.IntradocRoot = root;
		}

		public void Dispose()
		{
			Directory.Delete(root, true);
		}

		/// <summary>
		/// Lance l'appel ; dès que la fenêtre est affichée, choisit le noeud (chemin séparé par /),
		/// saisit le nom, clique les boutons, puis note si la fenêtre est restée ouverte
		/// </summary>
		private static string Piloter(Func<string> appel, string noeud, string nom, out bool resteOuverte, params string[] boutons)
		{
			bool ouverte = false;
			// A Windows Forms timer ticks only while a message loop runs on this thread, so the
			// ticks come while appel() has a window shown.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
				if (form == null)
					return;
				// The timer stops at once so each window is driven only once, even if later ticks
				// still find it visible.
				timer.Stop();
				TreeView arbre = form.Controls.OfType<TreeView>().Single();
				arbre.SelectedNode = null;
				// Walks the path one level at a time: "Lot1/detail.dwg" picks the top node Lot1,
				// then its child detail.dwg. Single throws if a level has no match or several, and
				// a null or empty path leaves nothing selected.
				foreach (string texte in (noeud ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
					arbre.SelectedNode = (arbre.SelectedNode == null ? arbre.Nodes : arbre.SelectedNode.Nodes).Cast<TreeNode>().Single(n => n.Text == texte);
				foreach (TextBox saisie in form.Controls.OfType<TextBox>())
					saisie.Text = nom;
				foreach (string bouton in boutons)
				{
					// This is rewritten before each button, so the final value describes the
					// window just before the last button. With "Ouvrir", "Annuler" it tells
					// whether Ouvrir left the window open.
					ouverte = form.Visible && form.DialogResult == DialogResult.None;
					if (bouton == "X")
						form.Close();
					else
						form.Controls.OfType<Button>().Single(b => b.Text == bouton).PerformClick();
				}
			};
			timer.Start();
			string resultat = appel();
			timer.Dispose();
			resteOuverte = ouverte;
			return resultat;
		}

		[Fact]
		public void ShowIntradoc_RendLeDocumentChoisiDeChaqueAffaire()
		{
			bool ouverte;
			string detail = Path.Combine(root, "PLANS", "AFF001", "Lot1", "detail.dwg");
			Assert.Equal(detail, Piloter(() => intradoc.ShowIntradoc("AFF001", "PLANS"), "Lot1/detail.dwg", null, out ouverte, "Ouvrir"));
			Assert.Equal(detail, intradoc.FullPath);
			string autre = Path.Combine(root, "PLANS", "AFF002", "autre.pdf");
			Assert.Equal(autre, Piloter(() => intradoc.ShowIntradoc("AFF002", "PLANS"), "autre.pdf", null, out ouverte, "Ouvrir"));
			Assert.Equal(autre, intradoc.FullPath);
		}

		[Fact]
		public void ShowIntradoc_FermerApresUnChoixRendVideEtGardeFullPath()
		{
			bool ouverte;
			string plan = Piloter(() => intradoc.ShowIntradoc("AFF001", "PLANS"), "plan.pdf", null, out ouverte, "Ouvrir");
			// Selects plan.pdf but closes without Ouvrir: the call returns empty and FullPath
			// keeps the first choice.
			Assert.Equal("", Piloter(() => intradoc.ShowIntradoc("AFF001", "PLANS"), "plan.pdf", null, out ouverte, "X"));
			Assert.Equal(plan, intradoc.FullPath);
		}

		[Fact]
		public void ShowIntradoc_OuvrirUnDossierLaisseLaFenetreOuverte()
		{
			bool ouverte;
			Assert.Equal("", Piloter(() => intradoc.ShowIntradoc("AFF001", "PLANS"), "Lot1", null, out ouverte, "Ouvrir", "Annuler"));
			Assert.True(ouverte);
		}

		[Fact]
		public void ShowIntradocPDF_RendLeDossierEtLeNomDuPdf()
		{
			bool ouverte;
			// FrmSaveDoc ends the folder with the separator and appends ".pdf" to "rapport".
			string dossier = Path.Combine(root, "PLANS", "AFF001") + Path.DirectorySeparatorChar;
			Assert.Equal(dossier + "rapport.pdf", Piloter(() => intradoc.ShowIntradocPDF("US01"), "PLANS/AFF001", "rapport", out ouverte, "Enregistrer"));
			Assert.Equal(dossier, intradoc.FullPath);
			Assert.Equal("rapport.pdf", intradoc.FileName);
		}

		[Fact]
		public void ShowIntradocPDF_AnnulerRendVide()
		{
			bool ouverte;
			Assert.Equal("", Piloter(() => intradoc.ShowIntradocPDF("US01"), "PLANS/AFF001", "rapport", out ouverte, "Annuler"));
		}

		[Fact]
		public void ShowIntradocPDF_NomVideLaisseLaFenetreOuverte()
		{
			bool ouverte;
			Assert.Equal("", Piloter(() => intradoc.ShowIntradocPDF("US01"), "PLANS/AFF001", "", out ouverte, "Enregistrer", "Annuler"));
			Assert.True(ouverte);
		}
	}
}
