/*
 * Checks moving capture files to the archive and back through Form1's archive and restore buttons.
 * Each test builds fresh folders with Setup, opens the form with Open and selects items by name.
 * It presses the buttons inside Answer, which closes every message box that opens and returns the
 * texts. The tests then compare the files on disk, read back sorted by Setup.Files, with the items
 * each list shows.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureFileManager.Properties;
using Xunit;
using static CaptureFileManager.Tests.Ui;

namespace CaptureFileManager.Tests
{
    // Archive (the > button) and restore (the < button)
    public class ArchiveTests
    {
        [Fact]
        public void ArchivesTheSelectedCaptureFiles()
        {
            using (var setup = new Setup("a.cap", "b.cap", "c.cap"))
            using (Form1 form = Open())
            {
                // a and c are selected with b between them, so the checks below show that only the
                // selected, non-adjacent items moved.
                Select(CaptureList(form), "a.cap", "c.cap");
                // An empty list from Answer means the archive raised no message box at all.
                Assert.Empty(Answer(DialogResult.OK, Get<Button>(form, "archivebtn").PerformClick));
                Assert.Equal(new[] { "b.cap" }, Setup.Files(setup.Captures));
                Assert.Equal(new[] { "a.cap", "c.cap" }, Setup.Files(setup.Archive));
                Assert.Equal(new[] { "b.cap" }, Items(CaptureList(form)));
                // The archive list is compared sorted, so the test holds whatever order the moved
                // names are added in.
                Assert.Equal(new[] { "a.cap", "c.cap" }, Items(ArchiveList(form)).OrderBy(name => name));
            }
        }

        [Fact]
        public void RestoresTheSelectedArchiveFiles()
        {
            using (var setup = new Setup())
            {
                // Setup only makes the capture folder; Archived also creates the archive folder
                // before writing into it.
                setup.Archived("a.cap", "b.cap");
                using (Form1 form = Open())
                {
                    Select(ArchiveList(form), "b.cap");
                    Assert.Empty(Answer(DialogResult.OK, Get<Button>(form, "restorebtn").PerformClick));
                    Assert.Equal(new[] { "b.cap" }, Setup.Files(setup.Captures));
                    Assert.Equal(new[] { "a.cap" }, Setup.Files(setup.Archive));
                    Assert.Equal(new[] { "b.cap" }, Items(CaptureList(form)));
                    Assert.Equal(new[] { "a.cap" }, Items(ArchiveList(form)));
                }
            }
        }

        [Theory]
        [InlineData(DialogResult.OK)]
        [InlineData(DialogResult.Cancel)]
        public void AnExistingNameInTheArchiveIsOverwrittenOnlyOnOk(DialogResult answer)
        {
            using (var setup = new Setup("a.cap"))
            {
                setup.Archived("a.cap");
                // Setup writes each file's own name as its content, so overwriting the archived
                // copy with "old" lets the check below tell which copy survived.
                File.WriteAllText(Path.Combine(setup.Archive, "a.cap"), "old");
                using (Form1 form = Open())
                {
                    Select(CaptureList(form), "a.cap");
                    // The file-present prompt naming a.cap is expected for either answer; only
                    // what happens afterwards differs.
                    Assert.Equal(new[] { Resources.strMsgFile + "a.cap" + Resources.strMsgFilePresent },
                        Answer(answer, Get<Button>(form, "archivebtn").PerformClick));
                    // With OK the archived content becomes "a.cap" and the capture folder and list
                    // are empty. With Cancel the old copy and the capture stay. The archive list
                    // shows a.cap either way, because that name was already there.
                    bool moved = answer == DialogResult.OK;
                    Assert.Equal(moved ? "a.cap" : "old", File.ReadAllText(Path.Combine(setup.Archive, "a.cap")));
                    Assert.Equal(moved ? new string[0] : new[] { "a.cap" }, Setup.Files(setup.Captures));
                    Assert.Equal(moved ? new string[0] : new[] { "a.cap" }, Items(CaptureList(form)));
                    Assert.Equal(new[] { "a.cap" }, Items(ArchiveList(form)));
                }
            }
        }

        [Fact]
        public void AFileGoneFromDiskIsReportedAndBothListsReload()
        {
            using (var setup = new Setup("a.cap", "b.cap"))
            using (Form1 form = Open())
            {
                // The file is deleted, and new.cap archived, only after the form has loaded its
                // lists, so a.cap can still be selected though it is gone on disk.
                File.Delete(Path.Combine(setup.Captures, "a.cap"));
                setup.Archived("new.cap");
                Select(CaptureList(form), "a.cap");
                // The not-found message carries the full capture path, not just the file name.
                Assert.Equal(new[] { Resources.strMsgFileNotFound + Path.Combine(setup.Captures, "a.cap") },
                    Answer(DialogResult.OK, Get<Button>(form, "archivebtn").PerformClick));
                // Both lists must match the disk afterwards: a.cap dropped and new.cap picked up,
                // which only a reload of both lists shows.
                Assert.Equal(new[] { "b.cap" }, Items(CaptureList(form)));
                Assert.Equal(new[] { "new.cap" }, Items(ArchiveList(form)));
            }
        }

        [Fact]
        public void AFileThatCannotBeMovedIsReportedAndStaysInTheCaptureList()
        {
            using (var setup = new Setup("a.cap"))
            {
                // A folder of the same name in the archive makes the move fail.
                Directory.CreateDirectory(Path.Combine(setup.Archive, "a.cap"));
                using (Form1 form = Open())
                {
                    Select(CaptureList(form), "a.cap");
                    // Only the count of messages is checked here, not their text.
                    Assert.Single(Answer(DialogResult.OK, Get<Button>(form, "archivebtn").PerformClick));
                    Assert.Equal(new[] { "a.cap" }, Setup.Files(setup.Captures));
                    Assert.Equal(new[] { "a.cap" }, Items(CaptureList(form)));
                    Assert.Empty(Items(ArchiveList(form)));
                }
            }
        }

        [Fact]
        public void NoSelectionGivesAMessageAndMovesNothing()
        {
            using (var setup = new Setup("a.cap"))
            {
                setup.Archived("b.cap");
                using (Form1 form = Open())
                {
                    // With nothing selected each button gives its own message: the capture-list
                    // one from archive, then the archive-list one from restore. Both are collected
                    // in one Answer call.
                    Assert.Equal(new[] { Resources.strMsgSelectFilefromCaptirefile, Resources.strMsgSelectFilefromArchive },
                        Answer(DialogResult.OK, () => { Get<Button>(form, "archivebtn").PerformClick(); Get<Button>(form, "restorebtn").PerformClick(); }));
                    Assert.Equal(new[] { "a.cap" }, Setup.Files(setup.Captures));
                    Assert.Equal(new[] { "b.cap" }, Setup.Files(setup.Archive));
                }
            }
        }
    }
}
