/*
 * Shows a keyword picker with suggested keywords on the left and the user's search history on the
 * right, each list drawing its items through a template type. BindData fills both lists and keeps
 * the history list in hisList. Load attaches the lists' AcceptTask handlers, which store the
 * chosen text in KeyWord, hide the control and raise SelectKeyWord. Deleting one history entry or
 * clearing them all calls WebApi.DelSearchHistory, and the history list is rebound only when the
 * reply's "result" is true. SizeChanged stretches every history item to the list's width.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
	public partial class ucKeyword : DSkinUserControl
	{
		public delegate void SelectKeyWordEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Holds the last chosen keyword; SelectKeyWord subscribers read it through KeyWord after
		/// the event fires.
		/// </summary>
		private string _keyWord = string.Empty;

		private ucKeyword.SelectKeyWordEventHandler selectKeyWordHandler;

		public DSkinListBox dskin_listBox;

		public DSkinListBox ListBox_History;

		public tempLeftKeywordList temp;

		/// <summary>
		/// The same list instance that BindData binds to ListBox_history, so removing an entry here
		/// and rebinding keeps the view and the data in step; it is null until BindData runs.
		/// </summary>
		private List<HistoryKeyword> hisList;

		public HistoryKeyword HistoryKeywordModel;

		private DSkinListBox dSkin_keywordList;

		private DSkinPanel panl_leftkeyword;

		private DSkinPanel panl_history;

		private DSkinPanel panl_tophistory;

		private DSkinPanel panl_middle;

		private DSkinListBox ListBox_history;

		private DSkinLabel Lab_clear;

		private DSkinLabel dSkinLabel1;

		public string KeyWord
		{
			get
			{
				return this._keyWord;
			}
			set
			{
				this._keyWord = value;
			}
		}

		[Description("选择搜索关键字时")]
		public event ucKeyword.SelectKeyWordEventHandler SelectKeyWord
		{
			// The compare-and-swap loop retries Delegate.Combine until no other thread has
			// replaced the handler between the read and the write, so a concurrent subscription is
			// not lost.
			add
			{
				ucKeyword.SelectKeyWordEventHandler selectKeyWordEventHandler = this.selectKeyWordHandler;
				ucKeyword.SelectKeyWordEventHandler selectKeyWordEventHandler2;
				do
				{
					selectKeyWordEventHandler2 = selectKeyWordEventHandler;
					ucKeyword.SelectKeyWordEventHandler value2 = (ucKeyword.SelectKeyWordEventHandler)Delegate.Combine(selectKeyWordEventHandler2, value);
					selectKeyWordEventHandler = System.Threading.Interlocked.CompareExchange<ucKeyword.SelectKeyWordEventHandler>(ref this.selectKeyWordHandler, value2, selectKeyWordEventHandler2);
				}
				while (selectKeyWordEventHandler != selectKeyWordEventHandler2);
			}
			remove
			{
				ucKeyword.SelectKeyWordEventHandler selectKeyWordEventHandler = this.selectKeyWordHandler;
				ucKeyword.SelectKeyWordEventHandler selectKeyWordEventHandler2;
				do
				{
					selectKeyWordEventHandler2 = selectKeyWordEventHandler;
					ucKeyword.SelectKeyWordEventHandler value2 = (ucKeyword.SelectKeyWordEventHandler)Delegate.Remove(selectKeyWordEventHandler2, value);
					selectKeyWordEventHandler = System.Threading.Interlocked.CompareExchange<ucKeyword.SelectKeyWordEventHandler>(ref this.selectKeyWordHandler, value2, selectKeyWordEventHandler2);
				}
				while (selectKeyWordEventHandler != selectKeyWordEventHandler2);
			}
		}

		public ucKeyword()
		{
			this.InitializeComponent();
		}

		public void BindData(List<KeywordList> keywordList, List<HistoryKeyword> historyList)
		{
			try
			{
				this.dSkin_keywordList.DataSource = null;
				this.dSkin_keywordList.Template = typeof(tempLeftKeywordList);
				this.dSkin_keywordList.DataSource = keywordList;
				this.dSkin_keywordList.DataBind();
				this.ListBox_history.DataSource = null;
				this.ListBox_history.Template = typeof(tempRightKeywordList);
				this.ListBox_history.DataSource = historyList;
				this.ListBox_history.DataBind();
				this.hisList = historyList;
			}
			catch (Exception ex)
			{
				// Failures are only logged, so either list may be left partly bound.
				WebApi.Log("搜索历史错误：" + ex.ToString());
			}
		}

		private void ucKeyword_Load(object sender, EventArgs e)
		{
			try
			{
				// In design mode no handlers are attached, so the control does nothing in the
				// designer.
				if (!base.DesignMode)
				{
					this.SizeChanged();
					this.dskin_listBox = this.dSkin_keywordList;
					this.ListBox_History = this.ListBox_history;
					// The e passed on to subscribers is the captured Load argument, not the
					// AcceptTask argument; the clicked text comes from k.Data, and clearing the
					// items empties the suggestions.
					this.dskin_listBox.AcceptTask += delegate(object s, AcceptTaskEventArgs k)
					{
						this.Visible = false;
						this._keyWord = k.Data.ToString();
						this.dskin_listBox.Items.Clear();
						if (this.selectKeyWordHandler != null)
						{
							this.selectKeyWordHandler(this, e);
						}
					};
					this.ListBox_history.AcceptTask += delegate(object s, AcceptTaskEventArgs k)
					{
						this.HistoryKeywordModel = (HistoryKeyword)k.Data;
						// Deletes the single entry on the server with type 1 and its id; on
						// success the entry with a matching id is removed from hisList and the
						// list is rebound.
						if (k.TaskName == Taskname.EventDel)
						{
							JObject jObject = WebApi.DelSearchHistory(1, this.HistoryKeywordModel.id);
							// A reply without "result" counts as failure; the catch belongs to
							// Load, not this handler, so nothing here may throw.
							if (jObject != null && (bool?)jObject["result"] == true)
							{
								HistoryKeyword historyKeyword = (from p in this.hisList
								where p.id == this.HistoryKeywordModel.id
								select p).FirstOrDefault<HistoryKeyword>();
								if (historyKeyword != null)
								{
									this.hisList.Remove(historyKeyword);
									this.ListBox_history.DataSource = null;
									this.ListBox_history.Template = typeof(tempRightKeywordList);
									this.ListBox_history.DataSource = this.hisList;
								}
							}
							// Runs even when the delete fails, so the rebuilt items get the full
							// list width.
							this.SizeChanged();
							return;
						}
						// A history click takes the keyword from the entry itself; unlike the
						// keyword list, the history items stay in place.
						if (k.TaskName == Taskname.EventClick)
						{
							this.Visible = false;
							this._keyWord = this.HistoryKeywordModel.keyword;
							if (this.selectKeyWordHandler != null)
							{
								this.selectKeyWordHandler(this, e);
							}
						}
					};
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("Load" + ex.ToString());
			}
		}

		private void Lab_clear_Click(object sender, EventArgs e)
		{
			try
			{
				// Type 2 with id 0 clears the whole history; a reply without "result" throws here
				// and is logged by the catch.
				JObject jObject = WebApi.DelSearchHistory(2, 0);
				if (jObject != null && jObject["result"].Value<bool>())
				{
					this.ListBox_history.DataSource = null;
					this.ListBox_history.Template = typeof(tempRightKeywordList);
					// A new empty list replaces hisList, so later single deletes find no local
					// match.
					this.hisList = new List<HistoryKeyword>();
					this.ListBox_history.DataSource = this.hisList;
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("删除历史" + ex.ToString());
			}
		}

		/// <summary>
		/// Highlights the clear label while the mouse is over it; MouseLeave restores the grey.
		/// </summary>
		private void Lab_clear_MouseEnter(object sender, EventArgs e)
		{
			((DSkinLabel)sender).ForeColor = ColorTranslator.FromHtml("#3197ea");
		}

		private void Lab_clear_MouseLeave(object sender, EventArgs e)
		{
			((DSkinLabel)sender).ForeColor = ColorTranslator.FromHtml("#cccccc");
		}

		private void ListBox_history_SizeChanged(object sender, EventArgs e)
		{
			this.SizeChanged();
		}

		/// <summary>
		/// Hides the inherited SizeChanged member; a zero width or an empty list leaves the items
		/// alone, and with a width of 146 every item becomes 146 wide.
		/// </summary>
		public new void SizeChanged()
		{
			try
			{
				if (this.ListBox_history.Width > 0 && this.ListBox_history.Items.Count > 0)
				{
					for (int i = 0; i < this.ListBox_history.Items.Count; i++)
					{
						this.ListBox_history.Items[i].Width = this.ListBox_history.Width;
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("Change" + ex.ToString());
			}
		}

		/// <summary>
		/// For a width of 320 both panels become 160 wide and the history panel starts at x 159, so
		/// their borders overlap by one pixel; with an odd width such as 321 the last pixel is left
		/// uncovered.
		/// </summary>
		private void ucKeyword_Resize(object sender, EventArgs e)
		{
			int halfWidth = this.Width / 2;
			this.panl_leftkeyword.Width = halfWidth;
			this.panl_history.Width = halfWidth;
			this.panl_history.Location = new Point(this.panl_leftkeyword.Width - 1, this.panl_history.Location.Y);
		}
	}
}
