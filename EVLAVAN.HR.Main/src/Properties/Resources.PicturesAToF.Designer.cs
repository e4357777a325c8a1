namespace EVLAVAN.HR.Main.Properties {
    internal partial class Resources {

        internal static System.Drawing.Bitmap option_Select_Folder_sel_2x {
            get {
                object obj = ResourceManager.GetObject("option_Select_Folder_sel_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_SelectFolder_nor {
            get {
                object obj = ResourceManager.GetObject("option_SelectFolder_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_SelectFolder_sel {
            get {
                object obj = ResourceManager.GetObject("option_SelectFolder_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_upload_folder_hov_sel {
            get {
                object obj = ResourceManager.GetObject("option_upload_folder_hov_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_upload_folder_nor {
            get {
                object obj = ResourceManager.GetObject("option_upload_folder_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_upload_resumes_hov_sel {
            get {
                object obj = ResourceManager.GetObject("option_upload_resumes_hov_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_upload_resumes_nor {
            get {
                object obj = ResourceManager.GetObject("option_upload_resumes_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_zlzp_deving {
            get {
                object obj = ResourceManager.GetObject("option_zlzp_deving", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_zlzp_nor {
            get {
                object obj = ResourceManager.GetObject("option_zlzp_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_zlzp_nor_2x {
            get {
                object obj = ResourceManager.GetObject("option_zlzp_nor_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_zlzp_sel {
            get {
                object obj = ResourceManager.GetObject("option_zlzp_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap option_zlzp_sel_2x {
            get {
                object obj = ResourceManager.GetObject("option_zlzp_sel_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap personal_center_bg_2x1 {
            get {
                object obj = ResourceManager.GetObject("personal_center_bg_2x1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_add_direct {
            get {
                object obj = ResourceManager.GetObject("pic_add_direct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_add_hov {
            get {
                object obj = ResourceManager.GetObject("pic_add_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_add_nor {
            get {
                object obj = ResourceManager.GetObject("pic_add_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_add3 {
            get {
                object obj = ResourceManager.GetObject("pic_add3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_alipay_logo {
            get {
                object obj = ResourceManager.GetObject("pic_alipay_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_alipay_pay {
            get {
                object obj = ResourceManager.GetObject("pic_alipay_pay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_alipay_type {
            get {
                object obj = ResourceManager.GetObject("pic_alipay_type", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_application_check_resume {
            get {
                object obj = ResourceManager.GetObject("pic_application_check_resume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_apply {
            get {
                object obj = ResourceManager.GetObject("pic_apply", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_auto_forward_big {
            get {
                object obj = ResourceManager.GetObject("pic_auto_forward_big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_auto_forward_small {
            get {
                object obj = ResourceManager.GetObject("pic_auto_forward_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_auto_move_bit {
            get {
                object obj = ResourceManager.GetObject("pic_auto_move_bit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_auto_move_small {
            get {
                object obj = ResourceManager.GetObject("pic_auto_move_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_auto_save_mail_big {
            get {
                object obj = ResourceManager.GetObject("pic_auto_save_mail_big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_auto_save_mail_little {
            get {
                object obj = ResourceManager.GetObject("pic_auto_save_mail_little", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_auto_save_mail_small {
            get {
                object obj = ResourceManager.GetObject("pic_auto_save_mail_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_base_area {
            get {
                object obj = ResourceManager.GetObject("pic_base_area", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_batch {
            get {
                object obj = ResourceManager.GetObject("pic_batch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_big_relation {
            get {
                object obj = ResourceManager.GetObject("pic_big_relation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_bubble_1 {
            get {
                object obj = ResourceManager.GetObject("pic_bubble_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_bubble_2 {
            get {
                object obj = ResourceManager.GetObject("pic_bubble_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_bubble_3 {
            get {
                object obj = ResourceManager.GetObject("pic_bubble_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_bubble_sanjian_up {
            get {
                object obj = ResourceManager.GetObject("pic_bubble_sanjian_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_bubble_sanjiao {
            get {
                object obj = ResourceManager.GetObject("pic_bubble_sanjiao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_cer_info {
            get {
                object obj = ResourceManager.GetObject("pic_cer_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_change_dir_hov {
            get {
                object obj = ResourceManager.GetObject("pic_change_dir_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_change_dir_nor {
            get {
                object obj = ResourceManager.GetObject("pic_change_dir_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_check_resume {
            get {
                object obj = ResourceManager.GetObject("pic_check_resume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_checkBox_dis {
            get {
                object obj = ResourceManager.GetObject("pic_checkBox_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_checkBox_dis1 {
            get {
                object obj = ResourceManager.GetObject("pic_checkBox_dis1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_checkBox_hov {
            get {
                object obj = ResourceManager.GetObject("pic_checkBox_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_checkBox_nor {
            get {
                object obj = ResourceManager.GetObject("pic_checkBox_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_checkBox_sel {
            get {
                object obj = ResourceManager.GetObject("pic_checkBox_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_clear_hov {
            get {
                object obj = ResourceManager.GetObject("pic_clear_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_clear_nor {
            get {
                object obj = ResourceManager.GetObject("pic_clear_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_clock_dis {
            get {
                object obj = ResourceManager.GetObject("pic_clock_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_clock_hov {
            get {
                object obj = ResourceManager.GetObject("pic_clock_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_clock_nor {
            get {
                object obj = ResourceManager.GetObject("pic_clock_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_close_hov {
            get {
                object obj = ResourceManager.GetObject("pic_close_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_close_nor {
            get {
                object obj = ResourceManager.GetObject("pic_close_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_copy_task_hov {
            get {
                object obj = ResourceManager.GetObject("pic_copy_task_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_copy_task_nor {
            get {
                object obj = ResourceManager.GetObject("pic_copy_task_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_create_task {
            get {
                object obj = ResourceManager.GetObject("pic_create_task", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_dash {
            get {
                object obj = ResourceManager.GetObject("pic_dash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_del_direct {
            get {
                object obj = ResourceManager.GetObject("pic_del_direct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_delete3_dis {
            get {
                object obj = ResourceManager.GetObject("pic_delete3_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_delete3_hov {
            get {
                object obj = ResourceManager.GetObject("pic_delete3_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_delete3_nor {
            get {
                object obj = ResourceManager.GetObject("pic_delete3_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_divider_dash {
            get {
                object obj = ResourceManager.GetObject("pic_divider_dash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_doubt {
            get {
                object obj = ResourceManager.GetObject("pic_doubt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_doubt_hov {
            get {
                object obj = ResourceManager.GetObject("pic_doubt_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_doubt_nor {
            get {
                object obj = ResourceManager.GetObject("pic_doubt_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_edit_hov2 {
            get {
                object obj = ResourceManager.GetObject("pic_edit_hov2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_edit_nor2 {
            get {
                object obj = ResourceManager.GetObject("pic_edit_nor2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_edit_task_dis {
            get {
                object obj = ResourceManager.GetObject("pic_edit_task_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_edit_task_hov {
            get {
                object obj = ResourceManager.GetObject("pic_edit_task_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_edit_task_nor {
            get {
                object obj = ResourceManager.GetObject("pic_edit_task_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_email_remind {
            get {
                object obj = ResourceManager.GetObject("pic_email_remind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_enterprise_version {
            get {
                object obj = ResourceManager.GetObject("pic_enterprise_version", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pic_fail_small {
            get {
                object obj = ResourceManager.GetObject("pic_fail_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
