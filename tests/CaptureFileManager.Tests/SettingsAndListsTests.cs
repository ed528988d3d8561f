using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CaptureFileManager.Tests.Ui;

namespace CaptureFileManager.Tests
{
    public class SettingsAndListsTests
    {
        [Fact]
        public void ListsTheCapFilesOfTheFoldersThatTheRegistryAndXmlName()
        {
            using (var setup = new Setup("a.cap", "b.cap", "notes.txt"))
            {
                Directory.CreateDirectory(setup.Archive);
                File.WriteAllText(Path.Combine(setup.Archive, "old.cap"), "");
                using (var form = new Form1())
                {
                    form.Show();
                    Assert.Equal(new[] { "a.cap", "b.cap" }, Items(Get<ListBox>(form, "fetchCaptureFileListBox")).OrderBy(name => name));
                    Assert.Equal(new[] { "old.cap" }, Items(Get<ListBox>(form, "fileListBox")));
                }
            }
        }

        [Fact]
        public void CreatesTheArchiveFolder()
        {
            using (var setup = new Setup("a.cap"))
            using (var form = new Form1())
            {
                Assert.True(Directory.Exists(setup.Archive));
            }
        }
    }
}
