/*
 * Loads one resume into the detail view and handles the view's follow-up actions. SetContrl is the
 * central path: it fetches the resume for the current team, decides whether to show the
 * incomplete-data prompt, and marks the resume read. It then fills the top bar and info panel on
 * the UI thread, resolves the source channel, and normalizes the original file (HTML conversion or
 * in-place text patching) before calling SetSourceBrows and raising EndLoad. The tag and job
 * handlers check IsPermission; the status and job handlers update the shared statusResume, and
 * most handlers refresh through ThreadGetResumeInfo. A fs.txt file in the application folder
 * records the first-status prompt flag.
 */
using DSkin.DirectUI;
using BelriRio;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DSkin;
using System.IO;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new : EVLAVAN.HR.Main.WebUI.BaseCtrl.MiniBlinkJsFunction
    {
        #region 方法

        /// <summary>
        /// 设置控件
        /// </summary>
        /// <param name="obj"></param>
        void SetContrl(object obj)
        {
            try
            {
                // The argument is cast directly, so anything other than an UploadFileInfo (or
                // null) throws here and ends up in the outer catch, which only logs.
                EVLAVAN.HR.Model.UploadFileInfo model = (EVLAVAN.HR.Model.UploadFileInfo)obj;
                ResumeBLL resBll = new ResumeBLL();
                // currentResumeInfo is set even when the lookup returns null, so a missing resume
                // clears whatever the previous load stored.
                var resume = resBll.GetResume(_rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                currentResumeInfo = resume;
                #region 检查是否完整
                if (resume == null)
                {
                    SetCtrlVistble(ucBasePromp_my, false);
                }
                else
                {
                    // is_read is set to 1 at the end of this branch, so the completeness prompt
                    // can appear at most once per resume.
                    if (resume.is_read == 1)//阅读后不需要再次提示
                    {
                        SetCtrlVistble(ucBasePromp_my, false);
                    }
                    else
                    {
                        // The checks are an else-if chain, so the first missing field decides.
                        // Only the first work entry is inspected, and only when work_list has
                        // entries; an empty or null list does not count as incomplete.
                        bool totalityFlag = false;
                        if (resume != null)
                        {
                            if (string.IsNullOrEmpty(resume.name)) totalityFlag = true;
                            else if (string.IsNullOrEmpty(resume.mobile)) totalityFlag = true;
                            else if (resume.sex == null) totalityFlag = true;
                            else if (resume.age == null) totalityFlag = true;
                            else if (string.IsNullOrEmpty(resume.education) || resume.education == "未知" || resume.education == "无学历" || resume.education == "不限") totalityFlag = true;
                            else if (string.IsNullOrEmpty(resume.ex_city) || resume.ex_city == "不限" || resume.ex_city == "未知") totalityFlag = true;
                            else if (resume.work_list != null && resume.work_list.Count > 0)
                            {
                                if (string.IsNullOrEmpty(resume.work_list[0].job_title)) totalityFlag = true;
                                if (string.IsNullOrEmpty(resume.work_list[0].company)) totalityFlag = true;
                                if (string.IsNullOrEmpty(resume.work_list[0].start_time)) totalityFlag = true;
                            }
                            // The prompt stays hidden in local mode even for an incomplete resume.
                            if (totalityFlag && Mode != EnumMode.Loacl)
                            {
                                SetCtrlVistble(ucBasePromp_my, true);
                            }
                            else
                            {
                                SetCtrlVistble(ucBasePromp_my, false);
                            }
                            // The read flag is written both through WebApi and through ResumeBLL
                            // for the current team, so the remote and local copies agree on the
                            // next load.
                            WebApi.SetResumesReaded(resume.id.ToString(), 1);
                            ResumeBLL bll = new ResumeBLL();
                            bll.UpdateReaded(resume.id.ToString(), 1, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                        }
                    }

                }

                
                #endregion
                if (model != null)
                    _cate = model.cate;
                // GetResumeSourceFile returns at least five strings: path, extension, update date,
                // source and real source. The last two go through int.Parse, which throws on
                // non-numeric text; the outer catch then logs and EndLoad is not raised.
                string[] ss = ResumeManage.GetResumeSourceFile(model);
                _soursePath = ss[0].ToLower();//资源路径
                _extension = ss[1].ToLower();//后戳名
                _updateDate = ss[2];
                _sourse = int.Parse(ss[3]);
                _real_Sourse = int.Parse(ss[4]);

                if (resume != null)
                {
                    //显示简历详情1
                    if (IsDisposed)
                        return;
                    // Control members are set inside Invoke, which runs on the UI thread and
                    // blocks until done. ucResumeInfo_my.Set has therefore finished before
                    // resumeSourcePrompt.SourceUrl is read below.
                    MethodInvoker md = new MethodInvoker(() =>
                    {
                        ucResumeDetailTop_my.Set(resume);  //绑定控制条  
                        EVLAVAN.HR.Main.usContrl.ucResumeInfo_my.ucResumeInfoControl_New.resume = resume;

                        ucResumeInfo_my.Mode = Mode;
                        ucResumeInfo_my.SourceFile = _soursePath;
                        ucResumeInfo_my.updateDate = _updateDate;
                        ucResumeInfo_my.sourse = _sourse;

                        ucResumeInfo_my.Set(resume);
                        
                    });
                    this.Invoke(md);
                    if (!string.IsNullOrEmpty(ucResumeInfo_my.resumeSourcePrompt.SourceUrl))
                    {
                        string toMainDomain = Config.GetTopDomainName(ucResumeInfo_my.resumeSourcePrompt.SourceUrl);
                        UserChannelBLL channelBll = new UserChannelBLL();
                        EVLAVAN.HR.Model.MUserChannel channel = channelBll.QueryByUrl("https://" + toMainDomain);
                        if (channel != null)
                        {
                            ucResumeInfo_my.resumeSourcePrompt.ChannelId = channel.id;
                            ucResumeInfo_my.resumeSourcePrompt.ChannelName = channel.name;
                        }
                        else
                        {
                            ucResumeInfo_my.resumeSourcePrompt.ChannelId = 0;
                            ucResumeInfo_my.resumeSourcePrompt.ChannelName = "";
                        }
                    }
                    else
                    {
                        ucResumeInfo_my.resumeSourcePrompt.ChannelId = 0;
                        ucResumeInfo_my.resumeSourcePrompt.ChannelName = "";
                    }
                }
                // _oldExtension records the extension before the branches below may change
                // _extension to ".html" or ".txt123".
                _oldExtension = _extension.ToLower();
                //显示简历原件
                if (_extension == ".html" || _extension == ".htm")
                {
                    #region html复制到日志目录,这样才能显示出图像
                    try
                    {

                        // The extension is swapped for ".html": "a.htm" gives "a.html". For a
                        // ".html" source the path is unchanged and already exists, so control goes
                        // straight to the reuse branch near the end.
                        string newPath = _soursePath.ToLower().Replace(_extension, ".html");
                        if (!System.IO.File.Exists(newPath))
                        {

                            string content = System.IO.File.ReadAllText(_soursePath);
                            // A file carrying all three markers is copied to a ".txt123" sibling
                            // instead of being converted. The copy is made only once, and later
                            // loads reuse it.
                            if (content.Contains("/images/pic0.jpg")
                                   && content.Contains("bg=\"/images/pic0.jpg\"")
                                  && content.Contains("人才招聘平台 - www.chinahr.com"))
                            {
                                newPath = _soursePath.Replace(_extension, ".txt123");
                                if (!System.IO.File.Exists(newPath))
                                {
                                    System.IO.File.Copy(_soursePath, newPath);
                                    // Runs only when the text has no "<!DOCTYPE HTML>". The first
                                    // Replace then finds nothing, so the net effect is that each
                                    // "<html>" becomes "<!DOCTYPE HTML>". The result is written
                                    // into the copy in the source file's detected encoding.
                                    if (!content.Contains("<!DOCTYPE HTML>"))
                                    {
                                        Encoding encoding = FilesHelper.GetFileEncodeType(_soursePath);
                                        FileStream fileStream2 = new FileStream(newPath, FileMode.OpenOrCreate, FileAccess.Write);
                                        byte[] buf = encoding.GetBytes(
                                            content.Replace("<!DOCTYPE HTML>", "<html>")
                                               .Replace("<html>", "<!DOCTYPE HTML>"));
                                        fileStream2.Write(buf, 0, buf.Length);
                                        fileStream2.Close();
                                    }
                                }
                                _soursePath = newPath;
                                _extension = ".txt123";
                            }
                            else if (content.IndexOf("<script>document.write('<table") == 0)
                            {
                                newPath = _soursePath.Replace(_extension, ".txt123");
                                if (!System.IO.File.Exists(newPath))
                                {
                                    System.IO.File.Copy(_soursePath, newPath);
                                }
                                _soursePath = newPath;
                                _extension = ".txt123";
                            }
                            else
                            {
                                // Any other HTML is loaded by Aspose.Words with the detected
                                // encoding and re-saved as HTML at newPath. Later loads find that
                                // file and skip the conversion.
                                Encoding encoding = FilesHelper.GetFileEncodeType(_soursePath);
                                var loadOptions = new Aspose.Words.LoadOptions();
                                loadOptions.Encoding = encoding;
                                var doc = new Aspose.Words.Document(_soursePath, loadOptions);
                                doc.Save(newPath, Aspose.Words.SaveFormat.Html);
                                _soursePath = newPath;
                                _extension = ".html";
                            }
                        }
                        else
                        {
                            _soursePath = newPath;
                            _extension = ".html";
                        }

                    }
                    catch (Exception e)
                    {
                        try
                        {
                            // If reading, copying or converting fails, the fallback conversion may
                            // change _soursePath and _extension by ref. A failure whose message
                            // names the connection problem shows a warning; any other failure is
                            // dropped silently.
                            ResumeManage.OpenOfficeToHtml(_isInstallerOffice, ref _soursePath, ref _extension);
                        }
                        catch (Exception exp)
                        {
                            if (exp.Message.Contains("无法连接openoffice"))
                            {
                                ShowWarn("无法连接openoffice");
                            }
                        }
                    }
                    #endregion
                }
                else if (_extension == ".txt123")
                {
                    #region TXT处理
                    // Reached only when the stored source already ends in ".txt123". A file
                    // renamed to ".txt123" by the HTML branch in this same call is not patched
                    // here.
                    try
                    {
                        string content = System.IO.File.ReadAllText(_soursePath, FilesHelper.GetFileEncodeType(_soursePath));
                        // Without a doctype, each "<html>" is turned into "<!DOCTYPE HTML>" and
                        // written back over the file in its detected encoding.
                        if (!content.Contains("<!DOCTYPE HTML>"))
                        {
                            Encoding encoding = FilesHelper.GetFileEncodeType(_soursePath);
                            FileStream fileStream2 = new FileStream(_soursePath, FileMode.OpenOrCreate, FileAccess.Write);
                            byte[] buf = encoding.GetBytes(
                                content.Replace("<html>", "<!DOCTYPE HTML>"));
                            fileStream2.Write(buf, 0, buf.Length);
                            fileStream2.Close();
                        }
                        else
                        {
                            // If the doctype is present, the file is patched only when the
                            // 839-wide "#KWNUM" cell appears. That cell's width becomes 1 and its
                            // text gets an "xx" prefix. Any error in this block is swallowed.
                            if (content.Contains("<td width=\"839\" rowspan=\"2\">#KWNUM"))
                            {
                                Encoding encoding = FilesHelper.GetFileEncodeType(_soursePath);
                                FileStream fileStream2 = new FileStream(_soursePath, FileMode.OpenOrCreate, FileAccess.Write);
                                byte[] buf = encoding.GetBytes(
                                    content.Replace("<td width=\"839\" rowspan=\"2\">#KWNUM", "<td width=\"1\" rowspan=\"2\">xx#KWNUM"));
                                fileStream2.Write(buf, 0, buf.Length);
                                fileStream2.Close();
                            }


                        }
                    }
                    catch
                    {

                    }
                    #endregion
                }

                // Called only after _soursePath and _extension have their final values for this
                // load.
                SetSourceBrows();
                if (EndLoad != null)
                {
                    // EndLoad(true) is raised only when every step above completed without an
                    // exception.
                    EndLoad.Invoke(true);
                }

            }
            catch (Exception exp)
            {
                WebApi.Log("ResumeDetail【SetContrl】出错" + exp.ToString());
            }
        }
        /// <summary>
        /// 设置总体建议是否可见
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isVisbile"></param>
        void SetCtrlVistble(Control c, bool isVisbile)
        {
            // Runs synchronously on the UI thread, so the caller may be a worker thread and
            // continues only after Visible is set.
            MethodInvoker md = new MethodInvoker(() =>
            {
                c.Visible = isVisbile;
            });
            this.Invoke(md);
        }
        void ucResumeInfo_MoreOpt()
        {
            // Switches the tab bar to the operation-records tab.
            tabBar_resume.SetSelect(tabItem_optRecords);
        }
        void ucResumeInfo_MorePinjia()
        {
            // The comment dialog is modal and receives this resume's id and the UpdateSchedule
            // handler. The resume info is reloaded only after the dialog is closed and disposed.
            CommentForm frm = new CommentForm();//画面迁移
            frm.ResumeId = this._rid;
            frm.UpdateSchedule += UpdateSchedule.Invoke;
            frm.ShowDialog(this);
            frm.Dispose();
            ThreadGetResumeInfo(false);
        }
        //切换到推荐报告TAB
        public void SetSelectRecommReport()
        {
            tabBar_resume.SetSelect(tabItem_Report);
        }
        /// <summary>
        /// 设置标签
        /// </summary>
        /// <param name="rid"></param>
        void ucResumeDetailTop_LableClick(int rid)
        {
            // Without permission the user is warned and no dialog opens.
            if (!IsPermission)
            {
                ShowWarn("您没有修改权限，请联系管理员分配权限");
                return;
            }
            SetReTagForm frm = new SetReTagForm(rid.ToString());
            // The tag count, resume info and panel height are refreshed, and the list is told to
            // reload this resume, only when the dialog returns OK. The dialog is disposed in every
            // case.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ucResumeDetailTop_my.SetTagsNum();
                ThreadGetResumeInfo(false);
                SetPanlInfoHeight();
                if (ReLoadResumeListItem != null)
                {
                    ReLoadResumeListItem(this, new ReLoadResumeListItemEventArgs(rid.ToString()));
                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="rid"></param>
        public void ucResumeDetailTop_SetStatusClick(int rid, int status)
        {
            // statusResume keeps the last chosen status and job between calls; it is created on
            // first use.
            if (statusResume != null)
            {
                statusResume.status = status;
            }
            else
            {
                statusResume = new StatusResume();
                statusResume.status = status;
            }
            // GetSetFirstPrompt returns null while fs.txt is empty, missing or unreadable.
            // Choosing status 5 in that state writes the flag and raises FirstSetClick(true), so
            // the event fires only once for as long as fs.txt keeps valid JSON.
            var jsonModel = GetSetFirstPrompt();
            if (jsonModel == null && status == 5)//未转正按钮
            {
                SetFirstPrompt(true);
                if (FirstSetClick != null)
                {
                    FirstSetClick.Invoke(true);
                }
            }
            ThreadGetResumeInfo(false);
            ReloadInterview();
        }
        /// <summary>
        /// 设置是第一次提醒
        /// </summary>
        public void SetFirstPrompt(bool isFirstSetAlternative)
        {
            try
            {
                var first = new FirstSetModel();
                // FileMode.Create truncates fs.txt, so the file always holds exactly one
                // serialized FirstSetModel. Write errors are logged and otherwise ignored.
                using (FileStream Stream = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fs.txt"), FileMode.Create))
                using (StreamWriter writer = new StreamWriter(Stream))
                {
                    first.isFirstSetAlternative = isFirstSetAlternative;
                    writer.Write(JsonConvert.SerializeObject(first));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("SetFirstPrompt出错" + ex.ToString());
            }
        }
        /// <summary>
        /// 判断是否设置过第一次
        /// </summary>
        /// <returns></returns>
        public EVLAVAN.HR.Main.Model.FirstSetModel GetSetFirstPrompt()
        {
            try
            {
                // OpenOrCreate creates an empty fs.txt when none exists, and a zero length returns
                // null. Malformed JSON is caught, logged and also returns null, so callers treat
                // every failure as "not yet set".
                using (FileStream Stream = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fs.txt"), FileMode.OpenOrCreate))
                {
                    if (Stream.Length > 0)
                    {
                        using (StreamReader reader = new StreamReader(Stream))
                        {
                            var model = JsonConvert.DeserializeObject<EVLAVAN.HR.Main.Model.FirstSetModel>(reader.ReadToEnd());
                            return model;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【UpdateSchedule】ResumeListItem" + ex.ToString());
                return null;
            }
            return null;
        }

        /// <summary>
        /// 设置职位状态
        /// </summary>
        /// <param name="rid"></param>
        void ucResumeDetail_SetJobNameStatusClick(int rid, int status)
        {
            try
            {
                // The permission check sits inside the try, so a warning here also skips the
                // dialog.
                if (!IsPermission)
                {
                    ShowWarn("您没有修改权限，请联系管理员分配权限");
                    return;
                }
                // The dialog gets a new JobTitle holding the current job's id, name and
                // department. statusResume.jobTitle is replaced with the dialog's Job only when it
                // returns OK.
                var jobTitle = new EVLAVAN.HR.Main.Model.JobTitle();
                int? tem_id = null;
                if (statusResume != null && statusResume.jobTitle != null)
                {
                    tem_id = statusResume.jobTitle.id;
                    jobTitle.id = statusResume.jobTitle.id;
                    jobTitle.name = statusResume.jobTitle.name;
                    jobTitle.department = statusResume.jobTitle.department;
                }
                FrmSetPositionStatus position = new FrmSetPositionStatus(jobTitle);
                position.Status = status;
                position.Rids = rid.ToString();
                if (position.ShowDialog(this) == DialogResult.OK)
                {
                    if (statusResume == null)
                    {
                        statusResume = new StatusResume();
                    }
                    statusResume.jobTitle = position.Job;

                    // Shows this control again after the modal dialog closes (Win32 SW_SHOW, which
                    // user32's ShowWindow is not there under Mono to give).
                    this.Show();
                    string resname = string.Empty;
                    resname = "操作成功！";     
                    ShowSuccess(resname);
                    {
                        // Both the resume info and the interview list are reloaded only after a
                        // successful OK, so switching the job refreshes the comments and the
                        // selected interviews.
                        ThreadGetResumeInfo(false);
                        //切换职位刷新评论列表,入选面试
                        ReloadInterview();
                    }
                }
                position.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("设置职位状态出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 窗体大小发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucResumeDetail_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Each of the four viewers gets a width of min(Width, content_maxwith) minus 20
                // and is centred horizontally. With Width 1000 and content_maxwith 800, the width
                // is 780 and X is (1000-780)/2 = 110; with Width 600, the width is 580 and X is
                // 10.
                if (this.Width > content_maxwith)
                {
                    ucResumeInfo_my.Width = content_maxwith - 20;
                    ucResumeInfo_my.Location = new Point((this.Width - ucResumeInfo_my.Width) / 2, ucResumeInfo_my.Location.Y);
                    brows_Local.Width = content_maxwith - 20;
                    brows_Local.Location = new Point((this.Width - brows_Local.Width) / 2, brows_Local.Location.Y);
                    brows_Source.Width = content_maxwith-20;
                    brows_Source.Location = new Point((this.Width - brows_Source.Width) / 2, brows_Source.Location.Y);
                    ucPDFView_Source.Width = content_maxwith - 20;
                    ucPDFView_Source.Location = new Point((this.Width - ucPDFView_Source.Width) / 2, ucPDFView_Source.Location.Y);
                  
                }
                else
                {
                    ucResumeInfo_my.Width = this.Width - 20;
                    ucResumeInfo_my.Location = new Point((this.Width - ucResumeInfo_my.Width) / 2, ucResumeInfo_my.Location.Y);
                    brows_Local.Width = this.Width - 20;
                    brows_Local.Location = new Point((this.Width - brows_Local.Width) / 2, brows_Local.Location.Y);
                    brows_Source.Width = this.Width - 20;
                    brows_Source.Location = new Point((this.Width - brows_Source.Width) / 2, brows_Source.Location.Y);
                    ucPDFView_Source.Width = this.Width - 20;
                    ucPDFView_Source.Location = new Point((this.Width - ucPDFView_Source.Width) / 2, ucPDFView_Source.Location.Y);                
                }
                // The bottom panel follows brows_Local, so it is repositioned after that viewer is
                // resized.
                SetPnlBottom();
            }
            catch (Exception ex)
            {
                WebApi.Log("窗体大小发生变化【ucResumeDetail_new】" + ex.ToString());
            }
        }

        /// <summary>
        /// Searches pnl_Local recursively for "pnl_Bottom" and uses the first match. It takes
        /// brows_Local's width and X and is pinned to the panel's bottom edge: Y = pnl_Local.Height
        /// - its own height. Nothing happens if no match is found.
        /// </summary>
        void SetPnlBottom()
        {
            Control[] c = pnl_Local.Controls.Find("pnl_Bottom", true);
            if (c != null && c.Count() > 0)
            {
                Control ctrl = c[0];
                if (ctrl != null)
                {
                    ctrl.Width = this.brows_Local.Width;
                    ctrl.Location = new Point(this.brows_Local.Location.X, this.pnl_Local.Height - ctrl.Height);
                }
            }
        }
        /// <summary>
        /// 显示职位流程状态
        /// </summary>
        public void ShowProcedureInfo()
        {
            // A status and job are passed only when a job id is set or the status is non-zero;
            // otherwise -1 and null are passed.
            if (statusResume != null && ((statusResume.jobTitle != null && statusResume.jobTitle.id != null) || statusResume.status != 0))
            {
                GetProcedureInfo(statusResume.status, statusResume.jobTitle);
            }
            else
            {
                GetProcedureInfo(-1, null);
            }
        }

        /// <summary>
        /// 获取职位流程状态
        /// </summary>
        /// <param name="status"></param>
        void GetProcedureInfo(int status, EVLAVAN.HR.Main.Model.JobTitle jobTitle)
        {
            MethodInvoker method = null;
            try
            {
                // Both values are assigned together on the UI thread; an Invoke failure is logged
                // and the info panel keeps its old values.
                method = () =>
                {
                    ucResumeInfo_my.Status = status;
                    ucResumeInfo_my.JobTitle = jobTitle;
                };
                this.Invoke(method);
            }
            catch (Exception ex)
            {
                WebApi.Log("ResumeDetail【GetProcedureInfo】" + ex.ToString());
            }
        }


        public void SetucBasePromp()
        {
            // Only moves the prompt once its handle exists and it is not disposed. X is btn_edit's
            // X plus half of btn_edit_my's width, minus a fixed 74: with X 300 and width 60, that
            // gives 300 + 30 - 74 = 256.
            if (ucBasePromp_my.IsHandleCreated && !ucBasePromp_my.IsDisposed)
            {
                int x = ucResumeDetailTop_my.btn_edit.Location.X + ucResumeDetailTop_my.btn_edit_my.Width / 2 - 74;
                ucBasePromp_my.Location = new Point(x, ucBasePromp_my.Location.Y);
            }
        }

        /// <summary>
        /// 判断简历是否存在流程序列
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        bool CheckExistProcess(int job_id, string rids)
        {
            // A non-zero job_id returns true without any check. An unsuccessful response also
            // falls through to true.
            if (job_id == 0)
            {
                // The id count is the number of comma-separated entries: "3,8,12" gives 3. A count
                // of 1 selects the single-resume wording.
                int rcount = rids.Split(',').Length;
                var ret = WebApi.CheckExistProcess(rids);//判断是否有流程序列
                if (ret["success"].Value<bool>())
                {
                    var jobids = ret["data"]["job_ids"].ToObject(typeof(List<int>)) as List<int>;
                    // An empty job_ids list is treated as lacking permission: the user is warned
                    // and false is returned.
                    if(jobids.Count ==0)
                    {
                        ShowWarn("您没有修改权限，请联系管理员分配权限");
                        return false;
                    }
                    int pcount = ret["data"]["pcount"].Value<int>();
                    if (pcount > 0)
                    {
                        string msg = string.Empty;
                        if (rcount == 1)
                        {
                            msg = "简历已进入职位流程，如果重新选择职位，待定，待通知，通知，入职，未通过的记录将被清空。是否确认操作？";
                        }
                        else
                        {
                            msg = string.Format("所选简历已进入职位流程，如果重新选择职位，待定，待通知，通知，入职，未通过的记录将被清空。是否确认操作？", pcount);
                        }
                        bool isOK = false;
                        // The confirmation is shown on the UI thread and the captured isOK is read
                        // after Invoke returns. The value 6 is DialogResult.Yes, so any other
                        // answer cancels with false.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            DialogResult dr = EVLAVAN.HR.Main.Model.ShowMessage.ShowOkQu(this, msg);
                            if (dr.GetHashCode() == 6)
                            {
                                isOK = true;
                            }
                        }));
                        if (!isOK)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void brows_Local_DocumentReady(object sender, DocumentReadyEventArgs e)
        {
            try
            {
                // Each newly loaded document starts scrolled to the top.
                scrbar_Local.Value = 0;
            }
            catch (Exception exp)
            {
                WebApi.Log("brows_local_DocumentReady" + exp.ToString());
            }

            
        }

        private void brows_Local_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            
        }

        private void brows_Local_MouseEnter(object sender, EventArgs e)
        {
            
        }

        private void brows_Local_MouseLeave(object sender, EventArgs e)
        {
            
        }

        private void brows_Local_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // Scrolling happens only when the content panel is taller than the visible tab
                // page. Delta is negative for a downward turn, so -120 adds 120 to Value. An
                // exception from setting Value is logged.
                if (pnl_Scr_Local.Height > tabPage_Local.Height)
                {
                    scrbar_Local.Value += e.Delta * -1;
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("brows_Local_MouseWheel简历方法选择了文件" + ex.ToString());
            }
        }
    }


        #endregion
}
