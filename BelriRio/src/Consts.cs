namespace BelriRio
{
    public static class Consts
    {
        public const int OBJ_BITMAP = 7;
        public const int KF_EXTENDED = 0x0100;
        public const int KF_REPEAT = 0x4000;
    }
}
