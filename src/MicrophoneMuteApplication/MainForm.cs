/*
 * Toggles microphone mute with a global Ctrl+Alt+M hotkey, and can also start itself at login.
 * Once the window exists, the form registers the hotkey. Each WM_HOTKEY flips a flag, sends a
 * microphone-mute app command to the form's own window and updates the label. A check box saves or
 * deletes a shortcut in the user's Startup folder, and it starts checked when that shortcut
 * already exists.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IWshRuntimeLibrary;

namespace MicrophoneMuteApplication
{
    class MainForm : Form
    {
        /// <summary>
        /// WM_APPCOMMAND carries its command in the high word of lParam, so 24 is shifted left by
        /// 16 (0x180000) when sent.
        /// </summary>
        const int WM_HOTKEY = 0x0312, WM_APPCOMMAND = 0x0319, APPCOMMAND_MICROPHONE_VOLUME_MUTE = 24;

        static readonly string ShortcutPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), "MicrophoneMuteApplication.lnk");

        [DllImport("user32.dll")]
        static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll")]
        static extern IntPtr SendMessageW(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        readonly Label stateLabel = new Label { Text = "Microphone on", Left = 10, Top = 10, AutoSize = true };
        readonly CheckBox startupCheckBox = new CheckBox { Text = "Start with Windows", Left = 10, Top = 40, AutoSize = true };
        /// <summary>
        /// Only counts toggles: it starts false and is never read from the device.
        /// </summary>
        bool muted;

        public MainForm()
        {
            Text = "Microphone Mute (Ctrl+Alt+M)";
            // Checked is set before the handler is attached, so restoring the state at startup
            // does not rewrite or delete the shortcut.
            startupCheckBox.Checked = File.Exists(ShortcutPath);
            startupCheckBox.CheckedChanged += StartupCheckBox_CheckedChanged;
            Controls.Add(stateLabel);
            Controls.Add(startupCheckBox);
            // Registration waits for Load because it needs the window handle; the hotkey id is 0.
            Load += (sender, e) => RegisterHotKey(Handle, 0, (int)(KeyModifier.Control | KeyModifier.Alt), (int)Keys.M);
        }

        void StartupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            IWshShortcut shortcut = (IWshShortcut)new WshShell().CreateShortcut(ShortcutPath);
            if (startupCheckBox.Checked)
            {
                shortcut.Description = "Mutes and unmutes the microphone with Ctrl+Alt+M";
                shortcut.TargetPath = Application.ExecutablePath;
                shortcut.WorkingDirectory = Application.StartupPath;
                shortcut.Save();
            }
            else
            {
                File.Delete(shortcut.FullName);
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY)
            {
                muted = !muted;
                // The form does not handle WM_APPCOMMAND itself, so base.WndProc passes it to
                // default processing.
                SendMessageW(Handle, WM_APPCOMMAND, Handle, (IntPtr)(APPCOMMAND_MICROPHONE_VOLUME_MUTE << 16));
                stateLabel.Text = muted ? "Microphone muted" : "Microphone on";
            }
            base.WndProc(ref m);
        }
    }
}
