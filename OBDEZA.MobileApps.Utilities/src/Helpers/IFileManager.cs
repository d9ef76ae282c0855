/*
 * Contract that yields a string for a given file name.
 */
namespace OBDEZA.MobileApps.Utilities.Helpers
{
    public interface IFileManager
    {
        string StringForFile(string fileName);
    }
}
