namespace BelriRio
{
    public struct mbRect
    {
        public int x;
        public int y;
        public int w;
        public int h;
    }
}
