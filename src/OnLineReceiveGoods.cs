/*
 * Runs a store's goods-receiving screen. On load it fetches recent unreceived receiving documents
 * from the CREDIT_URL REST service into the upper grid, selects the first one and loads its lines
 * into the lower grid. Clicking a header row or paging the header grid fetches lines for the newly
 * focused document, and currentFocus decides which grid the page buttons move. Confirming may show
 * a store ratio, may ask for a rating, then posts the receipt and opens a fresh form when the post
 * succeeds. A hidden keypad panel collects scanned QR codes into a separate list shown in the same
 * lower grid; control sizes are recorded once after construction and rescaled on every resize.
 */
using DevExpress.XtraEditors;
using PosCommons.Database;
using PosCommons.Model;
using PosCommons.Model.ProductModel;
using PosCommons.Model.QrcodeModel;
using PosCommons.Model.ReceiveModel;
using PosCommons.Moudule;
using PosCommons.NetWork;
using PosCommons.Print;
using PosCommons.UI;
using receiveGoods.BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace receiveGoods
{
	public class OnLineReceiveGoods : BaseForm
	{
		/// <summary>
		/// Single shared instance handed out by getInstance; it is replaced when it has been
		/// disposed.
		/// </summary>
		private static OnLineReceiveGoods receiveGoods;

		/// <summary>
		/// Static, so every instance shares the main form it returns to; both the one-argument
		/// constructor and getInstance overwrite it.
		/// </summary>
		public static BaseMainForm FormBase;

		/// <summary>
		/// Store standard as a percentage, set in btn_confirm_Click from PULMONARY_TABLETS times
		/// 100 (0.25 becomes 25) and shown in the ratio tip; it keeps its last value when that
		/// setting is empty.
		/// </summary>
		private decimal? pers = null;

		/// <summary>
		/// Form width right after InitializeComponent; the Resize handler divides the current width
		/// by it to get the horizontal scale.
		/// </summary>
		private float x;

		/// <summary>
		/// Form height right after InitializeComponent; the Resize handler divides the current
		/// height by it to get the vertical scale and the font scale.
		/// </summary>
		private float y;

		/// <summary>
		/// Header rows shown in gcData, rebuilt by getReceiveHeaderNowData and searched by docId
		/// when a header row is clicked.
		/// </summary>
		private List<ReceiptHeaderDetail> receiveHeaderNowList = new List<ReceiptHeaderDetail>();

		private List<ReceiptHeaderDetail> receiveHeaderHistoryList = new List<ReceiptHeaderDetail>();

		/// <summary>
		/// Lines of the current document, bound to gridControl1 except while the scan panel is
		/// open; printing and the ratio check read it.
		/// </summary>
		private List<ReceiptItemDetail> receiveItemList = new List<ReceiptItemDetail>();

		/// <summary>
		/// One line per scanned QR code with quantity 1, shown in gridControl1 while the scan panel
		/// is visible.
		/// </summary>
		private List<ReceiptItemDetail> qrcodeProductList = new List<ReceiptItemDetail>();

		private List<QrcodeProductStoreModel> qrcodeProductStoreList = new List<QrcodeProductStoreModel>();

		/// <summary>
		/// Codes scanned in this session, checked so the same code is not added twice before it is
		/// received.
		/// </summary>
		private List<QrcodeInfoModel> qrcodeInfoList = new List<QrcodeInfoModel>();

		public ReceiptHeaderCommandDetail commandHeader = null;

		/// <summary>
		/// docId of the document whose lines are loaded; confirming requires it to be non-empty.
		/// </summary>
		public string currentDocId = "";

		/// <summary>
		/// Which grid the page buttons act on: "0" is the header grid and "1" the line grid; "2",
		/// set by gridControl2_Click, matches no case, so paging then does nothing.
		/// </summary>
		public string currentFocus = "0";

		/// <summary>
		/// Recomputed from TopRowIndex on every page click, so its stored value is only a scratch
		/// result.
		/// </summary>
		public int currentItemPage = 1;

		/// <summary>
		/// Posting date of the selected header, passed to the printed ticket.
		/// </summary>
		public string postingDate = "";

		public string baseEntry = "";

		public string movementTypeId = "";

		public string productStoreIdFrom = "";

		/// <summary>
		/// Read from system parameters when each instance is created; printing sends it as the
		/// store id.
		/// </summary>
		public string productStoreId = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("PRODUCT_STORE_ID");

		public string restful = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("RESTFUL_URL");

		private Logger logger = LogManager.GetCurrentClassLogger();

		private SimpleButton queryReceiveDoc;

		private SimpleButton simpleButton4;

		private SimpleButton itemUp;

		private TableLayoutPanel tableLayoutPanel6;

		private TableLayoutPanel tableLayoutPanel4;

		private TableLayoutPanel tableLayoutPanel5;

		private SimpleButton btn_confirm;

		private SimpleButton simpleButton9;

		private SimpleButton itemDown;

		private Timer timer1;

		private SimpleButton simpleButton1;

		public DevExpress.XtraGrid.GridControl gcData;

		public DevExpress.XtraGrid.Views.Grid.GridView gvData;

		private DevExpress.XtraGrid.Columns.GridColumn ngridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn ngridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn ngridColumn3;

		public DevExpress.XtraGrid.Columns.GridColumn ngridColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn ngridColumn8;

		private DevExpress.XtraGrid.GridControl gridControl1;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;

		private Label label_itemTotal;

		private Label label22;

		private Label label_countTotal;

		private Label label_amountTotal;

		private Label label1;

		private SimpleButton simpleButton3;

		private SimpleButton simpleButton2;

		private SimpleButton simpleButton8;

		private SimpleButton simpleButton7;

		private TimeLable timeLable1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

		private Label label5;

		private SimpleButton numBtn7;

		private SimpleButton numBtn8;

		private SimpleButton numBtn9;

		private SimpleButton backspaceBtn;

		private SimpleButton numBtn4;

		private SimpleButton numBtn5;

		private SimpleButton numBtn6;

		private SimpleButton clearBtn;

		private SimpleButton numBtn1;

		private SimpleButton numBtn2;

		private SimpleButton numBtn3;

		private SimpleButton okBtn;

		private SimpleButton numBtn0;

		private SimpleButton numBtn00;

		private SimpleButton numPointBtn;

		private Label label4;

		private TextBox goodsId;

		private Label alertInfo;

		private Panel panel1;

		private IContainer components = null;

		/// <summary>
		/// Sets the shared FormBase before building controls; size capture and tagging must follow
		/// InitializeComponent because they read the controls it creates.
		/// </summary>
		public OnLineReceiveGoods(BaseMainForm formb)
		{
			FormBase = formb;
			InitializeComponent();
			x = Width;
			y = Height;
			setTag(this);
		}

		/// <summary>
		/// Used by getInstance and by the reopen after a successful confirm; it leaves FormBase
		/// unchanged.
		/// </summary>
		public OnLineReceiveGoods()
		{
			InitializeComponent();
			x = Width;
			y = Height;
			setTag(this);
		}

		/// <summary>
		/// Stores each control's design width, height, left, top and font size in its Tag as
		/// "W;H;L;T;F", descending into containers. Scaling always starts from these design values,
		/// so rounding does not build up over repeated resizes. Any other use of Tag on these
		/// controls would be overwritten.
		/// </summary>
		private void setTag(Control cons)
		{
			foreach (Control control in cons.Controls)
			{
				control.Tag = control.Width + ";" + control.Height + ";" + control.Left + ";" + control.Top + ";" + control.Font.Size;
				if (control.Controls.Count > 0)
				{
					setTag(control);
				}
			}
		}

		/// <summary>
		/// Rescales every tagged control from its stored design values: width and left by newx;
		/// height, top and font size by newy. For an 800x600 design shown at 1600x900, newx is 2
		/// and newy is 1.5, so a 100x60 button at (600,253) becomes 200x90 at (1200,380) and a 15pt
		/// font becomes 22.5pt. Untagged controls and their children are skipped, and one
		/// unreadable tag ends the whole pass in the catch.
		/// </summary>
		private void setControls(float newx, float newy, Control cons)
		{
			try
			{
				foreach (Control control in cons.Controls)
				{
					if (control.Tag != null)
					{
						string[] array = control.Tag.ToString().Split(';');
						control.Width = Convert.ToInt32(Convert.ToSingle(array[0]) * newx);
						control.Height = Convert.ToInt32(Convert.ToSingle(array[1]) * newy);
						control.Left = Convert.ToInt32(Convert.ToSingle(array[2]) * newx);
						control.Top = Convert.ToInt32(Convert.ToSingle(array[3]) * newy);
						float num = Convert.ToSingle(array[4]) * newy;
						control.Font = new Font(control.Font.Name, num, control.Font.Style, control.Font.Unit);
						if (control.Controls.Count > 0)
						{
							setControls(newx, newy, control);
						}
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error("setControls:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
			}
		}

		private void ReceiveGoods_Resize(object sender, EventArgs e)
		{
			// Ratios are taken against the size captured at construction, not against the previous
			// size.
			float newx = Width / x;
			float newy = Height / y;
			setControls(newx, newy, this);
		}

		/// <summary>
		/// Builds a new instance when none exists or the last one was disposed; FormBase is updated
		/// on every call, even when the existing instance is reused.
		/// </summary>
		public static OnLineReceiveGoods getInstance(BaseMainForm formb)
		{
			FormBase = formb;
			if (receiveGoods == null)
			{
				receiveGoods = new OnLineReceiveGoods();
			}
			else if (receiveGoods.IsDisposed)
			{
				receiveGoods = new OnLineReceiveGoods();
			}
			return receiveGoods;
		}

		private void ReceiveGoods_Load(object sender, EventArgs e)
		{
			getReceiveHeaderNowData();
		}

		/// <summary>
		/// Clears both lists, asks the service for documents sent to this login's store with
		/// receiveStatus N, and maps each row into a ReceiptHeaderDetail, skipping absent fields.
		/// Rows are sorted by postingDate descending as strings; the first becomes current and its
		/// lines are fetched. When "rows" is missing it returns with the lists cleared but the grid
		/// not rebound; when code is not "0" or no rows arrive, nothing is rebound. Any failure is
		/// logged and shown in a timed tip.
		/// </summary>
		public void getReceiveHeaderNowData()
		{
			try
			{
				receiveHeaderNowList.Clear();
				receiveItemList.Clear();
				// Example: run on day D, the query spans D-5 through D, both formatted as
				// yyyy-MM-dd.
				string startPostingDate = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd");
				string endPostingDate = DateTime.Now.ToString("yyyy-MM-dd");
				string urlDoc = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "api/system/pos/receive/getList?productStoreIdTo=" + UserModel.UserLoginModel.PRODUCT_STORE_ID + "&receiveStatus=N&startPostingDate=" + startPostingDate + "&endPostingDate=" + endPostingDate;
				string str = RestClient.getProduct(urlDoc);
				JObject jsonObject = (JObject)JsonConvert.DeserializeObject(str);
				string code = jsonObject["code"].ToString();
				if (jsonObject["rows"] == null)
				{
					return;
				}
				List<JToken> list = jsonObject["rows"].ToList();
				if (code == "0" && list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						ReceiptHeaderDetail receiptHeaderDetail = new ReceiptHeaderDetail();
						if (list[i]["docId"] != null)
						{
							receiptHeaderDetail.docId = list[i]["docId"].ToString();
						}
						if (list[i]["productStoreName"] != null)
						{
							receiptHeaderDetail.storeNameFrom = list[i]["productStoreName"].ToString();
						}
						if (list[i]["postingDate"] != null)
						{
							receiptHeaderDetail.postingDate = list[i]["postingDate"].ToString();
						}
						if (list[i]["receiveUser"] != null)
						{
							receiptHeaderDetail.firstName = list[i]["receiveUser"].ToString();
						}
						// Any row that carries docSource gets the fixed not-received status text,
						// whatever its value.
						if (list[i]["docSource"] != null)
						{
							receiptHeaderDetail.docStatus = "未收货";
						}
						if (list[i]["baseEntry"] != null)
						{
							receiptHeaderDetail.baseEntry = list[i]["baseEntry"].ToString();
						}
						if (list[i]["productStoreName"] != null)
						{
							receiptHeaderDetail.productStoreIdFrom = list[i]["productStoreName"].ToString();
						}
						if (list[i]["itemsTotal"] != null)
						{
							receiptHeaderDetail.quantity = Convert.ToDecimal(list[i]["itemsTotal"]);
						}
						if (list[i]["createdTime"] != null)
						{
							receiptHeaderDetail.createdTime = list[i]["createdTime"].ToString();
						}
						receiveHeaderNowList.Add(receiptHeaderDetail);
					}
					// Ordering compares postingDate as strings, so the newest document is first
					// only when all dates share one sortable format.
					receiveHeaderNowList = receiveHeaderNowList.OrderByDescending(t => t.postingDate).ToList();
					if (receiveHeaderNowList != null && receiveHeaderNowList.Count > 0)
					{
						for (int i = 0; i < receiveHeaderNowList.Count; i++)
						{
							if (receiveHeaderNowList[i].docStatus == "1")
							{
								receiveHeaderNowList[i].docStatus = "确定";
							}
						}
						gcData.DataSource = receiveHeaderNowList;
						gcData.RefreshDataSource();
						// Only docId and postingDate are set here; baseEntry and
						// productStoreIdFrom are filled when a header row is clicked.
						currentDocId = receiveHeaderNowList[0].docId;
						postingDate = receiveHeaderNowList[0].postingDate;
						getReceiveItemData(currentDocId);
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods getReceiveHeaderNowData Error: " + ex.Message);
				TipsDialog.show("提示信息", "获取当日收货指令单头数据失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Empties and rebinds the line grid first, so a failed or empty fetch shows zero lines and
		/// zeroed totals rather than the previous document's. It then fetches the lines for docId
		/// and maps each row into a ReceiptItemDetail. The item total is the row count, and the
		/// count total is the quantity column's sum summary text.
		/// </summary>
		private void getReceiveItemData(string docId)
		{
			try
			{
				receiveItemList.Clear();
				gridControl1.DataSource = receiveItemList;
				gridControl1.RefreshDataSource();
				label_itemTotal.Text = "0";
				label_countTotal.Text = gridColumn2.SummaryText;
				string urlItem = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "api/system/pos/receive/getItems?docId=" + docId;
				string str = RestClient.getProduct(urlItem);
				JObject jsonObject = (JObject)JsonConvert.DeserializeObject(str);
				string code = jsonObject["code"].ToString();
				if (jsonObject["rows"] == null)
				{
					return;
				}
				List<JToken> list = jsonObject["rows"].ToList();
				if (code == "0" && list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						ReceiptItemDetail receiptItemDetail = new ReceiptItemDetail();
						if (list[i]["productId"] != null)
						{
							receiptItemDetail.productId = list[i]["productId"].ToString();
						}
						if (list[i]["productName"] != null)
						{
							receiptItemDetail.productName = list[i]["productName"].ToString();
						}
						// An empty price string is skipped because Convert.ToDecimal throws on it;
						// the other numeric fields have no such guard, and a non-numeric value
						// ends in the catch.
						if (list[i]["price"] != null && list[i]["price"].ToString() != "")
						{
							receiptItemDetail.price = Convert.ToDecimal(list[i]["price"]);
						}
						if (list[i]["uom"] != null)
						{
							receiptItemDetail.inventoryUnit = list[i]["uom"].ToString();
						}
						if (list[i]["quantity"] != null)
						{
							receiptItemDetail.quantity = Convert.ToDecimal(list[i]["quantity"]);
						}
						if (list[i]["tareQuantity"] != null)
						{
							receiptItemDetail.tareQuantity = Convert.ToDecimal(list[i]["tareQuantity"]);
						}
						if (list[i]["lineNo"] != null)
						{
							receiptItemDetail.lineNo = list[i]["lineNo"].ToString();
						}
						if (list[i]["facilityId"] != null)
						{
							receiptItemDetail.facilityId = list[i]["facilityId"].ToString();
						}
						if (list[i]["facilityIdFrom"] != null)
						{
							receiptItemDetail.facilityIdFrom = list[i]["facilityIdFrom"].ToString();
						}
						if (list[i]["memo"] != null)
						{
							receiptItemDetail.memo = list[i]["memo"].ToString();
						}
						if (list[i]["minorQuantity"] != null)
						{
							receiptItemDetail.minorQuantity = Convert.ToDecimal(list[i]["minorQuantity"]);
						}
						if (list[i]["deliveryQuantity"] != null)
						{
							receiptItemDetail.deliveryQuantity = Convert.ToDecimal(list[i]["deliveryQuantity"]);
						}
						if (list[i]["minorUnitName"] != null)
						{
							receiptItemDetail.minorUnitName = list[i]["minorUnitName"].ToString();
						}
						if (list[i]["jhAmount"] != null)
						{
							receiptItemDetail.jhAmount = list[i]["jhAmount"].ToString();
						}
						receiveItemList.Add(receiptItemDetail);
					}
					if (receiveItemList != null && receiveItemList.Count > 0)
					{
						gridControl1.DataSource = receiveItemList;
						gridControl1.RefreshDataSource();
						label_itemTotal.Text = receiveItemList.Count.ToString();
						// Read after RefreshDataSource so the sum summary reflects the newly bound
						// rows.
						label_countTotal.Text = gridColumn2.SummaryText;
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods getReceiveItemData Error: " + ex.Message);
				TipsDialog.show("提示信息", "获取收货指令单明细数据失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Makes the clicked header current: focus returns to the header grid and docId and
		/// postingDate come from the focused row. Matching header fields are copied, the last match
		/// winning if docIds repeat, and the document's lines are reloaded.
		/// </summary>
		private void gvData_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
		{
			currentFocus = "0";
			currentDocId = gvData.GetRowCellValue(gvData.FocusedRowHandle, "docId").ToString();
			postingDate = gvData.GetRowCellValue(gvData.FocusedRowHandle, "postingDate").ToString();
			for (int i = 0; i < receiveHeaderNowList.Count; i++)
			{
				if (receiveHeaderNowList[i].docId == currentDocId)
				{
					baseEntry = receiveHeaderNowList[i].baseEntry;
					movementTypeId = receiveHeaderNowList[i].movementTypeId;
					productStoreIdFrom = receiveHeaderNowList[i].productStoreIdFrom;
				}
			}
			getReceiveItemData(currentDocId);
		}

		private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
		{
			currentFocus = "1";
		}

		/// <summary>
		/// After an OK/Cancel prompt, it totals the quantities of lines whose name contains the
		/// given text and of lines with the four listed product ids, and reads this store's row
		/// from the local PRODUCT_STORE table. When the ratio setting is present and not "0", and
		/// both sums print other than "0", it shows the second sum over the first as a rounded
		/// percentage next to the store standard; for example, 3 over 10 gives 30%. The tip is not
		/// modal, so confirming goes on whenever a document is current and the header grid has
		/// rows.
		/// </summary>
		private void btn_confirm_Click(object sender, EventArgs e)
		{
			if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.OKCancel, "确认收货吗？") != DialogResult.OK)
			{
				return;
			}
			decimal? sumPd = receiveItemList.Where(p => p.productName.Contains("夫妻肺片")).Sum(w => w.quantity);
			decimal? sumYJ = receiveItemList.Where(w => w.productId == "10028" || w.productId == "10029" || w.productId == "10030" || w.productId == "10031").Sum(w => w.quantity);
			string percent = "";
			DataBase db = new DataBase();
			StringBuilder SqlStr = new StringBuilder();
			SqlStr.Append(" SELECT * FROM PRODUCT_STORE where PRODUCT_STORE_ID=@PRODUCT_STORE_ID ");
			SqlParameter[] sqlParams = new SqlParameter[] { new SqlParameter("@PRODUCT_STORE_ID", UserModel.UserLoginModel.PRODUCT_STORE_ID ?? "") };
			List<PosCommons.Model.Temp.ProductStore> productStoreList = db.GetDataSql<PosCommons.Model.Temp.ProductStore>(SqlStr.ToString(), sqlParams);
			if (productStoreList != null && productStoreList.Count > 0 && !string.IsNullOrEmpty(productStoreList[0].PULMONARY_TABLETS))
			{
				percent = productStoreList[0].PULMONARY_TABLETS;
			}
			if (!string.IsNullOrEmpty(percent))
			{
				pers = Convert.ToDecimal(percent) * 100.0m;
			}
			if (productStoreList != null && productStoreList.Count > 0 && productStoreList[0].PULMONARY_TABLETS != "" && productStoreList[0].PULMONARY_TABLETS != "0" && sumYJ.ToString() != "0" && sumPd.ToString() != "0")
			{
				decimal result = Math.Round(sumYJ.Value / sumPd.Value * 100.0m, 0);
				TipsDialog.show("提示信息", "本次收货牛副类占比为：" + result + "%\n本店牛副类标准占比为：" + pers + "%");
				TipsDialog.second = 5;
				TipsDialog.dialog.timer1.Enabled = true;
			}
			if (currentDocId != "" && gvData.RowCount > 0)
			{
				confirmReceiveGoods(null, null);
			}
		}

		/// <summary>
		/// Posts the receipt for the focused header row. If today's comment list for this store
		/// already has rows, the body holds only docId, the store id as receiveUser, receiveType
		/// and docSource "1", and the MAC address. Otherwise the rating dialog must return OK or
		/// nothing is posted, and a non-zero star count adds a comment object. Success needs msg to
		/// contain "success" and code to be "0"; a fresh form is then opened and this one closed.
		/// </summary>
		private void confirmReceiveGoods(object sender, EventArgs e)
		{
			try
			{
				if (gvData.RowCount > 0)
				{
					string nowTime = DateTime.Now.ToString("yyyy-MM-dd");
					string urlFeedBackComment = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "api/system/pos/receive/getCommentList?storeId=" + UserModel.UserLoginModel.PRODUCT_STORE_ID + "&startPostingDate=" + nowTime;
					string str1 = RestClient.getProduct(urlFeedBackComment);
					JObject jsonObject1 = (JObject)JsonConvert.DeserializeObject(str1);
					string code1 = jsonObject1["code"].ToString();
					// "rows" must be present here, or Count throws into the catch.
					int dataCount = jsonObject1["rows"].Count();
					string urlConfirm = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "api/system/pos/receive/confirm";
					StringBuilder stringBuild = new StringBuilder();
					if (dataCount > 0)
					{
						stringBuild.Append("{\"docId\":\"" + gvData.GetRowCellValue(gvData.FocusedRowHandle, "docId").ToString() + "\",\"receiveUser\":\"" + UserModel.UserLoginModel.PRODUCT_STORE_ID + "\",\"receiveType\":\"" + 1 + "\",\"docSource\":\"" + 1 + "\",\"macAddr\":\"" + PosCommons.CommonMethod.NetworkAdapterHelper.getLocalMacAddr() + "\"}");
					}
					else
					{
						OnLineReceiveEvaluation dialog = new OnLineReceiveEvaluation(this);
						dialog.ShowDialog();
						if (dialog.DialogResult != DialogResult.OK)
						{
							dialog.Dispose();
							return;
						}
						stringBuild.Append("{\"docId\":\"" + gvData.GetRowCellValue(gvData.FocusedRowHandle, "docId").ToString() + "\",\"receiveUser\":\"" + UserModel.UserLoginModel.PRODUCT_STORE_ID + "\",\"receiveType\":\"" + 1 + "\",\"docSource\":\"" + 1 + "\",\"macAddr\":\"" + PosCommons.CommonMethod.NetworkAdapterHelper.getLocalMacAddr() + "\"");
						if (dialog.StarInt != 0)
						{
							stringBuild.Append(",\"comment\":{\"storeId\":\"" + UserModel.UserLoginModel.PRODUCT_STORE_ID + "\",\"postingDate\":\"" + nowTime + "\",\"commentKps1\":\"" + dialog.StarInt + "\",\"commentKps2\":\"" + 0 + "\",\"commentKps3\":\"" + 0 + "\",\"items\":[");
							// Items are comma-separated except after the last: two items give
							// [{...},{...}], and zero items give an empty array.
							for (int i = 0; i < dialog.commentItems.Count; i++)
							{
								if (dialog.commentItems.Count - 1 == i)
								{
									stringBuild.Append("{\"commentType\":\"" + dialog.commentItems[i].commentType + "\",\"commentFeat\":\"" + dialog.commentItems[i].commentFeat + "\"}");
								}
								else
								{
									stringBuild.Append("{\"commentType\":\"" + dialog.commentItems[i].commentType + "\",\"commentFeat\":\"" + dialog.commentItems[i].commentFeat + "\"},");
								}
							}
							stringBuild.Append("]}");
						}
						// Closes the outer object in the rating branch; the other branch closes
						// its object inline.
						stringBuild.Append("}");
						dialog.Dispose();
					}
					string str2 = RestClient.prodductPost(urlConfirm, stringBuild.ToString());
					JObject jsonObject2 = (JObject)JsonConvert.DeserializeObject(str2);
					string msg = jsonObject2["msg"].ToString();
					string restCode = jsonObject2["code"].ToString();
					if (msg.Contains("success") && restCode == "0")
					{
						TipsDialog.show("提示信息", "收货成功！");
						TipsDialog.second = 3;
						TipsDialog.dialog.timer1.Enabled = true;
						// Built directly, not through getInstance, so the static receiveGoods
						// field does not point to the new form.
						OnLineReceiveGoods frmResult = new OnLineReceiveGoods();
						frmResult.Show();
						Close();
					}
					else
					{
						TipsDialog.show("提示信息", "收货失败！");
						TipsDialog.second = 3;
						TipsDialog.dialog.timer1.Enabled = true;
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods confirmReceiveGoods exception:" + ex.Message);
				TipsDialog.show("提示信息", "收货失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Shows the shared main form again and closes this screen.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			FormBase.Visible = true;
			FormBase.BringToFront();
			Close();
		}

		/// <summary>
		/// The page counter, currentItemPage, is taken from the top row of the grid being paged, so
		/// paging one grid does not stop the other. The header grid moves 2 rows per page and the
		/// line grid moves 7. When the top row is already 0, the counter is reset
		/// to 1 and nothing moves.
		/// </summary>
		private void itemUp_Click(object sender, EventArgs e)
		{
			switch (currentFocus)
			{
			case "0":
				if (gvData.RowCount > 0)
				{
					// Example on the header grid: TopRowIndex 4 gives page 3; the page drops to 2,
					// which is not 1, so the top row becomes 2, that row is focused and its lines
					// are loaded.
					currentItemPage = gvData.TopRowIndex / 2 + 1;
					if (gvData.TopRowIndex == 0)
					{
						currentItemPage = 1;
						break;
					}
					currentItemPage--;
					if (currentItemPage == 1)
					{
						gvData.TopRowIndex = 0;
					}
					else
					{
						gvData.TopRowIndex = gvData.TopRowIndex - 2;
					}
					gvData.FocusedRowHandle = gvData.TopRowIndex;
					currentDocId = gvData.GetRowCellValue(gvData.FocusedRowHandle, "docId").ToString();
					postingDate = gvData.GetRowCellValue(gvData.FocusedRowHandle, "postingDate").ToString();
					getReceiveItemData(currentDocId);
				}
				break;
			case "1":
				if (gridView1.RowCount > 0)
				{
					currentItemPage = gridView1.TopRowIndex / 7 + 1;
					if (gridView1.TopRowIndex == 0)
					{
						currentItemPage = 1;
						break;
					}
					currentItemPage--;
					if (currentItemPage == 1)
					{
						gridView1.TopRowIndex = 0;
					}
					else
					{
						gridView1.TopRowIndex = gridView1.TopRowIndex - 7;
					}
					// For the line grid only the top and focused rows move; no data is fetched.
					gridView1.FocusedRowHandle = gridView1.TopRowIndex;
				}
				break;
			}
		}

		/// <summary>
		/// Moves the chosen grid forward one page, starting from the page derived from its top row.
		/// Header grid: the last page is Math.Ceiling of RowCount over 3, each step moves 2 rows,
		/// and the new top row's lines are loaded. For example, with 7 rows the last page is 3, so
		/// top row 0 (page 1) moves to 2 and top row 4 (page 3) stays. Line grid: the last page is
		/// Math.Ceiling of RowCount over 9, each step moves 7 rows and nothing is reloaded; with 20
		/// rows it stops once the top row reaches 14.
		/// </summary>
		private void itemDown_Click(object sender, EventArgs e)
		{
			switch (currentFocus)
			{
			case "0":
				if (gvData.RowCount > 0)
				{
					currentItemPage = gvData.TopRowIndex / 2 + 1;
					int maxPage = (int)Math.Ceiling(gvData.RowCount / 3.0);
					if (currentItemPage == maxPage)
					{
						break;
					}
					if (currentItemPage < maxPage)
					{
						currentItemPage++;
						gvData.TopRowIndex = gvData.TopRowIndex + 2;
						gvData.FocusedRowHandle = gvData.TopRowIndex;
					}
					// Also reached when the computed page is beyond the last page; the focused
					// row's lines are then reloaded without moving.
					currentDocId = gvData.GetRowCellValue(gvData.FocusedRowHandle, "docId").ToString();
					postingDate = gvData.GetRowCellValue(gvData.FocusedRowHandle, "postingDate").ToString();
					getReceiveItemData(currentDocId);
				}
				break;
			case "1":
				if (gridView1.RowCount > 0)
				{
					currentItemPage = gridView1.TopRowIndex / 7 + 1;
					int maxPage2 = (int)Math.Ceiling(gridView1.RowCount / 9.0);
					if (currentItemPage != maxPage2 && currentItemPage < maxPage2)
					{
						currentItemPage++;
						gridView1.TopRowIndex = gridView1.TopRowIndex + 7;
						gridView1.FocusedRowHandle = gridView1.TopRowIndex;
					}
				}
				break;
			}
		}

		/// <summary>
		/// Clicking anywhere in a grid control, not only on a row, sets which grid the page buttons
		/// move.
		/// </summary>
		private void gcData_Click(object sender, EventArgs e)
		{
			currentFocus = "0";
		}

		private void gridControl2_Click(object sender, EventArgs e)
		{
			currentFocus = "2";
		}

		private void gridControl1_Click(object sender, EventArgs e)
		{
			currentFocus = "1";
		}

		/// <summary>
		/// Opens the document query screen filling the window and passes it both the main form and
		/// this form.
		/// </summary>
		private void queryReceiveDoc_Click(object sender, EventArgs e)
		{
			OnLineReceiveDocQuery onLineReceive = new OnLineReceiveDocQuery(FormBase, this);
			onLineReceive.TopLevel = true;
			onLineReceive.TopMost = false;
			onLineReceive.ControlBox = false;
			onLineReceive.Location = new Point(0, 0);
			onLineReceive.Dock = DockStyle.Fill;
			onLineReceive.ShowIcon = false;
			onLineReceive.ShowInTaskbar = false;
			onLineReceive.Show();
			onLineReceive.BringToFront();
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			try
			{
				if (!panel1.Visible)
				{
					// Opening the scan panel rebinds the line grid to the scanned-item list.
					// Closing the panel binds the document lines again.
					gridControl1.DataSource = qrcodeProductList;
					gridControl1.RefreshDataSource();
					panel1.Visible = true;
					alertInfo.Text = "";
					goodsId.Text = "";
					goodsId.Focus();
				}
				else
				{
					panel1.Visible = false;
					gridControl1.DataSource = receiveItemList;
					gridControl1.RefreshDataSource();
				}
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods simpleButton2_Click exception:" + ex.Message);
				TipsDialog.show("提示信息", ex.Message);
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Shared by every keypad digit, "00" and "." button. It sends the button's text as
		/// keystrokes to the focused control, which stays goodsId because the keypad buttons cannot
		/// take focus. Once goodsId already holds 20 or more characters, input is refused with a
		/// tip.
		/// </summary>
		private void keyboardNumClick(object sender, EventArgs e)
		{
			try
			{
				if (goodsId.Text.Length <= 19)
				{
					SendKeys.Send(((SimpleButton)sender).Text);
					return;
				}
				TipsDialog.show("提示信息", "商品编码不能超过20位！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods keyboardNumClick exception:" + ex.Message);
				TipsDialog.show("提示信息", "快速输入查询失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		private void clearBtn_Click(object sender, EventArgs e)
		{
			try
			{
				goodsId.Clear();
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods clearBtn_Click exception:" + ex.Message);
				TipsDialog.show("提示信息", "清空失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		private void backspaceBtn_Click(object sender, EventArgs e)
		{
			try
			{
				// Sent as a keystroke so the deletion happens at the caret of the focused text
				// box.
				SendKeys.Send("{BACKSPACE}");
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods backspaceBtn_Click exception:" + ex.Message);
				TipsDialog.show("提示信息", "退格失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Enter with non-blank text submits the code after stripping everything up to a "?"; other
		/// keys are left to the text box.
		/// </summary>
		private void goodsId_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(goodsId.Text.Trim()))
				{
					addQrcodeProductStore(goodsIdSubstring(goodsId.Text.Trim()));
				}
			}
			catch (Exception ex)
			{
				TipsDialog.show("提示信息", "系统异常[" + ex.Message + "]!");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Keeps the text after the first "?", so "abc?XYZ" gives "XYZ"; with no "?", IndexOf
		/// returns -1 and the whole string is kept.
		/// </summary>
		private string goodsIdSubstring(string goodsId)
		{
			return goodsId.Substring(goodsId.IndexOf("?") + 1).Trim();
		}

		/// <summary>
		/// Validates one scanned code and appends it as a pending line. Checks run in order, and
		/// each failure clears the box and shows a message: fewer than 23 characters, already
		/// recorded as received in the local database, already in this session's list, or no
		/// product for its first five characters. Characters 0–4 are the product id and characters
		/// 5–18 a yyyyMMddHHmmss stamp; everything from character 5 on is stored as the code
		/// number.
		/// </summary>
		private void addQrcodeProductStore(string qrcodeCode)
		{
			if (string.IsNullOrEmpty(qrcodeCode) || qrcodeCode.Length < 23)
			{
				goodsId.Text = "";
				alertInfo.Text = "无效的二维码流水编码!";
				return;
			}
			QrcodeInfoModel qrcodeInfoModel = DbBLL.queryQrcodeInfo(qrcodeCode);
			if (qrcodeInfoModel != null)
			{
				goodsId.Text = "";
				alertInfo.Text = "该商品已收货!";
				return;
			}
			// Uses Contains rather than equality, so a new code that is a substring of a listed
			// code also counts as already listed.
			qrcodeInfoModel = qrcodeInfoList.FirstOrDefault(p => p.QRCODE_CODE.Contains(qrcodeCode));
			if (qrcodeInfoModel != null)
			{
				goodsId.Text = "";
				alertInfo.Text = "该商品已在收货列表!";
				return;
			}
			Product product = DbBLL.queryProduct(qrcodeCode.Substring(0, 5));
			if (product == null)
			{
				goodsId.Text = "";
				alertInfo.Text = "未查找到该商品!";
				return;
			}
			qrcodeInfoModel = new QrcodeInfoModel();
			qrcodeInfoModel.QRCODE_CODE = qrcodeCode;
			qrcodeInfoModel.PRODUCT_STORE_ID = UserModel.UserLoginModel.PRODUCT_STORE_ID;
			qrcodeInfoModel.STATUS = "1";
			qrcodeInfoModel.QRCODE_NO = qrcodeCode.Substring(5);
			qrcodeInfoModel.PRODUCT_ID = qrcodeCode.Substring(0, 5);
			// Each scan is one unit, so the weight is fixed at 1 and the line amount equals the
			// sale price.
			decimal productPrice = Decimal.Parse(product.salePrice.ToString());
			qrcodeInfoModel.PRODUCT_TOTAL_PRICE = productPrice;
			qrcodeInfoModel.PRODUCT_WEIGHT = 1m;
			// Throws FormatException when those 14 characters are not a valid stamp; the caller's
			// catch reports it, and nothing has been added to the lists at that point.
			qrcodeInfoModel.CREATE_STAMP = DateTime.ParseExact(qrcodeCode.Substring(5, 14), "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
			qrcodeInfoModel.RECEIVE_GOODS_STAMP = DateTime.Now;
			qrcodeInfoModel.SALE_STAMP = DateTime.Now;
			qrcodeInfoList.Add(qrcodeInfoModel);
			ReceiptItemDetail receiptItemDetail = new ReceiptItemDetail();
			receiptItemDetail.productId = product.productId;
			receiptItemDetail.productName = product.productName;
			receiptItemDetail.price = product.salePrice;
			receiptItemDetail.inventoryUnit = product.unitName;
			receiptItemDetail.quantity = qrcodeInfoModel.PRODUCT_WEIGHT;
			receiptItemDetail.amount = productPrice;
			qrcodeProductList.Add(receiptItemDetail);
			gridControl1.DataSource = qrcodeProductList;
			gridControl1.RefreshDataSource();
			// Brings the newly appended line, which is last, into focus.
			gridView1.MoveLast();
			goodsId.Text = "";
		}

		/// <summary>
		/// Submits the trimmed text as typed; unlike Enter in goodsId, nothing before a "?" is
		/// stripped.
		/// </summary>
		private void okBtn_Click(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(goodsId.Text.Trim()))
				{
					addQrcodeProductStore(goodsId.Text.Trim());
				}
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods okBtn_Click exception:" + ex.Message);
				TipsDialog.show("提示信息", "快速输入异常，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Prints only after the OK/Cancel prompt returns OK.
		/// </summary>
		private void simpleButton7_Click(object sender, EventArgs e)
		{
			if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.OKCancel, "确认打印？") != DialogResult.OK)
			{
				return;
			}
			DoPrint(null, null);
		}

		/// <summary>
		/// Builds a receiving ticket from the current lines, the totals and the focused header's
		/// source store, status and creation time. Paper type defaults to "1" and the printer name
		/// to the no-print text when unset. Type "2" prints directly only when the printer name
		/// contains "58mm Series Printer"; otherwise it writes a template file and, when a path
		/// comes back, runs ReceivePrint from PosPrintTemplate.dll on it. Types "1" and "3" print
		/// directly, any other type prints nothing, and a missing focused row throws into the
		/// catch.
		/// </summary>
		private void DoPrint(object sender, EventArgs e)
		{
			try
			{
				string totalQuantity = gridColumn2.SummaryText;
				string totalRows = receiveItemList.Count().ToString();
				string storeNameFrom = gvData.GetRowCellValue(gvData.FocusedRowHandle, "storeNameFrom").ToString();
				string receiveDocId = currentDocId;
				string createdStatus = gvData.GetRowCellValue(gvData.FocusedRowHandle, "docStatus").ToString();
				string createdTime = gvData.GetRowCellValue(gvData.FocusedRowHandle, "createdTime").ToString();
				string paperSize = (string.IsNullOrEmpty(UserModel.isPrintParameter.printPaperType) ? "1" : UserModel.isPrintParameter.printPaperType);
				string scName = (string.IsNullOrEmpty(UserModel.isPrintParameter.scPrintName) ? "不打印" : UserModel.isPrintParameter.scPrintName);
				if (paperSize.Equals("2"))
				{
					if (scName.Contains("58mm Series Printer"))
					{
						PrintTicket.ReceivePrint(productStoreId, receiveItemList, totalQuantity, UserModel.UserLoginModel.STORE_NAME, receiveDocId, totalRows, postingDate, storeNameFrom, createdStatus, createdTime);
					}
					else
					{
						string filePath = PrintTicket.ReceivePrintTemp(productStoreId, receiveItemList, totalQuantity, UserModel.UserLoginModel.STORE_NAME, receiveDocId, totalRows, postingDate, storeNameFrom, createdStatus, createdTime);
						if (!string.IsNullOrEmpty(filePath))
						{
							object invokeResult;
							PosCommons.Moudule.DLL.DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run", "ReceivePrint", new object[] { filePath }, out invokeResult);
						}
					}
				}
				else if (paperSize.Equals("1"))
				{
					PrintTicket.ReceivePrint(productStoreId, receiveItemList, totalQuantity, UserModel.UserLoginModel.STORE_NAME, receiveDocId, totalRows, postingDate, storeNameFrom, createdStatus, createdTime);
				}
				else if (paperSize.Equals("3"))
				{
					PrintTicket.ReceivePrint(productStoreId, receiveItemList, totalQuantity, UserModel.UserLoginModel.STORE_NAME, receiveDocId, totalRows, postingDate, storeNameFrom, createdStatus, createdTime);
				}
			}
			catch (Exception ex)
			{
				logger.Error("OnLineReceiveGoods DoPrint:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
				TipsDialog.show("提示信息", "打印失败，请稍后再试！");
				TipsDialog.second = 3;
				TipsDialog.dialog.timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Disposes the components container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the 800x600 design. It builds the header grid gcData on docId,
		/// storeNameFrom, postingDate, quantity and docStatus, and the line grid gridControl1 with
		/// the quantity sum read into label_countTotal. It also builds the hidden keypad panel1 and
		/// the two button columns, and leaves the warehouse, price and amount columns hidden. The
		/// Load and Resize handlers are attached here, so setTag in the constructor records these
		/// design values.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.GridLevelNode gridLevelNode = new DevExpress.XtraGrid.GridLevelNode();
			queryReceiveDoc = new SimpleButton();
			simpleButton4 = new SimpleButton();
			itemUp = new SimpleButton();
			tableLayoutPanel6 = new TableLayoutPanel();
			tableLayoutPanel4 = new TableLayoutPanel();
			simpleButton3 = new SimpleButton();
			simpleButton2 = new SimpleButton();
			tableLayoutPanel5 = new TableLayoutPanel();
			btn_confirm = new SimpleButton();
			simpleButton9 = new SimpleButton();
			simpleButton8 = new SimpleButton();
			simpleButton7 = new SimpleButton();
			itemDown = new SimpleButton();
			timer1 = new Timer();
			simpleButton1 = new SimpleButton();
			gcData = new DevExpress.XtraGrid.GridControl();
			gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
			ngridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			ngridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			ngridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			ngridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			ngridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			label_itemTotal = new Label();
			label22 = new Label();
			label_countTotal = new Label();
			label_amountTotal = new Label();
			label1 = new Label();
			timeLable1 = new TimeLable();
			label5 = new Label();
			numBtn7 = new SimpleButton();
			numBtn8 = new SimpleButton();
			numBtn9 = new SimpleButton();
			backspaceBtn = new SimpleButton();
			numBtn4 = new SimpleButton();
			numBtn5 = new SimpleButton();
			numBtn6 = new SimpleButton();
			clearBtn = new SimpleButton();
			numBtn1 = new SimpleButton();
			numBtn2 = new SimpleButton();
			numBtn3 = new SimpleButton();
			okBtn = new SimpleButton();
			numBtn0 = new SimpleButton();
			numBtn00 = new SimpleButton();
			numPointBtn = new SimpleButton();
			label4 = new Label();
			goodsId = new TextBox();
			alertInfo = new Label();
			panel1 = new Panel();
			tableLayoutPanel4.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			((ISupportInitialize)gcData).BeginInit();
			((ISupportInitialize)gvData).BeginInit();
			((ISupportInitialize)repositoryItemMemoEdit3).BeginInit();
			((ISupportInitialize)gridControl1).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
			((ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();
			queryReceiveDoc.AllowFocus = false;
			queryReceiveDoc.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			queryReceiveDoc.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			queryReceiveDoc.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
			queryReceiveDoc.Appearance.ForeColor = Color.White;
			queryReceiveDoc.Appearance.Options.UseBackColor = true;
			queryReceiveDoc.Appearance.Options.UseBorderColor = true;
			queryReceiveDoc.Appearance.Options.UseFont = true;
			queryReceiveDoc.Appearance.Options.UseForeColor = true;
			queryReceiveDoc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			queryReceiveDoc.Location = new Point(0, 240);
			queryReceiveDoc.Margin = new Padding(0);
			queryReceiveDoc.Name = "queryReceiveDoc";
			queryReceiveDoc.Size = new Size(100, 107);
			queryReceiveDoc.TabIndex = 4;
			queryReceiveDoc.Text = "收货单\r\n查询";
			queryReceiveDoc.Click += new EventHandler(queryReceiveDoc_Click);
			simpleButton4.AllowFocus = false;
			simpleButton4.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			simpleButton4.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			simpleButton4.Appearance.Options.UseBackColor = true;
			simpleButton4.Appearance.Options.UseBorderColor = true;
			simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			simpleButton4.Location = new Point(0, 180);
			simpleButton4.Margin = new Padding(0);
			simpleButton4.Name = "simpleButton4";
			simpleButton4.Size = new Size(100, 60);
			simpleButton4.TabIndex = 3;
			itemUp.AllowFocus = false;
			itemUp.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			itemUp.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			itemUp.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
			itemUp.Appearance.ForeColor = Color.White;
			itemUp.Appearance.Options.UseBackColor = true;
			itemUp.Appearance.Options.UseBorderColor = true;
			itemUp.Appearance.Options.UseFont = true;
			itemUp.Appearance.Options.UseForeColor = true;
			itemUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			itemUp.Location = new Point(0, 0);
			itemUp.Margin = new Padding(0);
			itemUp.Name = "itemUp";
			itemUp.Size = new Size(100, 60);
			itemUp.TabIndex = 0;
			itemUp.Text = "明细上翻";
			itemUp.Click += new EventHandler(itemUp_Click);
			tableLayoutPanel6.BackColor = Color.DarkGray;
			tableLayoutPanel6.ColumnCount = 1;
			tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel6.Location = new Point(600, 82);
			tableLayoutPanel6.Margin = new Padding(0);
			tableLayoutPanel6.Name = "tableLayoutPanel6";
			tableLayoutPanel6.RowCount = 1;
			tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel6.Size = new Size(200, 1);
			tableLayoutPanel6.TabIndex = 121;
			tableLayoutPanel4.ColumnCount = 1;
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel4.Controls.Add(queryReceiveDoc, 0, 4);
			tableLayoutPanel4.Controls.Add(simpleButton4, 0, 3);
			tableLayoutPanel4.Controls.Add(simpleButton3, 0, 2);
			tableLayoutPanel4.Controls.Add(simpleButton2, 0, 1);
			tableLayoutPanel4.Controls.Add(itemUp, 0, 0);
			tableLayoutPanel4.Location = new Point(600, 253);
			tableLayoutPanel4.Margin = new Padding(0, 0, 0, 1);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 6;
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.Size = new Size(100, 347);
			tableLayoutPanel4.TabIndex = 102;
			simpleButton3.AllowFocus = false;
			simpleButton3.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			simpleButton3.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			simpleButton3.Appearance.Options.UseBackColor = true;
			simpleButton3.Appearance.Options.UseBorderColor = true;
			simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			simpleButton3.Location = new Point(0, 120);
			simpleButton3.Margin = new Padding(0);
			simpleButton3.Name = "simpleButton3";
			simpleButton3.Size = new Size(100, 60);
			simpleButton3.TabIndex = 2;
			simpleButton2.AllowFocus = false;
			simpleButton2.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			simpleButton2.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			simpleButton2.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			simpleButton2.Appearance.ForeColor = Color.White;
			simpleButton2.Appearance.Options.UseBackColor = true;
			simpleButton2.Appearance.Options.UseBorderColor = true;
			simpleButton2.Appearance.Options.UseFont = true;
			simpleButton2.Appearance.Options.UseForeColor = true;
			simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			simpleButton2.Location = new Point(0, 60);
			simpleButton2.Margin = new Padding(0);
			simpleButton2.Name = "simpleButton2";
			simpleButton2.Size = new Size(100, 60);
			simpleButton2.TabIndex = 1;
			simpleButton2.Text = "扫码收货";
			simpleButton2.Click += new EventHandler(simpleButton2_Click);
			tableLayoutPanel5.ColumnCount = 1;
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel5.Controls.Add(btn_confirm, 0, 4);
			tableLayoutPanel5.Controls.Add(simpleButton9, 0, 3);
			tableLayoutPanel5.Controls.Add(simpleButton8, 0, 2);
			tableLayoutPanel5.Controls.Add(simpleButton7, 0, 1);
			tableLayoutPanel5.Controls.Add(itemDown, 0, 0);
			tableLayoutPanel5.Location = new Point(700, 253);
			tableLayoutPanel5.Margin = new Padding(0, 0, 0, 1);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 5;
			tableLayoutPanel5.RowStyles.Add(new RowStyle());
			tableLayoutPanel5.RowStyles.Add(new RowStyle());
			tableLayoutPanel5.RowStyles.Add(new RowStyle());
			tableLayoutPanel5.RowStyles.Add(new RowStyle());
			tableLayoutPanel5.RowStyles.Add(new RowStyle());
			tableLayoutPanel5.Size = new Size(100, 347);
			tableLayoutPanel5.TabIndex = 103;
			btn_confirm.AllowFocus = false;
			btn_confirm.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			btn_confirm.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			btn_confirm.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
			btn_confirm.Appearance.ForeColor = Color.White;
			btn_confirm.Appearance.Options.UseBackColor = true;
			btn_confirm.Appearance.Options.UseBorderColor = true;
			btn_confirm.Appearance.Options.UseFont = true;
			btn_confirm.Appearance.Options.UseForeColor = true;
			btn_confirm.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			btn_confirm.Location = new Point(0, 240);
			btn_confirm.Margin = new Padding(0);
			btn_confirm.Name = "btn_confirm";
			btn_confirm.Size = new Size(100, 107);
			btn_confirm.TabIndex = 5;
			btn_confirm.Text = "确认";
			btn_confirm.Click += new EventHandler(btn_confirm_Click);
			simpleButton9.AllowFocus = false;
			simpleButton9.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			simpleButton9.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			simpleButton9.Appearance.Options.UseBackColor = true;
			simpleButton9.Appearance.Options.UseBorderColor = true;
			simpleButton9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			simpleButton9.Location = new Point(0, 180);
			simpleButton9.Margin = new Padding(0);
			simpleButton9.Name = "simpleButton9";
			simpleButton9.Size = new Size(100, 60);
			simpleButton9.TabIndex = 4;
			simpleButton8.AllowFocus = false;
			simpleButton8.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			simpleButton8.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			simpleButton8.Appearance.Options.UseBackColor = true;
			simpleButton8.Appearance.Options.UseBorderColor = true;
			simpleButton8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			simpleButton8.Location = new Point(0, 120);
			simpleButton8.Margin = new Padding(0);
			simpleButton8.Name = "simpleButton8";
			simpleButton8.Size = new Size(100, 60);
			simpleButton8.TabIndex = 3;
			simpleButton7.AllowFocus = false;
			simpleButton7.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			simpleButton7.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			simpleButton7.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
			simpleButton7.Appearance.ForeColor = Color.White;
			simpleButton7.Appearance.Options.UseBackColor = true;
			simpleButton7.Appearance.Options.UseBorderColor = true;
			simpleButton7.Appearance.Options.UseFont = true;
			simpleButton7.Appearance.Options.UseForeColor = true;
			simpleButton7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			simpleButton7.Location = new Point(0, 60);
			simpleButton7.Margin = new Padding(0);
			simpleButton7.Name = "simpleButton7";
			simpleButton7.Size = new Size(100, 60);
			simpleButton7.TabIndex = 2;
			simpleButton7.Text = "打印";
			simpleButton7.Click += new EventHandler(simpleButton7_Click);
			itemDown.AllowFocus = false;
			itemDown.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			itemDown.Appearance.BorderColor = Color.FromArgb(104, 131, 244);
			itemDown.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
			itemDown.Appearance.ForeColor = Color.White;
			itemDown.Appearance.Options.UseBackColor = true;
			itemDown.Appearance.Options.UseBorderColor = true;
			itemDown.Appearance.Options.UseFont = true;
			itemDown.Appearance.Options.UseForeColor = true;
			itemDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			itemDown.Location = new Point(0, 0);
			itemDown.Margin = new Padding(0);
			itemDown.Name = "itemDown";
			itemDown.Size = new Size(100, 60);
			itemDown.TabIndex = 1;
			itemDown.Text = "明细下翻";
			itemDown.Click += new EventHandler(itemDown_Click);
			timer1.Enabled = true;
			simpleButton1.AllowFocus = false;
			simpleButton1.Appearance.BackColor = Color.FromArgb(96, 93, 234);
			simpleButton1.Appearance.BorderColor = Color.FromArgb(96, 93, 234);
			simpleButton1.Appearance.Font = new Font("微软雅黑", 18f, FontStyle.Bold);
			simpleButton1.Appearance.ForeColor = Color.White;
			simpleButton1.Appearance.Options.UseBackColor = true;
			simpleButton1.Appearance.Options.UseBorderColor = true;
			simpleButton1.Appearance.Options.UseFont = true;
			simpleButton1.Appearance.Options.UseForeColor = true;
			simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			simpleButton1.Image = global::ReceiveGoods.Properties.Resources.返回图标;
			simpleButton1.Location = new Point(599, -1);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new Size(201, 58);
			simpleButton1.TabIndex = 122;
			simpleButton1.Text = "返回控制台";
			simpleButton1.Click += new EventHandler(simpleButton1_Click);
			gcData.Cursor = Cursors.Default;
			gridLevelNode.RelationName = "Level1";
			gcData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode });
			gcData.Location = new Point(0, 339);
			gcData.MainView = gvData;
			gcData.Margin = new Padding(0);
			gcData.Name = "gcData";
			gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit3 });
			gcData.Size = new Size(600, 241);
			gcData.TabIndex = 143;
			gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvData });
			gcData.Click += new EventHandler(gcData_Click);
			gvData.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 128, 128);
			gvData.Appearance.FocusedRow.Options.UseBackColor = true;
			gvData.Appearance.HideSelectionRow.BackColor = Color.FromArgb(255, 128, 128);
			gvData.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gvData.AppearancePrint.FooterPanel.BackColor = Color.White;
			gvData.AppearancePrint.FooterPanel.Options.UseBackColor = true;
			gvData.AppearancePrint.GroupFooter.BackColor = Color.Transparent;
			gvData.AppearancePrint.GroupFooter.BackColor2 = Color.Transparent;
			gvData.AppearancePrint.GroupFooter.Options.UseBackColor = true;
			gvData.ColumnPanelRowHeight = 25;
			gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ngridColumn1, ngridColumn2, ngridColumn3, ngridColumn6, ngridColumn8 });
			gvData.FooterPanelHeight = 1;
			gvData.GridControl = gcData;
			gvData.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
			gvData.Name = "gvData";
			gvData.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			gvData.OptionsCustomization.AllowColumnResizing = false;
			gvData.OptionsCustomization.AllowFilter = false;
			gvData.OptionsCustomization.AllowGroup = false;
			gvData.OptionsCustomization.AllowSort = false;
			gvData.OptionsMenu.ShowGroupSummaryEditorItem = true;
			gvData.OptionsNavigation.AutoFocusNewRow = true;
			gvData.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			gvData.OptionsView.RowAutoHeight = true;
			gvData.OptionsView.ShowGroupPanel = false;
			gvData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			gvData.OptionsView.ShowIndicator = false;
			gvData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			gvData.RowHeight = 40;
			gvData.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
			gvData.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
			gvData.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gvData_RowCellClick);
			ngridColumn1.AppearanceCell.Font = new Font("Tahoma", 9f);
			ngridColumn1.AppearanceCell.ForeColor = Color.Black;
			ngridColumn1.AppearanceCell.Options.UseFont = true;
			ngridColumn1.AppearanceCell.Options.UseForeColor = true;
			ngridColumn1.AppearanceCell.Options.UseTextOptions = true;
			ngridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn1.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			ngridColumn1.AppearanceHeader.Options.UseFont = true;
			ngridColumn1.AppearanceHeader.Options.UseTextOptions = true;
			ngridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn1.Caption = "收货单号";
			ngridColumn1.ColumnEdit = repositoryItemMemoEdit3;
			ngridColumn1.FieldName = "docId";
			ngridColumn1.Name = "ngridColumn1";
			ngridColumn1.OptionsColumn.AllowEdit = false;
			ngridColumn1.OptionsColumn.AllowMove = false;
			ngridColumn1.OptionsColumn.ReadOnly = true;
			ngridColumn1.Visible = true;
			ngridColumn1.VisibleIndex = 0;
			ngridColumn1.Width = 160;
			repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
			ngridColumn2.AppearanceCell.Font = new Font("Tahoma", 9f);
			ngridColumn2.AppearanceCell.ForeColor = Color.Black;
			ngridColumn2.AppearanceCell.Options.UseFont = true;
			ngridColumn2.AppearanceCell.Options.UseForeColor = true;
			ngridColumn2.AppearanceCell.Options.UseTextOptions = true;
			ngridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn2.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			ngridColumn2.AppearanceHeader.Options.UseFont = true;
			ngridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			ngridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn2.Caption = "配送工厂";
			ngridColumn2.FieldName = "storeNameFrom";
			ngridColumn2.Name = "ngridColumn2";
			ngridColumn2.OptionsColumn.AllowEdit = false;
			ngridColumn2.OptionsColumn.AllowMove = false;
			ngridColumn2.OptionsColumn.ReadOnly = true;
			ngridColumn2.Visible = true;
			ngridColumn2.VisibleIndex = 1;
			ngridColumn2.Width = 127;
			ngridColumn3.AppearanceCell.Font = new Font("Tahoma", 9f);
			ngridColumn3.AppearanceCell.ForeColor = Color.Black;
			ngridColumn3.AppearanceCell.Options.UseFont = true;
			ngridColumn3.AppearanceCell.Options.UseForeColor = true;
			ngridColumn3.AppearanceCell.Options.UseTextOptions = true;
			ngridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn3.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			ngridColumn3.AppearanceHeader.Options.UseFont = true;
			ngridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			ngridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn3.Caption = "业务日期";
			ngridColumn3.FieldName = "postingDate";
			ngridColumn3.Name = "ngridColumn3";
			ngridColumn3.OptionsColumn.AllowEdit = false;
			ngridColumn3.OptionsColumn.AllowMove = false;
			ngridColumn3.OptionsColumn.ReadOnly = true;
			ngridColumn3.Visible = true;
			ngridColumn3.VisibleIndex = 2;
			ngridColumn3.Width = 136;
			ngridColumn6.AppearanceCell.Font = new Font("Tahoma", 9f);
			ngridColumn6.AppearanceCell.ForeColor = Color.Black;
			ngridColumn6.AppearanceCell.Options.UseFont = true;
			ngridColumn6.AppearanceCell.Options.UseForeColor = true;
			ngridColumn6.AppearanceCell.Options.UseTextOptions = true;
			ngridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn6.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			ngridColumn6.AppearanceHeader.Options.UseFont = true;
			ngridColumn6.AppearanceHeader.Options.UseTextOptions = true;
			ngridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn6.Caption = "行数";
			ngridColumn6.FieldName = "quantity";
			ngridColumn6.Name = "ngridColumn6";
			ngridColumn6.OptionsColumn.AllowEdit = false;
			ngridColumn6.OptionsColumn.AllowMove = false;
			ngridColumn6.OptionsColumn.ReadOnly = true;
			ngridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", "{0:n2}")
			});
			ngridColumn6.Visible = true;
			ngridColumn6.VisibleIndex = 3;
			ngridColumn6.Width = 65;
			ngridColumn8.AppearanceCell.Font = new Font("Tahoma", 9f);
			ngridColumn8.AppearanceCell.ForeColor = Color.Black;
			ngridColumn8.AppearanceCell.Options.UseFont = true;
			ngridColumn8.AppearanceCell.Options.UseForeColor = true;
			ngridColumn8.AppearanceCell.Options.UseTextOptions = true;
			ngridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn8.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			ngridColumn8.AppearanceHeader.Options.UseFont = true;
			ngridColumn8.AppearanceHeader.Options.UseTextOptions = true;
			ngridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ngridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ngridColumn8.Caption = "收货状态";
			ngridColumn8.FieldName = "docStatus";
			ngridColumn8.Name = "ngridColumn8";
			ngridColumn8.OptionsColumn.AllowEdit = false;
			ngridColumn8.OptionsColumn.AllowMove = false;
			ngridColumn8.OptionsColumn.ReadOnly = true;
			ngridColumn8.Visible = true;
			ngridColumn8.VisibleIndex = 4;
			ngridColumn8.Width = 110;
			gridControl1.Cursor = Cursors.Default;
			gridControl1.Location = new Point(0, 35);
			gridControl1.MainView = gridView1;
			gridControl1.Margin = new Padding(0);
			gridControl1.Name = "gridControl1";
			gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1, repositoryItemMemoEdit2 });
			gridControl1.Size = new Size(600, 278);
			gridControl1.TabIndex = 144;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
			gridControl1.Click += new EventHandler(gridControl1_Click);
			gridView1.AppearancePrint.FooterPanel.BackColor = Color.White;
			gridView1.AppearancePrint.FooterPanel.Options.UseBackColor = true;
			gridView1.AppearancePrint.GroupFooter.BackColor = Color.Transparent;
			gridView1.AppearancePrint.GroupFooter.BackColor2 = Color.Transparent;
			gridView1.AppearancePrint.GroupFooter.Options.UseBackColor = true;
			gridView1.ColumnPanelRowHeight = 25;
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				gridColumn1,
				gridColumn7,
				gridColumn6,
				gridColumn2,
				gridColumn11,
				gridColumn10,
				gridColumn9,
				gridColumn3,
				gridColumn4,
				gridColumn5,
				gridColumn8
			});
			gridView1.FooterPanelHeight = 1;
			gridView1.GridControl = gridControl1;
			gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
			gridView1.Name = "gridView1";
			gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			gridView1.OptionsCustomization.AllowColumnResizing = false;
			gridView1.OptionsCustomization.AllowFilter = false;
			gridView1.OptionsCustomization.AllowGroup = false;
			gridView1.OptionsCustomization.AllowSort = false;
			gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
			gridView1.OptionsNavigation.AutoFocusNewRow = true;
			gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			gridView1.OptionsView.RowAutoHeight = true;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsView.ShowIndicator = false;
			gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			gridView1.RowHeight = 40;
			gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
			gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
			gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gridView1_RowCellClick);
			gridColumn1.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn1.AppearanceCell.ForeColor = Color.Black;
			gridColumn1.AppearanceCell.Options.UseFont = true;
			gridColumn1.AppearanceCell.Options.UseForeColor = true;
			gridColumn1.AppearanceCell.Options.UseTextOptions = true;
			gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn1.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn1.AppearanceHeader.Options.UseFont = true;
			gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn1.Caption = "商品编码";
			gridColumn1.FieldName = "productId";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.OptionsColumn.AllowEdit = false;
			gridColumn1.OptionsColumn.AllowMove = false;
			gridColumn1.OptionsColumn.ReadOnly = true;
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			gridColumn1.Width = 64;
			gridColumn7.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn7.AppearanceCell.Options.UseFont = true;
			gridColumn7.AppearanceCell.Options.UseTextOptions = true;
			gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn7.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn7.AppearanceHeader.Options.UseFont = true;
			gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn7.Caption = "商品名称";
			gridColumn7.ColumnEdit = repositoryItemMemoEdit1;
			gridColumn7.FieldName = "productName";
			gridColumn7.Name = "gridColumn7";
			gridColumn7.OptionsColumn.AllowEdit = false;
			gridColumn7.OptionsColumn.AllowMove = false;
			gridColumn7.OptionsColumn.ReadOnly = true;
			gridColumn7.Visible = true;
			gridColumn7.VisibleIndex = 1;
			gridColumn7.Width = 96;
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			gridColumn6.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn6.AppearanceCell.Options.UseFont = true;
			gridColumn6.AppearanceCell.Options.UseTextOptions = true;
			gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn6.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn6.AppearanceHeader.Options.UseFont = true;
			gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn6.Caption = "计量单位";
			gridColumn6.FieldName = "inventoryUnit";
			gridColumn6.Name = "gridColumn6";
			gridColumn6.OptionsColumn.AllowEdit = false;
			gridColumn6.OptionsColumn.AllowMove = false;
			gridColumn6.OptionsColumn.ReadOnly = true;
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 2;
			gridColumn6.Width = 58;
			gridColumn2.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn2.AppearanceCell.Options.UseFont = true;
			gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn2.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn2.AppearanceHeader.Options.UseFont = true;
			gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn2.Caption = "配送数量";
			gridColumn2.DisplayFormat.FormatString = "n2";
			gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gridColumn2.FieldName = "quantity";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.OptionsColumn.AllowEdit = false;
			gridColumn2.OptionsColumn.AllowMove = false;
			gridColumn2.OptionsColumn.ReadOnly = true;
			gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)
			});
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 3;
			gridColumn2.Width = 59;
			gridColumn11.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn11.AppearanceCell.Options.UseFont = true;
			gridColumn11.AppearanceCell.Options.UseTextOptions = true;
			gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn11.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn11.AppearanceHeader.Options.UseFont = true;
			gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn11.Caption = "配送皮重";
			gridColumn11.FieldName = "tareQuantity";
			gridColumn11.Name = "gridColumn11";
			gridColumn11.OptionsColumn.AllowEdit = false;
			gridColumn11.OptionsColumn.AllowMove = false;
			gridColumn11.OptionsColumn.ReadOnly = true;
			gridColumn11.Visible = true;
			gridColumn11.VisibleIndex = 4;
			gridColumn11.Width = 68;
			gridColumn10.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn10.AppearanceCell.Options.UseFont = true;
			gridColumn10.AppearanceCell.Options.UseTextOptions = true;
			gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn10.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn10.AppearanceHeader.Options.UseFont = true;
			gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn10.Caption = "要货袋数/只数";
			gridColumn10.FieldName = "minorQuantity";
			gridColumn10.Name = "gridColumn10";
			gridColumn10.OptionsColumn.AllowEdit = false;
			gridColumn10.OptionsColumn.AllowMove = false;
			gridColumn10.OptionsColumn.ReadOnly = true;
			gridColumn10.Visible = true;
			gridColumn10.VisibleIndex = 5;
			gridColumn10.Width = 95;
			gridColumn9.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn9.AppearanceCell.Options.UseFont = true;
			gridColumn9.AppearanceCell.Options.UseTextOptions = true;
			gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn9.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn9.AppearanceHeader.Options.UseFont = true;
			gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn9.Caption = "配送袋数/只数";
			gridColumn9.FieldName = "deliveryQuantity";
			gridColumn9.Name = "gridColumn9";
			gridColumn9.OptionsColumn.AllowEdit = false;
			gridColumn9.OptionsColumn.AllowMove = false;
			gridColumn9.OptionsColumn.ReadOnly = true;
			gridColumn9.Visible = true;
			gridColumn9.VisibleIndex = 6;
			gridColumn9.Width = 95;
			gridColumn3.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn3.AppearanceCell.Options.UseFont = true;
			gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn3.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn3.AppearanceHeader.Options.UseFont = true;
			gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn3.Caption = "仓库";
			gridColumn3.ColumnEdit = repositoryItemMemoEdit2;
			gridColumn3.FieldName = "facilityName";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.OptionsColumn.AllowEdit = false;
			gridColumn3.OptionsColumn.AllowMove = false;
			gridColumn3.OptionsColumn.ReadOnly = true;
			gridColumn3.Width = 129;
			repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			gridColumn4.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn4.AppearanceCell.Options.UseFont = true;
			gridColumn4.AppearanceCell.Options.UseTextOptions = true;
			gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn4.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn4.AppearanceHeader.Options.UseFont = true;
			gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn4.Caption = "价格";
			gridColumn4.DisplayFormat.FormatString = "n2";
			gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gridColumn4.FieldName = "price";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.OptionsColumn.AllowEdit = false;
			gridColumn4.OptionsColumn.AllowMove = false;
			gridColumn4.OptionsColumn.ReadOnly = true;
			gridColumn4.Width = 70;
			gridColumn5.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn5.AppearanceCell.Options.UseFont = true;
			gridColumn5.AppearanceCell.Options.UseTextOptions = true;
			gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn5.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn5.AppearanceHeader.Options.UseFont = true;
			gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn5.Caption = "金额";
			gridColumn5.CustomizationCaption = "n2";
			gridColumn5.DisplayFormat.FormatString = "n2";
			gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gridColumn5.FieldName = "amount";
			gridColumn5.Name = "gridColumn5";
			gridColumn5.OptionsColumn.AllowEdit = false;
			gridColumn5.OptionsColumn.AllowMove = false;
			gridColumn5.OptionsColumn.ReadOnly = true;
			gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", "{0:n2}")
			});
			gridColumn5.Width = 70;
			gridColumn8.AppearanceCell.Font = new Font("Tahoma", 9f);
			gridColumn8.AppearanceCell.Options.UseFont = true;
			gridColumn8.AppearanceCell.Options.UseTextOptions = true;
			gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn8.AppearanceHeader.Font = new Font("微软雅黑", 9f);
			gridColumn8.AppearanceHeader.Options.UseFont = true;
			gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn8.Caption = "备注";
			gridColumn8.FieldName = "memo";
			gridColumn8.Name = "gridColumn8";
			gridColumn8.OptionsColumn.AllowEdit = false;
			gridColumn8.OptionsColumn.AllowMove = false;
			gridColumn8.OptionsColumn.ReadOnly = true;
			gridColumn8.Visible = true;
			gridColumn8.VisibleIndex = 7;
			gridColumn8.Width = 47;
			label_itemTotal.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			label_itemTotal.Location = new Point(62, 316);
			label_itemTotal.Name = "label_itemTotal";
			label_itemTotal.Size = new Size(67, 20);
			label_itemTotal.TabIndex = 150;
			label_itemTotal.Text = "0";
			label22.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			label22.Location = new Point(0, 316);
			label22.Name = "label22";
			label22.Size = new Size(67, 20);
			label22.TabIndex = 149;
			label22.Text = "合计：";
			label_countTotal.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			label_countTotal.Location = new Point(199, 316);
			label_countTotal.Name = "label_countTotal";
			label_countTotal.Size = new Size(80, 20);
			label_countTotal.TabIndex = 155;
			label_countTotal.Text = "0.00";
			label_countTotal.TextAlign = ContentAlignment.TopRight;
			label_amountTotal.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			label_amountTotal.Location = new Point(479, 316);
			label_amountTotal.Name = "label_amountTotal";
			label_amountTotal.Size = new Size(108, 20);
			label_amountTotal.TabIndex = 156;
			label_amountTotal.Text = "0.00";
			label_amountTotal.TextAlign = ContentAlignment.TopRight;
			label1.BackColor = Color.FromArgb(96, 93, 234);
			label1.Font = new Font("微软雅黑", 16f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			label1.ForeColor = SystemColors.ButtonFace;
			label1.Location = new Point(0, 0);
			label1.Margin = new Padding(0);
			label1.Name = "label1";
			label1.Size = new Size(600, 35);
			label1.TabIndex = 177;
			label1.Text = "门店收货";
			timeLable1.BackColor = SystemColors.ButtonHighlight;
			timeLable1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			timeLable1.Location = new Point(600, 57);
			timeLable1.Margin = new Padding(0);
			timeLable1.Name = "timeLable1";
			timeLable1.Size = new Size(200, 25);
			timeLable1.TabIndex = 178;
			label5.BackColor = Color.White;
			label5.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			label5.ForeColor = Color.Black;
			label5.Location = new Point(600, 58);
			label5.Margin = new Padding(0);
			label5.Name = "label5";
			label5.Size = new Size(200, 194);
			label5.TabIndex = 101;
			numBtn7.AllowFocus = false;
			numBtn7.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn7.Appearance.Options.UseFont = true;
			numBtn7.Cursor = Cursors.Default;
			numBtn7.Location = new Point(300, 0);
			numBtn7.Margin = new Padding(0);
			numBtn7.Name = "numBtn7";
			numBtn7.Size = new Size(75, 75);
			numBtn7.TabIndex = 0;
			numBtn7.TabStop = false;
			numBtn7.Text = "7";
			numBtn7.Click += new EventHandler(keyboardNumClick);
			numBtn8.AllowFocus = false;
			numBtn8.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn8.Appearance.Options.UseFont = true;
			numBtn8.Location = new Point(375, 0);
			numBtn8.Margin = new Padding(0);
			numBtn8.Name = "numBtn8";
			numBtn8.Size = new Size(75, 75);
			numBtn8.TabIndex = 1;
			numBtn8.TabStop = false;
			numBtn8.Text = "8";
			numBtn8.Click += new EventHandler(keyboardNumClick);
			numBtn9.AllowFocus = false;
			numBtn9.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn9.Appearance.Options.UseFont = true;
			numBtn9.Location = new Point(449, 0);
			numBtn9.Margin = new Padding(0);
			numBtn9.Name = "numBtn9";
			numBtn9.Size = new Size(75, 75);
			numBtn9.TabIndex = 2;
			numBtn9.TabStop = false;
			numBtn9.Text = "9";
			numBtn9.Click += new EventHandler(keyboardNumClick);
			backspaceBtn.AllowFocus = false;
			backspaceBtn.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			backspaceBtn.Appearance.Options.UseFont = true;
			backspaceBtn.ImeMode = ImeMode.NoControl;
			backspaceBtn.Location = new Point(524, 0);
			backspaceBtn.Margin = new Padding(0);
			backspaceBtn.Name = "backspaceBtn";
			backspaceBtn.Size = new Size(75, 75);
			backspaceBtn.TabIndex = 3;
			backspaceBtn.TabStop = false;
			backspaceBtn.Text = "退格";
			backspaceBtn.Click += new EventHandler(backspaceBtn_Click);
			numBtn4.AllowFocus = false;
			numBtn4.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn4.Appearance.Options.UseFont = true;
			numBtn4.Location = new Point(300, 75);
			numBtn4.Margin = new Padding(0);
			numBtn4.Name = "numBtn4";
			numBtn4.Size = new Size(75, 75);
			numBtn4.TabIndex = 4;
			numBtn4.TabStop = false;
			numBtn4.Text = "4";
			numBtn4.Click += new EventHandler(keyboardNumClick);
			numBtn5.AllowFocus = false;
			numBtn5.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn5.Appearance.Options.UseFont = true;
			numBtn5.Location = new Point(374, 75);
			numBtn5.Margin = new Padding(0);
			numBtn5.Name = "numBtn5";
			numBtn5.Size = new Size(75, 75);
			numBtn5.TabIndex = 5;
			numBtn5.TabStop = false;
			numBtn5.Text = "5";
			numBtn5.Click += new EventHandler(keyboardNumClick);
			numBtn6.AllowFocus = false;
			numBtn6.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn6.Appearance.Options.UseFont = true;
			numBtn6.Location = new Point(449, 75);
			numBtn6.Margin = new Padding(0);
			numBtn6.Name = "numBtn6";
			numBtn6.Size = new Size(75, 75);
			numBtn6.TabIndex = 6;
			numBtn6.TabStop = false;
			numBtn6.Text = "6";
			numBtn6.Click += new EventHandler(keyboardNumClick);
			clearBtn.AllowFocus = false;
			clearBtn.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			clearBtn.Appearance.Options.UseFont = true;
			clearBtn.Location = new Point(524, 75);
			clearBtn.Margin = new Padding(0);
			clearBtn.Name = "clearBtn";
			clearBtn.Size = new Size(75, 75);
			clearBtn.TabIndex = 7;
			clearBtn.TabStop = false;
			clearBtn.Text = "清空";
			clearBtn.Click += new EventHandler(clearBtn_Click);
			numBtn1.AllowFocus = false;
			numBtn1.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn1.Appearance.Options.UseFont = true;
			numBtn1.Location = new Point(299, 150);
			numBtn1.Margin = new Padding(0);
			numBtn1.Name = "numBtn1";
			numBtn1.Size = new Size(75, 75);
			numBtn1.TabIndex = 8;
			numBtn1.TabStop = false;
			numBtn1.Text = "1";
			numBtn1.Click += new EventHandler(keyboardNumClick);
			numBtn2.AllowFocus = false;
			numBtn2.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn2.Appearance.Options.UseFont = true;
			numBtn2.Location = new Point(374, 150);
			numBtn2.Margin = new Padding(0);
			numBtn2.Name = "numBtn2";
			numBtn2.Size = new Size(75, 75);
			numBtn2.TabIndex = 9;
			numBtn2.TabStop = false;
			numBtn2.Text = "2";
			numBtn2.Click += new EventHandler(keyboardNumClick);
			numBtn3.AllowFocus = false;
			numBtn3.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn3.Appearance.Options.UseFont = true;
			numBtn3.Location = new Point(449, 150);
			numBtn3.Margin = new Padding(0);
			numBtn3.Name = "numBtn3";
			numBtn3.Size = new Size(75, 75);
			numBtn3.TabIndex = 10;
			numBtn3.TabStop = false;
			numBtn3.Text = "3";
			numBtn3.Click += new EventHandler(keyboardNumClick);
			okBtn.AllowFocus = false;
			okBtn.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			okBtn.Appearance.Options.UseFont = true;
			okBtn.Location = new Point(524, 150);
			okBtn.Margin = new Padding(0);
			okBtn.Name = "okBtn";
			okBtn.Size = new Size(75, 150);
			okBtn.TabIndex = 11;
			okBtn.TabStop = false;
			okBtn.Text = "确\r\n定";
			okBtn.Click += new EventHandler(okBtn_Click);
			numBtn0.AllowFocus = false;
			numBtn0.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn0.Appearance.Options.UseFont = true;
			numBtn0.Location = new Point(299, 225);
			numBtn0.Margin = new Padding(0);
			numBtn0.Name = "numBtn0";
			numBtn0.Size = new Size(75, 75);
			numBtn0.TabIndex = 12;
			numBtn0.TabStop = false;
			numBtn0.Text = "0";
			numBtn0.Click += new EventHandler(keyboardNumClick);
			numBtn00.AllowFocus = false;
			numBtn00.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numBtn00.Appearance.Options.UseFont = true;
			numBtn00.Location = new Point(374, 225);
			numBtn00.Margin = new Padding(0);
			numBtn00.Name = "numBtn00";
			numBtn00.Size = new Size(75, 75);
			numBtn00.TabIndex = 13;
			numBtn00.TabStop = false;
			numBtn00.Text = "00";
			numBtn00.Click += new EventHandler(keyboardNumClick);
			numPointBtn.AllowFocus = false;
			numPointBtn.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			numPointBtn.Appearance.Options.UseFont = true;
			numPointBtn.Location = new Point(449, 225);
			numPointBtn.Margin = new Padding(0);
			numPointBtn.Name = "numPointBtn";
			numPointBtn.Size = new Size(75, 75);
			numPointBtn.TabIndex = 14;
			numPointBtn.TabStop = false;
			numPointBtn.Text = ".";
			numPointBtn.Click += new EventHandler(keyboardNumClick);
			label4.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			label4.Location = new Point(35, 70);
			label4.Margin = new Padding(0);
			label4.Name = "label4";
			label4.Size = new Size(198, 31);
			label4.TabIndex = 15;
			label4.Text = "商品编码/商品条码：";
			goodsId.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			goodsId.Location = new Point(40, 105);
			goodsId.Name = "goodsId";
			goodsId.Size = new Size(240, 34);
			goodsId.TabIndex = 0;
			goodsId.KeyDown += new KeyEventHandler(goodsId_KeyDown);
			alertInfo.Location = new Point(40, 170);
			alertInfo.Name = "alertInfo";
			alertInfo.Size = new Size(240, 30);
			alertInfo.TabIndex = 16;
			panel1.BackColor = Color.White;
			panel1.Controls.Add(alertInfo);
			panel1.Controls.Add(goodsId);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(numPointBtn);
			panel1.Controls.Add(numBtn00);
			panel1.Controls.Add(numBtn0);
			panel1.Controls.Add(okBtn);
			panel1.Controls.Add(numBtn3);
			panel1.Controls.Add(numBtn2);
			panel1.Controls.Add(numBtn1);
			panel1.Controls.Add(clearBtn);
			panel1.Controls.Add(numBtn6);
			panel1.Controls.Add(numBtn5);
			panel1.Controls.Add(numBtn4);
			panel1.Controls.Add(backspaceBtn);
			panel1.Controls.Add(numBtn9);
			panel1.Controls.Add(numBtn8);
			panel1.Controls.Add(numBtn7);
			panel1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			panel1.Location = new Point(0, 280);
			panel1.Margin = new Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new Size(600, 300);
			panel1.TabIndex = 179;
			panel1.Visible = false;
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(800, 600);
			Controls.Add(panel1);
			Controls.Add(timeLable1);
			Controls.Add(label1);
			Controls.Add(label_amountTotal);
			Controls.Add(label_countTotal);
			Controls.Add(label_itemTotal);
			Controls.Add(label22);
			Controls.Add(gridControl1);
			Controls.Add(gcData);
			Controls.Add(simpleButton1);
			Controls.Add(tableLayoutPanel6);
			Controls.Add(tableLayoutPanel4);
			Controls.Add(tableLayoutPanel5);
			Controls.Add(label5);
			FormBorderStyle = FormBorderStyle.None;
			Name = "OnLineReceiveGoods";
			StartPosition = FormStartPosition.Manual;
			Text = "门店收货";
			WindowState = FormWindowState.Maximized;
			Load += new EventHandler(ReceiveGoods_Load);
			Resize += new EventHandler(ReceiveGoods_Resize);
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel5.ResumeLayout(false);
			((ISupportInitialize)gcData).EndInit();
			((ISupportInitialize)gvData).EndInit();
			((ISupportInitialize)repositoryItemMemoEdit3).EndInit();
			((ISupportInitialize)gridControl1).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)repositoryItemMemoEdit1).EndInit();
			((ISupportInitialize)repositoryItemMemoEdit2).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
