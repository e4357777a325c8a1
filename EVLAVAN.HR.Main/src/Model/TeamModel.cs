/*
 * Holds the team data read from an interface. TeamModel and TeamByCodeModel each add a data
 * payload on top of BasicsInterfaceModel: one carries the category, industry and team lists, the
 * other a single team's details. TeamMember describes one member and loads a head image from its
 * avatar URL, keeping it in _headImage, a cache shared by the avatar setter, HeadImage and
 * UpdateHeadImage. TeamMemberEquality lets collections compare members by uid alone.
 */
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 团队列表，所有团队基本信息
    /// </summary>
    public class TeamModel : BasicsInterfaceModel
    {
        public TeamDataModel data;
    }

    /// <summary>
    /// 返回data数据部分
    /// </summary>
    public class TeamDataModel
    {
        /// <summary>
        /// 团队类别
        /// </summary>
        public List<TeamCateModel> cate;

        /// <summary>
        /// 团队行业
        /// </summary>
        public List<TeamIndustryModel> industry;

        /// <summary>
        /// 团队列表
        /// </summary>
        public List<TeamListModel> list;
    }

    /// <summary>
    /// 团队类别
    /// </summary>
    public class TeamCateModel
    {
        public string key { get; set; }

        public string name { get; set; }
    }

    /// <summary>
    /// 团队行业
    /// </summary>
    public class TeamIndustryModel
    {
        public string code { get; set; }

        public string name { get; set; }
    }

    /// <summary>
    /// 团队基本信息
    /// </summary>
    public class TeamPostModel
    {
        /// <summary>
        /// 类别键值，共创,众包
        /// </summary>
        public string cate { get; set; }

        /// <summary>
        /// 团队名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 行业
        /// </summary>
        public string industry { get; set; }

        /// <summary>
        /// 乾坤组件，唯一码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 团队id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 成员上限
        /// </summary>
        public string member_limit { get; set; }

        /// <summary>
        /// 成员数
        /// </summary>
        public string member_count { get; set; }
    }

    /// <summary>
    /// 团队列表
    /// </summary>
    public class TeamListModel
    {
        /// <summary>
        /// 群id
        /// </summary>
        public string gid { get; set; }

        public string name { get; set; }

        /// <summary>
        /// 加入时间
        /// </summary>
        public string dateline { get; set; }
    }

    public class TeamByCodeModel : BasicsInterfaceModel
    {
        /// <summary>
        /// Details of one team; member limit and member count arrive as strings, not numbers.
        /// </summary>
        public TeamPostModel data;
    }

    public class TeamMember
    {
        private string _avatar;
        /// <summary>
        /// Null means no image is loaded yet, so reading HeadImage will try to load one.
        /// </summary>
        private System.Drawing.Image _headImage = null;
        public string avatar
        {
            get { return _avatar; }
            set
            {
                // Setting the same URL again does not reload it, and a null avatar starts no load,
                // so any image cached earlier stays.
                if (_avatar != value)
                {
                    _avatar = value;
                    if (_avatar != null)
                    {
                        // The image is fetched when the avatar is assigned, not when it is first
                        // drawn; whether the load succeeded is not checked here.
                        UpdateHeadImage();
                    }
                }
            }
        }
        public int avatarver { get; set; }
        public string nickname { get; set; }
        public int uid { get; set; }
        public bool is_creater { get; set; }
        public int role_id { get; set; }
        public string role_name { get; set; }
        public System.Drawing.Image HeadImage
        {
            get
            {
                // A cached image is returned as is, without re-reading the avatar.
                if (_headImage != null)
                {
                    return _headImage;
                }
                else
                {
                    // With no avatar the default image is returned but not cached, so _headImage
                    // stays null.
                    if (string.IsNullOrEmpty(avatar))
                    {
                        return EVLAVAN.HR.Main.Properties.Resources.img_head_default_40x40_2x;
                    }
                    else
                    {
                        try
                        {
                            // If the read yields null, the cache stays null and the next read
                            // tries again; this call falls back to the default image.
                            _headImage = EVLAVAN.HR.Common.Config.ReadURLImageToStream(avatar);
                            return _headImage == null ? EVLAVAN.HR.Main.Properties.Resources.img_head_default_40x40_2x : _headImage;
                        }
                        catch
                        {
                            // On any load error, an image cached before is kept, otherwise the
                            // default image is used.
                            return _headImage == null ? EVLAVAN.HR.Main.Properties.Resources.img_head_default_40x40_2x : _headImage;
                        }
                    }
                }
            }
            set => _headImage = value;
        }
        /// <summary>
        /// 更新成员头像
        /// </summary>
        /// <returns>是否成功</returns>
        public bool UpdateHeadImage()
        {
            bool ret = false;
            try
            {
                // Returns true whenever the read throws nothing, even if it yields null, which
                // also replaces any image cached earlier.
                _headImage = EVLAVAN.HR.Common.Config.ReadURLImageToStream(avatar);
                ret = true;
            }
            catch { }
            return ret;
        }

        public bool check { get; set; }
        public bool default_check { get; set; }
    }

    public class TeamMemberEquality : IEqualityComparer<TeamMember>
    {
        public bool Equals(TeamMember x, TeamMember y)
        {
            // Members are equal by uid alone; nickname, role and check state play no part.
            return x.uid == y.uid;
        }

        public int GetHashCode(TeamMember obj)
        {
            if (obj == null)
            {
                return 0;
            }
            // The hash comes from the member's ToString text; a null member hashes to 0.
            return obj.ToString().GetHashCode();
        }
    }
}
