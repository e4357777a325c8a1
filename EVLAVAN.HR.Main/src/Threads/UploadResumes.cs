/*
 * Runs the resume pipeline as two background threads that share flags and the UploadFileInfoBLL
 * store. The upload thread takes one waiting record at a time. It parses the file locally when
 * UserToken.client_parse is 1, sends the file to storage with STS credentials and saves the new
 * state. The submit thread collects uploaded records, pairs each with its stored parse result and
 * posts them together as JSON through WebApi.Add_file. An empty upload queue suspends the upload
 * thread and wakes the submit thread, a successful upload also lifts the submit suspension, and
 * both suspensions lift by themselves after a timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Web.Script.Serialization;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.ParseEngine;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 上传简历线程
    /// </summary>
    public class UploadResumes
    {
        /// <summary>
        /// 委托
        /// </summary>
        public delegate void UploadFiledEventHandler(object sender);

        /// <summary>
        /// 上传完文件后
        /// </summary>
        [System.ComponentModel.Description("上传完文件后")]
        public event UploadFiledEventHandler UploadFiled;

        private UploadFileInfoBLL uploadFileInfoBLL;

        private ParseResumeBLL parseResumeBLL;

        /// <summary>
        /// 上传文件线程变量
        /// </summary>
        public Thread threadUploadData;

        /// <summary>
        /// 提交数据线程变量
        /// </summary>
        public Thread threadSubmitData;

        /// <summary>
        /// 终止线程
        /// </summary>
        private bool IsStop;

        /// <summary>
        /// 暂停上传
        /// </summary>
        private bool IsSuspendUpload;

        /// <summary>
        /// 暂停提交
        /// </summary>
        private bool IsSuspendSubmit;

        /// <summary>
        /// 继续上传
        /// </summary>
        private bool IsContinueUpload;

        /// <summary>
        /// 继续提交
        /// </summary>
        private bool IsContinueSubmit;

        /// <summary>
        /// Only creates the two threads; nothing runs until Start, and because a Thread starts only
        /// once, Start is to be called once per instance.
        /// </summary>
        public UploadResumes()
        {
            uploadFileInfoBLL = new UploadFileInfoBLL();
            parseResumeBLL = new ParseResumeBLL();
            threadUploadData = null;
            threadSubmitData = null;

            IsStop = true;
            IsSuspendUpload = false;
            IsSuspendSubmit = false;
            IsContinueUpload = false;
            IsContinueSubmit = false;

            //线程变量初始化
            threadUploadData = new Thread(UploadData);
            threadUploadData.IsBackground = true;
            threadUploadData.Name = "上传线程";

            threadSubmitData = new Thread(SubmitData);
            threadSubmitData.IsBackground = true;
            threadSubmitData.Name = "提交线程";
        }

        /// <summary>
        /// 启动线程
        /// </summary>
        public void Start()
        {
            //启动线程
            IsStop = false;
            threadUploadData.Start();
            threadSubmitData.Start();

            // The four IpcApi calls run one after another on a thread-pool task, so Start returns
            // without waiting for them.
            Task.Factory.StartNew(() =>
            {
                //启动 51 线程
                IpcApi.StartUploadResumes51();

                //启动 智联 线程
                IpcApi.StartUploadResumesZ();

                //启动 58 线程
                IpcApi.StartUploadResumesT();

                //启动 猎聘 线程
                IpcApi.StartUploadResumesP();
            });
        }

        /// <summary>
        /// 终止线程
        /// </summary>
        public void Stop()
        {
            // Only sets the flag; each thread leaves at its next check, which can take about a
            // second, or longer while a storage or web call is running.
            IsStop = true;
        }

        /// <summary>
        /// 暂停上传
        /// </summary>
        public void SuspendUpload()
        {
            IsSuspendUpload = true;
            IsContinueUpload = false;
        }

        /// <summary>
        /// 恢复上传
        /// </summary>
        public void ContinueUpload()
        {
            IsSuspendUpload = false;
            // IsContinueUpload makes the upload thread, when it finds the queue empty, check once
            // more instead of suspending again.
            IsContinueUpload = true;
        }

        private void UploadData()
        {
            try
            {
                // Start-up delay of five passes of at least one second each. A pass with no
                // network or with upload suspended waits an extra second, so the delay runs from 5
                // to 10 seconds. Stop ends it only on a pass that has network and no suspension.
                for (int i = 0; i < 5; i++)
                {
                    Thread.Sleep(1000);
                    if (!NetWork.IsNetWork)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    else if (IsSuspendUpload)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    else if (IsStop)
                    {
                        return;
                    }
                }
                // nCount counts seconds spent suspended and is reset only when the timeout lifts a
                // suspension, so time from an earlier suspension that ContinueUpload ended counts
                // toward the next one.
                int nCount = 0;
                while (!IsStop)
                {
                    try
                    {
                    if (!NetWork.IsNetWork)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }

                    if (IsSuspendUpload)
                    {
                        if (IsStop) return;

                        // nCount climbs from 0 to 121 with one-second sleeps, so a suspension
                        // lifts after about 121 seconds even if ContinueUpload is never called.
                        if (nCount > 120)
                        {
                            nCount = 0;
                            IsSuspendUpload = false;
                        }
                        else
                        {
                            nCount++;
                            Thread.Sleep(1000);
                        }

                        continue;
                    }

                    if (IsStop)
                        return;
                    var uploadFileInfo = uploadFileInfoBLL.GetWaitingFile(UserToken.UserId.ToString(), UserToken.TeamId);
                    // Empty queue: normally the thread suspends itself and calls ContinueSubmit to
                    // wake the submit thread. Right after ContinueUpload, it only consumes that
                    // flag and polls once more.
                    if (uploadFileInfo == null)
                    {
                        if (!IsContinueUpload)
                        {
                            IsSuspendUpload = true;

                            ContinueSubmit();
                        }
                        else
                        {
                            IsContinueUpload = false;
                        }
                        continue;
                    }

                    if (IsStop)
                        return;
                    // A missing source file is marked failed without an upload: a record still at
                    // state 0 moves to 2, and one at any other state moves to -1, which raises
                    // UploadFiled below.
                    if (!File.Exists(uploadFileInfo.source_path))
                    {
                        if (uploadFileInfo.state == 0)
                        {
                            uploadFileInfo.state = 2;
                        }
                        else
                        {
                            uploadFileInfo.state = -1;
                        }
                    }
                    else
                    {
                        if (UserToken.client_parse == 1)
                        {
                            // The local parse result is stored under the record's fileid, which
                            // SubmitData later uses to pair it with the record.
                            var parseResume = ParseEngineManager.GetInstance().ParseByFilePath(uploadFileInfo.source_path);
                            Thread.Sleep(5);

                            if (parseResume != null)
                            {
                                parseResume.fileid = uploadFileInfo.fileid;
                                parseResumeBLL.AddParseResume(parseResume);
                            }
                            Thread.Sleep(5);
                        }

                        // Without STS credentials, the record's state is neither changed nor
                        // saved, and the loop tries again after a second.
                        if (!WebApi.GetSTS(1))
                        {
                            Thread.Sleep(1000);
                            continue;
                        }
                        string keyFile = string.Empty;
                        string uploadServer = string.Empty;
                        // The object key is the fileid plus the file extension. keyFile and
                        // uploadServer come back by ref: keyFile is saved on success and
                        // uploadServer is logged on failure.
                        var putObjectResult = FileDeal.PutObjectFromFile(STS.AccessKeyId_Upload, STS.AccessKeySecret_Upload, STS.SecurityToken_Upload,
                            uploadFileInfo.source_path, uploadFileInfo.fileid + uploadFileInfo.extension, UserToken.UserId, UserToken.TeamId, EnumUploadType.Local, ref keyFile, ref uploadServer, UserToken.time_diff);
                        if (putObjectResult != null)
                        {
                            uploadFileInfo.keyFile = keyFile;
                            uploadFileInfo.state = 1;
                            uploadFileInfo.dateline = UserToken.ServerTimeNowLong;
                        }
                        else
                        {

                            if (uploadFileInfo.state == 0)
                            {
                                uploadFileInfo.state = 2;
                            }
                            else
                            {
                                uploadFileInfo.state = -1;
                            }
                            WebApi.Log("上传失败：" + uploadFileInfo.source_path + "\r\n" + uploadServer);
                        }
                        Thread.Sleep(5);
                    }

                    uploadFileInfoBLL.Update(uploadFileInfo);
                    Thread.Sleep(5);

                    //上传完文件后
                    if (uploadFileInfo.state == -1)
                    {
                        if (UploadFiled != null)
                        {
                            UploadFiled.Invoke(this);
                        }
                    }

                    // A successful upload lifts any submit suspension, so the submit thread sends
                    // the record on its next pass instead of waiting out its timeout.
                    if (uploadFileInfo.state == 1)
                        IsSuspendSubmit = false;
                    }
                    catch (Exception e)
                    {
                        // An error in one pass is logged and followed by a one-second pause, and
                        // the loop goes on; the outer catch only sees errors outside this loop,
                        // such as in the start-up delay.
                        WebApi.Log("上传简历：" + e.ToString());
                        Thread.Sleep(1000);
                    }
                }
            }
            catch (Exception e)
            {
                WebApi.Log("主上传线程：" + e.ToString());
            }
        }

        /// <summary>
        /// 暂停提交
        /// </summary>
        public void SuspendSubmit()
        {
            IsSuspendSubmit = true;
            IsContinueSubmit = false;
        }

        /// <summary>
        /// 恢复提交
        /// </summary>
        public void ContinueSubmit()
        {
            // Clearing IsSuspendSubmit ends a submit suspension at its next check, and
            // IsContinueSubmit turns the next empty result into one extra poll instead of a new
            // suspension.
            IsSuspendSubmit = false;
            IsContinueSubmit = true;
        }

        private void SubmitData()
        {
            try
            {
                int nCount = 0;
                while (!IsStop)
                {
                    try
                    {
                        if (!NetWork.IsNetWork)
                        {
                            Thread.Sleep(1000);
                            continue;
                        }

                        // Every pass, suspended or not, first waits three seconds and checks Stop
                        // each second.
                        for (int i = 0; i < 3; i++)
                        {
                            if (IsStop)
                            {
                                return;
                            }
                            Thread.Sleep(1000);
                        }

                        if (IsSuspendSubmit)
                        {
                            if (IsStop) return;
                            // Each suspended pass takes about four seconds, the three-second wait
                            // plus one. So nCount passes 60 after 61 such passes, roughly four
                            // minutes, and the suspension then lifts by itself.
                            if (nCount > 60)
                            {
                                nCount = 0;
                                IsSuspendSubmit = false;
                                continue;
                            }
                            else
                            {
                                nCount++;
                                Thread.Sleep(1000);
                            }
                            continue;
                        }

                        var uploadFileInfos = uploadFileInfoBLL.GetUploadedFile(UserToken.UserId.ToString(), UserToken.TeamId);
                        // Nothing to send: the thread suspends itself unless ContinueSubmit was
                        // just called. In that case it consumes that flag and polls again after
                        // the next three-second wait.
                        if (uploadFileInfos == null || uploadFileInfos.Count == 0)
                        {
                            if (!IsContinueSubmit)
                            {
                                IsSuspendSubmit = true;
                            }
                            else
                            {
                                IsContinueSubmit = false;
                            }
                            continue;
                        }

                        // Builds a comma-separated list of quoted ids, with embedded single quotes
                        // doubled and null ids as empty strings; ids a1 and b'2 give 'a1','b''2'.
                        var fileIds = string.Join(",", uploadFileInfos.Select(k => ("'" + (k.fileid ?? string.Empty).Replace("'", "''") + "'")).ToArray());
                        var parseResumes = parseResumeBLL.GetParseResume(fileIds);
                        Thread.Sleep(100);

                        var source = new List<object>();
                        foreach (var item in uploadFileInfos)
                        {
                            // A record with no stored parse result is sent with parse_result null
                            // and the current server time as last_time.
                            var parseResume = parseResumes.Find(k => k.fileid == item.fileid);

                            // State 3 is set only on the in-memory records. UpdateState below
                            // stores it only when Add_file reports success, so a failed post
                            // leaves the stored state as it was.
                            item.state = 3;
                            source.Add(new
                            {
                                file_id = item.fileid,
                                file_name = item.file_name,
                                key_file = item.keyFile,
                                source = item.source,
                                serverfolderid = item.serverfolderid,
                                category_id = item.cate,
                                md5_value = item.md5_value,
                                last_time = parseResume != null ? parseResume.last_time : UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss"),
                                parse_result = parseResume,
                                parse_source = 0,
                                procedure_title = item.procedure_title,
                                procedure_status = item.procedure_status,
                                process_time = 0,
                                out_reason = item.out_reason,
                                remark = item.remark
                            });
                            Thread.Sleep(5);
                        }

                        if (IsStop)
                            return;

                        var js = new JavaScriptSerializer();
                        var stringBuilder = new StringBuilder();
                        js.Serialize(source, stringBuilder);

                        var result = WebApi.Add_file(stringBuilder.ToString());
                        if (result)
                        {
                            // The post has already succeeded at this point, so a failed state
                            // update is only logged, and the records keep their old stored state.
                            if (!uploadFileInfoBLL.UpdateState(uploadFileInfos, 3))
                            {
                                WebApi.Log("解析的简历已经提交成功，修改解析后的简历状态失败，请及时修改");
                            }
                            // As after other submissions: the sync fetches the added resumes now, and its 15 s count
                            // for the files still queued starts again.
                            SynchronResumes.GetInstance().ContinueSynchronResumes();
                        }

                    }
                    catch (Exception e)
                    {
                        // An error in one pass is logged and the loop continues at once; the
                        // three-second wait at the top spaces out the retries.
                        WebApi.Log("提交解析后的简历：" + e.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                WebApi.Log("副提交线程：" + e.ToString());
            }
        }
    }
}
