using PosCommons.CommonMethod;
using PosCommons.Model;
using PosCommons.UI;
using receiveGoods;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReceiveGoods.Tests
{
	/// <summary>Each test gets the service stand-in and the local database with fresh sample data, and the signed-in store, as the start sets them.</summary>
	public abstract class ScreenTest : IDisposable
	{
		protected BaseMainForm console = new BaseMainForm();

		protected ScreenTest()
		{
			CreditService.Program.Start(new Uri(SystemCommon.getStringSystemParam("CREDIT_URL")).Port, null);
			UserModel.UserLoginModel.PRODUCT_STORE_ID = SystemCommon.getStringSystemParam("PRODUCT_STORE_ID");
			UserModel.UserLoginModel.STORE_NAME = SystemCommon.getStringSystemParam("STORE_NAME");
			Sql("DROP TABLE IF EXISTS PRODUCT_STORE; DROP TABLE IF EXISTS PRODUCT; DROP TABLE IF EXISTS QRCODE_INFO;" + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalDb.sql")) + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store-sample.sql")));
		}

		protected static void Sql(string text)
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["LocalDb"];
			using (DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection())
			{
				connection.ConnectionString = settings.ConnectionString;
				connection.Open();
				DbCommand command = connection.CreateCommand();
				command.CommandText = text;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>Runs the message loop until the condition holds, for three seconds at most.</summary>
		protected static bool Wait(Func<bool> condition)
		{
			for (int i = 0; i < 150 && !condition(); i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			return condition();
		}

		public void Dispose()
		{
			CreditService.Program.Stop();
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				form.Dispose();
			}
			console.Dispose();
		}

		protected OnLineReceiveGoods Open()
		{
			OnLineReceiveGoods screen = OnLineReceiveGoods.getInstance(console);
			screen.Show();
			Application.DoEvents();
			return screen;
		}

		protected static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		/// <summary>Clicks a control of the screen by its field name, through its Click event.</summary>
		protected static void Click(object owner, string name)
		{
			Click(Field<Control>(owner, name));
		}

		protected static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>Presses a key in a control of the screen, through its KeyDown event.</summary>
		protected static void Press(object owner, string name, Keys key)
		{
			Control control = Field<Control>(owner, name);
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
			Application.DoEvents();
		}

		/// <summary>Clicks a cell of a grid as a user would: the grid raises CellClick.</summary>
		protected static void ClickRow(DataGridView grid, int row)
		{
			typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
			Application.DoEvents();
		}

		/// <summary>Answers the next modal form of type T when it shows.</summary>
		protected static void Answer<T>(Action<T> answer) where T : Form
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form != null)
				{
					timer.Dispose();
					answer(form);
				}
			};
			timer.Start();
		}

		protected static List<string> Tips()
		{
			return Application.OpenForms.OfType<TipsDialog>().Select(t => t.label1.Text).ToList();
		}

		protected static List<string> Column(DevExpress.XtraGrid.Views.Grid.GridView view, string field)
		{
			return Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, field))).ToList();
		}
	}
}
