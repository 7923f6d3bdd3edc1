namespace ADMIN
{
    /// <summary>
    /// Button and caption texts set by Lang.LOAD. Inside namespace ADMIN this name hides
    /// System.Windows.Forms.MessageBox, so code there must write that one in full.
    /// </summary>
    public static class MessageBox
    {
        public static string[] MessageBoxesTextEN;
        public static string[] MessageBoxesTextPL;
    }
}
