/*
 * Lists featured golfer kinds; GolfPass is zero, so it is the default value.
 */
namespace BelveTec.Models.App
{
    public enum FeaturedGolferType
    {
        GolfPass = 0,
        PgaTourLive = 1,
        None = 2
    }

}
