/*
 * Holds a version string as a dot-ended prefix plus a separate build number.
 */
namespace ObveTra
{
    static class Version
    {
        internal const string MajorMinor = "1.0.4.";
        internal const string BuildNumber = "7";
    }
}
