namespace DormeNia.ProgressBar
{
    /// <summary>
    /// The progress display that the add-ins in one domain share.
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// Whether the progress display offers its cancel button; it does until it is hidden.
        /// </summary>
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            CancelButtonVisible = false;
        }
    }
}
