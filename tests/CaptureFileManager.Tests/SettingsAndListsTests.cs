/*
 * Checks that Form1 lists the .cap files of the folders named by the registry value and the XML
 * settings file. It also checks a settings file missing the capture folder, and that the archive
 * folder is created.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CaptureFileManager.Properties;
using Xunit;
using static CaptureFileManager.Tests.Ui;

namespace CaptureFileManager.Tests
{
    public class SettingsAndListsTests
    {
        [Fact]
        public void ListsTheCapFilesOfTheFoldersThatTheRegistryAndXmlName()
        {
            // notes.txt sits in the capture folder so the test shows that only .cap files are
            // listed.
            using (var setup = new Setup("a.cap", "b.cap", "notes.txt"))
            {
                setup.Archived("old.cap");
                using (Form1 form = Open())
                {
                    Assert.Equal(new[] { "a.cap", "b.cap" }, Items(CaptureList(form)).OrderBy(name => name));
                    Assert.Equal(new[] { "old.cap" }, Items(ArchiveList(form)));
                }
            }
        }

        [Fact]
        public void ASettingsFileLackingTheCaptureFolderIsReportedAndTheWindowStillOpens()
        {
            using (var setup = new Setup("a.cap"))
            {
                setup.Archived("old.cap");
                // The settings file is rewritten with only the archive base and no capture folder
                // attribute. Opening must raise one message, leave the capture list empty and
                // still fill the archive list.
                new XElement("properties", new XElement("text", new XAttribute(Resources.strMsgValue, Path.Combine(setup.Root, "base"))))
                    .Save(setup.Root + Resources.strMsgDirPath);
                Form1 form = null;
                // form is assigned inside the lambda so it can be disposed once Answer returns.
                Assert.Single(Answer(DialogResult.OK, () => form = Open()));
                using (form)
                {
                    Assert.Empty(Items(CaptureList(form)));
                    Assert.Equal(new[] { "old.cap" }, Items(ArchiveList(form)));
                }
            }
        }

        [Fact]
        public void CreatesTheArchiveFolder()
        {
            // The form is built but never shown, and the archive folder, which Setup does not
            // make, must exist afterwards.
            using (var setup = new Setup("a.cap"))
            using (var form = new Form1())
            {
                Assert.True(Directory.Exists(setup.Archive));
            }
        }
    }
}
