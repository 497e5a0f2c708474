using System;
using System.Windows.Forms;
using ProcessMemory;

namespace WindowsFormsAnalyse
{
    /// <summary>
    /// 主窗口类，程序启动后首先检查注册信息
    /// </summary>
    public partial class FormMainWindow : Form
    {
        #region 定义构造函数

        /// <summary>
        /// 窗口类的构造函数
        /// </summary>
        /// <param name="args">程序的启动参数</param>
        public FormMainWindow(string[] args)
        {
            InitializeComponent();
        }

        #endregion

        #region 定义方法

        /// <summary>
        /// 检查注册信息：建表，读取注册记录，没有记录时开始 90 天试用，再记录本次使用时间
        /// </summary>
        void CheckRegister()
        {
            ControlClass.GetInstance().CreateRegisterTableDetail();
            ControlClass.GetInstance().SetRegisterTableDetail();
            if (ModelClass.GetInstance().ResultDataTable.Rows.Count == 0)
            {
                ControlClass.GetInstance().SubmitRegisterTableDetail();
            }
            //与 ControlClass.UpdateRegisterTableDetail 写入最后使用时间的格式相同
            ControlClass.GetInstance().UpdateRegisterLastDateTimeDetail(DateTime.Now.ToString(MemoryAccess.DecryptString(9580)));
        }

        #endregion

        #region 定义事件处理程序

        /// <summary>
        /// 窗口加载：注册信息检查失败时提示并关闭窗口，否则显示系统日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMainWindow_Load(object sender, EventArgs e)
        {
            try
            {
                CheckRegister();
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法读取注册信息，程序将关闭！\r\n" + ex.Message, "注册提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            ControlClass.GetInstance().SetSystemDateTime();
            toolStripStatusLabelDateTime.Text = ModelClass.GetInstance().StringSystemDateTime;
        }

        #endregion
    }
}
