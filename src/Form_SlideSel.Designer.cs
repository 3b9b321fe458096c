namespace PhotoSun_13
{
    partial class Form_SlideSel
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
            this.listBox1 = new PhotoSun_13.HistoryListBox();
            this.toolBarButton6 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton5 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton4 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton3 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton2 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton1 = new PhotoSun_13.ToolBarButton();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.Gray;
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(180, 150);
            this.listBox1.TabIndex = 0;
            // 
            // toolBarButton6
            // 
            this.toolBarButton6.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton6.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton6.Location = new System.Drawing.Point(332, 82);
            this.toolBarButton6.Name = "toolBarButton6";
            this.toolBarButton6.Selecto = false;
            this.toolBarButton6.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton6.TabIndex = 6;
            this.toolBarButton6.TextS = "Shapes";
            this.toolBarButton6.UseCompatibleTextRendering = true;
            this.toolBarButton6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton6_MouseClick);
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton5.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton5.Location = new System.Drawing.Point(262, 82);
            this.toolBarButton5.Name = "toolBarButton5";
            this.toolBarButton5.Selecto = false;
            this.toolBarButton5.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton5.TabIndex = 5;
            this.toolBarButton5.TextS = "Reflection";
            this.toolBarButton5.UseCompatibleTextRendering = true;
            this.toolBarButton5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton5_MouseClick);
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton4.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton4.Location = new System.Drawing.Point(192, 82);
            this.toolBarButton4.Name = "toolBarButton4";
            this.toolBarButton4.Selecto = false;
            this.toolBarButton4.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton4.TabIndex = 4;
            this.toolBarButton4.TextS = "Origami";
            this.toolBarButton4.UseCompatibleTextRendering = true;
            this.toolBarButton4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton4_MouseClick);
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton3.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton3.Location = new System.Drawing.Point(332, 12);
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Selecto = false;
            this.toolBarButton3.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton3.TabIndex = 3;
            this.toolBarButton3.TextS = "Ocean";
            this.toolBarButton3.UseCompatibleTextRendering = true;
            this.toolBarButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton3_MouseClick);
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton2.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton2.Location = new System.Drawing.Point(262, 12);
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Selecto = false;
            this.toolBarButton2.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton2.TabIndex = 2;
            this.toolBarButton2.TextS = "Explosion";
            this.toolBarButton2.UseCompatibleTextRendering = true;
            this.toolBarButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton2_MouseClick);
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton1.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton1.Location = new System.Drawing.Point(192, 12);
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Selecto = false;
            this.toolBarButton1.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton1.TabIndex = 1;
            this.toolBarButton1.TextS = "RightLeft";
            this.toolBarButton1.UseCompatibleTextRendering = true;
            this.toolBarButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton1_MouseClick);
            // 
            // Form_SlideSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(402, 150);
            this.Controls.Add(this.toolBarButton6);
            this.Controls.Add(this.toolBarButton5);
            this.Controls.Add(this.toolBarButton4);
            this.Controls.Add(this.toolBarButton3);
            this.Controls.Add(this.toolBarButton2);
            this.Controls.Add(this.toolBarButton1);
            this.Controls.Add(this.listBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SlideSel";
            this.ShowIcon = false;
            this.Text = "Slide show";
            this.ResumeLayout(false);

        }

        #endregion

        public PhotoSun_13.HistoryListBox listBox1;
        private PhotoSun_13.ToolBarButton toolBarButton6;
        private PhotoSun_13.ToolBarButton toolBarButton5;
        private PhotoSun_13.ToolBarButton toolBarButton4;
        private PhotoSun_13.ToolBarButton toolBarButton3;
        private PhotoSun_13.ToolBarButton toolBarButton2;
        private PhotoSun_13.ToolBarButton toolBarButton1;
    }
}
