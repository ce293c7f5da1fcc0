namespace FarsiLibrary.Win {
    /// <summary>
    /// Kinds of change reported for a tabstrip item
    /// </summary>
    public enum FATabStripItemChangeTypes {
        /// <summary>
        /// Item was added
        /// </summary>
        Added,
        /// <summary>
        /// Item was removed
        /// </summary>
        Removed,
        /// <summary>
        /// Item was changed
        /// </summary>
        Changed,
        /// <summary>
        /// Item was selected
        /// </summary>
        SelectionChanged
    }
}
