/*
 * Wraps VBoxManage for disk and VM-setting tasks. On load, the form reads the tool's path from an
 * XML data file into strbox and exits if the path is empty. The browse buttons and drag-and-drop
 * fill the source path fields, and the loadFile methods derive matching output paths from them.
 * The five disk buttons each overwrite one shared batch file with a single command line and start
 * it. The three VM-setting buttons run VBoxManage directly with an escaped VM name.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;


namespace VirtualBoxDisk
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Working directory captured at load; the data file, the shared vdi_make.bat and the help
        /// page are all resolved against it, so the program must be started from its own folder.
        /// </summary>
        private static string curdir;
        /// <summary>
        /// Full path of the VBoxManage executable as read from the data file, or empty when the
        /// file is absent; every command built below starts with it.
        /// </summary>
        private static string strbox;

        //画面初期化
        public MainForm()
        {
            // Creates the controls and hooks up every click handler plus the Load and DragEnter
            // events used below.
            InitializeComponent();
        }

        //画面ロード
        private void MainForm_Load(object sender, EventArgs e)
        {
            //現在のフォルダ取得
            curdir = Directory.GetCurrentDirectory();

            //ファイル読み込み
            loadString();

            //VirtualBox存在しない場合終了
            if (strbox.Equals("")) {
                // Ends the application when no tool path was found, so the buttons are not usable
                // without strbox.
                Application.Exit();
            }

        }

        //ファイルから文字列を抽出
        public static void loadString()
        {
            //ファイルの存在確計
            string filepath = curdir + "\\data\\VirtualBoxDisk.dat";

            // The path is built from curdir, so a different current directory at startup looks for
            // data\VirtualBoxDisk.dat elsewhere.
            if (File.Exists(filepath))
            {
                //XMLファイルから値を抽出
                XmlTextReader xr = new XmlTextReader(filepath);
                //外部エンティティを解決しない
                xr.XmlResolver = null;
                // Walks every node in document order; the file is only scanned, never validated
                // against a schema.
                while (xr.Read())
                {
                    // Matches on the local name only, so the element is found whatever namespace
                    // prefix it carries.
                    switch (xr.LocalName)
                    {
                        case "VirtualBox":
                            // ReadString takes the element's text content; if several VirtualBox
                            // elements exist, the last one read wins.
                            strbox = xr.ReadString();
                            break;
                    }

                }
                xr.Close();
            }
            else
            {
                // An empty value is the signal MainForm_Load uses to exit.
                strbox = "";
            }
        }

        //コマンド引数用に引用符と直前の円記号をエスケープ
        private static string escapeArg(string value)
        {
            // Doubles each run of backslashes that stands before a quote and escapes the quote, so
            // the argument survives Windows command-line parsing; for example a\"b becomes a\\\"b.
            string escaped = System.Text.RegularExpressions.Regex.Replace(value, "(\\\\*)\"", "$1$1\\\"");
            // Doubles trailing backslashes because the caller appends a closing quote; for example
            // VM\ becomes VM\\, so "VM\\" parses back to VM\ rather than escaping the quote.
            return System.Text.RegularExpressions.Regex.Replace(escaped, "(\\\\+)$", "$1$1");
        }

        //圧縮ファイルチェック
        private void cmdFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.Filter = "VDIファイル(*.vdi)|*.vdi|すべてのファイル(*.*)|*.*";
            // Filter indices are 1-based, so 2 preselects the all-files entry rather than the .vdi
            // filter.
            ofd.FilterIndex = 2;
            ofd.Title = "ファイルを開く";
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき、選択されたファイル名を表示する
                txtFile.Text = ofd.FileName;
            }
        }

        //入力ファイルチェック
        private void cmdSrc_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.Filter = "VDIファイル(*.vdi)|*.vdi|すべてのファイル(*.*)|*.*";
            ofd.FilterIndex = 2;
            ofd.Title = "ファイルを開く";
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            // CheckFileExists and CheckPathExists make the dialog refuse paths that do not exist,
            // so a chosen name always points at a real file.
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき、選択されたファイル名を表示する
                txtSrc.Text = ofd.FileName;
            }

            //ファイル名編集
            loadFile();

        }

        //ドラッグアンドドロップ
        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            //ドラッグされたデータ形式を調べ、ファイルのときはコピーとする
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //ドロップされたすべてのファイル名を取得する
                string[] fileName =
                    (string[])e.Data.GetData(DataFormats.FileDrop, false);

                //ファイル名判定
                int len;
                // Only the first dropped file is used, lowercased so .VDI and .vdi both match.
                string fileLower = fileName[0].ToLower();

                //圧縮ファイル判定
                len = fileLower.IndexOf(".vdi");

                //圧縮ファイル
                if (len != -1)
                {
                    //VDIファイル
                    txtFile.Text = fileName[0];
                    // A .vdi path feeds all three fields that take a .vdi input: compaction,
                    // copying and the VHD conversion.
                    txtSrc.Text = fileName[0];
                    txtVdi2.Text = fileName[0];
                }

                //変換ファイル判定
                len = fileLower.IndexOf(".vmdk");
                // Tested separately from the .vdi check, and IndexOf matches anywhere in the path,
                // so a path containing both substrings fills both sets of fields.
                if (len != -1)
                {
                    //VMDKファイル
                    txtVmdk.Text = fileName[0];
                    txtVmdk3.Text = fileName[0];
                }


            }

            //ファイル名編集
            loadFile();
            // All three output names are recomputed on every drag, even when nothing was dropped
            // or the data was not a file list.
            loadFile2();
            loadFile3();

        }

        //コピー先ファイル編集
        private void loadFile()
        {
            // Derives the copy and conversion output paths from the current source fields; it runs
            // after each browse or drag and also after a cancelled dialog.
            string strFile = txtSrc.Text;
            int num;

            //コピー先ファイル
            if (!(strFile.Equals(""))) {
                // The last dot anywhere in the path is used, so C:\vm\disk.vdi yields
                // C:\vm\diskCopy.vdi.
                num = strFile.LastIndexOf('.');
                if (num != -1) {
                    strFile = strFile.Substring(0, num);
                    strFile += "Copy.vdi";
                    // If the path has no dot, the existing destination text is left as it was.
                    txtDest.Text = strFile;
                }

            }

            //変換先ファイル
            strFile = txtVmdk.Text;
            if (!(strFile.Equals("")))
            {
                num = strFile.LastIndexOf('.');
                if (num != -1)
                {
                    strFile = strFile.Substring(0, num);
                    // Swaps the extension, so C:\vm\disk.vmdk becomes C:\vm\disk.vdi beside the
                    // source.
                    strFile += ".vdi";
                    txtVdi.Text = strFile;
                }

            }

        }

        //変換先ファイル編集2
        private void loadFile2()
        {
            string strFile = txtVdi2.Text;
            if (!(strFile.Equals("")))
            {
                int num = strFile.LastIndexOf('.');
                if (num != -1)
                {
                    strFile = strFile.Substring(0, num);
                    // For example C:\vm\disk.vdi becomes C:\vm\disk.vhd.
                    strFile += ".vhd";
                    txtVhd2.Text = strFile;
                }

            }
        }

        //変換先ファイル編集3
        private void loadFile3()
        {
            string strFile = txtVmdk3.Text;
            if (!(strFile.Equals("")))
            {
                int num = strFile.LastIndexOf('.');
                if (num != -1)
                {
                    strFile = strFile.Substring(0, num);
                    strFile += ".vhd";
                    // For example C:\vm\disk.vmdk becomes C:\vm\disk.vhd.
                    txtVhd3.Text = strFile;
                }

            }
        }

        //仮想ファイル圧縮
        private void cmdCompress_Click(object sender, EventArgs e)
        {
            //バッチファイル
            string srcPath = curdir + "\\vdi_make.bat";
            string strExec;

            //圧縮ファイルの編集
            string strFile = "";
            strFile = txtFile.Text;
            if (strFile.Equals(""))
            {
                // An empty path does nothing and shows no message.
                return;
            }

            //バッチファイル出力
            try
            {
                // Overwrites the shared vdi_make.bat (append is false) in Shift_JIS; any failure
                // while writing or starting it is swallowed by the empty catch below.
                System.IO.StreamWriter cmdFile = new System.IO.StreamWriter(srcPath,
                    false, System.Text.Encoding.GetEncoding("shift_jis"));
                if (cmdFile != null)
                {
                    // Each % is doubled because cmd.exe expands %name% in batch files;
                    // C:\100%\a.vdi is written as C:\100%%\a.vdi and reaches VBoxManage unchanged.
                    strExec = "\"" + strbox + "\" modifyvdi \"" + strFile.Replace("%", "%%") + "\" compact";
                    cmdFile.Write(strExec);
                    // The writer is closed before the batch is started so its contents are flushed
                    // to disk first; Process.Start then returns at once and the command runs in
                    // its own console.
                    cmdFile.Close();
                }

                //コマンド実行
                System.Diagnostics.Process.Start(srcPath);
            }
            catch
            {
            }

        }

        //仮想ファイルのコピー
        private void cmdCopy_Click(object sender, EventArgs e)
        {
            //バッチファイル
            string srcPath = curdir + "\\vdi_make.bat";
            string strExec;

            //入力ファイルの編集
            string strSrc = "";
            strSrc = txtSrc.Text;
            // Both the source and the destination must be non-empty, or the click does nothing.
            if (strSrc.Equals(""))
            {
                return;
            }

            //コピー先ファイルの編集
            string strDest = "";
            strDest = txtDest.Text;
            if (strDest.Equals(""))
            {
                return;
            }

            //バッチファイル出力
            try
            {
                System.IO.StreamWriter cmdFile = new System.IO.StreamWriter(srcPath,
                    false, System.Text.Encoding.GetEncoding("shift_jis"));
                if (cmdFile != null)
                {
                    // Uses clonehd, which writes a new image file from the source; the path
                    // quoting and % doubling follow the same rules as compaction.
                    strExec = "\"" + strbox + "\" clonehd \"" + strSrc.Replace("%", "%%") + "\" \"" + strDest.Replace("%", "%%") + "\"";
                    cmdFile.Write(strExec);
                    cmdFile.Close();
                }

                //コマンド実行
                System.Diagnostics.Process.Start(srcPath);
            }
            catch
            {
            }

        }

        //使い方の説明
        private void cmdHelp_Click(object sender, EventArgs e)
        {
            string helpFile = curdir + "\\help\\VirtualBoxDisk.htm";
            // Opens the help page with whatever program is associated with .htm files; this call
            // is outside any try block.
            System.Diagnostics.Process.Start(helpFile);
        }

        //vmdkファイル読み込み
        private void cmdVmdk_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.Filter = "VMDKファイル(*.vmdk)|*.vmdk|すべてのファイル(*.*)|*.*";
            ofd.FilterIndex = 2;
            ofd.Title = "ファイルを開く";
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき、選択されたファイル名を表示する
                txtVmdk.Text = ofd.FileName;
            }

            //編集
            loadFile();
        }

        //VmdkからVdiへの変換
        private void cmdConvert_Click(object sender, EventArgs e)
        {
            //バッチファイル
            string srcPath = curdir + "\\vdi_make.bat";
            string strExec;

            //変換ファイルの編集
            string strSrc = "";
            strSrc = txtVmdk.Text;
            if (strSrc.Equals(""))
            {
                return;
            }

            //変換先ファイルの編集
            string strDest = "";
            strDest = txtVdi.Text;
            if (strDest.Equals(""))
            {
                return;
            }

            //バッチファイル出力
            try
            {
                System.IO.StreamWriter cmdFile = new System.IO.StreamWriter(srcPath,
                    false, System.Text.Encoding.GetEncoding("shift_jis"));
                if (cmdFile != null)
                {
                    // Converts through VBoxManage's internalcommands converthd with fixed VMDK
                    // source and VDI target formats.
                    strExec = "\"" + strbox + "\" internalcommands converthd -srcformat VMDK -dstformat VDI \"" + strSrc.Replace("%", "%%") + "\" \"" + strDest.Replace("%", "%%") + "\"";
                    cmdFile.Write(strExec);
                    cmdFile.Close();
                }

                //コマンド実行
                System.Diagnostics.Process.Start(srcPath);
            }
            catch
            {
            }

        }

        //VDIファイル読み込み
        private void cmdSrc2_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.Filter = "VDIファイル(*.vdi)|*.vdi|すべてのファイル(*.*)|*.*";
            ofd.FilterIndex = 2;
            ofd.Title = "ファイルを開く";
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき、選択されたファイル名を表示する
                txtVdi2.Text = ofd.FileName;
            }

            //編集
            loadFile2();

        }

        //VdiからVhdへの変換
        private void cmdVhd2_Click(object sender, EventArgs e)
        {
            //バッチファイル
            string srcPath = curdir + "\\vdi_make.bat";
            string strExec;

            //変換ファイルの編集
            string strSrc = "";
            strSrc = txtVdi2.Text;
            if (strSrc.Equals(""))
            {
                return;
            }

            //変換先ファイルの編集
            string strDest = "";
            strDest = txtVhd2.Text;
            if (strDest.Equals(""))
            {
                return;
            }

            //バッチファイル出力
            try
            {
                System.IO.StreamWriter cmdFile = new System.IO.StreamWriter(srcPath,
                    false, System.Text.Encoding.GetEncoding("shift_jis"));
                if (cmdFile != null)
                {
                    // Same clonehd copy as cmdCopy_Click, with --format vhd selecting the output
                    // image format.
                    strExec = "\"" + strbox + "\" clonehd \"" + strSrc.Replace("%", "%%") + "\" \"" + strDest.Replace("%", "%%") + "\" --format vhd";
                    cmdFile.Write(strExec);
                    cmdFile.Close();
                }

                //コマンド実行
                System.Diagnostics.Process.Start(srcPath);
            }
            catch
            {
            }
        }

        //VMDKファイル読み込み
        private void cmdVmdk3_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.Filter = "VMDKファイル(*.vmdk)|*.vmdk|すべてのファイル(*.*)|*.*";
            ofd.FilterIndex = 2;
            ofd.Title = "ファイルを開く";
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき、選択されたファイル名を表示する
                txtVmdk3.Text = ofd.FileName;
            }

            //編集
            loadFile3();

        }

        //VMDKからVHDへの変換
        private void cmdVhd3_Click(object sender, EventArgs e)
        {
            //バッチファイル
            string srcPath = curdir + "\\vdi_make.bat";
            string strExec;

            //変換ファイルの編集
            string strSrc = "";
            strSrc = txtVmdk3.Text;
            if (strSrc.Equals(""))
            {
                return;
            }

            //変換先ファイルの編集
            string strDest = "";
            strDest = txtVhd3.Text;
            if (strDest.Equals(""))
            {
                return;
            }

            //バッチファイル出力
            try
            {
                System.IO.StreamWriter cmdFile = new System.IO.StreamWriter(srcPath,
                    false, System.Text.Encoding.GetEncoding("shift_jis"));
                if (cmdFile != null)
                {
                    // Identical command to cmdVhd2_Click; clonehd takes the .vmdk input the same
                    // way as a .vdi.
                    strExec = "\"" + strbox + "\" clonehd \"" + strSrc.Replace("%", "%%") + "\" \"" + strDest.Replace("%", "%%") + "\" --format vhd";
                    cmdFile.Write(strExec);
                    cmdFile.Close();
                }

                //コマンド実行
                System.Diagnostics.Process.Start(srcPath);
            }
            catch
            {
            }
        }

        //仮想マシンの状態保存
        private void cmdSaveState_Click(object sender, EventArgs e)
        {
            //仮想マシン名を取得
            string vmName = txtVMName.Text;
            
            //仮想マシン名がブランクの場合
            if (vmName.Equals(""))
            {
                // The three VM-setting buttons all require a name and stop here when it is blank.
                MessageBox.Show("仮想マシンの名前を設定してください", "VirtualBoxDisk");
                return;
            }
            
            //コマンド実行
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            // VBoxManage is started directly rather than through the batch file, so no % doubling
            // is done; escapeArg handles the quoting instead.
            p.StartInfo.FileName = strbox;
            // Sets the VM's GUI/DefaultCloseAction extra-data key to savestate; the name is quoted
            // so names with spaces stay one argument.
            p.StartInfo.Arguments = "setextradata \"" + escapeArg(vmName) + "\" GUI/DefaultCloseAction savestate";
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            // The process is not waited on, so the message that follows appears whether or not the
            // command succeeded.
            p.Start();
            MessageBox.Show("設定を変更しました", "VirtualBoxDisk");
        }

        //仮想マシンの状態デフォルトに戻す
        private void cmdDefault_Click(object sender, EventArgs e)
        {
            //仮想マシン名を取得
            string vmName = txtVMName.Text;

            //仮想マシン名がブランクの場合
            if (vmName.Equals(""))
            {
                MessageBox.Show("仮想マシンの名前を設定してください", "VirtualBoxDisk");
                return;
            }

            //コマンド実行
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = strbox;
            // The same key with no value, which makes VBoxManage clear the setting.
            p.StartInfo.Arguments = "setextradata \"" + escapeArg(vmName) + "\" GUI/DefaultCloseAction";
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            p.Start();
            MessageBox.Show("設定をデフォルトに戻しました", "VirtualBoxDisk");
        }

        //現在の設定を確認
        private void cmdCheckStatus_Click(object sender, EventArgs e)
        {
            //仮想マシン名を取得
            string vmName = txtVMName.Text;

            //仮想マシン名がブランクの場合
            if (vmName.Equals(""))
            {
                MessageBox.Show("仮想マシンの名前を設定してください", "VirtualBoxDisk");
                return;
            }

            //コマンド実行
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = strbox;
            p.StartInfo.Arguments = "getextradata \"" + escapeArg(vmName) + "\" GUI/DefaultCloseAction";
            p.StartInfo.CreateNoWindow = true;
            // Shell execution must be off for standard output to be redirected.
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.Start();
            // ReadToEnd blocks the UI thread until VBoxManage closes its output, and the raw text
            // is shown unchanged in the message box.
            string resultValue = p.StandardOutput.ReadToEnd();
            MessageBox.Show(resultValue, "VirtualBoxDisk");

        }
    }
}
