namespace WindowsFormsAnalyse
{
    partial class FormMainWindow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRecord;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAttention;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAttentionOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAttentionDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAttentionClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSkin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSystem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetting;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxSerialNumber;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRegister;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxProductType;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxProduct;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxSearch;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
        private System.Windows.Forms.DataGridView dataGridViewMain;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDateTime;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAttention = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAttentionOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAttentionDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAttentionClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxSerialNumber = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItemRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBoxProductType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxProduct = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBoxSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewMain = new System.Windows.Forms.DataGridView();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRecord,
            this.toolStripMenuItemAttention,
            this.toolStripMenuItemSkin,
            this.toolStripMenuItemSystem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(984, 25);
            this.menuStripMain.TabIndex = 0;
            // 
            // toolStripMenuItemRecord
            // 
            this.toolStripMenuItemRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAdd,
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemDelete,
            this.toolStripMenuItemClear});
            this.toolStripMenuItemRecord.Name = "toolStripMenuItemRecord";
            this.toolStripMenuItemRecord.Size = new System.Drawing.Size(62, 21);
            this.toolStripMenuItemRecord.Text = "记录(&R)";
            // 
            // toolStripMenuItemAdd
            // 
            this.toolStripMenuItemAdd.Name = "toolStripMenuItemAdd";
            this.toolStripMenuItemAdd.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemAdd.Text = "新增记录(&A)";
            this.toolStripMenuItemAdd.Click += new System.EventHandler(this.toolStripMenuItemAdd_Click);
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            this.toolStripMenuItemEdit.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemEdit.Text = "编辑记录(&E)";
            this.toolStripMenuItemEdit.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemDelete.Text = "删除记录(&D)";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // toolStripMenuItemClear
            // 
            this.toolStripMenuItemClear.Name = "toolStripMenuItemClear";
            this.toolStripMenuItemClear.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemClear.Text = "清空记录(&C)";
            this.toolStripMenuItemClear.Click += new System.EventHandler(this.toolStripMenuItemClear_Click);
            // 
            // toolStripMenuItemAttention
            // 
            this.toolStripMenuItemAttention.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAttentionOpen,
            this.toolStripMenuItemAttentionDelete,
            this.toolStripMenuItemAttentionClear});
            this.toolStripMenuItemAttention.Name = "toolStripMenuItemAttention";
            this.toolStripMenuItemAttention.Size = new System.Drawing.Size(62, 21);
            this.toolStripMenuItemAttention.Text = "关注(&T)";
            // 
            // toolStripMenuItemAttentionOpen
            // 
            this.toolStripMenuItemAttentionOpen.Name = "toolStripMenuItemAttentionOpen";
            this.toolStripMenuItemAttentionOpen.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemAttentionOpen.Text = "打开关注(&O)";
            this.toolStripMenuItemAttentionOpen.Click += new System.EventHandler(this.toolStripMenuItemAttentionOpen_Click);
            // 
            // toolStripMenuItemAttentionDelete
            // 
            this.toolStripMenuItemAttentionDelete.Name = "toolStripMenuItemAttentionDelete";
            this.toolStripMenuItemAttentionDelete.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemAttentionDelete.Text = "取消关注(&D)";
            this.toolStripMenuItemAttentionDelete.Click += new System.EventHandler(this.toolStripMenuItemAttentionDelete_Click);
            // 
            // toolStripMenuItemAttentionClear
            // 
            this.toolStripMenuItemAttentionClear.Name = "toolStripMenuItemAttentionClear";
            this.toolStripMenuItemAttentionClear.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemAttentionClear.Text = "清空关注(&C)";
            this.toolStripMenuItemAttentionClear.Click += new System.EventHandler(this.toolStripMenuItemAttentionClear_Click);
            // 
            // toolStripMenuItemSkin
            // 
            this.toolStripMenuItemSkin.Name = "toolStripMenuItemSkin";
            this.toolStripMenuItemSkin.Size = new System.Drawing.Size(62, 21);
            this.toolStripMenuItemSkin.Text = "皮肤(&K)";
            // 
            // toolStripMenuItemSystem
            // 
            this.toolStripMenuItemSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSetting,
            this.toolStripTextBoxSerialNumber,
            this.toolStripMenuItemRegister});
            this.toolStripMenuItemSystem.Name = "toolStripMenuItemSystem";
            this.toolStripMenuItemSystem.Size = new System.Drawing.Size(62, 21);
            this.toolStripMenuItemSystem.Text = "系统(&S)";
            // 
            // toolStripMenuItemSetting
            // 
            this.toolStripMenuItemSetting.Name = "toolStripMenuItemSetting";
            this.toolStripMenuItemSetting.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemSetting.Text = "系统设置(&S)";
            this.toolStripMenuItemSetting.Click += new System.EventHandler(this.toolStripMenuItemSetting_Click);
            // 
            // toolStripTextBoxSerialNumber
            // 
            this.toolStripTextBoxSerialNumber.Name = "toolStripTextBoxSerialNumber";
            this.toolStripTextBoxSerialNumber.Size = new System.Drawing.Size(160, 23);
            this.toolStripTextBoxSerialNumber.ToolTipText = "注册序列号";
            // 
            // toolStripMenuItemRegister
            // 
            this.toolStripMenuItemRegister.Name = "toolStripMenuItemRegister";
            this.toolStripMenuItemRegister.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemRegister.Text = "提交注册序列号(&G)";
            this.toolStripMenuItemRegister.Click += new System.EventHandler(this.toolStripMenuItemRegister_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxProductType,
            this.toolStripComboBoxProduct,
            this.toolStripTextBoxSearch,
            this.toolStripButtonSearch});
            this.toolStripMain.Location = new System.Drawing.Point(0, 25);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(984, 25);
            this.toolStripMain.TabIndex = 1;
            // 
            // toolStripComboBoxProductType
            // 
            this.toolStripComboBoxProductType.Name = "toolStripComboBoxProductType";
            this.toolStripComboBoxProductType.Size = new System.Drawing.Size(160, 25);
            this.toolStripComboBoxProductType.ToolTipText = "产品类型";
            this.toolStripComboBoxProductType.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxProductType_SelectedIndexChanged);
            // 
            // toolStripComboBoxProduct
            // 
            this.toolStripComboBoxProduct.Name = "toolStripComboBoxProduct";
            this.toolStripComboBoxProduct.Size = new System.Drawing.Size(160, 25);
            this.toolStripComboBoxProduct.ToolTipText = "产品";
            // 
            // toolStripTextBoxSearch
            // 
            this.toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
            this.toolStripTextBoxSearch.Size = new System.Drawing.Size(200, 25);
            this.toolStripTextBoxSearch.ToolTipText = "查询条件";
            // 
            // toolStripButtonSearch
            // 
            this.toolStripButtonSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSearch.Name = "toolStripButtonSearch";
            this.toolStripButtonSearch.Size = new System.Drawing.Size(36, 22);
            this.toolStripButtonSearch.Text = "查询";
            this.toolStripButtonSearch.Click += new System.EventHandler(this.toolStripButtonSearch_Click);
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMain.Location = new System.Drawing.Point(0, 50);
            this.dataGridViewMain.MultiSelect = false;
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.ReadOnly = true;
            this.dataGridViewMain.RowTemplate.Height = 23;
            this.dataGridViewMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMain.Size = new System.Drawing.Size(984, 500);
            this.dataGridViewMain.TabIndex = 2;
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelDateTime});
            this.statusStripMain.Location = new System.Drawing.Point(0, 550);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(984, 22);
            this.statusStripMain.TabIndex = 3;
            // 
            // toolStripStatusLabelDateTime
            // 
            this.toolStripStatusLabelDateTime.Name = "toolStripStatusLabelDateTime";
            this.toolStripStatusLabelDateTime.Size = new System.Drawing.Size(0, 17);
            // 
            // FormMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 572);
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.statusStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品数据分析";
            this.Load += new System.EventHandler(this.FormMainWindow_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
