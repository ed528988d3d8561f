/*
 * Checks renaming through the name box, by the rename button or by Enter, and the cases where a
 * rename is refused. The refusal cases run one theory over the Refusals rows and check that the
 * capture folder is unchanged. The key tests raise OnKeyPress and OnKeyDown directly and read
 * Handled to see whether a key was blocked.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CaptureFileManager.Properties;
using Xunit;
using static CaptureFileManager.Tests.Ui;

namespace CaptureFileManager.Tests
{
    public class RenameTests
    {
        [Fact]
        public void RenamesACaptureFileWithTheButtonAndKeepsItsPlace()
        {
            using (var setup = new Setup("a.cap", "b.cap", "c.cap"))
            using (Form1 form = Open())
            {
                // The item at index 1 is read rather than assumed to be b.cap, since the test does
                // not fix the list's order.
                string old = (string)CaptureList(form).Items[1];
                CaptureList(form).SetSelected(1, true);
                Get<TextBox>(form, "fileName").Text = "new.cap";
                // The confirmation text is built from the old name and the new one, and is
                // answered with Yes.
                Assert.Equal(new[] { Resources.strMsgRenameNOTE + old + Resources.strMsgRenameToInformation + "new.cap" + Resources.strMsgRenameToInformation3 },
                    Answer(DialogResult.Yes, Get<Button>(form, "rename").PerformClick));
                // The content equals the old name, because Setup writes each file's name into it;
                // this shows the file was moved, not created anew.
                Assert.Equal(old, File.ReadAllText(Path.Combine(setup.Captures, "new.cap")));
                Assert.False(File.Exists(Path.Combine(setup.Captures, old)));
                // The new name must take the same index 1, not be added at the end of the list.
                Assert.Equal("new.cap", CaptureList(form).Items[1]);
            }
        }

        [Fact]
        public void RenamesAnArchiveFileWithEnter()
        {
            using (var setup = new Setup("a.cap"))
            {
                setup.Archived("x.cap");
                using (Form1 form = Open())
                {
                    Select(ArchiveList(form), "x.cap");
                    TextBox name = Get<TextBox>(form, "fileName");
                    name.Text = "y.cap";
                    // For the Enter path only the number of messages is checked.
                    Assert.Single(Answer(DialogResult.Yes, () => Raise(name, "OnKeyDown", new KeyEventArgs(Keys.Enter))));
                    Assert.Equal(new[] { "y.cap" }, Setup.Files(setup.Archive));
                    Assert.Equal(new[] { "a.cap" }, Setup.Files(setup.Captures));
                    Assert.Equal(new[] { "y.cap" }, Items(ArchiveList(form)));
                }
            }
        }

        /// <summary>
        /// Each row gives the selected capture names, the typed name and the one expected message.
        /// The cases are: an extension with no base name, a wrong extension, a name already listed,
        /// a name only on disk (late.cap, written after loading), and two selections.
        /// </summary>
        public static IEnumerable<object[]> Refusals()
        {
            yield return new object[] { new[] { "a.cap" }, ".cap", Resources.strMsgTypeFileName };
            yield return new object[] { new[] { "a.cap" }, "new.txt", Resources.strMsgExtensionShouldCAP };
            yield return new object[] { new[] { "a.cap" }, "b.cap", Resources.strMsgSameFileName + "b.cap" + Resources.strMsgRenameFile };
            yield return new object[] { new[] { "a.cap" }, "late.cap", Resources.strMsgSameFileName + "late.cap" + Resources.strMsgRenameFile };
            yield return new object[] { new[] { "a.cap", "b.cap" }, "new.cap", Resources.strMsgSelectSingleFileToRename };
        }

        [Theory]
        [MemberData(nameof(Refusals))]
        public void RefusesAndChangesNothing(string[] selected, string newName, string message)
        {
            using (var setup = new Setup("a.cap", "b.cap"))
            using (Form1 form = Open())
            {
                // A capture that arrives after the list loaded
                File.WriteAllText(Path.Combine(setup.Captures, "late.cap"), "late.cap");
                Select(CaptureList(form), selected);
                Get<TextBox>(form, "fileName").Text = newName;
                Assert.Equal(new[] { message }, Answer(DialogResult.OK, Get<Button>(form, "rename").PerformClick));
                // late.cap appears here because the test wrote it; no refusal may rename or remove
                // any file.
                Assert.Equal(new[] { "a.cap", "b.cap", "late.cap" }, Setup.Files(setup.Captures));
            }
        }

        [Fact]
        public void TheNameBoxStopsAndNamesARefusedCharacterAndLetsAnAllowedOneThrough()
        {
            using (new Setup("a.cap"))
            using (Form1 form = Open())
            {
                Select(CaptureList(form), "a.cap");
                TextBox name = Get<TextBox>(form, "fileName");
                Label label = Get<Label>(form, "lblSpecialCharacter");
                var refused = new KeyPressEventArgs('*');
                // Handled true means the box swallowed '*', and the label names the character
                // between the two message parts.
                Raise(name, "OnKeyPress", refused);
                Assert.True(refused.Handled);
                Assert.Equal(Resources.strMsgSpecialCharacter + Resources.strEmptyString + "*" + Resources.strEmptyString + Resources.strMsgSpecialCharacterNotAllowed, label.Text);
                var allowed = new KeyPressEventArgs('-');
                // A hyphen passes through, so Handled stays false.
                Raise(name, "OnKeyPress", allowed);
                Assert.False(allowed.Handled);
            }
        }

        [Fact]
        public void TypingANameWithNothingSelectedGivesAMessage()
        {
            using (new Setup("a.cap"))
            using (Form1 form = Open())
            {
                // With no item selected, any keypress brings the select-a-file message and is
                // blocked as well.
                var key = new KeyPressEventArgs('n');
                Assert.Equal(new[] { Resources.strMsgSelectFileForRename },
                    Answer(DialogResult.OK, () => Raise(Get<TextBox>(form, "fileName"), "OnKeyPress", key)));
                Assert.True(key.Handled);
            }
        }
    }
}
