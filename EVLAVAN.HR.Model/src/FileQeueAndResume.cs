using System.Collections.Generic;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 简历队列表
    /// </summary>
    public class FileQeueAndResume
    {
        /// <summary>
        /// 自增长ID
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 简历ID
        /// </summary>
        public int? file_id { get; set; }

        /// <summary>
        /// 子简历ID	
        /// </summary>
        public int? folder_id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int uid { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 姓别
        /// </summary>
        public int     sex { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        public int     age { get; set; }

        /// <summary>
        /// 出生年份
        /// </summary>
        public string birth_year { get; set; }

        /// <summary>
        /// 学历
        /// </summary>
        public string education { get; set; }

        /// <summary>
        /// 工作年限
        /// </summary>
        public int    job_year { get; set; }

        /// <summary>
        /// 居住城市
        /// </summary>
        public string city { get; set; }

        /// <summary>
        /// 目前最近职位
        /// </summary>
        public string job_title { get; set; }

        /// <summary>
        /// 目前最近职位的行业	
        /// </summary>
        public string industry { get; set;}

        /// <summary>
        /// 最近一次更新简历的时间
        /// </summary>
        public string last_time { get; set;}

        /// <summary>
        /// 期望工作类型
        /// </summary>
        public string ex_work_type { get; set;}

        /// <summary>
        /// 期望工作城市
        /// </summary>
        public string  ex_city { get; set; }

        /// <summary>
        /// 期望月薪	
        /// </summary>
        public int ex_salary { get; set;}

        /// <summary>
        /// 期望职位	
        /// </summary>
        public string ex_job_title { get; set; }

        /// <summary>
        /// 求职状态
        /// </summary>
        public string job_state { get; set; }

        /// <summary>
        /// 期望职位所属行业
        /// </summary>
        public string   ex_industry { get; set;}

        /// <summary>
        /// 语言技能
        /// </summary>
        public string   language { get; set; }

        /// <summary>
        /// 专业技能
        /// </summary>
        public string   skill { get; set; }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string   email { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string   mobile { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string   tags { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        public long   dateline { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int   state { get; set; }

        /// <summary>
        /// 来自：0-本地，1-云职位 ，2-C3
        /// </summary>
        public int?   source { get; set; }

        /// <summary>
        /// 是否被阅读
        /// </summary>
        public int   isread { get; set; }

        /// <summary>
        /// 区分是hr3的数据还是职位邦数据	-1 全部 ；0：主数据库（r13）; 1：职位邦（r14）
        /// </summary>
        public int   cate { get; set; }

        /// <summary>
        /// 简历版本号
        /// </summary>
        public int   vernum {get;set;}
        
        /// <summary>
        /// 工作开始年份（云职位）
        /// </summary>
        public string work_start_time { get; set; }

        /// <summary>
        /// 工作结束年份	（云职位）
        /// </summary>
        public string work_end_time { get; set; }

        /// <summary>
        /// 最近工作公司（云职位）
        /// </summary>
        public string work_company { get; set; }

        /// <summary>
        /// 当时担任的职位（云职位）
        /// </summary>
        public string work_job_title { get; set; }

        /// <summary>
        /// /tmp-简历的文件	（云职位）
        /// </summary>
        public string file { get; set;}

        /// <summary>
        /// 简历的文件名（云职位）
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 工作经验列表
        /// </summary>
        public List<Work_experience> work_list {get;set;} 

        /// <summary>
        /// 表v5_resume的更新时间	
        /// </summary>
        public long   update_time { get; set; }
        /// <summary>
        /// 客户端查重和入队列时, 初始化时传递过来的唯一id
        /// </summary>
        public string client_file_id { get; set; }
        /// <summary>
        /// 0:正常可查看和解析; 1:标记为重复简历; 2:被其他账号生成过副本
        /// </summary>
        public int status { get; set; } 
    }
}
