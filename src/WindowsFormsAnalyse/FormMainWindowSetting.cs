/*
 * Lets the user switch start-at-logon for the application. On opening, it reads the current
 * setting row from the shared model and checks the machine-wide Run registry key. On OK, it saves
 * the choice to the settings table and adds or removes the Run value to match. The Id read when
 * loading is what OK later uses to find the row; if no row was loaded, OK only closes the dialog.
 * The registry value name is a fixed field, so reading and writing address the same entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WindowsFormsAnalyse
{
    /// <summary>
    /// 主窗口设置窗口类，用于设置开机启动
    /// </summary>
    public partial class FormMainWindowSetting : Form
    {
        #region 定义字段

        //窗口使用到的字段

        /// <summary>
        /// 定义操作注册表的字符串键值字段
        /// </summary>
        private string settingId = "";

        /// <summary>
        /// 由用户自己定义的软件名称
        /// </summary>
        private string autoRunValueName = "24FC889E6A50419F";

        #endregion

        #region 定义构造函数

        /// <summary>
        /// 窗口类的构造函数
        /// </summary>
        public FormMainWindowSetting()
        {
            // InitializeComponent must run first, because ApplySkin and LoadSetting both touch the
            // controls it creates.
            InitializeComponent();
            ApplySkin();
            LoadSetting();
        }
        #endregion

        #region 定义方法
        /// <summary>
        /// 当前窗口应用皮肤的方法
        /// </summary>
        void ApplySkin()
        {
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);
        }
        /// <summary>
        /// 读取数据库当前配置信息，为控件绑定数据源的方法
        /// </summary>
        void LoadSetting()
        {
            // This call comes before the null check, which then reads the row it leaves in the
            // shared model; a null row leaves settingId empty.
            ControlClass.GetInstance().LoadCurrentSettingDetail();
            if (ModelClass.GetInstance().CurrentDataRowView != null)
            {
                DataRow row = ModelClass.GetInstance().CurrentDataRowView;
                settingId = row["Id"].ToString();
                // The checkbox shows what the registry holds, not the stored database column.
                checkBoxAutoRun.Checked = IsAutoRunEnabled();
            }
        }

        #endregion

        #region 定义事件处理程序
        /// <summary>
        /// 单击取消按钮，关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormSetting_btnOK_Click(object sender, EventArgs e)
        {
            // An empty Id means no row was loaded, so neither the table nor the registry is
            // changed.
            if (settingId.Trim() != "")
            {
                // Single quotes in the Id are doubled to keep it inside the SQL literal, so a'b
                // becomes a''b; the checkbox is stored as 1 or 0.
                string sql = string.Format("update TableMainWindowSetting set Parameter1='{0}',Parameter2='{1}' where Id='{2}';", 10, checkBoxAutoRun.Checked ? 1 : 0, settingId.Replace("'", "''"));
                SQLiteHelper.ExecuteNonQuery(sql);
                SetAutoRun(checkBoxAutoRun.Checked ? 1 : 0);
            }
            this.Close();
        }

        void SetAutoRun(int enabled)
        {
            RegistryKey localMachine = Registry.LocalMachine;
            RegistryKey runKey = localMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            // The value is written only when it is missing, so an existing entry is left
            // untouched; the path is wrapped in quotes so spaces in it stay part of one command.
            if (enabled == 1 && runKey.GetValue(autoRunValueName) == null)
            {
                try
                {
                    string exePath = System.Windows.Forms.Application.ExecutablePath;
                    runKey.SetValue(autoRunValueName, string.Format("\"{0}\"", exePath));
                    localMachine.Close();
                }
                catch
                {
                    MessageBox.Show("写入注册表时候失败！", "注册表操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (enabled == 0)
            {
                try
                {
                    // Passing false makes a missing value a no-op instead of an exception.
                    runKey.DeleteValue(autoRunValueName, false);
                }
                catch
                {
                    MessageBox.Show("从注册表删除时候失败！", "注册表操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            runKey.Close();
        }

        bool IsAutoRunEnabled()
        {
            #region 判断开机启动项是否存在

            //如果开机启动项没有找到，返回false；
            //如果找到，则返回true。
            RegistryKey localMachine = Registry.LocalMachine;
            // 只读打开启动项，没有管理员权限也能读取
            using (RegistryKey runKey = localMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", false))
            {
                // Any existing value counts as enabled, whatever its content; only its absence
                // returns false.
                if (runKey.GetValue(autoRunValueName) == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            #endregion
        }
        #endregion
    }
}
