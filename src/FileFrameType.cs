namespace RalroZa
{
    /// <summary>
    /// What a FileFrame holds: a file on disk, a new unsaved file or a JNote built-in page.
    /// </summary>
    public enum FileFrameType
    {
        File,
        Newfile,
        Settings
    }
}
