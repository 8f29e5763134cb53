/*
 * Provides IsAcademicVersion as a static read-only flag that only this class can assign.
 */
namespace CommonUtilities
{
    public class GlobalVariables
    {
        public static bool IsAcademicVersion { get; }
    }
}
