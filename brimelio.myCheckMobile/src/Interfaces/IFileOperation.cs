/*
 * File storage contract that saves text and saves, loads, checks or deletes data files. Each
 * data-file method takes an optional subfolder name that defaults to null.
 */
namespace brimelio.myCheckMobile.Interfaces
{
    public interface IFileOperation
    {
        void SaveText(string filename, string text);
        void SaveDataFile(string fileName, string content, string subfolderName = null);
        string LoadDataFile(string fileName, string subfolderName = null);
        bool FileExists(string fileName, string subfolderName = null);
        void DeleteDataFile(string fileName, string subfolderName = null);
    }
}
