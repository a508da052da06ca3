/*
 * Tests MainForm directly. One test invokes the protected WndProc by reflection with a WM_HOTKEY
 * message and checks that the label toggles. The other toggles the startup check box against the
 * real Startup-folder shortcut path.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MicrophoneMuteApplication.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void HotkeyMutesThenUnmutes()
        {
            using (var form = new MainForm())
            {
                var label = form.Controls.OfType<Label>().Single();
                var wndProc = typeof(Form).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                // 0x0312 is WM_HOTKEY, and the handler ignores wParam and lParam. Each call also
                // sends the real mute command.
                var hotkey = new object[] { Message.Create(form.Handle, 0x0312, IntPtr.Zero, IntPtr.Zero) };

                wndProc.Invoke(form, hotkey);
                Assert.Equal("Microphone muted", label.Text);
                wndProc.Invoke(form, hotkey);
                Assert.Equal("Microphone on", label.Text);
            }
        }

        [Fact]
        public void StartWithWindowsWritesAndRemovesTheShortcut()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), "MicrophoneMuteApplication.lnk");
            using (var form = new MainForm())
            {
                var checkBox = form.Controls.OfType<CheckBox>().Single();

                // Setting Checked raises CheckedChanged, so the shortcut is saved, and later
                // deleted, before the assertions run.
                checkBox.Checked = true;
                Assert.Contains("TargetPath=" + Application.ExecutablePath, File.ReadAllLines(path));
                checkBox.Checked = false;
                Assert.False(File.Exists(path));
            }
        }
    }
}
