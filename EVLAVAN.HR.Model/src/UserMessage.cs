/*
 * Holds string keys for notifications, each a distinct GUID-formatted literal so that no two
 * messages can be confused when a receiver compares keys. Shared keys come first. Four regions
 * then repeat a near-identical set of login, download, error and sync keys, told apart by the
 * suffix _W, _Z, _T or _P. Every member is a const string, so the C# compiler copies its value
 * into each assembly that reads it; after changing a value, every project that uses it must be
 * rebuilt, or the two sides will send and expect different strings. The class keeps no state and
 * needs no call order.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Declares only const fields, so an instance carries nothing and callers read the keys through
    /// the type name. Any code that dispatches by comparing these strings depends on every value
    /// staying unique across the whole class, including between regions. A copied or pasted
    /// duplicate would make two notifications look the same to every receiver.
    /// </summary>
    public class UserMessage
    {
        /// <summary>
        /// 初始化通知uc
        /// </summary>
        public const string WM_STRATEGY_INIT = "f85480af-545f-4606-8fae-231f6ac5a086";
        /// <summary>
        /// Has no doc comment and no suffixed counterpart in any region. Its meaning comes only
        /// from the code that sends and receives it, so any change to its value must be made on
        /// both sides at once.
        /// </summary>
        public const string WM_SEND_UID = "2734d63e-d7b5-4e62-969e-36d704851f9e";
        /// <summary>
        /// 通知uc_log 更新日志
        /// </summary>
        public const string WM_LOG = "518f7e41-02a6-4ca6-be82-13de1d3867c4";

        /// <summary>
        /// Has a value distinct from WM_LOG, so a handler keyed to WM_LOG does not receive this
        /// message, even though the two names are alike.
        /// </summary>
        public const string WM_ACCOUNT_LOG = "294dedac-e50a-487a-bad3-5269f22da0a2";

        /// <summary>
        /// 操作选择clustAccountCB，获取验证码并通知uc_account
        /// </summary>
        public const string WM_GET_STS = "a28c99d0-abfa-4728-8bb6-2b2319146f58";
        /// <summary>
        /// 发送钉钉消息
        /// </summary>
        public const string WM_SEND_DING = "19269b32-31e7-4ab9-bc0e-ae9309cac340";
        /// <summary>
        /// 通知uc_account添加一条已收藏文件的记录
        /// </summary>
        public const string WM_ADD_FILE = "4ecd4427-a3ff-420d-b9f3-e9acf372984b";
        /// <summary>
        /// 通知uc_account更新该账号的状态
        /// </summary>
        public const string WM_ACCOUNT_DOWNLOAD = "5fbdf49b-a629-4e0c-9f9c-0017048437d2";

        /// <summary>
        /// 通知uc_strategy获取电话并通知uc_listSync
        /// </summary>
        public const string WM_GET_JS = "dc3d8657-4a55-43b9-b3e6-514bd36eaf36";

        /// <summary>
        /// 通知uc_strategy获取所有电话
        /// </summary>
        public const string WM_GET_ALL_JS = "2cbc61de-5366-429d-8818-c77448c3ae4a";
        /// <summary>
        /// 通知uc_listSync 添加一条线程任务记录。
        /// </summary>
        public const string WM_ADD_THD_JOB = "6b88486d-e1b4-40ea-86ca-be09d4e38bc8";
        /// <summary>
        /// 通知uc_listSync 或者uc_down 把cb给为之前的状态
        /// </summary>
        public const string WM_SET_COMPANY = "f5bb0d94-64ee-4e8a-937c-6393f035ed9f";
        /// <summary>
        /// 开始处理线程任务
        /// </summary>
        public const string WM_START_SYNCJOB = "ae2edbc7-d798-40db-9c0e-f59f21fe56bd";

        /// <summary>
        /// 同步结束，恢复判断
        /// </summary>
        public const string WM_SYNC_RESUME_FINISHED = "23f79565-5af0-478c-a2fe-d99908fc9796";
        /// <summary>
        /// These two keys end the shared block. Neither has a suffixed counterpart in the regions
        /// below, so the same key is used whatever region a sender belongs to.
        /// </summary>
        public const string WM_SET_FOLDER_ID = "5753ea32-0835-4a4b-833b-edcc86480c87";
        public const string WM_GET_EXTRANETRE_SUMECOUNT_BY_UID = "6a31c105-12d4-4b93-90bf-f3ba0d0806f1";






        #region 智联

        /// <summary>
        /// 通知uc_uploadResume_w 所有控件状态开启是否开始处理任务
        /// </summary>
        public const string WM_START_UPLOADRESUMES_W = "03b60fcb-48df-4f9e-87a7-5fd94d07ff17";

        /// <summary>
        /// 发送异地登录通知
        /// </summary>
        public const string WM_SINGLE_LOGIN_W = "ecd81936-c11e-49f2-839b-037ff96fe1a4";
        /// <summary>
        /// 发送登录成功开始下载简历消息
        /// </summary>
        public const string WM_LOGIN_SUCCESS_W = "a1271a4e-dc3e-4522-87d0-4c9d62481446";
        /// <summary>
        /// 开始下载简历通知uc_download
        /// </summary>
        public const string WM_START_W = "3cdddd7e-73f6-4b69-9a39-a570e4818a92";

        /// <summary>
        /// Pairs with WM_START_W but has its own GUID, so a receiver matching on the string treats
        /// it as a separate message, not as a variant of the start key.
        /// </summary>
        public const string WM_START_W_1 = "26aa9269-b3b4-40b2-b95b-5f273a561c97";

        /// <summary>
        ///用户名和密码错误
        /// </summary>
        public const string WM_PSW_ERR_W = "3b725521-7f77-4451-b234-68f6a348c41b";

        /// <summary>
        /// 关联账号已过期
        /// </summary>
        public const string WM_GLZD_W = "ff072eb8-5f23-4b8e-9b56-821d83ff1994";

        /// <summary>
        /// 验证码错误
        /// </summary>
        public const string WM_VERIFY_ERR_W = "497e657d-e092-4589-8a25-7decc2cc269e";

        /// <summary>
        /// 账户异常
        /// </summary>
        public const string WM_ACCOUNT_EXC_W = "d8e37ad9-1edc-4fc3-98e7-bc0b7dafc07b";

        /// <summary>
        /// 定位多次失败停止下载
        /// </summary>
        public const string WM_STOP_EXC_W = "50758d54-a333-4f77-af48-c67dc3183223";

        /// <summary>
        /// 判断是否成功登录
        /// </summary>
        public const string WM_LOGRESULT_W = "2acb5518-9ab4-4d96-b9f5-a200fd01958b";

        /// <summary>
        /// 所有下载任务完成 通知判断是否继续抓取
        /// </summary>
        public const string WM_DOWNLOAD_FINISH_W = "c6672937-e266-43a5-8d01-a1c4555ff5c9";

        /// <summary>
        /// 安心筛处理线程任务
        /// </summary>
        public const string WM_SYNCJOB_W = "d20c4bfc-178c-4868-9b16-64dc5e37bba5";

        /// <summary>
        /// Ends the _W region, which has 14 keys. It is the only region with a login-success key
        /// (WM_LOGIN_SUCCESS_W), and it has no WM_STATUS key, so code written for _T or _P status
        /// handling has nothing to match here.
        /// </summary>
        public const string WM_START_JOB_CRAWLER_W = "a805eb8a-beca-47ce-b2bb-1cae55c483d8";
        

        #endregion


        #region 应届

        /// <summary>
        /// 通知uc_uploadResume_z 所有控件状态开启是否开始处理任务
        /// </summary>
        public const string WM_START_UPLOADRESUMES_Z = "2aec8922-6e86-447f-9a69-67890674de9f";

        /// <summary>
        /// 发送异地登录通知
        /// </summary>
        public const string WM_SINGLE_LOGIN_Z = "481b8475-5989-4f1b-9e06-69a79142bdb6";

        /// <summary>
        /// 开始下载简历通知uc_download
        /// </summary>
        public const string WM_START_Z = "272b8118-9346-46ba-9725-84deaee44293";

        /// <summary>
        /// Follows the same pairing as WM_START_W_1: a second start key in the _Z region with its
        /// own value, which must not be confused with WM_START_Z or with the _1 keys of other
        /// regions.
        /// </summary>
        public const string WM_START_Z_1 = "dd76a1ef-9d01-4822-8184-23450847e749";

        /// <summary>
        ///用户名和密码错误
        /// </summary>
        public const string WM_PSW_ERR_Z = "7a041966-64ae-46b3-acca-9ddcf5b6aeec";

        /// <summary>
        /// 关联账号已过期
        /// </summary>
        public const string WM_GLZD_Z = "4f9a3d40-b340-4efd-87bd-8ecf9af5ccba";

        /// <summary>
        /// 验证码错误
        /// </summary>
        public const string WM_VERIFY_ERR_Z = "d06b3172-31a1-44ef-9ca5-4b88b4acf049";

        /// <summary>
        /// 账户异常
        /// </summary>
        public const string WM_ACCOUNT_EXC_Z = "62a81481-0dca-4734-bb3e-a1f42a4e3539";

        /// <summary>
        /// 定位多次失败停止下载
        /// </summary>
        public const string WM_STOP_EXC_Z = "fa325715-1ecd-4e27-853a-f6326733b807";

        /// <summary>
        /// 判断是否成功登录
        /// </summary>
        public const string WM_LOGRESULT_Z = "84e80850-36a9-4e73-a753-60da883f3915";

        /// <summary>
        /// 所有下载任务完成 通知判断是否继续抓取
        /// </summary>
        public const string WM_DOWNLOAD_FINISH_Z = "436be34c-8e48-4b9c-baac-42411ee746a6";

        /// <summary>
        /// 安心筛处理线程任务
        /// </summary>
        public const string WM_SYNCJOB_Z = "80a2880c-aec2-4514-9280-b159f06300c0";

        /// <summary>
        /// Ends the _Z region, which has 13 keys. That is one fewer than _W because it has no
        /// login-success key, and like _W it declares no WM_STATUS key. A loop or mapping that
        /// assumes the same key set in every region would find no _Z match for those two.
        /// </summary>
        public const string WM_START_JOB_CRAWLER_Z = "deb04a84-53c2-4489-9f99-bd764f98ed28";


        #endregion

        #region 58

        /// <summary>
        /// 通知uc_uploadResume_t 所有控件状态开启是否开始处理任务
        /// </summary>
        public const string WM_START_UPLOADRESUMES_T = "2e520135-a51e-42d2-9345-4215e17d3ab1";

        /// <summary>
        /// 发送异地登录通知
        /// </summary>
        public const string WM_SINGLE_LOGIN_T = "89305e82-3882-4a90-ad94-456f6f9c3ac6";

        /// <summary>
        /// 开始下载简历通知uc_down
        /// </summary>
        public const string WM_START_T = "b420988e-874c-4686-8b87-a06dd053d3f1";

        /// <summary>
        /// The _T region's second start key, with a value distinct from WM_START_T and from the _1
        /// keys of the other three regions.
        /// </summary>
        public const string WM_START_T_1 = "64de5b7d-4186-4a04-acfe-a112cfa53cad";

        /// <summary>
        /// 用户名和密码错误
        /// </summary>
        public const string WM_PSW_ERR_T = "4ff78a00-0760-4e11-a4c7-bd02a2f42b3d";

        /// <summary>
        /// 关联账号已过期
        /// </summary>
        public const string WM_GLZD_T = "c8a4c5a2-27b3-41fa-bc06-18fa5350d4cf";

        /// <summary>
        /// 验证码错误
        /// </summary>
        public const string WM_VERIFY_ERR_T = "2c54fc90-bf81-4d37-a669-5bdab6a6e582";

        /// <summary>
        /// 账户异常
        /// </summary>
        public const string WM_ACCOUNT_EXC_T = "91669de0-0f2e-4841-930f-872faf5dceff";

        /// <summary>
        /// 定位多次失败停止下载
        /// </summary>
        public const string WM_STOP_EXC_T = "2b966579-cf54-45bd-bbd6-a6dd5760bb25";

        /// <summary>
        /// 判断是否成功登录
        /// </summary>
        public const string WM_LOGRESULT_T = "7686dd7e-1cbe-4254-8163-1926bd9677bf";

        /// <summary>
        /// 所有下载任务完成 通知判断是否继续抓取
        /// </summary>
        public const string WM_DOWNLOAD_FINISH_T = "746a2f8f-1b65-460e-b6c6-e5eb154a728b";

        /// <summary>
        /// 状态异常 如需要短信验证
        /// </summary>
        public const string WM_STATUS_T = "30c44c8a-a8d1-4944-9bfe-b7cce19dbebe";

        /// <summary>
        /// 安心筛开始同步简历
        /// </summary>
        public const string WM_SYNCJOB_T = "cd0bcab8-a60f-4d6d-831c-49acc6782720";

        /// <summary>
        /// Ends the _T region, which has 14 keys. Unlike _W and _Z, this region declares
        /// WM_STATUS_T; only the _P region shares that key.
        /// </summary>
        public const string WM_START_JOB_CRAWLER_T = "b8914b30-2f09-45d7-a579-f5b41276f637";


        #endregion

        #region 猎聘

        /// <summary>
        /// 通知uc_uploadResume_p 所有控件状态开启是否开始处理任务
        /// </summary>
        public const string WM_START_UPLOADRESUMES_P = "98c09aa3-e8ec-488b-8c8c-fbd6c330e1cc";

        /// <summary>
        ///  异地登录通知uc_down
        /// </summary>
        public const string WM_SINGLE_LOGIN_P = "f3c220c6-8df5-4600-a9fe-95797098b110";

        /// <summary>
        /// 开始下载简历通知uc_download
        /// </summary>
        public const string WM_START_P = "2d5b13da-f830-4fa5-9577-1840cfa5f794";

        /// <summary>
        /// The _P region's second start key. Like each _1 key, it is told apart from its region's
        /// plain start key only by its GUID value.
        /// </summary>
        public const string WM_START_P_1 = "9fc31813-b32d-433c-b372-2516b1a9e04a";

        /// <summary>
        /// 用户名和密码错误
        /// </summary>
        public const string WM_PSW_ERR_P = "903ca863-52eb-444a-8d0e-39ff22d136a1";

        /// <summary>
        /// 关联账号已过期
        /// </summary>
        public const string WM_GLZD_P = "968270bf-5272-45af-b9ec-c00413293ca9";

        /// <summary>
        /// 验证码错误
        /// </summary>
        public const string WM_VERIFY_ERR_P = "07aa2ceb-96ba-4cee-8a2d-dfd53755f1ec";

        /// <summary>
        /// 账户异常
        /// </summary>
        public const string WM_ACCOUNT_EXC_P = "55b53175-63b1-4435-8108-beb16af6e9aa";

        /// <summary>
        /// 定位多次失败停止下载
        /// </summary>
        public const string WM_STOP_EXC_P = "ee0aa436-8988-4973-bc3d-31c4fab4674c";

        /// <summary>
        /// 判断是否成功登录
        /// </summary>
        public const string WM_LOGRESULT_P = "e13684d2-5f24-4576-8c1c-7115f50a0831";

        /// <summary>
        /// 所有下载任务完成
        /// </summary>
        public const string WM_DOWNLOAD_FINISH_P = "fdd26aaf-3baf-42d3-a43c-c58917276905";

        /// <summary>
        /// 状态异常 如需要短信验证
        /// </summary>
        public const string WM_STATUS_P = "8fe5bdb2-c147-4b7c-9285-6d8bd03ada49";

        /// <summary>
        /// 线程任务集合方法被调用
        /// </summary>
        public const string WM_SYNCJOB_P = "13b72c18-9d1e-4aca-9cc8-150474ccd552";

        /// <summary>
        /// Ends the _P region, whose 14 keys mirror the _T set, including WM_STATUS_P. A new region
        /// would need a fresh GUID for each of its keys; copying values from an existing region
        /// would make its messages indistinguishable from that region's.
        /// </summary>
        public const string WM_START_JOB_CRAWLER_P = "dc7ca9d2-0132-4dee-98b1-7667c99d430f";

        #endregion
    }
}
