/*
 * Persists a grid layout as text in one file fixed at construction: saving overwrites it in
 * UTF-16, and loading reads it back, with the byte order mark letting ReadAllText recognise that
 * encoding.
 */
using System.Text;
using BrivoNor.BelmeVioCore.GF.Interfaces;

namespace BrivoNor.BelmeVioCore.GF.Formatter
{
    public class GridLayoutStorageFile : IGridLayoutStorage  
    {
        private string _fileName = "";

        public GridLayoutStorageFile(string fileName)
        {
            _fileName = fileName;
        }
        
        #region IGridLayoutStorage Members

        public void SaveGridLayout(string xmlData)
        {
            System.IO.File.WriteAllText(_fileName, xmlData, Encoding.Unicode );
        }

        public string LoadGridLayout()
        {
            return System.IO.File.ReadAllText(_fileName);
        }

        #endregion
    }
}
