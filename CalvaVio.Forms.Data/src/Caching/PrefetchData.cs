/*
 * Declares an internal PrefetchData class whose constructor does nothing.
 */
namespace CalvaVio.Forms.Data.Caching
{
    class PrefetchData
    {
        public PrefetchData()
        {

        }
    }
}
