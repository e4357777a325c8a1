namespace EVLAVAN.HR.Main.Properties {
    using System.Drawing;
    
    internal partial class Resources {
        
        internal static System.Drawing.Bitmap ill_2_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194752), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_20 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194772), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_21 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194788), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_22 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194804), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_23 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194820), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_24 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194836), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_3_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194852), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_4_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194872), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_5_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194892), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_55 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194912), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_6_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194928), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_7 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194948), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_8 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194962), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap ill_resumetemplate {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(194976), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ill_resumetemplate_more {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195016), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195066), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_head_default_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195076), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_head_default_40x40_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195118), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap joinTeam {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195172), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap last_page2_hov {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195192), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap last_page2_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195224), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_bg_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195256), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_btn_collected_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195294), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_btn_collected_condition {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195354), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_btn_collected_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195428), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_btn_spreads_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195490), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_btn_spreads_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195546), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_channel_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195604), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_channel_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195660), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_collected {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195716), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_collected_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195768), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_delete_nor_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195826), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_delete_sel_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195886), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_extranet_nor_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(195946), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_extranet_sel_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196010), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_folder_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196074), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_folder_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196128), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_increase_hov {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196182), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_increase_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196240), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_increase_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196298), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_my_resume_nor_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196356), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_my_resume_sel_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196422), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_newly_build_nor_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196488), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_newly_build_sel_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196558), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_resume_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196628), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_resume_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196682), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_spreads {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196736), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_spreads_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196784), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_waiting_packet_nor_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196838), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_ic_waiting_packet_sel_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196914), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_scrollbar_1_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(196990), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_column_scrollbar_2_2x {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197046), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_Count_bg {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197102), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap left_round_16 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197132), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_allcandidates_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197162), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_allcandidates_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197228), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_collaborator_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197294), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_collaborator_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197358), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_collected {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197422), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_collected_hov {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197472), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_collected_hov2 {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197530), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_extranet_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197590), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_extranet_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197646), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_forward_dis {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197702), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_forward_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197756), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_forward_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197810), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_myfolder_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197864), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_myfolder_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197920), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_myresume_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(197976), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_myresume_sel {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(198032), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        internal static System.Drawing.Bitmap leftcolumn_ic_position_nor {
            get {
                object obj = ResourceManager.GetObject(StringProtection.StringDecoder.Decode(198088), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

    }
}
