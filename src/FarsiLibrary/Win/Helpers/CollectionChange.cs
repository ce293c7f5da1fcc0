/*
 * Callback shape, returning nothing, that receives an int index and an object value.
 */
namespace FarsiLibrary.Win.Helpers {
    public delegate void CollectionChange( int index, object value );
}
