namespace EVLAVAN.HR.Main.Properties
{
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class Resources
    {
        internal static System.Drawing.Bitmap ic_add_row_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_add_row_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_add_row_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_add_row_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_address
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_address", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_addto_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_addto_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_addto_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_addto_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_admin
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_admin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_affixed_label
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_affixed_label", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_affixedlabel
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_affixedlabel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_affixedlabel_s
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_affixedlabel_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_alipay_pay__1_
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_alipay_pay__1_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_all_contacts
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_all_contacts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_allcandidates_1
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_allcandidates_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_alternative
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_alternative", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_alternative2
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_alternative2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_alternative2_dis
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_alternative2_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_analysis_again
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_analysis_again", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_analysis_again1
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_analysis_again1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_analysis_again11
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_analysis_again11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_analysis_again2
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_analysis_again2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_analysis_again3
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_analysis_again3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_analysis_again3_dis
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_analysis_again3_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_appDefaul
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_appDefaul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_Arrangement_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_Arrangement_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_Arrangement_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_Arrangement_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_2
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_2_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_2_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_2x
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_3
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_3_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_3_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_dis
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_down_2x
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_down_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_left_3
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_left_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_left_3_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_left_3_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_next_page_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_next_page_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_next_page_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_next_page_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_previous_page_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_previous_page_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_previous_page_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_previous_page_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_triangle_nor_2x
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_triangle_nor_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_arrow_triangle_sel_2x
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_arrow_triangle_sel_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_artificialservices_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_artificialservices_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_artificialservices_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_artificialservices_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_BaseTeam_big
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_BaseTeam_big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_BaseTeam_small
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_BaseTeam_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_batch
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_batch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_batch_2x
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_batch_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_batch_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_batch_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_beixuan_9
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_beixuan_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_beixuan_99
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_beixuan_99", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_beixuan_99_
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_beixuan_99_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_bottom_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_bottom_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_bottom_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_bottom_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_bottom_nor_80
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_bottom_nor_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_btn_email_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_btn_email_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_btn_email_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_btn_email_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_btn_preview_dis
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_btn_preview_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_btn_preview_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_btn_preview_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_btn_preview_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_btn_preview_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_calendar
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_cancel_fullscreen_2x
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_cancel_fullscreen_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_Cancelcorrelation
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_Cancelcorrelation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_candidate
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_candidate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_candidate_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_candidate_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_candidate_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_candidate_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_carousel_nor
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_carousel_nor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_carousel_sel
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_carousel_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_caution_small
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_caution_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_channel
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_channel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_check_2x
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_check_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_city_hov
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_city_hov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_city_hov32_32
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_city_hov32_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
