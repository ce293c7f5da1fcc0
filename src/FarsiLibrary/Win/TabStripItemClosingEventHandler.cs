using FarsiLibrary.Win;

namespace FarsiLibrary.Win {
    /// <summary>
    /// Event's hanlder which handles closing of item and allows to cancel this operation
    /// </summary>
    public delegate void TabStripItemClosingHandler( TabStripItemClosingEventArgs e );
}
