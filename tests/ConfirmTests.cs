using Newtonsoft.Json.Linq;
using PosCommons.UI;
using receiveGoods;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace ReceiveGoods.Tests
{
	public class ConfirmTests : ScreenTest
	{
		private static JToken Doc(string docId)
		{
			return CreditService.Program.docs.First(d => (string)d["docId"] == docId);
		}

		/// <summary>
		/// Stores a comment for S001 dated today, which makes the screen skip the rating form on
		/// the next confirm.
		/// </summary>
		private static void RatedToday()
		{
			CreditService.Program.comments.Add(new JObject { ["storeId"] = "S001", ["postingDate"] = DateTime.Today.ToString("yyyy-MM-dd") });
		}

		[Fact]
		public void ConfirmingShowsTheRatioAndReceivesTheDocumentWithTheRating()
		{
			var screen = Open();
			Answer<NewMessageDialog>(d => d.DialogResult = DialogResult.OK);
			Answer<OnLineReceiveEvaluation>(d =>
			{
				// Star buttons are zero-based, so index 3 is the fourth star and comes back as
				// commentKps1 "4". Remark boxes 0 and 2 come back as commentType 1 and 3.
				Click(Field<SimpleButton[]>(d, "starBtns")[3]);
				Field<CheckBox[]>(d, "remarkBoxes")[0].Checked = true;
				Field<CheckBox[]>(d, "remarkBoxes")[2].Checked = true;
				Click(d, "okBtn");
			});
			Click(screen, "btn_confirm");
			// The 30.00% standard is the store's PULMONARY_TABLETS value of 0.3 in the sample
			// data.
			Assert.Contains("本次收货牛副类占比为：25%\n本店牛副类标准占比为：30.00%", Tips());
			Assert.Contains("收货成功！", Tips());
			Assert.Equal("Y", (string)Doc("RD0001")["receiveStatus"]);
			Assert.Equal("4", (string)Doc("RD0001")["comment"]["commentKps1"]);
			Assert.Equal(new[] { "1:送货准时", "3:数量准确" }, Doc("RD0001")["comment"]["items"].Select(i => i["commentType"] + ":" + i["commentFeat"]));
			Assert.True(screen.IsDisposed);
			// A successful receipt disposes the screen and opens a new one. RD0001 is now
			// received, so RD0002 leads and the list drops from eight rows to seven.
			var fresh = Application.OpenForms.OfType<OnLineReceiveGoods>().Single();
			Assert.Equal("RD0002", fresh.gvData.GetRowCellValue(0, "docId"));
			Assert.Equal(7, fresh.gvData.RowCount);
		}

		[Fact]
		public void ACancelledPromptPostsNothing()
		{
			var screen = Open();
			Answer<NewMessageDialog>(d => d.DialogResult = DialogResult.Cancel);
			Click(screen, "btn_confirm");
			Assert.Equal("N", (string)Doc("RD0001")["receiveStatus"]);
			Assert.Empty(Tips());
		}

		[Fact]
		public void ACancelledRatingPostsNothingAndNoStandardShowsNoRatio()
		{
			// With no standard set, no ratio tip appears, so Tips stays empty even though the
			// rating form is shown.
			Sql("UPDATE PRODUCT_STORE SET PULMONARY_TABLETS = ''");
			var screen = Open();
			Answer<NewMessageDialog>(d => d.DialogResult = DialogResult.OK);
			Answer<OnLineReceiveEvaluation>(d => Click(d, "cancelBtn"));
			Click(screen, "btn_confirm");
			Assert.Equal("N", (string)Doc("RD0001")["receiveStatus"]);
			Assert.Empty(Tips());
			Assert.False(screen.IsDisposed);
		}

		[Fact]
		public void ASecondReceiptOnTheSameDayPostsWithoutTheRating()
		{
			RatedToday();
			var screen = Open();
			ClickRow(screen.gcData, 1);
			bool rated = false;
			Answer<NewMessageDialog>(d => d.DialogResult = DialogResult.OK);
			// Closes the form if it ever shows, so a wrong path fails the assertion instead of
			// hanging on the modal.
			Answer<OnLineReceiveEvaluation>(d => { rated = true; d.Close(); });
			Click(screen, "btn_confirm");
			Assert.False(rated);
			Assert.Equal("Y", (string)Doc("RD0002")["receiveStatus"]);
			Assert.Null(Doc("RD0002")["comment"]);
		}

		[Fact]
		public void ARefusedConfirmShowsTheFailureTip()
		{
			RatedToday();
			var screen = Open();
			// Marking the document received after the list has loaded makes the service refuse the
			// confirm.
			Doc("RD0001")["receiveStatus"] = "Y";
			Answer<NewMessageDialog>(d => d.DialogResult = DialogResult.OK);
			Click(screen, "btn_confirm");
			Assert.Contains("收货失败！", Tips());
			Assert.False(screen.IsDisposed);
		}
	}
}
