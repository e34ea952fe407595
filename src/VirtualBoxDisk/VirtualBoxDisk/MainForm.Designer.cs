namespace VirtualBoxDisk
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdFile = new System.Windows.Forms.Button();
            this.cmdCompress = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdSrc = new System.Windows.Forms.Button();
            this.txtDest = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdCopy = new System.Windows.Forms.Button();
            this.txtSrc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmdVmdk = new System.Windows.Forms.Button();
            this.txtVdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdConvert = new System.Windows.Forms.Button();
            this.txtVmdk = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmdSrc2 = new System.Windows.Forms.Button();
            this.txtVhd2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdVhd2 = new System.Windows.Forms.Button();
            this.txtVdi2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdVmdk3 = new System.Windows.Forms.Button();
            this.txtVhd3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmdVhd3 = new System.Windows.Forms.Button();
            this.txtVmdk3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmdSaveState = new System.Windows.Forms.Button();
            this.txtVMName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmdDefault = new System.Windows.Forms.Button();
            this.cmdCheckStatus = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdFile);
            this.groupBox1.Controls.Add(this.cmdCompress);
            this.groupBox1.Controls.Add(this.txtFile);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 92);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "VirtualBox 仮想ファイルの圧縮（事前にHDD内部の空き領域０クリアが必要です）";
            // 
            // cmdFile
            // 
            this.cmdFile.Location = new System.Drawing.Point(364, 20);
            this.cmdFile.Name = "cmdFile";
            this.cmdFile.Size = new System.Drawing.Size(43, 23);
            this.cmdFile.TabIndex = 3;
            this.cmdFile.Text = "参照";
            this.cmdFile.UseVisualStyleBackColor = true;
            this.cmdFile.Click += new System.EventHandler(this.cmdFile_Click);
            // 
            // cmdCompress
            // 
            this.cmdCompress.Location = new System.Drawing.Point(12, 56);
            this.cmdCompress.Name = "cmdCompress";
            this.cmdCompress.Size = new System.Drawing.Size(75, 23);
            this.cmdCompress.TabIndex = 2;
            this.cmdCompress.Text = "圧縮";
            this.cmdCompress.UseVisualStyleBackColor = true;
            this.cmdCompress.Click += new System.EventHandler(this.cmdCompress_Click);
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(124, 24);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(232, 19);
            this.txtFile.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "仮想ファイル(*.vdi)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cmdSrc);
            this.groupBox2.Controls.Add(this.txtDest);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmdCopy);
            this.groupBox2.Controls.Add(this.txtSrc);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(8, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 116);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "VirtualBox 仮想ファイルのコピー（内部IDが別になるので同じOSを複数登録できます）";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(124, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(293, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "(*)コピー後のファイルは、他のフォルダに移動してお使いください";
            // 
            // cmdSrc
            // 
            this.cmdSrc.Location = new System.Drawing.Point(364, 24);
            this.cmdSrc.Name = "cmdSrc";
            this.cmdSrc.Size = new System.Drawing.Size(43, 23);
            this.cmdSrc.TabIndex = 4;
            this.cmdSrc.Text = "参照";
            this.cmdSrc.UseVisualStyleBackColor = true;
            this.cmdSrc.Click += new System.EventHandler(this.cmdSrc_Click);
            // 
            // txtDest
            // 
            this.txtDest.Location = new System.Drawing.Point(124, 52);
            this.txtDest.Name = "txtDest";
            this.txtDest.Size = new System.Drawing.Size(232, 19);
            this.txtDest.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "コピー先ファイル(*.vdi)";
            // 
            // cmdCopy
            // 
            this.cmdCopy.Location = new System.Drawing.Point(12, 80);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new System.Drawing.Size(75, 23);
            this.cmdCopy.TabIndex = 2;
            this.cmdCopy.Text = "コピー";
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
            // 
            // txtSrc
            // 
            this.txtSrc.Location = new System.Drawing.Point(124, 24);
            this.txtSrc.Name = "txtSrc";
            this.txtSrc.Size = new System.Drawing.Size(232, 19);
            this.txtSrc.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "コピー元ファイル(*.vdi)";
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(768, 512);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(96, 23);
            this.cmdHelp.TabIndex = 4;
            this.cmdHelp.Text = "使い方の説明";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(436, 468);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(412, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "本ソフトはVirtualBox標準ツールのVBoxManage.exeを簡単に使う為の支援ツールです";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cmdVmdk);
            this.groupBox3.Controls.Add(this.txtVdi);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cmdConvert);
            this.groupBox3.Controls.Add(this.txtVmdk);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(440, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(428, 116);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "VMware仮想ディスク(*.vmdk)→VirtualBox仮想ディスク(*.vdi)への変換";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(124, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(290, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "(*)変換後のファイルは、他のフォルダに移動してお使いください";
            // 
            // cmdVmdk
            // 
            this.cmdVmdk.Location = new System.Drawing.Point(364, 24);
            this.cmdVmdk.Name = "cmdVmdk";
            this.cmdVmdk.Size = new System.Drawing.Size(43, 23);
            this.cmdVmdk.TabIndex = 4;
            this.cmdVmdk.Text = "参照";
            this.cmdVmdk.UseVisualStyleBackColor = true;
            this.cmdVmdk.Click += new System.EventHandler(this.cmdVmdk_Click);
            // 
            // txtVdi
            // 
            this.txtVdi.Location = new System.Drawing.Point(136, 52);
            this.txtVdi.Name = "txtVdi";
            this.txtVdi.Size = new System.Drawing.Size(220, 19);
            this.txtVdi.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "変換先ファイル(*.vdi)";
            // 
            // cmdConvert
            // 
            this.cmdConvert.Location = new System.Drawing.Point(12, 80);
            this.cmdConvert.Name = "cmdConvert";
            this.cmdConvert.Size = new System.Drawing.Size(75, 23);
            this.cmdConvert.TabIndex = 2;
            this.cmdConvert.Text = "変換";
            this.cmdConvert.UseVisualStyleBackColor = true;
            this.cmdConvert.Click += new System.EventHandler(this.cmdConvert_Click);
            // 
            // txtVmdk
            // 
            this.txtVmdk.Location = new System.Drawing.Point(136, 24);
            this.txtVmdk.Name = "txtVmdk";
            this.txtVmdk.Size = new System.Drawing.Size(220, 19);
            this.txtVmdk.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "変換元ファイル(*.vmdk)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(124, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(290, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "(*)変換後のファイルは、他のフォルダに移動してお使いください";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.cmdSrc2);
            this.groupBox4.Controls.Add(this.txtVhd2);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.cmdVhd2);
            this.groupBox4.Controls.Add(this.txtVdi2);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(8, 264);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(420, 116);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "VirtualBox仮想ディスク(*vdi)→Hyper-V仮想ディスク（*.vhd）への変換";
            // 
            // cmdSrc2
            // 
            this.cmdSrc2.Location = new System.Drawing.Point(364, 24);
            this.cmdSrc2.Name = "cmdSrc2";
            this.cmdSrc2.Size = new System.Drawing.Size(43, 23);
            this.cmdSrc2.TabIndex = 4;
            this.cmdSrc2.Text = "参照";
            this.cmdSrc2.UseVisualStyleBackColor = true;
            this.cmdSrc2.Click += new System.EventHandler(this.cmdSrc2_Click);
            // 
            // txtVhd2
            // 
            this.txtVhd2.Location = new System.Drawing.Point(124, 52);
            this.txtVhd2.Name = "txtVhd2";
            this.txtVhd2.Size = new System.Drawing.Size(232, 19);
            this.txtVhd2.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "変換先ファイル(*.vhd)";
            // 
            // cmdVhd2
            // 
            this.cmdVhd2.Location = new System.Drawing.Point(12, 80);
            this.cmdVhd2.Name = "cmdVhd2";
            this.cmdVhd2.Size = new System.Drawing.Size(75, 23);
            this.cmdVhd2.TabIndex = 2;
            this.cmdVhd2.Text = "変換";
            this.cmdVhd2.UseVisualStyleBackColor = true;
            this.cmdVhd2.Click += new System.EventHandler(this.cmdVhd2_Click);
            // 
            // txtVdi2
            // 
            this.txtVdi2.Location = new System.Drawing.Point(124, 24);
            this.txtVdi2.Name = "txtVdi2";
            this.txtVdi2.Size = new System.Drawing.Size(232, 19);
            this.txtVdi2.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "変換元ファイル(*.vdi)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(280, 12);
            this.label12.TabIndex = 8;
            this.label12.Text = "*.vdiファイルや*.vmdkファイルをドラッグ＆ドロップしてください";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.cmdVmdk3);
            this.groupBox5.Controls.Add(this.txtVhd3);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.cmdVhd3);
            this.groupBox5.Controls.Add(this.txtVmdk3);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(444, 164);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(428, 116);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "VMware仮想ディスク(*vmdk)→Hyper-V仮想ディスク（*.vhd）への変換";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(124, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(290, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "(*)変換後のファイルは、他のフォルダに移動してお使いください";
            // 
            // cmdVmdk3
            // 
            this.cmdVmdk3.Location = new System.Drawing.Point(364, 24);
            this.cmdVmdk3.Name = "cmdVmdk3";
            this.cmdVmdk3.Size = new System.Drawing.Size(43, 23);
            this.cmdVmdk3.TabIndex = 4;
            this.cmdVmdk3.Text = "参照";
            this.cmdVmdk3.UseVisualStyleBackColor = true;
            this.cmdVmdk3.Click += new System.EventHandler(this.cmdVmdk3_Click);
            // 
            // txtVhd3
            // 
            this.txtVhd3.Location = new System.Drawing.Point(136, 52);
            this.txtVhd3.Name = "txtVhd3";
            this.txtVhd3.Size = new System.Drawing.Size(220, 19);
            this.txtVhd3.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(109, 12);
            this.label14.TabIndex = 3;
            this.label14.Text = "変換先ファイル(*.vhd)";
            // 
            // cmdVhd3
            // 
            this.cmdVhd3.Location = new System.Drawing.Point(12, 80);
            this.cmdVhd3.Name = "cmdVhd3";
            this.cmdVhd3.Size = new System.Drawing.Size(75, 23);
            this.cmdVhd3.TabIndex = 2;
            this.cmdVhd3.Text = "変換";
            this.cmdVhd3.UseVisualStyleBackColor = true;
            this.cmdVhd3.Click += new System.EventHandler(this.cmdVhd3_Click);
            // 
            // txtVmdk3
            // 
            this.txtVmdk3.Location = new System.Drawing.Point(136, 24);
            this.txtVmdk3.Name = "txtVmdk3";
            this.txtVmdk3.Size = new System.Drawing.Size(220, 19);
            this.txtVmdk3.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "変換元ファイル(*.vmdk)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(436, 488);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(428, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "VMwareの仮想ファイルの変換だけする場合でもVirtualBoxのインストールが必要になります";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmdCheckStatus);
            this.groupBox6.Controls.Add(this.cmdDefault);
            this.groupBox6.Controls.Add(this.cmdSaveState);
            this.groupBox6.Controls.Add(this.txtVMName);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Location = new System.Drawing.Point(4, 384);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(420, 152);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "VirtualBox ホストマシン終了時の設定";
            // 
            // cmdSaveState
            // 
            this.cmdSaveState.Location = new System.Drawing.Point(12, 56);
            this.cmdSaveState.Name = "cmdSaveState";
            this.cmdSaveState.Size = new System.Drawing.Size(344, 23);
            this.cmdSaveState.TabIndex = 2;
            this.cmdSaveState.Text = "ホストマシンの終了時に仮想マシンの状態を保存する";
            this.cmdSaveState.UseVisualStyleBackColor = true;
            this.cmdSaveState.Click += new System.EventHandler(this.cmdSaveState_Click);
            // 
            // txtVMName
            // 
            this.txtVMName.Location = new System.Drawing.Point(124, 24);
            this.txtVMName.Name = "txtVMName";
            this.txtVMName.Size = new System.Drawing.Size(232, 19);
            this.txtVMName.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 28);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(91, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "仮想マシンの名前";
            // 
            // cmdDefault
            // 
            this.cmdDefault.Location = new System.Drawing.Point(12, 84);
            this.cmdDefault.Name = "cmdDefault";
            this.cmdDefault.Size = new System.Drawing.Size(344, 23);
            this.cmdDefault.TabIndex = 3;
            this.cmdDefault.Text = "ホストマシンの終了時の動作をデフォルトに戻す";
            this.cmdDefault.UseVisualStyleBackColor = true;
            this.cmdDefault.Click += new System.EventHandler(this.cmdDefault_Click);
            // 
            // cmdCheckStatus
            // 
            this.cmdCheckStatus.Location = new System.Drawing.Point(12, 112);
            this.cmdCheckStatus.Name = "cmdCheckStatus";
            this.cmdCheckStatus.Size = new System.Drawing.Size(344, 23);
            this.cmdCheckStatus.TabIndex = 4;
            this.cmdCheckStatus.Text = "現在の設定を確認する";
            this.cmdCheckStatus.UseVisualStyleBackColor = true;
            this.cmdCheckStatus.Click += new System.EventHandler(this.cmdCheckStatus_Click);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 547);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VirtualBox仮想ディスクTool　Ver0.4";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdCompress;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtDest;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cmdCopy;
        private System.Windows.Forms.TextBox txtSrc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Button cmdFile;
        private System.Windows.Forms.Button cmdSrc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button cmdVmdk;
        private System.Windows.Forms.TextBox txtVdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdConvert;
        private System.Windows.Forms.TextBox txtVmdk;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button cmdSrc2;
        private System.Windows.Forms.TextBox txtVhd2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdVhd2;
        private System.Windows.Forms.TextBox txtVdi2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button cmdVmdk3;
        private System.Windows.Forms.TextBox txtVhd3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button cmdVhd3;
        private System.Windows.Forms.TextBox txtVmdk3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button cmdCheckStatus;
        private System.Windows.Forms.Button cmdDefault;
        private System.Windows.Forms.Button cmdSaveState;
        private System.Windows.Forms.TextBox txtVMName;
        private System.Windows.Forms.Label label19;
    }
}
