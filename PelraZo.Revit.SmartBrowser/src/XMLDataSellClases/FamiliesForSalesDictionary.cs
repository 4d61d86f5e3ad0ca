/*
 * Carries one family file's name, path and copy flag as plain public fields.
 */
namespace PelraZo.Revit.SmartBrowser.XMLDataSellClases
{
    public class FamiliesForSalesDictionary
    {
        public string fileName = string.Empty; //Имя выбранного  ***.rfa файла    
        public string filePath = string.Empty;
        public bool copy;
        /// <summary>
        /// Starts both strings empty rather than null, with copy false.
        /// </summary>
        public FamiliesForSalesDictionary()
        {

        }
        public FamiliesForSalesDictionary(string fileName, string filePath, bool copy)
        {
            this.fileName = fileName;
            this.filePath = filePath;
            this.copy = copy;
        }
    }
}
