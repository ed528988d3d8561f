namespace CaptureFileManager
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    using Microsoft.Win32;
    using System.Configuration;

    // Partial class for Primary User Interface
    public partial class Form1 : Form
    {
        // Path or folder for Capture File
        public string strRegPathForCaptureFile;

        // Path or folder for Capture File Backup/Archive
        public string strPathForCaptureFileBackup;

        // Base folder read from the XML settings file, used for the backup/archive folder
        private string strPathValue;
        
        // Delete item of the list context menu
        private System.Windows.Forms.ToolStripItem deleteMenuItem;

        // Flag to identify which list from CF and Archive is active
        private FocusPane enFlagForBoxToBeActive;

        // Instance of ContextMenuStrip control
        private System.Windows.Forms.ContextMenuStrip listContextMenu;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox fetchCaptureFileListBox;
        private System.Windows.Forms.ListBox fileListBox;
        private System.Windows.Forms.Button archivebtn;
        private System.Windows.Forms.Button restorebtn;
        private System.Windows.Forms.Button Deletebutton;
        private System.Windows.Forms.Button rename;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearchFile;
        private System.Windows.Forms.TextBox fileName;
        private System.Windows.Forms.Label lblSpecialCharacter;
        private System.Windows.Forms.GroupBox lCapture_files;
        private System.Windows.Forms.GroupBox lArchive_files;
        private Button reinitialisebtn;
        private Label lblCaptureFileNote;
        public Form1()
        {
            // If the XML is never read, this stays empty, and LoadListBoxFromFilePath then leaves
            // the capture list empty.
            strRegPathForCaptureFile = string.Empty;

            // Context menu shared by the list boxes
            listContextMenu = new ContextMenuStrip();

            // Function to intialize all components presented in User Interface (UI)
            InitializeComponent();

            // Must run before CreateCaptureFileBackupFolder, because that method builds the
            // archive path from strPathValue set here.
            readingXMLfile();

            // Function which confirms folder is present for backup/archive
            strPathForCaptureFileBackup = CreateCaptureFileBackupFolder();
            // InitializeComponent must have run first, because fileListBox is created there.
            deleteMenuItem = listContextMenu.Items.Add(Properties.Resources.strMsgDelete);
            // To enable right click functionality over Archive list
            fileListBox.ContextMenuStrip = listContextMenu;
        }

        #region Event handlers

        private void fetchCaptureFileListBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Deletebutton.Visible = false;
            fileName.Enabled = true;
            lblSpecialCharacter.Visible = false;
            // The flag is set before the empty-selection check, so the capture list counts as
            // active even when nothing is selected.
            enFlagForBoxToBeActive = FocusPane.FetchCaptureFile;

            // To avoid -1 index out-of-range exception
            if (fetchCaptureFileListBox.SelectedItems.Count <= 0) return;

            // To copy selected capture file item to text box control
            fileName.Text = fetchCaptureFileListBox.SelectedItem.ToString();
        }

        private void fileListBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            enFlagForBoxToBeActive = FocusPane.FileListBox;

            // To avoid -1 index out-of-range exception
            if (fileListBox.SelectedItems.Count <= 0) return;
            Deletebutton.Visible = true;

            // To copy selected backup/archive file item to text box control
            fileName.Text = fileListBox.SelectedItem.ToString();
        }

        /// <summary>
        /// Moves the selected capture files into the archive folder when archivebtn is clicked.
        /// </summary>
        private void archivebtn_Click(object sender, EventArgs e)
        {
            if (fetchCaptureFileListBox.SelectedItems.Count > 0)
            {
                // Move the selected files from the capture folder to the archive folder
                string strSrcFlag = SingleMultipleFileMove(strRegPathForCaptureFile, strPathForCaptureFileBackup, fetchCaptureFileListBox);
                // The helper returns "0" when the user cancels an overwrite and "1" when a source
                // file was missing or could not be moved, in which case both lists are reloaded
                // from disk. It returns "2" when every selected item was processed, and only then
                // are the list items moved. Any other value leaves the UI untouched.
                if (strSrcFlag != "0")
                {
                    if (strSrcFlag != "1")
                    {
                        if (strSrcFlag != "2")
                            return;
                    }
                    else
                    {
                        // A missing or unmoved source file was reported. The lists are rebuilt
                        // from disk instead of moving the entries.
                        ReInitialiseComponent();
                        return;
                    }

                    // Move selected CF list item to Archive list
                    MoveListItem(fetchCaptureFileListBox, fileListBox);
                }
                fileName.Clear();
                Deletebutton.Visible = false;
            }
            else
            {
                fileName.Clear();
                MessageBox.Show(Properties.Resources.strMsgSelectFilefromCaptirefile, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Moves the selected archive files back into the capture folder when restorebtn is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void restorebtn_Click(object sender, EventArgs e)
        {
            if (fileListBox.SelectedItems.Count > 0)
            {
                // Move the selected files from the archive folder to the capture folder
                string strDestFlag = SingleMultipleFileMove(strPathForCaptureFileBackup, strRegPathForCaptureFile, fileListBox);

                if (strDestFlag != "0")
                {
                    if (strDestFlag != "1")
                    {
                        if (strDestFlag != "2")
                            return;
                    }
                    else
                    {
                        // A missing or unmoved source file was reported. Both lists are reloaded
                        // from disk rather than patched.
                        ReInitialiseComponent();
                        return;
                    }

                    // Move selected Archive list item to CF list
                    MoveListItem(fileListBox, fetchCaptureFileListBox);
                }

                fileName.Clear();
                Deletebutton.Visible = false;
            }
            else
            {
                fileName.Clear();
                MessageBox.Show(Properties.Resources.strMsgSelectFilefromArchive, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void deletebutton_Click_1(object sender, EventArgs e)
        {
            deletemultiple();
        }

        /// <summary>
        /// Method to delete list item from archive list box
        /// </summary>
        private void deletemultiple()
        {
            // Check what value for ListBox
            if (fileListBox.SelectedItems.Count > 0)
            {
                // Get all selected items from fileListBox to a string[] array
                string[] strSelect = new string[fileListBox.SelectedItems.Count];
                fileListBox.SelectedItems.CopyTo(strSelect, 0);

                // Initialize string to create message pop-up
                string strMsgDelete = null;
                // Builds one line per file name for the confirmation text, for example
                // "a.cap\nb.cap\n".
                for (int i = 0; i < fileListBox.SelectedItems.Count; i++)
                {
                    strMsgDelete += strSelect[i];
                    strMsgDelete += "\n";
                }

                // Message pop-up shown on UI layer
                if (MessageBox.Show(Properties.Resources.strMsgDeleteFollowingFiles + strMsgDelete, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Get path to archive folder
                    string strPath = strPathForCaptureFileBackup;
                    // An exception on one file is shown and the loop continues. A missing file
                    // stops the loop and reloads both lists, so files after it are not deleted.
                    foreach (string strSelectMulti in strSelect)
                    {
                        // Concatenates destination path and selected item name
                        try
                        {
                            string strMultiFile = Path.Combine(strPath, strSelectMulti);

                            // If selected item does not exists shows file not present message
                            if (!File.Exists(strMultiFile))
                            {
                                MessageBox.Show(Properties.Resources.strMsgFile + strSelectMulti + Properties.Resources.strMsgFileNotPresent + strPath,
                                    Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                                // Function which reInitialise components
                                ReInitialiseComponent();
                                return;
                            }

                            // To delete selected Archive file
                            File.Delete(strMultiFile);
                        }
                        catch (Exception errorMsg)
                        {
                            MessageBox.Show(errorMsg.Message + Properties.Resources.strMsgRelaunchUtility, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            // The file was not deleted, so its entry is deselected and stays in the list.
                            fileListBox.SetSelected(fileListBox.Items.IndexOf(strSelectMulti), false);
                        }
                    }

                    // Remove selected Archive list items from ListBox
                    DeleteSelectedListItemsOnBox(fileListBox);
                    fileName.Clear();
                    Deletebutton.Visible = false;
                }
            }
            else
            {
                // To show select item message
                MessageBox.Show(Properties.Resources.strMsgSelectForDelete, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Method fills the capture file and archive lists when the window loads.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Function which add all capture file and source files to their respective ListBoxes
            fetchCaptureFileListBox.SelectedIndex = -1;
            // The lists are filled before base.OnLoad, so the Load handler,
            // Form1_Load, runs after both lists are populated.
            lblCaptureFileNote.Text = Properties.Resources.strMsgNoteonCaptureFileConnectionfromDesignatedFolder;
            LoadListBoxFromFilePath(fetchCaptureFileListBox, strRegPathForCaptureFile);
            LoadListBoxFromFilePath(fileListBox, strPathForCaptureFileBackup);

            // Raises the Load event, which appends the version to the title and attaches the
            // delete menu handler.
            base.OnLoad(e);
        }

        /// <summary>
        /// Method creating folder in destination folder where location was not found.
        /// </summary>
        /// <returns></returns>
        private string CreateCaptureFileBackupFolder()
        {
            // Combines destination path and folder name
            string strDestDir = strPathValue + Properties.Resources.strMsgArchive;

            // Create backup folder for capture file if it doesn't exists
            if (!Directory.Exists(strPathValue + Properties.Resources.strMsgArchive))
            {
                // CreateDirectory creates any missing parent folders as well.
                Directory.CreateDirectory(strPathValue + Properties.Resources.strMsgArchive);
            }

            // Return path where folder created or already present
            return strDestDir;
        }

        /// <summary>
        /// To load all file in Capture File folder, inside listviewbox.
        /// </summary>
        /// <param name="fileListBoxName"></param>
        /// <param name="strFolderPath"></param>
        private void LoadListBoxFromFilePath(ListBox fileListBoxName, string strFolderPath)
        {
            // Windows matches "*.cap" without regard to case, so .CAP files are listed too. Only
            // names are stored, without their folder. A folder that is missing or not named leaves
            // the list empty.
            if (!Directory.Exists(strFolderPath)) return;
            DirectoryInfo dir = new DirectoryInfo(strFolderPath);
            foreach (FileInfo NextFile in dir.GetFiles("*.cap"))
            {
                fileListBoxName.Items.Add(NextFile.Name);
            }
        }

        /// <summary>
        /// To remove selected items from listbox.
        /// </summary>
        /// <param name="fileListBox"></param>
        private void DeleteSelectedListItemsOnBox(ListBox fileListBox)
        {
            //Remove selected items
            // Removes a copy of the selection, because removing an item may drop the rest of the
            // selection (Mono clears it), and a foreach over SelectedItems would throw once the
            // collection changed.
            object[] selectedItems = new object[fileListBox.SelectedItems.Count];
            fileListBox.SelectedItems.CopyTo(selectedItems, 0);
            foreach (object selectedItem in selectedItems)
            {
                fileListBox.Items.Remove(selectedItem);
            }
        }

        /// <summary>
        /// Method to reIntialise listbox and clears textbox
        /// </summary>
        private void ReInitialiseComponent()
        {
            // To clear items selected in ListBox
            fetchCaptureFileListBox.Items.Clear();
            // Both lists are fully rebuilt from disk, which drops any selection, search result or
            // stale entry.
            fileListBox.Items.Clear();

            LoadListBoxFromFilePath(fetchCaptureFileListBox, strRegPathForCaptureFile);
            LoadListBoxFromFilePath(fileListBox, strPathForCaptureFileBackup);

            fileName.Clear();
            Deletebutton.Visible = false;
        }

        /// <summary>
        /// To move capture file list item to backup file.
        /// </summary>
        /// <param name="SrcListBox"></param>
        /// <param name="DestListbox"></param>
        private void MoveListItem(ListBox SrcListBox, ListBox DestListbox)
        {
            // Items are added before they are removed, because removing an item also drops it from
            // SelectedItems. The Contains check avoids a duplicate entry when an existing file was
            // overwritten.
            foreach (object listItem in SrcListBox.SelectedItems)
            {
                if (!DestListbox.Items.Contains(listItem))
                {
                    DestListbox.Items.Add(listItem);
                }
            }

            // To clear source listbox items and move it to destination listbox
            DeleteSelectedListItemsOnBox(SrcListBox);
        }

        /// <summary>
        /// Moves the selected files from the source folder to the destination folder.
        /// </summary>
        private string SingleMultipleFileMove(string strSrcPath, string strDestPath, ListBox fileListBoxName)
        {
            foreach (string stritem in fileListBoxName.SelectedItems)
            {
                try
                {
                    string strDestFile = Path.Combine(strDestPath, stritem);
                    string strSrcFile = Path.Combine(strSrcPath, stritem);

                    // Check if selected file is present in source folder
                    if (File.Exists(strSrcFile) == true)
                    {
                        // Check if selected file is present in destination folder
                        if (File.Exists(strDestFile) == true)
                        {
                            // On OK the existing destination file is deleted first, because
                            // File.Move throws when the target already exists.
                            if (System.Windows.Forms.MessageBox.Show(Properties.Resources.strMsgFile + stritem + Properties.Resources.strMsgFilePresent,
                                Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                            {   // To move the selected file over the one in the destination folder
                                File.Delete(strDestFile);
                                File.Move(strSrcFile, strDestFile);
                            }
                            else
                            {
                                /* On pressing cancel button, no further file is moved and both lists are
                                rebuilt from disk, so files moved before the cancel show in their new folder */
                                ReInitialiseComponent();
                                return "0";
                            }
                        }
                        else
                        {
                            File.Move(strSrcFile, strDestFile);
                        }
                    }
                    else
                    {
                        // Source file not found message
                        MessageBox.Show(Properties.Resources.strMsgFileNotFound + strSrcFile, Properties.Resources.strMsgCaptureFileManager,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The caller rebuilds both lists from disk after this, so the stale entry
                        // disappears.
                        fileListBoxName.Refresh();
                        return "1";
                    }
                }
                catch (Exception errorMsg)
                {
                    // The file was not moved: the error is shown and "1" makes the caller rebuild
                    // both lists from disk.
                    MessageBox.Show(errorMsg.Message + Properties.Resources.strMsgRelaunchUtility, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return "1";
                }
            }

            // Every selected file was moved
            return "2";
        }

        /// <summary>
        /// To read registry key from windows registry
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        private string READRegValueForPath(string Key)
        {
            // Each OpenSubKey step returns null when a key is missing, so the next call throws
            // NullReferenceException. The empty catch then leaves OurSubKey null and the method
            // returns null.
            RegistryKey OurKey = Registry.LocalMachine;
            RegistryKey OurSubKey = null;

            try
            {
                OurSubKey = OurKey.OpenSubKey(Properties.Resources.strMsgPath);
                OurSubKey = OurSubKey.OpenSubKey(Properties.Resources.strMsgKeyValue);
                OurSubKey = OurSubKey.OpenSubKey(Properties.Resources.strMsgKeyValue);
                OurSubKey = OurSubKey.OpenSubKey(Properties.Resources.strMsgKeyValue);
            }
            catch (Exception)
            {
            }

            if (OurSubKey != null)
            {
                // A value that is present but not a string makes this cast throw
                // InvalidCastException.
                return (string)OurSubKey.GetValue(Key);
            }

            return null;
        }

        /// <summary>
        /// Reads window registry key value created for capture file folder
        /// </summary>
        private void readingXMLfile()
        {
            // Reads the value named by strMsgPath under the HKLM key chain. Null means the key or
            // value is absent, and then both paths keep their earlier values.
            string strPathregfile = READRegValueForPath(Properties.Resources.strMsgPath);

            if (strPathregfile != null)
            {
                // Read Capture File folder from the key in Registry and read other information from XML file
                strPathregfile = strPathregfile + Properties.Resources.strMsgDirPath;

                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(strPathregfile);
                    XmlNodeList nodelist = doc.SelectNodes("properties/text");
                    // Only the first properties/text node is used. Its strMsgValue attribute is
                    // the base for the archive folder and its strMsgPath attribute is the capture
                    // folder.
                    strPathValue = nodelist[0].Attributes[Properties.Resources.strMsgValue].Value;
                    strRegPathForCaptureFile = nodelist[0].Attributes[Properties.Resources.strMsgPath].Value;
                }
                catch (Exception ex)
                {
                    // A missing or malformed file, or one lacking the node or an attribute, is
                    // shown here, and a path not yet read keeps its earlier value.
                    MessageBox.Show(ex.ToString(), Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Appends the utility version to the window title and attaches the delete menu handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Wired to the form's Load event, which fires once, so the title gets the version and
            // DeleteItem is subscribed only once.
            this.Text += Properties.Resources.strEmptyString + ConfigurationManager.AppSettings[Properties.Resources.strMsgFileManagerUtilityVersion];
            // This is the only place the menu item gets its Click handler, so deleting through the
            // context menu works only after the form has loaded.
            deleteMenuItem.Click += DeleteItem;
        }

        /*To rename selected list item and its file to the new name*/

        private void rename_Click(object sender, EventArgs e)
        {
            // The flag is set by the click, mouse-down and selection handlers. Any value other
            // than FetchCaptureFile renames in the archive folder.
            if (enFlagForBoxToBeActive == FocusPane.FetchCaptureFile)
            {
                RenameCaptureFile(strRegPathForCaptureFile, fetchCaptureFileListBox);
            }
            else
            {
                RenameCaptureFile(strPathForCaptureFileBackup, fileListBox);
            }
        }

        /* To perform search for a list in listbox	*/

        private void search()
        {
            // Clears the earlier search hits first, so only items matching the current text stay
            // selected.
            fetchCaptureFileListBox.SelectedItems.Clear();
            fileListBox.SelectedItems.Clear();

            // To check textbox entered is not NULL
            if (txtSearch.Text.Length > 0)
            {
                //To select list items containing user input string even if it is part of the list item name
                for (int i = fetchCaptureFileListBox.Items.Count - 1; i >= 0; i--)
                {
                    // Case-insensitive substring match. For example, "err" selects both
                    // "Error1.cap" and "my_err.cap".
                    if (fetchCaptureFileListBox.Items[i].ToString().ToLower().Contains(txtSearch.Text.ToLower()))
                        fetchCaptureFileListBox.SetSelected(i, true);
                }

                for (int i = fileListBox.Items.Count - 1; i >= 0; i--)
                {
                    if (fileListBox.Items[i].ToString().ToLower().Contains(txtSearch.Text.ToLower()))
                        fileListBox.SetSelected(i, true);
                }
            }
            else
            {
                // With an empty search box, both selections are already cleared above, so the
                // rename box is emptied as well.
                fileName.Text = "";
            }
        }

        private void RenameCaptureFile(string strSourcePath, ListBox fileListBoxName)
        {
            // Check if only single list item is selected
            if (fileListBoxName.SelectedItems.Count == 1)
            {
                string strChangedFileName = fileName.Text;
                // Rejects a name that is only the extension or empty. Only the exact endings .cap
                // and .CAP pass the next check, so ".Cap" goes to the extension message.
                if ((strChangedFileName == ".cap") || (strChangedFileName == ".CAP") || (strChangedFileName == ""))
                {
                    MessageBox.Show(Properties.Resources.strMsgTypeFileName, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if ((fileName.Text.EndsWith(".cap")) || (fileName.Text.EndsWith(".CAP")))      // Both upper case and lower case extensions checked
                {
                    foreach (string strFileName in fileListBoxName.SelectedItems)
                    {
                        // If file is not present
                        if (File.Exists(Path.Combine(strSourcePath, strFileName)) == false)
                        {
                            MessageBox.Show(Properties.Resources.strMsgFile + strFileName + Properties.Resources.strMsgFileNotPresent + strSourcePath,
                                Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ReInitialiseComponent();
                            return;
                        }

                        // to extract index position of duplicate comparison nullified value if duplicate name is entered
                        int nDupIndex = fileListBoxName.FindString(strChangedFileName);
                        // A file of that name that is on disk but not yet listed is refused too, as
                        // File.Create below would empty it.
                        if (nDupIndex != -1 || File.Exists(Path.Combine(strSourcePath, strChangedFileName)))
                        {
                            MessageBox.Show(Properties.Resources.strMsgSameFileName + strChangedFileName + Properties.Resources.strMsgRenameFile, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            fileName.Text = strFileName;
                            return;
                        }

                        DialogResult renameResult = MessageBox.Show(Properties.Resources.strMsgRenameNOTE + strFileName +
                            Properties.Resources.strMsgRenameToInformation + strChangedFileName + Properties.Resources.strMsgRenameToInformation3, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (renameResult == System.Windows.Forms.DialogResult.No)
                        {
                            fileName.Text = strFileName;
                            return;
                        }

                        // Concatenates destination path and old file with new file name
                        string strDestFile = Path.Combine(strSourcePath, strChangedFileName);
                        string strSrcFile = Path.Combine(strSourcePath, strFileName);
                        // Creates an empty file at the new name and disposes the handle, so the
                        // later copy can overwrite it.
                        using (File.Create(strDestFile))
                        {
                        }

                        if (strDestFile == strSrcFile)
                        {
                            return;
                        }

                        // Overwrite is true because the destination was just created above.
                        File.Copy(strSrcFile, strDestFile, true);

                        // Delete Old file
                        File.Delete(strSrcFile);
                    }
                    // The entry is removed and reinserted at the same index, so the renamed file
                    // keeps its place in the list.
                    int nIndex = fileListBoxName.SelectedIndex;
                    fileListBoxName.Items.RemoveAt(nIndex);
                    // Insert and rename selected item
                    fileListBoxName.Items.Insert(nIndex, strChangedFileName);
                    fileName.Clear();
                    Deletebutton.Visible = false;
                }
                else
                {
                    MessageBox.Show(Properties.Resources.strMsgExtensionShouldCAP, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                if (fileListBoxName.SelectedItems.Count == 0)
                {
                    MessageBox.Show(Properties.Resources.strMsgSelectFileToRename, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Properties.Resources.strMsgSelectSingleFileToRename, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
        }

        /// <summary>
        /// Method handles text on text changed event in UI layer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fileName_TextChanged_1(object sender, EventArgs e)
        {
            // Also wired to the Validated event in the designer, so leaving the box re-enables
            // Rename.
            rename.Enabled = true;
        }

        /// <summary>
        /// Method handles text changed event of the search box and runs the search.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            search();
        }

        private void fileName_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Function to check selected list item and print emptybox error
            if (fetchCaptureFileListBox.SelectedItems.Count > 0 || fileListBox.SelectedItems.Count > 0)
            {
                // Special characters that may be typed besides letters and digits
                char[] allowedSpecialChars = new char[] { '~', '!', '@', '#', '$', '%', '^', '&', '(', ')', '+', '-', '}', '{', ']', '[', '_', ',', '=', '\'', '\b', '.', ' ', '`' };
                lblSpecialCharacter.Visible = false;

                // Letters, digits and Enter are always let through. Enter is handled by
                // fileName_KeyDown to start a rename.
                if (!char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar) && e.KeyChar != '\r')
                {
                    int it;
                    int nMismatchCount = 0;
                    // The list holds the characters that are let through. nMismatchCount reaches the
                    // array length, 24, only when the key matches none of them. For example, '*'
                    // gives 24 and is blocked, while '-' gives 23 - 1 = 22 and is typed.
                    for (it = 0; it < allowedSpecialChars.Length; it++)
                    {
                        if (e.KeyChar != allowedSpecialChars[it])
                        {
                            nMismatchCount++;
                        }
                        else
                        {
                            nMismatchCount--;
                        }
                    }

                    if (nMismatchCount == allowedSpecialChars.Length)
                    {
                        e.Handled = true;
                        // To print key enter/invalid input (special character)
                        lblSpecialCharacter.Text = Properties.Resources.strMsgSpecialCharacter + Properties.Resources.strEmptyString + e.KeyChar + Properties.Resources.strEmptyString + Properties.Resources.strMsgSpecialCharacterNotAllowed;
                        lblSpecialCharacter.Visible = true;
                    }
                }
            }
            else
            {
                // Typing in the rename box is refused until an item is selected in either list.
                MessageBox.Show(Properties.Resources.strMsgSelectFileForRename, Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Handled = true;
            }
        }

        private void fileListBox_Click_1(object sender, EventArgs e)
        {
            // Clearing the other list keeps only one pane selected, so rename and delete act on a
            // single folder.
            fetchCaptureFileListBox.ClearSelected();
            if (fileListBox.SelectedItems.Count > 0)
            {
                fileName.Text = fileListBox.SelectedItem.ToString();
                enFlagForBoxToBeActive = FocusPane.FileListBox;
                Deletebutton.Visible = true;
                deleteMenuItem.Visible = true;
            }
            else
            {
                deleteMenuItem.Visible = false;
            }
        }

        private void fetchCaptureFileListBox_Click_1(object sender, EventArgs e)
        {
            // Clearing the archive selection keeps rename and move working only on the capture
            // folder.
            fileListBox.ClearSelected();
            if (fetchCaptureFileListBox.SelectedItems.Count > 0)
            {
                fileName.Text = fetchCaptureFileListBox.SelectedItem.ToString();
                enFlagForBoxToBeActive = FocusPane.FetchCaptureFile;
            }
            else
            {
                deleteMenuItem.Visible = false;
            }
        }

        private void fileListBox_MouseDown_1(object sender, MouseEventArgs e)
        {
            Deletebutton.Visible = true;
            // A right click first selects the item under the pointer, so the context menu acts on
            // that item. IndexFromPoint returns -1 on empty space, and setting SelectedIndex to -1
            // clears the selection.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                fileListBox.ClearSelected();
                int index = fileListBox.IndexFromPoint(e.Location);
                fileListBox.SelectedIndex = index;
            }

            fetchCaptureFileListBox.ClearSelected();
            if (fileListBox.SelectedItems.Count > 0)
            {
                fileName.Text = fileListBox.SelectedItem.ToString();
                fileListBox.ContextMenuStrip = listContextMenu;
                deleteMenuItem.Enabled = true;
                deleteMenuItem.Visible = true;

            }
            else
            {
                deleteMenuItem.Visible = false;
                fileName.Clear();
                Deletebutton.Visible = false;
            }
        }

        private void DeleteItem(object sender, EventArgs e)
        {
            deletemultiple();
        }

        private void fetchCaptureFileListBox_MouseDown_1(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                fetchCaptureFileListBox.ClearSelected();
                int index = fetchCaptureFileListBox.IndexFromPoint(e.Location);
                fetchCaptureFileListBox.SelectedIndex = index;
            }

            fileListBox.ClearSelected();
            if (fetchCaptureFileListBox.SelectedItems.Count > 0)
            {
                fileName.Text = fetchCaptureFileListBox.SelectedItem.ToString();
                // The shared context menu is also attached to the capture list here, but its
                // delete item is disabled below.
                fetchCaptureFileListBox.ContextMenuStrip = listContextMenu;
                deleteMenuItem.Visible = true;
            }
            else
            {
                deleteMenuItem.Visible = false;
                fileName.Clear();
                Deletebutton.Visible = false;
            }
            // The delete menu item is always disabled after a click on the capture list, so files
            // can be deleted only from the archive list.
            deleteMenuItem.Enabled = false;
        }

        /// <summary>
        /// Function handling refresh button to reload both file lists.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reinitialisebtn_Click(object sender, EventArgs e)
        {
            ReInitialiseComponent();
        }

        
        /// <summary>
        /// To select all Listbox items after Ctrl+A key pressed in capture file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fetchCaptureFileListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.A)
            {
                // In MultiSimple mode each assignment to SelectedIndex adds to the selection
                // instead of replacing it. The mode is set back to MultiExtended afterwards to
                // restore shift and ctrl selection.
                fetchCaptureFileListBox.SelectionMode = SelectionMode.MultiSimple;
                for (int i = 0; i < fetchCaptureFileListBox.Items.Count; i++)
                {
                    fetchCaptureFileListBox.SelectedIndex = i;
                }

                fetchCaptureFileListBox.SelectionMode = SelectionMode.MultiExtended;
            }
        }
        /*
         Ctrl+A is for to select all items in the list box item
         */

        private void fileListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.A)
            {
                // MultiSimple makes each SelectedIndex assignment add to the selection.
                // MultiExtended is restored once every item is selected.
                fileListBox.SelectionMode = SelectionMode.MultiSimple;
                for (int i = 0; i < fileListBox.Items.Count; i++)
                {
                    fileListBox.SelectedIndex = i;
                }

                fileListBox.SelectionMode = SelectionMode.MultiExtended;
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                search();
            }
        }

        private void fileName_KeyDown(object sender, KeyEventArgs e)
        {
            // To check Enter key is pressed, if true rename function calls

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Same dispatch as the Rename button. The active-pane flag picks the folder and
                // the list.
                if (enFlagForBoxToBeActive == FocusPane.FetchCaptureFile)
                {
                    //call rename for the selected capture file item
                    RenameCaptureFile(strRegPathForCaptureFile, fetchCaptureFileListBox);
                }
                else
                {
                    RenameCaptureFile(strPathForCaptureFileBackup, fileListBox);
                }
            }
        }
        #endregion
    }
}
