using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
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
            new XElement("properties", new XElement("text", new XAttribute(Resources.strMsgPath, Captures),
                    new XAttribute(Resources.strMsgValue, Path.Combine(Root, "base"))))
                .Save(Root + Resources.strMsgDirPath);
            string key = string.Join("\\", Resources.strMsgPath, Resources.strMsgKeyValue, Resources.strMsgKeyValue, Resources.strMsgKeyValue);
            using (RegistryKey subKey = Registry.LocalMachine.CreateSubKey(key))
                subKey.SetValue(Resources.strMsgPath, Root);
        }

        public void Archived(params string[] names)
        {
            Directory.CreateDirectory(Archive);
            foreach (string name in names)
                File.WriteAllText(Path.Combine(Archive, name), name);
        }

        // The file names in a folder, sorted
        public static string[] Files(string folder) =>
            Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name).ToArray();

        public void Dispose() => Directory.Delete(Root, true);
    }

    internal static class Ui
    {
        public static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        public static ListBox CaptureList(Form1 form) => Get<ListBox>(form, "fetchCaptureFileListBox");

        public static ListBox ArchiveList(Form1 form) => Get<ListBox>(form, "fileListBox");

        // Selects the named items of a list, as clicks with Ctrl held do
        public static void Select(ListBox list, params string[] names)
        {
            foreach (string name in names)
                list.SetSelected(list.Items.IndexOf(name), true);
        }

        public static T Get<T>(Form1 form, string field) =>
            (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        // Raises a control's event the way the user's input does, e.g. Raise(box, "OnKeyDown", args).
        public static void Raise(Control control, string method, EventArgs args) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });

        public static string[] Items(ListBox list) => list.Items.Cast<string>().ToArray();

        public static string[] Selected(ListBox list) => list.SelectedItems.Cast<string>().ToArray();

        // Runs the action and answers every message box (or other window) it opens by closing it
        // with the given result; returns their texts.
        public static List<string> Answer(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, args) =>
                {
                    foreach (Form box in Application.OpenForms)
                    {
                        if (before.Contains(box))
                            continue;
                        FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(message == null ? box.Text : (string)message.GetValue(box));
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
