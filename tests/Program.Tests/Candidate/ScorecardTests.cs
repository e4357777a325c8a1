using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main.Forms.InterviewAssessment;
using EVLAVAN.HR.Main.WebUI.Resume;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Candidate
{
    /// <summary>Job 59: the interview tab's page asks for a scorecard (rcClient_ui_mng_AddInterviewAssessment): the assessment form
    /// opens on the server's assessment page, which is filled there (its script is not run here); the page's bound call after the
    /// submit ends the form with OK and the interview page is answered with success.</summary>
    [Collection("candidate")]
    public class ScorecardTests
    {
        public ScorecardTests(CandidateFixture server)
        {
            PageFixture.JoinBrowserHost();
            PageFixture.OnTestThread();
        }

        [Fact]
        public void ScorecardAskedByTheInterviewPageIsSubmittedInItsFormAndAnswered()
        {
            using (var host = new Form())
            {
                var interview = new ucHtmlInterview { Dock = DockStyle.Fill };
                host.Controls.Add(interview);
                host.Show();
                string reply = PageScript.Call(PageScript.Field<DSkinBlinkBrowserClient>(interview, "mb_browser"), "rcClient_ui_mng_AddInterviewAssessment", "{\"rid\":\"1\"}",
                    form =>
                    {
                        var submit = Assert.IsType<FrmAssessmentSubmit>(form);
                        var page = PageScript.Field<ucHtmlAssessmentSubmit>(submit, "ucHtmlAssessmentSubmit_my");
                        PageScript.Call(PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser"), "rcClient_ui_mng_AssessmentClose", "{\"data\":1}");
                    });
                Assert.True((bool)Newtonsoft.Json.Linq.JObject.Parse(reply)["result"]);
            }
        }
    }
}
