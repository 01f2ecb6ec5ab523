/*
 * Checks the receiving screen's header list of documents and the line grid loaded for the current
 * document, with its item and quantity totals. It also covers paging with the up and down buttons,
 * the back button, and the tip shown when the service is down. Paging acts on whichever grid was
 * clicked last, and the current document follows the header paging.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReceiveGoods.Tests
{
	public class ReceivingScreenTests : ScreenTest
	{
		[Fact]
		public void OpeningListsTheWindowsUnreceivedDocumentsNewestFirstWithTheFirstOnesLines()
		{
			var screen = Open();
			// Not listed: another store's, a received one, one older than the five days.
			Assert.Equal(new[] { "RD0001", "RD0002", "RD0003", "RD0004", "RD0005", "RD0006", "RD0007", "RD0008" }, Column(screen.gvData, "docId"));
			// Newest first: row 0 is today, and row 7, the last of eight, is five days back.
			Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), screen.gvData.GetRowCellValue(0, "postingDate"));
			Assert.Equal(DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd"), screen.gvData.GetRowCellValue(7, "postingDate"));
			Assert.Equal("RD0001", screen.currentDocId);
			Assert.Equal(12, Field<GridView>(screen, "gridView1").RowCount);
			Assert.Equal("12", Field<Label>(screen, "label_itemTotal").Text);
			Assert.Equal("83.00", Field<Label>(screen, "label_countTotal").Text);
		}

		[Fact]
		public void ClickingAHeaderRowLoadsThatDocumentsLines()
		{
			var screen = Open();
			ClickRow(screen.gcData, 2);
			Assert.Equal("RD0003", screen.currentDocId);
			// RD0003 has two lines whose quantities add up to 16.00.
			Assert.Equal(new[] { "卤鸡腿", "卤鸭脖" }, Column(Field<GridView>(screen, "gridView1"), "productName"));
			Assert.Equal("2", Field<Label>(screen, "label_itemTotal").Text);
			Assert.Equal("16.00", Field<Label>(screen, "label_countTotal").Text);
		}

		[Fact]
		public void PagingMovesTheGridClickedLastAndStopsAtBothEnds()
		{
			var screen = Open();
			GridView lines = Field<GridView>(screen, "gridView1");
			Click(screen, "itemDown");
			// One page down moves the header grid's top row from 0 to 2, which focuses and loads
			// RD0003, whose second line has quantity 3.
			Assert.Equal(2, screen.gvData.TopRowIndex);
			Assert.Equal(3m, lines.GetRowCellValue(1, "quantity"));
			// The paged-to document is the one that print and confirm use.
			Assert.Equal("RD0003", screen.currentDocId);
			Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), screen.postingDate);
			Click(screen, "itemDown");
			Click(screen, "itemDown");
			// With eight rows the top row stops at 4, and the extra click leaves it there with row
			// 4 focused.
			Assert.Equal(4, screen.gvData.TopRowIndex);
			Assert.Equal(4, screen.gvData.FocusedRowHandle);
			Click(screen, "itemUp");
			Click(screen, "itemUp");
			Click(screen, "itemUp");
			// The third click up is one more than needed and leaves the top row at 0.
			Assert.Equal(0, screen.gvData.TopRowIndex);
			Assert.Equal(1, screen.currentItemPage);
			Assert.Equal("RD0001", screen.currentDocId);

			ClickRow(screen.gcData, 0);
			Click(screen, "gridControl1");
			// Clicking the line grid makes it the one that paging moves.
			Assert.Equal("1", screen.currentFocus);
			Click(screen, "itemDown");
			Click(screen, "itemDown");
			// With twelve lines the top row stops at 7, while the header grid stays put.
			Assert.Equal(7, lines.TopRowIndex);
			Assert.Equal(0, screen.gvData.TopRowIndex);
			Click(screen, "itemUp");
			Click(screen, "itemUp");
			Assert.Equal(0, lines.TopRowIndex);
		}

		[Fact]
		public void BackShowsTheConsoleAndClosesTheScreen()
		{
			var screen = Open();
			// Hidden first, so the assertion proves that the back button shows the console again.
			console.Visible = false;
			Click(screen, "simpleButton1");
			Assert.True(console.Visible);
			Assert.True(screen.IsDisposed);
		}

		[Fact]
		public void ServiceDownShowsTheFailureTipAndAnEmptyList()
		{
			// Stopped before opening, so the header fetch fails.
			CreditService.Program.Stop();
			var screen = Open();
			Assert.Contains("获取当日收货指令单头数据失败，请稍后再试！", Tips());
			Assert.Equal(0, screen.gvData.RowCount);
			CreditService.Program.Start(18090, null);
		}
	}
}
