using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main.Forms.Robot;
using EVLAVAN.HR.Main.usContrl.Team;
using Xunit;

namespace Program.Tests.Controls
{
    public class SkinTests
    {
        /// <summary>The hints drawn over the program's text boxes (FrmCreateTeam's name box, the robot task
        /// forms' boxes) take the press: the caret goes into the box, so what is typed lands there.</summary>
        [Fact]
        public void ClickOnTheHintOverATextBoxPutsTheCaretInTheBox()
        {
            using (var form = new Form { Width = 500, Height = 200 })
            {
                var name = new ucPromptBox { width = 415, textbox = "团队名称将用于展示给候选人的系统账号" };
                var key = new SmTextBoxIcon { WaterText = "请输入邮件标题关键词", Location = new Point(0, 80), Size = new Size(300, 30) };
                form.Controls.Add(name);
                form.Controls.Add(key);
                form.Show();
                Application.DoEvents();

                var hint = Ui.Field<DuiLabel>(name, "dui_lblDes");
                var box = Ui.Field<TextBox>(name, "txt_box");
                Ui.Click(hint);
                Assert.False(hint.Visible);
                Assert.True(box.Focused);

                Ui.Click(Ui.Field<DuiLabel>(key, "lb_water"));
                Assert.True(key.Focused);
            }
        }

        /// <summary>The robot's notice bubble is a transparent window: it shows a plain backdrop, not black.</summary>
        [Fact]
        public void TransparentNoticeWindowPaintsABackdrop()
        {
            using (var form = new FrmNotice())
            using (var shot = new Bitmap(form.Width, form.Height))
            {
                form.Show();
                Application.DoEvents();
                form.DrawToBitmap(shot, new Rectangle(0, 0, form.Width, form.Height));
                Assert.Equal(Color.White.ToArgb(), shot.GetPixel(form.Width / 2, form.Height - 2).ToArgb());
            }
        }

        /// <summary>The robot task forms' message label is 14 px high, less than a line of its font: its text shows.</summary>
        [Fact]
        public void MessageLabelShorterThanALineShowsItsText()
        {
            using (var form = new FrmSaveEmailTask())
            using (var shot = new Bitmap(525, 14))
            {
                var msg = Ui.Field<DSkin.Controls.DSkinLabel>(form, "lb_msg");
                msg.Text = "请输入任务名称";
                msg.DrawToBitmap(shot, new Rectangle(0, 0, 525, 14));
                bool red = false;
                for (int x = 0; x < 525 && !red; x++)
                    for (int y = 0; y < 14 && !red; y++) red = shot.GetPixel(x, y).R > 200 && shot.GetPixel(x, y).G < 150;
                Assert.True(red);
            }
        }
    }
}
