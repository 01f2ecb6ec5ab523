/*
 * A screen that asks the head-office service for the store's received documents between two dates,
 * shows them in the upper grid and shows the lines of the chosen document in the lower grid. The
 * query runs on Load and on the query button: it clears both lists, fills the headers from
 * getList, sorts them newest first and loads the items of the first header. Clicking a header row
 * reloads the shared item list for that row, and the back button closes the form and brings the
 * receiving screen forward. Service or parsing failures are logged and shown as a three-second
 * tip.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PosCommons.Model;
using PosCommons.Model.ReceiveModel;
using PosCommons.NetWork;
using PosCommons.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace receiveGoods
{
	/// <summary>Lists the store's received documents of a date range, newest first, and the lines of the one picked.</summary>
	public class OnLineReceiveDocQuery : BaseForm
	{
		/// <summary>
		/// The receiving screen that opened this one; it is used only to bring that screen back to
		/// the front.
		/// </summary>
		private OnLineReceiveGoods receiveGoods;

		/// <summary>
		/// Each query replaces this with a sorted copy, so the upper grid's DataSource is assigned
		/// again after every query.
		/// </summary>
		private List<ReceiptHeaderDetail> receiveHeaderList = new List<ReceiptHeaderDetail>();

		/// <summary>
		/// The lower grid stays bound to this same instance, which is cleared and refilled in
		/// place, so the grid needs RefreshDataSource after each change.
		/// </summary>
		private List<ReceiptItemDetail> receiveItemList = new List<ReceiptItemDetail>();

		private Logger logger = LogManager.GetCurrentClassLogger();

		private Panel panel1;

		private Label label1;

		private DateTimePicker startDate;

		private DateTimePicker endDate;

		private SimpleButton queryBtn;

		private SimpleButton backBtn;

		private GridControl gcData;

		private GridView gvData;

		private GridControl gridControl1;

		private GridView gridView1;

		/// <summary>
		/// formBase is not kept.
		/// </summary>
		public OnLineReceiveDocQuery(BaseMainForm formBase, OnLineReceiveGoods receiveGoods)
		{
			this.receiveGoods = receiveGoods;
			InitializeComponent();
		}

		private void queryBtn_Click(object sender, EventArgs e)
		{
			try
			{
				receiveHeaderList.Clear();
				receiveItemList.Clear();
				// The path is appended straight onto CREDIT_URL, so that setting must end with a
				// slash; dates go out as yyyy-MM-dd, and only received documents (receiveStatus=Y)
				// are requested.
				string urlDoc = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "api/system/pos/receive/getList?productStoreIdTo=" + UserModel.UserLoginModel.PRODUCT_STORE_ID + "&receiveStatus=Y&startPostingDate=" + startDate.Value.ToString("yyyy-MM-dd") + "&endPostingDate=" + endDate.Value.ToString("yyyy-MM-dd");
				foreach (JToken row in getRows(urlDoc))
				{
					// docStatus is fixed to the received label because only received documents are
					// requested; the decimal? cast gives null when itemsTotal is absent or null.
					receiveHeaderList.Add(new ReceiptHeaderDetail { docId = (string)row["docId"], storeNameFrom = (string)row["productStoreName"], postingDate = (string)row["postingDate"], quantity = (decimal?)row["itemsTotal"], docStatus = "已收货" });
				}
				// yyyy-MM-dd text sorts in date order, so sorting descending puts the newest
				// first; documents on the same day keep the service's order because the sort is
				// stable.
				receiveHeaderList = receiveHeaderList.OrderByDescending(t => t.postingDate).ToList();
				gcData.DataSource = receiveHeaderList;
				// With no documents the item list stays empty from the Clear above, and the lower
				// grid shows nothing.
				if (receiveHeaderList.Count > 0)
				{
					getReceiveItemData(receiveHeaderList[0].docId);
				}
				// This is assigned after the items are loaded so that the grid draws them; it also
				// binds the list on the first query.
				gridControl1.DataSource = receiveItemList;
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveDocQuery queryBtn_Click Error: " + ex.Message);
				// TipsDialog keeps its countdown in static fields: show replaces dialog, so second
				// and the timer must be set after it, and the tip closes after three one-second
				// ticks.
				TipsDialog.show("提示信息", "获取收货单数据失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Fills receiveItemList in place; the caller refreshes the grid.
		/// </summary>
		private void getReceiveItemData(string docId)
		{
			receiveItemList.Clear();
			foreach (JToken row in getRows(PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "api/system/pos/receive/getItems?docId=" + docId))
			{
				receiveItemList.Add(new ReceiptItemDetail { productId = (string)row["productId"], productName = (string)row["productName"], inventoryUnit = (string)row["uom"], quantity = (decimal?)row["quantity"], memo = (string)row["memo"] });
			}
		}

		private static JToken getRows(string url)
		{
			// An answer that is not a JSON object makes the cast throw, and a missing code field
			// makes ToString throw; both reach the caller's catch.
			JObject jsonObject = (JObject)JsonConvert.DeserializeObject(RestClient.getProduct(url));
			// Any code other than "0" counts as no rows, so a service error shows an empty list
			// rather than the failure tip.
			return jsonObject["code"].ToString() == "0" ? jsonObject["rows"] : new JArray();
		}

		private void gvData_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			try
			{
				getReceiveItemData(gvData.GetRowCellValue(gvData.FocusedRowHandle, "docId").ToString());
				// The bound list instance has not changed, so the grid must be told to redraw from
				// it.
				gridControl1.RefreshDataSource();
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveDocQuery gvData_RowCellClick Error: " + ex.Message);
				TipsDialog.show("提示信息", "获取收货单明细数据失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		private void backBtn_Click(object sender, EventArgs e)
		{
			Close();
			receiveGoods.BringToFront();
		}

		/// <summary>
		/// Buttons sit in the 50-high panel at a fixed top of 5 and differ only in their left edge;
		/// with AllowFocus false, a click does not move keyboard focus onto the button.
		/// </summary>
		private static SimpleButton createButton(string text, int left)
		{
			SimpleButton button = new SimpleButton();
			button.AllowFocus = false;
			button.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			button.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
			button.Appearance.ForeColor = Color.White;
			button.Appearance.Options.UseBackColor = true;
			button.Appearance.Options.UseFont = true;
			button.Appearance.Options.UseForeColor = true;
			button.Location = new Point(left, 5);
			button.Size = new Size(100, 40);
			button.Text = text;
			return button;
		}

		/// <summary>
		/// Each call appends its column after those already added; a non-empty format switches to
		/// numeric display, so "n2" shows a quantity of 3 as 3.00 in a culture that uses a point.
		/// </summary>
		private static void addColumn(GridView view, string caption, string fieldName, int width, string format = "")
		{
			GridColumn column = new GridColumn();
			column.AppearanceCell.Font = new Font("Tahoma", 9f);
			column.AppearanceCell.Options.UseFont = true;
			column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			column.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			column.AppearanceHeader.Options.UseFont = true;
			column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			column.Caption = caption;
			column.FieldName = fieldName;
			column.DisplayFormat.FormatString = format;
			column.DisplayFormat.FormatType = format == "" ? DevExpress.Utils.FormatType.None : DevExpress.Utils.FormatType.Numeric;
			column.Visible = true;
			column.VisibleIndex = view.Columns.Count;
			column.Width = width;
			view.Columns.AddRange(new GridColumn[] { column });
		}

		private static void setGrid(GridControl grid, GridView view)
		{
			grid.MainView = view;
			grid.Dock = DockStyle.Fill;
			view.GridControl = grid;
			view.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 128, 128);
			view.Appearance.FocusedRow.Options.UseBackColor = true;
			view.ColumnPanelRowHeight = 25;
			view.RowHeight = 40;
		}

		/// <summary>
		/// Controls are added bottom-up: the fill-docked item grid first, then the top-docked
		/// document grid and the panel, because docking lays out the last-added control first.
		/// gcData's Fill from setGrid is overridden to Top, and Load runs the same query as the
		/// button, covering five days ago through today.
		/// </summary>
		private void InitializeComponent()
		{
			panel1 = new Panel();
			label1 = new Label();
			startDate = new DateTimePicker();
			endDate = new DateTimePicker();
			queryBtn = createButton("查询", 540);
			backBtn = createButton("返回", 660);
			gcData = new GridControl();
			gvData = new GridView();
			gridControl1 = new GridControl();
			gridView1 = new GridView();
			label1.Font = new Font("微软雅黑", 16f, FontStyle.Bold);
			label1.Location = new Point(5, 10);
			label1.Size = new Size(160, 35);
			label1.Text = "收货单查询";
			startDate.CustomFormat = "yyyy-MM-dd";
			startDate.Font = new Font("微软雅黑", 12f);
			startDate.Format = DateTimePickerFormat.Custom;
			startDate.Location = new Point(170, 10);
			startDate.Size = new Size(170, 30);
			startDate.Value = DateTime.Today.AddDays(-5);
			endDate.CustomFormat = "yyyy-MM-dd";
			endDate.Font = new Font("微软雅黑", 12f);
			endDate.Format = DateTimePickerFormat.Custom;
			endDate.Location = new Point(355, 10);
			endDate.Size = new Size(170, 30);
			endDate.Value = DateTime.Today;
			queryBtn.Click += new EventHandler(queryBtn_Click);
			backBtn.Click += new EventHandler(backBtn_Click);
			panel1.Controls.AddRange(new Control[] { label1, startDate, endDate, queryBtn, backBtn });
			panel1.Dock = DockStyle.Top;
			panel1.Size = new Size(800, 50);
			setGrid(gcData, gvData);
			gcData.Dock = DockStyle.Top;
			gcData.Size = new Size(800, 265);
			addColumn(gvData, "收货单号", "docId", 160);
			addColumn(gvData, "配送工厂", "storeNameFrom", 127);
			addColumn(gvData, "业务日期", "postingDate", 136);
			addColumn(gvData, "行数", "quantity", 65);
			addColumn(gvData, "收货状态", "docStatus", 110);
			gvData.RowCellClick += new RowCellClickEventHandler(gvData_RowCellClick);
			setGrid(gridControl1, gridView1);
			addColumn(gridView1, "商品编码", "productId", 64);
			addColumn(gridView1, "商品名称", "productName", 96);
			addColumn(gridView1, "计量单位", "inventoryUnit", 58);
			addColumn(gridView1, "配送数量", "quantity", 59, "n2");
			addColumn(gridView1, "备注", "memo", 47);
			Controls.Add(gridControl1);
			Controls.Add(gcData);
			Controls.Add(panel1);
			BackColor = Color.White;
			ClientSize = new Size(800, 600);
			FormBorderStyle = FormBorderStyle.None;
			Text = "收货单查询";
			WindowState = FormWindowState.Maximized;
			Load += new EventHandler(queryBtn_Click);
		}
	}
}
