/*
 * Four environment names, Dev, Mock, Stage and Prod, implicitly numbered zero to three.
 */
namespace CalvaVio.Forms.Data.DataServices
{
    public enum Environment
    {
        Dev,
        Mock,
        Stage,
        Prod
    }
}
