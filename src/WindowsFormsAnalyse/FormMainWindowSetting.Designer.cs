namespace WindowsFormsAnalyse
{
    partial class FormMainWindowSetting
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label labelAutoRun;
        private System.Windows.Forms.CheckBox checkBoxAutoRun;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainWindowSetting));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.labelAutoRun = new System.Windows.Forms.Label();
            this.checkBoxAutoRun = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font(ProcessMemory.MemoryAccess.DecryptString(20538), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(401, 521);
            this.btnCancel.Name = ProcessMemory.MemoryAccess.DecryptString(20550);
            this.btnCancel.Size = new System.Drawing.Size(72, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = ProcessMemory.MemoryAccess.DecryptString(20576);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.FormSetting_btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font(ProcessMemory.MemoryAccess.DecryptString(20594), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new System.Drawing.Point(312, 521);
            this.btnOK.Name = ProcessMemory.MemoryAccess.DecryptString(20606);
            this.btnOK.Size = new System.Drawing.Size(72, 30);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = ProcessMemory.MemoryAccess.DecryptString(20634);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.FormSetting_btnOK_Click);
            // 
            // labelAutoRun
            // 
            this.labelAutoRun.AutoSize = true;
            this.labelAutoRun.Font = new System.Drawing.Font(ProcessMemory.MemoryAccess.DecryptString(20652), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAutoRun.Location = new System.Drawing.Point(11, 14);
            this.labelAutoRun.Name = ProcessMemory.MemoryAccess.DecryptString(20664);
            this.labelAutoRun.Size = new System.Drawing.Size(96, 20);
            this.labelAutoRun.TabIndex = 0;
            this.labelAutoRun.Text = ProcessMemory.MemoryAccess.DecryptString(20680);
            // 
            // checkBoxAutoRun
            // 
            this.checkBoxAutoRun.AutoSize = true;
            this.checkBoxAutoRun.Font = new System.Drawing.Font(ProcessMemory.MemoryAccess.DecryptString(20698), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxAutoRun.Location = new System.Drawing.Point(113, 12);
            this.checkBoxAutoRun.Name = ProcessMemory.MemoryAccess.DecryptString(20710);
            this.checkBoxAutoRun.Size = new System.Drawing.Size(244, 24);
            this.checkBoxAutoRun.TabIndex = 17;
            this.checkBoxAutoRun.Text = ProcessMemory.MemoryAccess.DecryptString(20742);
            this.checkBoxAutoRun.UseVisualStyleBackColor = true;
            // 
            // FormMainWindowSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.checkBoxAutoRun);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelAutoRun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ProcessMemory.MemoryAccess.DecryptString(20782))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ProcessMemory.MemoryAccess.DecryptString(20806);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ProcessMemory.MemoryAccess.DecryptString(20852);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
