using System;
using System.Collections.Generic;
using PosCommons.Model.ReceiveModel;

namespace PosCommons.Print
{
	public class PrintTicket
	{
		public static void ReceivePrint(string productStoreId, List<ReceiptItemDetail> items, string totalQuantity, string storeName, string docId, string totalRows, string postingDate, string storeNameFrom, string docStatus, string createdTime)
		{
			throw new NotImplementedException("receipt printing is not written yet");
		}

		public static string ReceivePrintTemp(string productStoreId, List<ReceiptItemDetail> items, string totalQuantity, string storeName, string docId, string totalRows, string postingDate, string storeNameFrom, string docStatus, string createdTime)
		{
			throw new NotImplementedException("receipt printing is not written yet");
		}
	}
}

namespace PosCommons.Moudule.DLL
{
	public class DllInvoke
	{
		public static void Invoke(string dllName, string typeName, string methodName, object[] args, out object result)
		{
			throw new NotImplementedException("template printing is not written yet");
		}
	}
}
