/*
 * Holds one shared constant: a relative folder path string beginning with a backslash.
 */
namespace CommonUtilities
{
    public class FileVariables
    {
        public const string FolderPath = @"\ASDIP Structural Software\ALNORIO Wood3";
    }
}
