/*
 * Exercises the scan panel of the receiving screen. A code goes into the goodsId box, and Return
 * or the keypad's OK submits it. The result shows either as a new line in the line grid or as text
 * in alertInfo. Codes are resolved against the local sample data that each test reloads.
 */
using DevExpress.XtraGrid.Views.Grid;
using PosCommons.Database;
using PosCommons.Model.Temp;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace ReceiveGoods.Tests
{
	public class ScanTests : ScreenTest
	{
		// Product 10020 of the local sample, a yyyyMMddHHmmss time, a serial.
		private const string Code = "1002020261214083000A001";

		private receiveGoods.OnLineReceiveGoods OpenPanel()
		{
			var screen = Open();
			// The same button toggles the panel, so a second click hides it.
			Click(screen, "simpleButton2");
			Assert.True(Field<Panel>(screen, "panel1").Visible);
			return screen;
		}

		private static string Scan(receiveGoods.OnLineReceiveGoods screen, string code)
		{
			Field<TextBox>(screen, "goodsId").Text = code;
			Press(screen, "goodsId", Keys.Return);
			return Field<Label>(screen, "alertInfo").Text;
		}

		[Fact]
		public void AScannedCodeAddsALineOfThatProduct()
		{
			var screen = OpenPanel();
			Scan(screen, Code);
			GridView lines = Field<GridView>(screen, "gridView1");
			Assert.Equal(1, lines.RowCount);
			Assert.Equal("夫妻肺片", lines.GetRowCellValue(0, "productName"));
			Assert.Equal("份", lines.GetRowCellValue(0, "inventoryUnit"));
			Assert.Equal(28m, lines.GetRowCellValue(0, "price"));
			Assert.Equal(1m, lines.GetRowCellValue(0, "quantity"));
			// The box is cleared after a successful scan, ready for the next code.
			Assert.Equal("", Field<TextBox>(screen, "goodsId").Text);
			Click(screen, "simpleButton2");
			Assert.False(Field<Panel>(screen, "panel1").Visible);
		}

		[Fact]
		public void CodesThatCannotBeReceivedAreRefused()
		{
			var screen = OpenPanel();
			// Two characters short of the 23 that a code has, so the code is refused as invalid.
			Assert.Equal("无效的二维码流水编码!", Scan(screen, "1002020261214083000A0"));
			Assert.Equal("该商品已收货!", Scan(screen, "10011202612010830000001"));
			Assert.Equal("未查找到该商品!", Scan(screen, "9999920261214083000A001"));
			// A link that ends in the code is accepted and adds the line for Code, so scanning
			// Code itself next is a duplicate.
			Scan(screen, "https://scan.example/q?" + Code);
			Assert.Equal(1, Field<GridView>(screen, "gridView1").RowCount);
			Assert.Equal("该商品已在收货列表!", Scan(screen, Code));
			// Its time part is not a valid yyyyMMddHHmmss value, which ends in the
			// system-exception tip and adds no line.
			Scan(screen, "1002020261399083000A002");
			Assert.Contains(Tips(), t => t.StartsWith("系统异常["));
			Assert.Equal(1, Field<GridView>(screen, "gridView1").RowCount);
		}

		[Fact]
		public void TheKeypadTypesDeletesClearsAndConfirms()
		{
			var screen = OpenPanel();
			TextBox goodsId = Field<TextBox>(screen, "goodsId");
			// The keypad types into the focused box, so the screen must be active with goodsId
			// focused. Wait pumps messages until the typed text arrives.
			screen.Activate();
			goodsId.Focus();
			Assert.True(Wait(() => Form.ActiveForm == screen));
			Click(screen, "numBtn1");
			// numBtn00 adds two zeros, so 1, 00 and 7 give 1007.
			Click(screen, "numBtn00");
			Click(screen, "numBtn7");
			Assert.True(Wait(() => goodsId.Text == "1007"));
			Click(screen, "backspaceBtn");
			Assert.True(Wait(() => goodsId.Text == "100"));
			Click(screen, "clearBtn");
			Assert.Equal("", goodsId.Text);
			goodsId.Text = Code;
			Click(screen, "okBtn");
			Assert.Equal(1, Field<GridView>(screen, "gridView1").RowCount);
		}

		[Fact]
		public void TheLocalDatabaseMapsTheStoresRow()
		{
			var rows = new DataBase().GetDataSql<ProductStore>(" SELECT * FROM PRODUCT_STORE where PRODUCT_STORE_ID=@PRODUCT_STORE_ID ", new[] { new SqlParameter("@PRODUCT_STORE_ID", "S001") });
			// 0.3 is the standard that the confirm tip shows as 30.00%.
			Assert.Equal("0.3", Assert.Single(rows).PULMONARY_TABLETS);
		}
	}
}
