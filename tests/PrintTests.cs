/*
 * Sends the receiving screen's print through a real CUPS queue and reads the resulting PDF back as
 * text. Print sets the shared paper type and printer name, notes the existing PDFs and the job
 * count, then clicks print with the prompt answered. An unchanged job count means nothing was sent
 * to the printer.
 */
using PosCommons.Model;
using PosCommons.UI;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ReceiveGoods.Tests
{
	/// <summary>Prints on the cups-pdf queue PDF (stubs/printer.sh), which writes each job under ~/PDF.</summary>
	public class PrintTests : ScreenTest
	{
		private static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

		private static string Run(string program, string arguments)
		{
			var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
			using (var process = Process.Start(start))
			{
				return process.StandardOutput.ReadToEnd();
			}
		}

		private static int Jobs()
		{
			// -W all also lists finished jobs, so the count grows by one for each print even after
			// the job has completed. Blank lines are not counted.
			return Run("lpstat", "-W all -o").Split('\n').Count(l => l.Trim() != "");
		}

		/// <summary>Prints through the button and its prompt; returns the text of the PDF that came out, or null.</summary>
		private string Print(DialogResult answer, string paperType, string printer)
		{
			UserModel.isPrintParameter.printPaperType = paperType;
			UserModel.isPrintParameter.scPrintName = printer;
			Directory.CreateDirectory(PdfFolder);
			var before = Directory.GetFiles(PdfFolder);
			int jobs = Jobs();
			var screen = Open();
			Answer<NewMessageDialog>(d => d.DialogResult = answer);
			Click(screen, "simpleButton7");
			// Returning null rather than text separates nothing sent from sent but no file
			// written.
			if (Jobs() == jobs)
			{
				return null;
			}
			// Polls up to 100 times at 200 ms, about 20 seconds, for a file that was not there
			// before. The extra 500 ms lets the writer finish before pdftotext prints the text to
			// standard output.
			for (int i = 0; i < 100; i++)
			{
				string pdf = Directory.GetFiles(PdfFolder).Except(before).FirstOrDefault();
				if (pdf != null)
				{
					Thread.Sleep(500);
					return Run("pdftotext", "\"" + pdf + "\" -");
				}
				Thread.Sleep(200);
			}
			// An empty string makes the Contains assertions fail when no PDF appeared.
			return "";
		}

		[Fact]
		public void PrintingPutsTheDocumentsReceiptOnThePrinter()
		{
			string text = Print(DialogResult.OK, "1", "");
			Assert.Contains("单号：RD0001", text);
			Assert.Contains("夫妻肺片", text);
			Assert.Contains("酱牛肉", text);
			// 83.00 and 12 are the same totals the screen shows for RD0001's lines.
			Assert.Contains("合计数量：83.00", text);
			Assert.Contains("行数：12", text);
		}

		[Fact]
		public void PaperTypeTwoOnAnotherPrinterPrintsThroughTheTemplate()
		{
			string text = Print(DialogResult.OK, "2", "PDF");
			Assert.Contains("单号：RD0001", text);
			Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "receive_RD0001.txt")));
		}

		[Fact]
		public void AnUnknownPaperTypeOrACancelledPromptPrintsNothing()
		{
			Assert.Null(Print(DialogResult.OK, "9", ""));
			Assert.Null(Print(DialogResult.Cancel, "1", ""));
		}
	}
}
