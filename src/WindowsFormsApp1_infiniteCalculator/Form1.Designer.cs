namespace WindowsFormsApp1_infiniteCalculator
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.textBox1_param1 = new System.Windows.Forms.TextBox();
            this.textBox2_param2 = new System.Windows.Forms.TextBox();
            this.textBox3_result = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button1_add = new System.Windows.Forms.Button();
            this.button1_result = new System.Windows.Forms.Button();
            this.textBox1_runTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1_subtract = new System.Windows.Forms.Button();
            this.button1_multiply = new System.Windows.Forms.Button();
            this.button1_divide = new System.Windows.Forms.Button();
            this.numericUpDown1_digitsCount_division = new System.Windows.Forms.NumericUpDown();
            this.tabControl1_result = new System.Windows.Forms.TabControl();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox1_progressValue = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button1_power = new System.Windows.Forms.Button();
            this.button1_cos = new System.Windows.Forms.Button();
            this.button2_sin = new System.Windows.Forms.Button();
            this.button3_ln = new System.Windows.Forms.Button();
            this.button4_exp_a = new System.Windows.Forms.Button();
            this.button5_exp_e = new System.Windows.Forms.Button();
            this.numericUpDown1_residualAccuracy = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown2_progressionCount = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.radioButton1_residualAccuracy = new System.Windows.Forms.RadioButton();
            this.radioButton2_progressionCount = new System.Windows.Forms.RadioButton();
            this.textBox1_deviationShow = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button1_arcsin = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_digitsCount_division)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_residualAccuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_progressionCount)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1_param1
            // 
            this.textBox1_param1.Location = new System.Drawing.Point(13, 26);
            this.textBox1_param1.Multiline = true;
            this.textBox1_param1.Name = "textBox1_param1";
            this.textBox1_param1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1_param1.Size = new System.Drawing.Size(781, 69);
            this.textBox1_param1.TabIndex = 0;
            this.textBox1_param1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_param1_KeyPress);
            // 
            // textBox2_param2
            // 
            this.textBox2_param2.Location = new System.Drawing.Point(13, 113);
            this.textBox2_param2.Multiline = true;
            this.textBox2_param2.Name = "textBox2_param2";
            this.textBox2_param2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox2_param2.Size = new System.Drawing.Size(781, 69);
            this.textBox2_param2.TabIndex = 1;
            this.textBox2_param2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_param2_KeyPress);
            // 
            // textBox3_result
            // 
            this.textBox3_result.Location = new System.Drawing.Point(794, 326);
            this.textBox3_result.Multiline = true;
            this.textBox3_result.Name = "textBox3_result";
            this.textBox3_result.ReadOnly = true;
            this.textBox3_result.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox3_result.Size = new System.Drawing.Size(586, 523);
            this.textBox3_result.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(655, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Effective precision(for /)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(695, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "param2 (Because of the control, the maximum number of digits that can be entered i" +
    "s 65566, including decimal point)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(695, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "param1 (Because of the control, the maximum number of digits that can be entered i" +
    "s 65566, including decimal point)";
            // 
            // button1_add
            // 
            this.button1_add.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1_add.Location = new System.Drawing.Point(800, 26);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 69);
            this.button1_add.TabIndex = 7;
            this.button1_add.Text = "+";
            this.button1_add.UseVisualStyleBackColor = true;
            this.button1_add.Click += new System.EventHandler(this.Button1_add_Click);
            // 
            // button1_result
            // 
            this.button1_result.Location = new System.Drawing.Point(540, 262);
            this.button1_result.Name = "button1_result";
            this.button1_result.Size = new System.Drawing.Size(75, 23);
            this.button1_result.TabIndex = 8;
            this.button1_result.Text = "clear";
            this.button1_result.UseVisualStyleBackColor = true;
            this.button1_result.Click += new System.EventHandler(this.Button1_result_Click);
            // 
            // textBox1_runTime
            // 
            this.textBox1_runTime.Location = new System.Drawing.Point(407, 262);
            this.textBox1_runTime.Name = "textBox1_runTime";
            this.textBox1_runTime.ReadOnly = true;
            this.textBox1_runTime.Size = new System.Drawing.Size(100, 21);
            this.textBox1_runTime.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(348, 264);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "run time";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(513, 267);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "ms";
            // 
            // button1_subtract
            // 
            this.button1_subtract.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1_subtract.Location = new System.Drawing.Point(881, 26);
            this.button1_subtract.Name = "button1_subtract";
            this.button1_subtract.Size = new System.Drawing.Size(75, 69);
            this.button1_subtract.TabIndex = 12;
            this.button1_subtract.Text = "-";
            this.button1_subtract.UseVisualStyleBackColor = true;
            this.button1_subtract.Click += new System.EventHandler(this.Button1_subtract_Click);
            // 
            // button1_multiply
            // 
            this.button1_multiply.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1_multiply.Location = new System.Drawing.Point(962, 26);
            this.button1_multiply.Name = "button1_multiply";
            this.button1_multiply.Size = new System.Drawing.Size(75, 69);
            this.button1_multiply.TabIndex = 13;
            this.button1_multiply.Text = "*";
            this.button1_multiply.UseVisualStyleBackColor = true;
            this.button1_multiply.Click += new System.EventHandler(this.Button1_multiply_Click);
            // 
            // button1_divide
            // 
            this.button1_divide.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1_divide.Location = new System.Drawing.Point(1043, 26);
            this.button1_divide.Name = "button1_divide";
            this.button1_divide.Size = new System.Drawing.Size(75, 69);
            this.button1_divide.TabIndex = 14;
            this.button1_divide.Text = "/";
            this.button1_divide.UseVisualStyleBackColor = true;
            this.button1_divide.Click += new System.EventHandler(this.Button1_divide_Click);
            // 
            // numericUpDown1_digitsCount_division
            // 
            this.numericUpDown1_digitsCount_division.Location = new System.Drawing.Point(657, 215);
            this.numericUpDown1_digitsCount_division.Maximum = new decimal(new int[] {
            -1304428544,
            434162106,
            542,
            0});
            this.numericUpDown1_digitsCount_division.Name = "numericUpDown1_digitsCount_division";
            this.numericUpDown1_digitsCount_division.Size = new System.Drawing.Size(137, 21);
            this.numericUpDown1_digitsCount_division.TabIndex = 17;
            this.numericUpDown1_digitsCount_division.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // tabControl1_result
            // 
            this.tabControl1_result.Location = new System.Drawing.Point(7, 326);
            this.tabControl1_result.Name = "tabControl1_result";
            this.tabControl1_result.SelectedIndex = 0;
            this.tabControl1_result.Size = new System.Drawing.Size(782, 523);
            this.tabControl1_result.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 311);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "result (paginated)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(798, 311);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "result (integrated)";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 214);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(550, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "Calculating progress";
            // 
            // textBox1_progressValue
            // 
            this.textBox1_progressValue.Location = new System.Drawing.Point(568, 214);
            this.textBox1_progressValue.Multiline = true;
            this.textBox1_progressValue.Name = "textBox1_progressValue";
            this.textBox1_progressValue.ReadOnly = true;
            this.textBox1_progressValue.Size = new System.Drawing.Size(47, 23);
            this.textBox1_progressValue.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(621, 219);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "%";
            // 
            // button1_power
            // 
            this.button1_power.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1_power.Location = new System.Drawing.Point(1124, 26);
            this.button1_power.Name = "button1_power";
            this.button1_power.Size = new System.Drawing.Size(75, 69);
            this.button1_power.TabIndex = 25;
            this.button1_power.Text = "^";
            this.button1_power.UseVisualStyleBackColor = true;
            this.button1_power.Click += new System.EventHandler(this.Button1_power_Click);
            // 
            // button1_cos
            // 
            this.button1_cos.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1_cos.Location = new System.Drawing.Point(1124, 101);
            this.button1_cos.Name = "button1_cos";
            this.button1_cos.Size = new System.Drawing.Size(75, 69);
            this.button1_cos.TabIndex = 30;
            this.button1_cos.Text = "cos";
            this.button1_cos.UseVisualStyleBackColor = true;
            this.button1_cos.Click += new System.EventHandler(this.Button1_cos_Click);
            // 
            // button2_sin
            // 
            this.button2_sin.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2_sin.Location = new System.Drawing.Point(1043, 101);
            this.button2_sin.Name = "button2_sin";
            this.button2_sin.Size = new System.Drawing.Size(75, 69);
            this.button2_sin.TabIndex = 29;
            this.button2_sin.Text = "sin";
            this.button2_sin.UseVisualStyleBackColor = true;
            this.button2_sin.Click += new System.EventHandler(this.Button2_sin_Click);
            // 
            // button3_ln
            // 
            this.button3_ln.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3_ln.Location = new System.Drawing.Point(962, 101);
            this.button3_ln.Name = "button3_ln";
            this.button3_ln.Size = new System.Drawing.Size(75, 69);
            this.button3_ln.TabIndex = 28;
            this.button3_ln.Text = "ln";
            this.button3_ln.UseVisualStyleBackColor = true;
            this.button3_ln.Click += new System.EventHandler(this.Button3_ln_Click);
            // 
            // button4_exp_a
            // 
            this.button4_exp_a.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4_exp_a.Location = new System.Drawing.Point(881, 101);
            this.button4_exp_a.Name = "button4_exp_a";
            this.button4_exp_a.Size = new System.Drawing.Size(75, 69);
            this.button4_exp_a.TabIndex = 27;
            this.button4_exp_a.Text = "expa";
            this.button4_exp_a.UseVisualStyleBackColor = true;
            this.button4_exp_a.Click += new System.EventHandler(this.Button4_exp_a_Click);
            // 
            // button5_exp_e
            // 
            this.button5_exp_e.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5_exp_e.Location = new System.Drawing.Point(800, 101);
            this.button5_exp_e.Name = "button5_exp_e";
            this.button5_exp_e.Size = new System.Drawing.Size(75, 69);
            this.button5_exp_e.TabIndex = 26;
            this.button5_exp_e.Text = "exp";
            this.button5_exp_e.UseVisualStyleBackColor = true;
            this.button5_exp_e.Click += new System.EventHandler(this.Button5_exp_e_Click);
            // 
            // numericUpDown1_residualAccuracy
            // 
            this.numericUpDown1_residualAccuracy.Location = new System.Drawing.Point(881, 214);
            this.numericUpDown1_residualAccuracy.Maximum = new decimal(new int[] {
            -1304428544,
            434162106,
            542,
            0});
            this.numericUpDown1_residualAccuracy.Name = "numericUpDown1_residualAccuracy";
            this.numericUpDown1_residualAccuracy.Size = new System.Drawing.Size(137, 21);
            this.numericUpDown1_residualAccuracy.TabIndex = 32;
            this.numericUpDown1_residualAccuracy.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(879, 196);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(191, 12);
            this.label10.TabIndex = 31;
            this.label10.Text = "Residual accuracy control(10^x)";
            // 
            // numericUpDown2_progressionCount
            // 
            this.numericUpDown2_progressionCount.Location = new System.Drawing.Point(881, 259);
            this.numericUpDown2_progressionCount.Maximum = new decimal(new int[] {
            -1304428544,
            434162106,
            542,
            0});
            this.numericUpDown2_progressionCount.Name = "numericUpDown2_progressionCount";
            this.numericUpDown2_progressionCount.Size = new System.Drawing.Size(137, 21);
            this.numericUpDown2_progressionCount.TabIndex = 34;
            this.numericUpDown2_progressionCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(879, 241);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(131, 12);
            this.label11.TabIndex = 33;
            this.label11.Text = "Number of progression";
            // 
            // radioButton1_residualAccuracy
            // 
            this.radioButton1_residualAccuracy.AutoSize = true;
            this.radioButton1_residualAccuracy.Checked = true;
            this.radioButton1_residualAccuracy.Location = new System.Drawing.Point(861, 216);
            this.radioButton1_residualAccuracy.Name = "radioButton1_residualAccuracy";
            this.radioButton1_residualAccuracy.Size = new System.Drawing.Size(14, 13);
            this.radioButton1_residualAccuracy.TabIndex = 35;
            this.radioButton1_residualAccuracy.TabStop = true;
            this.radioButton1_residualAccuracy.UseVisualStyleBackColor = true;
            this.radioButton1_residualAccuracy.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton2_progressionCount
            // 
            this.radioButton2_progressionCount.AutoSize = true;
            this.radioButton2_progressionCount.Location = new System.Drawing.Point(861, 261);
            this.radioButton2_progressionCount.Name = "radioButton2_progressionCount";
            this.radioButton2_progressionCount.Size = new System.Drawing.Size(14, 13);
            this.radioButton2_progressionCount.TabIndex = 36;
            this.radioButton2_progressionCount.UseVisualStyleBackColor = true;
            this.radioButton2_progressionCount.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // textBox1_deviationShow
            // 
            this.textBox1_deviationShow.Location = new System.Drawing.Point(1089, 214);
            this.textBox1_deviationShow.Multiline = true;
            this.textBox1_deviationShow.Name = "textBox1_deviationShow";
            this.textBox1_deviationShow.ReadOnly = true;
            this.textBox1_deviationShow.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1_deviationShow.Size = new System.Drawing.Size(211, 66);
            this.textBox1_deviationShow.TabIndex = 37;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1087, 196);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 12);
            this.label12.TabIndex = 38;
            this.label12.Text = "deviation(for NP)";
            // 
            // button1_arcsin
            // 
            this.button1_arcsin.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1_arcsin.Location = new System.Drawing.Point(1205, 101);
            this.button1_arcsin.Name = "button1_arcsin";
            this.button1_arcsin.Size = new System.Drawing.Size(75, 69);
            this.button1_arcsin.TabIndex = 39;
            this.button1_arcsin.Text = "arcsin";
            this.button1_arcsin.UseVisualStyleBackColor = true;
            this.button1_arcsin.Click += new System.EventHandler(this.Button1_arcsin_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1397, 898);
            this.Controls.Add(this.button1_arcsin);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBox1_deviationShow);
            this.Controls.Add(this.radioButton2_progressionCount);
            this.Controls.Add(this.radioButton1_residualAccuracy);
            this.Controls.Add(this.numericUpDown2_progressionCount);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numericUpDown1_residualAccuracy);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button1_cos);
            this.Controls.Add(this.button2_sin);
            this.Controls.Add(this.button3_ln);
            this.Controls.Add(this.button4_exp_a);
            this.Controls.Add(this.button5_exp_e);
            this.Controls.Add(this.button1_power);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox1_progressValue);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tabControl1_result);
            this.Controls.Add(this.numericUpDown1_digitsCount_division);
            this.Controls.Add(this.button1_divide);
            this.Controls.Add(this.button1_multiply);
            this.Controls.Add(this.button1_subtract);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1_runTime);
            this.Controls.Add(this.button1_result);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox3_result);
            this.Controls.Add(this.textBox2_param2);
            this.Controls.Add(this.textBox1_param1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_digitsCount_division)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_residualAccuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_progressionCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox textBox1_param1;
        private System.Windows.Forms.TextBox textBox2_param2;
        private System.Windows.Forms.TextBox textBox3_result;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button1_result;
        private System.Windows.Forms.TextBox textBox1_runTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1_subtract;
        private System.Windows.Forms.Button button1_multiply;
        private System.Windows.Forms.Button button1_divide;
        private System.Windows.Forms.NumericUpDown numericUpDown1_digitsCount_division;
        private System.Windows.Forms.TabControl tabControl1_result;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox1_progressValue;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1_power;
        private System.Windows.Forms.Button button1_cos;
        private System.Windows.Forms.Button button2_sin;
        private System.Windows.Forms.Button button3_ln;
        private System.Windows.Forms.Button button4_exp_a;
        private System.Windows.Forms.Button button5_exp_e;
        private System.Windows.Forms.NumericUpDown numericUpDown1_residualAccuracy;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown2_progressionCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton radioButton1_residualAccuracy;
        private System.Windows.Forms.RadioButton radioButton2_progressionCount;
        private System.Windows.Forms.TextBox textBox1_deviationShow;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button1_arcsin;
    }
}
