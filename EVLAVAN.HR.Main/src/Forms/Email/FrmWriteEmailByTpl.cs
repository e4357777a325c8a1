using DSkin.Controls;
using DSkin.DirectUI;
using Knote;
using Knote.Widgets;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Email
{
    public partial class FrmWriteEmailByTpl : BaseForm.FrmBaseForm
    {
        /// <summary>
        /// 发送邮件类型
        /// </summary>
        public EnumEmail.EnumSendType EmailType
        {
            get { return emailType; }
            set { emailType = value; }
        }

        /// <summary>
        /// 邮件ID
        /// </summary>
        public string InboxId
        {
            get { return this.inboxId; }
            set { this.inboxId = value; }
        }

        /// <summary>
        /// 子页面传来的当前邮箱ID
        /// </summary>
        public int CurrentEmailId
        {
            get { return this.currentEmailId; }
            set { this.currentEmailId = value; }
        }


        /// <summary>
        /// 当前选择面试官
        /// </summary>
        public string CurrentName
        {
            get { return this.currentName; }
            set { this.currentName = value; }
        }

        /// <summary>
        /// 当前面试官邮箱
        /// </summary>
        public string CurrentEmail
        {
            get { return this.currentEmail; }
            set { this.currentEmail = value; }
        }

        /// <summary>
        /// 简历ID
        /// </summary>
        public string Rid
        {
            get { return this._rid; }
            set { this._rid = value; }
        }

        /// <summary>
        /// 发给的数据源
        /// </summary>
        public List<InterviewInfoModel> List_Source
        {
            get { return list_Source; }
            set { list_Source = value; }
        }

        /// <summary>
        /// 邮件类型
        /// </summary>
        public EnumZpProcessState Type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// 邮件模板
        /// </summary>
        public EmaiTplModel EmaiTplModel
        {
            get { return emaiTplModel; }
            set { emaiTplModel = value; }
        }

        private EnumEmail.EnumSendType emailType = EnumEmail.EnumSendType.Pass;
        private string inboxId;//邮件ID
        /// <summary>
        /// 当前页面选择的邮箱
        /// </summary>
        private int currentEmailId;
        private string currentName;//'选择面试官
        private string currentEmail;//当前面试官邮箱
        private string _rid;//简历Id
        private List<EVLAVAN.HR.Main.Model.InterviewInfoModel> list_Source;//发给的数据源
        /// <summary>
        /// 当前简历状态
        /// </summary>
        private EVLAVAN.HR.Common.Enums.EnumZpProcessState _type = EVLAVAN.HR.Common.Enums.EnumZpProcessState.being;
        private EmaiTplModel emaiTplModel;//邮件模板
        Knote.Widgets.NewKEditor uEdit;
        DSkinToolStripDropDown dropEmail = null;
        DSkinToolStripDropDown writeDropEmail = null;//模板收件人
        EVLAVAN.HR.Main.usContrl.Common.ucMailDropDownList_new _ucMailDropDownList = null;
        public EVLAVAN.HR.Main.usContrl.RecruitManagement.ucMailDropDownList _writeMailDropDownList = null;
        private EVLAVAN.HR.Main.Common.ConcactOpt concactOpt = new EVLAVAN.HR.Main.Common.ConcactOpt();
        private EVLAVAN.HR.BLL.EmailBLL emailBll = new EmailBLL();//邮件BLL

        private EVLAVAN.HR.Main.Common.ResumeSendEmail resumeSendEmail = new Common.ResumeSendEmail();

        private List<EVLAVAN.HR.Main.Model.CollaboratorModel> concactList = new List<EVLAVAN.HR.Main.Model.CollaboratorModel>();
        /// <summary>
        /// 邮件模板列表
        /// </summary>
        public List<EVLAVAN.HR.Main.Model.EmaiTplModel> list_EmaiTplModel;

        /// <summary>
        /// 邮件关键词
        /// </summary>
        public List<EVLAVAN.HR.Main.Model.EmailCompany> list_EmailCompany;
        /// <summary>
        /// 当前选择的模板
        /// </summary>
        public EVLAVAN.HR.Main.Model.EmaiTplModel SelectEmaiTplModel { get; set; }
        public FrmWriteEmailByTpl()
        {
            InitializeComponent();
            // 创建Edit控件
            CreatEdit();

            writeDropEmail = new DSkinToolStripDropDown();
            _writeMailDropDownList = new usContrl.RecruitManagement.ucMailDropDownList();
            UserControl control = new UserControl();
            control.Size = _writeMailDropDownList.Size;
            control.MinimumSize = control.Size;
            control.MaximumSize = control.Size;
            control.BorderStyle = BorderStyle.None;
            control.BackColor = Color.Transparent;
            control.Controls.Add(_writeMailDropDownList);
            ToolStripControlHost host = new ToolStripControlHost(control);
            host.Margin = writeDropEmail.Padding = writeDropEmail.Margin = host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            writeDropEmail.MinimumSize = control.Size;
            writeDropEmail.AutoClose = false;
            writeDropEmail.BackColor = Color.Transparent;
            writeDropEmail.BorderColor = Color.Transparent;
            writeDropEmail.Size = control.Size;
            writeDropEmail.DropShadowEnabled = false;
            writeDropEmail.BorderColor = Color.Transparent;
            writeDropEmail.Items.Add(host);
            _writeMailDropDownList.SelectChange += ucWriteMailDropDownList_SelectChange;

            //模板增加收件人下拉框
            dropEmail = new DSkinToolStripDropDown();
            _ucMailDropDownList = new usContrl.Common.ucMailDropDownList_new();
            control = new UserControl();
            control.Size = _ucMailDropDownList.Size;
            control.MinimumSize = control.Size;
            control.MaximumSize = control.Size;
            control.BorderStyle = BorderStyle.None;
            control.BackColor = Color.Transparent;
            control.Controls.Add(_ucMailDropDownList);
            host = new ToolStripControlHost(control);
            host.Margin = dropEmail.Padding = dropEmail.Margin = host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            dropEmail.MinimumSize = control.Size;
            dropEmail.AutoClose = false;
            dropEmail.BackColor = Color.Transparent;
            dropEmail.BorderColor = Color.Transparent;
            dropEmail.Size = control.Size;
            dropEmail.DropShadowEnabled = false;
            dropEmail.BorderColor = Color.Transparent;
            dropEmail.Items.Add(host);
            _ucMailDropDownList.SelectChange += ucMailDropDownList_SelectChange;
            _ucMailDropDownList.ClearRecentContacts += new usContrl.Common.ucMailDropDownList_new.ClearRecentContactsEventHandler(ClearRecentContacts);

        }

        private void FrmWriteEmail_Load(object sender, EventArgs e)
        {
            try
            {
                if (DesignMode)
                {
                    return;
                }
                switch (emailType)
                {
                    case EnumEmail.EnumSendType.Pass:
                        this.Text = "邀请录用邮件";
                        break;
                    case EnumEmail.EnumSendType.Arrange:
                        this.Text = "笔试/面试邮件";
                        break;
                    case EnumEmail.EnumSendType.Refuse:
                        this.Text = "婉拒面试邮件";//拒絕面試結果
                        break;
                    case EnumEmail.EnumSendType.Turn:
                        this.Text = "转岗邮件";
                        break;
                    default:
                        this.Text = "发送邮件";
                        break;
                }
                ddl_SendEmail.SelectChange += (obj, ee) =>
                {
                    if (ee.SelectObj == null)
                    {
                        PromptInfo("请选择发送邮箱", true);
                    }
                    else
                    {
                        PromptInfo("", false);
                    }
                };
                ddl_SendEmail.SelectBefore += (obj, ee) =>
                {
                    if (ee.SelectObj != null)
                    {
                        EVLAVAN.HR.Model.MUserEmail selectEmail = ee.SelectObj as EVLAVAN.HR.Model.MUserEmail;
                        /* 如果绑定邮箱没有登陆 则显示绑定
                         */
                        if (selectEmail.is_auto && !selectEmail.is_active)
                        {
                            EVLAVAN.HR.Main.Forms.RecruitManagement.FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
                            frmBindEmail.UserEmail = selectEmail;
                            if (frmBindEmail.ShowDialog(this) != DialogResult.OK)
                            {
                                ee.IsContinue = false;
                            }
                            frmBindEmail.Dispose();
                        }
                    }
                };
                ReSendEmial();
                BindContactData();
                ucEmailAttachAdd_my.BindAttachList();
                GetResumeInfo(Rid);

                txt_copyTo.AddSelectClick += Receiver_AddSelect;
                txt_copyTo.KeyUp += Receiver_KeyUp;
                txt_copyTo.TextChange += Receiver_TextChange;
                ucTextBoxLable_title.GotFocus += (obj, ee) =>
                {
                    SetBorder(true);
                };
                ucTextBoxLable_title.LostFocus += (obj, ee) =>
                {
                    SetBorder(false);
                };
                concactOpt.SelectItemChange += ucWriteMailDropDownList_SelectChange;
            }
            catch (Exception ex)
            {
                WebApi.Log(ex.ToString());
            }
        }

        /// <summary>
        /// 设置边框的状态
        /// </summary>
        /// <param name="isEnterShowBorder"></param>
        private void SetBorder(bool isEnterShowBorder)
        {
            if (isEnterShowBorder)
            {
                ucTextBoxLable_title.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#4C89FB");
            }
            else
            {
                ucTextBoxLable_title.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#d9d9d9");
            }
        }

        /// <summary>
        /// 获取简历内容
        /// </summary>
        /// <param name="rid"></param>
        private void GetResumeInfo(string rid)
        {
            SetIsLoading(true);
            try
            {
                Task task = new Task(() =>
                {
                    try
                    {
                        JObject jb = WebApi.GetMailTemp(rid);
                        if (jb["err"] != null && jb["err"].Value<bool>() && jb["data"].Count() > 0)
                        {
                            list_Source = EVLAVAN.HR.Common.Config.JSONStringToList<InterviewInfoModel>(jb["data"]["product"].ToString());
                            if (list_Source == null || list_Source.Count == 0)
                            {
                                ShowWarn("简历已被删除，不能进行交互！", true);
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    this.Close();
                                }));
                                return;
                            }
                            ///  赋值repid
                            foreach (var item in list_Source)
                            {
                                /// 判断是否yyyy-MM-dd HH:mm:ss 格式
                                DateTime time = new DateTime();
                                if (DateTime.TryParse(item.dateline, out time))
                                {
                                    item.dateline = time.ToString("yyyy年MM月dd日");
                                }
                                else
                                {
                                    long timeTick = 0;
                                    if (long.TryParse(item.dateline, out timeTick))
                                    {
                                        item.dateline = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(item.dateline).ToString("yyyy年MM月dd日");
                                    }
                                    else
                                    {
                                        item.dateline = string.Empty;
                                    }
                                }
                            }
                            this.list_Source = this.list_Source.Where(j => !string.IsNullOrEmpty(j.email)).ToList();
                            if (this.list_Source.Count == 0)
                            {
                                ShowWarn("简历中无邮箱，不能进行邮件操作！", true);
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    this.Close();
                                }));
                                return;
                            }
                            list_EmaiTplModel = EVLAVAN.HR.Common.Config.JSONStringToList<EVLAVAN.HR.Main.Model.EmaiTplModel>(jb["data"]["templet"].ToString());
                            list_EmailCompany = EVLAVAN.HR.Common.Config.JSONStringToList<EmailCompany>(jb["data"]["company"].ToString());
                            BinducMailTemplateDropDown(this._type);
                            this.BeginInvoke(new MethodInvoker(delegate
                            {
                                SetIsLoading(false);
                            }));
                        }
                        else
                        {
                            this.BeginInvoke(new MethodInvoker(delegate
                            {
                                SetLoadingError("页面加载失败，请关闭后重试");
                            }));
                        }
                    }
                    catch (Exception)
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            SetLoadingError("页面加载失败，请关闭后重试");
                        }));
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("加载数据出错" + ex.ToString());
            }
        }

        /// <summary>
        /// 初始化 下拉框
        /// </summary>
        public void BinducMailTemplateDropDown(EVLAVAN.HR.Common.Enums.EnumZpProcessState type)
        {
            if (list_EmaiTplModel != null && list_EmaiTplModel.Count > 0)
            {
                if (type > 0)
                {
                    list_EmaiTplModel = list_EmaiTplModel.FindAll(k => k.type == (int)type).OrderBy(k => k.uid).ThenBy(k => k.id).ToList();
                }
                this.Invoke(new MethodInvoker(delegate
                {
                    smddl_EmailTpl.DataSource = list_EmaiTplModel;
                }));
            }
        }
        /// <summary>
        /// 清理最近联系人
        /// </summary>
        private void ClearRecentContacts()
        {
            emailBll.DeleteRecentContacts(UserToken.UserId);
        }
        /// <summary>
        /// 选择菜单复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                string tag = dropEmail.Tag != null ? dropEmail.Tag.ToString() : "0";
                EnumEmail.EnumReciverType type = (EnumEmail.EnumReciverType)int.Parse(tag);
                switch (type)
                {
                    case EnumEmail.EnumReciverType.copy:
                        txt_copyTo.InsertLable(cb, "", true);
                        break;

                }
            }
        }
        /// <summary>
        /// 选择菜单复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucWriteMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                string tag = writeDropEmail.Tag != null ? writeDropEmail.Tag.ToString() : "0";
                EnumEmail.EnumReciverType type = (EnumEmail.EnumReciverType)int.Parse(tag);
                switch (type)
                {
                    case EnumEmail.EnumReciverType.copy:
                        txt_copyTo.InsertLable(cb, "", true);
                        break;
                }
                writeDropEmail.Close();
            }


        }

        /// <summary>
        /// 绑定邮箱数据
        /// </summary>
        private void BindContactData()
        {
            try
            {
                List<MailTreeNode> list = new List<MailTreeNode>();
                list.Add(new MailTreeNode
                {
                    id = "0",
                    name = "最近联系人",
                    pid = "z0",
                    type = 0,
                    isOpertation = false
                });
                list.Add(new MailTreeNode
                {
                    id = "1",
                    name = "联系人",
                    pid = "z0",
                    type = 1,
                    isOpertation = true
                });
                List<CollaboratorModel> CollaboratorList = Common.CollaboratorManage.GetInstance().Query("");
                List<ContactsModel> contactList = ContactsManage.GetInstance().Query();
                List<CollaboratorModel> recentContacts = new List<CollaboratorModel>();
                List<e_recent_contacts> lastContact = emailBll.QueryRecentContacts(UserToken.UserId);
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    if (CollaboratorList != null && CollaboratorList.Count > 0)
                    {
                        foreach (var item in CollaboratorList)
                        {
                            list.Add(new MailTreeNode
                            {
                                id = item.id.ToString(),
                                name = item.name,
                                mail = item.mail,
                                pid = "0",
                                type = 0,
                                isOpertation = false
                            });
                            concactList.Add(item);
                        }
                    }
                    if (contactList != null && contactList.Count > 0)
                    {
                        foreach (var item in contactList)
                        {
                            list.Add(new MailTreeNode
                            {
                                id = item.id.ToString(),
                                name = item.name,
                                mail = item.email,
                                pid = "1",
                                type = 1,
                                isOpertation = false
                            });
                            concactList.Add(new CollaboratorModel()
                            {
                                name = item.name,
                                mail = item.email
                            });
                        }
                    }
                    if (lastContact != null && lastContact.Count > 0)
                    {
                        foreach (var item in lastContact)
                        {
                            recentContacts.Add(new CollaboratorModel()
                            {
                                name =item.name,
                                mail =item.email
                            });
                        }
                    }
                    _ucMailDropDownList.List = list;
                    _ucMailDropDownList.LastContact = recentContacts;
                    _ucMailDropDownList.BindData(list);
                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("初始化收件人，初始化失败" + ex.ToString());
            }
        }

        /// <summary>
        /// 弹出收件人邮件
        /// </summary>
        void Receiver_TextChange(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("收件人输入状态变化事件出错" + ex.ToString());
            }
        }
        /// <summary>
        /// 收件人弹出框输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Receiver_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DuiTextBox _tbx = (DuiTextBox)sender;
                if (string.IsNullOrEmpty(_tbx.Text))
                {
                    return;
                }
                EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable txtLable = _tbx.Parent.Parent.Parent.Parent.Parent as EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable;

                //开始查询
                string search = _tbx.Text;
                List<CollaboratorModel> userList = new List<CollaboratorModel>();
                if (concactList != null && concactList.Count > 0)
                {
                    foreach (CollaboratorModel item in concactList)
                    {
                        //模糊匹配
                        if ((item.name.Contains(search) || item.mail.Contains(search)) && !userList.Any(p => p.name == item.name && p.mail == item.mail))
                        {
                            userList.Add(item);
                        }
                    }
                }
                _writeMailDropDownList.List_DataSouce = userList;
                _writeMailDropDownList.BindData(userList);


                if (userList != null && userList.Count > 0)
                {
                    if (!writeDropEmail.Visible)
                    {
                        writeDropEmail.Tag = txtLable.Tag;
                        int y = GetDropEmailY(txtLable);
                        writeDropEmail.Show(txtLable, new Point(txtLable.Location.X - 90, y));
                    }
                }
                else
                {
                    writeDropEmail.Close();
                    concactOpt.itemIndex = -1;
                }

                concactOpt.txt_email = _tbx;
                concactOpt.userList = userList;
                concactOpt._ucMailDropDownList = _writeMailDropDownList;
                concactOpt.txt_email_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                WebApi.Log("收件人初始化查询数据库出错" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取配置Y的位置
        /// </summary>
        /// <param name="txt_la"></param>
        /// <returns></returns>
        private int GetDropEmailY(EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable txt_la)
        {
            int y = txt_la.Location.Y;
            switch (txt_la.Tag.ToString())
            {
                case "0":
                    y = this.pnl_recipient.Height == 62 ? txt_la.Location.Y : txt_la.Location.Y + 26;//因为没有DropIcon 所以去掉26

                    break;
                case "2":
                    y = this.pnl_copyTo.Height > 38 ? txt_la.Location.Y + txt_la.Height - 2 + 26 : txt_la.Location.Y + txt_la.Height - 2;//因为没有DropIcon 所以去掉26
                    break;
                case "3":
                    y = this.pnl_copyTo.Height > 38 ? txt_la.Location.Y + txt_la.Height - 1 + 26 : txt_la.Location.Y + txt_la.Height - 1;//因为没有DropIcon 所以去掉26
                    break;
                default:
                    break;
            }
            return y - 5;
        }
        /// <summary>
        /// 收件人弹出最近联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Receiver_AddSelect(object sender, EventArgs e)
        {
            DuiButton button = (DuiButton)sender;
            if (button != null)
            {
                DSkin.Controls.DSkinFlowLayoutPanel _ucMailLable = (DSkin.Controls.DSkinFlowLayoutPanel)button.Parent.InnerDuiControl.Parent;
                EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable txtLable = _ucMailLable.Parent.Parent as EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable;
                if (txtLable != null)
                {
                    if (!dropEmail.Visible)
                    {
                        int y = GetDropEmailY(txtLable);
                        dropEmail.Tag = txtLable.Tag.ToString();
                        dropEmail.Show(txtLable, new Point(txtLable.Width - _ucMailDropDownList.Width, y));
                    }
                }
            }
        }

        /// <summary>
        /// 初始化编辑器区域
        /// </summary>
        private void CreatEdit()
        {
            uEdit = new Knote.Widgets.NewKEditor();
            uEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            uEdit.BackColor = System.Drawing.Color.Transparent;
            uEdit.ImeMode = System.Windows.Forms.ImeMode.Inherit;
            uEdit.Location = new System.Drawing.Point(-1, 0);
            uEdit.Name = "uEdit";
            uEdit.Size = new System.Drawing.Size(pnl_content.Width + 2, pnl_content.Height + 1);
            pnl_content.Controls.Add(uEdit);
        }

        /// <summary>
        /// 窗体关闭 释放编辑器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditCompanyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            uEdit.Dispose();
        }

        /// <summary>
        /// 绑定发件人
        /// </summary>
        private void ReSendEmial()
        {
            List<MUserEmail> userEmialList = BUserEmail.GetInstance().Query();
            BindSendEmialDropDown(userEmialList);
        }

        /// <summary>
        /// 绑定发件人下拉框
        /// </summary>
        private void BindSendEmialDropDown(List<MUserEmail> list)
        {
            ddl_SendEmail.DataMember = "MailAddress";
            ddl_SendEmail.DataSource = list;
            if (list != null && list.Count > 0)
            {
                if (currentEmailId > 0)
                {
                    //设置选中项
                    ddl_SendEmail.SetSelectItemByField<MUserEmail>("id", currentEmailId, true);
                }
                else
                {
                    int defaultId = EmailManage.GetInstance().GetDefaultEmailId();
                    if (defaultId > 0)
                    {
                        ddl_SendEmail.SetSelectItemByField<MUserEmail>("id", defaultId, true);
                    }
                    else
                    {
                        ddl_SendEmail.SetSelectItemByField<MUserEmail>("is_default", false, true);
                    }
                }
            }
        }

        /// <summary>
        /// 增加邮箱
        /// </summary>
        private void ucSendEmailDropDown_my_AddEmailClick()
        {
            try
            {
                EVLAVAN.HR.Main.Forms.RecruitManagement.FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
                if (frmBindEmail.ShowDialog(this) == DialogResult.OK)
                {
                    ReSendEmial();
                    EmailManage.GetInstance().AddEmailTreeNode(frmBindEmail.UserEmail);
                }
                frmBindEmail.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("增加邮箱报错" + ex.ToString());
            }
        }

        /// <summary>
        /// 抄送点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_copyto_Click(object sender, EventArgs e)
        {
            SetCopyToValue(false);
        }

        /// <summary>
        /// 设置抄送功能
        /// </summary>
        /// <param name="isFirstLoad">是否第一次状态</param>
        private void SetCopyToValue(bool isFirstLoad)
        {

        }

        /// <summary>
        /// 密送点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_secretSend_Click(object sender, EventArgs e)
        {
            SetSecretSendValue(false);
        }


        /// <summary>
        /// 设置密送功能
        /// </summary>
        /// <param name="isFirstLoad"></param>
        private void SetSecretSendValue(bool isFirstLoad)
        {
        }
        /// <summary>
        /// 取消按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                PromptInfo("", false);

                if (string.IsNullOrEmpty(ucTextBoxLable_title.GetText().Trim()))
                {
                    PromptInfo("请填写邮件标题", true);
                    return;
                }
                if (string.IsNullOrEmpty(uEdit.GetHtmlContent()))
                {
                    PromptInfo("请填写邮件内容", true);
                    return;
                }
                if (ddl_SendEmail.SelectObj == null)
                {
                    PromptInfo("请选择发送邮箱", true);
                    return;
                }
                btn_send.Enabled = false;
                btn_send.Text = "正在发送..";
                EVLAVAN.HR.Model.MUserEmail email = this.ddl_SendEmail.GetSelectObj<EVLAVAN.HR.Model.MUserEmail>();

                string EmailTplText = string.Empty;
                EVLAVAN.HR.Main.Model.EmaiTplModel emaiTplModel = smddl_EmailTpl.GetSelectObj<EVLAVAN.HR.Main.Model.EmaiTplModel>();
                if (emaiTplModel != null)
                {
                    EmailTplText = emaiTplModel.name;
                }
                Task task = new Task(new Action(delegate
               {
                   try
                   {
                       if (!EmailManage.GetInstance().AuthTestMail(email, false))
                       {
                           this.Invoke(new MethodInvoker(delegate
                           {
                               PromptInfo("请选择发送邮箱", true);
                               ddl_SendEmail.SetSelectItem(0, true);
                               FrmMessageBox messageBox = new FrmMessageBox("邮箱身份验证异常，请重新绑定后再发送", MessageBoxButtons.OK, "操作提示", "确定", ">>", MessageBoxIcon.Asterisk);
                               messageBox.ShowDialog(this);
                               messageBox.Dispose();
                           }));
                           return;
                       }
                       e_email_data emailData = GetEmailData(3);
                       int emailId = email.id;
                       string title = Common.EamilDemoManage.ConvertToNoLable(ucTextBoxLable_title.GetText(), null);
                       string content = Common.EamilDemoManage.ConvertToNoLable(uEdit.GetHtmlContent(), null);
                       emaiTplModel = new EmaiTplModel()
                       {
                           outbox_id = emailData.email_id.ToString(),
                           title = title,
                           content = content,
                           type = (int)_type,
                           cc = emailData.cc,
                           bcc = emailData.bcc
                       };
                       EVLAVAN.HR.Main.Common.ResumeSendEmail sendEmail = new Common.ResumeSendEmail();
                       sendEmail.EnumZpProcessState = _type;
                       sendEmail.SendInterviewOutEmail(List_Source, emaiTplModel, ucEmailAttachAdd_my.List_attach);
                       EmailManage.GetInstance().SendMail(emailId);

                       if (this.list_Source != null && this.list_Source.Count > 0 && this.list_Source.Count(k => k.id > 0) > 0)
                       {
                           string ids = "";
                           JObject js = WebApi.SetResumeOperateLog(string.Join(ids, this.list_Source.Where(k => k.id > 0).Select(k => k.id).ToList()), 1, EmailTplText);
                           if (!js["err"].Value<bool>())
                           {
                               WebApi.Log("记录操作简历日志出错" + string.Join(string.Empty, this.list_Source.Where(k => k.id > 0).Select(k => k.id).ToList()));
                           }
                       }
                       this.ShowSuccess("发送完成！", true);
                       this.Invoke(new MethodInvoker(delegate
                        {
                            this.DialogResult = DialogResult.OK;
                        }));
                   }
                   catch (Exception ex)
                   {
                       WebApi.Log("发送邮件出错" + ex.ToString());
                       this.ShowWarn("发送邮件出错", false);
                   }
                   finally
                   {
                       this.Invoke(new MethodInvoker(delegate
                        {
                            btn_send.Enabled = true;
                            btn_send.Text = "发送";
                        }));

                   }
               }));
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("邮件发送按钮点击出错" + ex.ToString());
            }
        }

        /// <summary>
        /// 增加最近联系人数据
        /// </summary>
        private void AddRecentContacts()
        {
            List<CollaboratorModel> list = txt_copyTo.GetText();
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    emailBll.AddRecentContacts(new e_recent_contacts()
                    {
                        uid = UserToken.UserId,
                        name = item.name,
                        email = item.mail,
                        add_time = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now)
                    });
                }
            }
        }


        /// <summary>
        /// 获取数据 实体
        /// </summary>
        private e_email_data GetEmailData(int client_inbox)
        {
            int email_id = 0;
            e_email_data data = new e_email_data();
            if (ddl_SendEmail.SelectObj != null)
            {
                EVLAVAN.HR.Model.MUserEmail email = this.ddl_SendEmail.GetSelectObj<EVLAVAN.HR.Model.MUserEmail>();
                data.email_id = email.id;
                email_id = email.id;
                data.from_email = email.Name;
            }
            data.server_id = "";
            data.inbox_id = inboxId;
            data.cc = txt_copyTo.GetEmailString();
            data.subject = ucTextBoxLable_title.GetText();
            data.content = uEdit.GetHtmlContent();
            data.encode = Encoding.UTF8.HeaderName;
            data.client_inbox = client_inbox;
            EVLAVAN.HR.Model.MUserEmail userEmail = EVLAVAN.HR.BLL.BUserEmail.GetInstance().Query(email_id);
            if (userEmail != null)
            {
                data.agreement = (int)userEmail.server_type;
                data.display_name = userEmail.DisplayName;
            }
            data.create_time = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now);
            data.date = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now);
            data.is_read = 1;
            data.send_flag = 0;
            data.client_label = "";
            data.send_error = "";
            data.uid = UserToken.UserId;
            return data;
        }

        /// <summary>
        /// 信息提示
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="isShow">是否显示</param>
        private void PromptInfo(string msg, bool isShow)
        {
            lb_msg.Text = msg;
            lb_msg.Visible = isShow;
        }
        /// <summary>
        /// 消息循环 处理鼠标按下其它位置弹出框隐藏
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            Common.CommonOpt.WndProc(m, dropEmail);
            Common.CommonOpt.WndProc(m, writeDropEmail);
        }

        /// <summary>
        /// 窗口关闭中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmWriteEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region 多附件上传

        /// <summary>
        /// 更新附件列表
        /// </summary>
        /// <param name="attach_id"></param>
        private void RepalceAttachs(string attach_id, int email_id)
        {
            emailBll.ReplaceEmailAttchs(ucEmailAttachAdd_my.List_attach, email_id, UserToken.UserId, attach_id);
        }

        #endregion

        #region 界面大小改变事件

        /// <summary>
        /// 大小改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_receiver_SizeChanged(object sender, EventArgs e)
        {
            EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable txt = sender as EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable;
            if (txt != null)
            {
                DSkinPanel _pnl = txt.Parent as DSkinPanel;
                string tag = _pnl.Tag.ToString();
                switch ((EnumEmail.EnumReciverType)int.Parse(tag))
                {
                    case EnumEmail.EnumReciverType.send:
                        if (txt.Height > 26)
                        {
                            _pnl.Height += 26;
                        }
                        else
                        {
                            _pnl.Height = 62;
                        }
                        break;
                    case EnumEmail.EnumReciverType.copy:
                        if (txt.Height > 26)
                        {
                            _pnl.Height += 26;
                        }
                        else
                        {
                            _pnl.Height = 38;
                        }
                        break;
                    case EnumEmail.EnumReciverType.secretCopy:
                        if (txt.Height > 26)
                        {
                            _pnl.Height += 26;
                        }
                        else
                        {
                            _pnl.Height = 38;
                        }
                        break;
                    default:
                        break;
                }
            }
            SetPnl_topHeight();
        }

        /// <summary>
        /// 设置上上面板高度
        /// </summary>
        private void SetPnl_topHeight()
        {
            int height = 0;
            height = pnl_recipient.Height;
            if (pnl_copyTo.Visible)
            {
                height += pnl_copyTo.Height;
            }
            height += pnl_theme.Height;

            pnl_top.Height = height; ;
        }

        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_copyto_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                lb.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            }
        }
        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_copyto_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                lb.ForeColor = ColorTranslator.FromHtml("#808080");
            }
        }

        #endregion

        #region 加载状态处理方法

        /// <summary>
        /// 设置页面加载状态
        /// </summary>
        /// <param name="isloading"></param>
        public void SetIsLoading(bool isloading)
        {
            if (isloading)
            {
                pnl_loading.BringToFront();
            }
            pnl_loading.Visible = isloading;
        }

        /// <summary>
        /// 设置加载失败状态
        /// </summary>
        /// <param name="msg"></param>
        public void SetLoadingError(string msg = "页面加载失败，请关闭后重试")
        {
            lb_loading.Visible = true;
            pic_loading.Visible = false;
            lb_loading.Text = msg;
        }

        /// <summary>
        /// 获取公司详情HTML
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        private string GetCompanyInforHtml(EmailCompany company)
        {
            StringBuilder strb_html = new StringBuilder();
            strb_html.Append("<div based_at=\"#\" class=\"editor_component\" style=\"width: 720px; background-color: rgb(255, 255, 255);");
            strb_html.Append("position: relative; word-wrap: break-word; font-size: 14px; border: 1px solid #BFBFBF; box-shadow: 0px 0px 8px #BFBFBF; \">");
            strb_html.Append("<div class=\"ue_c_title\" style=\"height: 42px; background-color: #117ED0;box-shadow: inset 0px -4px 2px #0A68B4; text-align: center;\">");
            strb_html.Append(" <div valign=\"middle\" style=\"height: 42px; display: table-cell;color: rgb(255, 237, 169);font-weight: bold;font-size: 24px;\">公司简介</div>");
            strb_html.Append("</div><div class=\"ue_c_content\" style=\"background:url(../common/image/company/bg.jpg) center; padding: 27px 25px 15px 25px; border-radius: 10px; background-position: top;\">");
            string linkMan = string.Format("<document selectable=\"0\" label=\"公司简介-联系人\">{0}</document>", company.contacts);
            string linkTel = string.Format("<document selectable=\"0\" label=\"公司简介-电话分机\">{0}</document>", company.tel);
            string companyName = string.Format("<document selectable=\"0\" label=\"公司简介-公司名称\">{0}</document>", company.name);
            string linkAdd = string.Format("<document selectable=\"0\" label=\"公司简介-公司地址\">{0}</document>", StaticData.GetCity(company.province.ToString()) + StaticData.GetCity(company.city.ToString()) + StaticData.GetCity(company.area.ToString()) + company.addr);
            string companyDesc = string.Format("<div class=\"ue-document-text-layer\" selectable=\"0\" label=\"公司简介-公司介绍\">{0}</div>", company.introduce);
            return string.Format(strb_html.ToString(), linkMan, linkTel, companyName, linkAdd, companyDesc);
        }

        /// <summary>
        /// 设置编辑器
        /// </summary>
        /// <param name="item"></param>
        private void SetkEditor(EmaiTplModel item)
        {
            uEdit.BringToFront();
            string content = item.content;
            EmaiTplModel m = ReplaceCompany(ucTextBoxLable_title.GetText(), content);
            string companyName = m.company;
            ucTextBoxLable_title.SetValue(m.title, list_EmailCompany);
            uEdit.Html = Common.EamilDemoManage.ConvertToLable(m.content, list_EmailCompany, true);
        }

        /// <summary>
        /// 替换标签
        /// </summary>
        /// <param name="title"></param>
        /// <param name="html"></param>
        /// <returns></returns>
        private EmaiTplModel ReplaceCompany(string title, string html)
        {
            EmaiTplModel reModel = new EmaiTplModel();
            string val = "{公司名称}";
            if (list_EmailCompany != null && list_EmailCompany.Count > 0)
            {
                for (int i = 0; i < list_EmailCompany.Count; i++)
                {
                    EmailCompany item = list_EmailCompany[i];
                    string _oldText = string.Format("{{{0}}}", item.id);
                    if (html.Contains(_oldText))
                    {
                        html = html.Replace(_oldText, this.GetCompanyInforHtml(item));
                        val = _oldText.Replace(_oldText, item.name);
                    }
                    if (title.Contains(_oldText))
                    {
                        title = title.Replace(_oldText, item.name);
                    }
                }
            }
            reModel.title = title;
            reModel.content = html;
            reModel.company = !string.IsNullOrEmpty(val) ? val : "{公司名称}";
            return reModel;
        }
        #endregion

        /// <summary>
        /// 增加模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void smddl_EmailTpl_ClickButton(object sender, EventArgs e)
        {
            try
            {
                EVLAVAN.HR.Main.Forms.RecruitManagement.FrmAddOrEditTempl_new frmAddOrEditEmailTepl = new RecruitManagement.FrmAddOrEditTempl_new();
                frmAddOrEditEmailTepl.Type = (int)this._type;
                frmAddOrEditEmailTepl.VariableCompanyList = list_EmailCompany;
                if (frmAddOrEditEmailTepl.ShowDialog(this) == DialogResult.OK)
                {
                    if (this.list_EmaiTplModel == null)
                    {
                        this.list_EmaiTplModel = new List<EmaiTplModel>();
                    }
                    if (frmAddOrEditEmailTepl.OldEmailTpl != null)
                    {
                        this.list_EmaiTplModel.Add(frmAddOrEditEmailTepl.OldEmailTpl);
                        BinducMailTemplateDropDown(_type);
                        this.smddl_EmailTpl.SetSelectItem(frmAddOrEditEmailTepl.OldEmailTpl, true);
                    }
                }
                frmAddOrEditEmailTepl.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("新增邮件模板报错" + ex.ToString());
            }
        }
        /// <summary>
        /// 选择模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void smddl_EmailTpl_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            EmaiTplModel emailTplModel = e.SelectObj as EmaiTplModel;
            if (emailTplModel != null)
            {
                if (!emailTplModel.IsLoadDetail)
                {
                    this.SetIsLoading(true);
                    //读取数据
                    Task.Factory.StartNew(() =>
                    {

                        try
                        {
                            JObject json = WebApi.GetEmailTempByIds(emailTplModel.id);
                            if (json["err"].Value<bool>())
                            {

                                List<EmaiTplModel> list = json["data"].ToObject(typeof(List<EmaiTplModel>)) as List<EmaiTplModel>;
                                if (list != null && list.Count > 0)
                                {
                                    this._type = Enum.IsDefined(typeof(EnumZpProcessState), emailTplModel.type) ? (EnumZpProcessState)emailTplModel.type : EnumZpProcessState.being;
                                    emailTplModel.content = list[0].content;
                                    emailTplModel.gid = list[0].gid;
                                    emailTplModel.is_default = list[0].is_default;
                                    emailTplModel.name = list[0].name;
                                    emailTplModel.title = list[0].title;
                                    emailTplModel.type = list[0].type;
                                    emailTplModel.uid = list[0].uid;
                                    emailTplModel.IsLoadDetail = true;
                                    this.BeginInvoke(new MethodInvoker(delegate
                                    {
                                        this.ucTextBoxLable_title.SetValue(emailTplModel.title, list_EmailCompany);
                                        this.SetkEditor(emailTplModel);
                                    }));
                                }
                            }
                            else
                            {
                                this.ShowWarn(json["msg"].Value<string>(), false);
                            }
                        }
                        catch (Exception)
                        {
                            this.ShowWarn("请求数据报错！", false);
                        }
                        finally
                        {
                            this.BeginInvoke(new MethodInvoker(delegate
                            {
                                this.SetIsLoading(false);
                            }));
                        }

                    });
                }
                else
                {
                    this._type = Enum.IsDefined(typeof(EnumZpProcessState), emailTplModel.type) ? (EnumZpProcessState)emailTplModel.type : EnumZpProcessState.being;
                    this.ucTextBoxLable_title.SetValue(emailTplModel.title, list_EmailCompany);
                    this.SetkEditor(emailTplModel);
                }
            }
            SelectEmaiTplModel = emailTplModel;
        }

        /// <summary>
        /// 预览点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            List<InterviewInfoModel> list = new List<InterviewInfoModel>();
            list.AddRange(list_Source);
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    DateTime time = new DateTime();
                    if (DateTime.TryParse(item.dateline, out time))
                    {
                        item.dateline = time.ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        item.dateline = string.Empty;
                    }

                }
            }
            EmaiTplModel emailModel = new EmaiTplModel();
            string title = Common.EamilDemoManage.ConvertToNoLable(ucTextBoxLable_title.GetText(), list_EmailCompany);
            string content = Common.EamilDemoManage.ConvertToNoLable(uEdit.GetHtmlContent(), list_EmailCompany);
            if (content == string.Empty)
            {
                FrmMessageBox frmMsgBox = new FrmMessageBox("请填写邮件内容！", MessageBoxButtons.OK, "操作提示", "确定", "取消", MessageBoxIcon.Exclamation);
                frmMsgBox.ShowDialog(this);
                frmMsgBox.Dispose();
                return;
            }
            FrmEmailView frmEmailView = new FrmEmailView();
            frmEmailView.IsCheckInterviewer = false;
            frmEmailView.EmailTitle = title;
            frmEmailView.EmailContent = content;
            frmEmailView.Company = string.Empty;//公司名称
            frmEmailView.ListInterviewInfoModel = list;
            frmEmailView.EnumZpProcessState = _type;
            frmEmailView.List_attach = ucEmailAttachAdd_my.List_attach;
            frmEmailView.ShowDialog(this);
            frmEmailView.Dispose();
        }
    }
}
