/*
 * Data holder for one collaborator record: contact details, privilege and department text, and a
 * check flag. Only id has logic, in that it starts at -1.
 */
using System;

namespace EVLAVAN.HR.Main.Model
{
    public class CollaboratorModel
    {
        /// <summary>
        /// A new instance reports id -1 until the setter stores a value; the setter accepts any int
        /// unchanged.
        /// </summary>
        private int _id = -1;
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// 协作员邮箱
        /// </summary>
        public String mail { get; set; }

        /// <summary>
        /// 协作员姓名
        /// </summary>
        public String name { get; set; }

        /// <summary>
        /// 协作员手机
        /// </summary>
        public String mobile { get; set; }

        /// <summary>
        /// 权限，顶级权限不能分配
        /// </summary>
        public String privilege { get; set; }

        /// <summary>
        /// 权限名称
        /// </summary>
        public String privilegeNames { get; set; }

        public bool IsCheck { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public String department { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public String department_name { get; set; }
        public string Cname { get; set; }
        public string Gid { get; set; }
        public string CollaboratorName { get; set; }
        /// <summary>
        /// ID is a separate string property from the int id, since C# names are case-sensitive.
        /// Setting one does not change the other, and likewise CollaboratorName is independent of
        /// name.
        /// </summary>
        public string ID { get; set; }
    }
}
