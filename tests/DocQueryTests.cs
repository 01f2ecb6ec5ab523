using DevExpress.XtraGrid.Views.Grid;
using receiveGoods;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReceiveGoods.Tests
{
	public class DocQueryTests : ScreenTest
	{
		private OnLineReceiveDocQuery OpenQuery(OnLineReceiveGoods screen)
		{
			Click(screen, "queryReceiveDoc");
			return Application.OpenForms.OfType<OnLineReceiveDocQuery>().Single();
		}

		[Fact]
		public void TheQueryListsReceivedDocumentsOfTheRangeWithTheLinesOfThePickedOne()
		{
			// Marks RD0003 received, so the query lists it next to RD0010. The line grid starts on
			// RD0003, with quantities 13 and 3.
			CreditService.Program.docs.First(d => (string)d["docId"] == "RD0003")["receiveStatus"] = "Y";
			var screen = Open();
			var query = OpenQuery(screen);
			GridView headers = Field<GridView>(query, "gvData");
			GridView lines = Field<GridView>(query, "gridView1");
			Assert.Equal(new[] { "RD0003", "RD0010" }, Column(headers, "docId"));
			Assert.Equal(new[] { "13", "3" }, Column(lines, "quantity"));
			ClickRow(Field<DataGridView>(query, "gcData"), 1);
			Assert.Equal(new[] { "20", "10" }, Column(lines, "quantity"));

			// A range from thirty to twenty days ago matches no document, which leaves both grids
			// empty.
			Field<DateTimePicker>(query, "startDate").Value = DateTime.Today.AddDays(-30);
			Field<DateTimePicker>(query, "endDate").Value = DateTime.Today.AddDays(-20);
			Click(query, "queryBtn");
			Assert.Equal(0, headers.RowCount);
			Assert.Equal(0, lines.RowCount);

			Click(query, "backBtn");
			Assert.True(query.IsDisposed);
			Assert.False(screen.IsDisposed);
		}

		[Fact]
		public void ServiceDownShowsATip()
		{
			var screen = Open();
			CreditService.Program.Stop();
			OpenQuery(screen);
			Assert.Contains("获取收货单数据失败，请稍后再试！", Tips());
			CreditService.Program.Start(18090, null);
		}
	}
}
