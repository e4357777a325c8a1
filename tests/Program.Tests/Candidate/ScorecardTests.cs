using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main.Forms.InterviewAssessment;
using EVLAVAN.HR.Main.WebUI.Resume;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Candidate
{
    /// <summary>Job 59: the scorecard is filled in the server's assessment page (its script is not run here); the page's bound
    /// call after a submit ends the assessment form with OK.</summary>
    [Collection("candidate")]
    public class ScorecardTests
    {
        public ScorecardTests(CandidateFixture server)
        {
            PageFixture.JoinBrowserHost();
            PageFixture.OnTestThread();
        }

        [Fact]
        public void AssessmentPageEndsItsFormWithOkAfterTheSubmit()
        {
            using (var form = new FrmAssessmentSubmit { url_param = "rid=1" })
            {
                form.Show();
                var page = PageScript.Field<ucHtmlAssessmentSubmit>(form, "ucHtmlAssessmentSubmit_my");
                var browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
                PageScript.Call(browser, "rcClient_ui_mng_AssessmentClose", "{\"data\":1}");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
