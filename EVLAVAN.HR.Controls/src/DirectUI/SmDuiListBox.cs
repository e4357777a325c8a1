/*
 * A list box built on DSkin's DuiListBox that binds to a DataSet table, an IListSource or any
 * IEnumerable, and shows one item control per row. Setting DataSource checks the type, raises
 * DataSourceChanged and, outside design mode, calls DataBind. DataBind turns the source into a row
 * sequence, creates one instance of the Template type per row, sets its RowData and adds it to
 * Items, then lays the content out again. DataMember and Template are read only when DataBind
 * runs, so set them before DataSource or call DataBind again afterwards.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Controls.DirectUI
{

	[ToolboxItem(true)]
	public class SmDuiListBox : DSkin.DirectUI.DuiListBox
	{
		/// <summary>
		/// The row sequence from the last successful resolve in DataBind. It is cleared only when
		/// DataSource is set to null.
		/// </summary>
		private IEnumerable _dataList;

		private string _dataMember;

		private object _dataSource;

		private Type _template;

		private EventHandler _dataSourceChanged;

		[Editor("System.Windows.Forms.Design.DataMemberListEditor", typeof(UITypeEditor))]
		[DefaultValue("")]
		[Category("数据")]
		[Description("获取或设置数据源显示其数据的列表或表的名称")]
		public string DataMember
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _dataMember;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Changing the member does not rebind by itself.
				if (value != _dataMember)
				{
					_dataMember = value;
				}
			}
		}

		[AttributeProvider(typeof(IListSource))]
		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue(null)]
		[Category("数据")]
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
				// This compares references, so assigning the same object again does nothing; call
				// DataBind to refresh after the contents change.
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
					_dataSource = value;
					// Handlers run before DataBind, so they see the new DataSource while Items
					// still hold the old rows.
					OnDataSourceChanged(EventArgs.Empty);
					if (!base.DesignMode)
					{
						DataBind();
					}
				}
			}
		}

		/// <summary>
		/// Must be a type with a parameterless constructor that can be cast to SmListItemTemplate,
		/// or the cast in DataBind throws for each bind.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Type Template
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _template;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_template = value;
			}
		}

		[Description("数据改变时")]
		[Category("自定义")]
		[Browsable(true)]
		public event EventHandler DataSourceChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				EventDelegate.EventAdd(ref _dataSourceChanged, value);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				EventDelegate.EventRemove(ref _dataSourceChanged, value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void OnDataSourceChanged(EventArgs e)
		{
			if (_dataSourceChanged != null)
			{
				_dataSourceChanged(this, e);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DataBind()
		{
			if (_dataSource != null)
			{
				// A DataSet with a DataMember uses that table's list. Any other IListSource,
				// including a DataSet with no member, uses GetList. Anything else is enumerated
				// directly.
				DataSet dataSet = _dataSource as DataSet;
				if (!string.IsNullOrEmpty(_dataMember) && dataSet != null)
				{
					_dataList = ((IListSource)dataSet.Tables[_dataMember]).GetList();
				}
				else if (_dataSource is IListSource listSource)
				{
					_dataList = listSource.GetList();
				}
				else
				{
					_dataList = _dataSource as IEnumerable;
				}
			}
			// With no Template, Items are left as they were, but the layout is still refreshed.
			if (_template != null && _dataList != null)
			{
				base.Items.Clear();
				foreach (object item in _dataList)
				{
					SmListItemTemplate smListItemTemplate = (SmListItemTemplate)Activator.CreateInstance(_template);
					smListItemTemplate.RowData = item;
					base.Items.Add(smListItemTemplate);
				}
			}
			LayoutContent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SmDuiListBox()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.K3RK4wNzGDoJY();
		}
	}

}
