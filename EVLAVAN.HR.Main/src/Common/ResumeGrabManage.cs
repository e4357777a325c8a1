using DSkin.Controls;
using DSkin.Notification;
using DSkin.Win32;
using HtmlAgilityPack;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR._2haoZP.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Web;
using EVLAVAN.HR.Upload;
using Aliyun.OSS;
using System.Security.AccessControl;


namespace EVLAVAN.HR.Main.Common
{
    public class ResumeGrabManage
    {
        #region 单例
        /// <summary>
        /// Created lazily by GetInstance. The locker object guards both this creation and every
        /// read or change of _list_Queue.
        /// </summary>
        private static ResumeGrabManage uniqueInstance;
        private static readonly object locker = new object();

        /// <summary>
        /// The list and recodeBLL are set before Start because the new thread uses them at once. So
        /// obtaining the instance is enough to start queue processing.
        /// </summary>
        private ResumeGrabManage()
        {
            _list_Queue = new BindingList<ResumeGrabQueueInfo>();
            TimeoutObject = new ManualResetEvent(false);
            recodeBLL = new BLL.RecodeBLL();
            _isStop = true;
            _isDoing = false;
            Start();
        }


        /// <summary>
        /// 获取简历抓取单例
        /// </summary>
        /// <returns></returns>
        public static ResumeGrabManage GetInstance()
        {
            // The second null check inside the lock stops two threads that both saw null from each
            // building an instance. Two instances would mean two queue threads over two lists.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new ResumeGrabManage();
                    }
                }
            }
            return uniqueInstance;
        }



        /// <summary>
        /// 开始队列处理
        /// </summary>
        public void Start()
        {
            // The stop flag is cleared before the thread starts so its loop runs. A background
            // thread does not keep the process alive when the application exits.
            _isStop = false;
            Thread t = new Thread(new ThreadStart(threadStart));
            t.IsBackground = true;
            t.Name = "简历抓取队列处理";
            t.Start();
        }


        /// <summary>
        /// Runs on the queue thread. It restores stored jobs for the current team and user, binds
        /// the list, subscribes to its changes, and then scans until Stop sets _isStop.
        /// </summary>
        private void threadStart()
        {
            try
            {
                #region 从数据库读取简历抓取记录
                var regcodes = recodeBLL.GetLimit(UserToken.TeamId, UserToken.UserId);

                // The records are sorted by time ascending, and each is inserted at index 0, so
                // the newest lands first. For example, times 10, 20, 30 end up as 30, 20, 10 in
                // the list.
                regcodes = regcodes.OrderBy(k => k.time).ToList();

                if(regcodes!=null && regcodes.Count > 0)
                {

                    foreach(var r in regcodes)
                    {
                        ResumeGrabParameter resumeGrabPara = new ResumeGrabParameter();
                        resumeGrabPara.channel = r.channel;
                        resumeGrabPara.channel_name = r.channel_name;
                        resumeGrabPara.source = r.source;
                        resumeGrabPara.cate = r.cate;
                        resumeGrabPara.folderId = r.folderId;
                        resumeGrabPara.procedure_title = r.procedure_title;
                        resumeGrabPara.procedure_title_text = r.procedure_title_text;
                        resumeGrabPara.procedure_status = r.procedure_status;
                        resumeGrabPara.procedure_status_text = r.procedure_status_text;
                        resumeGrabPara.title = r.title;


                        ResumeGrabQueueInfo grabQueueInfo = new ResumeGrabQueueInfo();
                        grabQueueInfo.guid = r.guid;
                        // The record store keeps type as an int, and it is cast back to the enum
                        // here.
                        grabQueueInfo.type = (EnumResumeGrabType)r.type;
                        grabQueueInfo.url = r.url;
                        grabQueueInfo.cookie = r.cookie;
                        grabQueueInfo.path = r.path;
                        grabQueueInfo.userAgent = r.userAgent;
                        grabQueueInfo.js = r.js;
                        grabQueueInfo.jsForUrl = r.jsForUrl;
                        grabQueueInfo.html = r.html;
                        grabQueueInfo.msg = r.msg;
                        grabQueueInfo.flag = r.flag;
                        grabQueueInfo.grabUrl = r.grabUrl;
                        grabQueueInfo.submitData = r.submitData;
                        grabQueueInfo.todoData = r.todoData;
                        grabQueueInfo.time = r.time;
                        grabQueueInfo.keyfile = r.keyfile;
                        grabQueueInfo.rid = r.rid;
                        grabQueueInfo.param = resumeGrabPara;


                        _list_Queue.Insert(0, grabQueueInfo);
                    }



                }
                #endregion

               

                // _isDoing must be true before BindDataSource, which does nothing otherwise. A
                // ucRecord assigned before loading finishes is bound here.
                _isDoing = true;
                BindDataSource();


                // The handler only reacts to ItemChanged. The insertions above raise ItemAdded and
                // cause no store writes.
                _list_Queue.ListChanged += _list_Queue_ListChanged;

                // An exception inside one scan is logged and the loop goes on. An exception while
                // loading records reaches the outer catch and ends the thread before the loop
                // starts.
                while (!_isStop)
                {
                    try
                    {
                        ScanQueue();
                    }
                    catch (Exception ex)
                    {
                        EVLAVAN.HR.Common.Config.Log("队列处理出错:" + ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR.Common.Config.Log("简历抓取队列处理线程出错:" + ex.ToString());
            }

        }

        /// <summary>
        /// 扫描队列
        /// </summary>
        private void ScanQueue()
        {
            #region 获取一个队列
            ResumeGrabQueueInfo queueinfo = null;
            lock (locker)
            {
                // The selection runs under the lock because AddQueueInfo inserts from other
                // threads. Among flag 1 items, the one with the smallest time is processed first,
                // so the order is oldest first even though the list shows newest first.
                if (_list_Queue.Count(k => k.flag == 1) > 0)
                {
                    queueinfo = _list_Queue.Where(k => k.flag == 1).OrderBy(k => k.time).First();
                }
            }
            #endregion

            if (queueinfo != null)
            {
                // Parse fills ResumInfo, including keyfile and html, which are used in the next
                // request.
                ResumParse resume = new ResumParse(queueinfo, mainCtrl);
                resume.Parse();


                #region 提交html再次解析
                // On success the server's data object becomes submitData. Setting it on a listed
                // item makes the ListChanged handler persist it.
                JObject jResult = WebApi.GrabParse(resume.ResumInfo.keyfile, resume.ResumInfo.html);
                if (jResult != null)
                {
                    if (jResult != null && jResult["status"] != null && jResult["status"].Value<bool>() && jResult["data"] != null)
                    {
                        string submitData = jResult["data"].ToString();
                        if (resume.ResumInfo != null)
                        {
                            resume.ResumInfo.submitData = submitData;
                        }
                    }
                    else
                    {
                        // A server refusal copies the server's msg and sets flag 0, ending this
                        // item's processing.
                        resume.ResumInfo.msg = jResult["msg"].Value<string>();
                        resume.ResumInfo.flag = 0;
                        return;
                    }
                }
                else
                {
                    // No response at all is treated as a parse failure with flag 0.
                    resume.ResumInfo.msg = "html解析失败,请重试";
                    resume.ResumInfo.flag = 0;
                    return;
                }
                #endregion

                if (!string.IsNullOrEmpty(resume.ResumInfo.submitData))
                {
                    // When the parsed name is empty but a mobile number is present, the mobile
                    // number is written into the "姓名" field of the JSON text. For example,
                    // "姓名":"x" becomes "姓名":"<mobile>". The pattern matches any value between
                    // quotes, including an empty one.
                    if (resume.ResumInfo.submitDataSerialize != null && string.IsNullOrEmpty(resume.ResumInfo.submitDataSerialize.name) && !string.IsNullOrEmpty(resume.ResumInfo.submitDataSerialize.mobile))
                    {
                        resume.ResumInfo.submitData = Regex.Replace(resume.ResumInfo.submitData, "姓名\":\"[^\"]*\"", "姓名\":\"" + resume.ResumInfo.submitDataSerialize.mobile + "\"");
                    }

                    // A resume still missing name or mobile is held with flag 3 instead of being
                    // submitted. Otherwise it is submitted as a new resume: rid 0, is_save 0.
                    if (resume.ResumInfo.submitDataSerialize != null && (string.IsNullOrEmpty(resume.ResumInfo.submitDataSerialize.name) || string.IsNullOrEmpty(resume.ResumInfo.submitDataSerialize.mobile)))
                    {
                        resume.ResumInfo.flag = 3;
                    }
                    else
                        SaveResume(resume.ResumInfo, 0, 0);
                }
            }
            else
            {
                // Idle wait so an empty queue is polled twice a second instead of spinning.
                Thread.Sleep(500);
            }
        }


        /// <summary>
        /// Keeps the record store in step with the list. Each supported property change calls the
        /// matching recodeBLL update keyed by the item's guid.
        /// </summary>
        private void _list_Queue_ListChanged(object sender, ListChangedEventArgs e)
        {
            var list = sender as BindingList<ResumeGrabQueueInfo>;
            // flag, msg and rid share one update call that writes all three, so a change to any of
            // them rewrites the other two with their current values.
            if (e.ListChangedType == ListChangedType.ItemChanged && (e.PropertyDescriptor.Name == "flag" || e.PropertyDescriptor.Name == "msg" || e.PropertyDescriptor.Name == "rid"))
            {
                // NewIndex is checked against Count before indexing, because the item can be gone
                // by the time the handler runs.
                if (list.Count > e.NewIndex)
                {
                    var queueinfo = list[e.NewIndex];
                    recodeBLL.UpdateFlagByGuid(queueinfo.guid, queueinfo.flag, queueinfo.msg, queueinfo.rid);
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.Name == "submitData")
            {
                if (list.Count > e.NewIndex)
                {
                    var queueinfo = list[e.NewIndex];
                    recodeBLL.UpdateSubmitDataByGuid(queueinfo.guid, queueinfo.submitData);
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.Name == "todoData")
            {
                if (list.Count > e.NewIndex)
                {
                    var queueinfo = list[e.NewIndex];
                    recodeBLL.UpdateTodoDataByGuid(queueinfo.guid, queueinfo.todoData);
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.Name == "path")
            {
                if (list.Count > e.NewIndex)
                {
                    var queueinfo = list[e.NewIndex];
                    recodeBLL.UpdatePathByGuid(queueinfo.guid, queueinfo.path);
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.Name == "grabUrl")
            {
                if (list.Count > e.NewIndex)
                {
                    var queueinfo = list[e.NewIndex];
                    recodeBLL.UpdateGrabUrlByGuid(queueinfo.guid, queueinfo.grabUrl);
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.Name == "keyfile")
            {
                if (list.Count > e.NewIndex)
                {
                    var queueinfo = list[e.NewIndex];
                    recodeBLL.UpdateKeyfileByGuid(queueinfo.guid, queueinfo.keyfile);
                }
            }

            // Every ItemChanged is logged, including properties that are not persisted. The log
            // shows flag next to flag_old, the property name and its new value.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (list.Count > e.NewIndex)
                {
                    var queueinfo = list[e.NewIndex];
                    EVLAVAN.HR.Common.Config.LogGrab(String.Format("队列[Guid:{0}，职位:{1}]状态修改---修改后:{2}  修改前:{3}  属性:{4}  值:{5}", queueinfo.guid, queueinfo.param.title, queueinfo.flag, queueinfo.flag_old, e.PropertyDescriptor.Name, e.PropertyDescriptor.GetValue(queueinfo)));
                }
            }
        }

        #endregion


        #region 渲染属性
        /// <summary>
        /// 简历抓取队列
        /// </summary>
        private BindingList<ResumeGrabQueueInfo> _list_Queue = null;

        private ManualResetEvent TimeoutObject;

        private ResumeGrabQueueInfo _currentQueueinfo = null;

        private BLL.RecodeBLL recodeBLL = null;

        private bool _isStop;
        private bool _isDoing;


        public ucResumeGrabRecord ucRecord;
        public Control mainCtrl;

        public event EventHandler AddQueueInfoed;

        #endregion

        #region 简历解析
        /// <summary>
        /// Stamps the item, puts it at the front of the in-memory list, and then writes a full
        /// record to the store. The record combines queue fields with the ResumeGrabParameter
        /// fields, including out_reason and remark.
        /// </summary>
        bool AddQueueInfo(ResumeGrabQueueInfo QueueInfo)
        {
            try
            {
                #region 添加前准备
                // This timestamp is the value ScanQueue orders by and the value stored as the
                // record's time.
                QueueInfo.time = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now);
                lock (locker)
                {
                    // Inserting first means a newly added item with flag 1 can be picked by the
                    // queue thread before its record is written below.
                    _list_Queue.Insert(0, QueueInfo);
                }

                var recode = new EVLAVAN.HR.Model.r_grab_recode();
                recode.gid = UserToken.TeamId;
                recode.uid = UserToken.UserId;
                recode.guid = QueueInfo.guid;
                recode.type = (int)QueueInfo.type;
                recode.url = QueueInfo.url;
                recode.cookie = QueueInfo.cookie;
                recode.path = QueueInfo.path;
                recode.userAgent = QueueInfo.userAgent;
                recode.js = QueueInfo.js;
                recode.jsForUrl = QueueInfo.jsForUrl;
                recode.html = QueueInfo.html;
                recode.msg = QueueInfo.msg;
                recode.flag = QueueInfo.flag;
                recode.grabUrl = QueueInfo.grabUrl;
                recode.todoData = QueueInfo.todoData;
                recode.submitData = QueueInfo.submitData;
                recode.time = QueueInfo.time;
                recode.keyfile = QueueInfo.keyfile;
                recode.rid = QueueInfo.rid;
                recode.channel = QueueInfo.param.channel;
                recode.channel_name = QueueInfo.param.channel_name;
                recode.source = QueueInfo.param.source;
                recode.cate = QueueInfo.param.cate;
                recode.folderId = QueueInfo.param.folderId;
                recode.procedure_title = QueueInfo.param.procedure_title;
                recode.procedure_title_text = QueueInfo.param.procedure_title_text;
                recode.procedure_status = QueueInfo.param.procedure_status;
                recode.procedure_status_text = QueueInfo.param.procedure_status_text;
                recode.title = QueueInfo.param.title;
                recode.out_reason = QueueInfo.param.out_reason;
                recode.remark = QueueInfo.param.remark;

                // If this write throws, the item stays in the in-memory list while the method
                // warns and returns false.
                recodeBLL.Add(recode);
                #endregion
                return true;

            }
            catch (Exception ex)
            {
                ShowWarn("出现预料外的错误，请把问题反馈给技术支持，谢谢！");
                EVLAVAN.HR.Common.Config.Log("出现预料外的错误，抓取简历入队列:" + ex.ToString());
                return false;
            }
            finally
            {
                // The event fires on success and on failure, with null sender and args.
                if (AddQueueInfoed != null)
                {
                    AddQueueInfoed(null, null);
                }
            }
        }
        #endregion

        /// <summary>
        /// 简历抓取
        /// </summary>
        /// <param name="mBrowswer"></param>
        /// <param name="cookie"></param>
        /// <param name="path"></param>
        /// <param name="userAgent"></param>
        /// <param name="param"></param>
        /// <param name="guid"></param>
        public void GetResume(DSkinBlinkBrowserClient mBrowswer, string cookie, string path, string userAgent, ResumeGrabParameter param, string guid)
        {
            try
            {
                // CreateResumeInfo builds the job from the browser's current page. A null result
                // is reported as a warning and nothing is queued.
                ResumeGrabQueueInfo queueinfo = ResumParse.CreateResumeInfo(mBrowswer, cookie, path, userAgent, param, guid);
                if (queueinfo != null)
                {
                    AddQueueInfo(queueinfo);
                }
                else
                {
                    ShowWarn("出现预料外的错误，请把问题反馈给技术支持，谢谢！");
                }

                // After a successful AddQueueInfo, whose finally block has already raised
                // AddQueueInfoed, this raises it a second time.
                if (AddQueueInfoed != null)
                {
                    AddQueueInfoed(null, null);
                }
            }
            catch (Exception ex)
            {
                if (AddQueueInfoed != null)
                {
                    AddQueueInfoed(null, null);
                }
                ShowWarn("出现预料外的错误，请把问题反馈给技术支持，谢谢！");
                WebApi.Log("简历抓取入队列是出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 简历检查是否重复
        /// </summary>
        /// <param name="mBrowswer"></param>
        /// <param name="cookie"></param>
        /// <param name="path"></param>
        /// <param name="userAgent"></param>
        /// <param name="param"></param>
        /// <param name="guid"></param>
        /// <param name="graspingRepeatList"></param>
        /// <param name="queueInfo"></param>
        /// <param name="minute"></param>
        /// <returns></returns>
        public bool CheckResume(DSkinBlinkBrowserClient mBrowswer, string cookie, string path, string userAgent, ResumeGrabParameter param, string guid, out List<GraspingRepeat> graspingRepeatList, out ResumeGrabQueueInfo queueInfo,out int minute)
        {
            // Parses the browser page and asks the server whether the resume already exists,
            // without adding anything to the queue. The parsed item is handed back through
            // queueInfo so the caller can decide what to do next.
            bool result = true;

            graspingRepeatList = new List<GraspingRepeat>();
            queueInfo = new ResumeGrabQueueInfo();
            minute = 0;

            try
            {
                // If CreateResumeInfo returns null, the method returns true with an empty list,
                // minute 0, and queueInfo null.
                queueInfo = ResumParse.CreateResumeInfo(mBrowswer, cookie, path, userAgent, param, guid);
                if (queueInfo != null)
                {
                    ResumParse resume = new ResumParse(queueInfo, mainCtrl);
                    resume.Parse();

                    #region 检测简历是否重复
                    JObject jResult = WebApi.CheckResumeRepeat(resume.ResumInfo.keyfile, resume.ResumInfo.html);

                    if (jResult != null)
                    {
                        if (jResult["status"] != null && jResult["status"].Value<bool>())
                        {
                            result = true;
                            // repeat_data is only converted when it has at least one entry;
                            // otherwise the empty list created above is returned.
                            if (jResult["data"]["repeat_data"] != null && jResult["data"]["repeat_data"].Count() > 0)
                            {
                                graspingRepeatList = jResult["data"]["repeat_data"].ToObject(typeof(List<GraspingRepeat>)) as List<GraspingRepeat>;
                            }
                            if (jResult["data"]["time_diff"] != null)
                            {
                                // time_diff is read as an int into minute. It stays 0 when the
                                // server omits it.
                                minute = jResult["data"]["time_diff"].Value<int>();
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    #endregion
                }


                
            }
            catch (Exception ex)
            {
                // Any exception, including a missing data object in the response, gives false and
                // shows a warning.
                result = false;
                ShowWarn("出现预料外的错误，请把问题反馈给技术支持，谢谢！");
                WebApi.Log("简历抓取入队列是出错:" + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// 检查简历是否重复
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="graspingRepeatList"></param>
        /// <param name="minute"></param>
        /// <returns></returns>
        public bool CheckResume(string filePath, out List<GraspingRepeat> graspingRepeatList, out int minute)
        {
            bool result = true;

            graspingRepeatList = new List<GraspingRepeat>();
            minute = 0;

            try
            {
                #region 检查stsToken
                // A failed token refresh only adds a one-second pause; the upload below is
                // attempted either way.
                if (!WebApi.GetSTS(1))
                {
                    Thread.Sleep(1000);
                }
                #endregion

                #region 上传文件
                string FileName = Path.GetFileName(filePath);
                string resultMsg = string.Empty;
                string keyfile = string.Empty;
                // PutObjectFromFile fills keyfile with the uploaded object's key and resultMsg
                // with any error text.
                PutObjectResult putResult = FileDeal.PutObjectFromFile(STS.AccessKeyId_Upload, STS.AccessKeySecret_Upload, STS.SecurityToken_Upload, filePath, FileName, UserToken.UserId, UserToken.TeamId, EnumUploadType.简历上传通用路径, ref keyfile, ref resultMsg, UserToken.time_diff);
                if (putResult == null)
                {
                    WebApi.Log("阿里云OSS 上传失败:" + resultMsg);
                }
                #endregion

                #region 检查简历是否重复
                // The check sends only the keyfile and an empty HTML string. After a failed upload
                // it runs with whatever keyfile holds.
                JObject jResult = WebApi.CheckResumeRepeat(keyfile, string.Empty);

                if (jResult != null)
                {
                    if (jResult["status"] != null && jResult["status"].Value<bool>())
                    {
                        result = true;
                        if (jResult["data"]["repeat_data"] != null && jResult["data"]["repeat_data"].Count() > 0)
                        {
                            graspingRepeatList = jResult["data"]["repeat_data"].ToObject(typeof(List<GraspingRepeat>)) as List<GraspingRepeat>;
                        }
                        if (jResult["data"]["time_diff"] != null)
                        {
                            minute = jResult["data"]["time_diff"].Value<int>();
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
                #endregion

            }
            catch (Exception ex)
            {
                result = false;
                ShowWarn("出现预料外的错误，请把问题反馈给技术支持，谢谢！");
                WebApi.Log("简历抓取入队列是出错:" + ex.ToString());
            }
            return result;
        }

        internal string GetFilePath(string url)
        {
            // Builds a unique HTML file path for a grabbed page, grouped by the url's base domain.
            // For a base directory of C:\App\bin\, GetParent gives C:\App\bin and Parent gives
            // C:\App, so the file lands in C:\App\简历文件\<domain>\<32 hex digits>.html. The
            // directory is created when absent.
            string FileName = EVLAVAN.HR.WebCrawler.Core.CommonFunc.GetbaseDomain(url);
            string currentPath = AppDomain.CurrentDomain.BaseDirectory;
            string baseAppPath = Directory.GetParent(currentPath).Parent.FullName;
            string path = baseAppPath + @"\简历文件\" + FileName;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            string filename = Guid.NewGuid().ToString("N") + ".html";
            path = path + @"\" + filename;

            return path;

        }



        /// <summary>
        /// 保存空白简历至数据库
        /// </summary>
        /// <param name="queueinfo"></param>
        /// <returns></returns>
        public ResumeGrabQueueInfo SaveBlankResume(ResumeGrabQueueInfo queueinfo)
        {
            try
            {
                #region 检查简历
                string path = queueinfo.path;
                string url = queueinfo.url;
                // A null html is turned into an empty string before it is sent for parsing.
                string html = string.IsNullOrEmpty(queueinfo.html) ? string.Empty : queueinfo.html;
                string js = string.Empty;
                // Clearing keyfile makes the parse below rely on the HTML alone. It also makes
                // SaveResume upload the file again, because SaveResume only uploads when keyfile
                // is empty.
                queueinfo.keyfile = string.Empty;//为解析需要，要先将keyfile清空


                JObject jResult = WebApi.GrabParse(js, html);

                if (jResult != null)
                {
                    if (jResult != null && jResult["status"] != null && jResult["status"].Value<bool>() && jResult["data"] != null)
                    {
                        if (queueinfo != null)
                        {
                            // The server's job_title is replaced with the parameter's de_job_title
                            // before the data is serialized into submitData.
                            jResult["data"]["job_title"] = queueinfo.param.de_job_title;
                            string submitData = jResult["data"].ToString();
                            queueinfo.submitData = submitData;

                            // Unlike ScanQueue, only a missing name blocks saving here; the item
                            // is returned with flag 7.
                            if (queueinfo.submitDataSerialize != null && string.IsNullOrEmpty(queueinfo.submitDataSerialize.name))
                            {
                                queueinfo.msg = "缺少必要数据（姓名为必填）";
                                queueinfo.flag = 7;

                                return queueinfo;
                            }

                            // Submitted as a new resume (rid 0, is_save 0). The outcome is left in
                            // the item's flag and msg.
                            SaveResume(queueinfo, 0, 0);

                        }
                    }
                    else
                    {
                        queueinfo.msg = jResult["msg"].Value<string>();
                        queueinfo.flag = 0;
                        return queueinfo;
                    }
                }
                else
                {
                    queueinfo.msg = "html解析失败,请重试";
                    queueinfo.flag = 0;
                    return queueinfo;
                }
                #endregion


            }
            catch (Exception ex)
            {
                WebApi.Log("保存至数据库是出错:" + ex.ToString());
                queueinfo.msg = "出现预料外的错误，保存失败，请重，如果还是出现，请联系技术支持";
                queueinfo.flag = 0;
            }

            return queueinfo;
        }

        /// <summary>
        /// 填写简历至数据库
        /// </summary>
        /// <param name="queueinfo"></param>
        public void SaveResume(ResumeGrabQueueInfo queueinfo, int rid,int is_save = 1,string repeat_id="")
        {
            try
            {
                #region 上传至阿里云OSS
                // Checks run in this order: file exists, MD5 computed, submitData present, then
                // upload if needed, then submit. rid selects the resume to edit, with 0 used by
                // the callers here for new ones. is_save and repeat_id are passed through to
                // EditResume. Every failure path sets flag 0 with a msg and returns.
                if (!File.Exists(queueinfo.path))
                {
                    queueinfo.msg = "文件不存在，请重新抓取该简历后提交";
                    queueinfo.flag = 0;
                    return;
                }

                // The MD5 of the local file is sent with the submission.
                string filemd5 = FilesHelper.getMD5(queueinfo.path);
                if (string.IsNullOrEmpty(queueinfo.submitData))
                {
                    queueinfo.msg = "简历解析出错，无提交数据，请重新抓取该简历后提交";
                    queueinfo.flag = 0;
                    return;
                }


                // An item that already has a keyfile skips the upload, so a retried submission
                // reuses the uploaded object.
                if (string.IsNullOrEmpty(queueinfo.keyfile))
                {

                    #region 检查stsToken
                    string FileName = Path.GetFileName(queueinfo.path);
                    string resultMsg = string.Empty;
                    // The upload token is requested at most twice, one second apart, before the
                    // item fails with flag 0.
                    if (!WebApi.GetSTS(1))
                    {
                        Thread.Sleep(1000);
                        if (!WebApi.GetSTS(1))
                        {
                            queueinfo.msg = "获取上传凭证失败";
                            queueinfo.flag = 0;
                            return;
                        }
                    }
                    #endregion


                    #region 上传文件
                    string keyfile = string.Empty;
                    PutObjectResult putResult = FileDeal.PutObjectFromFile(STS.AccessKeyId_Upload, STS.AccessKeySecret_Upload, STS.SecurityToken_Upload, queueinfo.path, FileName, UserToken.UserId, UserToken.TeamId, EnumUploadType.简历上传通用路径, ref keyfile, ref resultMsg, UserToken.time_diff);
                    if (putResult == null)
                    {
                        WebApi.Log("阿里云OSS 上传失败:" + resultMsg);
                        // A response containing FileDeal.AliyunOSSTimeTooLarge gets a retry
                        // message, and any other failure gets a generic one. Both set flag 0.
                        if (resultMsg != null && resultMsg.Contains(FileDeal.AliyunOSSTimeTooLarge))
                        {
                            queueinfo.msg = "上传失败,请重新上传";
                        }
                        else
                        {
                            queueinfo.msg = "文件上传失败";
                        }

                        queueinfo.flag = 0;
                        return;
                    }

                    // Storing the key on the item is persisted through the ListChanged handler, so
                    // later retries skip the upload.
                    queueinfo.keyfile = keyfile;
                    #endregion
                }


                #endregion

                #region 提交至服务器
                // grabUrl is preferred as the source address, and url is used when it is empty.
                string grabUrl = !string.IsNullOrEmpty(queueinfo.grabUrl) ? queueinfo.grabUrl : queueinfo.url;

                // The submission time is taken from UserToken.ServerTimeNow, formatted as
                // yyyy-MM-dd HH:mm:ss.
                JObject result = WebApi.EditResume(rid,1, queueinfo.submitData, queueinfo.param.channel, queueinfo.keyfile, queueinfo.param.source,
                    queueinfo.param.cate, queueinfo.param.folderId, filemd5, queueinfo.param.procedure_title, queueinfo.param.procedure_status, grabUrl, UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss"), is_save,
                    queueinfo.param.out_reason, queueinfo.param.remark, 4, repeat_id);
                if (result != null)
                {
                    // A true status with flag 0 is a completed save. A true status with flag 1
                    // means the server needs pre-operation data first.
                    if (result != null && result["status"].Value<bool>() && result["flag"].Value<int>() == 0)
                    {
                        //删除文件
                        try
                        {
                            // The local file is deleted after a successful save, and a delete
                            // failure is ignored. A later SaveResume on the same item would then
                            // stop at the File.Exists check.
                            File.Delete(queueinfo.path);
                        }
                        catch { }

                        // int.TryParse sets rid to 0 when data is not an integer, so the item then
                        // records rid 0.
                        int.TryParse(result["data"].ToString(), out rid);

                        queueinfo.rid = rid;
                        queueinfo.flag = 2;
                        queueinfo.msg = "简历提交成功";
                        //启动简历文件上传队列
                        ResumeLocalUpload.GetInstance().ContinueFileQeueAndResume();

                        // The name shown in the success message is read back from submitData. It
                        // is empty if deserialization gives null.
                        EVLAVAN.HR.Main.Model.GraspingParsingData dataDeserialize = EVLAVAN.HR.Common.Config.JSONStringToT<EVLAVAN.HR.Main.Model.GraspingParsingData>(queueinfo.submitData);
                        string name = dataDeserialize != null ? dataDeserialize.name : string.Empty;
                        ShowSuccess(string.Format("简历抓取成功，姓名：{0}", name));
                    }
                    else if(result["status"].Value<bool>() && result["flag"].Value<int>() == 1 && result["data"] != null){

                        string todoData = result["data"].ToString();
                        if (!string.IsNullOrEmpty(todoData))
                        {
                            queueinfo.todoData = todoData;
                            queueinfo.flag = 4;
                            queueinfo.msg = "请补全前置操作数据";
                        }
                        else
                        {
                            queueinfo.flag = 0;
                            queueinfo.msg = "提交前置操作数据时出错，服务器返回了空数据";
                        }

                        //启动简历文件上传队列
                        ResumeLocalUpload.GetInstance().ContinueFileQeueAndResume();
                    }
                    else
                    {
                        // Any other server answer is a failure carrying the server's msg.
                        queueinfo.flag = 0;
                        queueinfo.msg = result["msg"].Value<string>();
                    }
                }
                else
                {
                    queueinfo.flag = 0;
                    queueinfo.msg = "提交数据到服务器失败";
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into flag 0 with a generic retry message.
                WebApi.Log("保存至数据库是出错:" + ex.ToString());
                queueinfo.flag = 0;
                queueinfo.msg = "出现预料外的错误，保存失败，请重新提交，如果还是出现，请联系技术支持";
            }

        }

        public void Stop()
        {
            // Only sets the flag. The queue thread exits after its current ScanQueue call returns.
            _isStop = true;
        }

        public ResumeGrabQueueInfo GetQueueInfo(string guid)
        {
            ResumeGrabQueueInfo result = null;
            lock (locker)
            {
                // Searched on a snapshot taken under the lock. Returns the first item with a
                // matching guid, or null when none matches.
                result = _list_Queue.ToList().Find(k => k.guid == guid);
            }
            return result;
        }


        #region 公用函数

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindDataSource()
        {
            // Binding is skipped until threadStart has loaded the stored records, and threadStart
            // calls this method itself once they are loaded.
            if (_isDoing)
            {
                if (ucRecord != null)
                {
                    lock (locker)
                    {
                        ucRecord.DataSource = _list_Queue;
                    }
                }
            }
        }

        private void ShowWarn(string msg)
        {
            // Messages go to ucRecord when it is set. Otherwise they go to mainCtrl.
            if (ucRecord != null)
            {
                ucRecord.ShowWarn(msg);
                return;
            }

            // The type test is an exact match, so a control of a class derived from MainForm gets
            // no message.
            if (mainCtrl != null && mainCtrl.GetType() == typeof(MainForm))
            {
                ((MainForm)mainCtrl).ShowWarn(msg, false);
            }
        }
        private void ShowSuccess(string msg)
        {
            if (ucRecord != null)
            {
                ucRecord.ShowSuccess(msg);
                return;
            }

            if (mainCtrl != null && mainCtrl.GetType() == typeof(MainForm))
            {
                ((MainForm)mainCtrl).ShowSuccess(msg, false);
            }

        }

        #endregion
    }
}
