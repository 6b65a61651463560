/*
 * A Windows Forms dialog that loads several Explorer, desktop and system settings from the
 * registry into check boxes and combo boxes, lets the user change them, and writes them all back
 * when OK is clicked. The constructor builds the controls, fills them through InitDialog, and then
 * attaches hover handlers that put a description into the Explanation box. Thirteen Start menu
 * values share one check box: MenuItem holds each value, StartMenuItem chooses which slot HideItem
 * shows and edits, and OkButton_Click writes every slot. Cancel closes the dialog without writing
 * anything.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using Microsoft.Win32;
#endregion

namespace CustumlXP
{
	public class Explorer : Form
	{
		private IContainer components;

		private CheckBox AutoEndTasks;

		private PictureBox pictureBox9;

		private Label label9;

		private ComboBox TaskbarGroupSize;

		private PictureBox pictureBox8;

		private Label label8;

		private CheckBox EnableBalloonTips;

		private PictureBox pictureBox7;

		private Label label7;

		private CheckBox HideItem;

		private ComboBox StartMenuItem;

		private PictureBox pictureBox5;

		private Label label5;

		private CheckBox ForegroundLockTimeout;

		private PictureBox pictureBox4;

		private Label label4;

		private ComboBox SafeDllSearchMode;

		private PictureBox pictureBox3;

		private Label label3;

		private CheckBox NoSharedDocuments;

		private PictureBox pictureBox2;

		private Label label2;

		private CheckBox NoWindowsUpdate;

		private Label label1;

		private TextBox Explanation;

		private Button CancelButton;

		private Button OkButton;

		private PictureBox pictureBox1;

		public const int MAX_ITEM = 13;

		/// <summary>
		/// One value per Start menu registry entry, indexed in the same order as both valueNames
		/// arrays and the StartMenuItem items, so slot i is read from, shown for and written to
		/// entry i.
		/// </summary>
		private int[] MenuItem = new int[MAX_ITEM];

		public Explorer()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, because it sets properties on controls that exist
			// only after that call.
			this.InitDialog();
			NoWindowsUpdate.MouseMove += new MouseEventHandler(this.NoWindowsUpdate_MouseMove);
			NoSharedDocuments.MouseMove += new MouseEventHandler(this.NoSharedDocuments_MouseMove);
			SafeDllSearchMode.MouseMove += new MouseEventHandler(this.SafeDllSearchMode_MouseMove);
			ForegroundLockTimeout.MouseMove += new MouseEventHandler(this.ForegroundLockTimeout_MouseMove);
			StartMenuItem.MouseMove += new MouseEventHandler(this.StartMenuItem_MouseMove);
			HideItem.MouseMove += new MouseEventHandler(this.HideItem_MouseMove);
			AutoEndTasks.MouseMove += new MouseEventHandler(this.AutoEndTasks_MouseMove);
			EnableBalloonTips.MouseMove += new MouseEventHandler(this.EnableBalloonTips_MouseMove);
			TaskbarGroupSize.MouseMove += new MouseEventHandler(this.TaskbarGroupSize_MouseMove);
		}

		/// <summary>
		/// Registry.GetValue returns null when the key or the value is missing, which yields
		/// defaultValue; any value found is cast to int, so a value of a non-DWORD type throws
		/// InvalidCastException here.
		/// </summary>
		private static int ReadInt(string keyName, string valueName, int defaultValue)
		{
			object value = Registry.GetValue(keyName, valueName, null);
			return (value == null) ? defaultValue : (int)value;
		}

		private void InitDialog()
		{
			NoWindowsUpdate.Checked = (ReadInt("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "NoWindowsUpdate", 0) != 0);
			NoSharedDocuments.Checked = (ReadInt("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "NoSharedDocuments", 0) != 0);
			// The stored number is used directly as the index, so only 0 and 1 match the two
			// entries in this combo box.
			SafeDllSearchMode.SelectedIndex = ReadInt("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager", "SafeDllSearchMode", 0);
			// Only an explicit 0 checks the box; a missing value falls back to 200000 and leaves
			// it unchecked.
			ForegroundLockTimeout.Checked = (ReadInt("HKEY_CURRENT_USER\\Control Panel\\Desktop", "ForegroundLockTimeout", 200000) == 0);
			string[] valueNames = new string[]
			{
				"NoStartMenuMorePrograms",
				"NoSMMyPictures",
				"NoStartMenuMyMusic",
				"NoFavoritesMenu",
				"NoRecentDocsMenu",
				"NoSMMyDocs",
				"NoNetworkConnections",
				"NoStartMenuNetworkPlaces",
				"NoSMHelp",
				"NoFind",
				"NoRun",
				"StartMenuLogoff",
				"NoClose"
			};
			for (int i = 0; i < MAX_ITEM; i++)
			{
				// A missing entry reads as 0, which means the item is not hidden.
				this.MenuItem[i] = ReadInt("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", valueNames[i], 0);
			}
			// Going from no selection to index 0 raises SelectedIndexChanged, so ItemSelected has
			// already loaded slot 0 into HideItem before the next line repeats that.
			StartMenuItem.SelectedIndex = 0;
			HideItem.Checked = (this.MenuItem[0] != 0);
			// Inverted: a stored 0 checks the box, and a missing value defaults to 1, which leaves
			// it unchecked.
			EnableBalloonTips.Checked = (ReadInt("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", "EnableBalloonTips", 1) == 0);
			TaskbarGroupSize.SelectedIndex = ReadInt("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", "TaskbarGroupSize", 0);
			// AutoEndTasks is a string value, and this early return ends InitDialog, so this step
			// has to stay last.
			if (Registry.GetValue("HKEY_CURRENT_USER\\Control Panel\\Desktop", "AutoEndTasks", null) == null)
			{
				AutoEndTasks.Checked = false;
				return;
			}
			string value = (string)Registry.GetValue("HKEY_CURRENT_USER\\Control Panel\\Desktop", "AutoEndTasks", null);
			// Only the exact string "1" checks the box; "0" or any other text leaves it unchecked.
			AutoEndTasks.Checked = (string.Compare(value, "1") == 0);
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// An int argument is written as a DWORD, and Registry.SetValue creates the key if it
			// is missing.
			Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "NoWindowsUpdate", NoWindowsUpdate.Checked ? 1 : 0);
			Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "NoSharedDocuments", NoSharedDocuments.Checked ? 1 : 0);
			Registry.SetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager", "SafeDllSearchMode", SafeDllSearchMode.SelectedIndex);
			// Checked is stored as 0, matching the read in InitDialog, where only 0 counts as
			// checked; unchecked restores the default 200000 that InitDialog assumes.
			Registry.SetValue("HKEY_CURRENT_USER\\Control Panel\\Desktop", "ForegroundLockTimeout", ForegroundLockTimeout.Checked ? 0 : 200000);
			string[] valueNames = new string[]
			{
				"NoStartMenuMorePrograms",
				"NoSMMyPictures",
				"NoStartMenuMyMusic",
				"NoFavoritesMenu",
				"NoRecentDocsMenu",
				"NoSMMyDocs",
				"NoNetworkConnections",
				"NoStartMenuNetworkPlaces",
				"NoSMHelp",
				"NoFind",
				"NoRun",
				"StartMenuLogoff",
				"NoClose"
			};
			for (int i = 0; i < MAX_ITEM; i++)
			{
				// Every slot is written, including zeros, so after OK all thirteen values exist
				// even if the user never selected them.
				Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", valueNames[i], this.MenuItem[i]);
			}
			Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", "EnableBalloonTips", EnableBalloonTips.Checked ? 0 : 1);
			Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", "TaskbarGroupSize", TaskbarGroupSize.SelectedIndex);
			// Written as a string so that the string read in InitDialog can parse it back.
			Registry.SetValue("HKEY_CURRENT_USER\\Control Panel\\Desktop", "AutoEndTasks", AutoEndTasks.Checked ? "1" : "0");
			base.Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Fires only over the bare form surface, so moving off a control onto the form clears the
		/// description.
		/// </summary>
		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			if (this.Explanation.Text != "")
			{
				this.Explanation.Text = "";
			}
		}

		private void NoWindowsUpdate_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "WindowsUpdateを無効にするかどうかを設定します。";
		}

		private void NoSharedDocuments_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "他のユーザーのマイドキュメントを非表示にするかを設定します。";
		}

		private void SafeDllSearchMode_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "DLL検索の優先順位を設定します。";
		}

		private void ForegroundLockTimeout_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "起動したプログラムウィンドウの初期表示位置を設定します。";
		}

		private void StartMenuItem_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "対象となるスタートメニューアイテムを選択します。";
		}

		private void HideItem_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "選択したスタートメニューアイテムを隠すかどうか設定します。ログオフ後に反映されます。";
		}

		private void EnableBalloonTips_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "通知領域のバルーン表示の有無を設定します。";
		}

		private void TaskbarGroupSize_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "タスクバーグループ化の設定を行います。";
		}

		private void AutoEndTasks_MouseMove(object sender, MouseEventArgs e)
		{
			this.Explanation.Text = "“応答なし”のアプリケーションを自動的に終了させるかを設定します。";
		}

		private void HideItem_CheckedChanged(object sender, EventArgs e)
		{
			// Edits only the slot currently selected in StartMenuItem; other slots keep their
			// values until that item is selected.
			this.MenuItem[StartMenuItem.SelectedIndex] = (HideItem.Checked ? 1 : 0);
		}

		private void ItemSelected(object sender, EventArgs e)
		{
			// Setting Checked here raises HideItem_CheckedChanged, which writes the same value
			// back into the same slot, so switching items changes nothing stored.
			HideItem.Checked = (this.MenuItem[StartMenuItem.SelectedIndex] != 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CustumlXP.Explorer));
			this.AutoEndTasks = new CheckBox();
			this.pictureBox9 = new PictureBox();
			this.label9 = new Label();
			this.TaskbarGroupSize = new ComboBox();
			this.pictureBox8 = new PictureBox();
			this.label8 = new Label();
			this.EnableBalloonTips = new CheckBox();
			this.pictureBox7 = new PictureBox();
			this.label7 = new Label();
			this.HideItem = new CheckBox();
			this.StartMenuItem = new ComboBox();
			this.pictureBox5 = new PictureBox();
			this.label5 = new Label();
			this.ForegroundLockTimeout = new CheckBox();
			this.pictureBox4 = new PictureBox();
			this.label4 = new Label();
			this.SafeDllSearchMode = new ComboBox();
			this.pictureBox3 = new PictureBox();
			this.label3 = new Label();
			this.NoSharedDocuments = new CheckBox();
			this.pictureBox2 = new PictureBox();
			this.label2 = new Label();
			this.NoWindowsUpdate = new CheckBox();
			this.label1 = new Label();
			this.Explanation = new TextBox();
			this.CancelButton = new Button();
			this.OkButton = new Button();
			this.pictureBox1 = new PictureBox();
			((ISupportInitialize)this.pictureBox9).BeginInit();
			((ISupportInitialize)this.pictureBox8).BeginInit();
			((ISupportInitialize)this.pictureBox7).BeginInit();
			((ISupportInitialize)this.pictureBox5).BeginInit();
			((ISupportInitialize)this.pictureBox4).BeginInit();
			((ISupportInitialize)this.pictureBox3).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.AutoEndTasks.AutoSize = true;
			this.AutoEndTasks.Location = new System.Drawing.Point(273, 105);
			this.AutoEndTasks.Name = "AutoEndTasks";
			this.AutoEndTasks.Size = new System.Drawing.Size(112, 16);
			this.AutoEndTasks.TabIndex = 72;
			this.AutoEndTasks.Text = "自動的に終了する";
			this.AutoEndTasks.UseVisualStyleBackColor = true;
			this.pictureBox9.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox9.Image");
			this.pictureBox9.Location = new System.Drawing.Point(257, 81);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(14, 14);
			this.pictureBox9.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox9.TabIndex = 71;
			this.pictureBox9.TabStop = false;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(273, 81);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(139, 12);
			this.label9.TabIndex = 70;
			this.label9.Text = "“応答なし”のアプリケーション";
			this.TaskbarGroupSize.DropDownStyle = ComboBoxStyle.DropDownList;
			this.TaskbarGroupSize.FormattingEnabled = true;
			this.TaskbarGroupSize.Items.AddRange(new object[]
			{
				"先に開いたアイテムから順にグループ化（デフォルト）",
				"同時起動数の大きなものから順にグループ化",
				"2つ以上同時起動しているプログラムをグループ化",
				"3つ以上同時起動しているプログラムをグループ化"
			});
			this.TaskbarGroupSize.Location = new System.Drawing.Point(257, 217);
			this.TaskbarGroupSize.Name = "TaskbarGroupSize";
			this.TaskbarGroupSize.Size = new System.Drawing.Size(256, 20);
			this.TaskbarGroupSize.TabIndex = 69;
			this.pictureBox8.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox8.Image");
			this.pictureBox8.Location = new System.Drawing.Point(257, 193);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(14, 14);
			this.pictureBox8.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox8.TabIndex = 68;
			this.pictureBox8.TabStop = false;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(273, 193);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(134, 12);
			this.label8.TabIndex = 67;
			this.label8.Text = "タスクバーグループ化の設定";
			this.EnableBalloonTips.AutoSize = true;
			this.EnableBalloonTips.Location = new System.Drawing.Point(273, 161);
			this.EnableBalloonTips.Name = "EnableBalloonTips";
			this.EnableBalloonTips.Size = new System.Drawing.Size(76, 16);
			this.EnableBalloonTips.TabIndex = 66;
			this.EnableBalloonTips.Text = "無効にする";
			this.EnableBalloonTips.UseVisualStyleBackColor = true;
			this.pictureBox7.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox7.Image");
			this.pictureBox7.Location = new System.Drawing.Point(257, 137);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(14, 14);
			this.pictureBox7.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox7.TabIndex = 65;
			this.pictureBox7.TabStop = false;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(273, 137);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(126, 12);
			this.label7.TabIndex = 64;
			this.label7.Text = "通知領域のバルーン表示";
			this.HideItem.AutoSize = true;
			this.HideItem.Location = new System.Drawing.Point(425, 49);
			this.HideItem.Name = "HideItem";
			this.HideItem.Size = new System.Drawing.Size(46, 16);
			this.HideItem.TabIndex = 63;
			this.HideItem.Text = "隠す";
			this.HideItem.UseVisualStyleBackColor = true;
			this.HideItem.CheckedChanged += new EventHandler(this.HideItem_CheckedChanged);
			this.StartMenuItem.DropDownStyle = ComboBoxStyle.DropDownList;
			this.StartMenuItem.FormattingEnabled = true;
			this.StartMenuItem.Items.AddRange(new object[]
			{
				"すべてのプログラム",
				"マイ ピクチャ",
				"マイ ミュージック",
				"お気に入り",
				"最近使ったファイル",
				"マイ ドキュメント",
				"ネットワーク接続",
				"ネットワーク",
				"ヘルプとサポート",
				"検索",
				"ファイル名を指定して実行",
				"ログオフ",
				"終了オプション"
			});
			this.StartMenuItem.Location = new System.Drawing.Point(273, 49);
			this.StartMenuItem.Name = "StartMenuItem";
			this.StartMenuItem.Size = new System.Drawing.Size(144, 20);
			this.StartMenuItem.TabIndex = 62;
			this.StartMenuItem.SelectedIndexChanged += new EventHandler(this.ItemSelected);
			this.pictureBox5.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox5.Image");
			this.pictureBox5.Location = new System.Drawing.Point(257, 25);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(14, 14);
			this.pictureBox5.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox5.TabIndex = 61;
			this.pictureBox5.TabStop = false;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(273, 25);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(151, 12);
			this.label5.TabIndex = 60;
			this.label5.Text = "スタートメニューに表示する項目";
			this.ForegroundLockTimeout.AutoSize = true;
			this.ForegroundLockTimeout.Location = new System.Drawing.Point(41, 217);
			this.ForegroundLockTimeout.Name = "ForegroundLockTimeout";
			this.ForegroundLockTimeout.Size = new System.Drawing.Size(109, 16);
			this.ForegroundLockTimeout.TabIndex = 59;
			this.ForegroundLockTimeout.Text = "常に最前面にする";
			this.ForegroundLockTimeout.UseVisualStyleBackColor = true;
			this.pictureBox4.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox4.Image");
			this.pictureBox4.Location = new System.Drawing.Point(25, 193);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(14, 14);
			this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox4.TabIndex = 58;
			this.pictureBox4.TabStop = false;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(41, 193);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(199, 12);
			this.label4.TabIndex = 57;
			this.label4.Text = "起動プログラムウィンドウの初期表示位置";
			this.SafeDllSearchMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SafeDllSearchMode.FormattingEnabled = true;
			this.SafeDllSearchMode.Items.AddRange(new object[]
			{
				"作業フォルダ→システムフォルダ",
				"システムフォルダ→作業フォルダ"
			});
			this.SafeDllSearchMode.Location = new System.Drawing.Point(41, 161);
			this.SafeDllSearchMode.Name = "SafeDllSearchMode";
			this.SafeDllSearchMode.Size = new System.Drawing.Size(176, 20);
			this.SafeDllSearchMode.TabIndex = 56;
			this.pictureBox3.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox3.Image");
			this.pictureBox3.Location = new System.Drawing.Point(25, 137);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(14, 14);
			this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 55;
			this.pictureBox3.TabStop = false;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(41, 137);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(107, 12);
			this.label3.TabIndex = 54;
			this.label3.Text = "DLL検索の優先順位";
			this.NoSharedDocuments.AutoSize = true;
			this.NoSharedDocuments.Location = new System.Drawing.Point(41, 105);
			this.NoSharedDocuments.Name = "NoSharedDocuments";
			this.NoSharedDocuments.Size = new System.Drawing.Size(88, 16);
			this.NoSharedDocuments.TabIndex = 53;
			this.NoSharedDocuments.Text = "非表示にする";
			this.NoSharedDocuments.UseVisualStyleBackColor = true;
			this.pictureBox2.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new System.Drawing.Point(25, 81);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(14, 14);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 52;
			this.pictureBox2.TabStop = false;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(41, 81);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(147, 12);
			this.label2.TabIndex = 51;
			this.label2.Text = "他のユーザーのマイドキュメント";
			this.NoWindowsUpdate.AutoSize = true;
			this.NoWindowsUpdate.Location = new System.Drawing.Point(41, 49);
			this.NoWindowsUpdate.Name = "NoWindowsUpdate";
			this.NoWindowsUpdate.Size = new System.Drawing.Size(76, 16);
			this.NoWindowsUpdate.TabIndex = 50;
			this.NoWindowsUpdate.Text = "無効にする";
			this.NoWindowsUpdate.UseVisualStyleBackColor = true;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(41, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 49;
			this.label1.Text = "Windows Update";
			this.Explanation.BackColor = System.Drawing.Color.White;
			this.Explanation.Location = new System.Drawing.Point(65, 265);
			this.Explanation.Multiline = true;
			this.Explanation.Name = "Explanation";
			this.Explanation.ReadOnly = true;
			this.Explanation.Size = new System.Drawing.Size(400, 56);
			this.Explanation.TabIndex = 48;
			this.CancelButton.Location = new System.Drawing.Point(296, 337);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 23);
			this.CancelButton.TabIndex = 47;
			this.CancelButton.Text = "ｷｬﾝｾﾙ";
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
			this.OkButton.Location = new System.Drawing.Point(160, 337);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 46;
			this.OkButton.Text = "設定";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new EventHandler(this.OkButton_Click);
			this.pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(25, 25);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(14, 14);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 45;
			this.pictureBox1.TabStop = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(530, 382);
			base.Controls.Add(this.AutoEndTasks);
			base.Controls.Add(this.pictureBox9);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.TaskbarGroupSize);
			base.Controls.Add(this.pictureBox8);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.EnableBalloonTips);
			base.Controls.Add(this.pictureBox7);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.HideItem);
			base.Controls.Add(this.StartMenuItem);
			base.Controls.Add(this.pictureBox5);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.ForegroundLockTimeout);
			base.Controls.Add(this.pictureBox4);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.SafeDllSearchMode);
			base.Controls.Add(this.pictureBox3);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.NoSharedDocuments);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.NoWindowsUpdate);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.Explanation);
			base.Controls.Add(this.CancelButton);
			base.Controls.Add(this.OkButton);
			base.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			base.Name = "Explorer";
			this.Text = "システム・エクスプローラ";
			base.MouseMove += new MouseEventHandler(this.OnMouseMove);
			((ISupportInitialize)this.pictureBox9).EndInit();
			((ISupportInitialize)this.pictureBox8).EndInit();
			((ISupportInitialize)this.pictureBox7).EndInit();
			((ISupportInitialize)this.pictureBox5).EndInit();
			((ISupportInitialize)this.pictureBox4).EndInit();
			((ISupportInitialize)this.pictureBox3).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
