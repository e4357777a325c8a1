namespace EVLAVAN.HR.Main.Properties {
    internal partial class Resources {
        
        internal static System.Drawing.Bitmap 设置nor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218260), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 设置跟进提醒 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218274), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 设置跟进提醒dis {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218290), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 调岗 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218312), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 调岗_dis {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218320), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 转化为共享目录 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218336), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 转换hov {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218354), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 转换nor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218368), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 转正 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218382), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 转正_dis {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218390), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 转给用人部门 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218406), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 转给用人部门_dis {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218422), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 过期 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218446), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 进入下一轮 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1734), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 进入下一轮_dis {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218454), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 退出hov {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218476), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 退出nor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218490), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 邮件_hov {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218504), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 邮件_nor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218520), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 邮件_sel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218536), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 邮件_unsel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218552), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 邮箱 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218572), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 邮箱hov {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218580), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 重点关注 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218594), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 钉钉logo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218606), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 错误 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218622), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 面试淘汰 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1822), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 面试淘汰_dis {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218630), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 页面异常 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218650), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 首页候选人 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218662), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 首页待处理日程 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218676), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 首页用人需求 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218694), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 首页简历库 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218710), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        
        internal static System.Drawing.Bitmap 高 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                object a = ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218724), resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
    }
}
