namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// One forwarding-permission entry; every field is a string, so del and id keep their raw
    /// values, and an empty id stands for all permissions rather than no permission.
    /// </summary>
    public class Pri
    {
        /// <summary>
        /// 操作类型 add:添加权限  del:删除权限
        /// </summary>
        public string action { get; set; }

        /// <summary>
        /// 添加时间 更新减去原先时间戳
        /// </summary>
        public string dateline { get; set; }

        /// <summary>
        /// 删除类型  0或不设置:仅删该员工的权限  1:该员工及其全部下属的权限
        /// </summary>
        public string del { get; set; }

        /// <summary>
        /// Id 添加或更新表示员工的ID  删除表示账户ID  为空时表示全部权限
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 账户uid 添加或更新表示员工的UID
        /// </summary>
        public string uid { get; set; }
    }
}
