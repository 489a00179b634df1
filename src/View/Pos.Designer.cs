using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace talranex.View
{
    public partial class Pos : Form
    {

        // Forms はコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Only the designer-created container is disposed here; the controls themselves are
            // released by the base Form when it disposes its Controls collection.
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        // メモ : 以下のプロシージャは Windows フォーム デザイナーで必要です。
        // Windows フォーム デザイナーを使用して変更できます。  
        // コード エディターを使って変更しないでください。
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            Button2 = new Button();
            Button2.Click += new EventHandler(Button2_Click);
            Button1 = new Button();
            Button1.Click += new EventHandler(Button1_Click);
            SpawnPosGroup = new GroupBox();
            Label3 = new Label();
            Label2 = new Label();
            Label1 = new Label();
            SummonZNumeric = new NumericUpDown();
            SummonYNumeric = new NumericUpDown();
            SummonXNumeric = new NumericUpDown();
            CheckBox1 = new CheckBox();
            CheckBox1.CheckedChanged += new EventHandler(CheckBox1_CheckedChanged);
            SpawnPosGroup.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize )this.SummonZNumeric).BeginInit();
            (( System.ComponentModel.ISupportInitialize )this.SummonYNumeric).BeginInit();
            (( System.ComponentModel.ISupportInitialize )this.SummonXNumeric).BeginInit();
            this.SuspendLayout();
            // 
            // Button2
            // 
            Button2.DialogResult = DialogResult.Cancel;
            Button2.Location = new System.Drawing.Point(128, 143);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(75, 23);
            Button2.TabIndex = 57;
            Button2.Text = "キャンセル";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            Button1.DialogResult = DialogResult.OK;
            Button1.Location = new System.Drawing.Point(47, 143);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(75, 23);
            Button1.TabIndex = 56;
            Button1.Text = "OK";
            Button1.UseVisualStyleBackColor = true;
            // 
            // SpawnPosGroup
            // 
            SpawnPosGroup.Controls.Add(Label3);
            SpawnPosGroup.Controls.Add(Label2);
            SpawnPosGroup.Controls.Add(Label1);
            SpawnPosGroup.Controls.Add(SummonZNumeric);
            SpawnPosGroup.Controls.Add(SummonYNumeric);
            SpawnPosGroup.Controls.Add(SummonXNumeric);
            SpawnPosGroup.Enabled = false;
            SpawnPosGroup.Location = new System.Drawing.Point(12, 34);
            SpawnPosGroup.Name = "SpawnPosGroup";
            SpawnPosGroup.Size = new System.Drawing.Size(191, 98);
            SpawnPosGroup.TabIndex = 55;
            SpawnPosGroup.TabStop = false;
            SpawnPosGroup.Text = "スポーン位置";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(6, 70);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(14, 12);
            Label3.TabIndex = 55;
            Label3.Text = "Z:";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(6, 45);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(14, 12);
            Label2.TabIndex = 55;
            Label2.Text = "Y:";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(6, 20);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(14, 12);
            Label1.TabIndex = 54;
            Label1.Text = "X:";
            // 
            // SummonZNumeric
            // 
            SummonZNumeric.Location = new System.Drawing.Point(26, 68);
            SummonZNumeric.Maximum = new decimal(new int[] {
        -1294967296,
        0,
        0,
        0});
            SummonZNumeric.Minimum = new decimal(new int[] {
        -1294967296,
        0,
        0,
        -2147483648});
            SummonZNumeric.Name = "SummonZNumeric";
            SummonZNumeric.Size = new System.Drawing.Size(159, 19);
            SummonZNumeric.TabIndex = 40;
            // 
            // SummonYNumeric
            // 
            SummonYNumeric.Location = new System.Drawing.Point(26, 43);
            SummonYNumeric.Maximum = new decimal(new int[] {
        -1294967296,
        0,
        0,
        0});
            SummonYNumeric.Minimum = new decimal(new int[] {
        -1294967296,
        0,
        0,
        -2147483648});
            SummonYNumeric.Name = "SummonYNumeric";
            SummonYNumeric.Size = new System.Drawing.Size(159, 19);
            SummonYNumeric.TabIndex = 40;
            // 
            // SummonXNumeric
            // 
            SummonXNumeric.Location = new System.Drawing.Point(26, 18);
            SummonXNumeric.Maximum = new decimal(new int[] {
        -1294967296,
        0,
        0,
        65536});
            SummonXNumeric.Minimum = new decimal(new int[] {
        -1294967296,
        0,
        0,
        -2147418112});
            SummonXNumeric.Name = "SummonXNumeric";
            SummonXNumeric.Size = new System.Drawing.Size(159, 19);
            SummonXNumeric.TabIndex = 39;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(12, 12);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(100, 16);
            CheckBox1.TabIndex = 54;
            CheckBox1.Text = "座標指定をする";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 178);
            this.Controls.Add(Button2);
            this.Controls.Add(Button1);
            this.Controls.Add(SpawnPosGroup);
            this.Controls.Add(CheckBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Pos";
            this.Text = "座標指定";
            SpawnPosGroup.ResumeLayout(false);
            SpawnPosGroup.PerformLayout();
            (( System.ComponentModel.ISupportInitialize )this.SummonZNumeric).EndInit();
            (( System.ComponentModel.ISupportInitialize )this.SummonYNumeric).EndInit();
            (( System.ComponentModel.ISupportInitialize )this.SummonXNumeric).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// OK and Cancel set DialogResult, so ShowDialog returns it; the pos list stays empty
        /// unless the checkbox was ticked when OK was pressed.
        /// </summary>
        internal Button Button2;
        internal Button Button1;
        internal GroupBox SpawnPosGroup;
        internal Label Label3;
        internal Label Label2;
        internal Label Label1;
        internal NumericUpDown SummonZNumeric;
        internal NumericUpDown SummonYNumeric;
        internal NumericUpDown SummonXNumeric;
        internal CheckBox CheckBox1;
    }
}
