/*
 * Holds one static switch, which stays false until code assigns it.
 */
namespace ADMIN
{
    public static class SMTP
    {
        public static bool differentConfigsOnDiferentComps;
    }
}
