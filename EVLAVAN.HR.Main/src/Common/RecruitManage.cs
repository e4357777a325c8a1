/*
 * Turns a status id into a display label from the recruitment menu list, with the parent entry's
 * name in front when one exists.
 */
using System.Collections.Generic;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 获取招聘管理的状态
    /// </summary>
    public class RecruitManage
    {
        /// <summary>
        /// 获取状态信息
        /// </summary>
        /// <param name="list"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatusTxt(List<RecruitManageLeftMenu> list,int status){
            if(list==null || list.Count==0) return string.Empty;
            // Find returns the first match, so with duplicate ids only the first entry counts; for
            // item {id 5, pid 1, name B} under {id 1, name A} the result is A>B.
            RecruitManageLeftMenu item = list.Find(k=>k.id==status);
            if (item != null)
            {
                // Only one parent level is added; a pid that matches no entry gives the item's
                // name alone.
                RecruitManageLeftMenu parent = list.Find(k => k.id == item.pid);
                if (parent != null)
                {
                    return parent.name + ">" + item.name;
                }else{
                    return item.name;
                }
            }
            else {
                return string.Empty;
            }
        }
    }
}
