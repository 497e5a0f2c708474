/*
 * Checks skin selection through shared singletons. A skin index is written to ModelClass,
 * ControlClass.SetSystemSkinDetail then runs, and StringSkinPath is read back from the same
 * ModelClass instance, so the three steps must come in this order.
 */
using System.Windows.Forms;
using WindowsFormsAnalyse;
using Xunit;

namespace WindowsFormsAnalyse.Tests
{
    /// <summary>
    /// 皮肤：序号 0 和超出 7 的序号没有皮肤文件，1 到 7 的皮肤文件在程序目录下
    /// </summary>
    public class ControlClassTests
    {
        [Fact]
        public void SkinIndexGivesSkinFileOnlyFromOneToSeven()
        {
            // Both 0 and 8 lie outside 1 to 7, so each must leave an empty path.
            foreach (int index in new[] { 0, 8 })
            {
                ModelClass.GetInstance().SystemSkinIndex = index;
                ControlClass.GetInstance().SetSystemSkinDetail();
                Assert.Equal("", ModelClass.GetInstance().StringSkinPath);
            }
            for (int index = 1; index <= 7; index++)
            {
                ModelClass.GetInstance().SystemSkinIndex = index;
                ControlClass.GetInstance().SetSystemSkinDetail();
                Assert.StartsWith(Application.StartupPath, ModelClass.GetInstance().StringSkinPath);
                // Only the prefix is fixed, and this inequality shows that a file name follows the
                // directory.
                Assert.NotEqual(Application.StartupPath, ModelClass.GetInstance().StringSkinPath);
            }
        }
    }
}
