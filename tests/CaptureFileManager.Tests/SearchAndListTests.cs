/*
 * Checks the search box, Ctrl+A selection and the refresh button on both lists, driving each
 * through its text, key event or click and then reading the lists' items and selections.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static CaptureFileManager.Tests.Ui;

namespace CaptureFileManager.Tests
{
    // Search, select all (Ctrl+A) and refresh
    public class SearchAndListTests
    {
        [Fact]
        public void SearchSelectsTheMatchingItemsInBothListsWhateverTheCase()
        {
            using (var setup = new Setup("Error1.cap", "other.cap"))
            {
                setup.Archived("my_err.cap", "x.cap");
                using (Form1 form = Open())
                {
                    TextBox search = Get<TextBox>(form, "txtSearch");
                    // "ERR" must select Error1.cap and my_err.cap despite the different case.
                    // Assigning Text alone runs the search, with no key event.
                    search.Text = "ERR";
                    Assert.Equal(new[] { "Error1.cap" }, Selected(CaptureList(form)));
                    Assert.Equal(new[] { "my_err.cap" }, Selected(ArchiveList(form)));
                    // Clearing the search must drop every selection in both lists and empty the
                    // name box.
                    search.Text = "";
                    Assert.Empty(CaptureList(form).SelectedItems);
                    Assert.Empty(ArchiveList(form).SelectedItems);
                    Assert.Equal("", Get<TextBox>(form, "fileName").Text);
                }
            }
        }

        [Fact]
        public void CtrlASelectsAllItemsOfEitherList()
        {
            using (var setup = new Setup("a.cap", "b.cap", "c.cap"))
            {
                setup.Archived("x.cap", "y.cap");
                using (Form1 form = Open())
                {
                    foreach (ListBox list in new[] { CaptureList(form), ArchiveList(form) })
                    {
                        // Ctrl+A is raised as a key-down on each list in turn, and every item must
                        // end up selected.
                        Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A));
                        Assert.Equal(list.Items.Count, list.SelectedItems.Count);
                    }
                }
            }
        }

        [Fact]
        public void RefreshShowsFilesAddedOnDisk()
        {
            using (var setup = new Setup("a.cap"))
            using (Form1 form = Open())
            {
                // Files made after the form opened show only once reinitialisebtn is clicked; the
                // count of 2 is a.cap plus b.cap.
                File.WriteAllText(Path.Combine(setup.Captures, "b.cap"), "");
                setup.Archived("x.cap");
                Get<Button>(form, "reinitialisebtn").PerformClick();
                Assert.Equal(2, CaptureList(form).Items.Count);
                Assert.Equal(new[] { "x.cap" }, Items(ArchiveList(form)));
            }
        }
    }
}
