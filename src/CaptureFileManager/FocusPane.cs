namespace CaptureFileManager
{
    // Which list, capture files or archive files, the rename acts on
    internal enum FocusPane
    {
        FetchCaptureFile,
        FileListBox
    }
}
