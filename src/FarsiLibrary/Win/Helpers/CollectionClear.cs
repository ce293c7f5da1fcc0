/*
 * Callback shape for a clear notification: no parameters, no return value.
 */
namespace FarsiLibrary.Win.Helpers {
    public delegate void CollectionClear();
}
