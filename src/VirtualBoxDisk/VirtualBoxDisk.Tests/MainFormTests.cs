/*
 * Drives MainForm through its named controls, the way a user would, and checks what it produces:
 * the one-line vdi_make.bat it writes, the text of its message boxes, and the extradata value the
 * VBoxManage stub reports. Each test instance gets its own temp folder holding
 * data\VirtualBoxDisk.dat, which points at the stub, and that folder becomes the current
 * directory. Dispose undoes this. Helpers find controls by name, click buttons, simulate a file
 * drop, and close message boxes from a timer. Tests run one at a time because they all change the
 * process-wide current directory and VBOX_USER_HOME.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VirtualBoxDisk.Tests
{
    //MainFormを画面と同じ手順で操作するテスト（作業フォルダのdata\VirtualBoxDisk.datはstubs/VBoxManageを指す）
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The extradata key read back by GetExtraData, whose output the close-action tests
        /// compare.
        /// </summary>
        private const string Key = "GUI/DefaultCloseAction";
        /// <summary>
        /// This is resolved once for the class; if no stubs/VBoxManage exists above the build
        /// output, FindStub throws and every test fails.
        /// </summary>
        private static readonly string stub = FindStub();
        private readonly string dir;
        private MainForm form;

        public MainFormTests()
        {
            // The "N" format is 32 hex digits without hyphens, so each test instance gets a folder
            // of its own.
            dir = Path.Combine(Path.GetTempPath(), "VirtualBoxDiskTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            // The stub path is placed into the VirtualBox element as is, so the form under test
            // runs the stub instead of a real VBoxManage.
            File.WriteAllText(Path.Combine(dir, "data", "VirtualBoxDisk.dat"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<VirtualBoxDisk>\n  <VirtualBox>" + stub + "</VirtualBox>\n</VirtualBoxDisk>\n");
            // This keeps whatever the stub stores under this test's folder.
            // EmptyFieldsAndNamesStartNothing uses the absence of this folder as proof the stub
            // never ran.
            Environment.SetEnvironmentVariable("VBOX_USER_HOME", Path.Combine(dir, "vbox"));
            // The form reads data\VirtualBoxDisk.dat relative to here, and Batch expects
            // vdi_make.bat in this folder.
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            if (form != null)
            {
                form.Dispose();
            }
            // This leaves the folder before the recursive delete, so the delete does not target
            // the current directory.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(dir, true);
        }

        private static string FindStub()
        {
            // The search walks upward from the build output; Path.GetDirectoryName returns null at
            // the root, which ends the loop.
            for (string d = AppDomain.CurrentDomain.BaseDirectory; d != null; d = Path.GetDirectoryName(d))
            {
                string path = Path.Combine(d, "stubs", "VBoxManage");
                if (File.Exists(path))
                {
                    return path;
                }
            }
            throw new FileNotFoundException("stubs/VBoxManage");
        }

        private void Start()
        {
            form = new MainForm();
            form.Show();
        }

        private string Text(string name)
        {
            // Find searches all nested controls; indexing [0] throws if no control has that name.
            return form.Controls.Find(name, true)[0].Text;
        }

        private void Fill(string name, string text)
        {
            form.Controls.Find(name, true)[0].Text = text;
        }

        /// <summary>
        /// PerformClick runs the button's Click handler synchronously, so its effects are visible
        /// when this returns.
        /// </summary>
        private void Click(string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        //メッセージボックスを閉じ、その文言を返す（Monoのメッセージボックスは文言をmsgbox_textに持つ）
        private string ClickAndCloseMessage(string name)
        {
            string message = null;
            // A Windows Forms timer ticks on the UI thread, and the modal loop of a message box
            // opened during Click keeps it ticking every 50 ms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        // Any open form other than the main form is taken to be the message box.
                        message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        timer.Stop();
                        open.Close();
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                Click(name);
            }
            finally
            {
                // If no box ever opened, message stays null and the caller's assertion fails.
                timer.Dispose();
            }
            return message;
        }

        private void Drop(string file)
        {
            // The DataObject carries one path in FileDrop format, as a drag from the file manager
            // would.
            DragEventArgs args = new DragEventArgs(new DataObject(DataFormats.FileDrop, new string[] { file }),
                0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            // Only OnDragEnter is invoked, so the tests expect the fields to be filled as soon as
            // a file is dragged over the form.
            typeof(Control).GetMethod("OnDragEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { args });
        }

        private string Batch()
        {
            // The batch file is decoded as Shift_JIS, so the Japanese file name in
            // CompressWritesModifyvdiCompact matches.
            return Encoding.GetEncoding("shift_jis").GetString(File.ReadAllBytes(Path.Combine(dir, "vdi_make.bat")));
        }

        private string Disk(string name)
        {
            return Path.Combine(dir, name);
        }

        //スタブのgetextradataが出力する文字列（仮想マシン名は単一引用符で渡す）
        private static string GetExtraData(string vmName)
        {
            ProcessStartInfo info = new ProcessStartInfo(stub, "getextradata '" + vmName + "' " + Key);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        //VBoxManageは待たずに起動されるので、値が変わるまで待つ
        private static string WaitForExtraData(string vmName, string expected)
        {
            string output = GetExtraData(vmName);
            // This makes up to 100 retries 100 ms apart, roughly 10 s. It returns the last output,
            // so a failing assertion shows the actual value.
            for (int i = 0; i < 100 && output != expected; i++)
            {
                Thread.Sleep(100);
                output = GetExtraData(vmName);
            }
            return output;
        }

        [Fact]
        public void StartStaysOpenWithSettingAndClosesWithout()
        {
            Start();
            Assert.True(form.Visible);
            // The first form is disposed so the second Start below replaces it cleanly.
            form.Dispose();

            File.Delete(Path.Combine(dir, "data", "VirtualBoxDisk.dat"));
            Start();
            // Without the settings file, the form disposes itself once pending messages are
            // processed.
            Application.DoEvents();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CompressWritesModifyvdiCompact()
        {
            Start();
            Fill("txtFile", Disk("仮想ディスク.vdi"));
            Click("cmdCompress");
            // The batch is a single line: the quoted stub path, modifyvdi, the quoted disk path,
            // then compact.
            Assert.Equal("\"" + stub + "\" modifyvdi \"" + Disk("仮想ディスク.vdi") + "\" compact", Batch());
        }

        [Fact]
        public void CopyFillsCopyNameAndWritesClonehd()
        {
            Start();
            Drop(Disk("os.vdi"));
            // The copy name is the base name plus "Copy" with a .vdi extension: os.vdi becomes
            // osCopy.vdi.
            Assert.Equal(Disk("osCopy.vdi"), Text("txtDest"));
            Click("cmdCopy");
            Assert.Equal("\"" + stub + "\" clonehd \"" + Disk("os.vdi") + "\" \"" + Disk("osCopy.vdi") + "\"", Batch());
        }

        [Fact]
        public void VmdkToVdiFillsTargetAndWritesConverthd()
        {
            Start();
            Drop(Disk("os.vmdk"));
            Assert.Equal(Disk("os.vdi"), Text("txtVdi"));
            Click("cmdConvert");
            Assert.Equal("\"" + stub + "\" internalcommands converthd -srcformat VMDK -dstformat VDI \"" + Disk("os.vmdk") + "\" \"" + Disk("os.vdi") + "\"", Batch());
        }

        [Fact]
        public void VdiToVhdFillsTargetAndWritesClonehdVhd()
        {
            Start();
            Drop(Disk("os.vdi"));
            Assert.Equal(Disk("os.vhd"), Text("txtVhd2"));
            Click("cmdVhd2");
            Assert.Equal("\"" + stub + "\" clonehd \"" + Disk("os.vdi") + "\" \"" + Disk("os.vhd") + "\" --format vhd", Batch());
        }

        [Fact]
        public void VmdkToVhdFillsTargetAndWritesClonehdVhd()
        {
            Start();
            Drop(Disk("os.vmdk"));
            Assert.Equal(Disk("os.vhd"), Text("txtVhd3"));
            Click("cmdVhd3");
            Assert.Equal("\"" + stub + "\" clonehd \"" + Disk("os.vmdk") + "\" \"" + Disk("os.vhd") + "\" --format vhd", Batch());
        }

        [Fact]
        public void DropFillsTheFieldsOfItsKind()
        {
            Start();
            Drop(Disk("a.VDI"));
            // The upper-case .VDI is still recognised. Derived names get lower-case extensions
            // (aCopy.vdi, a.vhd), and the VMDK fields stay empty.
            Assert.Equal(new[] { Disk("a.VDI"), Disk("a.VDI"), Disk("aCopy.vdi"), Disk("a.VDI"), Disk("a.vhd"), "", "" },
                new[] { Text("txtFile"), Text("txtSrc"), Text("txtDest"), Text("txtVdi2"), Text("txtVhd2"), Text("txtVmdk"), Text("txtVmdk3") });

            Drop(Disk("b.vmdk"));
            // Dropping a VMDK leaves txtFile holding the earlier VDI.
            Assert.Equal(new[] { Disk("a.VDI"), Disk("b.vmdk"), Disk("b.vdi"), Disk("b.vmdk"), Disk("b.vhd") },
                new[] { Text("txtFile"), Text("txtVmdk"), Text("txtVdi"), Text("txtVmdk3"), Text("txtVhd3") });
        }

        [Fact]
        public void CloseActionIsSavedShownAndReset()
        {
            Start();
            Fill("txtVMName", "Windows 10");

            Assert.Equal("設定を変更しました", ClickAndCloseMessage("cmdSaveState"));
            // The test waits because the value only changes once the background VBoxManage run has
            // finished.
            Assert.Equal("Value: savestate\n", WaitForExtraData("Windows 10", "Value: savestate\n"));
            Assert.Equal("Value: savestate\n", ClickAndCloseMessage("cmdCheckStatus"));

            Assert.Equal("設定をデフォルトに戻しました", ClickAndCloseMessage("cmdDefault"));
            Assert.Equal("No value set!\n", WaitForExtraData("Windows 10", "No value set!\n"));
            Assert.Equal("No value set!\n", ClickAndCloseMessage("cmdCheckStatus"));
        }

        [Fact]
        public void HelpOpensThePageOfTheBuildOutput()
        {
            // The working directory is switched to the build output, where the help page is
            // expected; Dispose later moves back to the temp path.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Start();
            //Monoは文書を開けず、ファイルがあれば「アクセス拒否」、なければ「ファイルなし」(2)になる
            Win32Exception error = Assert.Throws<Win32Exception>(() => Click("cmdHelp"));
            Assert.NotEqual(2, error.NativeErrorCode);
        }

        [Fact]
        public void EmptyFieldsAndNamesStartNothing()
        {
            Start();
            Drop(Disk("os.vdi"));
            // Clearing the destination after the drop leaves cmdCopy with an empty field.
            Fill("txtDest", "");
            Click("cmdCopy");
            Assert.False(File.Exists(Path.Combine(dir, "vdi_make.bat")));

            Assert.Equal("仮想マシンの名前を設定してください", ClickAndCloseMessage("cmdSaveState"));
            // This gives any background VBoxManage time to run; the missing vbox folder then shows
            // the stub was never started.
            Thread.Sleep(500);
            Assert.False(Directory.Exists(Path.Combine(dir, "vbox")));
        }

        [Fact]
        public void PercentIsDoubledInTheBatch()
        {
            Start();
            Drop(Disk("50%.vdi"));
            Click("cmdVhd2");
            // Each % becomes %% because cmd treats a single % in a batch file as the start of a
            // variable.
            Assert.Equal("\"" + stub + "\" clonehd \"" + Disk("50%%.vdi") + "\" \"" + Disk("50%%.vhd") + "\" --format vhd", Batch());
        }

        [Fact]
        public void MachineNameWithQuotesReachesVBoxManageUnchanged()
        {
            Start();
            // The C# literal is My "VM" \"1\, which mixes quotes, backslashes before quotes and a
            // trailing backslash.
            Fill("txtVMName", "My \"VM\" \\\"1\\");
            ClickAndCloseMessage("cmdSaveState");
            // The value is read back under the same name, so a match means the name reached the
            // stub unchanged.
            Assert.Equal("Value: savestate\n", WaitForExtraData("My \"VM\" \\\"1\\", "Value: savestate\n"));
        }
    }
}
