namespace Branetra.nex.UI
{
	partial class MainForm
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
			this.labelPath1 = new System.Windows.Forms.Label();
			this.textBoxPath1 = new System.Windows.Forms.TextBox();
			this.buttonBrowse1 = new System.Windows.Forms.Button();
			this.labelPath2 = new System.Windows.Forms.Label();
			this.textBoxPath2 = new System.Windows.Forms.TextBox();
			this.buttonBrowse2 = new System.Windows.Forms.Button();
			this.buttonExchange = new System.Windows.Forms.Button();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelPath1
			// 
			this.labelPath1.Location = new System.Drawing.Point(12, 15);
			this.labelPath1.Name = "labelPath1";
			this.labelPath1.Size = new System.Drawing.Size(70, 20);
			this.labelPath1.TabIndex = 0;
			this.labelPath1.Text = "File/Dir 1";
			// 
			// textBoxPath1
			// 
			this.textBoxPath1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPath1.Location = new System.Drawing.Point(88, 12);
			this.textBoxPath1.Name = "textBoxPath1";
			this.textBoxPath1.Size = new System.Drawing.Size(432, 19);
			this.textBoxPath1.TabIndex = 1;
			// 
			// buttonBrowse1
			// 
			this.buttonBrowse1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBrowse1.Location = new System.Drawing.Point(526, 10);
			this.buttonBrowse1.Name = "buttonBrowse1";
			this.buttonBrowse1.Size = new System.Drawing.Size(46, 23);
			this.buttonBrowse1.TabIndex = 2;
			this.buttonBrowse1.Text = "...";
			this.buttonBrowse1.UseVisualStyleBackColor = true;
			this.buttonBrowse1.Click += new System.EventHandler(this.buttonBrowse1_Click);
			// 
			// labelPath2
			// 
			this.labelPath2.Location = new System.Drawing.Point(12, 44);
			this.labelPath2.Name = "labelPath2";
			this.labelPath2.Size = new System.Drawing.Size(70, 20);
			this.labelPath2.TabIndex = 3;
			this.labelPath2.Text = "File/Dir 2";
			// 
			// textBoxPath2
			// 
			this.textBoxPath2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPath2.Location = new System.Drawing.Point(88, 41);
			this.textBoxPath2.Name = "textBoxPath2";
			this.textBoxPath2.Size = new System.Drawing.Size(432, 19);
			this.textBoxPath2.TabIndex = 4;
			// 
			// buttonBrowse2
			// 
			this.buttonBrowse2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBrowse2.Location = new System.Drawing.Point(526, 39);
			this.buttonBrowse2.Name = "buttonBrowse2";
			this.buttonBrowse2.Size = new System.Drawing.Size(46, 23);
			this.buttonBrowse2.TabIndex = 5;
			this.buttonBrowse2.Text = "...";
			this.buttonBrowse2.UseVisualStyleBackColor = true;
			this.buttonBrowse2.Click += new System.EventHandler(this.buttonBrowse2_Click);
			// 
			// buttonExchange
			// 
			this.buttonExchange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExchange.Location = new System.Drawing.Point(472, 68);
			this.buttonExchange.Name = "buttonExchange";
			this.buttonExchange.Size = new System.Drawing.Size(100, 23);
			this.buttonExchange.TabIndex = 6;
			this.buttonExchange.Text = "Exchange";
			this.buttonExchange.UseVisualStyleBackColor = true;
			this.buttonExchange.Click += new System.EventHandler(this.buttonExchange_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Location = new System.Drawing.Point(12, 100);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ReadOnly = true;
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLog.Size = new System.Drawing.Size(560, 220);
			this.textBoxLog.TabIndex = 7;
			this.textBoxLog.WordWrap = false;
			// 
			// labelCopyright
			// 
			this.labelCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelCopyright.Location = new System.Drawing.Point(12, 330);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(560, 20);
			this.labelCopyright.TabIndex = 8;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 361);
			this.Controls.Add(this.labelCopyright);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.buttonExchange);
			this.Controls.Add(this.buttonBrowse2);
			this.Controls.Add(this.textBoxPath2);
			this.Controls.Add(this.labelPath2);
			this.Controls.Add(this.buttonBrowse1);
			this.Controls.Add(this.textBoxPath1);
			this.Controls.Add(this.labelPath1);
			this.Name = "MainForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelPath1;
		private System.Windows.Forms.TextBox textBoxPath1;
		private System.Windows.Forms.Button buttonBrowse1;
		private System.Windows.Forms.Label labelPath2;
		private System.Windows.Forms.TextBox textBoxPath2;
		private System.Windows.Forms.Button buttonBrowse2;
		private System.Windows.Forms.Button buttonExchange;
		private System.Windows.Forms.TextBox textBoxLog;
		private System.Windows.Forms.Label labelCopyright;
	}
}
