// 替身：代替商业的、仅限 Windows 的皮肤绘制引擎（没有软件包仓库提供它）。
// 只有 ControlClass 调用的三个成员，不绘制任何东西。
using System.Windows.Forms;

namespace Sunisoft.IrisSkin
{
    /// <summary>
    /// 皮肤引擎的替身类
    /// </summary>
    public class SkinEngine
    {
        /// <summary>
        /// 皮肤文件路径
        /// </summary>
        public string SkinFile { get; set; }

        /// <summary>
        /// 为窗口应用皮肤（替身：不绘制）
        /// </summary>
        public void AddForm(Form form)
        {
        }

        /// <summary>
        /// 移除窗口的皮肤（替身：不绘制）
        /// </summary>
        public void RemoveForm(Form form, bool value)
        {
        }
    }
}
