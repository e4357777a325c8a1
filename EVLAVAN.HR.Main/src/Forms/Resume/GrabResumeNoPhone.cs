/*
 * Form where a grabbed resume gets a name and an optional mobile number before saving; set RowData
 * before the form loads, since the load handler reads it.
 */
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
	/// <summary>
	/// 新增抓取无电话简历
	/// </summary>
	public partial class GrabResumeNoPhone : FrmBaseForm
    {
		/// <summary>
		/// 抓取的数据实体
		/// </summary>
		public ResumeGrabQueueInfo RowData { get => _rowData; set => _rowData = value; }

		/// <summary>
		/// 构造函数
		/// </summary>
		public GrabResumeNoPhone()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the base_Main that this fills with
            // labels.
            InitContrl();
        }
    }
}
