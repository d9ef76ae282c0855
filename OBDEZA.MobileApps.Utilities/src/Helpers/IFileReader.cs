/*
 * Contract that reads the file at a path and returns a string.
 */
namespace OBDEZA.MobileApps.Utilities.Helpers
{
    public interface IFileReader
    {
        string ReadFromFile(string filePath);
    }
}
