using System;
using System.Drawing;
using System.Windows.Forms;

namespace PosCommons.UI
{
	public class BaseForm : Form
	{
	}

	/// <summary>The POS console that the modules open from and go back to.</summary>
	public class BaseMainForm : BaseForm
	{
		public BaseMainForm()
		{
			Text = "控制台";
			ClientSize = new Size(800, 600);
			WindowState = FormWindowState.Maximized;
		}
	}

	/// <summary>A tip that stays until the shared count of seconds runs out while timer1 is on.</summary>
	public class TipsDialog : BaseForm
	{
		public static TipsDialog dialog;

		public static int second;

		public Timer timer1 = new Timer();

		public Label label1 = new Label();

		public static void show(string title, string text)
		{
			dialog = new TipsDialog();
			dialog.Text = title;
			dialog.label1.Text = text;
			dialog.Show();
		}

		public TipsDialog()
		{
			label1.Dock = DockStyle.Fill;
			label1.Font = new Font("微软雅黑", 12f);
			label1.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(label1);
			ClientSize = new Size(360, 140);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			timer1.Interval = 1000;
			timer1.Tick += new EventHandler(timer1_Tick);
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			second--;
			if (second <= 0)
			{
				timer1.Enabled = false;
				// Dispose, not Close: Mono ignores Close on a form that a modal dialog has disabled.
				Dispose();
			}
		}
	}

	/// <summary>A modal question; showDialog returns the button that closed it.</summary>
	public class NewMessageDialog : BaseForm
	{
		public enum MessageDialogStyle
		{
			OKCancel
		}

		public static DialogResult showDialog(string title, MessageDialogStyle style, string text)
		{
			using (NewMessageDialog dialog = new NewMessageDialog())
			{
				dialog.Text = title;
				Label label = new Label { Text = text, Dock = DockStyle.Fill, Font = new Font("微软雅黑", 12f), TextAlign = ContentAlignment.MiddleCenter };
				Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(100, 40), Location = new Point(60, 100) };
				Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Size = new Size(100, 40), Location = new Point(200, 100) };
				dialog.Controls.AddRange(new Control[] { ok, cancel, label });
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;
				dialog.ClientSize = new Size(360, 160);
				dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialog.StartPosition = FormStartPosition.CenterScreen;
				return dialog.ShowDialog();
			}
		}
	}

	/// <summary>A label that shows the current time.</summary>
	public class TimeLable : Label
	{
		private Timer timer = new Timer();

		public TimeLable()
		{
			TextAlign = ContentAlignment.MiddleCenter;
			Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			timer.Interval = 1000;
			timer.Tick += (sender, e) => Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			timer.Enabled = true;
		}

		protected override void Dispose(bool disposing)
		{
			timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
