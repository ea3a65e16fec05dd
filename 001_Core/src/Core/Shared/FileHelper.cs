using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Java.Util;

namespace Core.Shared
{
    public class FileHelper
    {
        const string TAG = "FileHelper";
        /// <summary>
        /// Created lazily in the getter below. That check is not atomic, so two threads on first
        /// use could each get a different lock object.
        /// </summary>
        private static object _loadFileLock = null;
        private static object LoadFileLock
        {
            get
            {
                if (_loadFileLock == null)
                {
                    _loadFileLock = new object();
                }
                return _loadFileLock;
            }
            set { _loadFileLock = value; }
        }
        

        /// <summary>
        /// Reads the file to byte[], either synchronously or asynchronously.
        /// </summary>
        /// <param name="filename">Filename.</param>
        /// <param name="useAsync">flag to use asynchronous way</param>
        public static byte[] ReadFileToBytesAsync(string filename, bool useAsync)
        {
            byte[] retVal = null;
            try
            {
                // A StreamReader is used only for its BaseStream; the bytes are copied raw and
                // never decoded as text. Only a missing file is caught and turns into null; other
                // IO errors still reach the caller.
                using (StreamReader reader = new StreamReader(filename))
                {
                    retVal = ReadFileToByteByStreamReader(reader, useAsync);                    
                }
            }
            catch (FileNotFoundException e)
            {
                Logger.Error(TAG, "ReadFileToBytesAsync: could not load image! " + e.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Loads file to byte[] either synchronous or asynchronous
        /// </summary>
        /// <returns>byte[] from the filereader/stream</returns>
        /// <param name="reader">StreamReader reader</param>
        /// <param name="useAsync">flag to use asynchronous way</param>
        private static byte[] ReadFileToByteByStreamReader(StreamReader reader, bool useAsync)
        {
            byte[] retVal;
            if (useAsync)
            {
                // Blocks the calling thread until the async copy finishes, so both branches hand
                // back the same complete byte array. Calling this from a thread with a
                // synchronization context can deadlock, because the awaited continuation needs
                // that thread.
                retVal = ReadFileToByteByStreamReaderAsync(reader).Result;
            }
            else  // synchronous upload
            {
            	using (System.IO.MemoryStream ms = new System.IO.MemoryStream ()) {
					// Copies from the stream's current position to its end, so a fresh reader
					// yields the whole file.
					reader.BaseStream.CopyTo (ms);
            		retVal = ms.ToArray();
			    }
            }
            return retVal;
        }

        /// <summary>
        /// The MemoryStream is disposed only after ToArray has taken a copy, so the returned array
        /// stays valid.
        /// </summary>
        private async static Task<byte[]> ReadFileToByteByStreamReaderAsync(StreamReader reader)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream ()) {
                await reader.BaseStream.CopyToAsync (ms);
                return ms.ToArray();
    		}

        }
    	
        /// <summary>
        /// Load a single file, given its position, starting at imageFileLargePath. We use our metadata lookup table to get the metadata.
        /// The synchronous read is synchronized to avoid racing conditions.
        /// </summary>
        /// <returns>The <see cref="T:System.Byte"/>.</returns>
        /// <param name="largeImageFilename">Image file large filename.</param>
        /// <param name="imageId">Image identifier.</param>
        /// <param name="useAsync">flag to use async methods.</param>
        public static byte[] ReadArasaacImageByIdAsync(
            string largeImageFilename,
            int imageId, 
            bool useAsync)
        {
            // --- get information to get the data to load from our metadata area
            FilePositionLength metadata = DataStorage.DataAccess.GetImageFileinfo(imageId);
            // Stays null when the image id has no stored position, and also when the async task is
            // null.
            byte[] retVal = null;
            if (metadata != null)
            {
                Logger.Debug(TAG, "ReadArasaacImageByIdAsync: " + "imageId = " + imageId + ", position = " + metadata.FilePosition + ", fileLength = " + metadata.FileLength);
                // --- do the loading
                FileStream fileStream = new FileStream(largeImageFilename, FileMode.Open, FileAccess.Read);
                if (useAsync)
                {
                    Task<byte[]> task = ReadPartialFileAsync(
                        fileStream,
                        metadata.FilePosition,
                        metadata.FileLength);
                    if (task != null)
                    {
                        // Result waits for the read, so the stream is still open when Close runs
                        // below.
                        retVal = task.Result;
                    }
                }
                else
                {
                    retVal = ReadPartialFile(
                        fileStream,
                        metadata.FilePosition,
                        metadata.FileLength);
                }
                // Close is skipped if a read throws, leaving the handle open until finalization.
                fileStream.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Unlike the sync version, this seek and read take no lock, so a stream shared between
        /// callers can have its position moved between the two steps.
        /// </summary>
        public static async Task<byte[]> ReadPartialFileAsync(Stream stream, int position, int length)
        {
            byte[] retVal;
            retVal = new byte[length];
            stream.Position = position;
            // The single ReadAsync call may return fewer bytes than length, and the return value
            // is ignored, so the tail can stay zero. Example: position 1000, length 500 reads
            // bytes 1000 to 1499 of the packed file.
            await stream.ReadAsync(retVal, 0, length);
            return retVal;
        }
        /// <summary>
        /// Helper method: read given amount of byte from the stream starting from a given position.
        /// This method is synchronized to avoid racing conditions during asynchronous loading.
        /// </summary>
        /// <returns>The read image.</returns>
        /// <param name="stream">stream to load.</param>
        /// <param name="position">position to seek.</param>
        /// <param name="length">amount of byte to read.</param>
        private static byte[] ReadPartialFile(Stream stream, int position, int length)
        {
            byte[] retVal;
            retVal = new byte[length];
            // The seek and read must stay together under the lock; otherwise another thread could
            // move Position between them.
            lock (FileHelper.LoadFileLock)
            {
                stream.Position = position;
                // As with the async read, a short read leaves the rest of the buffer zeroed.
                stream.Read(retVal, 0, length);
            }
            return retVal;
        }

        /// <summary>
        /// Checking if the file exists.
        /// </summary>
        /// <returns><c>true</c>, if the file exists, <c>false</c> otherwise.</returns>
        /// <param name="path">Path.</param>
        public static bool DoesFileExists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Deletes file from the given absolute path
        /// </summary>
        /// <param name="path">absolute file path to delete.</param>
        public static void DeleteFile(string path)
        {
            Logger.Debug(TAG, "DeleteFile(): path = " + path);
            File.Delete(path);
        }

        /// <summary>
        /// Checks if folder exists. If not: create it.
        /// </summary>
        /// <param name="path">absolute path to folder.</param>
        public static void CheckCreateFolder(string path)
        {
            Logger.Debug(TAG, "CheckCreateFolder: path = " + path);
            if (!Directory.Exists(path))
            {
                Logger.Debug(TAG, "CheckCreateFolder: path does not exist -> create it! path = " + path);
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Removes the files with pattern in given folder.
        /// Folder must exist!
        /// </summary>
        /// <param name="folder">Folder to work with.</param>
        /// <param name="searchPattern">Search pattern.</param>
        public static void RemoveFilesWithPattern(string folder, string searchPattern)
        {
            // Matches only the folder itself, not subfolders, and throws if the folder does not
            // exist.
            string[] files = Directory.GetFiles(folder, searchPattern);
            foreach (string file in files)
            {
                Logger.Debug(TAG, "RemoveFilesWithPattern: remove " + file);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Gets the size of the file in bytes (0 if the file does not exist).
        /// </summary>
        /// <returns>The file size.</returns>
        /// <param name="path">Path.</param>
        public static long GetFileSize(string path)
        {
            long retVal = 0;
            if (File.Exists(path))
            {
                // Opening the file just to read Length throws if the file is locked, even though
                // it exists.
                Stream stream = File.OpenRead(path);
                retVal = stream.Length;
                stream.Close();
            }
            Logger.Debug(TAG, "GetFileSize: path = " + path + ", filesize = " + retVal);
            return retVal;
        }

        /// <summary>
        /// Checks if the file exist. If not: create an empty file.
        /// </summary>
        /// <param name="filePath">the new file to create.</param>
        public static void CheckCreateEmptyFile(string filePath)
        {
            // check if the file exists. If not -> create an empty file.
            if (!File.Exists(filePath))
            {
                Logger.Debug(TAG, "CheckCreateEmptyFile: file does not exist -> create! file = " + filePath);
                FileStream fileStream = File.Create(filePath);
                fileStream.Close();
            }
            else
            {
                Logger.Debug(TAG, "CheckCreateEmptyFile: file does exist -> do nothing! file = " + filePath);
            }
        }

        /// <summary>
        /// Debug helper: show the files in a given folder.
        /// </summary>
        public static void ShowFolderContent(string path)
        {
            Logger.Debug(TAG, "ShowFolderContent for path " + path);
            FileSystemInfo[] files = FileHelper.GetFolderFileInfo(path);
            DirectoryInfo[] directories = FileHelper.GetFolderDirectoryInfo(path);
            foreach (FileSystemInfo file in files)
            {
                Logger.Debug(TAG, "ShowFolderContent File: " + file.FullName);
            }
            foreach (DirectoryInfo directory in directories)
            {
                Logger.Debug(TAG, "ShowFolderContent Directory: " + directory.FullName);
            }
        }

        /// <summary>
        /// Gets all file information from a given folder.
        /// </summary>
        /// <returns>array of FileSystemInfo.</returns>
        /// <param name="folder">Folder.</param>
        public static FileSystemInfo[] GetFolderFileInfo(string folder)
        {
            // An empty extension means no filter, so every file is returned.
            return FileHelper.GetFolderFileInfo(folder, string.Empty);
        }

        /// <summary>
        /// Gets all file information from a given folder.
        /// </summary>
        /// <returns>The folder file info.</returns>
        /// <param name="folder">Folder.</param>
        /// <param name="extension">File extension (only file with the extension will be retrieved).</param>
        public static FileSystemInfo[] GetFolderFileInfo(string folder, string extension)
        {
            DirectoryInfo directory = new DirectoryInfo(folder);
            if (!directory.Exists)
            {
                throw new DirectoryNotFoundException("The directory " + folder + " does not exist.");
            }
            if (string.IsNullOrEmpty(extension))
            {
                return directory.GetFiles();
            }
            else
            {
                // Example: extension "png" searches "*.png".
                return directory.GetFiles("*." + extension);
            }
        }

        /// <summary>
        /// Gets all directory information from a given folder.
        /// </summary>
        /// <returns>array of DirectoryInfo.</returns>
        /// <param name="folder">Folder.</param>
        public static DirectoryInfo[] GetFolderDirectoryInfo(string folder)
        {
            DirectoryInfo directory = new DirectoryInfo(folder);
            if (!directory.Exists)
            {
                throw new DirectoryNotFoundException("The directory " + folder + " does not exist.");
            }
            return directory.GetDirectories();
        }

        /// <summary>
        /// Deletes only the files directly in path; subfolders and their contents stay.
        /// </summary>
        public static void CleanFolder(string path)
        {
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                Logger.Debug(TAG, "CleanFolder: delete file " + file);
                FileHelper.DeleteFile(file);
            }

        }

        /// <summary>
        /// Copies inputStream (i.e. http stream) to destination file (async).
        /// </summary>
        /// <returns>The copy task.</returns>
        /// <param name="inputStream">Input stream.</param>
        /// <param name="destinationFilePath">Destination file path.</param>
        /// <param name="bufferSize">Buffer size.</param>
        public static async Task CopyStream2FileAsync(Stream inputStream, string destinationFilePath, int bufferSize = 8192)
        {
            Logger.Debug(TAG, "CopyStream2FileAsync: destinationFilePath = " + destinationFilePath);
            // FileMode.Create truncates an existing destination. Both streams are closed, also
            // when the copy fails.
            FileStream fileStream = new FileStream(destinationFilePath, FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, bufferSize);
            try
            {
                await inputStream.CopyToAsync(fileStream, bufferSize);
            }
            finally
            {
                // This method closes the caller's input stream, so the caller must not reuse it
                // afterwards.
                inputStream.Close();
                fileStream.Close();
            }
        }

        public static void CopyStream2File(Stream inputStream, string destinationFilePath, int bufferSize)
        {
            Logger.Debug(TAG, "CopyStream2FileAsync: destinationFilePath = " + destinationFilePath);
            try 
            {
                // Both streams are disposed here, also when the copy fails. On any error the
                // original exception is wrapped in an IOException that carries only its message.
                FileStream fileStream = new FileStream(destinationFilePath, FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, bufferSize);
                try
                {
                    inputStream.CopyTo(fileStream, bufferSize);
                }
                finally
                {
                    inputStream.Dispose();
                    fileStream.Dispose();
                }
            }
            catch (Exception e)
            {
                throw new IOException("CopyStream2File: crash, message = " + e.Message);
            }
        }

        /// <summary>
        /// Gets the file extension (for a given file path).
        /// </summary>
        /// <returns>The file extension.</returns>
        /// <param name="filePath">File path.</param>
        public static string GetFileExtension(string filePath)
        {
            string retVal = string.Empty;
            // Takes the text after the last dot. A path with no dot returns the whole path, and a
            // trailing dot returns an empty string. Example: "a/b.c.png" gives "png".
            string[] details = filePath.Split(new char[] { '.' });
            retVal = details[details.Length -1 ];
            Logger.Debug(TAG,  "GetFileExtension: extension = " + retVal + ", filePath = " + filePath);
            return retVal;
        }

        /// <summary>
        /// Move a file. If the destination file already exists, it is removed when overwrite is set; otherwise nothing is moved.
        /// </summary>
        /// <param name="sourceFile">Source file.</param>
        /// <param name="destinationFile">Destination file.</param>
        /// <param name="overwrite">flag to overwrite an existing destination file.</param>
        public static void FileMove(string sourceFile, string destinationFile, bool overwrite)
        {

            Logger.Debug(TAG, "FileMove: overwrite = " + overwrite + ", source = " + sourceFile + ", destination = " + destinationFile);
            // The destination is deleted before the move, so if File.Move then fails the old
            // destination file is already gone.
            if (DoesFileExists(destinationFile))
            {
                if (overwrite)
                {
                    DeleteFile(destinationFile);
                }
                else
                {
                    Logger.Debug(TAG, "destination exists, but overwrite = false. Do nothing!");
                    return;
                }
            }
            File.Move(sourceFile, destinationFile);
        }

        /// <summary>
        /// The two-argument form always overwrites.
        /// </summary>
        public static void FileMove(string sourceFile, string destinationFile)
        {
            FileMove(sourceFile, destinationFile, true);
        }

        /// <summary>
        /// Removes the given folder, including all content.
        /// </summary>
        /// <param name="path">Path.</param>
        public static void RemoveFolder(string path)
        {
            // Recursive delete; throws if path does not exist.
            Directory.Delete(path, true);
        }
    }
}
