// Stand-in for Windows Script Host's WScript.Shell COM object, which Mono on Linux cannot create.
// Its shortcut is saved as "Name=value" lines of text in place of a binary .lnk.
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public object CreateShortcut(string PathLink) => new WshShortcut { FullName = PathLink };
    }

    class WshShortcut : IWshShortcut
    {
        public string FullName { get; set; }
        public string Description { get; set; }
        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }

        public void Save() => File.WriteAllLines(FullName, new[] { "TargetPath=" + TargetPath, "WorkingDirectory=" + WorkingDirectory, "Description=" + Description });
    }
}
