/*
 * Maps item ids between numbers and namespaced names using data\itemid.csv, in the folder of the
 * executing assembly, and lists item or block names. It keeps no list. Each lookup opens the file,
 * scans rows until the first match and closes the parser on the match path and on the end path
 * alike. Column 0 holds the number and column 1 the name. Names are compared with the minecraft:
 * prefix, and GetIDName and GetIDNo add the prefix when it is missing. The listing methods give
 * each name twice, with and without the prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
namespace talranex.Libs
{
    class ItemId : HaruPlugin.ItemID
    {

        /// <summary>
        /// The folder of the executing assembly, computed when the instance is created and used for
        /// every CSV path below.
        /// </summary>
        string appPath =  Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

    
        /// <summary>
        /// アイテムIDをマインクラフトネームに変換する
        /// </summary>
        /// <param name="ID">アイテムID</param>
        /// <returns></returns>
        public string GetIDName(string ID)
        {
            Int16 IDNo;
            //入力したアイテムIDが数値で設定されているか
            if (Int16.TryParse(ID, out IDNo))
            {

                // A numeric input such as "1" is looked up by number. If no row matches, the same
                // number comes back as text, without a prefix.
                ID = FindIDName(IDNo);

            }
            else
            {
                //デフォルトのマインクラフトID名になっているか
                if (ID.IndexOf("minecraft:") == -1)
                {
                    //「minecraft:」をくっつける
                    ID = ID.Insert(0, "minecraft:");
                }
            }
            // Text input such as "stone" becomes "minecraft:stone" without being checked against
            // the CSV, so unknown names also come back with the prefix. The prefix check finds
            // "minecraft:" anywhere in the string, not only at the start.
            return ID;
        }
        public Int16 GetIDNo(string ID)
        {
            //デフォルトのマインクラフトID名になっているか
            if (ID.IndexOf("minecraft:") == -1)
            {
                //「minecraft:」をくっつける
                ID = ID.Insert(0, "minecraft:");
            }
            // For example "stone" is searched as "minecraft:stone". The result is -1 when no row
            // matches.
            return FindIDNo(ID);
        }
        private string FindIDName(Int16 IDNo)
        {
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(appPath + @"\data\itemid.csv",
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            while (!parser.EndOfData)
            {
                //,で切る
                string[] values = parser.ReadFields();
                // The number is compared as text, so a CSV entry written "01" does not match 1.
                if (values[0] == IDNo.ToString())
                {
                    parser.Close();
                    return values[1];
                }
            }
            parser.Close();
            return IDNo.ToString();
        }

        private Int16 FindIDNo(string IDName)
        {
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(appPath + @"\data\itemid.csv",
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            while (!parser.EndOfData)
            {
                //,で切る
                string[] values = parser.ReadFields();
                // The name must match column 1 exactly, prefix included. Int16.Parse on the
                // matching row throws if its column 0 is not numeric.
                if (values[1] == IDName)
                {
                    parser.Close();
                    return Int16.Parse(values[0]);
                }
            }
            parser.Close();
            return -1;
        }

        public string[] GetAllItemName()
        {
            List<string> IDNameList = new List<string>();            
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(appPath + @"\data\itemid.csv",
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            while (!parser.EndOfData)
            {
                //,で切る
                string[] values = parser.ReadFields();
                // Only the marker row is skipped. The scan continues, so every other row, blocks
                // included, is listed.
                if (values[1] == "以下アイテム")
                {
                    continue;
                }
                // Each row gives two entries, for example "minecraft:stone" and then "stone", so
                // the array is twice the row count.
                IDNameList.Add(values[1]);
                //マインクラフトIDが省略されているのも対応できるようにネーム空間なしの文字列も入れる
                IDNameList.Add(values[1].Replace("minecraft:", ""));
            }
            parser.Close();
            return IDNameList.ToArray();
        }

        public string[] GetAllBlockName()
        {

            List<string> IDNameList = new List<string>();
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(appPath + @"\data\itemid.csv",
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            while (!parser.EndOfData)
            {
                //,で切る
                string[] values = parser.ReadFields();
                //999の行より前がブロック
                if (values[0] == "999")
                {
                    // The row with id 999 is not listed. If the file has no such row, every row is
                    // returned.
                    break;
                }
                IDNameList.Add(values[1]);
                //マインクラフトIDが省略されているのも対応できるようにネーム空間なしの文字列も入れる
                IDNameList.Add(values[1].Replace("minecraft:", ""));
            }
            parser.Close();
            return IDNameList.ToArray();
        }
    }
}
