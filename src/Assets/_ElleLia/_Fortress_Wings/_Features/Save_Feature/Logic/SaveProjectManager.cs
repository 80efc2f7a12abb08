/*
 * Counts a game as loaded when its save file exists, checked anew on every read; a missing, null
 * or empty path gives false.
 */
using System.IO;

namespace ElleLia.VF.Save.Logic
{
    public class SaveProjectManager : ISaveProjectManager
    {
        private readonly string _saveFilePath;

        public SaveProjectManager(string p_saveFilePath)
        {
            this._saveFilePath = p_saveFilePath;
        }

        public bool GameIsLoaded => File.Exists(this._saveFilePath);
    }
}
