namespace talranex.Setblock.View
{
    partial class SetblockControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.CharSettingGroupBox = new System.Windows.Forms.GroupBox();
            this.SetBlockSetting = new System.Windows.Forms.RichTextBox();
            this.Button49 = new System.Windows.Forms.Button();
            this.GroupBox33 = new System.Windows.Forms.GroupBox();
            this.Label40 = new System.Windows.Forms.Label();
            this.SetBlockDestroy = new System.Windows.Forms.RadioButton();
            this.SetBlockReplace = new System.Windows.Forms.RadioButton();
            this.SetBlockKeep = new System.Windows.Forms.RadioButton();
            this.GroupBox17 = new System.Windows.Forms.GroupBox();
            this.SetBlockZCheckBox = new System.Windows.Forms.CheckBox();
            this.SetBlockYCheckBox = new System.Windows.Forms.CheckBox();
            this.SetBlockXCheckBox = new System.Windows.Forms.CheckBox();
            this.SetBlockZNumeric = new System.Windows.Forms.NumericUpDown();
            this.SetBlockYNumeric = new System.Windows.Forms.NumericUpDown();
            this.SetBlockXNumeric = new System.Windows.Forms.NumericUpDown();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.BlockMetaData = new System.Windows.Forms.NumericUpDown();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.CharSettingGroupBox.SuspendLayout();
            this.GroupBox33.SuspendLayout();
            this.GroupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SetBlockZNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetBlockYNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetBlockXNumeric)).BeginInit();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlockMetaData)).BeginInit();
            this.SuspendLayout();
            // 
            // CharSettingGroupBox
            // 
            this.CharSettingGroupBox.Controls.Add(this.SetBlockSetting);
            this.CharSettingGroupBox.Controls.Add(this.Button49);
            this.CharSettingGroupBox.Enabled = false;
            this.CharSettingGroupBox.Location = new System.Drawing.Point(0, 332);
            this.CharSettingGroupBox.Name = "CharSettingGroupBox";
            this.CharSettingGroupBox.Size = new System.Drawing.Size(208, 142);
            this.CharSettingGroupBox.TabIndex = 59;
            this.CharSettingGroupBox.TabStop = false;
            this.CharSettingGroupBox.Text = "固有設定";
            // 
            // SetBlockSetting
            // 
            this.SetBlockSetting.Location = new System.Drawing.Point(63, 18);
            this.SetBlockSetting.Name = "SetBlockSetting";
            this.SetBlockSetting.ReadOnly = true;
            this.SetBlockSetting.Size = new System.Drawing.Size(139, 118);
            this.SetBlockSetting.TabIndex = 42;
            this.SetBlockSetting.Text = "";
            // 
            // Button49
            // 
            this.Button49.Location = new System.Drawing.Point(6, 107);
            this.Button49.Name = "Button49";
            this.Button49.Size = new System.Drawing.Size(50, 29);
            this.Button49.TabIndex = 41;
            this.Button49.Text = "設定";
            this.Button49.UseVisualStyleBackColor = true;
            this.Button49.Click += new System.EventHandler(this.Button49_Click);
            // 
            // GroupBox33
            // 
            this.GroupBox33.Controls.Add(this.Label40);
            this.GroupBox33.Controls.Add(this.SetBlockDestroy);
            this.GroupBox33.Controls.Add(this.SetBlockReplace);
            this.GroupBox33.Controls.Add(this.SetBlockKeep);
            this.GroupBox33.Location = new System.Drawing.Point(0, 158);
            this.GroupBox33.Name = "GroupBox33";
            this.GroupBox33.Size = new System.Drawing.Size(208, 168);
            this.GroupBox33.TabIndex = 58;
            this.GroupBox33.TabStop = false;
            this.GroupBox33.Text = "設置方法";
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.Location = new System.Drawing.Point(6, 94);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(180, 60);
            this.Label40.TabIndex = 49;
            this.Label40.Text = "replaceは置き換えなので\r\nブロックがドロップしたりはしません。\r\n\r\ndestroyは前のブロックを破壊するので\r\nドロップします。";
            // 
            // SetBlockDestroy
            // 
            this.SetBlockDestroy.AutoSize = true;
            this.SetBlockDestroy.Location = new System.Drawing.Point(6, 66);
            this.SetBlockDestroy.Name = "SetBlockDestroy";
            this.SetBlockDestroy.Size = new System.Drawing.Size(147, 16);
            this.SetBlockDestroy.TabIndex = 51;
            this.SetBlockDestroy.TabStop = true;
            this.SetBlockDestroy.Text = "前ブロックを破壊(destroy)";
            this.SetBlockDestroy.UseVisualStyleBackColor = true;
            // 
            // SetBlockReplace
            // 
            this.SetBlockReplace.AutoSize = true;
            this.SetBlockReplace.Checked = true;
            this.SetBlockReplace.Location = new System.Drawing.Point(6, 22);
            this.SetBlockReplace.Name = "SetBlockReplace";
            this.SetBlockReplace.Size = new System.Drawing.Size(110, 16);
            this.SetBlockReplace.TabIndex = 49;
            this.SetBlockReplace.TabStop = true;
            this.SetBlockReplace.Text = "置き換え(replace)";
            this.SetBlockReplace.UseVisualStyleBackColor = true;
            // 
            // SetBlockKeep
            // 
            this.SetBlockKeep.AutoSize = true;
            this.SetBlockKeep.Location = new System.Drawing.Point(6, 44);
            this.SetBlockKeep.Name = "SetBlockKeep";
            this.SetBlockKeep.Size = new System.Drawing.Size(153, 16);
            this.SetBlockKeep.TabIndex = 50;
            this.SetBlockKeep.TabStop = true;
            this.SetBlockKeep.Text = "ブロックが無い時のみ(keep)";
            this.SetBlockKeep.UseVisualStyleBackColor = true;
            // 
            // GroupBox17
            // 
            this.GroupBox17.Controls.Add(this.SetBlockZCheckBox);
            this.GroupBox17.Controls.Add(this.SetBlockYCheckBox);
            this.GroupBox17.Controls.Add(this.SetBlockXCheckBox);
            this.GroupBox17.Controls.Add(this.SetBlockZNumeric);
            this.GroupBox17.Controls.Add(this.SetBlockYNumeric);
            this.GroupBox17.Controls.Add(this.SetBlockXNumeric);
            this.GroupBox17.Location = new System.Drawing.Point(0, 54);
            this.GroupBox17.Name = "GroupBox17";
            this.GroupBox17.Size = new System.Drawing.Size(208, 98);
            this.GroupBox17.TabIndex = 57;
            this.GroupBox17.TabStop = false;
            this.GroupBox17.Text = "設置位置";
            // 
            // SetBlockZCheckBox
            // 
            this.SetBlockZCheckBox.AutoSize = true;
            this.SetBlockZCheckBox.Checked = true;
            this.SetBlockZCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SetBlockZCheckBox.Location = new System.Drawing.Point(88, 69);
            this.SetBlockZCheckBox.Name = "SetBlockZCheckBox";
            this.SetBlockZCheckBox.Size = new System.Drawing.Size(114, 16);
            this.SetBlockZCheckBox.TabIndex = 40;
            this.SetBlockZCheckBox.Text = "zを相対座標にする";
            this.SetBlockZCheckBox.UseVisualStyleBackColor = true;
            // 
            // SetBlockYCheckBox
            // 
            this.SetBlockYCheckBox.AutoSize = true;
            this.SetBlockYCheckBox.Checked = true;
            this.SetBlockYCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SetBlockYCheckBox.Location = new System.Drawing.Point(88, 44);
            this.SetBlockYCheckBox.Name = "SetBlockYCheckBox";
            this.SetBlockYCheckBox.Size = new System.Drawing.Size(115, 16);
            this.SetBlockYCheckBox.TabIndex = 40;
            this.SetBlockYCheckBox.Text = "yを相対座標にする";
            this.SetBlockYCheckBox.UseVisualStyleBackColor = true;
            // 
            // SetBlockXCheckBox
            // 
            this.SetBlockXCheckBox.AutoSize = true;
            this.SetBlockXCheckBox.Checked = true;
            this.SetBlockXCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SetBlockXCheckBox.Location = new System.Drawing.Point(88, 19);
            this.SetBlockXCheckBox.Name = "SetBlockXCheckBox";
            this.SetBlockXCheckBox.Size = new System.Drawing.Size(115, 16);
            this.SetBlockXCheckBox.TabIndex = 39;
            this.SetBlockXCheckBox.Text = "xを相対座標にする";
            this.SetBlockXCheckBox.UseVisualStyleBackColor = true;
            // 
            // SetBlockZNumeric
            // 
            this.SetBlockZNumeric.Location = new System.Drawing.Point(6, 68);
            this.SetBlockZNumeric.Maximum = new decimal(new int[] {
            -1294967296,
            0,
            0,
            0});
            this.SetBlockZNumeric.Minimum = new decimal(new int[] {
            -1294967296,
            0,
            0,
            -2147483648});
            this.SetBlockZNumeric.Name = "SetBlockZNumeric";
            this.SetBlockZNumeric.Size = new System.Drawing.Size(76, 19);
            this.SetBlockZNumeric.TabIndex = 40;
            // 
            // SetBlockYNumeric
            // 
            this.SetBlockYNumeric.Location = new System.Drawing.Point(6, 43);
            this.SetBlockYNumeric.Maximum = new decimal(new int[] {
            -1294967296,
            0,
            0,
            0});
            this.SetBlockYNumeric.Minimum = new decimal(new int[] {
            -1294967296,
            0,
            0,
            -2147483648});
            this.SetBlockYNumeric.Name = "SetBlockYNumeric";
            this.SetBlockYNumeric.Size = new System.Drawing.Size(76, 19);
            this.SetBlockYNumeric.TabIndex = 40;
            // 
            // SetBlockXNumeric
            // 
            this.SetBlockXNumeric.Location = new System.Drawing.Point(6, 18);
            this.SetBlockXNumeric.Maximum = new decimal(new int[] {
            -1294967296,
            0,
            0,
            0});
            this.SetBlockXNumeric.Minimum = new decimal(new int[] {
            -1294967296,
            0,
            0,
            -2147483648});
            this.SetBlockXNumeric.Name = "SetBlockXNumeric";
            this.SetBlockXNumeric.Size = new System.Drawing.Size(76, 19);
            this.SetBlockXNumeric.TabIndex = 39;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.button9);
            this.GroupBox1.Controls.Add(this.textBox2);
            this.GroupBox1.Controls.Add(this.BlockMetaData);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(409, 48);
            this.GroupBox1.TabIndex = 56;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "ブロック情報";
            // 
            // textBox2
            // 
            this.textBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox2.Location = new System.Drawing.Point(61, 18);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(147, 19);
            this.textBox2.TabIndex = 63;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // BlockMetaData
            // 
            this.BlockMetaData.Location = new System.Drawing.Point(326, 19);
            this.BlockMetaData.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.BlockMetaData.Name = "BlockMetaData";
            this.BlockMetaData.Size = new System.Drawing.Size(74, 19);
            this.BlockMetaData.TabIndex = 55;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(271, 21);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(49, 12);
            this.Label2.TabIndex = 54;
            this.Label2.Text = "メタデータ";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(6, 21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(49, 12);
            this.Label1.TabIndex = 53;
            this.Label1.Text = "ブロックID";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 480);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(522, 19);
            this.textBox1.TabIndex = 62;
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(528, 480);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(54, 32);
            this.Button5.TabIndex = 61;
            this.Button5.Text = "生成";
            this.Button5.UseVisualStyleBackColor = true;
            this.Button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(588, 480);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(54, 32);
            this.Button3.TabIndex = 60;
            this.Button3.Text = "コピー";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(214, 15);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(51, 23);
            this.button9.TabIndex = 63;
            this.button9.Text = "一覧";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // SetblockControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.CharSettingGroupBox);
            this.Controls.Add(this.GroupBox33);
            this.Controls.Add(this.GroupBox17);
            this.Controls.Add(this.GroupBox1);
            this.Name = "SetblockControl";
            this.Size = new System.Drawing.Size(642, 512);
            this.Load += new System.EventHandler(this.SetblockControl_Load);
            this.CharSettingGroupBox.ResumeLayout(false);
            this.GroupBox33.ResumeLayout(false);
            this.GroupBox33.PerformLayout();
            this.GroupBox17.ResumeLayout(false);
            this.GroupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SetBlockZNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetBlockYNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetBlockXNumeric)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlockMetaData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox CharSettingGroupBox;
        internal System.Windows.Forms.RichTextBox SetBlockSetting;
        internal System.Windows.Forms.Button Button49;
        internal System.Windows.Forms.GroupBox GroupBox33;
        internal System.Windows.Forms.Label Label40;
        internal System.Windows.Forms.RadioButton SetBlockDestroy;
        internal System.Windows.Forms.RadioButton SetBlockReplace;
        internal System.Windows.Forms.RadioButton SetBlockKeep;
        internal System.Windows.Forms.GroupBox GroupBox17;
        internal System.Windows.Forms.CheckBox SetBlockZCheckBox;
        internal System.Windows.Forms.CheckBox SetBlockYCheckBox;
        internal System.Windows.Forms.CheckBox SetBlockXCheckBox;
        internal System.Windows.Forms.NumericUpDown SetBlockZNumeric;
        internal System.Windows.Forms.NumericUpDown SetBlockYNumeric;
        internal System.Windows.Forms.NumericUpDown SetBlockXNumeric;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.NumericUpDown BlockMetaData;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        private System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.Button Button5;
        internal System.Windows.Forms.Button Button3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button9;
    }
}
