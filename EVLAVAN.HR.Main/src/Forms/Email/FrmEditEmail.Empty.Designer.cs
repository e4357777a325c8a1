namespace EVLAVAN.HR.Main.Forms.Email
{
    partial class FrmEditEmail
    {
    }
}
