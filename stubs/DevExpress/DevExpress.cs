// Stand-in for the DevExpress WinForms controls that the receiving screen uses; it is not DevExpress.
// Built on Windows Forms with only the members the project calls: SimpleButton paints its text,
// colours and image; GridControl is a DataGridView that shows its GridView's visible columns.
// Designer-only properties just hold their value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { Default, True, False }

	public enum EditorShowMode { Default, Click }

	public enum FormatType { None, Numeric }

	public enum HorzAlignment { Default, Near, Center, Far }

	public enum VertAlignment { Default, Top, Center, Bottom }

	public class AppearanceOptions
	{
		public bool UseBackColor, UseBorderColor, UseFont, UseForeColor, UseTextOptions;
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment;
		public VertAlignment VAlignment;
	}

	public class AppearanceObject
	{
		public Color BackColor, BackColor2, BorderColor, ForeColor;
		public Font Font;
		public AppearanceOptions Options = new AppearanceOptions();
		public TextOptions TextOptions = new TextOptions();
	}

	public class FormatInfo
	{
		public string FormatString = "";
		public FormatType FormatType;
	}
}

namespace DevExpress.Data
{
	public enum SummaryItemType { None, Sum }
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, Flat }
}

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : Component, ISupportInitialize
	{
		public string Name;

		public void BeginInit() { }

		public void EndInit() { }
	}

	public class RepositoryItemMemoEdit : RepositoryItem { }
}

namespace DevExpress.XtraEditors
{
	using DevExpress.Utils;

	public class SimpleButton : Button
	{
		public AppearanceObject Appearance = new AppearanceObject();

		public Controls.BorderStyles ButtonStyle;

		public bool AllowFocus
		{
			get { return GetStyle(ControlStyles.Selectable); }
			set { SetStyle(ControlStyles.Selectable, value); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			AppearanceOptions use = Appearance.Options;
			e.Graphics.Clear(use.UseBackColor ? Appearance.BackColor : BackColor);
			using (Pen pen = new Pen(use.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark))
			{
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
			}
			if (Image != null)
			{
				e.Graphics.DrawImage(Image, 6, (Height - Image.Height) / 2);
			}
			TextRenderer.DrawText(e.Graphics, Text, use.UseFont ? Appearance.Font : Font, ClientRectangle, use.UseForeColor ? Appearance.ForeColor : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
	}
}

namespace DevExpress.XtraGrid
{
	using DevExpress.Data;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;

	public class GridLevelNode
	{
		public string RelationName;
		public List<GridLevelNode> Nodes = new List<GridLevelNode>();
	}

	public class GridSummaryItem
	{
		public SummaryItemType SummaryType;
		public string FieldName;
		public string DisplayFormat;
	}

	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem(SummaryItemType summaryType)
		{
			SummaryType = summaryType;
		}

		public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
		{
			SummaryType = summaryType;
			FieldName = fieldName;
			DisplayFormat = displayFormat;
		}
	}

	/// <summary>The grid: a read-only DataGridView whose rows are the bound list's items.</summary>
	public class GridControl : DataGridView
	{
		private object dataSource;

		public GridLevelNode LevelTree = new GridLevelNode();
		public List<RepositoryItem> RepositoryItems = new List<RepositoryItem>();
		public List<BaseView> ViewCollection = new List<BaseView>();
		public GridView MainView;

		public GridControl()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			ReadOnly = true;
			MultiSelect = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			BackgroundColor = Color.White;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			CellClick += (sender, e) => MainView.OnCellClick(e.RowIndex);
		}

		public new object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; RefreshDataSource(); }
		}

		internal IList List
		{
			// Only an IList binds here; a DataTable or other IListSource, which DevExpress grids
			// accept, shows no rows.
			get { return dataSource as IList ?? new object[0]; }
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			RefreshDataSource();
		}

		public void RefreshDataSource()
		{
			if (MainView == null)
			{
				return;
			}
			List<GridColumn> shown = MainView.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
			// Grid columns are built once, at the first refresh, from the view's visible columns,
			// so columns added or hidden later do not show; DevExpress updates the grid when the
			// view's columns change.
			if (Columns.Count == 0)
			{
				MainView.Apply(this);
				foreach (GridColumn column in shown)
				{
					Columns.Add(column.CreateColumn());
				}
			}
			Rows.Clear();
			foreach (object item in List)
			{
				Rows.Add(shown.Select(c => (object)c.Format(GridView.ValueOf(item, c.FieldName))).ToArray());
			}
			MainView.TopRowIndex = MainView.TopRowIndex;
			MainView.FocusedRowHandle = MainView.FocusedRowHandle;
		}
	}
}

namespace DevExpress.XtraGrid.Columns
{
	using DevExpress.Utils;

	public class GridColumn : Component
	{
		public AppearanceObject AppearanceCell = new AppearanceObject();
		public AppearanceObject AppearanceHeader = new AppearanceObject();
		public string Caption, CustomizationCaption, FieldName, Name;
		public XtraEditors.Repository.RepositoryItem ColumnEdit;
		public FormatInfo DisplayFormat = new FormatInfo();
		public Views.Grid.ViewOptions OptionsColumn = new Views.Grid.ViewOptions();
		public List<GridSummaryItem> Summary = new List<GridSummaryItem>();
		public bool Visible;
		public int VisibleIndex, Width;
		internal Views.Grid.GridView View;

		/// <summary>The first summary item's sum over the bound rows, in its format or else the column's.</summary>
		public string SummaryText
		{
			get
			{
				if (Summary.Count == 0 || View == null || View.GridControl == null)
				{
					return "";
				}
				// Only the first summary item counts here, and it is always summed whatever its
				// SummaryType; DevExpress computes each item according to its type.
				GridSummaryItem item = Summary[0];
				decimal sum = 0m;
				foreach (object row in View.GridControl.List)
				{
					sum += Convert.ToDecimal(Views.Grid.GridView.ValueOf(row, item.FieldName ?? FieldName) ?? 0m);
				}
				return string.Format(item.DisplayFormat ?? "{0:" + DisplayFormat.FormatString + "}", sum);
			}
		}

		internal string Format(object value)
		{
			return DisplayFormat.FormatType == FormatType.Numeric && value != null ? string.Format("{0:" + DisplayFormat.FormatString + "}", value) : Convert.ToString(value);
		}

		internal DataGridViewColumn CreateColumn()
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.HeaderText = Caption;
			column.Name = FieldName;
			column.FillWeight = Math.Max(Width, 1);
			// Headers never sort on click here, while a DevExpress grid sorts when a header is
			// clicked unless sorting is turned off.
			column.SortMode = DataGridViewColumnSortMode.NotSortable;
			column.DefaultCellStyle.WrapMode = ColumnEdit != null ? DataGridViewTriState.True : DataGridViewTriState.False;
			column.DefaultCellStyle.Alignment = Align(AppearanceCell.TextOptions.HAlignment);
			column.HeaderCell.Style.Alignment = Align(AppearanceHeader.TextOptions.HAlignment);
			if (AppearanceCell.Options.UseFont)
			{
				column.DefaultCellStyle.Font = AppearanceCell.Font;
			}
			if (AppearanceCell.Options.UseForeColor)
			{
				column.DefaultCellStyle.ForeColor = AppearanceCell.ForeColor;
			}
			if (AppearanceHeader.Options.UseFont)
			{
				column.HeaderCell.Style.Font = AppearanceHeader.Font;
			}
			return column;
		}

		private static DataGridViewContentAlignment Align(HorzAlignment alignment)
		{
			return alignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : alignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
		}
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ScrollVisibility { Auto, Never }

	public class BaseView : Component, ISupportInitialize
	{
		public string Name;

		public void BeginInit() { }

		public void EndInit() { }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	using DevExpress.Utils;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;

	public enum ScrollStyleFlags { None }

	public class RowCellClickEventArgs : EventArgs
	{
		/// <summary>
		/// Carries only the row handle; the DevExpress arguments also give the clicked column and
		/// the mouse details.
		/// </summary>
		public int RowHandle;
	}

	public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

	/// <summary>Every Options* object of a view or column: the flags the designer sets.</summary>
	public class ViewOptions
	{
		public EditorShowMode EditorShowMode;
		public bool AllowColumnResizing, AllowFilter, AllowGroup, AllowSort, ShowGroupSummaryEditorItem, AutoFocusNewRow, RowAutoHeight, ShowGroupPanel, ShowIndicator, AllowEdit, AllowMove, ReadOnly;
		public DefaultBoolean ColumnHeaderAutoHeight, ShowHorizontalLines, ShowVerticalLines;
	}

	public class ViewAppearances
	{
		public AppearanceObject FocusedRow = new AppearanceObject(), HideSelectionRow = new AppearanceObject(), FooterPanel = new AppearanceObject(), GroupFooter = new AppearanceObject();
	}

	public class GridColumnCollection : List<GridColumn>
	{
		private readonly GridView view;

		public GridColumnCollection(GridView view)
		{
			this.view = view;
		}

		public new void AddRange(IEnumerable<GridColumn> columns)
		{
			foreach (GridColumn column in columns)
			{
				column.View = view;
				Add(column);
			}
		}
	}

	public class GridView : BaseView
	{
		private int topRowIndex, focusedRowHandle;

		public ViewAppearances Appearance = new ViewAppearances(), AppearancePrint = new ViewAppearances();
		public ViewOptions OptionsBehavior = new ViewOptions(), OptionsCustomization = new ViewOptions(), OptionsMenu = new ViewOptions(), OptionsNavigation = new ViewOptions(), OptionsView = new ViewOptions();
		public int ColumnPanelRowHeight, FooterPanelHeight, RowHeight;
		public ScrollVisibility HorzScrollVisibility, VertScrollVisibility;
		public ScrollStyleFlags ScrollStyle;
		public readonly GridColumnCollection Columns;
		public GridControl GridControl;

		public event RowCellClickEventHandler RowCellClick;

		public GridView()
		{
			Columns = new GridColumnCollection(this);
		}

		public int RowCount
		{
			get { return GridControl == null ? 0 : GridControl.List.Count; }
		}

		public int TopRowIndex
		{
			get { return topRowIndex; }
			set
			{
				topRowIndex = Math.Max(0, Math.Min(value, RowCount - 1));
				// The grid has no scroll bars: the rows above the top row are hidden.
				if (GridControl != null)
				{
					GridControl.CurrentCell = null;
					foreach (DataGridViewRow row in GridControl.Rows)
					{
						row.Visible = row.Index >= topRowIndex;
					}
				}
			}
		}

		public int FocusedRowHandle
		{
			get { return focusedRowHandle; }
			set
			{
				// With no rows the focused handle clamps to 0 here, where DevExpress reports an
				// invalid row handle.
				focusedRowHandle = Math.Max(0, Math.Min(value, RowCount - 1));
				if (GridControl != null && focusedRowHandle < GridControl.Rows.Count)
				{
					GridControl.ClearSelection();
					GridControl.Rows[focusedRowHandle].Selected = true;
				}
			}
		}

		public object GetRowCellValue(int rowHandle, string fieldName)
		{
			return rowHandle >= 0 && rowHandle < RowCount ? ValueOf(GridControl.List[rowHandle], fieldName) : null;
		}

		public void MoveLast()
		{
			TopRowIndex = RowCount - (GridControl.ClientSize.Height - GridControl.ColumnHeadersHeight) / GridControl.RowTemplate.Height;
			FocusedRowHandle = RowCount - 1;
		}

		internal static object ValueOf(object item, string fieldName)
		{
			System.Reflection.PropertyInfo property = item.GetType().GetProperty(fieldName ?? "");
			return property == null ? null : property.GetValue(item, null);
		}

		internal void Apply(GridControl grid)
		{
			grid.RowHeadersVisible = OptionsView.ShowIndicator;
			// VertScrollVisibility.Never removes both scroll bars here and HorzScrollVisibility is
			// ignored; in DevExpress each setting affects only its own bar.
			grid.ScrollBars = VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Both;
			grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			grid.ColumnHeadersHeight = Math.Max(ColumnPanelRowHeight, 4);
			// An unset RowHeight of 0 gives 4-pixel rows here; in DevExpress the default row
			// height is automatic.
			grid.RowTemplate.Height = Math.Max(RowHeight, 4);
			grid.CellBorderStyle = OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None : DataGridViewCellBorderStyle.Single;
			if (Appearance.FocusedRow.Options.UseBackColor)
			{
				grid.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
			}
		}

		internal void OnCellClick(int rowIndex)
		{
			if (rowIndex < 0)
			{
				return;
			}
			focusedRowHandle = rowIndex;
			if (RowCellClick != null)
			{
				RowCellClick(this, new RowCellClickEventArgs { RowHandle = rowIndex });
			}
		}
	}
}
