using DSkin.Forms;

namespace Installer
{
    /// <summary>
    /// 用户许可协议窗口（协议正文不在代码中）
    /// </summary>
    public class FrmUserLicense : DSkinForm
    {
    }
}
