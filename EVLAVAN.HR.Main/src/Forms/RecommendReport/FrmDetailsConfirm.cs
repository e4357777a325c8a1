/*
 * Builds a deep copy of the caller's resume reports on a background task while a loading panel
 * shows, then binds that copy to the list box on the UI thread. OK hands the copy back through
 * List_report and sets DialogResult to OK. Cancel closes without touching the caller's list.
 * List_report must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model.RecommendedReport;

namespace EVLAVAN.HR.Main.Forms.RecommendReport
{
	public partial class FrmDetailsConfirm : FrmBaseForm
	{
		private List<ResumeReport> _list_report;

		internal List<ResumeReport> List_report
		{
			get { return _list_report; }
			set { _list_report = value; }
		}
		/// <summary>
		/// Working copy bound to the list box, kept apart from the caller's objects until OK is
		/// pressed.
		/// </summary>
		private List<ResumeReport> _list_change;

		public FrmDetailsConfirm()
		{
			InitializeComponent();
		}

		private void FrmDetailsConfirm_Load(object sender, EventArgs e)
		{
			try
			{
				if (this.DesignMode)
					return;

				ScrollbarManage.SetScrollBar(listbox_report);
				pnl_main.Visible = false;
				pnl_loading.Visible = true;
				Task.Factory.StartNew(() =>
				{
					try
					{
						//数据源赋值
						_list_change = new List<ResumeReport>();
						// A null source list leaves an empty list to bind.
						if (_list_report != null)
						{
							foreach (ResumeReport item in _list_report)
							{
								ResumeReport value = new ResumeReport();
								value.name = item.name;
								value.job_name = item.job_name;
								value.rid = item.rid;
								// A null or empty report list is not copied, so value.report keeps
								// whatever ResumeReport gives it by default.
								if (item.report != null && item.report.Count > 0)
								{
									value.report = new List<RecommReport>();
									foreach (RecommReport child in item.report)
									{
										value.report.Add(new RecommReport()
										{
											name = child.name,
											file_url = child.file_url,
											is_default = child.is_default,
											id = child.id,
											rid = child.rid
										});
									}
									value.rid = item.rid;
								}
								_list_change.Add(value);
							}
						}

						// Controls may only be touched on the UI thread, so binding and panel
						// switching are marshalled back with BeginInvoke.
						this.BeginInvoke(new MethodInvoker(() =>
						{
							listbox_report.Template = typeof(Template.RecommendReport.tempDetailsConfirm);
							listbox_report.DataSource = _list_change;
							pnl_main.Visible = true;
							pnl_loading.Visible = false;
						}));
					}
					catch (Exception ex)
					{
						WebApi.Log("FrmDetailsConfirm加载数据：" + ex.ToString());
						// On failure the main panel stays hidden, so the user cannot confirm.
						this.BeginInvoke(new MethodInvoker(() =>
						{
							pic_loading.Visible = false;
							lb_loading.Text = "提交中";
						}));
					}
				});
			}
			catch (Exception el)
			{
				WebApi.Log("层级2FrmDetailsConfirm_Load：" + el.ToString());
			}
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			// When the form is shown with ShowDialog, setting DialogResult also closes it.
			List_report = _list_change;
			this.DialogResult = DialogResult.OK;
		}

		private void btn_cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
