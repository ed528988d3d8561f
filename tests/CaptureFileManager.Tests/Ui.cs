using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CaptureFileManager;
using CaptureFileManager.Properties;
using Microsoft.Win32;
using Xunit;

// Forms and the registry key are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaptureFileManager.Tests
{
    // A capture folder and an archive base in a fresh temporary folder, named by an XML settings
    // file that the registry value points at, as Form1 reads them.
    internal sealed class Setup : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public string Captures => Path.Combine(Root, "captures");
        public string Archive => Path.Combine(Root, "base", "Archive");

        public Setup(params string[] captureFiles)
        {
            Directory.CreateDirectory(Captures);
            foreach (string name in captureFiles)
                File.WriteAllText(Path.Combine(Captures, name), name);
            new System.Xml.Linq.XElement("properties", new System.Xml.Linq.XElement("text",
                new System.Xml.Linq.XAttribute(Resources.strMsgPath, Captures),
                new System.Xml.Linq.XAttribute(Resources.strMsgValue, Path.Combine(Root, "base"))))
                .Save(Root + Resources.strMsgDirPath);
            string key = string.Join("\\", Resources.strMsgPath, Resources.strMsgKeyValue, Resources.strMsgKeyValue, Resources.strMsgKeyValue);
            using (RegistryKey subKey = Registry.LocalMachine.CreateSubKey(key))
                subKey.SetValue(Resources.strMsgPath, Root);
        }

        public void Dispose() => Directory.Delete(Root, true);
    }

    internal static class Ui
    {
        public static T Get<T>(Form1 form, string field) =>
            (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        // Raises a control's event the way the user's input does, e.g. Raise(box, "OnKeyDown", args).
        public static void Raise(Control control, string method, EventArgs args) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });

        public static string[] Items(ListBox list)
        {
            var items = new string[list.Items.Count];
            list.Items.CopyTo(items, 0);
            return items;
        }

        // Runs the action and answers every message box it opens; returns the boxes' texts.
        public static List<string> Answer(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, args) =>
                {
                    foreach (Form box in Application.OpenForms)
                    {
                        if (box is Form1)
                            continue;
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.DialogResult = answer;
                        box.Close();
                        return;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
