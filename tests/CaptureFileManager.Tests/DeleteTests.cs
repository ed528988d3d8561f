/*
 * Checks deleting archive files with the visible delete button and with the list's context menu
 * item. Each time the confirmation is answered through Answer, and the archive folder and list are
 * compared afterwards.
 */
using System.Windows.Forms;
using CaptureFileManager.Properties;
using Xunit;
using static CaptureFileManager.Tests.Ui;

namespace CaptureFileManager.Tests
{
    public class DeleteTests
    {
        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void DeletesTheSelectedArchiveFilesOnlyOnYes(DialogResult answer)
        {
            using (var setup = new Setup())
            {
                setup.Archived("x.cap", "y.cap", "z.cap");
                using (Form1 form = Open())
                {
                    Select(ArchiveList(form), "x.cap", "z.cap");
                    Button delete = Get<Button>(form, "Deletebutton");
                    Assert.True(delete.Visible);
                    // The expected prompt lists the selected names in the list's own order, each
                    // followed by a newline, so the test reads them back instead of assuming x
                    // then z.
                    string[] selected = Selected(ArchiveList(form));
                    Assert.Equal(new[] { Resources.strMsgDeleteFollowingFiles + selected[0] + "\n" + selected[1] + "\n" },
                        Answer(answer, delete.PerformClick));
                    // Yes removes x and z and leaves y; No leaves all three on disk and in the
                    // list.
                    string[] left = answer == DialogResult.Yes ? new[] { "y.cap" } : new[] { "x.cap", "y.cap", "z.cap" };
                    Assert.Equal(left, Setup.Files(setup.Archive));
                    Assert.Equal(left.Length, ArchiveList(form).Items.Count);
                }
            }
        }

        [Fact]
        public void TheMenuItemDeletesTheRightClickedArchiveFileAndIsDisabledFromTheCaptureList()
        {
            using (var setup = new Setup("a.cap"))
            {
                setup.Archived("x.cap");
                using (Form1 form = Open())
                {
                    var item = Get<ToolStripItem>(form, "deleteMenuItem");
                    // A right click at (5,5) is raised through OnMouseDown. On the capture list it
                    // must disable the menu item, and on the archive list enable it. Nothing was
                    // selected beforehand, so the prompt naming x.cap shows that the click itself
                    // chose the item.
                    Raise(CaptureList(form), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    Assert.False(item.Enabled);
                    Raise(ArchiveList(form), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    Assert.True(item.Enabled);
                    Assert.Equal(new[] { Resources.strMsgDeleteFollowingFiles + "x.cap\n" }, Answer(DialogResult.Yes, item.PerformClick));
                    Assert.Empty(Setup.Files(setup.Archive));
                    Assert.Empty(ArchiveList(form).Items);
                }
            }
        }
    }
}
