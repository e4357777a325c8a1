using DSkin.Controls;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Main.WebUI.Resume;
using DSkin.DirectUI;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new : MiniBlinkJsFunction
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetScrbarLocal()
        {
            try
            {
                // 滚动条

                pnl_Scr_Local.Height = tabPage_Local.Height;
                Control[] controls = pnl_Local.Controls.Find("btn_l_clear", true);
                if (controls != null && controls.Count() > 0)
                {
                    Control control = controls[0];
                    if (control != null)
                    {
                        control.Width = brows_Local.Width;
                        control.Location = new Point(this.brows_Local.Location.X, pnl_Local.Height - control.Height);
                        Control button1 = control.Controls.Find("sb_button", false)[0];
                        if (button1 != null)
                            button1.Location = new Point((control.Width - button1.Width) / 2, button1.Location.Y);
                        if (control.Visible || (!pnl_Local.Visible && !control.Visible))
                        {
                            this.brows_Local.Height = pnl_Scr_Local.Height - pnl_info_Local.Height - 40;
                        }
                        else
                        {
                            this.brows_Local.Height = pnl_Scr_Local.Height - pnl_info_Local.Height;
                        }
                    }
                    else
                    {
                        this.brows_Local.Height = pnl_Scr_Local.Height - pnl_info_Local.Height;
                    }
                }
                else
                {
                    this.brows_Local.Height = pnl_Scr_Local.Height - pnl_info_Local.Height;
                }


            }
            catch (System.Exception e)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_1 + e.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabPage_Local_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                SetScrbarLocal();
            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_2 + ex.ToString());
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void scrbar_Local_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int index = this.scrbar_Local.Value;
                pnl_Scr_Local.Location = new Point(pnl_Scr_Local.Location.X, index * -1);
            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_3 + ex.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetSourceBrows()
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    IniteResume();
                    SetResumeData();
                }));

            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_4 + ex.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void brows_Source_DocumentCompleted(object sender, LoadingFinishEventArgs e)
        {
            try
            {
                if (e.LoadingResult == 0)
                {
                    scrbar_Source.Value = 0;
                    SetScrbarSource();
                    brows_Source.InvokeJSWVoid(KeyManager.ucResumeDetail_new_5);

                    brows_Source.InvokeJSWVoid(KeyManager.ucResumeDetail_new_6);

                    brows_Source.InvokeJSWVoid(KeyManager.ucResumeDetail_new_7);

                }
            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_8 + ex.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void kBrowser1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void brows_Source_Navigating(object sender, NavigationEventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void scrbar_Source_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int index = this.scrbar_Source.Value;
                pnl_Scr_Source.Location = new Point(pnl_Scr_Source.Location.X, index * -1);
            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_9 + ex.ToString());
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void brows_Source_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                if (pnl_Scr_Source.Height > tabPage_Source.Height)
                {
                    scrbar_Source.Value += e.Delta * -1;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_10 + ex.ToString());
            }


        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetScrbarSource()
        {
            try
            {
                if ((this._soursePath == string.Empty || this._real_Sourse == (int)会员原始简历来源.DOCP || this._real_Sourse == (int)会员原始简历来源.DOC) && !tabItem_originalFile.Visible)
                {
                    return;
                }

                if (this._extension == ".doc" || this._extension == ".docx" || this._extension == ".htm" || this._extension == ".txt" || this._extension == ".rtf" || this._extension == ".wps")
                {

                    if (!brows_Source.Disposing)
                    {
                        pnl_Scr_Source.Height = tabPage_Source.Height;
                    }
                }
                else if (this._extension == ".pdf" || this._extension == ".jpg" || this._extension == ".png" || this._extension == ".jpeg" || this._extension == ".bmp")
                {
                    pnl_Scr_Source.Height = 0;
                    ucPDFView_Source.SetHeight(tabPage_Source.Height - pnl_info_source.Height);
                    pnl_Scr_Source.Height = ucPDFView_Source.Height + pnl_info_source.Height > pnl_source.Height ? ucPDFView_Source.Height + pnl_info_source.Height : tabPage_Source.Height;
                }


                if (pnl_Scr_Source.Height > tabPage_Source.Height)
                {

                    this.scrbar_Source.ScrollBarNormalColor = ColorTranslator.FromHtml(KeyManager.ucResumeDetail_new_11);
                    this.scrbar_Source.ScrollBarHoverColor = ColorTranslator.FromHtml(KeyManager.ucResumeDetail_new_12);
                    this.scrbar_Source.ScrollBarPressColor = ColorTranslator.FromHtml(KeyManager.ucResumeDetail_new_12);
                    this.scrbar_Source.Maximum = pnl_Scr_Source.Height - tabPage_Source.Height;
                    this.scrbar_Source.ScrollBarLenght = (int)(1.0 * tabPage_Source.Height / pnl_Scr_Source.Height * scrbar_Source.Height);
                }
                else
                {
                    this.scrbar_Source.ScrollBarNormalColor = Color.Transparent;
                    this.scrbar_Source.ScrollBarHoverColor = Color.Transparent;
                    this.scrbar_Source.ScrollBarPressColor = Color.Transparent;
                    this.pnl_Scr_Source.Location = new Point(0, 0);
                }
            }
            catch (System.Exception e)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_13 + e.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabPage_Source_SizeChanged(object sender, EventArgs e)
        {
            SetScrbarSource();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pnl_browser_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                if (brows_Source.Height > tabPage_Source.Height)
                {
                    scrbar_Source.Value += e.Delta * -1;
                }

            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_14 + ex.ToString());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pnl_browser_MouseEnter(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucPDFView_Source_PDFLoadCompleted(object sender, EventArgs e)
        {
            try
            {
                scrbar_Source.Value = 0;
                SetScrbarSource();
                pnl_browser.Visible = true;
                pnl_browser.BringToFront();
            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_15 + ex.ToString());
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pic_Eidt_Click(object sender, EventArgs e)
        {
            ucBasePromp_my.Visible = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucResumeDetailTop_my_EditBeforeClick()
        {
            ucBasePromp_my.Visible = false;
        }
        /// <summary>
        /// 设置当前状态
        /// </summary>
        /// <param name="status"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetStatus(int status)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    statusResume.status = status;
                }));

            }
            catch (Exception ex)
            {
                WebApi.Log(KeyManager.ucResumeDetail_new_16 + ex.ToString());

            }
        }
        /// <summary>
        /// 设置职位库匹配id
        /// </summary>
        /// <param name="id"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetJobTitle(int id, string name)
        {
            if (this.statusResume != null)
            {
                if (this.statusResume.jobTitle == null)
                {
                    this.statusResume.jobTitle = new JobTitle();
                }
                if (this.statusResume.jobTitle.id != id)
                {
                    this.statusResume.jobTitle.id = id;
                    this.statusResume.jobTitle.name = name;
                    this.Invoke(new MethodInvoker(delegate
                    {
#if DEBUG
                        OnSave("修改匹配职位", "textarea[name='major_name_0']", name, true);
#endif
                    }));
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReloadInterview()
        {
            this._ucHtmlInterview.Reload();
        }

        #region 获取简历数据相关方法
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ThreadGetResumeInfo(bool isFirstLoad = false)
        {
            Thread thread = new Thread(GetResumeInfo);
            thread.IsBackground = true;
            thread.Start(new object[] { Rid, isFirstLoad });
        }
        #endregion

    }
}
