namespace OBDEZA.MobileApps.Utilities.Helpers
{
    /// <summary>
    /// Reads the app's bundled files through the platform's <see cref="IFileReader"/>.
    /// </summary>
    public class MHFileManager : IFileManager
    {
        private readonly IFileReader _fileReader;

        public MHFileManager(IFileReader fileReader)
        {
            _fileReader = fileReader;
        }

        public string StringForFile(string fileName)
        {
            return _fileReader.ReadFromFile(fileName);
        }
    }
}
