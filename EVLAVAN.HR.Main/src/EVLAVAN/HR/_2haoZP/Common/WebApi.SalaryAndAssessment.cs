/*
 * Wraps server requests for task logs, panel messages, company info, resume templates and reports,
 * DD settings, salary and rating tables, and assessment models as static methods on the partial
 * WebApi class. Most methods build a fresh string-to-string dictionary of form fields, turning
 * numbers into decimal text. They pass it with an endpoint constant and a timeout value of 30000
 * to WebApiPost and return its JObject unchanged. SendRobotMsg and SetReportDefault instead pass
 * their dictionary to SendSocket and return its bool. Several fields are sent only when
 * meaningful: ids above zero, non-empty op or process codes, and non-blank params.
 * GetVerifyCodeImage fetches an image through HPHttpClient and returns null on failure.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR._2haoZP.Common
{
    partial class WebApi
    {
        #region api接口
        /// <summary>
        /// 获取任务日志
        /// </summary>
        /// <param name="p"></param>
        /// <param name="pageSize"></param>
        /// <param name="task_type"></param>
        /// <param name="status"></param>
        /// <param name="dateline"></param>
        /// <param name="task_name"></param>
        /// <returns></returns>
        internal static JObject GetTaskLogList(int p, int pageSize, string task_type, string status, string dateline, string task_name)
        {
            // All six values are always sent. The four string parameters go through ToString, so
            // each must be non-null or a NullReferenceException is thrown before any request is
            // made. An empty string is still sent as a present but empty field.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("p", p.ToString());
            param.Add("pageSize", pageSize.ToString());
            param.Add("task_type", task_type.ToString());
            param.Add("status", status.ToString());
            param.Add("dateline", dateline.ToString());
            param.Add("task_name", task_name.ToString());
            // Paging is left to the server: p and pageSize are sent as decimal text, so p=2 and
            // pageSize=20 arrive as "2" and "20", with no range check here.
            return WebApiPost(Constant.SERVICE_API_GET_TASK_LOG_LIST, param, 30000);

        }

        /// <summary>
        /// 获取任务计划 待办事项
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        internal static JObject GetTaskCheduleList(int type)
        {
            // type is sent as decimal text with no check of its range, so any int reaches the
            // server as is.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("type", type.ToString());
            return WebApiPost(Constant.SERVICE_API_GET_TASK_LIST, param, 30000);
        }

        /// <summary>
        /// 获取右下角的消息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="task_select"></param>
        /// <returns></returns>
        internal static JObject GetPanelMsgList(int type, int task_select)
        {
            // Both values are always sent as decimal text; neither is dropped when zero.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("type", type.ToString());
            param.Add("task_select", task_select.ToString());
            return WebApiPost(Constant.SERVICE_API_GET_PAGE_MESSAGE_LIST, param, 30000);
        }

        /// <summary>
        /// 上报账号异常状态
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        internal static JObject RobotSaveAbnormal(string data)
        {
            // data is passed through as given, with no parsing or checks in this method, so its
            // format must already match what the abnormal-status endpoint expects.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("data", data);

            return WebApiPost(Constant.SERVICE_API_ROBOT_SAVE_ABNORMAL, param, 30000);
        }

        /// <summary>
        /// Same shape as RobotSaveAbnormal; the two differ only in the endpoint constant handed to
        /// WebApiPost.
        /// </summary>
        internal static JObject RobotSaveResumesAbnormal(string data)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("data", data);

            return WebApiPost(Constant.SERVICE_API_ROBOT_SAVE_RESUMES_ABNORMAL, param, 30000);
        }

        /// <summary>
        /// Routed through SendSocket with the task-start action rather than WebApiPost, so callers
        /// get only a bool and no response body.
        /// </summary>
        internal static bool SendRobotMsg(int id)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id", id.ToString());
            return SendSocket(Constant.SERVICE_ACTION_SEND_TASK_START_MSG, param);
        }

        /// <summary>
        /// 获取企业信息
        /// </summary>
        /// <param name="op"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        internal static JObject GetCoInfo(string op = "",string type = "co_info")
        {
            // op is included only when neither null nor empty. GetCoInfo() sends just
            // type=co_info, while GetCoInfo("x") sends op=x and type=co_info. type is always sent,
            // even when a caller passes an empty string.
            Dictionary<string, string> param = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(op))
            {
                param.Add("op", op);
            }
            param.Add("type", type);
            return WebApiPost(Constant.SERVICE_API_CO_INFO, param, 30000);
        }

        /// <summary>
        /// 获取信息模版列表
        /// </summary>
        /// <returns></returns>
        internal static JObject GetResumeTplLists()
        {
            // An empty dictionary is still passed, so WebApiPost gets the same argument shape as
            // the other calls; this method adds no fields of its own.
            Dictionary<string, string> param = new Dictionary<string, string>();
            return WebApiPost(Constant.SERVICE_API_RESUME_TPL_LISTS, param, 30000);
        }

        /// <summary>
        /// 获取信息模版详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static JObject GetResumeTplDetail(int id)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // id is sent as decimal text whatever its sign.
            param.Add("id", id.ToString());
            return WebApiPost(Constant.SERVICE_API_RESUME_TPL_DETAIL, param, 30000);
        }

        /// <summary>
        /// 新增或编辑信息模版
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="content"></param>
        /// <param name="image"></param>
        /// <returns></returns>
        internal static JObject SaveResumeTpl(int id,string name, string content, string image)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // id is added only when above zero, so SaveResumeTpl(0, ...) sends no id field and
            // SaveResumeTpl(7, ...) sends id=7. The same endpoint therefore receives both forms,
            // matching the add-or-edit description above.
            if (id > 0)
            {
                param.Add("id", id.ToString());
            }
            // name, content and image are sent even when empty. image is a string, so any picture
            // data must already be turned into text by the caller.
            param.Add("name", name);
            param.Add("content", content);
            param.Add("image", image);
            return WebApiPost(Constant.SERVICE_API_RESUME_TPL_SAVE, param, 30000);
        }

        /// <summary>
        /// 保存简历推荐报告绑定信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        internal static JObject SaveRecomReport(string data)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // data goes through unchanged; any structure inside it is the caller's responsibility.
            param.Add("data", data);
            return WebApiPost(Constant.SERVICE_API_RESUME_REPORT_SAVE, param, 30000);
        }

        /// <summary>
        /// 获取简历和绑定的模版内容
        /// </summary>
        /// <param name="rids"></param>
        /// <param name="tid"></param>
        /// <returns></returns>
        internal static JObject GetResumeAndTpl(string rids, int tid)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // rids is a single string, so any list of ids must already be joined by the caller in
            // the form the endpoint expects. tid is sent as decimal text.
            param.Add("rids", rids);
            param.Add("tid", tid.ToString());
            return WebApiPost(Constant.SERVICE_API_RESUME_AND_TPL_GET, param, 30000);
        }

        /// <summary>
        /// 获取报告信息
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        internal static JObject GetResumeReport(string rids)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Uses the same rids convention as GetResumeAndTpl, but without a template id.
            param.Add("rids", rids);
            return WebApiPost(Constant.SERVICE_API_RESUME_REPORR_GET, param, 30000);
        }

        /// <summary>
        /// 设置绑定默认
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static bool SetReportDefault(int rid, int id)
        {
            // Like SendRobotMsg, this goes through SendSocket with the default-report action and
            // returns only a bool. Both rid and id are always sent.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("rid", rid.ToString());
            param.Add("id", id.ToString());
            return SendSocket(Constant.SERVICE_ACTION_DEFAULT_REPORT, param);
        }

        /// <summary>
        /// 获取钉钉配置信息
        /// </summary>
        /// <returns></returns>
        internal static JObject GetDDQRCode()
        {
            // No fields are sent; the request is told apart only by its endpoint constant.
            Dictionary<string, string> param = new Dictionary<string, string>();
            return WebApiPost(Constant.SERVICE_API_DD_SCAN_GET, param, 30000);
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <returns></returns>
        internal static JObject UnbindDD()
        {
            // The unbind call sends an empty field set, so nothing here selects what is unbound
            // beyond the endpoint itself.
            Dictionary<string, string> param = new Dictionary<string, string>();
            return WebApiPost(Constant.SERVICE_API_DD_UNBIND, param, 30000);
        }

        /// <summary>
        /// 获取绑定状态
        /// </summary>
        /// <returns></returns>
        internal static JObject GetDDSetting()
        {
            // Reads the DD setting with no fields; the three DD calls above differ only in their
            // endpoint constant.
            Dictionary<string, string> param = new Dictionary<string, string>();
            return WebApiPost(Constant.SERVICE_API_DD_SETTING_GET, param, 30000);
        }

        /// <summary>
        /// 设置事件提醒开关
        /// </summary>
        /// <param name="type"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        internal static JObject SetStartupDD(int type, int flag)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // type and flag are both sent as decimal text; nothing here limits flag to 0 or 1.
            param.Add("type", type.ToString());
            param.Add("flag", flag.ToString());
            return WebApiPost(Constant.SERVICE_API_DD_STARTUPDD_SET, param, 30000);
        }

        /// <summary>
        /// 获取流程设置
        /// </summary>
        /// <returns></returns>
        internal static JObject GetDDUserDemandSetting(string processCode = "")
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // FprocessCode is left out for a null or empty processCode, so the default call
            // GetDDUserDemandSetting() sends an empty field set. The key carries a leading F that
            // the parameter name does not.
            if (!string.IsNullOrEmpty(processCode))
            {
                param.Add("FprocessCode", processCode);
            }
            return WebApiPost(Constant.SERVICE_API_USERDEMAND_SETTING_GET, param, 30000);
        }

        /// <summary>
        /// 保存流程设置
        /// </summary>
        /// <param name="processCode"></param>
        /// <param name="var_data"></param>
        /// <param name="map_data"></param>
        /// <returns></returns>
        internal static JObject SaveDDUserDemandSetting(string processCode,string var_data,string map_data)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Unlike the read call, FprocessCode is always sent here. var_data and map_data are
            // passed as ready-built strings.
            param.Add("FprocessCode", processCode);
            param.Add("var_data", var_data);
            param.Add("map_data", map_data);
            return WebApiPost(Constant.SERVICE_API_USERDEMAND_SETTING_SAVE, param, 30000);
        }

        /// <summary>
        /// 静默配置邀请简历需求单 审批单
        /// </summary>
        /// <param name="processCode"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        internal static JObject SetProcessCode(string processCode,int type)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Both fields are always sent, with type converted to decimal text.
            param.Add("FprocessCode", processCode);
            param.Add("type", type.ToString());
            return WebApiPost(Constant.SERVICE_API_DD_PROCESSCODE_SET, param, 30000);
        }

        /// <summary>
        /// 获取数据表 单表
        /// </summary>
        /// <returns></returns>
        internal static JObject GetDatabaseTable()
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            return WebApiPost(Constant.SERVICE_API_DD_DATATABLE_GET, param, 30000);
        }

        /// <summary>
        /// 获取工资
        /// </summary>
        /// <returns></returns>
        internal static JObject GetSalary(int id)
        {
            // id is always sent, including 0.
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id", id.ToString());
            return WebApiPost(Constant.SERVICE_API_SALARY_OPT_GET, param, 30000);
        }

        /// <summary>
        /// 保存岗位薪资设置
        /// </summary>
        /// <param name="id"></param>
        /// <param name="jt_name"></param>
        /// <param name="salary_min"></param>
        /// <param name="salary_max"></param>
        /// <param name="is_area_open"></param>
        /// <param name="is_type_open"></param>
        /// <param name="level_json"></param>
        /// <returns></returns>
        internal static JObject SaveSalary(int id,string jt_name,int salary_min,int salary_max,int is_area_open,int is_type_open,string level_json)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // All seven fields are always sent, with the ints as decimal text, so salary_min=3000
            // and salary_max=8000 arrive as "3000" and "8000". Nothing here checks that salary_min
            // does not exceed salary_max, or limits is_area_open and is_type_open to any range.
            param.Add("id", id.ToString());
            param.Add("jt_name", jt_name);
            param.Add("salary_min", salary_min.ToString());
            param.Add("salary_max", salary_max.ToString());
            param.Add("is_area_open", is_area_open.ToString());
            param.Add("is_type_open", is_type_open.ToString());
            // level_json is passed through as an already serialized string.
            param.Add("level_json", level_json);
            return WebApiPost(Constant.SERVICE_API_SALARY_OPT_SAVE, param, 30000);
        }

        /// <summary>
        /// 获取薪资等级列表
        /// </summary>
        /// <returns></returns>
        internal static JObject GetSalaryLevel()
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Sends no fields; the salary-level list is selected by the endpoint constant alone.
            return WebApiPost(Constant.SERVICE_API_SALARY_LEVEL_GET, param, 30000);
        }

        /// <summary>
        /// 保存评级表
        /// </summary>
        /// <param name="salaryType"></param>
        /// <param name="rating_data"></param>
        /// <returns></returns>
        internal static JObject UpdateRating(EnumSalaryType salaryType,string rating_data)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // The enum is cast to its underlying int before ToString, so the server receives the
            // number and not the member name that ToString on the enum itself would give.
            param.Add("type", ((int)salaryType).ToString());
            param.Add("rating_data", rating_data);
            return WebApiPost(Constant.SERVICE_API_RATING_TABLE_SAVE, param, 30000);
        }

        /// <summary>
        /// 获取热门城市
        /// </summary>
        /// <returns></returns>
        internal static JObject GetSalaryArea()
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Sends no fields, like the other list reads here.
            return WebApiPost(Constant.SERVICE_API_SALARY_AREA_GET, param, 30000);
        }

        /// <summary>
        /// 获取包含公司列表
        /// </summary>
        /// <returns></returns>
        internal static JObject GetIncludeCompanylists()
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Sends no fields; the include list comes from the endpoint constant alone.
            return WebApiPost(Constant.SERVICE_API_SALARY_INCLUDE_GET, param, 30000);
        }

        internal static JObject AddIncludedCompany(string name)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // name is sent as given; empty or repeated names are not filtered here.
            param.Add("name", name);
            return WebApiPost(Constant.SERVICE_API_SALARY_INCLUDE_ADD, param, 30000);
        }

        internal static JObject DeleteInclude(int id)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // id is sent as decimal text to the delete endpoint with no sign check.
            param.Add("id", id.ToString());
            return WebApiPost(Constant.SERVICE_API_SALARY_INCLUDE_DEL, param, 30000);
        }

        /// <summary>
        /// 保存评估模型基本信息
        /// </summary>
        /// <param name="model_name"></param>
        /// <param name="id"></param>
        /// <param name="score_type"></param>
        /// <param name="content"></param>
        /// <param name="model_turns"></param>
        /// <returns></returns>
        internal static JObject SaveAssessmentModel(string model_name,int id = 0,int score_type = 0,string content = "",string model_turns = "")
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // With id above zero, all five fields are sent: SaveAssessmentModel("A", 5, 1) sends
            // id=5, model_name=A, score_type=1 and empty content and model_turns. With the default
            // id=0, only model_name is sent, so any score_type, content or model_turns given
            // alongside id 0 are dropped.
            if (id > 0)
            {
                param.Add("id", id.ToString());
                param.Add("model_name", model_name);
                param.Add("score_type", score_type.ToString());
                param.Add("content", content);
                param.Add("model_turns", model_turns);
            }
            else
            {
                param.Add("model_name", model_name);
            }
            return WebApiPost(Constant.SERVICE_API_ASSESSMENT_MODEL_SAVE, param, 30000);
        }

        /// <summary>
        /// 复制评估模型
        /// </summary>
        /// <param name="model_name"></param>
        /// <param name="mid"></param>
        /// <returns></returns>
        internal static JObject CopyAssessmentModel(string model_name,int mid)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Both fields are always sent, with mid as decimal text.
            param.Add("mid", mid.ToString());
            param.Add("model_name", model_name);
            return WebApiPost(Constant.SERVICE_API_ASSESSMENT_MODEL_COPY, param, 30000);
        }

        /// <summary>
        /// 获取评估模型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static JObject GetAssessmentModel(int id)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // id is always sent as decimal text.
            param.Add("id", id.ToString());
            return WebApiPost(Constant.SERVICE_API_ASSESSMENT_MODEL_GET, param, 30000);
        }

        /// <summary>
        /// 保存评估模型配置
        /// </summary>
        /// <returns></returns>
        internal static JObject SaveAssessmentModelCustom(int mid,int mtid,int turns_id, int is_score_open = 0,int max_score = 0, string score_explain = "", string rating_form = "")
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("mid", mid.ToString());
            // mtid is included only when above zero: mtid=0 sends no mtid field, while mtid=3
            // sends mtid=3. mid, turns_id and the remaining fields, including the defaults
            // is_score_open=0, max_score=0 and empty strings, are always sent.
            if (mtid > 0)
            {
                param.Add("mtid", mtid.ToString());
            }
            param.Add("turns_id", turns_id.ToString());
            param.Add("is_score_open", is_score_open.ToString());
            param.Add("max_score", max_score.ToString());
            param.Add("score_explain", score_explain);
            param.Add("rating_form", rating_form);
            return WebApiPost(Constant.SERVICE_API_ASSESSMENT_MODEL_CUSTOM_SAVE, param, 30000);
        }

        /// <summary>
        /// 获取评估模型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static JObject GetAssessmentModelCustom(int id)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Same shape as GetAssessmentModel, but aimed at the custom-get endpoint.
            param.Add("id", id.ToString());
            return WebApiPost(Constant.SERVICE_API_ASSESSMENT_MODEL_CUSTOM_GET, param, 30000);
        }

        /// <summary>
        /// 删除评估模型
        /// </summary>
        /// <param name="mid"></param>
        /// <param name="mtid"></param>
        /// <returns></returns>
        internal static JObject DeleteAssessmentModelCustom(int mid,int mtid)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Here mid and mtid are always sent, even when zero, unlike SaveAssessmentModelCustom,
            // which drops a non-positive mtid.
            param.Add("mid", mid.ToString());
            param.Add("mtid", mtid.ToString());
            return WebApiPost(Constant.SERVICE_API_ASSESSMENT_MODEL_DELETE, param, 30000);
        }

        /// <summary>
        /// 下载简历评估
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        internal static JObject GetAssessmentDownload(string rids)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // rids is passed as one string, joined by the caller.
            param.Add("rids", rids);
            return WebApiPost(Constant.SERVICE_API_ASSESSMENT_DOWNLOAD, param, 30000);
        }

        /// <summary>
        /// 获取求职意向更新条数
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        internal static JObject GetJobProcedureCount(string rids)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Same single-string rids convention as the download call above.
            param.Add("rids", rids);
            return WebApiPost(Constant.SERVICE_API_JOB_PROCEDURE_COUNT, param, 30000);
        }



        /// <summary>
        /// 设置简历操作日志
        /// </summary>
        /// <param name="rids"></param>
        /// <param name="type"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        internal static JObject SetResumeOperateLog(string rids,int type,string param = "")
        {
            // The dictionary is named param_list because the optional string parameter already
            // uses the name param. rids is sent under the key "rid".
            Dictionary<string, string> param_list = new Dictionary<string, string>();
            param_list.Add("rid", rids);
            param_list.Add("type", type.ToString());
            // param.Trim() throws NullReferenceException on a null param. Whitespace-only input
            // such as "  " counts as absent and is not sent, while a non-blank value is sent
            // untrimmed, so " x " goes as " x ".
            if (param.Trim() != string.Empty)
            {
                param_list.Add("param", param);
            }
            return WebApiPost(Constant.SERVICE_API_RESUME_OPERATE_LOG_ADD, param_list, 30000);
        }

        /// <summary>
        /// 获取图像验证码的请求
        /// </summary>
        /// <returns></returns>
        internal static Image GetVerifyCodeImage(string key)
        {
            try
            {
                // The URL is built by plain concatenation of UrlManage.apiDomainName, a fixed path
                // and the fkey query value. apiDomainName must therefore end where the path can
                // follow directly, and key is inserted exactly as given.
                string url = UrlManage.apiDomainName + "explorer/getScanLoginCode?fkey=" + key;
                using (HPHttpClient httpClient = new HPHttpClient(url))
                {
                    // This timeout is a smaller value than the 30000 passed with every WebApiPost
                    // call in this file.
                    httpClient.Timeout = 10000;
                    // The Image is returned from inside the using block. The HPHttpClient is
                    // disposed on the way out, while the Image itself passes to the caller, who
                    // owns it and must dispose it.
                    Image image = httpClient.GetImage();
                    return image;
                }
            }
            catch (Exception e)
            {
                // Any exception thrown while building the client or calling GetImage is logged
                // with its full ToString and turned into a null return, so callers check for null
                // instead of catching.
                Config.Log("获取 图像验证码出错(确认 网络是否可用)Service Error code:" + e.ToString());
                return null;
            }
        }
        #endregion
    }
}
