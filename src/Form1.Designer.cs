namespace Julia_UI
{
    partial class Form1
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
            this.rTB_xoff = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rTB_Start_X = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rTB_Start_Y = new System.Windows.Forms.RichTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rtb_Const_Real = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rtb_Const_Imag = new System.Windows.Forms.RichTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rtb_max_iteration = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.rtb_X_res = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.picB_Julia = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_Fractal_Type = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picB_Julia)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Xoff:";
            // 
            // rTB_xoff
            // 
            this.rTB_xoff.Location = new System.Drawing.Point(60, 27);
            this.rTB_xoff.Name = "rTB_xoff";
            this.rTB_xoff.RightMargin = 1000000;
            this.rTB_xoff.Size = new System.Drawing.Size(100, 26);
            this.rTB_xoff.TabIndex = 6;
            this.rTB_xoff.Text = "4";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(173, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Start_X:";
            // 
            // rTB_Start_X
            // 
            this.rTB_Start_X.Location = new System.Drawing.Point(226, 27);
            this.rTB_Start_X.Name = "rTB_Start_X";
            this.rTB_Start_X.RightMargin = 100000000;
            this.rTB_Start_X.Size = new System.Drawing.Size(100, 26);
            this.rTB_Start_X.TabIndex = 8;
            this.rTB_Start_X.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(346, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Start_Y:";
            // 
            // rTB_Start_Y
            // 
            this.rTB_Start_Y.Location = new System.Drawing.Point(399, 27);
            this.rTB_Start_Y.Name = "rTB_Start_Y";
            this.rTB_Start_Y.RightMargin = 100000000;
            this.rTB_Start_Y.Size = new System.Drawing.Size(100, 26);
            this.rTB_Start_Y.TabIndex = 10;
            this.rTB_Start_Y.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(519, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Const_Re:";
            // 
            // rtb_Const_Real
            // 
            this.rtb_Const_Real.Location = new System.Drawing.Point(576, 27);
            this.rtb_Const_Real.Name = "rtb_Const_Real";
            this.rtb_Const_Real.RightMargin = 100000000;
            this.rtb_Const_Real.Size = new System.Drawing.Size(100, 26);
            this.rtb_Const_Real.TabIndex = 12;
            this.rtb_Const_Real.Text = "-1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Max_I";
            // 
            // rtb_Const_Imag
            // 
            this.rtb_Const_Imag.Location = new System.Drawing.Point(752, 27);
            this.rtb_Const_Imag.Name = "rtb_Const_Imag";
            this.rtb_Const_Imag.RightMargin = 10000000;
            this.rtb_Const_Imag.Size = new System.Drawing.Size(100, 26);
            this.rtb_Const_Imag.TabIndex = 14;
            this.rtb_Const_Imag.Text = "-1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(696, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Const_Im:";
            // 
            // rtb_max_iteration
            // 
            this.rtb_max_iteration.Location = new System.Drawing.Point(60, 71);
            this.rtb_max_iteration.Name = "rtb_max_iteration";
            this.rtb_max_iteration.RightMargin = 100000;
            this.rtb_max_iteration.Size = new System.Drawing.Size(100, 26);
            this.rtb_max_iteration.TabIndex = 16;
            this.rtb_max_iteration.Text = "50";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(176, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "X_res_";
            // 
            // rtb_X_res
            // 
            this.rtb_X_res.Location = new System.Drawing.Point(226, 71);
            this.rtb_X_res.Name = "rtb_X_res";
            this.rtb_X_res.RightMargin = 10000000;
            this.rtb_X_res.Size = new System.Drawing.Size(100, 26);
            this.rtb_X_res.TabIndex = 18;
            this.rtb_X_res.Text = "500";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(399, 59);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 39);
            this.button1.TabIndex = 22;
            this.button1.Text = "Create Fractal";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // picB_Julia
            // 
            this.picB_Julia.BackColor = System.Drawing.Color.Black;
            this.picB_Julia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picB_Julia.Location = new System.Drawing.Point(21, 104);
            this.picB_Julia.Name = "picB_Julia";
            this.picB_Julia.Size = new System.Drawing.Size(900, 900);
            this.picB_Julia.TabIndex = 23;
            this.picB_Julia.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(488, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "color_nr";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(731, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 24;
            this.label15.Text = "Fractal_Type:";
            // 
            // cb_Fractal_Type
            // 
            this.cb_Fractal_Type.FormattingEnabled = true;
            this.cb_Fractal_Type.Items.AddRange(new object[] {
            "Julia set",
            "Expotential Set (sin)",
            "Sinh(z^2)",
            "Expotential Set (Cosinh)",
            "z^3",
            "z^4"});
            this.cb_Fractal_Type.Location = new System.Drawing.Point(810, 71);
            this.cb_Fractal_Type.Name = "cb_Fractal_Type";
            this.cb_Fractal_Type.Size = new System.Drawing.Size(232, 21);
            this.cb_Fractal_Type.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 1030);
            this.Controls.Add(this.cb_Fractal_Type);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.picB_Julia);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.rtb_X_res);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.rtb_max_iteration);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.rtb_Const_Imag);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.rtb_Const_Real);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.rTB_Start_Y);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.rTB_Start_X);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.rTB_xoff);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.picB_Julia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox rTB_xoff;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox rTB_Start_X;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RichTextBox rTB_Start_Y;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox rtb_Const_Real;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RichTextBox rtb_Const_Imag;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox rtb_max_iteration;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RichTextBox rtb_X_res;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox picB_Julia;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cb_Fractal_Type;
    }
}
