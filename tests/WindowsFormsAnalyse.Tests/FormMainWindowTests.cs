/*
 * Runs the main window on a real message loop. A timer finds the first other open form, records
 * its caption and closes it. The test then checks that the window disposed itself and that no
 * system date-time was stored.
 */
using System.Windows.Forms;
using WindowsFormsAnalyse;
using Xunit;

namespace WindowsFormsAnalyse.Tests
{
    /// <summary>
    /// 程序启动：注册信息的语句被隐藏，窗口提示后关闭，不再往下进行
    /// </summary>
    public class FormMainWindowTests
    {
        [Fact]
        public void StartStopsAtFailedRegisterStepAndCloses()
        {
            string messageCaption = null;
            FormMainWindow form = new FormMainWindow(new string[0]);
            // Application.Run blocks until the main window closes, so the other form can only be
            // found by polling from a timer on the same loop.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        messageCaption = open.Text;
                        open.Close();
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            Application.Run(form);

            Assert.True(form.IsDisposed);
            Assert.Equal("注册提示", messageCaption);
            // A null value shows that startup stopped before any date-time was stored.
            Assert.Null(ModelClass.GetInstance().StringSystemDateTime);
        }
    }
}
