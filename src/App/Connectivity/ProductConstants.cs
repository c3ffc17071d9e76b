/*
 * Holds compile-time string constants for the vendor and product names and for the executable file
 * names of the main program and its helper processes.
 */
namespace App.Connectivity
{
    public static class ProductConstants
    {
        public const string VendorName = "Dratedex";
        public const string ProductName = "WALTR";
        public const string ProductExecutable = "WALTR.exe";
        public const string CompatibilityManagerExecutable = "CompatibilityManager.exe";
        public const string AnimationServiceExecutable = "AnimationService.exe";
        public const string CrashReporterExecutable = "WALTRCrashReporter.exe";
    }
}
