using System;
using Microsoft.VisualBasic;

namespace Miridor.Intradoc.Com.Example
{
	/// <summary>
	/// Tient le rôle du client COM : crée l'objet par son ProgId et appelle ses deux méthodes.
	/// Usage : Example aff_code sysDep us_code
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			dynamic intradoc = Interaction.CreateObject("Miridor.IntradocCom");
			Console.WriteLine(intradoc.ShowIntradoc(args[0], args[1]));
			Console.WriteLine(intradoc.ShowIntradocPDF(args[2]));
		}
	}
}
