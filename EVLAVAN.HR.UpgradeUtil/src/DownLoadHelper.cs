/*
 * Downloads a URL into a side file named after the target with a ".temp" suffix, and resumes from
 * that side file if an earlier attempt left it behind. DownloadFile opens or creates the side file
 * and asks the HTTP client for a byte range when resuming. It writes each body chunk as it arrives
 * and reports progress in one-percent steps through an optional HandleInfo. When the transfer
 * ends, the side file replaces the target. Failures are kept in _Exception and returned as false
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EVLAVAN.HR.Common;
using System.ComponentModel;
using EVLAVAN.HR.Common.HPSocket;

namespace EVLAVAN.HR.UpgradeUtil
{
    public class DownLoadHelper : INotifyPropertyChanged
    {
        /// <summary>
        /// Address handed to HPHttpClient on every call; set once in the constructor.
        /// </summary>
        string strUrl;

        /// <summary>
        /// Final path; any file already there is deleted and replaced once a download finishes with
        /// a non-empty side file.
        /// </summary>
        string strFileName;

        /// <summary>
        /// 临时文件
        /// </summary>
        string strTempFileName;

        /// <summary>
        /// The start position
        /// </summary>
        private long lStartPos = 0;

        /// <summary>
        /// Gets the start position.
        /// </summary>
        public long LStartPos
        {
            get
            {
                return this.lStartPos;
            }
            // Notifies only on a real change; DownloadFile writes the field directly, so setting
            // the resume offset raises no LStartPos event.
            private set
            {
                if (value != this.lStartPos)
                {
                    this.lStartPos = value;
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("LStartPos"));
                    }
                }
            }
        }

        /// <summary>
        /// The current position
        /// </summary>
        private long lCurrentPos = 0;

        /// <summary>
        /// Gets the current position.
        /// </summary>
        public long LCurrentPos
        {
            get
            {
                return this.lCurrentPos;
            }
            // Same change-only rule; the chunk handler assigns the field rather than this setter,
            // so subscribers get no LCurrentPos event during a download.
            private set
            {
                if (value != this.lCurrentPos)
                {
                    this.lCurrentPos = value;
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("LCurrentPos"));
                    }
                }
            }
        }

        private long lDownloadFile = 0;

        public long LDownLoadFile
        {
            get
            {
                return this.lDownloadFile;
            }
            private set
            {
                if (value != this.lDownloadFile)
                {
                    this.lDownloadFile = value;
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("LDownLoadFile"));
                    }
                }
            }
        }

        /// <summary>
        /// The last exception
        /// </summary>
        private Exception _exception;

        /// <summary>
        /// Gets the last exception.
        /// </summary>
        public Exception _Exception
        {
            get
            {
                return this._exception;
            }
            // Both catch blocks in DownloadFile go through this setter, so subscribers hear of
            // each new failure; a later successful call does not clear it.
            private set
            {
                if (value != this._exception)
                {
                    this._exception = value;
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("_Exception"));
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DownLoadHelper"/> class.
        /// </summary>
        /// <param name="strUrl">The string URL.</param>
        /// <param name="strFileName">Name of the string file.</param>
        public DownLoadHelper(string strUrl, string strFileName)
        {
            this.strUrl = string.Empty;
            this.strFileName = string.Empty;
            strTempFileName = string.Empty;

            this.strUrl = strUrl;
            this.strFileName = strFileName;
            // Whether the side file exists alone decides between resuming and starting over; for
            // example "update.zip" downloads into "update.zip.temp".
            this.strTempFileName = strFileName + ".temp";
        }

        /// <summary>
        /// Downloads the file.
        /// </summary>
        /// <param name="handleInfo">The handle information.</param>
        public bool DownloadFile(HandleInfo handleInfo = null)
        {

            // The outer try covers failures in opening or creating the side file, before any
            // stream exists that would need closing.
            try
            {
                //打开上次下载的文件或新建文件
                FileStream fs;
                if (File.Exists(strTempFileName))
                {
                    // OpenWrite starts at position 0 without truncating, so the seek below is what
                    // moves writing to the resume point.
                    fs = File.OpenWrite(strTempFileName);
                    //获取已经下载的长度
                    if (fs.Length > 0)
                    {
                        // Resumes one byte before the end, so that byte is fetched again and
                        // rewritten in place: with 1000 bytes on disk the start is 999, the stream
                        // moves to 999 and the range request below begins at 999.
                        this.lStartPos = fs.Length - 1;
                        fs.Seek(LStartPos, SeekOrigin.Current);
                    }
                }
                else
                {
                    FilesHelper.CreatePath(strFileName);
                    fs = new FileStream(strTempFileName, FileMode.Create);
                    this.lStartPos = 0;
                }

                try
                {
                    if (handleInfo != null)
                    {
                        // Progress restarts at step 1 of 100, so each step stands for one percent
                        // of the body; HandleInfo clamps any step above 100.
                        handleInfo.CurrentSetp = 1;
                        handleInfo.StepCount = 100;
                        handleInfo.StatusInfo = string.Empty;
                    }
                    // Counts bytes received in this call only, not what was already on disk before
                    // resuming.
                    long totalContentLength = 0;
                    // Bytes per progress step; intCount is the number of the next step boundary,
                    // counted in those units.
                    long aStepLength = 0;
                    int intCount = 1;

                    using (HPHttpClient httpClient = new HPHttpClient(strUrl))
                    {
                        //用来设置请求的访问时间
                        httpClient.Timeout = 1800000;
                        httpClient.ReadWriteTimeout = 2400000;

                        // A start of 0, from an empty or one-byte side file, requests the whole
                        // body, which is then written from the start of the file.
                        if (LStartPos > 0)
                            httpClient.AddRange((int)LStartPos);

                        // Runs once per body chunk and writes straight into fs, so fs must stay
                        // open until this handler is removed.
                        EventHandler<PointerDataBodyEventHandler> Event = delegate(object obj, PointerDataBodyEventHandler ee)
                        {
                            aStepLength = httpClient.ContentLength / 100;
                            // Chunks are written only while the client reports a positive content
                            // length; otherwise they are dropped and the side file is left
                            // unchanged.
                            if (httpClient.ContentLength > 0)
                            {
                                fs.Write(ee.data, 0, ee.data.Length);
                                // The side file's total length, which includes bytes from earlier
                                // attempts.
                                this.lCurrentPos = fs.Length;
                                totalContentLength += ee.data.Length;

                                if (handleInfo != null)
                                {
                                    // Advances one step per boundary crossed, possibly several per
                                    // chunk: with a length of 50,000 each step is 500 bytes, so
                                    // reaching 1,600 bytes crosses 500, 1,000 and 1,500 and moves
                                    // the step from 1 to 4. The aStepLength test prevents an
                                    // endless loop when the length is under 100 and the step size
                                    // is 0.
                                    while (aStepLength > 0 && totalContentLength >= (aStepLength * intCount))
                                    {
                                        handleInfo.CurrentSetp += 1;
                                        intCount++;
                                    }
                                }
                            }
                        };

                        httpClient.PointerDataBody += Event;

                        // The code after this call closes fs and renames the file, so it relies on
                        // every chunk having been delivered by the time this returns.
                        httpClient.DownLoadFile();
                        // Detached before fs is closed, so no further chunk can be written to a
                        // closed stream.
                        httpClient.PointerDataBody -= Event;

                        fs.Close();
                        if (handleInfo != null)
                        {
                            handleInfo.StatusInfo = "写入文件成功";
                        }

                        //如果不存在文件，或存在文件,但当前文件下载完成
                        if (File.Exists(strFileName))
                        {
                            // The old target is removed first because File.Move fails when the
                            // destination already exists.
                            File.Delete(strFileName);
                        }

                        //文件下载完成，改名
                        FileInfo tempFileInfo = new FileInfo(strTempFileName);
                        if (tempFileInfo.Exists && tempFileInfo.Length > 0)
                        {
                            File.Move(strTempFileName, strFileName);
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The side file is kept, so the next call resumes from whatever was written
                    // before the failure.
                    if (handleInfo != null)
                    {
                        handleInfo.StatusInfo = "写入文件失败";
                        handleInfo.ExceptionInfo = ex;
                    }
                    fs.Close();
                    this._Exception = ex;

                }
            }
            catch (Exception ex)
            {
                // Reached when the side file cannot be opened or created; no stream is open at
                // this point.
                this._Exception = ex;
            }
            // False covers every failure and also a finished transfer that left the side file
            // empty; details, when there are any, are in _Exception.
            return false;
        }

        /// <summary>
        /// Raised by the four private setters above, and only when a value actually changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }

}
