/*
 * Main window that lists product analysis records in a grid and drives record, attention, skin,
 * settings and registration actions from its menus. Each action calls a method on the ControlClass
 * singleton and then reads results or flags back from the ModelClass singleton, so the call must
 * come before the read. On load it runs the registration check first and closes the window if that
 * throws. Otherwise it shows the system date, applies the saved skin, binds the product types and
 * fills the grid. Detail windows are modal, and the grid refreshes only when ModelClass reports a
 * change or a successful delete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ProcessMemory;

namespace WindowsFormsAnalyse
{
    /// <summary>
    /// 主窗口类，程序启动后首先检查注册信息，然后管理产品记录、关注、设置、皮肤和注册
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
            // InitializeComponent must run first so toolStripMenuItemSkin exists before skin items
            // are added to it.
            InitializeComponent();
            //皮肤菜单：0 是不使用皮肤，1 到 7 是七个皮肤
            for (int i = 0; i <= 7; i++)
            {
                ToolStripMenuItem skinMenuItem = new ToolStripMenuItem(i == 0 ? "无皮肤" : "皮肤" + i, null, skinMenuItem_Click);
                // Tag holds the skin index that skinMenuItem_Click writes to
                // ModelClass.SystemSkinIndex.
                skinMenuItem.Tag = i;
                toolStripMenuItemSkin.DropDownItems.Add(skinMenuItem);
            }
        }

        #endregion

        #region 定义方法

        /// <summary>
        /// 检查注册信息：建表，读取注册记录，没有记录时开始 90 天试用，再记录本次使用时间
        /// </summary>
        void CheckRegister()
        {
            // The register table is created, then its rows are loaded. An empty ResultDataTable
            // afterwards means no registration row exists yet, so one is submitted before the
            // last-use time is written.
            ControlClass.GetInstance().CreateRegisterTableDetail();
            ControlClass.GetInstance().SetRegisterTableDetail();
            if (ModelClass.GetInstance().ResultDataTable.Rows.Count == 0)
            {
                ControlClass.GetInstance().SubmitRegisterTableDetail();
            }
            //与 ControlClass.UpdateRegisterTableDetail 写入最后使用时间的格式相同
            ControlClass.GetInstance().UpdateRegisterLastDateTimeDetail(DateTime.Now.ToString(MemoryAccess.DecryptString(9580)));
        }

        /// <summary>
        /// 读取全部产品类型，绑定到产品类型列表
        /// </summary>
        void LoadProductTypes()
        {
            ControlClass.GetInstance().LoadAllProductTypeDetail();
            // The display and value columns are set before DataSource, so binding starts with the
            // intended columns.
            toolStripComboBoxProductType.ComboBox.DisplayMember = MemoryAccess.DecryptString(4924);
            toolStripComboBoxProductType.ComboBox.ValueMember = MemoryAccess.DecryptString(4958);
            toolStripComboBoxProductType.ComboBox.DataSource = ModelClass.GetInstance().ResultListTable;
        }

        /// <summary>
        /// 按查询框的条件刷新记录表格
        /// </summary>
        void RefreshAnalyseInfo()
        {
            // The search text goes into ModelClass before SetAnalyseInfoDetail runs, and
            // ResultTable is read only after it.
            ModelClass.GetInstance().StringSearchCondition = toolStripTextBoxSearch.Text;
            ControlClass.GetInstance().SetAnalyseInfoDetail();
            dataGridViewMain.DataSource = ModelClass.GetInstance().ResultTable;
        }

        /// <summary>
        /// 获得表格当前行的编号，没有当前行时返回 null
        /// </summary>
        string GetCurrentId()
        {
            // The result is null when the grid has no current row, and every caller then returns
            // without acting.
            if (dataGridViewMain.CurrentRow == null)
            {
                return null;
            }
            // The cast expects each bound row to be a DataRowView, as with a DataTable or DataView
            // source; the value of its Id column is returned as text.
            DataRow row = ((DataRowView)dataGridViewMain.CurrentRow.DataBoundItem).Row;
            return row["Id"].ToString();
        }

        /// <summary>
        /// 打开记录窗口，数据有变化时刷新表格
        /// </summary>
        void ShowDetailWindow()
        {
            // ShowDialog blocks until the window closes, so IsDataChanged is checked only after
            // the user is done.
            using (FormMainWindowDetail formDetail = new FormMainWindowDetail())
            {
                formDetail.ShowDialog(this);
            }
            if (ModelClass.GetInstance().IsDataChanged)
            {
                // The flag is reset before refreshing, so a later close without changes does not
                // refresh again.
                ModelClass.GetInstance().IsDataChanged = false;
                RefreshAnalyseInfo();
            }
        }

        /// <summary>
        /// 删除或清空之后：成功时刷新表格，否则提示失败
        /// </summary>
        void RefreshAfterDelete()
        {
            // Reads the flag left by the delete or clear call made just before; record and
            // attention handlers share this.
            if (ModelClass.GetInstance().IsDeleteSuccess)
            {
                RefreshAnalyseInfo();
            }
            else
            {
                MessageBox.Show("删除数据时候失败！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 询问用户是否继续
        /// </summary>
        bool Confirm(string text)
        {
            return MessageBox.Show(text, "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        #endregion

        #region 定义事件处理程序

        /// <summary>
        /// 窗口加载：注册信息检查失败时提示并关闭窗口，否则显示系统日期、应用皮肤、读取产品类型和记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMainWindow_Load(object sender, EventArgs e)
        {
            // When the check throws, none of the later loading steps run.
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
            // StringSystemDateTime is read only after SetSystemDateTime has run.
            ControlClass.GetInstance().SetSystemDateTime();
            toolStripStatusLabelDateTime.Text = ModelClass.GetInstance().StringSystemDateTime;
            ControlClass.GetInstance().SetSelectSystemSkinDetail();
            ControlClass.GetInstance().SetSystemSkinDetail();
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);
            // Product types are bound before RefreshAnalyseInfo fills the grid.
            LoadProductTypes();
            RefreshAnalyseInfo();
        }

        /// <summary>
        /// 选择产品类型，读取该类型的产品，绑定到产品列表
        /// </summary>
        private void toolStripComboBoxProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Products are loaded by the type's display text, and the product list is rebound to
            // ResultListTable each time the type changes.
            ControlClass.GetInstance().LoadAllProductDetail(toolStripComboBoxProductType.Text);
            toolStripComboBoxProduct.ComboBox.DisplayMember = MemoryAccess.DecryptString(4872);
            toolStripComboBoxProduct.ComboBox.ValueMember = MemoryAccess.DecryptString(4898);
            toolStripComboBoxProduct.ComboBox.DataSource = ModelClass.GetInstance().ResultListTable;
        }

        /// <summary>
        /// 单击查询按钮，按查询框的条件刷新记录
        /// </summary>
        private void toolStripButtonSearch_Click(object sender, EventArgs e)
        {
            RefreshAnalyseInfo();
        }

        /// <summary>
        /// 新增记录，预先选好当前的产品类型和产品
        /// </summary>
        private void toolStripMenuItemAdd_Click(object sender, EventArgs e)
        {
            // CurrentDataRowView is cleared, unlike the edit path, which selects a row by id. The
            // current type and product text are passed on through ModelClass.
            ModelClass.GetInstance().CurrentDataRowView = null;
            ModelClass.GetInstance().SelectProductTypeName = toolStripComboBoxProductType.Text;
            ModelClass.GetInstance().SelectProductName = toolStripComboBoxProduct.Text;
            ShowDetailWindow();
        }

        /// <summary>
        /// 编辑表格的当前记录
        /// </summary>
        private void toolStripMenuItemEdit_Click(object sender, EventArgs e)
        {
            string id = GetCurrentId();
            if (id == null)
            {
                return;
            }
            // The record is selected by id in ModelClass before the window opens.
            ControlClass.GetInstance().SetSelectAnalyseDetail(id);
            ShowDetailWindow();
        }

        /// <summary>
        /// 删除表格的当前记录
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            string id = GetCurrentId();
            // Without a current row, no confirmation is asked.
            if (id == null || !Confirm("确定要删除当前记录吗？"))
            {
                return;
            }
            ControlClass.GetInstance().DeleteCurrentAnalyseDetail(id);
            RefreshAfterDelete();
        }

        /// <summary>
        /// 清空所选产品类型和产品的记录，都没有选择时清空全部记录
        /// </summary>
        private void toolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            if (!Confirm("确定要清空所选产品类型和产品的记录吗？"))
            {
                return;
            }
            // The combo boxes' text is passed as it is, including empty text when nothing is
            // selected.
            ControlClass.GetInstance().ClearAnalyseDetail(toolStripComboBoxProductType.Text, toolStripComboBoxProduct.Text);
            RefreshAfterDelete();
        }

        /// <summary>
        /// 打开表格当前行的关注记录
        /// </summary>
        private void toolStripMenuItemAttentionOpen_Click(object sender, EventArgs e)
        {
            string id = GetCurrentId();
            if (id == null)
            {
                return;
            }
            // Opens the same detail window as records, after selecting the attention entry by the
            // grid's current id.
            ControlClass.GetInstance().SetSelectAttentionDetail(id);
            ShowDetailWindow();
        }

        /// <summary>
        /// 取消表格当前行的关注
        /// </summary>
        private void toolStripMenuItemAttentionDelete_Click(object sender, EventArgs e)
        {
            string id = GetCurrentId();
            if (id == null || !Confirm("确定要取消当前关注吗？"))
            {
                return;
            }
            ControlClass.GetInstance().DeleteCurrentAttentionDetail(id);
            RefreshAfterDelete();
        }

        /// <summary>
        /// 清空全部关注
        /// </summary>
        private void toolStripMenuItemAttentionClear_Click(object sender, EventArgs e)
        {
            if (!Confirm("确定要清空全部关注吗？"))
            {
                return;
            }
            // Takes no filter, unlike record clearing, which passes the selected type and product.
            ControlClass.GetInstance().ClearAttentionDetail();
            RefreshAfterDelete();
        }

        /// <summary>
        /// 打开设置窗口
        /// </summary>
        private void toolStripMenuItemSetting_Click(object sender, EventArgs e)
        {
            using (FormMainWindowSetting formSetting = new FormMainWindowSetting())
            {
                formSetting.ShowDialog(this);
            }
        }

        /// <summary>
        /// 提交输入的注册序列号
        /// </summary>
        private void toolStripMenuItemRegister_Click(object sender, EventArgs e)
        {
            // The serial text is submitted as entered, even when empty, and no result is shown
            // here.
            ControlClass.GetInstance().UpdateRegisterSerialNumberDetail(toolStripTextBoxSerialNumber.Text);
        }

        /// <summary>
        /// 切换皮肤，应用到主窗口并保存
        /// </summary>
        private void skinMenuItem_Click(object sender, EventArgs e)
        {
            // Tag holds the boxed int set in the constructor, so the unboxing cast matches.
            ModelClass.GetInstance().SystemSkinIndex = (int)((ToolStripMenuItem)sender).Tag;
            ControlClass.GetInstance().SetSystemSkinDetail();
            // The index is stored first so the following calls see the new choice, and
            // SetCurrentSystemSkinDetail runs last, after the call for this form.
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this, true);
            ControlClass.GetInstance().SetCurrentSystemSkinDetail();
        }

        #endregion
    }
}
