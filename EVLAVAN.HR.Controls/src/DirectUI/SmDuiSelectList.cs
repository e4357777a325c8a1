/*
 * A list box that shows at most ShowCount rows of its source as selectable items and moves the
 * rest into a searchable drop-down opened from an "add" button at the end of the list. DataBind
 * splits the rows and hands the first part to the base list box's binding. It passes the rest to
 * the drop-down and appends the button when overflow exists. Picking a row in the drop-down, or
 * asking for it through SetSelectList, moves the object from the drop-down's list to the shown
 * list and inserts a selected item just before the button. After each layout the control's height
 * is set to its content length.
 */
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EVLAVAN.HR.Controls.DirectUI
{

	[ToolboxItem(true)]
	public class SmDuiSelectList : SmDuiListBox
	{
		private IContainer components = null;

		/// <summary>
		/// These fields are separate from the base class's ones. The base copies receive only the
		/// first ShowCount rows through base.DataSource.
		/// </summary>
		private IEnumerable _dataList;

		private object _dataSource;

		/// <summary>
		/// ShowCount is read only in DataBind, so a change takes effect on the next bind.
		/// </summary>
		private int _showCount = 10;

		private SmDuiButton _addButton;

		private SmDuiDropDownList _duiDropDownList;

		[DefaultValue(null)]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Category("数据")]
		[AttributeProvider(typeof(IListSource))]
		public object DataSource
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _dataSource;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (_dataSource != value)
				{
					if (value != null && !(value is IEnumerable) && !(value is IListSource))
					{
						throw new ArgumentException(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(92));
					}
					if (value == null)
					{
						_dataList = null;
					}
					// The DataBind called here is this class's own, which splits the rows before
					// they reach the base binding.
					_dataSource = value;
					OnDataSourceChanged(EventArgs.Empty);
					if (!base.DesignMode)
					{
						DataBind();
					}
				}
			}

		}

		[Browsable(true)]
		[DefaultValue(10)]
		[Category("自定义-属性")]
		[Description("显示的个数，当小于总数，显示“添加按钮”")]
		public int ShowCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _showCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_showCount = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("自定义-属性")]
		[Browsable(true)]
		[Description("添加按钮")]
		public SmDuiButton AddButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _addButton;
			}
		}

		[Description("下拉列表框")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[Category("自定义-属性")]
		public SmDuiDropDownList DuiDropDownList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _duiDropDownList;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SmDuiSelectList()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.K3RK4wNzGDoJY();
			components = new Container();
			// Each row, shown or moved from the drop-down, becomes an instance of this template
			// type.
			Template = typeof(tempInnerSelectList);
			base.SelectionMode = SelectionModes.One;
			base.EnabledFloat = true;
			base.Ulmul = true;
			_addButton = new SmDuiButton();
			_addButton.MouseClick += addButton_MouseClick;
			_addButton.Size = new Size(35, 19);
			_addButton.Margin = new Padding(5);
			_addButton.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			_addButton.ForeColor = Color.FromArgb(76, 137, 251);
			_addButton.BaseColor = Color.White;
			_addButton.BackColor = Color.Transparent;
			_addButton.ButtonBorderColor = Color.Empty;
			_addButton.ButtonBorderWidth = 1;
			_addButton.ShowButtonBorder = false;
			_addButton.IsDrawText = false;
			_addButton.IsPureColor = true;
			_addButton.Radius = 4;
			_addButton.TextAlign = ContentAlignment.MiddleCenter;
			_addButton.RoundStyle = (RoundStyle)15;
			_addButton.HoverColor = Color.FromArgb(76, 137, 251);
			_addButton.HoverIsShowButtonBorder = false;
			_addButton.HoverTextColor = Color.White;
			_addButton.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			_addButton.PressColor = Color.FromArgb(76, 137, 251);
			_addButton.PressedTextColor = Color.White;
			_addButton.ButtonBorderPenHov = null;
			_addButton.IsAutoCreatButtonBorderPenNor = false;
			_addButton.ForeColorDis = Color.Empty;
			_addButton.BaseColorDis = Color.Empty;
			_addButton.ButtonBorderColorDis = Color.Empty;
			_addButton.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
			_addButton.BackgroundRender.RenderBorders = true;
			_addButton.BackgroundRender.Radius = 2;
			_addButton.BackgroundRender.BorderType = BorderTypes.RoundedRectangle;
			_duiDropDownList = new SmDuiDropDownList();
			_duiDropDownList.ShowSearch = true;
			_duiDropDownList.SelectAfter += duiDropDownList_SelectAfter;
			// The container owns the drop-down and disposes it in Dispose.
			components.Add(_duiDropDownList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The drop-down's own load step is triggered once this control has loaded.
			_duiDropDownList.TriggerLoad();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnLayoutContented(EventArgs e)
		{
			base.OnLayoutContented(e);
			// The height follows the laid-out content, so the box grows or shrinks with the number
			// of rows.
			base.Height = base.ContentLength;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void addButton_MouseClick(object sender, DuiMouseEventArgs e)
		{
			_duiDropDownList.ShowDropDownList(_addButton, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DataBind()
		{
			if (_dataSource != null)
			{
				DataSet dataSet = _dataSource as DataSet;
				// DataMember is the base property, so a DataSet table is chosen the same way as in
				// the base list box.
				if (!string.IsNullOrEmpty(DataMember) && dataSet != null)
				{
					_dataList = ((IListSource)dataSet.Tables[DataMember]).GetList();
				}
				else if (_dataSource is IListSource listSource)
				{
					_dataList = listSource.GetList();
				}
				else
				{
					_dataList = (_dataSource as IEnumerable);
				}
			}
			List<object> list = new List<object>();
			List<object> list2 = new List<object>();
			int rowIndex = 0;
			if (_dataList != null)
			{
				foreach (object item in _dataList)
				{
					// For example, with ShowCount 10 and 14 rows, rows 0–9 go to list2 and are
					// shown, and rows 10–13 go to list for the drop-down. With ShowCount 0 every
					// row goes to the drop-down.
					if (rowIndex < _showCount)
					{
						list2.Add(item);
					}
					else
					{
						list.Add(item);
					}
					rowIndex++;
				}
			}
			// list2 is a new object on each bind, so the base setter always rebinds. In that
			// rebind, Items are cleared and rebuilt from the template outside design mode.
			base.DataSource = list2;
			_duiDropDownList.DataMember = DataMember;
			_duiDropDownList.DataSource = list;
			if (list.Count > 0)
			{
				// The button is added after the base binding has rebuilt Items, so it is the last
				// item. Its right margin is the control's full width.
				_addButton.Margin = new Padding(5, 5, base.Width, 5);
				base.Items.Add(_addButton);
			}
			list = null;
			list2 = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void duiDropDownList_SelectAfter(object sender, DropDownListSelectAfterEventArgs e)
		{
			// Only a selection that marks the drop-down's control as selected moves the row.
			if (e.SelectObj != null && e.Control.IsSelected)
			{
				// The drop-down's source is the List<object> built in DataBind. The object is
				// removed from it and its control is removed from the drop-down's parent
				// container.
				List<object> list = _duiDropDownList.DataSource as List<object>;
				list.Remove(e.SelectObj);
				list = null;
				e.Control.Parent.InnerDuiControl.Controls.Remove(e.Control);
				List<object> list2 = base.DataSource as List<object>;
				list2.Add(e.SelectObj);
				SmListItemTemplate smListItemTemplate = (SmListItemTemplate)Activator.CreateInstance(Template);
				smListItemTemplate.RowData = e.SelectObj;
				// Count - 1 places the new item before the add button, which DataBind placed last
				// whenever the drop-down has rows.
				base.Items.Insert(base.Items.Count - 1, smListItemTemplate);
				smListItemTemplate.IsSelected = true;
				LayoutContent();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearSelect()
		{
			// Only selection flags are cleared. Rows moved out of the drop-down stay in the shown
			// list.
			if (base.SelectedItems.Length > 0)
			{
				base.SelectedItems.ForEach(delegate (DuiBaseControl k)
				{
					k.IsSelected = false;
				});
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSelectList<T>(List<T> list_select)
		{
			// A null or empty list leaves selection unchanged. It does not clear it.
			if (list_select != null && list_select.Count != 0)
			{
				if (base.Items != null)
				{
					foreach (DuiBaseControl item in base.Items)
					{
						// Templates not found in list_select are deselected, so this replaces the
						// selection among shown rows.
						if (item is SmListItemTemplate)
						{
							// This compares the list entries with the RowData of each item control.
							if (list_select.Exists((T k) => object.Equals(k, ((SmListItemTemplate)item).RowData)))
							{
								item.IsSelected = true;
							}
							else
							{
								item.IsSelected = false;
							}
						}
					}
				}
				// Fewer selected items than requested means some requested rows are still in the
				// drop-down. For example, with ShowCount 10 and requests for rows 2 and 12, row 2
				// is selected above. Row 12 is then removed from the drop-down list, added to the
				// shown list, inserted before the button and selected.
				if (base.SelectedItems.Length < list_select.Count && _duiDropDownList.DataSource != null)
				{
					List<object> list = _duiDropDownList.DataSource as List<object>;
					if (list != null)
					{
						foreach (T item3 in list_select)
						{
							// Matching uses object.Equals, so rows need value equality or the same
							// instances that were bound.
							if (list.Exists((object k) => object.Equals(k, item3)))
							{
								list.Remove(item3);
								List<object> list2 = base.DataSource as List<object>;
								list2.Add(item3);
								SmListItemTemplate smListItemTemplate = (SmListItemTemplate)Activator.CreateInstance(Template);
								smListItemTemplate.RowData = item3;
								base.Items.Insert(base.Items.Count - 1, smListItemTemplate);
								smListItemTemplate.IsSelected = true;
							}
						}
						// The drop-down's list was changed directly, so it is rebound once after
						// all moves.
						_duiDropDownList.ReDataBind();
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The button is not in components, so it is disposed separately.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing && _addButton != null)
			{
				_addButton.Dispose();
				_addButton = null;
			}
			if (_dataSource != null)
			{
				_dataSource = null;
			}
			base.Dispose(disposing);
		}
	}

}
