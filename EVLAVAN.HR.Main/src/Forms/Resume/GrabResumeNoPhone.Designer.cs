using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class GrabResumeNoPhone
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DSkin.DirectUI.DuiLabel duiLabel_UpdateUser;
        private DSkin.DirectUI.DuiLabel duiLabel_Position;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine6;
        private DSkin.DirectUI.DuiLabel duiLabel_FullName;
        private DSkin.DirectUI.DuiLabel duiLabel_ID;
		private DSkin.DirectUI.DuiLabel dui_btn_select;
		private DSkin.DirectUI.DuiLabel lb_Company;
		private DSkin.DirectUI.DuiPictureBox pic_PartingLine2;
		private ResumeGrabQueueInfo _rowData;


		/// <summary>
		/// 初始化组件
		/// </summary>
		private void InitContrl()
		{
			//
			// duiLabel_Position
			//

			this.duiLabel_Position = new DSkin.DirectUI.DuiLabel();
			this.duiLabel_Position.AutoEllipsis = true;
			this.duiLabel_Position.Borders.AllWidth = 0;
			this.duiLabel_Position.Borders.BottomWidth = 0;
			this.duiLabel_Position.Borders.LeftWidth = 0;
			this.duiLabel_Position.Borders.RightWidth = 0;
			this.duiLabel_Position.Borders.TopWidth = 0;
			this.duiLabel_Position.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.duiLabel_Position.IsMoveParentPaint = false;
			this.duiLabel_Position.Location = new System.Drawing.Point(93, 21);
			this.duiLabel_Position.Name = "duiLabel_Position";
			this.duiLabel_Position.Size = new System.Drawing.Size(130, 18);
			this.duiLabel_Position.Text = "宝马总代理";
			this.duiLabel_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.duiLabel_Position.ToolTip = "护士证";
			//
			// duiLabel_FullName
			//
			this.duiLabel_FullName = new DSkin.DirectUI.DuiLabel();
			this.duiLabel_FullName.AutoSize = false;
			this.duiLabel_FullName.Borders.AllWidth = 0;
			this.duiLabel_FullName.Borders.BottomWidth = 0;
			this.duiLabel_FullName.Borders.LeftWidth = 0;
			this.duiLabel_FullName.Borders.RightWidth = 0;
			this.duiLabel_FullName.Borders.TopWidth = 0;
			this.duiLabel_FullName.DesignModeCanResize = false;
			this.duiLabel_FullName.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.duiLabel_FullName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.duiLabel_FullName.IsMoveParentPaint = false;
			this.duiLabel_FullName.Location = new System.Drawing.Point(20, 18);
			this.duiLabel_FullName.Name = "duiLabel_FullName";
			this.duiLabel_FullName.ShowBorder = false;
			this.duiLabel_FullName.Size = new System.Drawing.Size(58, 21);
			this.duiLabel_FullName.AutoEllipsis = true;
			this.duiLabel_FullName.Text = "姓名";
			this.duiLabel_FullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			//
			// pic_PartingLine2
			//
			this.pic_PartingLine2 = new DSkin.DirectUI.DuiPictureBox();
			this.pic_PartingLine2.AutoSize = false;
			this.pic_PartingLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			this.pic_PartingLine2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pic_PartingLine2.Images = null;
			this.pic_PartingLine2.Location = new System.Drawing.Point(79, 22);
			this.pic_PartingLine2.Name = "pic_PartingLine2";
			this.pic_PartingLine2.Size = new System.Drawing.Size(1, 15);
			this.pic_PartingLine2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pic_PartingLine2.Virtualization = true;
			//
			// duiLabel_ID
			//
			this.duiLabel_ID = new DSkin.DirectUI.DuiLabel();
			this.duiLabel_ID.AutoSize = true;
			this.duiLabel_ID.DesignModeCanResize = false;
			this.duiLabel_ID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.duiLabel_ID.ForeColor = System.Drawing.Color.Black;
			this.duiLabel_ID.Location = new System.Drawing.Point(10, 10);
			this.duiLabel_ID.Name = "duiLabel_ID";
			this.duiLabel_ID.Size = new System.Drawing.Size(17, 14);
			this.duiLabel_ID.Text = "ID";
			this.duiLabel_ID.Virtualization = true;
			this.duiLabel_ID.Visible = false;

			//
			// duiLabel_UpdateUser
			//
			this.duiLabel_UpdateUser = new DSkin.DirectUI.DuiLabel();
			this.duiLabel_UpdateUser.AutoSize = false;
			this.duiLabel_UpdateUser.Borders.AllWidth = 0;
			this.duiLabel_UpdateUser.Borders.BottomWidth = 0;
			this.duiLabel_UpdateUser.Borders.LeftWidth = 0;
			this.duiLabel_UpdateUser.Borders.RightWidth = 0;
			this.duiLabel_UpdateUser.Borders.TopWidth = 0;
			this.duiLabel_UpdateUser.DesignModeCanMove = false;
			this.duiLabel_UpdateUser.DesignModeCanResize = false;
			this.duiLabel_UpdateUser.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
			this.duiLabel_UpdateUser.IsMoveParentPaint = false;
			this.duiLabel_UpdateUser.Location = new System.Drawing.Point(188, 32);
			this.duiLabel_UpdateUser.Name = "duiLabel_UpdateUser";
			this.duiLabel_UpdateUser.Size = new System.Drawing.Size(151, 18);
			this.duiLabel_UpdateUser.Text = "";
			this.duiLabel_UpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.duiLabel_UpdateUser.Virtualization = true;
			//
			// pic_PartingLine6
			//
			this.pic_PartingLine6 = new DSkin.DirectUI.DuiPictureBox();
			this.pic_PartingLine6.AutoSize = false;
			this.pic_PartingLine6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
			this.pic_PartingLine6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pic_PartingLine6.Images = null;
			this.pic_PartingLine6.Location = new System.Drawing.Point(348, 32);
			this.pic_PartingLine6.Name = "pic_PartingLine6";
			this.pic_PartingLine6.Size = new System.Drawing.Size(1, 16);
			this.pic_PartingLine6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;

			//
			// dui_btn_select
			//
			this.dui_btn_select = new DSkin.DirectUI.DuiLabel();
			//
			// lb_Company
			//
			this.lb_Company = new DSkin.DirectUI.DuiLabel();
			this.base_Main.SuspendLayout();
			this.SuspendLayout();
			this.dui_btn_select.AutoEllipsis = true;
			this.dui_btn_select.AutoSize = true;
			this.dui_btn_select.Borders.AllWidth = 0;
			this.dui_btn_select.Borders.BottomWidth = 0;
			this.dui_btn_select.Borders.LeftWidth = 0;
			this.dui_btn_select.Borders.RightWidth = 0;
			this.dui_btn_select.Borders.TopWidth = 0;
			this.dui_btn_select.DesignModeCanResize = false;
			this.dui_btn_select.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.dui_btn_select.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
			this.dui_btn_select.IsMoveParentPaint = false;
			this.dui_btn_select.Location = new System.Drawing.Point(373, 32);
			this.dui_btn_select.Name = "dui_btn_select";
			this.dui_btn_select.Size = new System.Drawing.Size(29, 18);
			this.dui_btn_select.Text = "浏览";
			this.dui_btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dui_btn_select.Cursor = Cursors.Hand;
			this.dui_btn_select.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_btn_select_MouseClick);
			this.lb_Company.AutoEllipsis = true;
			this.lb_Company.Borders.AllWidth = 0;
			this.lb_Company.Borders.BottomWidth = 0;
			this.lb_Company.Borders.LeftWidth = 0;
			this.lb_Company.Borders.RightWidth = 0;
			this.lb_Company.Borders.TopWidth = 0;
			this.lb_Company.DesignModeCanMove = false;
			this.lb_Company.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lb_Company.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
			this.lb_Company.IsMoveParentPaint = false;
			this.lb_Company.Location = new System.Drawing.Point(20, 49);
			this.lb_Company.Name = "lb_Company";
			this.lb_Company.Size = new System.Drawing.Size(205, 18);
			this.lb_Company.Text = "示例商贸有限公司";
			this.lb_Company.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_Company.Virtualization = true;

			this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.base_Main.Borders.AllWidth = 0;
			this.base_Main.Borders.BottomWidth = 0;
			this.base_Main.Borders.LeftWidth = 0;
			this.base_Main.Borders.RightWidth = 0;
			this.base_Main.Borders.TopWidth = 0;
			this.base_Main.DUIControls.Add(this.duiLabel_Position);
			this.base_Main.DUIControls.Add(this.duiLabel_FullName);
			this.base_Main.DUIControls.Add(this.pic_PartingLine2);
			this.base_Main.DUIControls.Add(this.duiLabel_ID);
			this.base_Main.DUIControls.Add(this.duiLabel_UpdateUser);
			this.base_Main.DUIControls.Add(this.pic_PartingLine6);
			this.base_Main.DUIControls.Add(this.dui_btn_select);
			this.base_Main.DUIControls.Add(this.lb_Company);
			this.base_Main.ResumeLayout();
		}

		private void dSkinPanel1_LayeredPaintEvent(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Color color = System.Drawing.Color.FromArgb(248, 249, 251);
			System.Drawing.Brush brush = new SolidBrush(color);

			System.Drawing.Point[] np1 = new System.Drawing.Point[]
			{
				new System.Drawing.Point(20, 85),
				new System.Drawing.Point(38, 85),
				new System.Drawing.Point(29, 97)
			};

			e.Graphics.FillPolygon(brush, np1);
		}

		private void GrabResumeNoPhone_Load(object sender, EventArgs e)
		{
			if (_rowData.submitDataSerialize != null)
			{
				txt_Name.Text = string.IsNullOrEmpty(_rowData.submitDataSerialize.name) ? "" : _rowData.submitDataSerialize.name;
				duiLabel_FullName.Text = _rowData.submitDataSerialize.name;
				duiLabel_FullName.ToolTip = _rowData.submitDataSerialize.name;

				txt_mobile.Text = _rowData.submitDataSerialize.mobile;
				duiLabel_Position.Text = string.IsNullOrEmpty(_rowData.submitDataSerialize.job_title) ? "" : _rowData.submitDataSerialize.job_title;
				lb_Company.Text = string.IsNullOrEmpty(_rowData.submitDataSerialize.last_company) ? "" : _rowData.submitDataSerialize.last_company;
				duiLabel_UpdateUser.Text = _rowData.param.channel_name + " 更新 " + Config.ConvertStringToDateTime(_rowData.time.ToString()).ToString("yyyy-MM-dd HH:mm:ss");
			}
		}

		private void dui_btn_select_MouseClick(object sender, DuiMouseEventArgs e)
		{
			frmResumView frmResumView = new frmResumView();
			frmResumView.SubmitData = _rowData.submitData;

			frmResumView.ShowDialog(this);
			frmResumView.Dispose();
		}

		private void SetMsg(string info, bool isShow)
		{
			lb_msg.Text = info;
			lb_msg.Visible = isShow;
		}

		private void btn_confirm_Click(object sender, EventArgs e)
		{
			try
			{

				lb_msg.Text = string.Empty;
				txt_Name.SetCheck(true);
				txt_mobile.SetCheck(true);
				if (txt_Name.Text.Trim() == string.Empty)
				{
					txt_Name.SetCheck(false);
					SetMsg("请填写姓名", true);
					return;
				}
				if (txt_mobile.Text.Trim() != string.Empty)
				{
					if (!Config.IsHandset(txt_mobile.Text.Trim()))
					{
						txt_mobile.SetCheck(false);
						SetMsg("请填写正确的手机号", true);
						return;
					}
				}
				SetMsg("", false);
				btn_confirm.Enabled = false;
				btn_confirm.Text = "保存中...";
				this._rowData.submitDataSerialize.name = txt_Name.Text.Trim();
				this._rowData.submitDataSerialize.mobile = txt_mobile.Text.Trim();
				JObject jo = JObject.Parse(this._rowData.submitData);
				jo["name"] = txt_Name.Text.Trim();
				jo["mobile"] = txt_mobile.Text.Trim();
				this._rowData.submitData = jo.ToString(Newtonsoft.Json.Formatting.None);
				Task task = new Task(() => {
					ResumeGrabManage.GetInstance().SaveResume(_rowData, 0, 0, "");
					if (this.IsHandleCreated)
					{
						Invoke((MethodInvoker)delegate
						{
							btn_confirm.Enabled = true;
							btn_confirm.Text = "入库";
							if (_rowData.flag == 2)
							{
								//入库成功
								this.DialogResult = System.Windows.Forms.DialogResult.OK;
							}
							else if (_rowData.flag == 4)
							{
								//入库成功但是简历重复
								List<GraspingRepeat> list = new List<GraspingRepeat>();
								list = Config.JSONStringToList<GraspingRepeat>(_rowData.todoData);
								if (list != null && list.Count > 0)
								{
									list.ForEach(p => { p.type = !string.IsNullOrEmpty(p.mobile) ? 1 : 2; });
								}
								GraspingRepeat m = new GraspingRepeat();
								m.id = _rowData.guid;
								m.name = _rowData.submitDataSerialize.name;
								m.mobile = _rowData.submitDataSerialize.mobile;
								m.company = _rowData.submitDataSerialize.last_company;
								m.last_time = _rowData.time.ToString();
								m.source_name = _rowData.param.channel_name;
								m.job_title = _rowData.submitDataSerialize.job_title;
								m.rowData = _rowData;
								m.isNew = true;
								m.type = !string.IsNullOrEmpty(m.mobile) ? 1 : 2;
								list.Insert(0, m);
								if (list != null && list.Count > 0)
								{
									list.ForEach(p =>
									{
										int _id = 0;
										int.TryParse(p.id, out _id);
										p.Belonger = TeamManage.GetInstance().GetMemberNameByRid(_id);
									});
								}
								//判断显示类型
								if (string.IsNullOrEmpty(m.mobile))
								{
									GrabResumeSimilar frmMain = new GrabResumeSimilar();
									frmMain.ListSource = list;
									if (frmMain.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
									{

									}
									frmMain.Dispose();
								}
								else
								{
									GrabResumeRepeat frmMain = new GrabResumeRepeat();
									frmMain.ListSource = list;
									if (frmMain.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
									{

									}
									frmMain.Dispose();
								}
								this.DialogResult = System.Windows.Forms.DialogResult.OK;
							}
							else
							{
								SetMsg(_rowData.msg, true);
							}
						});
					}
				});
				task.Start();
			}
			catch (Exception ex)
			{
				btn_confirm.Enabled = true;
				btn_confirm.Text = "入库";
				SetMsg("保存失败", true);
				WebApi.Log("GrabResume " + ex.ToString());
			}
		}

		private void btn_giveup_Click(object sender, EventArgs e)
		{
			this._rowData.flag = 9;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ShowSuccess("已放弃", true);
		}
		private void btn_cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrabResumeNoPhone));
            this.txt_Name = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_mobile = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.btn_giveup = new EVLAVAN.HR.Controls.SmButton();
            this.btn_confirm = new EVLAVAN.HR.Controls.SmButton();
            this.base_Main = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new System.Windows.Forms.Label();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Name
            // 
            this.txt_Name.BitmapCache = false;
            this.txt_Name.ClearButtonHover = null;
            this.txt_Name.ClearButtonNor = null;
            this.txt_Name.ClearButtonWith = 30;
            this.txt_Name.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_Name.DuiBackgroundRender.Radius = 2;
            this.txt_Name.DuiBackgroundRender.RenderBorders = true;
            this.txt_Name.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_name;
            this.txt_Name.IconDock = System.Windows.Forms.DockStyle.Left;
            this.txt_Name.IconHover = null;
            this.txt_Name.IconWidth = 30;
            this.txt_Name.IsShowClear = false;
            this.txt_Name.IsShowSplitters = false;
            this.txt_Name.Location = new System.Drawing.Point(80, 208);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_Name.RightBottom")));
            this.txt_Name.Size = new System.Drawing.Size(155, 32);
            this.txt_Name.SplittersColor = System.Drawing.Color.Empty;
            this.txt_Name.SplittersHeight = 12;
            this.txt_Name.TabIndex = 0;
            this.txt_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Name.TextPadding = new System.Windows.Forms.Padding(0);
            this.txt_Name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_Name.WaterFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_Name.WaterText = "请填写姓名";
            // 
            // txt_mobile
            // 
            this.txt_mobile.BitmapCache = false;
            this.txt_mobile.ClearButtonHover = null;
            this.txt_mobile.ClearButtonNor = null;
            this.txt_mobile.ClearButtonWith = 30;
            this.txt_mobile.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_mobile.DuiBackgroundRender.Radius = 2;
            this.txt_mobile.DuiBackgroundRender.RenderBorders = true;
            this.txt_mobile.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_phone1;
            this.txt_mobile.IconDock = System.Windows.Forms.DockStyle.Left;
            this.txt_mobile.IconHover = null;
            this.txt_mobile.IconWidth = 30;
            this.txt_mobile.IsShowClear = false;
            this.txt_mobile.IsShowSplitters = false;
            this.txt_mobile.Location = new System.Drawing.Point(257, 208);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_mobile.RightBottom")));
            this.txt_mobile.Size = new System.Drawing.Size(234, 32);
            this.txt_mobile.SplittersColor = System.Drawing.Color.Empty;
            this.txt_mobile.SplittersHeight = 12;
            this.txt_mobile.TabIndex = 1;
            this.txt_mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_mobile.TextPadding = new System.Windows.Forms.Padding(0);
            this.txt_mobile.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_mobile.WaterFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_mobile.WaterText = "请填写手机号(也可入库后更新)";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(102, 172);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(252, 18);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = "没有电话号码可能会导致重复入库";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_prompt_2x;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_prompt_2x};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(80, 172);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 3;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // btn_giveup
            // 
            this.btn_giveup.AdaptImage = true;
            this.btn_giveup.BackColor = System.Drawing.Color.White;
            this.btn_giveup.BaseColor = System.Drawing.Color.Transparent;
            this.btn_giveup.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_giveup.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_giveup.ButtonBorderPenHov = null;
            this.btn_giveup.ButtonBorderWidth = 1;
            this.btn_giveup.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Stroke;
            this.btn_giveup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_giveup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_giveup.DisIcon = null;
            this.btn_giveup.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_giveup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_giveup.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.HoverIcon = null;
            this.btn_giveup.HoverImage = null;
            this.btn_giveup.HoverIsShowButtonBorder = true;
            this.btn_giveup.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.HoverTextColor = System.Drawing.Color.White;
            this.btn_giveup.Icon = null;
            this.btn_giveup.IconLocationType = EVLAVAN.HR.Controls.IconPlace.Left;
            this.btn_giveup.IconPadding = 0;
            this.btn_giveup.IconTopPadding = 0;
            this.btn_giveup.IconToTextPadding = 0;
            this.btn_giveup.IsAutoCreatButtonBorderPenNor = false;
            this.btn_giveup.IsDrawText = false;
            this.btn_giveup.IsIconLeftToRight = true;
            this.btn_giveup.IsShowText = true;
            this.btn_giveup.Location = new System.Drawing.Point(240, 10);
            this.btn_giveup.Name = "btn_giveup";
            this.btn_giveup.NormalImage = null;
            this.btn_giveup.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_giveup.PressedIcon = null;
            this.btn_giveup.PressedImage = null;
            this.btn_giveup.PressedTextColor = System.Drawing.Color.White;
            this.btn_giveup.Radius = 32;
            this.btn_giveup.ShowButtonBorder = true;
            this.btn_giveup.Size = new System.Drawing.Size(80, 32);
            this.btn_giveup.TabIndex = 146;
            this.btn_giveup.Text = "放弃入库";
            this.btn_giveup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_giveup.TextPadding = 0;
            this.btn_giveup.Click += new System.EventHandler(this.btn_giveup_Click);
            // 
            // btn_confirm
            // 
            this.btn_confirm.AdaptImage = true;
            this.btn_confirm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_confirm.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_confirm.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.ButtonBorderPenHov = null;
            this.btn_confirm.ButtonBorderWidth = 1;
            this.btn_confirm.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Stroke;
            this.btn_confirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_confirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_confirm.DisIcon = null;
            this.btn_confirm.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_confirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_confirm.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_confirm.HoverIcon = null;
            this.btn_confirm.HoverImage = null;
            this.btn_confirm.HoverIsShowButtonBorder = false;
            this.btn_confirm.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_confirm.HoverTextColor = System.Drawing.Color.White;
            this.btn_confirm.Icon = null;
            this.btn_confirm.IconLocationType = EVLAVAN.HR.Controls.IconPlace.Left;
            this.btn_confirm.IconPadding = 0;
            this.btn_confirm.IconTopPadding = 0;
            this.btn_confirm.IconToTextPadding = 0;
            this.btn_confirm.IsAutoCreatButtonBorderPenNor = false;
            this.btn_confirm.IsDrawText = false;
            this.btn_confirm.IsIconLeftToRight = true;
            this.btn_confirm.IsShowText = true;
            this.btn_confirm.Location = new System.Drawing.Point(340, 10);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = null;
            this.btn_confirm.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_confirm.PressedIcon = null;
            this.btn_confirm.PressedImage = null;
            this.btn_confirm.PressedTextColor = System.Drawing.Color.White;
            this.btn_confirm.Radius = 32;
            this.btn_confirm.ShowButtonBorder = true;
            this.btn_confirm.Size = new System.Drawing.Size(80, 32);
            this.btn_confirm.TabIndex = 147;
            this.btn_confirm.Text = "入库";
            this.btn_confirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_confirm.TextPadding = 0;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // base_Main
            // 
            this.base_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.base_Main.Location = new System.Drawing.Point(0, 0);
            this.base_Main.Name = "base_Main";
            this.base_Main.Size = new System.Drawing.Size(410, 85);
            this.base_Main.TabIndex = 149;
            this.base_Main.Text = "dSkinBaseControl1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.base_Main);
            this.dSkinPanel1.Location = new System.Drawing.Point(80, 70);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(410, 100);
            this.dSkinPanel1.TabIndex = 150;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.dSkinPanel1.LayeredPaintEvent += new System.EventHandler<System.Windows.Forms.PaintEventArgs>(this.dSkinPanel1_LayeredPaintEvent);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinPanel2.Controls.Add(this.lb_msg);
            this.dSkinPanel2.Controls.Add(this.btn_cancel);
            this.dSkinPanel2.Controls.Add(this.btn_giveup);
            this.dSkinPanel2.Controls.Add(this.btn_confirm);
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 280);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(560, 50);
            this.dSkinPanel2.TabIndex = 151;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Stroke;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = EVLAVAN.HR.Controls.IconPlace.Left;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(141, 10);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 150;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(426, 17);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(130, 17);
            this.lb_msg.TabIndex = 149;
            // 
            // GrabResumeNoPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.sys_btn_close_hover;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.sys_btn_close;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.txt_mobile);
            this.Controls.Add(this.txt_Name);
            this.MaxBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.sys_btn_max_hover;
            this.MaxBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.sys_btn_max;
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "GrabResumeNoPhone";
            this.NormalBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.sys_btn_normal_hover;
            this.NormalBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.sys_btn_normal;
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "抓取简历";
            this.Load += new System.EventHandler(this.GrabResumeNoPhone_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}


		#endregion

		private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_Name;
		private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_mobile;
		private DSkin.Controls.DSkinLabel dSkinLabel1;
		private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
		private EVLAVAN.HR.Controls.SmButton btn_giveup;
		private EVLAVAN.HR.Controls.SmButton btn_confirm;
		private DSkin.Controls.DSkinBaseControl base_Main;
		private DSkin.Controls.DSkinPanel dSkinPanel1;
		private DSkin.Controls.DSkinPanel dSkinPanel2;
		private System.Windows.Forms.Label lb_msg;
		private EVLAVAN.HR.Controls.SmButton btn_cancel;
	}
}
