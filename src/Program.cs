using PosCommons.CommonMethod;
using PosCommons.Model;
using PosCommons.UI;
using System;
using System.Windows.Forms;

namespace receiveGoods
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			// Sign-in stand-in: the store in the settings is the signed-in store.
			UserModel.UserLoginModel.PRODUCT_STORE_ID = SystemCommon.getStringSystemParam("PRODUCT_STORE_ID");
			UserModel.UserLoginModel.STORE_NAME = SystemCommon.getStringSystemParam("STORE_NAME");
			UserModel.isPrintParameter.printPaperType = SystemCommon.getStringSystemParam("printPaperType");
			UserModel.isPrintParameter.scPrintName = SystemCommon.getStringSystemParam("scPrintName");
			BaseMainForm console = new BaseMainForm();
			// The console hides while a module is open; the module's back button shows it again.
			console.Shown += (sender, e) =>
			{
				OnLineReceiveGoods.getInstance(console).Show();
				console.Visible = false;
			};
			Application.Run(console);
		}
	}
}
