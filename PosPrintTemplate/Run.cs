using PosCommons.Print;
using System.IO;

namespace PosPrintTemplate
{
	/// <summary>The receipt template printing that the program loads by name from its folder.</summary>
	public class Run
	{
		/// <summary>Prints the receipt that PrintTicket.ReceivePrintTemp wrote to the file.</summary>
		public void ReceivePrint(string filePath)
		{
			PrintTicket.PrintLines(File.ReadAllLines(filePath));
		}
	}
}
