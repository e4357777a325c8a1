using System;
using System.Collections.Generic;
using System.Reflection;

namespace EVLAVAN.HR.Common.Modl
{
    public class AutoSaveEmailTask
    {
        public AutoSaveEmailTask()
        {
            this.flag = true;
        }
        /// <summary>
        /// 任务Id
        /// </summary>
        public int task_id { get; set; }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string task_name { get; set; }
        /// <summary>
        ///（01）目录树:0 邮箱账号:1
        /// </summary>
        public List<int> from_where1 { get; set; }
        /// <summary>
        ///（01）文件夹节点id或邮箱账号Id
        /// </summary>
        public List<string> from_where2 { get; set; }
        /// <summary>
        /// （02）目录树:0
        /// </summary>
        public List<int> to_where1 { get; set; }

        /// <summary>
        ///（02）文档目录选择
        /// </summary>
        public int source { get; set; }

        /// <summary>
        ///（03）常用排序：0 (不排序)
        /// </summary>
        public int sort { get; set; }

        public int receive_time { get; set; }

        public bool flag { set; get; }


        /// <summary>
        /// 把一个T对象的属性值转移给另一个T对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item">T对象</param>
        public int SetValues<T>(T item)
        {
            try
            {
                PropertyInfo[] myPropertyInfo = GetType().GetProperties();

                foreach (PropertyInfo temp in myPropertyInfo)
                {
                    if (temp.CanWrite)
                    {
                        if (temp.PropertyType.IsGenericType &&
                            temp.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                        {
                            System.ComponentModel.NullableConverter nullableConverter =
                                new System.ComponentModel.NullableConverter(temp.PropertyType);

                            temp.SetValue(this, Convert.ChangeType(temp.GetValue(item, null), nullableConverter.UnderlyingType),
                                null);
                        }
                        else
                        {
                            temp.SetValue(this, Convert.ChangeType(temp.GetValue(item, null), temp.PropertyType), null);
                        }
                    }
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }
    }
}
