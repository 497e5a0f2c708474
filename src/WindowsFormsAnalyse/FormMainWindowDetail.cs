/*
 * A data-entry dialog adds a new record or edits an existing one made of a product, a product
 * type, three prices, a date, four info fields and a remark. On opening it loads product and
 * product-type lists through the ControlClass singleton and binds them from
 * ModelClass.ResultListTable. It then fills the fields from ModelClass.CurrentDataRowView when
 * that holds a row. The save buttons check three required fields, build one SQL statement by
 * formatting the inputs into a template, and run it through SQLiteHelper. After a successful save
 * the dialog sets ModelClass.IsDataChanged, then either closes or clears itself for another entry.
 */
namespace WindowsFormsAnalyse
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ProcessMemory;

    public class FormMainWindowDetail : Form
    {
        private IContainer components;
        private Label labelProduct;
        private Label labelPrice3;
        private Label labelRemark;
        private TextBox textBoxRemark;
        private Button buttonSave;
        private Button buttonCancel;
        private Button buttonSaveAndNew;
        private Label labelPrice1;
        private TextBox textBoxInfo1;
        private Label labelInfo2;
        private Label labelInfo1;
        private Label labelInfo3;
        private TextBox textBoxInfo2;
        private TextBox textBoxInfo3;
        private Label labelDate;
        private DateTimePicker dateTimePickerDate;
        private NumericUpDown numericPrice1;
        private NumericUpDown numericPrice3;
        private Label labelProductRequired;
        private Label labelInfo1Required;
        private Label labelDateRequired;
        private ComboBox comboBoxProduct;
        private Label labelPrice2;
        private NumericUpDown numericPrice2;
        private Label labelInfo4;
        private TextBox textBoxInfo4;
        private Label labelProductType;
        private Label labelProductTypeRequired;
        private ComboBox comboBoxProductType;
        /// <summary>
        /// Empty means the next save inserts a new record. A non-empty value makes SaveRecord build
        /// a statement keyed by this id. LoadCurrentRecord sets it and ResetForm clears it.
        /// </summary>
        private string recordId = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each price box allows two decimal places and a Maximum of 99,999,999. The lowest allowed
        /// value therefore stays at the default of 0.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMainWindowDetail));
            this.labelProduct = new Label();
            this.labelPrice3 = new Label();
            this.labelRemark = new Label();
            this.textBoxRemark = new TextBox();
            this.buttonSave = new Button();
            this.buttonCancel = new Button();
            this.buttonSaveAndNew = new Button();
            this.labelPrice1 = new Label();
            this.textBoxInfo1 = new TextBox();
            this.labelInfo2 = new Label();
            this.labelInfo1 = new Label();
            this.labelInfo3 = new Label();
            this.textBoxInfo2 = new TextBox();
            this.textBoxInfo3 = new TextBox();
            this.labelDate = new Label();
            this.dateTimePickerDate = new DateTimePicker();
            this.numericPrice1 = new NumericUpDown();
            this.numericPrice3 = new NumericUpDown();
            this.labelProductRequired = new Label();
            this.labelInfo1Required = new Label();
            this.labelDateRequired = new Label();
            this.comboBoxProduct = new ComboBox();
            this.labelPrice2 = new Label();
            this.numericPrice2 = new NumericUpDown();
            this.labelInfo4 = new Label();
            this.textBoxInfo4 = new TextBox();
            this.labelProductType = new Label();
            this.labelProductTypeRequired = new Label();
            this.comboBoxProductType = new ComboBox();
            this.numericPrice1.BeginInit();
            this.numericPrice3.BeginInit();
            this.numericPrice2.BeginInit();
            base.SuspendLayout();
            this.labelProduct.AutoSize = true;
            this.labelProduct.Font = new Font(MemoryAccess.DecryptString(3570), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelProduct.Location = new Point(7, 9);
            this.labelProduct.Name = MemoryAccess.DecryptString(3582);
            this.labelProduct.Size = new Size(68, 20);
            this.labelProduct.TabIndex = 0;
            this.labelProduct.Text = MemoryAccess.DecryptString(3598);
            this.labelPrice3.AutoSize = true;
            this.labelPrice3.Font = new Font(MemoryAccess.DecryptString(3612), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelPrice3.Location = new Point(7, 93);
            this.labelPrice3.Name = MemoryAccess.DecryptString(3624);
            this.labelPrice3.Size = new Size(68, 20);
            this.labelPrice3.TabIndex = 0;
            this.labelPrice3.Text = MemoryAccess.DecryptString(3640);
            this.labelRemark.AutoSize = true;
            this.labelRemark.Font = new Font(MemoryAccess.DecryptString(3654), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelRemark.Location = new Point(7, 289);
            this.labelRemark.Name = MemoryAccess.DecryptString(3666);
            this.labelRemark.Size = new Size(68, 20);
            this.labelRemark.TabIndex = 0;
            this.labelRemark.Text = MemoryAccess.DecryptString(3682);
            this.textBoxRemark.Font = new Font(MemoryAccess.DecryptString(3696), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.textBoxRemark.Location = new Point(102, 290);
            this.textBoxRemark.Multiline = true;
            this.textBoxRemark.Name = MemoryAccess.DecryptString(3708);
            this.textBoxRemark.Size = new Size(680, 224);
            this.textBoxRemark.TabIndex = 10;
            this.buttonSave.Font = new Font(MemoryAccess.DecryptString(3738), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonSave.Location = new Point(418, 530);
            this.buttonSave.Name = MemoryAccess.DecryptString(3750);
            this.buttonSave.Size = new Size(72, 30);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = MemoryAccess.DecryptString(3778);
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = new Font(MemoryAccess.DecryptString(3796), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonCancel.Location = new Point(506, 530);
            this.buttonCancel.Name = MemoryAccess.DecryptString(3808);
            this.buttonCancel.Size = new Size(72, 30);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = MemoryAccess.DecryptString(3834);
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.buttonSaveAndNew.Font = new Font(MemoryAccess.DecryptString(3852), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonSaveAndNew.Location = new Point(242, 530);
            this.buttonSaveAndNew.Name = MemoryAccess.DecryptString(3864);
            this.buttonSaveAndNew.Size = new Size(160, 30);
            this.buttonSaveAndNew.TabIndex = 11;
            this.buttonSaveAndNew.Text = MemoryAccess.DecryptString(3894);
            this.buttonSaveAndNew.UseVisualStyleBackColor = true;
            this.buttonSaveAndNew.Click += new EventHandler(this.buttonSaveAndNew_Click);
            this.labelPrice1.AutoSize = true;
            this.labelPrice1.Font = new Font(MemoryAccess.DecryptString(3922), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelPrice1.Location = new Point(7, 37);
            this.labelPrice1.Name = MemoryAccess.DecryptString(3934);
            this.labelPrice1.Size = new Size(68, 20);
            this.labelPrice1.TabIndex = 0;
            this.labelPrice1.Text = MemoryAccess.DecryptString(3950);
            this.textBoxInfo1.Font = new Font(MemoryAccess.DecryptString(3964), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.textBoxInfo1.Location = new Point(102, 175);
            this.textBoxInfo1.Name = MemoryAccess.DecryptString(3976);
            this.textBoxInfo1.Size = new Size(240, 25);
            this.textBoxInfo1.TabIndex = 6;
            this.labelInfo2.AutoSize = true;
            this.labelInfo2.Font = new Font(MemoryAccess.DecryptString(4016), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelInfo2.Location = new Point(7, 205);
            this.labelInfo2.Name = MemoryAccess.DecryptString(4028);
            this.labelInfo2.Size = new Size(62, 20);
            this.labelInfo2.TabIndex = 0;
            this.labelInfo2.Text = MemoryAccess.DecryptString(4044);
            this.labelInfo1.AutoSize = true;
            this.labelInfo1.Font = new Font(MemoryAccess.DecryptString(4060), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelInfo1.Location = new Point(7, 177);
            this.labelInfo1.Name = MemoryAccess.DecryptString(4072);
            this.labelInfo1.Size = new Size(68, 20);
            this.labelInfo1.TabIndex = 0;
            this.labelInfo1.Text = MemoryAccess.DecryptString(4088);
            this.labelInfo3.AutoSize = true;
            this.labelInfo3.Font = new Font(MemoryAccess.DecryptString(4102), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelInfo3.Location = new Point(7, 233);
            this.labelInfo3.Name = MemoryAccess.DecryptString(4114);
            this.labelInfo3.Size = new Size(68, 20);
            this.labelInfo3.TabIndex = 0;
            this.labelInfo3.Text = MemoryAccess.DecryptString(4130);
            this.textBoxInfo2.Font = new Font(MemoryAccess.DecryptString(4144), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.textBoxInfo2.Location = new Point(102, 203);
            this.textBoxInfo2.Name = MemoryAccess.DecryptString(4156);
            this.textBoxInfo2.Size = new Size(240, 25);
            this.textBoxInfo2.TabIndex = 7;
            this.textBoxInfo3.Font = new Font(MemoryAccess.DecryptString(4188), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.textBoxInfo3.Location = new Point(102, 231);
            this.textBoxInfo3.Name = MemoryAccess.DecryptString(4200);
            this.textBoxInfo3.Size = new Size(240, 25);
            this.textBoxInfo3.TabIndex = 8;
            this.labelDate.AutoSize = true;
            this.labelDate.Font = new Font(MemoryAccess.DecryptString(4236), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelDate.Location = new Point(7, 149);
            this.labelDate.Name = MemoryAccess.DecryptString(4248);
            this.labelDate.Size = new Size(68, 20);
            this.labelDate.TabIndex = 0;
            this.labelDate.Text = MemoryAccess.DecryptString(4264);
            this.dateTimePickerDate.CustomFormat = MemoryAccess.DecryptString(4278);
            this.dateTimePickerDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDate.Location = new Point(102, 149);
            this.dateTimePickerDate.Name = MemoryAccess.DecryptString(4302);
            this.dateTimePickerDate.Size = new Size(240, 21);
            this.dateTimePickerDate.TabIndex = 5;
            this.numericPrice1.DecimalPlaces = 2;
            this.numericPrice1.Location = new Point(102, 37);
            this.numericPrice1.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericPrice1.Name = MemoryAccess.DecryptString(4342);
            this.numericPrice1.Size = new Size(240, 21);
            this.numericPrice1.TabIndex = 1;
            this.numericPrice3.DecimalPlaces = 2;
            this.numericPrice3.Location = new Point(102, 93);
            this.numericPrice3.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericPrice3.Name = MemoryAccess.DecryptString(4370);
            this.numericPrice3.Size = new Size(240, 21);
            this.numericPrice3.TabIndex = 3;
            this.labelProductRequired.AutoSize = true;
            this.labelProductRequired.ForeColor = Color.Red;
            this.labelProductRequired.Location = new Point(80, 13);
            this.labelProductRequired.Name = MemoryAccess.DecryptString(4406);
            this.labelProductRequired.Size = new Size(11, 12);
            this.labelProductRequired.TabIndex = 11;
            this.labelProductRequired.Text = MemoryAccess.DecryptString(4422);
            this.labelInfo1Required.AutoSize = true;
            this.labelInfo1Required.ForeColor = Color.Red;
            this.labelInfo1Required.Location = new Point(80, 181);
            this.labelInfo1Required.Name = MemoryAccess.DecryptString(4428);
            this.labelInfo1Required.Size = new Size(11, 12);
            this.labelInfo1Required.TabIndex = 11;
            this.labelInfo1Required.Text = MemoryAccess.DecryptString(4446);
            this.labelDateRequired.AutoSize = true;
            this.labelDateRequired.ForeColor = Color.Red;
            this.labelDateRequired.Location = new Point(80, 153);
            this.labelDateRequired.Name = MemoryAccess.DecryptString(4452);
            this.labelDateRequired.Size = new Size(11, 12);
            this.labelDateRequired.TabIndex = 11;
            this.labelDateRequired.Text = MemoryAccess.DecryptString(4470);
            this.comboBoxProduct.FormattingEnabled = true;
            this.comboBoxProduct.Location = new Point(102, 9);
            this.comboBoxProduct.Name = MemoryAccess.DecryptString(4476);
            this.comboBoxProduct.Size = new Size(240, 20);
            this.comboBoxProduct.TabIndex = 0;
            this.labelPrice2.AutoSize = true;
            this.labelPrice2.Font = new Font(MemoryAccess.DecryptString(4504), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelPrice2.Location = new Point(7, 65);
            this.labelPrice2.Name = MemoryAccess.DecryptString(4516);
            this.labelPrice2.Size = new Size(68, 20);
            this.labelPrice2.TabIndex = 0;
            this.labelPrice2.Text = MemoryAccess.DecryptString(4534);
            this.numericPrice2.DecimalPlaces = 2;
            this.numericPrice2.Location = new Point(102, 65);
            this.numericPrice2.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericPrice2.Name = MemoryAccess.DecryptString(4548);
            this.numericPrice2.Size = new Size(240, 21);
            this.numericPrice2.TabIndex = 2;
            this.labelInfo4.AutoSize = true;
            this.labelInfo4.Font = new Font(MemoryAccess.DecryptString(4584), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelInfo4.Location = new Point(7, 261);
            this.labelInfo4.Name = MemoryAccess.DecryptString(4596);
            this.labelInfo4.Size = new Size(68, 20);
            this.labelInfo4.TabIndex = 0;
            this.labelInfo4.Text = MemoryAccess.DecryptString(4614);
            this.textBoxInfo4.Font = new Font(MemoryAccess.DecryptString(4628), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.textBoxInfo4.Location = new Point(102, 259);
            this.textBoxInfo4.Name = MemoryAccess.DecryptString(4640);
            this.textBoxInfo4.Size = new Size(446, 25);
            this.textBoxInfo4.TabIndex = 9;
            this.labelProductType.AutoSize = true;
            this.labelProductType.Font = new Font(MemoryAccess.DecryptString(4672), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelProductType.Location = new Point(7, 121);
            this.labelProductType.Name = MemoryAccess.DecryptString(4684);
            this.labelProductType.Size = new Size(68, 20);
            this.labelProductType.TabIndex = 0;
            this.labelProductType.Text = MemoryAccess.DecryptString(4702);
            this.labelProductTypeRequired.AutoSize = true;
            this.labelProductTypeRequired.ForeColor = Color.Red;
            this.labelProductTypeRequired.Location = new Point(80, 125);
            this.labelProductTypeRequired.Name = MemoryAccess.DecryptString(4716);
            this.labelProductTypeRequired.Size = new Size(11, 12);
            this.labelProductTypeRequired.TabIndex = 11;
            this.labelProductTypeRequired.Text = MemoryAccess.DecryptString(4734);
            this.comboBoxProductType.FormattingEnabled = true;
            this.comboBoxProductType.Location = new Point(102, 121);
            this.comboBoxProductType.Name = MemoryAccess.DecryptString(4740);
            this.comboBoxProductType.Size = new Size(240, 20);
            this.comboBoxProductType.TabIndex = 4;
            base.AcceptButton = this.buttonSave;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(794, 572);
            base.Controls.Add(this.comboBoxProductType);
            base.Controls.Add(this.comboBoxProduct);
            base.Controls.Add(this.labelDateRequired);
            base.Controls.Add(this.labelInfo1Required);
            base.Controls.Add(this.labelProductTypeRequired);
            base.Controls.Add(this.labelProductRequired);
            base.Controls.Add(this.numericPrice3);
            base.Controls.Add(this.numericPrice2);
            base.Controls.Add(this.numericPrice1);
            base.Controls.Add(this.dateTimePickerDate);
            base.Controls.Add(this.buttonSaveAndNew);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonSave);
            base.Controls.Add(this.textBoxRemark);
            base.Controls.Add(this.textBoxInfo4);
            base.Controls.Add(this.textBoxInfo3);
            base.Controls.Add(this.textBoxInfo2);
            base.Controls.Add(this.textBoxInfo1);
            base.Controls.Add(this.labelDate);
            base.Controls.Add(this.labelInfo4);
            base.Controls.Add(this.labelRemark);
            base.Controls.Add(this.labelInfo3);
            base.Controls.Add(this.labelInfo1);
            base.Controls.Add(this.labelPrice2);
            base.Controls.Add(this.labelInfo2);
            base.Controls.Add(this.labelPrice1);
            base.Controls.Add(this.labelPrice3);
            base.Controls.Add(this.labelProductType);
            base.Controls.Add(this.labelProduct);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) resources.GetObject(MemoryAccess.DecryptString(4768));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = MemoryAccess.DecryptString(4792);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = MemoryAccess.DecryptString(4836);
            this.numericPrice1.EndInit();
            this.numericPrice3.EndInit();
            this.numericPrice2.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The order matters: the controls must exist before the lists are bound. Binding a
        /// DataSource selects the first item and so overwrites the combo text, which is why the
        /// record's own values are applied last.
        /// </summary>
        public FormMainWindowDetail()
        {
            this.InitializeComponent();
            this.InitializeForm();
            this.LoadCurrentRecord();
        }

        private void InitializeForm()
        {
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);
            this.dateTimePickerDate.CustomFormat = MemoryAccess.DecryptString(4848);
            this.LoadProducts();
            this.LoadProductTypes();
        }

        private void LoadProducts()
        {
            // The load fills ModelClass.ResultListTable, and the combo binds to whatever that
            // table holds right after this call. The load must therefore come first.
            // LoadProductTypes reuses the same table in the same way.
            ControlClass.GetInstance().LoadAllProductDetail();
            this.comboBoxProduct.DisplayMember = MemoryAccess.DecryptString(4872);
            this.comboBoxProduct.ValueMember = MemoryAccess.DecryptString(4898);
            this.comboBoxProduct.DataSource = ModelClass.GetInstance().ResultListTable;
            // A preselected name replaces the first-item default that the binding just chose.
            if (ModelClass.GetInstance().SelectProductName.Trim() != "")
            {
                this.comboBoxProduct.Text = ModelClass.GetInstance().SelectProductName;
            }
        }

        private void LoadProductTypes()
        {
            ControlClass.GetInstance().LoadAllProductTypeDetail();
            this.comboBoxProductType.DisplayMember = MemoryAccess.DecryptString(4924);
            this.comboBoxProductType.ValueMember = MemoryAccess.DecryptString(4958);
            this.comboBoxProductType.DataSource = ModelClass.GetInstance().ResultListTable;
            if (ModelClass.GetInstance().SelectProductTypeName.Trim() != "")
            {
                this.comboBoxProductType.Text = ModelClass.GetInstance().SelectProductTypeName;
            }
        }

        private void LoadCurrentRecord()
        {
            DataRow currentDataRowView = ModelClass.GetInstance().CurrentDataRowView;
            // A null row means a new record, so every field keeps its default and recordId stays
            // empty.
            if (currentDataRowView != null)
            {
                this.recordId = currentDataRowView[MemoryAccess.DecryptString(4992)].ToString();
                this.comboBoxProduct.Text = currentDataRowView[MemoryAccess.DecryptString(5000)].ToString();
                this.comboBoxProductType.Text = currentDataRowView[MemoryAccess.DecryptString(5026)].ToString();
                // The stored text must parse as a decimal, and the result must fall within the
                // box's range of 0 to 99,999,999, or the Value setter throws.
                this.numericPrice1.Value = decimal.Parse(currentDataRowView[MemoryAccess.DecryptString(5060)].ToString());
                this.numericPrice2.Value = decimal.Parse(currentDataRowView[MemoryAccess.DecryptString(5088)].ToString());
                this.numericPrice3.Value = decimal.Parse(currentDataRowView[MemoryAccess.DecryptString(5124)].ToString());
                // When the checked column is empty, the picker keeps its current value.
                if (currentDataRowView[MemoryAccess.DecryptString(5160)].ToString() != "")
                {
                    this.dateTimePickerDate.Text = currentDataRowView[MemoryAccess.DecryptString(5186)].ToString();
                }
                this.textBoxInfo1.Text = currentDataRowView[MemoryAccess.DecryptString(5212)].ToString();
                this.textBoxInfo2.Text = currentDataRowView[MemoryAccess.DecryptString(5238)].ToString();
                this.textBoxInfo3.Text = currentDataRowView[MemoryAccess.DecryptString(5256)].ToString();
                this.textBoxInfo4.Text = currentDataRowView[MemoryAccess.DecryptString(5278)].ToString();
                this.textBoxRemark.Text = currentDataRowView[MemoryAccess.DecryptString(5296)].ToString();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.ValidateAndSave(0);
        }

        /// <summary>
        /// The mode is passed through to SaveRecord: 0 closes the dialog after saving and any other
        /// value clears it for a new entry. The checks run in order and stop at the first blank
        /// field, so only one message shows.
        /// </summary>
        private void ValidateAndSave(int mode)
        {
            if (this.comboBoxProduct.Text.Trim() == "")
            {
                MessageBox.Show(MemoryAccess.DecryptString(5312), MemoryAccess.DecryptString(5332), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.comboBoxProductType.Text.Trim() == "")
            {
                MessageBox.Show(MemoryAccess.DecryptString(5344), MemoryAccess.DecryptString(5364), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.textBoxInfo1.Text.Trim() == "")
            {
                MessageBox.Show(MemoryAccess.DecryptString(5376), MemoryAccess.DecryptString(5396), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.SaveRecord(mode);
            }
        }

        private static string EscapeSql(string value)
        {
            // Each single quote is doubled, so "O'Neil" becomes "O''Neil", and null becomes an
            // empty string.
            return (value == null) ? "" : value.Replace("'", "''");
        }

        private void SaveRecord(int mode)
        {
            string format = null;
            if (this.recordId.Trim() != "")
            {
                // The id is put into its clause first, and the joined text then serves as the
                // template for the eleven values below.
                format = MemoryAccess.DecryptString(5408) + string.Format(MemoryAccess.DecryptString(5858), EscapeSql(this.recordId));
            }
            else
            {
                format = MemoryAccess.DecryptString(5888);
            }
            // Positions 0 to 10 feed the template in this order. The three prices go in as
            // decimals without quoting, and the texts are escaped.
            object[] args = new object[11];
            args[0] = EscapeSql(this.comboBoxProduct.Text);
            args[1] = EscapeSql(this.comboBoxProductType.Text);
            args[2] = this.numericPrice1.Value;
            args[3] = this.numericPrice2.Value;
            args[4] = this.numericPrice3.Value;
            args[5] = EscapeSql(this.textBoxInfo1.Text);
            args[6] = EscapeSql(this.textBoxInfo2.Text);
            args[7] = EscapeSql(this.textBoxInfo3.Text);
            args[8] = EscapeSql(this.textBoxInfo4.Text);
            args[9] = EscapeSql(this.dateTimePickerDate.Text);
            args[10] = EscapeSql(this.textBoxRemark.Text);
            format = string.Format(format, args);
            try
            {
                SQLiteHelper.ExecuteNonQuery(format);
                // Only a successful statement sets the shared flag. The dialog closes or resets
                // only after that.
                ModelClass.GetInstance().IsDataChanged = true;
                if (mode == 0)
                {
                    base.Close();
                }
                else
                {
                    this.ResetForm();
                }
            }
            catch
            {
                MessageBox.Show(MemoryAccess.DecryptString(6358), MemoryAccess.DecryptString(6392), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ResetForm()
        {
            // Re-applies the skin and the date format and rebinds both lists. Binding picks the
            // first item again, or the preselected names when they are set.
            this.InitializeForm();
            // Clearing the id turns the next save into an insert, even when the dialog was opened
            // to edit a record.
            this.recordId = "";
            this.LoadProducts();
            this.LoadProductTypes();
            this.numericPrice1.Value = 0M;
            this.numericPrice2.Value = 0M;
            this.numericPrice3.Value = 0M;
            this.textBoxInfo1.Text = "";
            this.textBoxInfo2.Text = "";
            this.textBoxInfo3.Text = "";
            this.textBoxInfo4.Text = "";
            this.dateTimePickerDate.CustomFormat = MemoryAccess.DecryptString(6404);
            this.dateTimePickerDate.Value = DateTime.Now;
            this.textBoxRemark.Text = "";
        }

        private void buttonSaveAndNew_Click(object sender, EventArgs e)
        {
            this.ValidateAndSave(1);
        }
    }
}
