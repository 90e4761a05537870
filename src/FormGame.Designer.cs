namespace HarfHazinesi
{
    partial class FormGame
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSample = new System.Windows.Forms.Button();
            this.btnFalse = new System.Windows.Forms.Button();
            this.btnRound = new System.Windows.Forms.Button();
            this.btnTrue = new System.Windows.Forms.Button();
            this.lblSelectedWord = new System.Windows.Forms.Label();
            this.cbShowRes = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnSample
            // 
            this.btnSample.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSample.Enabled = false;
            this.btnSample.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSample.FlatAppearance.BorderSize = 3;
            this.btnSample.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSample.Font = new System.Drawing.Font("Georgia", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSample.Location = new System.Drawing.Point(100, 12);
            this.btnSample.Name = "btnSample";
            this.btnSample.Size = new System.Drawing.Size(60, 60);
            this.btnSample.TabIndex = 3;
            this.btnSample.Text = "A";
            this.btnSample.UseVisualStyleBackColor = false;
            // 
            // btnFalse
            // 
            this.btnFalse.BackColor = System.Drawing.Color.DimGray;
            this.btnFalse.Enabled = false;
            this.btnFalse.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFalse.FlatAppearance.BorderSize = 3;
            this.btnFalse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFalse.Font = new System.Drawing.Font("Georgia", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFalse.Location = new System.Drawing.Point(100, 210);
            this.btnFalse.Name = "btnFalse";
            this.btnFalse.Size = new System.Drawing.Size(60, 60);
            this.btnFalse.TabIndex = 8;
            this.btnFalse.Text = "A";
            this.btnFalse.UseVisualStyleBackColor = false;
            // 
            // btnRound
            // 
            this.btnRound.BackColor = System.Drawing.Color.Gold;
            this.btnRound.Enabled = false;
            this.btnRound.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRound.FlatAppearance.BorderSize = 3;
            this.btnRound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRound.Font = new System.Drawing.Font("Georgia", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRound.Location = new System.Drawing.Point(100, 144);
            this.btnRound.Name = "btnRound";
            this.btnRound.Size = new System.Drawing.Size(60, 60);
            this.btnRound.TabIndex = 7;
            this.btnRound.Text = "A";
            this.btnRound.UseVisualStyleBackColor = false;
            // 
            // btnTrue
            // 
            this.btnTrue.BackColor = System.Drawing.Color.LightGreen;
            this.btnTrue.Enabled = false;
            this.btnTrue.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTrue.FlatAppearance.BorderSize = 3;
            this.btnTrue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrue.Font = new System.Drawing.Font("Georgia", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTrue.Location = new System.Drawing.Point(100, 78);
            this.btnTrue.Name = "btnTrue";
            this.btnTrue.Size = new System.Drawing.Size(60, 60);
            this.btnTrue.TabIndex = 6;
            this.btnTrue.Text = "A";
            this.btnTrue.UseVisualStyleBackColor = false;
            // 
            // lblSelectedWord
            // 
            this.lblSelectedWord.AutoSize = true;
            this.lblSelectedWord.Location = new System.Drawing.Point(12, 473);
            this.lblSelectedWord.Name = "lblSelectedWord";
            this.lblSelectedWord.Size = new System.Drawing.Size(49, 18);
            this.lblSelectedWord.TabIndex = 9;
            this.lblSelectedWord.Text = "label1";
            // 
            // cbShowRes
            // 
            this.cbShowRes.AutoSize = true;
            this.cbShowRes.Location = new System.Drawing.Point(15, 439);
            this.cbShowRes.Name = "cbShowRes";
            this.cbShowRes.Size = new System.Drawing.Size(236, 22);
            this.cbShowRes.TabIndex = 10;
            this.cbShowRes.Text = "Cevabı göster [Sürpriz bozan]";
            this.cbShowRes.UseVisualStyleBackColor = true;
            this.cbShowRes.CheckedChanged += new System.EventHandler(this.cbShowRes_CheckedChanged);
            // 
            // FormGame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.cbShowRes);
            this.Controls.Add(this.lblSelectedWord);
            this.Controls.Add(this.btnFalse);
            this.Controls.Add(this.btnRound);
            this.Controls.Add(this.btnTrue);
            this.Controls.Add(this.btnSample);
            this.Font = new System.Drawing.Font("Georgia", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormGame";
            this.Text = "FormGame";
            this.Load += new System.EventHandler(this.FormGame_Load);
            this.ClientSizeChanged += new System.EventHandler(this.FormGame_ClientSizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormGame_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnSample;
        private System.Windows.Forms.Button btnFalse;
        private System.Windows.Forms.Button btnRound;
        private System.Windows.Forms.Button btnTrue;
        private System.Windows.Forms.Label lblSelectedWord;
        private System.Windows.Forms.CheckBox cbShowRes;
    }
}
