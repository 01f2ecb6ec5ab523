/*
 * Turns a store receipt into lines of text and prints them, either straight to a printer or
 * through a temp file that a print template reads back. ReceivePrint and ReceivePrintTemp share
 * one layout from ReceiveLines. PrintLines lays the lines top to bottom inside the page margins
 * and continues on new pages while lines remain. DllInvoke loads a DLL from the program folder and
 * calls a method of one of its types by name.
 */
using PosCommons.Model;
using PosCommons.Model.ReceiveModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;

namespace PosCommons.Print
{
	public class PrintTicket
	{
		/// <summary>Prints the receipt on the receipt printer.</summary>
		public static void ReceivePrint(string productStoreId, List<ReceiptItemDetail> items, string totalQuantity, string storeName, string docId, string totalRows, string postingDate, string storeNameFrom, string docStatus, string createdTime)
		{
			PrintLines(ReceiveLines(productStoreId, items, totalQuantity, storeName, docId, totalRows, postingDate, storeNameFrom, docStatus, createdTime));
		}

		/// <summary>Writes the receipt to a temp file for the print template and returns its path.</summary>
		public static string ReceivePrintTemp(string productStoreId, List<ReceiptItemDetail> items, string totalQuantity, string storeName, string docId, string totalRows, string postingDate, string storeNameFrom, string docStatus, string createdTime)
		{
			// The file name comes from docId, so printing the same document again overwrites the
			// earlier file.
			string filePath = Path.Combine(Path.GetTempPath(), "receive_" + docId + ".txt");
			File.WriteAllLines(filePath, ReceiveLines(productStoreId, items, totalQuantity, storeName, docId, totalRows, postingDate, storeNameFrom, docStatus, createdTime));
			return filePath;
		}

		private static List<string> ReceiveLines(string productStoreId, List<ReceiptItemDetail> items, string totalQuantity, string storeName, string docId, string totalRows, string postingDate, string storeNameFrom, string docStatus, string createdTime)
		{
			// The header is a fixed nine lines; totalQuantity and totalRows are printed as given,
			// not computed from items.
			List<string> lines = new List<string> { "门店收货单", "门店：" + storeName + " (" + productStoreId + ")", "单号：" + docId, "配送：" + storeNameFrom, "业务日期：" + postingDate, "状态：" + docStatus, "创建时间：" + createdTime, "--------------------------------", "商品  数量  单位" };
			foreach (ReceiptItemDetail item in items)
			{
				// A null quantity prints as nothing between the two separators.
				lines.Add(item.productName + "  " + item.quantity + "  " + item.inventoryUnit);
			}
			lines.Add("--------------------------------");
			lines.Add("合计数量：" + totalQuantity);
			lines.Add("行数：" + totalRows);
			return lines;
		}

		/// <summary>Prints lines of text on the printer named in the print settings, or on the default printer.</summary>
		public static void PrintLines(IList<string> lines)
		{
			using (PrintDocument document = new PrintDocument())
			using (Font font = new Font("微软雅黑", 10f))
			{
				if (!string.IsNullOrEmpty(UserModel.isPrintParameter.scPrintName))
				{
					document.PrinterSettings.PrinterName = UserModel.isPrintParameter.scPrintName;
				}
				// The handler captures next, so its value survives from one PrintPage call to the
				// next and each page starts at the first line the previous page could not fit.
				int next = 0;
				document.PrintPage += (sender, e) =>
				{
					float y = e.MarginBounds.Top;
					// A line is drawn only if its full height fits above the bottom margin; for
					// example, a margin area 1000 units high with 20-unit lines fits 50 lines per
					// page.
					for (; next < lines.Count && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom; next++)
					{
						e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
						y += font.GetHeight(e.Graphics);
					}
					// Setting HasMorePages makes the framework call this handler again; with no
					// lines at all, one blank page is printed.
					e.HasMorePages = next < lines.Count;
				};
				// Print raises the page events before it returns, so the font and document are
				// still alive while pages are drawn.
				document.Print();
			}
		}
	}
}

namespace PosCommons.Moudule.DLL
{
	public class DllInvoke
	{
		/// <summary>Loads a DLL from the program's folder, creates the type and invokes the method.</summary>
		public static void Invoke(string dllName, string typeName, string methodName, object[] args, out object result)
		{
			// The DLL is looked up in the program's base folder, not the working directory; a
			// fresh instance is created on each call, so the type needs a public parameterless
			// constructor.
			Type type = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllName)).GetType(typeName);
			result = type.GetMethod(methodName).Invoke(Activator.CreateInstance(type), args);
		}
	}
}
