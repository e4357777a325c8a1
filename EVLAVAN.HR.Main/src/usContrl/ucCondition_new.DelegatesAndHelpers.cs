/*
 * Partial class of the ucCondition_new user control that declares its delegate types and a set of
 * small helpers. The helpers show or hide the channel-account panel and build one channel-account
 * model per distinct account and type pair. They bind the current-job-title and last-job-title
 * dropdowns from their lists, restoring an earlier selection by name. They also set whether the
 * channel-account button is shown and supply predicates for filtering conditions and tags.
 */
using DSkin.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;
using EVLAVAN.HR.Controls;
using System.Web.Script.Serialization; 
namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucCondition_new : BaseUserContrl
    {
        #region 事件
        /// <summary>
        /// 条件变更委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void SelectConditionChangeEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 关闭条件委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void CloseConditionEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Callers that omit the flags get isEnable true and isSelectItem false.
        /// </summary>
        public delegate void ReDataBindEventHandler(object sender, bool isEnable = true, bool isSelectItem = false);

        private delegate void DGAddComboItem(DSkinComboBox cb, List<ConditionItem> list, int selectId);

        private delegate void DGBindCity(List<ConditionItem> list, EnumCityType cityType);

        private delegate void DGBindCtrl();

        private delegate void DGBindSource(List<ConditionItem> list);

        private delegate void DGBindTags();

        private delegate void DGBindTeamMember(List<BindCBModel> list);

        private delegate void DGCreadFolderCtrl();
        #endregion

        private void ShowChannelAccountPanel()
        {
            pnl_channelAccount.Visible = true;
        }

        /// <summary>
        /// Tuple compares by value, so grouping on this key merges models only when both account
        /// and type are equal.
        /// </summary>
        private static Tuple<string, int> GetChannelAccountKey(EVLAVAN.HR.Main.Model.ChannelAccountModel p)
        {
            return Tuple.Create(p.account, p.type);
        }

        /// <summary>
        /// Only the key's account and type are copied into the new model; every other field of the
        /// grouped models is left at its default.
        /// </summary>
        private static EVLAVAN.HR.Main.Model.ChannelAccountModel CreateChannelAccountFromGroup(System.Linq.IGrouping<Tuple<string, int>, EVLAVAN.HR.Main.Model.ChannelAccountModel> group)
        {
            EVLAVAN.HR.Main.Model.ChannelAccountModel model = new EVLAVAN.HR.Main.Model.ChannelAccountModel();
            model.account = group.Key.Item1;
            model.type = group.Key.Item2;
            return model;
        }

        private void HideChannelAccountPanel()
        {
            pnl_channelAccount.Visible = false;
        }

        private void BindDe_job_title()
        {
            // An empty list hides the panel and clears its Tag; otherwise Tag holds the item
            // count, so three titles give Tag 3.
            if (_list_De_job_title.Count == 0)
            {
                pnl_De_job_title.Tag = null;
                pnl_De_job_title.Visible = false;
            }
            else
            {
                pnl_De_job_title.Tag = _list_De_job_title.Count;
                pnl_De_job_title.Visible = true;
            }
            // DataMember is assigned before DataSource so the bound list is displayed through the
            // chosen member.
            this.ddl_de_job_title.DataMember = EVLAVAN.c.bf(314);
            this.ddl_de_job_title.DataSource = _list_De_job_title;
            ConditionItem selectConditionItem = GetSelectConditionItem("userDe");
            if (selectConditionItem != null)
            {
                // An earlier selection is restored by matching name, not id; if no item has that
                // name, Find returns the default value, which is passed on to SetSelectItem.
                ConditionItem item = _list_De_job_title.Find(p => p.name == selectConditionItem.name);
                this.ddl_de_job_title.SetSelectItem(item, true);
            }
            else
            {
                // With no earlier selection the first entry, index 0, is selected.
                this.ddl_de_job_title.SetSelectItem(0, true);
            }
        }

        /// <summary>
        /// Works like BindDe_job_title, but uses the last-job-title list, its own panel and
        /// dropdown, and the "userLast" selection key.
        /// </summary>
        private void BindLast_job_title()
        {
            if (_list_Last_job_title.Count == 0)
            {
                pnl_last_job_title.Tag = null;
                pnl_last_job_title.Visible = false;
            }
            else
            {
                pnl_last_job_title.Tag = _list_Last_job_title.Count;
                pnl_last_job_title.Visible = true;
            }
            this.ddl_last_job_title.DataMember = EVLAVAN.c.bf(314);
            this.ddl_last_job_title.DataSource = _list_Last_job_title;
            ConditionItem selectConditionItem = GetSelectConditionItem("userLast");
            if (selectConditionItem != null)
            {
                ConditionItem item = _list_Last_job_title.Find(p => p.name == selectConditionItem.name);
                this.ddl_last_job_title.SetSelectItem(item, true);
            }
            else
            {
                this.ddl_last_job_title.SetSelectItem(0, true);
            }
        }

        /// <summary>
        /// True for the id 230 and for no other value.
        /// </summary>
        private static bool IsSpecialItemId(int k)
        {
            return k == 230;
        }

        private void SetChannelAccountButton()
        {
            // When the flag is set, the button appears only if the current user holds the
            // ChannelAccountAssociation permission; when the flag is false, the button is hidden.
            if (isShowChannleAccountButton)
            {
                ddl_ChannelAccount.ShowButton = AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation);
            }
            else
            {
                ddl_ChannelAccount.ShowButton = isShowChannleAccountButton;
            }
        }

        private static bool IsTargetCondition(SearchCondition p)
        {
            // Matches on conditionName alone, compared with the string returned for 45860.
            return p.conditionName == EVLAVAN.c.bf(45860);
        }

        private bool IsNotInTagList(ConditionItem p)
        {
            // True when no entry in list_tag shares the item's id, so an empty list_tag makes
            // every item count as absent; each call scans the whole list.
            return !list_tag.Any(j =>
            {
                return j.id == p.id;
            });
        }
    }
}
