/*
 * Reads and stores resume-parse records through ParseResumeDAL. GetParseResume turns the first
 * result table into ParseResume objects. AddParseResume returns the DAL's int result.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using System.Data;
namespace EVLAVAN.HR.BLL
{
    public class ParseResumeBLL
    {
        private EVLAVAN.HR.DAL.ParseResumeDAL uploadFileInfoDAL = new EVLAVAN.HR.DAL.ParseResumeDAL();
        /// <summary>
        /// 获取解析表根据fileid获取解析信息
        /// </summary>
        /// <param name="fielid"></param>
        /// <returns></returns>
        public List<ParseResume> GetParseResume(string fielid)
        {
            try
            {
                DataSet ds = uploadFileInfoDAL.GetParseResume(fielid);
                if (ds != null && ds.Tables.Count > 0)
                {
                    List<ParseResume> listDate = new List<ParseResume>();
                    listDate = SysHelper.ConvertTo<ParseResume>(ds.Tables[0]);
                    return listDate;
                }
                // Null, not an empty list, when the query gave no DataSet or no tables, so callers
                // must check for null.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加一条解析信息
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int AddParseResume(ParseResume bl)
        {
            try
            {
                return uploadFileInfoDAL.AddParseResume(bl);
            }
            catch
            {
                // Any exception becomes 0, so 0 is also what callers see when the insert failed.
                return 0;
            }
        }
    }
}
