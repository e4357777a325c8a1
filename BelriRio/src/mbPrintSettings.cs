namespace BelriRio
{
    /// <summary>
    /// 打印/生成PDF的设置
    /// </summary>
    public struct mbPrintSettings
    {
        public int structSize;
        public int dpi;
        public int width;
        public int height;
        public int marginTop;
        public int marginBottom;
        public int marginLeft;
        public int marginRight;
        public bool isPrintPageHeadAndFooter;
        public bool isPrintBackgroud;
        public bool isLandscape;
    }
}
