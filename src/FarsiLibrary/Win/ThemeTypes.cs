namespace FarsiLibrary.Win {
    /// <summary>
    /// Tabs style
    /// </summary>
    public enum ThemeTypes {
        /// <summary>
        /// WindowsXP tabs style
        /// </summary>
        WindowsXP,
        /// <summary>
        /// Office 2000 tabs style
        /// </summary>
        Office2000,
        /// <summary>
        /// Office 2003 tabs style
        /// </summary>
        Office2003
    }
}
