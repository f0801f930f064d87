/*
 * Saves, loads, checks and deletes text files in the app's personal folder or in a subfolder of
 * it. Every path is built through DataDir.
 */
using System;
using System.IO;
using brimelio.myCheckMobile.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(brimelio.myCheckMobile.Droid.Services.FileOperationService))]

namespace brimelio.myCheckMobile.Droid.Services
{
    public class FileOperationService: IFileOperation
    {

        public void SaveText(string filename, string text)
        {
            // Null or empty text writes nothing and leaves any existing file unchanged.
            if (string.IsNullOrEmpty(text))
                return;

            // This writes under DataDir like the other methods.
            var path = Path.Combine(DataDir(), filename + ".json");
            File.WriteAllText(path, text);
        }

        /// <summary>
        /// Returns the personal folder, or a subfolder of it, creating the subfolder when it is
        /// missing. That makes even reads and existence checks create the subfolder.
        /// </summary>
        static string DataDir(string subfolderName = null)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (subfolderName != null)
            {
                path = Path.Combine(path, subfolderName);
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
            }

            return path;
        }

        public void SaveDataFile(string fileName, string content, string subfolderName = null)
        {
            // A name with no dot gets ".json", so "report" becomes "report.json". Any dot stops
            // this, so "v1.2" is left unchanged.
            if (!fileName.Contains(".")) fileName += ".json";
            var filePath = Path.Combine(DataDir(subfolderName), fileName);
            try
            {
                File.WriteAllText(filePath, content);
            }
            catch (Exception e)
            {
                // Write errors are caught and discarded, so the caller gets no sign of failure.
                e.ToString();
            }
        }

        public string LoadDataFile(string fileName, string subfolderName = null)
        {
            // Null is returned when the file is missing or reading it fails.
            string content = null;
            if (!fileName.Contains(".")) fileName += ".json";
            var filePath = Path.Combine(DataDir(subfolderName), fileName);
            if (File.Exists(filePath))
            {
                try
                {
                    content = File.ReadAllText(filePath);
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }

            return content;
        }

        public bool FileExists(string fileName, string subfolderName = null)
        {
            if (!fileName.Contains(".")) fileName += ".json";
            return File.Exists(Path.Combine(DataDir(subfolderName), fileName));
        }

        public void DeleteDataFile(string fileName, string subfolderName = null)
        {
            if (!fileName.Contains(".")) fileName += ".json";
            string filePath = Path.Combine(DataDir(subfolderName), fileName);
            try
            {
                // Any exception from the delete is swallowed.
                File.Delete(filePath);
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }
    }
}
