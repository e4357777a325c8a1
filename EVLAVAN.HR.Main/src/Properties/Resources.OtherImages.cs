namespace EVLAVAN.HR.Main.Properties
{
    /// <summary>
    ///   代码读取的其余图片（空白占位图）。
    /// </summary>
    internal partial class Resources
    {
        internal static System.Drawing.Bitmap Browser_nav_ic_close_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("Browser_nav_ic_close_nor", resourceCulture);

        internal static System.Drawing.Bitmap Browser_nav_ic_close_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("Browser_nav_ic_close_sel", resourceCulture);

        internal static System.Drawing.Bitmap Forward_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("Forward_hov", resourceCulture);

        internal static System.Drawing.Bitmap Forward_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("Forward_nor", resourceCulture);

        internal static System.Drawing.Bitmap InterviewEmpty => (System.Drawing.Bitmap)ResourceManager.GetObject("InterviewEmpty", resourceCulture);

        internal static System.Drawing.Bitmap Refresh_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh_hov", resourceCulture);

        internal static System.Drawing.Bitmap Refresh_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh_nor", resourceCulture);

        internal static System.Drawing.Bitmap ResumeLoading => (System.Drawing.Bitmap)ResourceManager.GetObject("ResumeLoading", resourceCulture);

        internal static System.Drawing.Bitmap Return_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("Return_hov", resourceCulture);

        internal static System.Drawing.Bitmap Return_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("Return_nor", resourceCulture);

        internal static System.Drawing.Bitmap Searchbox_fillet_1 => (System.Drawing.Bitmap)ResourceManager.GetObject("Searchbox_fillet_1", resourceCulture);

        internal static System.Drawing.Bitmap Searchbox_fillet_1_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("Searchbox_fillet_1_hov", resourceCulture);

        internal static System.Drawing.Bitmap Searchbox_fillet_2_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("Searchbox_fillet_2_hov", resourceCulture);

        internal static System.Drawing.Bitmap Searchbox_fillet_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("Searchbox_fillet_nor", resourceCulture);

        internal static System.Drawing.Bitmap Sign_in_ic_name_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("Sign_in_ic_name_2x", resourceCulture);

        internal static System.Drawing.Bitmap _2号 => (System.Drawing.Bitmap)ResourceManager.GetObject("_2号", resourceCulture);

        internal static System.Drawing.Bitmap _ic_move3 => (System.Drawing.Bitmap)ResourceManager.GetObject("_ic_move3", resourceCulture);

        internal static System.Drawing.Bitmap bg12da85 => (System.Drawing.Bitmap)ResourceManager.GetObject("bg12da85", resourceCulture);

        internal static System.Drawing.Bitmap bg167f16 => (System.Drawing.Bitmap)ResourceManager.GetObject("bg167f16", resourceCulture);

        internal static System.Drawing.Bitmap bg1b940a => (System.Drawing.Bitmap)ResourceManager.GetObject("bg1b940a", resourceCulture);

        internal static System.Drawing.Bitmap bg216703 => (System.Drawing.Bitmap)ResourceManager.GetObject("bg216703", resourceCulture);

        internal static System.Drawing.Bitmap bg3eac85 => (System.Drawing.Bitmap)ResourceManager.GetObject("bg3eac85", resourceCulture);

        internal static System.Drawing.Bitmap bg3eefcd => (System.Drawing.Bitmap)ResourceManager.GetObject("bg3eefcd", resourceCulture);

        internal static System.Drawing.Bitmap bg4047f6 => (System.Drawing.Bitmap)ResourceManager.GetObject("bg4047f6", resourceCulture);

        internal static System.Drawing.Bitmap bg45d4ec => (System.Drawing.Bitmap)ResourceManager.GetObject("bg45d4ec", resourceCulture);

        internal static System.Drawing.Bitmap bg66fc6e => (System.Drawing.Bitmap)ResourceManager.GetObject("bg66fc6e", resourceCulture);

        internal static System.Drawing.Bitmap bg69c84c => (System.Drawing.Bitmap)ResourceManager.GetObject("bg69c84c", resourceCulture);

        internal static System.Drawing.Bitmap bg9b4 => (System.Drawing.Bitmap)ResourceManager.GetObject("bg9b4", resourceCulture);

        internal static System.Drawing.Bitmap bg_2x_2 => (System.Drawing.Bitmap)ResourceManager.GetObject("bg_2x_2", resourceCulture);

        internal static System.Drawing.Bitmap bga4f347 => (System.Drawing.Bitmap)ResourceManager.GetObject("bga4f347", resourceCulture);

        internal static System.Drawing.Bitmap bgaf1dcb => (System.Drawing.Bitmap)ResourceManager.GetObject("bgaf1dcb", resourceCulture);

        internal static System.Drawing.Bitmap bgb0d644 => (System.Drawing.Bitmap)ResourceManager.GetObject("bgb0d644", resourceCulture);

        internal static System.Drawing.Bitmap bgb70d46 => (System.Drawing.Bitmap)ResourceManager.GetObject("bgb70d46", resourceCulture);

        internal static System.Drawing.Bitmap bgb782c9 => (System.Drawing.Bitmap)ResourceManager.GetObject("bgb782c9", resourceCulture);

        internal static System.Drawing.Bitmap bgc13cfb => (System.Drawing.Bitmap)ResourceManager.GetObject("bgc13cfb", resourceCulture);

        internal static System.Drawing.Bitmap bgse22e2 => (System.Drawing.Bitmap)ResourceManager.GetObject("bgse22e2", resourceCulture);

        internal static System.Drawing.Bitmap btn_100x34_b => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_100x34_b", resourceCulture);

        internal static System.Drawing.Bitmap btn_100x34_b_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_100x34_b_hov", resourceCulture);

        internal static System.Drawing.Bitmap btn_100x34_w => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_100x34_w", resourceCulture);

        internal static System.Drawing.Bitmap btn_100x34_w_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_100x34_w_dis", resourceCulture);

        internal static System.Drawing.Bitmap btn_100x34_w_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_100x34_w_hov", resourceCulture);

        internal static System.Drawing.Bitmap btn_120x34_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_120x34_hov", resourceCulture);

        internal static System.Drawing.Bitmap btn_120x34_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_120x34_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_2x", resourceCulture);

        internal static System.Drawing.Bitmap btn_Take_back_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_Take_back_hov", resourceCulture);

        internal static System.Drawing.Bitmap btn_Take_back_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_Take_back_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_alipay_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_alipay_hov", resourceCulture);

        internal static System.Drawing.Bitmap btn_alipay_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_alipay_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_alipay_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_alipay_sel", resourceCulture);

        internal static System.Drawing.Bitmap btn_confirm_hov_80 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_confirm_hov_80", resourceCulture);

        internal static System.Drawing.Bitmap btn_confirm_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_confirm_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_confirm_nor_80 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_confirm_nor_80", resourceCulture);

        internal static System.Drawing.Bitmap btn_confirm_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_confirm_sel", resourceCulture);

        internal static System.Drawing.Bitmap btn_fillet_label_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_fillet_label_sel", resourceCulture);

        internal static System.Drawing.Bitmap btn_flip_next_page_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_flip_next_page_dis", resourceCulture);

        internal static System.Drawing.Bitmap btn_flip_next_page_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_flip_next_page_hov", resourceCulture);

        internal static System.Drawing.Bitmap btn_flip_next_page_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_flip_next_page_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_flip_previous_page_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_flip_previous_page_dis", resourceCulture);

        internal static System.Drawing.Bitmap btn_flip_previous_page_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_flip_previous_page_hov", resourceCulture);

        internal static System.Drawing.Bitmap btn_flip_previous_page_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_flip_previous_page_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_multiselect_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_multiselect_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_radio_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_radio_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_radio_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_radio_sel", resourceCulture);

        internal static System.Drawing.Bitmap btn_rb_nor_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_rb_nor_2x", resourceCulture);

        internal static System.Drawing.Bitmap btn_rb_sel_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_rb_sel_2x", resourceCulture);

        internal static System.Drawing.Bitmap btn_rb_sel_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_rb_sel_dis", resourceCulture);

        internal static System.Drawing.Bitmap btn_recharge_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_recharge_dis", resourceCulture);

        internal static System.Drawing.Bitmap btn_recharge_hov1 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_recharge_hov1", resourceCulture);

        internal static System.Drawing.Bitmap btn_recharge_hov2 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_recharge_hov2", resourceCulture);

        internal static System.Drawing.Bitmap btn_recharge_nor1 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_recharge_nor1", resourceCulture);

        internal static System.Drawing.Bitmap btn_recharge_nor2 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_recharge_nor2", resourceCulture);

        internal static System.Drawing.Bitmap btn_recharge_sel1 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_recharge_sel1", resourceCulture);

        internal static System.Drawing.Bitmap btn_recharge_sel2 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_recharge_sel2", resourceCulture);

        internal static System.Drawing.Bitmap btn_wechat_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_wechat_hov", resourceCulture);

        internal static System.Drawing.Bitmap btn_wechat_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_wechat_nor", resourceCulture);

        internal static System.Drawing.Bitmap btn_wechat_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_wechat_sel", resourceCulture);

        internal static System.Drawing.Bitmap cg_ic => (System.Drawing.Bitmap)ResourceManager.GetObject("cg_ic", resourceCulture);

        internal static System.Drawing.Bitmap chb_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("chb_dis", resourceCulture);

        internal static System.Drawing.Bitmap chb_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("chb_nor", resourceCulture);

        internal static System.Drawing.Bitmap chb_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("chb_sel", resourceCulture);

        internal static System.Drawing.Bitmap close_shense => (System.Drawing.Bitmap)ResourceManager.GetObject("close_shense", resourceCulture);

        internal static System.Drawing.Bitmap close_touming => (System.Drawing.Bitmap)ResourceManager.GetObject("close_touming", resourceCulture);

        internal static System.Drawing.Bitmap crew3f358e => (System.Drawing.Bitmap)ResourceManager.GetObject("crew3f358e", resourceCulture);

        internal static System.Drawing.Bitmap crewe2412e => (System.Drawing.Bitmap)ResourceManager.GetObject("crewe2412e", resourceCulture);

        internal static System.Drawing.Bitmap dialog_bottom_image => (System.Drawing.Bitmap)ResourceManager.GetObject("dialog_bottom_image", resourceCulture);

        internal static System.Drawing.Bitmap dividing_line_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("dividing_line_2x", resourceCulture);

        internal static System.Drawing.Bitmap dress_close => (System.Drawing.Bitmap)ResourceManager.GetObject("dress_close", resourceCulture);

        internal static System.Drawing.Bitmap dress_max => (System.Drawing.Bitmap)ResourceManager.GetObject("dress_max", resourceCulture);

        internal static System.Drawing.Bitmap dress_restore => (System.Drawing.Bitmap)ResourceManager.GetObject("dress_restore", resourceCulture);

        internal static System.Drawing.Bitmap excel_loading => (System.Drawing.Bitmap)ResourceManager.GetObject("excel_loading", resourceCulture);

        internal static System.Drawing.Bitmap form => (System.Drawing.Bitmap)ResourceManager.GetObject("form", resourceCulture);

        internal static System.Drawing.Bitmap form_shape_close => (System.Drawing.Bitmap)ResourceManager.GetObject("form_shape_close", resourceCulture);

        internal static System.Drawing.Bitmap form_shape_drwon => (System.Drawing.Bitmap)ResourceManager.GetObject("form_shape_drwon", resourceCulture);

        internal static System.Drawing.Bitmap form_shape_open => (System.Drawing.Bitmap)ResourceManager.GetObject("form_shape_open", resourceCulture);

        internal static System.Drawing.Bitmap frame_recruitmentstatus => (System.Drawing.Bitmap)ResourceManager.GetObject("frame_recruitmentstatus", resourceCulture);

        internal static System.Drawing.Bitmap ic_58tc => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_58tc", resourceCulture);

        internal static System.Drawing.Bitmap ic_City2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_City2", resourceCulture);

        internal static System.Drawing.Bitmap ic_Date_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_Date_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_Date_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_Date_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_Local_upload => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_Local_upload", resourceCulture);

        internal static System.Drawing.Bitmap ic_Match_success2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_Match_success2", resourceCulture);

        internal static System.Drawing.Bitmap ic_Move_to_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_Move_to_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_Printing => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_Printing", resourceCulture);

        internal static System.Drawing.Bitmap ic_SeniorTeam_big => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_SeniorTeam_big", resourceCulture);

        internal static System.Drawing.Bitmap ic_Success => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_Success", resourceCulture);

        internal static System.Drawing.Bitmap ic_add_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_add_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_city_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_city_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_clean_up_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_clean_up_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_clean_up_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_clean_up_sel", resourceCulture);

        internal static System.Drawing.Bitmap ic_cleanup => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_cleanup", resourceCulture);

        internal static System.Drawing.Bitmap ic_close => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close", resourceCulture);

        internal static System.Drawing.Bitmap ic_close1_def => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close1_def", resourceCulture);

        internal static System.Drawing.Bitmap ic_close1_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close1_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_close1_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close1_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_close1_nor_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close1_nor_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_close1_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close1_sel", resourceCulture);

        internal static System.Drawing.Bitmap ic_close1_sel_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close1_sel_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_close_def => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close_def", resourceCulture);

        internal static System.Drawing.Bitmap ic_close_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_close_hov_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close_hov_sel", resourceCulture);

        internal static System.Drawing.Bitmap ic_close_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_close_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_collected_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_collected_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_collected_nor_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_collected_nor_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_company_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_company_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_dashed_line_hov180 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_dashed_line_hov180", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_1", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_1_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_1_dis", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_2_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_2_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_2_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_2_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_position_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_position_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_position_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_position_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_qx_1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_qx_1", resourceCulture);

        internal static System.Drawing.Bitmap ic_delete_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_delete_sel", resourceCulture);

        internal static System.Drawing.Bitmap ic_dotted_line_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_dotted_line_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_download => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_download", resourceCulture);

        internal static System.Drawing.Bitmap ic_download_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_download_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_label2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_label2", resourceCulture);

        internal static System.Drawing.Bitmap ic_label3 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_label3", resourceCulture);

        internal static System.Drawing.Bitmap ic_label3_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_label3_dis", resourceCulture);

        internal static System.Drawing.Bitmap ic_label4_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_label4_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_label4_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_label4_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_label_close_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_label_close_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_label_close_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_label_close_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_label_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_label_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_last_contact => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_last_contact", resourceCulture);

        internal static System.Drawing.Bitmap ic_left_column_down => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_left_column_down", resourceCulture);

        internal static System.Drawing.Bitmap ic_left_column_down2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_left_column_down2", resourceCulture);

        internal static System.Drawing.Bitmap ic_left_column_down2_2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_left_column_down2_2", resourceCulture);

        internal static System.Drawing.Bitmap ic_left_column_down3 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_left_column_down3", resourceCulture);

        internal static System.Drawing.Bitmap ic_left_column_down_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_left_column_down_dis", resourceCulture);

        internal static System.Drawing.Bitmap ic_left_column_stop_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_left_column_stop_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_liepin_ico => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_liepin_ico", resourceCulture);

        internal static System.Drawing.Bitmap ic_link_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_link_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_link_hov2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_link_hov2", resourceCulture);

        internal static System.Drawing.Bitmap ic_live_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_live_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_live_hov32_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_live_hov32_32", resourceCulture);

        internal static System.Drawing.Bitmap ic_live_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_live_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_lpw_1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_lpw_1", resourceCulture);

        internal static System.Drawing.Bitmap ic_manage_team => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_manage_team", resourceCulture);

        internal static System.Drawing.Bitmap ic_maximization_1_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_maximization_1_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_maximization_1_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_maximization_1_sel", resourceCulture);

        internal static System.Drawing.Bitmap ic_maximization_2_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_maximization_2_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_maximization_2_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_maximization_2_sel", resourceCulture);

        internal static System.Drawing.Bitmap ic_minimize_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_minimize_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_minimize_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_minimize_sel", resourceCulture);

        internal static System.Drawing.Bitmap ic_mobile => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_mobile", resourceCulture);

        internal static System.Drawing.Bitmap ic_mobile_phone2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_mobile_phone2", resourceCulture);

        internal static System.Drawing.Bitmap ic_mobilephone3 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_mobilephone3", resourceCulture);

        internal static System.Drawing.Bitmap ic_more4 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_more4", resourceCulture);

        internal static System.Drawing.Bitmap ic_more4_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_more4_dis", resourceCulture);

        internal static System.Drawing.Bitmap ic_move => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_move", resourceCulture);

        internal static System.Drawing.Bitmap ic_move4 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_move4", resourceCulture);

        internal static System.Drawing.Bitmap ic_move4_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_move4_dis", resourceCulture);

        internal static System.Drawing.Bitmap ic_name => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_name", resourceCulture);

        internal static System.Drawing.Bitmap ic_narrow_hov2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_narrow_hov2", resourceCulture);

        internal static System.Drawing.Bitmap ic_narrow_nor2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_narrow_nor2", resourceCulture);

        internal static System.Drawing.Bitmap ic_new_folder_sel_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_new_folder_sel_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_noMobile => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_noMobile", resourceCulture);

        internal static System.Drawing.Bitmap ic_no_candidate => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_no_candidate", resourceCulture);

        internal static System.Drawing.Bitmap ic_notice => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_notice", resourceCulture);

        internal static System.Drawing.Bitmap ic_open => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_open", resourceCulture);

        internal static System.Drawing.Bitmap ic_operation_completed_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_operation_completed_small", resourceCulture);

        internal static System.Drawing.Bitmap ic_operationcompleted_g => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_operationcompleted_g", resourceCulture);

        internal static System.Drawing.Bitmap ic_opt_time => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_opt_time", resourceCulture);

        internal static System.Drawing.Bitmap ic_opt_time_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_opt_time_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_opt_time_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_opt_time_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_otherpositions => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_otherpositions", resourceCulture);

        internal static System.Drawing.Bitmap ic_password1_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_password1_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_pdf_b => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_pdf_b", resourceCulture);

        internal static System.Drawing.Bitmap ic_phone1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_phone1", resourceCulture);

        internal static System.Drawing.Bitmap ic_phone2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_phone2", resourceCulture);

        internal static System.Drawing.Bitmap ic_phone3 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_phone3", resourceCulture);

        internal static System.Drawing.Bitmap ic_phone_2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_phone_2", resourceCulture);

        internal static System.Drawing.Bitmap ic_phone_2_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_phone_2_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_place => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_place", resourceCulture);

        internal static System.Drawing.Bitmap ic_place_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_place_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_print => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_print", resourceCulture);

        internal static System.Drawing.Bitmap ic_print_dis2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_print_dis2", resourceCulture);

        internal static System.Drawing.Bitmap ic_print_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_print_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_prompt_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_prompt_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_promt_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_promt_small", resourceCulture);

        internal static System.Drawing.Bitmap ic_qcwy_1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_qcwy_1", resourceCulture);

        internal static System.Drawing.Bitmap ic_rightclickmenu_Interview => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_rightclickmenu_Interview", resourceCulture);

        internal static System.Drawing.Bitmap ic_rightclickmenu_Move => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_rightclickmenu_Move", resourceCulture);

        internal static System.Drawing.Bitmap ic_rightclickmenu_assessment => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_rightclickmenu_assessment", resourceCulture);

        internal static System.Drawing.Bitmap ic_rightclickmenu_edit => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_rightclickmenu_edit", resourceCulture);

        internal static System.Drawing.Bitmap ic_rightclickmenu_employment => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_rightclickmenu_employment", resourceCulture);

        internal static System.Drawing.Bitmap ic_rightclickmenu_initialscreening => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_rightclickmenu_initialscreening", resourceCulture);

        internal static System.Drawing.Bitmap ic_root_folder => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_root_folder", resourceCulture);

        internal static System.Drawing.Bitmap ic_route_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_route_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_route_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_route_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_sanjiao => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_sanjiao", resourceCulture);

        internal static System.Drawing.Bitmap ic_search => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_search", resourceCulture);

        internal static System.Drawing.Bitmap ic_search3 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_search3", resourceCulture);

        internal static System.Drawing.Bitmap ic_search_2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_search_2", resourceCulture);

        internal static System.Drawing.Bitmap ic_search_2_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_search_2_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_search_city => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_search_city", resourceCulture);

        internal static System.Drawing.Bitmap ic_search_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_search_sel", resourceCulture);

        internal static System.Drawing.Bitmap ic_selecAll => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_selecAll", resourceCulture);

        internal static System.Drawing.Bitmap ic_selecAll_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_selecAll_hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_selecAll_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_selecAll_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_send_email => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_send_email", resourceCulture);

        internal static System.Drawing.Bitmap ic_send_email_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_send_email_dis", resourceCulture);

        internal static System.Drawing.Bitmap ic_set__hov => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_set__hov", resourceCulture);

        internal static System.Drawing.Bitmap ic_set_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_set_nor", resourceCulture);

        internal static System.Drawing.Bitmap ic_set_up_team => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_set_up_team", resourceCulture);

        internal static System.Drawing.Bitmap ic_sign => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_sign", resourceCulture);

        internal static System.Drawing.Bitmap ic_sign_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_sign_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_spreads_nor_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_spreads_nor_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_sq => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_sq", resourceCulture);

        internal static System.Drawing.Bitmap ic_star => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_star", resourceCulture);

        internal static System.Drawing.Bitmap ic_status_error_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_status_error_small", resourceCulture);

        internal static System.Drawing.Bitmap ic_status_success_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_status_success_small", resourceCulture);

        internal static System.Drawing.Bitmap ic_status_tips_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_status_tips_small", resourceCulture);

        internal static System.Drawing.Bitmap ic_status_warn_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_status_warn_small", resourceCulture);

        internal static System.Drawing.Bitmap ic_sub_folder => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_sub_folder", resourceCulture);

        internal static System.Drawing.Bitmap ic_success_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_success_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_synchronization => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_synchronization", resourceCulture);

        internal static System.Drawing.Bitmap ic_textbox_1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_textbox_1", resourceCulture);

        internal static System.Drawing.Bitmap ic_textbox_integral => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_textbox_integral", resourceCulture);

        internal static System.Drawing.Bitmap ic_triangle => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_triangle", resourceCulture);

        internal static System.Drawing.Bitmap ic_unknown_file_b => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_unknown_file_b", resourceCulture);

        internal static System.Drawing.Bitmap ic_unread => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_unread", resourceCulture);

        internal static System.Drawing.Bitmap ic_upload => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_upload", resourceCulture);

        internal static System.Drawing.Bitmap ic_user_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_user_2x", resourceCulture);

        internal static System.Drawing.Bitmap ic_user_add => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_user_add", resourceCulture);

        internal static System.Drawing.Bitmap ic_wait_small => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_wait_small", resourceCulture);

        internal static System.Drawing.Bitmap ic_wbtc_ico => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_wbtc_ico", resourceCulture);

        internal static System.Drawing.Bitmap ic_wechat => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_wechat", resourceCulture);

        internal static System.Drawing.Bitmap ic_wechat_pay => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_wechat_pay", resourceCulture);

        internal static System.Drawing.Bitmap ic_white_img => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_white_img", resourceCulture);

        internal static System.Drawing.Bitmap ic_word_b => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_word_b", resourceCulture);

        internal static System.Drawing.Bitmap ic_yes => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_yes", resourceCulture);

        internal static System.Drawing.Bitmap ic_zk => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_zk", resourceCulture);

        internal static System.Drawing.Bitmap ic_zlzp_1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_zlzp_1", resourceCulture);

        internal static System.Drawing.Bitmap ic_zlzp_ico => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_zlzp_ico", resourceCulture);

        internal static System.Drawing.Bitmap ic_zqjl => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_zqjl", resourceCulture);

        internal static System.Drawing.Bitmap ic_从邮箱中获取 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_从邮箱中获取", resourceCulture);

        internal static System.Drawing.Bitmap ic_升级 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_升级", resourceCulture);

        internal static System.Drawing.Bitmap ic_自动备份 => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_自动备份", resourceCulture);

        internal static System.Drawing.Bitmap ic_自动备份_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("ic_自动备份_dis", resourceCulture);

        internal static System.Drawing.Bitmap ico_generalMsg => (System.Drawing.Bitmap)ResourceManager.GetObject("ico_generalMsg", resourceCulture);

        internal static System.Drawing.Bitmap icon_机器人 => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_机器人", resourceCulture);

        internal static System.Drawing.Bitmap icon_机器人dis => (System.Drawing.Bitmap)ResourceManager.GetObject("icon_机器人dis", resourceCulture);

        internal static System.Drawing.Bitmap ill_13 => (System.Drawing.Bitmap)ResourceManager.GetObject("ill_13", resourceCulture);

        internal static System.Drawing.Bitmap ill_14 => (System.Drawing.Bitmap)ResourceManager.GetObject("ill_14", resourceCulture);

        internal static System.Drawing.Bitmap ill_15 => (System.Drawing.Bitmap)ResourceManager.GetObject("ill_15", resourceCulture);

        internal static System.Drawing.Bitmap ill_17 => (System.Drawing.Bitmap)ResourceManager.GetObject("ill_17", resourceCulture);

        internal static System.Drawing.Bitmap info => (System.Drawing.Bitmap)ResourceManager.GetObject("info", resourceCulture);

        internal static System.Drawing.Bitmap leftcolumn_ic_spreads_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("leftcolumn_ic_spreads_hov", resourceCulture);

        internal static System.Drawing.Bitmap line_3_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("line_3_2x", resourceCulture);

        internal static System.Drawing.Bitmap line_4_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("line_4_2x", resourceCulture);

        internal static System.Drawing.Bitmap ljzf_ic => (System.Drawing.Bitmap)ResourceManager.GetObject("ljzf_ic", resourceCulture);

        internal static System.Drawing.Bitmap loading_85 => (System.Drawing.Bitmap)ResourceManager.GetObject("loading_85", resourceCulture);

        internal static System.Drawing.Bitmap login_box_logo => (System.Drawing.Bitmap)ResourceManager.GetObject("login_box_logo", resourceCulture);

        internal static System.Drawing.Bitmap login_btn_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("login_btn_hov", resourceCulture);

        internal static System.Drawing.Icon logo => GetIcon("logo");

        internal static System.Drawing.Bitmap logo_140x40_2_2 => (System.Drawing.Bitmap)ResourceManager.GetObject("logo_140x40_2_2", resourceCulture);

        internal static System.Drawing.Icon logo_32X32 => GetIcon("logo_32X32");

        internal static System.Drawing.Bitmap maald => (System.Drawing.Bitmap)ResourceManager.GetObject("maald", resourceCulture);

        internal static System.Drawing.Bitmap messageBox_exception => (System.Drawing.Bitmap)ResourceManager.GetObject("messageBox_exception", resourceCulture);

        internal static System.Drawing.Bitmap message_notification_ic_close_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("message_notification_ic_close_hov", resourceCulture);

        internal static System.Drawing.Bitmap message_notification_ic_close_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("message_notification_ic_close_nor", resourceCulture);

        internal static System.Drawing.Bitmap msg_tanhao_r_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("msg_tanhao_r_2x", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_1minimize_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_1minimize_nor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_1minimize_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_1minimize_sel", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_administration_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_administration_hov", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_administration_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_administration_nor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_administration_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_administration_sel", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_close_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_close_nor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_close_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_close_sel", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_forum_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_forum_hov", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_forum_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_forum_nor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_forum_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_forum_sel", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_maximization_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_maximization_hov", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_maximization_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_maximization_nor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_mine_hor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_mine_hor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_mine_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_mine_nor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_mine_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_mine_sel", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_minimize_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_minimize_nor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_minimize_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_minimize_sel", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_more_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_more_nor", resourceCulture);

        internal static System.Drawing.Bitmap nac_ic_more_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("nac_ic_more_sel", resourceCulture);

        internal static System.Drawing.Bitmap nav_bg_Color_block2 => (System.Drawing.Bitmap)ResourceManager.GetObject("nav_bg_Color_block2", resourceCulture);

        internal static System.Drawing.Bitmap nav_workbench_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("nav_workbench_hov", resourceCulture);

        internal static System.Drawing.Bitmap nav_workbench_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("nav_workbench_nor", resourceCulture);

        internal static System.Drawing.Bitmap nav_workbench_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("nav_workbench_sel", resourceCulture);

        internal static System.Drawing.Bitmap option_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("option_nor", resourceCulture);

        internal static System.Drawing.Bitmap option_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("option_sel", resourceCulture);

        internal static System.Drawing.Bitmap pic_lr => (System.Drawing.Bitmap)ResourceManager.GetObject("pic_lr", resourceCulture);

        internal static System.Drawing.Bitmap pic_zlzp_job => (System.Drawing.Bitmap)ResourceManager.GetObject("pic_zlzp_job", resourceCulture);

        internal static System.Drawing.Bitmap pop_bg => (System.Drawing.Bitmap)ResourceManager.GetObject("pop_bg", resourceCulture);

        internal static System.Drawing.Bitmap pop_bg_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("pop_bg_2x", resourceCulture);

        internal static System.Drawing.Bitmap pop_bg_online_upgrade_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("pop_bg_online_upgrade_2x", resourceCulture);

        internal static System.Drawing.Bitmap pop_ic_caution => (System.Drawing.Bitmap)ResourceManager.GetObject("pop_ic_caution", resourceCulture);

        internal static System.Drawing.Bitmap pop_message_prompt1 => (System.Drawing.Bitmap)ResourceManager.GetObject("pop_message_prompt1", resourceCulture);

        internal static System.Drawing.Bitmap qh_close => (System.Drawing.Bitmap)ResourceManager.GetObject("qh_close", resourceCulture);

        internal static System.Drawing.Bitmap qh_max => (System.Drawing.Bitmap)ResourceManager.GetObject("qh_max", resourceCulture);

        internal static System.Drawing.Bitmap qh_restore => (System.Drawing.Bitmap)ResourceManager.GetObject("qh_restore", resourceCulture);

        internal static System.Drawing.Bitmap qxgl_ic_def => (System.Drawing.Bitmap)ResourceManager.GetObject("qxgl_ic_def", resourceCulture);

        internal static System.Drawing.Bitmap qxgl_ic_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("qxgl_ic_sel", resourceCulture);

        internal static System.Drawing.Bitmap rb_2_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("rb_2_nor", resourceCulture);

        internal static System.Drawing.Bitmap rb_2_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("rb_2_sel", resourceCulture);

        internal static System.Drawing.Bitmap re_locking => (System.Drawing.Bitmap)ResourceManager.GetObject("re_locking", resourceCulture);

        internal static System.Drawing.Bitmap re_no_authority => (System.Drawing.Bitmap)ResourceManager.GetObject("re_no_authority", resourceCulture);

        internal static System.Drawing.Bitmap right_bottom_big => (System.Drawing.Bitmap)ResourceManager.GetObject("right_bottom_big", resourceCulture);

        internal static System.Drawing.Bitmap searchbox_2 => (System.Drawing.Bitmap)ResourceManager.GetObject("searchbox_2", resourceCulture);

        internal static System.Drawing.Bitmap searchbox_2_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("searchbox_2_hov", resourceCulture);

        internal static System.Drawing.Bitmap shadow_Condition => (System.Drawing.Bitmap)ResourceManager.GetObject("shadow_Condition", resourceCulture);

        internal static System.Drawing.Bitmap shadow_Condition2 => (System.Drawing.Bitmap)ResourceManager.GetObject("shadow_Condition2", resourceCulture);

        internal static System.Drawing.Bitmap sys_btn_close => (System.Drawing.Bitmap)ResourceManager.GetObject("sys_btn_close", resourceCulture);

        internal static System.Drawing.Bitmap sys_btn_close_hover => (System.Drawing.Bitmap)ResourceManager.GetObject("sys_btn_close_hover", resourceCulture);

        internal static System.Drawing.Bitmap sys_btn_max => (System.Drawing.Bitmap)ResourceManager.GetObject("sys_btn_max", resourceCulture);

        internal static System.Drawing.Bitmap sys_btn_max_hover => (System.Drawing.Bitmap)ResourceManager.GetObject("sys_btn_max_hover", resourceCulture);

        internal static System.Drawing.Bitmap sys_btn_normal => (System.Drawing.Bitmap)ResourceManager.GetObject("sys_btn_normal", resourceCulture);

        internal static System.Drawing.Bitmap sys_btn_normal_hover => (System.Drawing.Bitmap)ResourceManager.GetObject("sys_btn_normal_hover", resourceCulture);

        internal static System.Drawing.Bitmap system => (System.Drawing.Bitmap)ResourceManager.GetObject("system", resourceCulture);

        internal static System.Drawing.Bitmap tab_originalFile_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("tab_originalFile_hov", resourceCulture);

        internal static System.Drawing.Bitmap tab_originalFile_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("tab_originalFile_nor", resourceCulture);

        internal static System.Drawing.Bitmap tab_pingjia_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("tab_pingjia_hov", resourceCulture);

        internal static System.Drawing.Bitmap tab_pingjia_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("tab_pingjia_nor", resourceCulture);

        internal static System.Drawing.Bitmap tab_standard_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("tab_standard_hov", resourceCulture);

        internal static System.Drawing.Bitmap tab_standard_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("tab_standard_nor", resourceCulture);

        internal static System.Drawing.Icon taskbar_ic_news => GetIcon("taskbar_ic_news");

        internal static System.Drawing.Icon taskbar_ic_news_tran => GetIcon("taskbar_ic_news_tran");

        internal static System.Drawing.Bitmap top_bg => (System.Drawing.Bitmap)ResourceManager.GetObject("top_bg", resourceCulture);

        internal static System.Drawing.Bitmap triangle => (System.Drawing.Bitmap)ResourceManager.GetObject("triangle", resourceCulture);

        internal static System.Drawing.Bitmap u72 => (System.Drawing.Bitmap)ResourceManager.GetObject("u72", resourceCulture);

        internal static System.Drawing.Bitmap vista_ScrollVertArrow2 => (System.Drawing.Bitmap)ResourceManager.GetObject("vista_ScrollVertArrow2", resourceCulture);

        internal static System.Drawing.Bitmap vista_ScrollVertShaft2 => (System.Drawing.Bitmap)ResourceManager.GetObject("vista_ScrollVertShaft2", resourceCulture);

        internal static System.Drawing.Bitmap vista_ScrollVertThumb2 => (System.Drawing.Bitmap)ResourceManager.GetObject("vista_ScrollVertThumb2", resourceCulture);

        internal static System.Drawing.Bitmap wx_ic => (System.Drawing.Bitmap)ResourceManager.GetObject("wx_ic", resourceCulture);

        internal static System.Drawing.Bitmap xhx => (System.Drawing.Bitmap)ResourceManager.GetObject("xhx", resourceCulture);

        internal static System.Drawing.Bitmap yjzf_ic => (System.Drawing.Bitmap)ResourceManager.GetObject("yjzf_ic", resourceCulture);

        internal static System.Drawing.Bitmap yongren_Excle => (System.Drawing.Bitmap)ResourceManager.GetObject("yongren_Excle", resourceCulture);

        internal static System.Drawing.Bitmap 下拉菜单已选 => (System.Drawing.Bitmap)ResourceManager.GetObject("下拉菜单已选", resourceCulture);

        internal static System.Drawing.Bitmap 下拉菜单选中 => (System.Drawing.Bitmap)ResourceManager.GetObject("下拉菜单选中", resourceCulture);

        internal static System.Drawing.Bitmap 不合格 => (System.Drawing.Bitmap)ResourceManager.GetObject("不合格", resourceCulture);

        internal static System.Drawing.Bitmap 不合格_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("不合格_dis", resourceCulture);

        internal static System.Drawing.Bitmap 二级 => (System.Drawing.Bitmap)ResourceManager.GetObject("二级", resourceCulture);

        internal static System.Drawing.Bitmap 二维码加载失败 => (System.Drawing.Bitmap)ResourceManager.GetObject("二维码加载失败", resourceCulture);

        internal static System.Drawing.Bitmap 企业备份 => (System.Drawing.Bitmap)ResourceManager.GetObject("企业备份", resourceCulture);

        internal static System.Drawing.Bitmap 企业备份中断 => (System.Drawing.Bitmap)ResourceManager.GetObject("企业备份中断", resourceCulture);

        internal static System.Drawing.Bitmap 企业定制示意图 => (System.Drawing.Bitmap)ResourceManager.GetObject("企业定制示意图", resourceCulture);

        internal static System.Drawing.Bitmap 使用技巧_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("使用技巧_nor", resourceCulture);

        internal static System.Drawing.Bitmap 使用技巧弹窗_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("使用技巧弹窗_hov", resourceCulture);

        internal static System.Drawing.Bitmap 使用技巧弹窗_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("使用技巧弹窗_nor", resourceCulture);

        internal static System.Drawing.Bitmap 入驻 => (System.Drawing.Bitmap)ResourceManager.GetObject("入驻", resourceCulture);

        internal static System.Drawing.Bitmap 关闭hov => (System.Drawing.Bitmap)ResourceManager.GetObject("关闭hov", resourceCulture);

        internal static System.Drawing.Bitmap 关闭nor => (System.Drawing.Bitmap)ResourceManager.GetObject("关闭nor", resourceCulture);

        internal static System.Drawing.Bitmap 写邮件 => (System.Drawing.Bitmap)ResourceManager.GetObject("写邮件", resourceCulture);

        internal static System.Drawing.Bitmap 分割线 => (System.Drawing.Bitmap)ResourceManager.GetObject("分割线", resourceCulture);

        internal static System.Drawing.Bitmap 切换nor => (System.Drawing.Bitmap)ResourceManager.GetObject("切换nor", resourceCulture);

        internal static System.Drawing.Bitmap 创建我的团队 => (System.Drawing.Bitmap)ResourceManager.GetObject("创建我的团队", resourceCulture);

        internal static System.Drawing.Bitmap 创建日程 => (System.Drawing.Bitmap)ResourceManager.GetObject("创建日程", resourceCulture);

        internal static System.Drawing.Bitmap 创建日程hov => (System.Drawing.Bitmap)ResourceManager.GetObject("创建日程hov", resourceCulture);

        internal static System.Drawing.Bitmap 删除 => (System.Drawing.Bitmap)ResourceManager.GetObject("删除", resourceCulture);

        internal static System.Drawing.Bitmap 删除_角标 => (System.Drawing.Bitmap)ResourceManager.GetObject("删除_角标", resourceCulture);

        internal static System.Drawing.Bitmap 删除dis => (System.Drawing.Bitmap)ResourceManager.GetObject("删除dis", resourceCulture);

        internal static System.Drawing.Bitmap 删除hov => (System.Drawing.Bitmap)ResourceManager.GetObject("删除hov", resourceCulture);

        internal static System.Drawing.Bitmap 删除nor => (System.Drawing.Bitmap)ResourceManager.GetObject("删除nor", resourceCulture);

        internal static System.Drawing.Bitmap 删除简历hov => (System.Drawing.Bitmap)ResourceManager.GetObject("删除简历hov", resourceCulture);

        internal static System.Drawing.Bitmap 删除简历nor => (System.Drawing.Bitmap)ResourceManager.GetObject("删除简历nor", resourceCulture);

        internal static System.Drawing.Bitmap 到期 => (System.Drawing.Bitmap)ResourceManager.GetObject("到期", resourceCulture);

        internal static System.Drawing.Bitmap 升级插画 => (System.Drawing.Bitmap)ResourceManager.GetObject("升级插画", resourceCulture);

        internal static System.Drawing.Bitmap 原始简历 => (System.Drawing.Bitmap)ResourceManager.GetObject("原始简历", resourceCulture);

        internal static System.Drawing.Bitmap 发offer => (System.Drawing.Bitmap)ResourceManager.GetObject("发offer", resourceCulture);

        internal static System.Drawing.Bitmap 发offer_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("发offer_dis", resourceCulture);

        internal static System.Drawing.Bitmap 同步旋转 => (System.Drawing.Bitmap)ResourceManager.GetObject("同步旋转", resourceCulture);

        internal static System.Drawing.Bitmap 呼叫 => (System.Drawing.Bitmap)ResourceManager.GetObject("呼叫", resourceCulture);

        internal static System.Drawing.Bitmap 呼叫中 => (System.Drawing.Bitmap)ResourceManager.GetObject("呼叫中", resourceCulture);

        internal static System.Drawing.Bitmap 命名dis => (System.Drawing.Bitmap)ResourceManager.GetObject("命名dis", resourceCulture);

        internal static System.Drawing.Bitmap 命名hov => (System.Drawing.Bitmap)ResourceManager.GetObject("命名hov", resourceCulture);

        internal static System.Drawing.Bitmap 命名nor => (System.Drawing.Bitmap)ResourceManager.GetObject("命名nor", resourceCulture);

        internal static System.Drawing.Bitmap 咨询_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("咨询_hov", resourceCulture);

        internal static System.Drawing.Bitmap 咨询_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("咨询_nor", resourceCulture);

        internal static System.Drawing.Bitmap 圆角灰色边框 => (System.Drawing.Bitmap)ResourceManager.GetObject("圆角灰色边框", resourceCulture);

        internal static System.Drawing.Bitmap 圆角矩形_2569 => (System.Drawing.Bitmap)ResourceManager.GetObject("圆角矩形_2569", resourceCulture);

        internal static System.Drawing.Bitmap 备份中 => (System.Drawing.Bitmap)ResourceManager.GetObject("备份中", resourceCulture);

        internal static System.Drawing.Bitmap 备选 => (System.Drawing.Bitmap)ResourceManager.GetObject("备选", resourceCulture);

        internal static System.Drawing.Bitmap 备选_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("备选_dis", resourceCulture);

        internal static System.Drawing.Bitmap 安排面试 => (System.Drawing.Bitmap)ResourceManager.GetObject("安排面试", resourceCulture);

        internal static System.Drawing.Bitmap 安排面试_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("安排面试_dis", resourceCulture);

        internal static System.Drawing.Bitmap 导航共享目录_空 => (System.Drawing.Bitmap)ResourceManager.GetObject("导航共享目录_空", resourceCulture);

        internal static System.Drawing.Bitmap 导航我的文件夹_空 => (System.Drawing.Bitmap)ResourceManager.GetObject("导航我的文件夹_空", resourceCulture);

        internal static System.Drawing.Bitmap 导航招聘渠道_空 => (System.Drawing.Bitmap)ResourceManager.GetObject("导航招聘渠道_空", resourceCulture);

        internal static System.Drawing.Bitmap 已入职 => (System.Drawing.Bitmap)ResourceManager.GetObject("已入职", resourceCulture);

        internal static System.Drawing.Bitmap 已入职_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("已入职_dis", resourceCulture);

        internal static System.Drawing.Bitmap 已发offer => (System.Drawing.Bitmap)ResourceManager.GetObject("已发offer", resourceCulture);

        internal static System.Drawing.Bitmap 已发offer_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("已发offer_dis", resourceCulture);

        internal static System.Drawing.Bitmap 已安排面试 => (System.Drawing.Bitmap)ResourceManager.GetObject("已安排面试", resourceCulture);

        internal static System.Drawing.Bitmap 已安排面试_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("已安排面试_dis", resourceCulture);

        internal static System.Drawing.Bitmap 已转给用人部门 => (System.Drawing.Bitmap)ResourceManager.GetObject("已转给用人部门", resourceCulture);

        internal static System.Drawing.Bitmap 已转给用人部门_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("已转给用人部门_dis", resourceCulture);

        internal static System.Drawing.Bitmap 已面试 => (System.Drawing.Bitmap)ResourceManager.GetObject("已面试", resourceCulture);

        internal static System.Drawing.Bitmap 已面试_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("已面试_dis", resourceCulture);

        internal static System.Drawing.Bitmap 常规需求 => (System.Drawing.Bitmap)ResourceManager.GetObject("常规需求", resourceCulture);

        internal static System.Drawing.Bitmap 底部插画2 => (System.Drawing.Bitmap)ResourceManager.GetObject("底部插画2", resourceCulture);

        internal static System.Drawing.Bitmap 弹窗提醒背景图片 => (System.Drawing.Bitmap)ResourceManager.GetObject("弹窗提醒背景图片", resourceCulture);

        internal static System.Drawing.Bitmap 成功 => (System.Drawing.Bitmap)ResourceManager.GetObject("成功", resourceCulture);

        internal static System.Drawing.Bitmap 拒绝offer => (System.Drawing.Bitmap)ResourceManager.GetObject("拒绝offer", resourceCulture);

        internal static System.Drawing.Bitmap 拒绝offer_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("拒绝offer_dis", resourceCulture);

        internal static System.Drawing.Bitmap 拟录用 => (System.Drawing.Bitmap)ResourceManager.GetObject("拟录用", resourceCulture);

        internal static System.Drawing.Bitmap 拟录用_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("拟录用_dis", resourceCulture);

        internal static System.Drawing.Bitmap 接受offer => (System.Drawing.Bitmap)ResourceManager.GetObject("接受offer", resourceCulture);

        internal static System.Drawing.Bitmap 接受offer_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("接受offer_dis", resourceCulture);

        internal static System.Drawing.Bitmap 提示hov => (System.Drawing.Bitmap)ResourceManager.GetObject("提示hov", resourceCulture);

        internal static System.Drawing.Bitmap 提示nor => (System.Drawing.Bitmap)ResourceManager.GetObject("提示nor", resourceCulture);

        internal static System.Drawing.Bitmap 提醒重复设置 => (System.Drawing.Bitmap)ResourceManager.GetObject("提醒重复设置", resourceCulture);

        internal static System.Drawing.Bitmap 提醒重复设置hov => (System.Drawing.Bitmap)ResourceManager.GetObject("提醒重复设置hov", resourceCulture);

        internal static System.Drawing.Bitmap 插图 => (System.Drawing.Bitmap)ResourceManager.GetObject("插图", resourceCulture);

        internal static System.Drawing.Bitmap 搜索hov => (System.Drawing.Bitmap)ResourceManager.GetObject("搜索hov", resourceCulture);

        internal static System.Drawing.Bitmap 搜索nor => (System.Drawing.Bitmap)ResourceManager.GetObject("搜索nor", resourceCulture);

        internal static System.Drawing.Bitmap 收取邮件 => (System.Drawing.Bitmap)ResourceManager.GetObject("收取邮件", resourceCulture);

        internal static System.Drawing.Bitmap 放弃录用 => (System.Drawing.Bitmap)ResourceManager.GetObject("放弃录用", resourceCulture);

        internal static System.Drawing.Bitmap 放弃录用_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("放弃录用_dis", resourceCulture);

        internal static System.Drawing.Bitmap 放弃邀约 => (System.Drawing.Bitmap)ResourceManager.GetObject("放弃邀约", resourceCulture);

        internal static System.Drawing.Bitmap 放弃邀约_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("放弃邀约_dis", resourceCulture);

        internal static System.Drawing.Bitmap 新建共享目录hov => (System.Drawing.Bitmap)ResourceManager.GetObject("新建共享目录hov", resourceCulture);

        internal static System.Drawing.Bitmap 新建共享目录nor => (System.Drawing.Bitmap)ResourceManager.GetObject("新建共享目录nor", resourceCulture);

        internal static System.Drawing.Bitmap 新建文件夹dis => (System.Drawing.Bitmap)ResourceManager.GetObject("新建文件夹dis", resourceCulture);

        internal static System.Drawing.Bitmap 新建文件夹hov => (System.Drawing.Bitmap)ResourceManager.GetObject("新建文件夹hov", resourceCulture);

        internal static System.Drawing.Bitmap 新建文件夹nor => (System.Drawing.Bitmap)ResourceManager.GetObject("新建文件夹nor", resourceCulture);

        internal static System.Drawing.Bitmap 时间hov => (System.Drawing.Bitmap)ResourceManager.GetObject("时间hov", resourceCulture);

        internal static System.Drawing.Bitmap 时间nor => (System.Drawing.Bitmap)ResourceManager.GetObject("时间nor", resourceCulture);

        internal static System.Drawing.Bitmap 普通消息提示 => (System.Drawing.Bitmap)ResourceManager.GetObject("普通消息提示", resourceCulture);

        internal static System.Drawing.Bitmap 暂无简历 => (System.Drawing.Bitmap)ResourceManager.GetObject("暂无简历", resourceCulture);

        internal static System.Drawing.Bitmap 未入职 => (System.Drawing.Bitmap)ResourceManager.GetObject("未入职", resourceCulture);

        internal static System.Drawing.Bitmap 未入职_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("未入职_dis", resourceCulture);

        internal static System.Drawing.Bitmap 未赴约 => (System.Drawing.Bitmap)ResourceManager.GetObject("未赴约", resourceCulture);

        internal static System.Drawing.Bitmap 未赴约_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("未赴约_dis", resourceCulture);

        internal static System.Drawing.Bitmap 本地上传 => (System.Drawing.Bitmap)ResourceManager.GetObject("本地上传", resourceCulture);

        internal static System.Drawing.Bitmap 本地上传hov => (System.Drawing.Bitmap)ResourceManager.GetObject("本地上传hov", resourceCulture);

        internal static System.Drawing.Bitmap 机器人 => (System.Drawing.Bitmap)ResourceManager.GetObject("机器人", resourceCulture);

        internal static System.Drawing.Bitmap 机器人_异常 => (System.Drawing.Bitmap)ResourceManager.GetObject("机器人_异常", resourceCulture);

        internal static System.Drawing.Bitmap 机器人_正常 => (System.Drawing.Bitmap)ResourceManager.GetObject("机器人_正常", resourceCulture);

        internal static System.Drawing.Bitmap 椭圆_860_拷贝_2 => (System.Drawing.Bitmap)ResourceManager.GetObject("椭圆_860_拷贝_2", resourceCulture);

        internal static System.Drawing.Bitmap 正方矩形蓝底 => (System.Drawing.Bitmap)ResourceManager.GetObject("正方矩形蓝底", resourceCulture);

        internal static System.Drawing.Bitmap 添加简历_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("添加简历_hov", resourceCulture);

        internal static System.Drawing.Bitmap 添加简历_nor => (System.Drawing.Bitmap)ResourceManager.GetObject("添加简历_nor", resourceCulture);

        internal static System.Drawing.Bitmap 添加简历hov => (System.Drawing.Bitmap)ResourceManager.GetObject("添加简历hov", resourceCulture);

        internal static System.Drawing.Bitmap 添加简历nor => (System.Drawing.Bitmap)ResourceManager.GetObject("添加简历nor", resourceCulture);

        internal static System.Drawing.Bitmap 添加联系人 => (System.Drawing.Bitmap)ResourceManager.GetObject("添加联系人", resourceCulture);

        internal static System.Drawing.Bitmap 清除hov => (System.Drawing.Bitmap)ResourceManager.GetObject("清除hov", resourceCulture);

        internal static System.Drawing.Bitmap 清除nor => (System.Drawing.Bitmap)ResourceManager.GetObject("清除nor", resourceCulture);

        internal static System.Drawing.Bitmap 生成推荐报告 => (System.Drawing.Bitmap)ResourceManager.GetObject("生成推荐报告", resourceCulture);

        internal static System.Drawing.Bitmap 生成推荐报告dis => (System.Drawing.Bitmap)ResourceManager.GetObject("生成推荐报告dis", resourceCulture);

        internal static System.Drawing.Bitmap 申请加入团队 => (System.Drawing.Bitmap)ResourceManager.GetObject("申请加入团队", resourceCulture);

        internal static System.Drawing.Bitmap 矩形_5904 => (System.Drawing.Bitmap)ResourceManager.GetObject("矩形_5904", resourceCulture);

        internal static System.Drawing.Bitmap 离职 => (System.Drawing.Bitmap)ResourceManager.GetObject("离职", resourceCulture);

        internal static System.Drawing.Bitmap 离职_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("离职_dis", resourceCulture);

        internal static System.Drawing.Bitmap 移除 => (System.Drawing.Bitmap)ResourceManager.GetObject("移除", resourceCulture);

        internal static System.Drawing.Bitmap 筛选未通过 => (System.Drawing.Bitmap)ResourceManager.GetObject("筛选未通过", resourceCulture);

        internal static System.Drawing.Bitmap 筛选未通过_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("筛选未通过_dis", resourceCulture);

        internal static System.Drawing.Bitmap 筛选通过 => (System.Drawing.Bitmap)ResourceManager.GetObject("筛选通过", resourceCulture);

        internal static System.Drawing.Bitmap 筛选通过_dis => (System.Drawing.Bitmap)ResourceManager.GetObject("筛选通过_dis", resourceCulture);

        internal static System.Drawing.Bitmap 简历查重 => (System.Drawing.Bitmap)ResourceManager.GetObject("简历查重", resourceCulture);

        internal static System.Drawing.Bitmap 简历查重hov => (System.Drawing.Bitmap)ResourceManager.GetObject("简历查重hov", resourceCulture);

        internal static System.Drawing.Bitmap 管理hov => (System.Drawing.Bitmap)ResourceManager.GetObject("管理hov", resourceCulture);

        internal static System.Drawing.Bitmap 管理nor => (System.Drawing.Bitmap)ResourceManager.GetObject("管理nor", resourceCulture);

        internal static System.Drawing.Bitmap 箭头 => (System.Drawing.Bitmap)ResourceManager.GetObject("箭头", resourceCulture);

        internal static System.Drawing.Bitmap 网站 => (System.Drawing.Bitmap)ResourceManager.GetObject("网站", resourceCulture);

        internal static System.Drawing.Bitmap 网站hov => (System.Drawing.Bitmap)ResourceManager.GetObject("网站hov", resourceCulture);

        internal static System.Drawing.Bitmap 网络异常 => (System.Drawing.Bitmap)ResourceManager.GetObject("网络异常", resourceCulture);

        internal static System.Drawing.Bitmap 联系人_hov => (System.Drawing.Bitmap)ResourceManager.GetObject("联系人_hov", resourceCulture);

        internal static System.Drawing.Bitmap 联系人_sel => (System.Drawing.Bitmap)ResourceManager.GetObject("联系人_sel", resourceCulture);

        internal static System.Drawing.Bitmap 联系人_unsel => (System.Drawing.Bitmap)ResourceManager.GetObject("联系人_unsel", resourceCulture);

        internal static System.Drawing.Bitmap 自动保存_小 => (System.Drawing.Bitmap)ResourceManager.GetObject("自动保存_小", resourceCulture);

        internal static System.Drawing.Bitmap 自动移动_小 => (System.Drawing.Bitmap)ResourceManager.GetObject("自动移动_小", resourceCulture);

        internal static System.Drawing.Bitmap 自动转发_小 => (System.Drawing.Bitmap)ResourceManager.GetObject("自动转发_小", resourceCulture);

        internal static System.Drawing.Bitmap 菊花加载 => (System.Drawing.Bitmap)ResourceManager.GetObject("菊花加载", resourceCulture);

        internal static System.Drawing.Bitmap 虚位以待头像 => (System.Drawing.Bitmap)ResourceManager.GetObject("虚位以待头像", resourceCulture);

        internal static System.Drawing.Bitmap 警告提示 => (System.Drawing.Bitmap)ResourceManager.GetObject("警告提示", resourceCulture);

        internal static System.Drawing.Bitmap 设置dis => (System.Drawing.Bitmap)ResourceManager.GetObject("设置dis", resourceCulture);

        internal static System.Drawing.Bitmap 设置hov => (System.Drawing.Bitmap)ResourceManager.GetObject("设置hov", resourceCulture);

        internal static System.Drawing.Bitmap 資源_52 => (System.Drawing.Bitmap)ResourceManager.GetObject("資源_52", resourceCulture);
    }
}
