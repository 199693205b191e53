/*
 * Cache storage locations, with explicit values from zero to three.
 */
namespace CalvaVio.Forms.Data.Caching
{
    public enum Location
    {
        LocalMachine = 0,
        UserAccount = 1,
        Secure = 2,
        InMemory = 3
    }
}
