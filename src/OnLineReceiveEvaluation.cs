/*
 * A modal rating dialog. The star buttons set StarInt and redraw themselves, and the OK button
 * collects the ticked boxes into commentItems before closing with OK.
 */
using DevExpress.XtraEditors;
using PosCommons.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace receiveGoods
{
	/// <summary>
	/// Rates the delivery on the day's first receipt: one to five stars (StarInt stays 0 until a star
	/// is pressed) and the remarks that apply, one commentItems entry for each ticked box.
	/// </summary>
	public class OnLineReceiveEvaluation : BaseForm
	{
		public int StarInt = 0;

		public List<CommentItem> commentItems = new List<CommentItem>();

		private SimpleButton[] starBtns = new SimpleButton[5];

		private CheckBox[] remarkBoxes = new CheckBox[4];

		private SimpleButton okBtn;

		private SimpleButton cancelBtn;

		private Label label1;

		public OnLineReceiveEvaluation(OnLineReceiveGoods owner)
		{
			Owner = owner;
			InitializeComponent();
		}

		private void starBtn_Click(object sender, EventArgs e)
		{
			// Star n sets StarInt to n and fills stars 1 to n; for example, pressing the third
			// shows ★★★☆☆.
			StarInt = Array.IndexOf(starBtns, sender) + 1;
			for (int i = 0; i < starBtns.Length; i++)
			{
				starBtns[i].Text = i < StarInt ? "★" : "☆";
			}
		}

		private void okBtn_Click(object sender, EventArgs e)
		{
			commentItems.Clear();
			for (int i = 0; i < remarkBoxes.Length; i++)
			{
				if (remarkBoxes[i].Checked)
				{
					// commentType is the box's 1-based position as text, for example "2" for the
					// second box.
					commentItems.Add(new CommentItem { commentType = (i + 1).ToString(), commentFeat = remarkBoxes[i].Text });
				}
			}
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			string[] remarks = new string[] { "送货准时", "包装完好", "数量准确", "商品新鲜" };
			label1 = new Label();
			label1.Font = new Font("微软雅黑", 12f);
			label1.Location = new Point(20, 15);
			label1.Size = new Size(440, 30);
			label1.Text = "请对本次配送评价：";
			Controls.Add(label1);
			for (int i = 0; i < starBtns.Length; i++)
			{
				starBtns[i] = new SimpleButton();
				starBtns[i].AllowFocus = false;
				starBtns[i].Appearance.Font = new Font("微软雅黑", 20f);
				starBtns[i].Appearance.ForeColor = Color.Orange;
				starBtns[i].Appearance.Options.UseFont = true;
				starBtns[i].Appearance.Options.UseForeColor = true;
				starBtns[i].Location = new Point(40 + i * 80, 50);
				starBtns[i].Size = new Size(70, 60);
				starBtns[i].Text = "☆";
				starBtns[i].Click += new EventHandler(starBtn_Click);
				Controls.Add(starBtns[i]);
			}
			for (int i = 0; i < remarkBoxes.Length; i++)
			{
				remarkBoxes[i] = new CheckBox();
				remarkBoxes[i].Font = new Font("微软雅黑", 12f);
				remarkBoxes[i].Location = new Point(60 + i % 2 * 200, 125 + i / 2 * 40);
				remarkBoxes[i].Size = new Size(180, 32);
				remarkBoxes[i].Text = remarks[i];
				Controls.Add(remarkBoxes[i]);
			}
			okBtn = new SimpleButton();
			okBtn.Appearance.BackColor = Color.FromArgb(104, 131, 244);
			okBtn.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
			okBtn.Appearance.ForeColor = Color.White;
			okBtn.Appearance.Options.UseBackColor = true;
			okBtn.Appearance.Options.UseFont = true;
			okBtn.Appearance.Options.UseForeColor = true;
			okBtn.Location = new Point(110, 220);
			okBtn.Size = new Size(120, 50);
			okBtn.Text = "确定";
			okBtn.Click += new EventHandler(okBtn_Click);
			cancelBtn = new SimpleButton();
			cancelBtn.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
			cancelBtn.Appearance.Options.UseFont = true;
			cancelBtn.DialogResult = DialogResult.Cancel;
			cancelBtn.Location = new Point(250, 220);
			cancelBtn.Size = new Size(120, 50);
			cancelBtn.Text = "取消";
			Controls.Add(okBtn);
			Controls.Add(cancelBtn);
			ClientSize = new Size(480, 290);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "收货评价";
		}

		public class CommentItem
		{
			public string commentType;

			public string commentFeat;
		}
	}
}
