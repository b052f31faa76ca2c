namespace GallaRel
{
    partial class Form3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lbProduct = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbActId = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbExpire = new System.Windows.Forms.Label();
            this.btRenew = new System.Windows.Forms.Button();
            this.btActivate = new System.Windows.Forms.Button();
            this.btContinue = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Product:";
            // 
            // lbProduct
            // 
            this.lbProduct.AutoSize = true;
            this.lbProduct.Location = new System.Drawing.Point(110, 20);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Size = new System.Drawing.Size(290, 13);
            this.lbProduct.TabIndex = 1;
            this.lbProduct.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Activation ID:";
            // 
            // lbActId
            // 
            this.lbActId.AutoSize = true;
            this.lbActId.Location = new System.Drawing.Point(110, 45);
            this.lbActId.Name = "lbActId";
            this.lbActId.Size = new System.Drawing.Size(290, 13);
            this.lbActId.TabIndex = 3;
            this.lbActId.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Expiration date:";
            // 
            // lbExpire
            // 
            this.lbExpire.AutoSize = true;
            this.lbExpire.Location = new System.Drawing.Point(110, 70);
            this.lbExpire.Name = "lbExpire";
            this.lbExpire.Size = new System.Drawing.Size(290, 13);
            this.lbExpire.TabIndex = 5;
            this.lbExpire.Text = "";
            // 
            // btRenew
            // 
            this.btRenew.Location = new System.Drawing.Point(12, 105);
            this.btRenew.Name = "btRenew";
            this.btRenew.Size = new System.Drawing.Size(90, 23);
            this.btRenew.TabIndex = 6;
            this.btRenew.Text = "Renew";
            this.btRenew.UseVisualStyleBackColor = true;
            this.btRenew.Click += new System.EventHandler(this.btRenew_Click);
            // 
            // btActivate
            // 
            this.btActivate.Location = new System.Drawing.Point(112, 105);
            this.btActivate.Name = "btActivate";
            this.btActivate.Size = new System.Drawing.Size(90, 23);
            this.btActivate.TabIndex = 7;
            this.btActivate.Text = "Activate";
            this.btActivate.UseVisualStyleBackColor = true;
            this.btActivate.Click += new System.EventHandler(this.btActivate_Click);
            // 
            // btContinue
            // 
            this.btContinue.Location = new System.Drawing.Point(212, 105);
            this.btContinue.Name = "btContinue";
            this.btContinue.Size = new System.Drawing.Size(90, 23);
            this.btContinue.TabIndex = 8;
            this.btContinue.Text = "Continue";
            this.btContinue.UseVisualStyleBackColor = true;
            this.btContinue.Click += new System.EventHandler(this.btContinue_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(312, 105);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(90, 23);
            this.btClose.TabIndex = 9;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 145);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btContinue);
            this.Controls.Add(this.btActivate);
            this.Controls.Add(this.btRenew);
            this.Controls.Add(this.lbExpire);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbActId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbProduct);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Your License";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbProduct;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbActId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbExpire;
        private System.Windows.Forms.Button btRenew;
        private System.Windows.Forms.Button btActivate;
        private System.Windows.Forms.Button btContinue;
        private System.Windows.Forms.Button btClose;
    }
}
