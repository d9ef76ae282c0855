/*
 * Wraps System.IO file and folder calls for the app, and reads the cache and private files folders
 * from the Android application context on each access. Most members pass the path straight to
 * File, Directory or DriveInfo, so their exceptions reach the caller. DeleteDirectory and
 * GetFolderLength check for the folder first. DeleteFile and the three cache members join the name
 * they are given onto the files or cache folder; the other members take full paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.Components.Android
{
    /// <summary>
    /// The app's files on the device: the cache folder Android may clear, the private files
    /// folder, and their contents.
    /// </summary>
    public class FileSystem : IFileSystem
    {
        /// <summary>
        /// Read from the static application object on every use, so the instance holds no context
        /// of its own.
        /// </summary>
        private static global::Android.Content.Context Context => global::Android.App.Application.Context;

        public string CacheDirectory => Context.CacheDir.AbsolutePath;

        public string DocumentsDirectory => Context.FilesDir.AbsolutePath;

        public string TempDirectory => Path.GetTempPath();

        public void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public void DeleteDirectory(string path, bool recursive)
        {
            // A missing folder is ignored rather than raising an error. Directory.Delete still
            // throws on a folder that has contents when recursive is false.
            if (Directory.Exists(path))
            {
                Directory.Delete(path, recursive);
            }
        }

        public void Delete(string filePath) => File.Delete(filePath);

        public bool FileExists(string path) => File.Exists(path);

        public bool DirectoryExists(string path) => Directory.Exists(path);

        public List<string> GetSubDirectoriesInDirectory(string dirPath) => Directory.GetDirectories(dirPath).ToList();

        public List<string> GetFilesInDirectory(string path) => Directory.GetFiles(path).ToList();

        public DateTime GetFileLastWriteTime(string path) => File.GetLastWriteTime(path);

        /// <summary>
        /// Both disk figures come from the drive of the root of the files folder path, not from the
        /// drive of the cache or temp folder.
        /// </summary>
        public long GetAvailableDiskSpace() => new DriveInfo(Path.GetPathRoot(DocumentsDirectory)).AvailableFreeSpace;

        public long GetTotalDiskSpace() => new DriveInfo(Path.GetPathRoot(DocumentsDirectory)).TotalSize;

        public long GetFileLength(string fileName) => new FileInfo(fileName).Length;

        /// <summary>
        /// Sums every file in the folder and in all its subfolders. A missing folder gives 0, and
        /// so does a folder that holds only empty subfolders.
        /// </summary>
        public long GetFolderLength(string path)
            => Directory.Exists(path) ? Directory.GetFiles(path, "*", SearchOption.AllDirectories).Sum(GetFileLength) : 0;

        /// <summary>
        /// File.Create creates the destination or truncates it, so an existing file is overwritten.
        /// Both streams are closed whether the copy ends or fails.
        /// </summary>
        public async Task CopyFile(string sourcefileName, string destinationfileName)
        {
            using (var source = File.OpenRead(sourcefileName))
            using (var destination = File.Create(destinationfileName))
            {
                await source.CopyToAsync(destination).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Overwrites any existing file with exactly the given bytes; an empty array leaves an
        /// empty file.
        /// </summary>
        public async Task WriteToFile(string fileLocation, byte[] bytes)
        {
            using (var stream = File.Create(fileLocation))
            {
                await stream.WriteAsync(bytes, 0, bytes.Length).ConfigureAwait(false);
            }
        }

        public void WriteToFile(string fileLocation, string content) => File.WriteAllText(fileLocation, content);

        /// <summary>
        /// The name is taken inside the private files folder.
        /// </summary>
        public void DeleteFile(string filename) => File.Delete(Path.Combine(DocumentsDirectory, filename));

        public string[] GetDirectoryListingCaches() => Directory.GetFileSystemEntries(CacheDirectory);

        public Stream GetFileReadStreamCaches(string fileName) => File.OpenRead(Path.Combine(CacheDirectory, fileName));

        /// <summary>
        /// FileMode.Create replaces any existing cache file of that name. The caller owns the
        /// returned stream and must dispose it.
        /// </summary>
        public Stream GetFileWriteStreamCaches(string fileName) => File.Open(Path.Combine(CacheDirectory, fileName), FileMode.Create);
    }
}
