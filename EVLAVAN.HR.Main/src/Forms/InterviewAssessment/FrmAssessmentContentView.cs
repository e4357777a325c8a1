/*
 * Shows an interview assessment in an embedded HTML view, either loaded from the server by `mid`
 * or filled from the in-memory `ScoreFormModel`. On load the loading panel is shown while a
 * background task sets the view's URL and polls its load flag. It then marshals back to the UI
 * thread to show either an error text or the content panel. One of `mid` or `ScoreFormModel` must
 * be set before the form loads.
 */
using DSkin.Forms;
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using System.Threading.Tasks;
using System.Threading;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.WebUI.Resume;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    /// <summary>
    /// 查看面试评估（手机端）
    /// </summary>
    public partial class FrmAssessmentContentView : FrmBaseForm
    {
        private ScoreFormModel _scoreFormModel;

        /// <summary>
        /// 面试评估实体
        /// </summary>
        public ScoreFormModel ScoreFormModel
        {
            get { return _scoreFormModel; }
            set { _scoreFormModel = value; }
        }
        private int _mid;

        /// <summary>
        /// 面试评估的主键ID
        /// </summary>
        public int mid
        {
            get { return _mid; }
            set { _mid = value; }
        }



        public FrmAssessmentContentView()
        {
              
            InitializeComponent();
        }

  
      private void FrmAssessmentContentView_Load(object sender, EventArgs e)
        {
            pnl_main.Visible = false;
            pnl_loading.Visible = true;
            // With neither an id nor a model there is nothing to show, so the error text replaces
            // the spinner and no task starts.
            if (_mid == 0&&_scoreFormModel==null)
            {
                pic_loading.Visible = false;
                lb_loading.Visible = true;
                this.lb_loading.Text = "参数错误！";
                return;
            }
            else
            {
                Task.Factory.StartNew(new Action( ()=> 
                {
                    // A `mid` of 0 means a new assessment: the page opens without an id and the
                    // model is pushed into it later.
                    if(_mid==0)
                    {
                        ucHtmlAsseessmentView_my.GotoUrl = UrlManage.AssessmentContetnView;
                    }
                    else
                    {
                        ucHtmlAsseessmentView_my.GotoUrl =UrlManage.LoginGotoUrl(UrlManage.AssessmentContetnView + "?mid=" + mid);    
                    }
                    
                    var timespan = 0;
                    // Waits at most seven 500 ms sleeps (about 3.5 s): the sleeps run for
                    // `timespan` 0 through 6, and the check breaks out at 7.
                    while (!ucHtmlAsseessmentView_my.IsLoadFinished)
                    {
                        if (timespan > 6) break;
                        Thread.Sleep(500);
                        timespan++;
                    }
                    if (!ucHtmlAsseessmentView_my.IsLoadFinished)
                    {
                        // The loop runs on a worker thread, so control changes go through
                        // `BeginInvoke` onto the UI thread.
                        BeginInvoke(new MethodInvoker(() => 
                        {
                            this.pic_loading.Visible = false;
                            lb_loading.Visible = true;
                            this.lb_loading.Text = "网络连接异常！";
                        }));
                        return;
                    }
                    else
                    {
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            //数据是新增的，传数据过去
                            if (_mid==0)
                            {
                                // The earlier check guarantees a model when `mid` is 0; its JSON
                                // fills the page.
                                ucHtmlAsseessmentView_my.SetContent(_scoreFormModel.GetPostJosn());
                            }
                           
                            this.pnl_main.Visible = true;
                            this.pnl_loading.Visible = false;
                        }));
                        return;
                    }
                }));

            }
        }
    }
}
