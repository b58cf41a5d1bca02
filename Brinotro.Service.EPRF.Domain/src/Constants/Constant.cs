/*
 * Holds a shared static offset value for this assembly; it is neither const nor readonly, so it
 * can be reassigned.
 */
namespace Brinotro.Service.EPRF.Domain.Constants
{
    static class Constant
    {
        internal static int TimezoneOffset = 8;
    }
}
