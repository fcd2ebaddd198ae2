namespace ThaiReferSync
{
    partial class frmConfigDB_Self
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.lbSelfDBType = new System.Windows.Forms.Label();
            this.lueSelfDBType = new DevExpress.XtraEditors.LookUpEdit();
            this.lbHisType = new System.Windows.Forms.Label();
            this.lueHisType = new DevExpress.XtraEditors.LookUpEdit();
            this.lbHisDBType = new System.Windows.Forms.Label();
            this.lueHisDBType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chkActive, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbSelfDBType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lueSelfDBType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbHisType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lueHisType, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbHisDBType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lueHisDBType, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(8);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Name = "chkActive";
            this.chkActive.Text = "Active";
            // 
            // lbSelfDBType
            // 
            this.lbSelfDBType.AutoSize = true;
            this.lbSelfDBType.Name = "lbSelfDBType";
            this.lbSelfDBType.Text = "Refer DB type";
            // 
            // lueSelfDBType
            // 
            this.lueSelfDBType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueSelfDBType.Name = "lueSelfDBType";
            // 
            // lbHisType
            // 
            this.lbHisType.AutoSize = true;
            this.lbHisType.Name = "lbHisType";
            this.lbHisType.Text = "HIS";
            // 
            // lueHisType
            // 
            this.lueHisType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueHisType.Name = "lueHisType";
            // 
            // lbHisDBType
            // 
            this.lbHisDBType.AutoSize = true;
            this.lbHisDBType.Name = "lbHisDBType";
            this.lbHisDBType.Text = "HIS DB type";
            // 
            // lueHisDBType
            // 
            this.lueHisDBType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueHisDBType.Name = "lueHisDBType";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(236, 456);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(317, 456);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "ยกเลิก";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmConfigDB_Self
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 496);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConfigDB_Self";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ตั้งค่าการทำงาน";
            this.Load += new System.EventHandler(this.frmConfigDB_Self_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Label lbSelfDBType;
        private DevExpress.XtraEditors.LookUpEdit lueSelfDBType;
        private System.Windows.Forms.Label lbHisType;
        private DevExpress.XtraEditors.LookUpEdit lueHisType;
        private System.Windows.Forms.Label lbHisDBType;
        private DevExpress.XtraEditors.LookUpEdit lueHisDBType;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
