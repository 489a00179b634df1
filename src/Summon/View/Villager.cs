/*
 * A dialog that builds a villager's trade list and job as NBT. Give commands pasted into three
 * text boxes (first price, optional second price, goods) are parsed into a recipe compound.
 * SetRecipe turns each recipe into a grid row that shows the items as JSON and keeps the compound
 * in the row's Tag. Rows can also be imported from a villager summon command, loaded back into the
 * editors, deleted or reordered. On OK, the public tag is rebuilt from the row Tags in grid order,
 * plus profession and career, so callers read it only after DialogResult.OK.
 */
using talranex.Libs;
using talranex.View;
using SilverNBTLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace talranex.Summon.View
{
	public class Villager : Form
	{
		private IContainer components;
		internal Label Label4;
		internal ComboBox VillagerCareer;
		internal GroupBox GroupBox5;
		internal Button button6;
		private Button button4;
		internal CheckBox CheckBox1;
		internal Button Button8;
		internal Button Button7;
		internal Button Button5;
		internal Label Label3;
		internal NumericUpDown RealSellCount;
		internal Label Label1;
		internal Button Button3;
		internal NumericUpDown SellMaxCount;
		internal GroupBox GroupBox4;
		internal GroupBox GroupBox11;
		private RichTextBox richTextBox3;
		internal ComboBox VillagerProfession;
		internal Label Label2;
		internal GroupBox GroupBox1;
		internal GroupBox GroupBox3;
		private RichTextBox richTextBox2;
		internal GroupBox GroupBox2;
		private RichTextBox richTextBox1;
		internal Button Button2;
		internal Button Button1;
		private DataGridView dataGridView1;
		private DataGridViewTextBoxColumn buy;
		private DataGridViewTextBoxColumn buyB;
		private DataGridViewTextBoxColumn sell;

		/// <summary>
		/// Output compound, cleared and refilled by Button1_Click just before the dialog closes
		/// with OK.
		/// </summary>
		public NBTTagCompound tag = new NBTTagCompound();

		private CommandToNBT tonbt = new CommandToNBT();

		public Villager()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Builds one recipe from the editors and appends it to the grid. The first price and the
		/// goods are required, and the second price is optional.
		/// </summary>
		private void Button7_Click(object sender, EventArgs e)
		{
			if (this.richTextBox1.Text != "" && this.richTextBox3.Text != "")
			{
				NBTTagCompound recipe = new NBTTagCompound();
				NBTTagCompound buyItem = this.tonbt.GetGiveNBT(this.richTextBox1.Text);
				// Starts empty so the Count test below leaves buyB out when the second box is
				// blank or parses to nothing.
				NBTTagCompound buyBItem = new NBTTagCompound();
                if (this.richTextBox2.Text != "")
                {
                    buyBItem = this.tonbt.GetGiveNBT(this.richTextBox2.Text);
                }
				NBTTagCompound sellItem = this.tonbt.GetGiveNBT(this.richTextBox3.Text);
				// GetGiveNBT returning an empty compound is treated as a parse failure.
				if (buyItem.Count > 0 && sellItem.Count > 0)
				{
					buyItem.Name = "buy";
					sellItem.Name = "sell";
					recipe.Add(buyItem);
					recipe.Add(sellItem);
					if (buyBItem.Count > 0)
					{
						buyBItem.Name = "buyB";
						recipe.Add(buyBItem);
					}
					// Both spinners are limited to the int range, so these casts cannot overflow.
					recipe.Add(new NBTTagInt("uses", (int)this.RealSellCount.Value));
					recipe.Add(new NBTTagInt("maxUses", (int)this.SellMaxCount.Value));
					// rewardExp is written as byte 1 or 0, which button6_Click reads back.
					if (this.CheckBox1.Checked)
					{
						recipe.Add(new NBTTagByte("rewardExp", 1));
					}
					else
					{
						recipe.Add(new NBTTagByte("rewardExp", 0));
					}
					this.SetRecipe(recipe);
				}
				else
				{
					MessageBox.Show("コマンドを正常に読み込めませんでした", "読み込み失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				MessageBox.Show("値段か商品が入力されていません。", "登録失敗", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void Button8_Click(object sender, EventArgs e)
		{
			// MultiSelect is off, so at most one row is selected.
			if (this.dataGridView1.SelectedRows.Count > 0)
			{
				this.dataGridView1.Rows.Remove(this.dataGridView1.SelectedRows[0]);
			}
		}

        /// <summary>
        /// Appends every recipe found under Offers/Recipes of a pasted summon command, after any
        /// rows already present.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            CommandInput commandInput = new CommandInput();
            if (commandInput.ShowDialog() == DialogResult.OK)
            {
                NBTTagCompound summon = new CommandToNBT().GetSummonNBT(commandInput.command);
                if (summon.ContainsKey("Offers"))
                {
                    foreach (NBTTagCompound recipe in (NBTTagList)((NBTTagCompound)summon.GetTag("Offers")).GetTag("Recipes"))
                    {
                        this.SetRecipe(recipe);
                    }
                }else
                {
                    MessageBox.Show("村人のSummonコマンドではありません。");
                }
            }
            // Runs whether or not the dialog returned OK.
            commandInput.Dispose();
        }

        /// <summary>
        /// Appends a row for a recipe that holds items named buy and sell, and optionally buyB. The
        /// row's Tag is the only data used later; the cell text is display only.
        /// </summary>
        private void SetRecipe(NBTTagCompound recipe)
        {
			this.dataGridView1.Rows.Add();            
			
			// AllowUserToAddRows is false, so there is no blank new-row placeholder and the last
			// index is the row just added.
			int newrow = this.dataGridView1.Rows.Count - 1;

			this.dataGridView1[0, newrow].Value = NBTFile.ToJson((NBTTagCompound)recipe.GetTag("buy"), new SilverNBTLibrary.Serialization.JsonOptions()
			{
				Quotation = "\""
			});
			// The middle cell stays empty when there is no second price.
			if (recipe.ContainsKey("buyB"))
			{
				this.dataGridView1[1, newrow].Value = NBTFile.ToJson((NBTTagCompound)recipe.GetTag("buyB"), new SilverNBTLibrary.Serialization.JsonOptions()
				{
					Quotation = "\""
				});
			}
			this.dataGridView1[2, newrow].Value = NBTFile.ToJson((NBTTagCompound)recipe.GetTag("sell"), new SilverNBTLibrary.Serialization.JsonOptions()
            {
                Quotation = "\""
            });
			this.dataGridView1.Rows[newrow].Tag = recipe;
		}

        /// <summary>
        /// Loads the selected recipe back into the editors so it can be edited and added again.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
				// Works on a clone because each item's Name is cleared before GetGive, and the
				// stored recipe must keep the names buy, buyB and sell.
				NBTTagCompound recipe = (NBTTagCompound)((NBTTagCompound)this.dataGridView1.SelectedRows[0].Tag).Clone();
				NBTTagCompound buyItem = (NBTTagCompound)recipe.GetTag("buy");
				buyItem.Name = "";
				this.richTextBox1.Text = this.tonbt.GetGive(buyItem);
				if (recipe.ContainsKey("buyB"))
				{
					NBTTagCompound buyBItem = (NBTTagCompound)recipe.GetTag("buyB");
					buyBItem.Name = "";
					this.richTextBox2.Text = this.tonbt.GetGive(buyBItem);
				}
				else
				{
					// Cleared so a second price from an earlier recipe is not carried into the
					// next add.
					this.richTextBox2.Text = "";
				}
				NBTTagCompound sellItem = (NBTTagCompound)recipe.GetTag("sell");
				sellItem.Name = "";
				this.richTextBox3.Text = this.tonbt.GetGive(sellItem);
				// ないキーはゲームの既定値（uses 0, maxUses 7, rewardExp 1）
				this.RealSellCount.Value = recipe.GetTagInt("uses")?.Value ?? 0;
				this.SellMaxCount.Value = recipe.GetTagInt("maxUses")?.Value ?? 7;
				this.CheckBox1.Checked = Convert.ToBoolean(recipe.GetTagByte("rewardExp")?.Value ?? 1);
			}
        }

		private void Button2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Writes the recipes in grid row order, so the up and down buttons set the trade order.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			this.tag.Clear();
			NBTTagList recipes = new NBTTagList("Recipes");
			foreach (DataGridViewRow dataGridViewRow in this.dataGridView1.Rows)
			{
                NBTTagCompound recipe = (NBTTagCompound)dataGridViewRow.Tag;
				recipes.Add(recipe);
			}
			// Offers is written only when the grid has at least one row.
			if (recipes.Count > 0)
			{
				NBTTagCompound offers = new NBTTagCompound("Offers");
				offers.Add(recipes);
				this.tag.Add(offers);
			}
			this.tag.Add(new NBTTagInt("CareerLevel", 2000000));
            this.tag.Add(new NBTTagInt("Profession", this.VillagerProfession.SelectedIndex));
            // Career is one-based: the first entry of the career list is written as 1.
            this.tag.Add(new NBTTagInt("Career", this.VillagerCareer.SelectedIndex + 1));
            base.DialogResult = DialogResult.OK;
            base.Close();
		}

        /// <summary>
        /// Refills the career list for the chosen profession and selects its first entry. For
        /// example, profession 3 lists three careers, and picking the second writes Career 2.
        /// </summary>
        private void VillagerProfession_SelectedIndexChanged(object sender, EventArgs e)
        {
			this.VillagerCareer.Items.Clear();
			switch (this.VillagerProfession.SelectedIndex)
			{
				case 0:
					this.VillagerCareer.Items.AddRange(new string[]
					{
						"農家",
						"漁師",
						"牧師",
						"矢師"
					});
					break;
				case 1:
					this.VillagerCareer.Items.AddRange(new string[]
					{
						"司書"
					});
					break;
				case 2:
					this.VillagerCareer.Items.AddRange(new string[]
					{
						"聖職者"
					});
					break;
				case 3:
					this.VillagerCareer.Items.AddRange(new string[]
					{
						"鎧",
						"武器職人",
						"ツール職人"
					});
					break;
				case 4:
					this.VillagerCareer.Items.AddRange(new string[]
					{
						"肉屋",
						"革細工"
					});
					break;
			}
			this.VillagerCareer.SelectedIndex = 0;
		}

		private void Villager_Load(object sender, EventArgs e)
		{
			// Setting the profession fires SelectedIndexChanged, which fills the career list. Only
			// after that is career index 0 valid.
			this.VillagerProfession.SelectedIndex = 0;
			this.VillagerCareer.SelectedIndex = 0;
		}

		/// <summary>
		/// Moves the selected row up one place. For example, row 2 is removed, reinserted at 1 and
		/// reselected. Row 0 stays put.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.SelectedRows.Count > 0)
			{
				int index = this.dataGridView1.SelectedRows[0].Index;
				if (index != 0)
				{
					DataGridViewRow row = this.dataGridView1.SelectedRows[0];
					this.dataGridView1.Rows.RemoveAt(index);
					this.dataGridView1.Rows.Insert(index - 1, row);
					this.dataGridView1.Rows[index - 1].Selected = true;
				}
			}
		}

		private void Button5_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.SelectedRows.Count > 0)
			{
				int index = this.dataGridView1.SelectedRows[0].Index;
				// The last row cannot move down.
				if (index != this.dataGridView1.Rows.Count - 1)
				{
					DataGridViewRow row = this.dataGridView1.SelectedRows[0];
					this.dataGridView1.Rows.RemoveAt(index);
					this.dataGridView1.Rows.Insert(index + 1, row);
					this.dataGridView1.Rows[index + 1].Selected = true;
				}
			}
		}

		/// <summary>
		/// Disposes the designer components container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It also wires the click, load and profession-change handlers, sets the
		/// spinner ranges, and gives SellMaxCount a starting value of int.MaxValue.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label4 = new Label();
			this.VillagerCareer = new ComboBox();
			this.GroupBox5 = new GroupBox();
			this.dataGridView1 = new DataGridView();
			this.buy = new DataGridViewTextBoxColumn();
			this.buyB = new DataGridViewTextBoxColumn();
			this.sell = new DataGridViewTextBoxColumn();
			this.button6 = new Button();
			this.button4 = new Button();
			this.CheckBox1 = new CheckBox();
			this.Button8 = new Button();
			this.Button7 = new Button();
			this.Button5 = new Button();
			this.Label3 = new Label();
			this.RealSellCount = new NumericUpDown();
			this.Label1 = new Label();
			this.Button3 = new Button();
			this.SellMaxCount = new NumericUpDown();
			this.GroupBox4 = new GroupBox();
			this.GroupBox11 = new GroupBox();
			this.richTextBox3 = new RichTextBox();
			this.VillagerProfession = new ComboBox();
			this.Label2 = new Label();
			this.GroupBox1 = new GroupBox();
			this.GroupBox3 = new GroupBox();
			this.richTextBox2 = new RichTextBox();
			this.GroupBox2 = new GroupBox();
			this.richTextBox1 = new RichTextBox();
			this.Button2 = new Button();
			this.Button1 = new Button();
			this.GroupBox5.SuspendLayout();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			((ISupportInitialize)this.RealSellCount).BeginInit();
			((ISupportInitialize)this.SellMaxCount).BeginInit();
			this.GroupBox4.SuspendLayout();
			this.GroupBox11.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Location = new Point(211, 397);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(39, 12);
			this.Label4.TabIndex = 40;
			this.Label4.Text = "キャリア";
			// 
			// VillagerCareer
			// 
			this.VillagerCareer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.VillagerCareer.FormattingEnabled = true;
			this.VillagerCareer.Location = new Point(256, 394);
			this.VillagerCareer.Name = "VillagerCareer";
			this.VillagerCareer.Size = new Size(121, 20);
			this.VillagerCareer.TabIndex = 39;
			// 
			// GroupBox5
			// 
			this.GroupBox5.Controls.Add(this.dataGridView1);
			this.GroupBox5.Controls.Add(this.button6);
			this.GroupBox5.Controls.Add(this.button4);
			this.GroupBox5.Controls.Add(this.CheckBox1);
			this.GroupBox5.Controls.Add(this.Button8);
			this.GroupBox5.Controls.Add(this.Button7);
			this.GroupBox5.Controls.Add(this.Button5);
			this.GroupBox5.Controls.Add(this.Label3);
			this.GroupBox5.Controls.Add(this.RealSellCount);
			this.GroupBox5.Controls.Add(this.Label1);
			this.GroupBox5.Controls.Add(this.Button3);
			this.GroupBox5.Controls.Add(this.SellMaxCount);
			this.GroupBox5.Location = new Point(12, 194);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new Size(365, 194);
			this.GroupBox5.TabIndex = 38;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "設定した値段と商品を追加する";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.ColumnHeadersVisible = false;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[]
			{
				this.buy,
				this.buyB,
				this.sell
			});
			this.dataGridView1.Location = new Point(6, 68);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new Size(352, 88);
			this.dataGridView1.TabIndex = 35;
			// 
			// buy
			// 
			this.buy.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.buy.HeaderText = "buy";
			this.buy.Name = "buy";
			this.buy.ReadOnly = true;
			this.buy.Width = 5;
			// 
			// buyB
			// 
			this.buyB.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.buyB.HeaderText = "buyB";
			this.buyB.Name = "buyB";
			this.buyB.ReadOnly = true;
			this.buyB.Width = 5;
			// 
			// sell
			// 
			this.sell.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.sell.HeaderText = "sell";
			this.sell.Name = "sell";
			this.sell.ReadOnly = true;
			this.sell.Width = 5;
			// 
			// button6
			// 
			this.button6.Location = new Point(277, 162);
			this.button6.Name = "button6";
			this.button6.Size = new Size(81, 23);
			this.button6.TabIndex = 29;
			this.button6.Text = "読込";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new EventHandler(this.button6_Click);
			// 
			// button4
			// 
			this.button4.Location = new Point(128, 162);
			this.button4.Name = "button4";
			this.button4.Size = new Size(143, 23);
			this.button4.TabIndex = 28;
			this.button4.Text = "村人のSummonから追加";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new EventHandler(this.button4_Click);
			// 
			// CheckBox1
			// 
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new Point(182, 19);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new Size(136, 16);
			this.CheckBox1.TabIndex = 27;
			this.CheckBox1.Text = "交易時に経験値を渡す";
			this.CheckBox1.UseVisualStyleBackColor = true;
			// 
			// Button8
			// 
			this.Button8.Location = new Point(290, 39);
			this.Button8.Name = "Button8";
			this.Button8.Size = new Size(68, 23);
			this.Button8.TabIndex = 7;
			this.Button8.Text = "削除";
			this.Button8.UseVisualStyleBackColor = true;
			this.Button8.Click += new EventHandler(this.Button8_Click);
			// 
			// Button7
			// 
			this.Button7.Location = new Point(182, 39);
			this.Button7.Name = "Button7";
			this.Button7.Size = new Size(102, 23);
			this.Button7.TabIndex = 6;
			this.Button7.Text = "値段と商品を追加";
			this.Button7.UseVisualStyleBackColor = true;
			this.Button7.Click += new EventHandler(this.Button7_Click);
			// 
			// Button5
			// 
			this.Button5.Location = new Point(35, 162);
			this.Button5.Name = "Button5";
			this.Button5.Size = new Size(23, 23);
			this.Button5.TabIndex = 9;
			this.Button5.Text = "↓";
			this.Button5.UseVisualStyleBackColor = true;
			this.Button5.Click += new EventHandler(this.Button5_Click);
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new Point(5, 20);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(77, 12);
			this.Label3.TabIndex = 25;
			this.Label3.Text = "現在交換回数";
			// 
			// RealSellCount
			// 
			this.RealSellCount.Location = new Point(88, 18);
			this.RealSellCount.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			this.RealSellCount.Minimum = new decimal(new int[] { int.MinValue, 0, 0, int.MinValue });
			this.RealSellCount.Name = "RealSellCount";
			this.RealSellCount.Size = new Size(88, 19);
			this.RealSellCount.TabIndex = 26;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(5, 45);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(77, 12);
			this.Label1.TabIndex = 21;
			this.Label1.Text = "最大交換回数";
			// 
			// Button3
			// 
			this.Button3.Location = new Point(5, 162);
			this.Button3.Name = "Button3";
			this.Button3.Size = new Size(23, 23);
			this.Button3.TabIndex = 8;
			this.Button3.Text = "↑";
			this.Button3.UseVisualStyleBackColor = true;
			this.Button3.Click += new EventHandler(this.Button3_Click);
			// 
			// SellMaxCount
			// 
			this.SellMaxCount.Location = new Point(88, 43);
			this.SellMaxCount.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			this.SellMaxCount.Name = "SellMaxCount";
			this.SellMaxCount.Size = new Size(88, 19);
			this.SellMaxCount.TabIndex = 22;
			this.SellMaxCount.Value = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			// 
			// GroupBox4
			// 
			this.GroupBox4.Controls.Add(this.GroupBox11);
			this.GroupBox4.Location = new Point(256, 12);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new Size(121, 176);
			this.GroupBox4.TabIndex = 37;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "商品を設定(Give)";
			// 
			// GroupBox11
			// 
			this.GroupBox11.Controls.Add(this.richTextBox3);
			this.GroupBox11.Location = new Point(6, 18);
			this.GroupBox11.Name = "GroupBox11";
			this.GroupBox11.Size = new Size(108, 152);
			this.GroupBox11.TabIndex = 15;
			this.GroupBox11.TabStop = false;
			this.GroupBox11.Text = "商品スロット";
			// 
			// richTextBox3
			// 
			this.richTextBox3.Location = new Point(6, 18);
			this.richTextBox3.Name = "richTextBox3";
			this.richTextBox3.Size = new Size(96, 128);
			this.richTextBox3.TabIndex = 1;
			this.richTextBox3.Text = "";
			// 
			// VillagerProfession
			// 
			this.VillagerProfession.DropDownStyle = ComboBoxStyle.DropDownList;
			this.VillagerProfession.FormattingEnabled = true;
			this.VillagerProfession.Items.AddRange(new object[]
			{
				"農家",
				"司書",
				"聖職者",
				"鍛冶屋",
				"肉屋"
			});
			this.VillagerProfession.Location = new Point(84, 394);
			this.VillagerProfession.Name = "VillagerProfession";
			this.VillagerProfession.Size = new Size(121, 20);
			this.VillagerProfession.TabIndex = 36;
			this.VillagerProfession.SelectedIndexChanged += new EventHandler(this.VillagerProfession_SelectedIndexChanged);
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(49, 397);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(29, 12);
			this.Label2.TabIndex = 35;
			this.Label2.Text = "職業";
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.GroupBox3);
			this.GroupBox1.Controls.Add(this.GroupBox2);
			this.GroupBox1.Location = new Point(12, 12);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new Size(238, 176);
			this.GroupBox1.TabIndex = 34;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "値段を設定(Giveコマンドをペースト)";
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.Add(this.richTextBox2);
			this.GroupBox3.Location = new Point(120, 18);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new Size(108, 152);
			this.GroupBox3.TabIndex = 16;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "値段2スロット";
			// 
			// richTextBox2
			// 
			this.richTextBox2.Location = new Point(6, 18);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.Size = new Size(96, 128);
			this.richTextBox2.TabIndex = 1;
			this.richTextBox2.Text = "";
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.richTextBox1);
			this.GroupBox2.Location = new Point(6, 18);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new Size(108, 152);
			this.GroupBox2.TabIndex = 15;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "値段1スロット";
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new Point(6, 18);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new Size(96, 128);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "";
			// 
			// Button2
			// 
			this.Button2.DialogResult = DialogResult.Cancel;
			this.Button2.Location = new Point(302, 424);
			this.Button2.Name = "Button2";
			this.Button2.Size = new Size(75, 23);
			this.Button2.TabIndex = 33;
			this.Button2.Text = "キャンセル";
			this.Button2.UseVisualStyleBackColor = true;
			this.Button2.Click += new EventHandler(this.Button2_Click);
			// 
			// Button1
			// 
			this.Button1.DialogResult = DialogResult.OK;
			this.Button1.Location = new Point(221, 424);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(75, 23);
			this.Button1.TabIndex = 32;
			this.Button1.Text = "OK";
			this.Button1.UseVisualStyleBackColor = true;
			this.Button1.Click += new EventHandler(this.Button1_Click);
			// 
			// Villager
			// 
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(389, 467);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.VillagerCareer);
			this.Controls.Add(this.GroupBox5);
			this.Controls.Add(this.GroupBox4);
			this.Controls.Add(this.VillagerProfession);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Name = "Villager";
			this.Text = "村人";
			this.Load += new EventHandler(this.Villager_Load);
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox5.PerformLayout();
			((ISupportInitialize)this.dataGridView1).EndInit();
			((ISupportInitialize)this.RealSellCount).EndInit();
			((ISupportInitialize)this.SellMaxCount).EndInit();
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox11.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
