using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Utilities.Interfaces
{
    /// <summary>
    /// file system.
    /// </summary>
    public interface IFileSystem
    {
        /// <summary>
        /// Creates a directory.
        /// </summary>
        /// <param name="path">Path.</param>
        void CreateDirectory(string path);

        /// <summary>
        /// Deletes a directory.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <param name="recursive">If set to <c>true</c> recursive.</param>
        void DeleteDirectory(string path, bool recursive);

        /// <summary>
        /// Deletes a file at given path.
        /// </summary>
        /// <param name="filePath">File path.</param>
        void Delete(string filePath);

        /// <summary>
        /// Determines whether this instance file exists.
        /// </summary>
        /// <returns><c>true</c> if this instance file exists the specified path; otherwise, <c>false</c>.</returns>
        /// <param name="path">the full path to the file.</param>
        bool FileExists(string path);

        /// <summary>
        /// Determines whether this instance directory exists
        /// </summary>
        /// <returns><c>true</c> if this instance directory exists the specified path; otherwise, <c>false</c>.</returns>
        /// <param name="path">the full path to the file.</param>
        bool DirectoryExists(string path);

        /// <summary>
        /// Get all the directories within a folder
        /// </summary>
        /// <returns>The directories in directory.</returns>
        /// <param name="dirPath">Dir path.</param>
        List<string> GetSubDirectoriesInDirectory(string dirPath);

        /// <summary>
        /// Get all the files within a folder
        /// </summary>
        /// <returns>The files in directory.</returns>
        /// <param name="path">Path.</param>
        List<string> GetFilesInDirectory(string path);

        /// <summary>
        /// Gets the directory where all cached files are stored.
        /// Data in this directory as subject to being cleared by the device
        /// </summary>
        /// <value>The cache directory.</value>
        string CacheDirectory { get; }

        /// <summary>
        /// Unlike CacheDirectory, nothing here says the device may clear it.
        /// </summary>
        string DocumentsDirectory { get; }

        string TempDirectory { get; }

        /// <summary>
        /// Gets the file last modification date.
        /// </summary>
        /// <returns>The atime.</returns>
        /// <param name="path">Path.</param>
        System.DateTime GetFileLastWriteTime(string path);

        /// <summary>
        /// Gets the available disk space in bytes.
        /// </summary>
        /// <returns>The available disk space.</returns>
        long GetAvailableDiskSpace();

        /// <summary>
        /// Gets the total disk space in bytes.
        /// </summary>
        /// <returns>The total disk space.</returns>
        long GetTotalDiskSpace();

        /// <summary>
        /// Gets the file length on disk in bytes.
        /// </summary>
        /// <returns>The file length.</returns>
        /// <param name="fileName">File name.</param>
        long GetFileLength(string fileName);

        /// <summary>
        /// Gets the diskSize of the folder including all subdirectories in bytes.
        /// </summary>
        /// <returns>The folder size.</returns>
        /// <param name="path">Path.</param>
        long GetFolderLength(string path);

        /// <summary>
        /// Copies a file from a source to a destination
        /// </summary>
        /// <returns>The file.</returns>
        /// <param name="sourcefileName">Sourcefile name.</param>
        /// <param name="destinationfileName">Destinationfile name.</param>
        Task CopyFile(string sourcefileName, string destinationfileName);

        /// <summary>
        /// The byte overload is asynchronous, while the string overload is synchronous.
        /// </summary>
        Task WriteToFile(string fileLocation, byte[] bytes);

        void WriteToFile(string fileLocation, string content);

        /// <summary>
        /// Deletes by file name, separately from Delete(filePath).
        /// </summary>
        void DeleteFile(string filename);

        /// <summary>
        /// Gets the directory lisitng contents within the cache directory.
        /// </summary>
        /// <returns>The directory listing caches.</returns>
        string[] GetDirectoryListingCaches();

        /// <summary>
        /// Gets a read stream to a file within the cache directory.
        /// </summary>
        /// <returns>The file read stream caches.</returns>
        /// <param name="fileName">File name.</param>
        System.IO.Stream GetFileReadStreamCaches(string fileName);

        /// <summary>
        /// Gets a write stream to a file within the cache directory. 
        /// File will be created if it does not exist. 
        /// DirectoryNotFoundException will be raised if the specified directory doesn't exist.
        /// </summary>
        /// <returns>The file write stream caches.</returns>
        /// <param name="fileName">File name.</param>
        System.IO.Stream GetFileWriteStreamCaches(string fileName);
    }
}
