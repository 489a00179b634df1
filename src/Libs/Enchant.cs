/*
 * Reads enchantment rows from data\enchants.csv, in the folder of the executing assembly, and
 * answers id and name lookups. Every public method calls Load, which clears the list and rereads
 * the file, so each call does a full read. Column 0 is parsed as a 16-bit id and column 1 is the
 * name. Lv is never set by Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;

namespace talranex.Libs
{
    class Enchant : HaruPlugin.Enchant
    {
        /// <summary>
        /// Holds the rows from the most recent Load, rebuilt on each public call.
        /// </summary>
        private List<Enchant> list = new List<Enchant>();

        public string Name { get; set; }

        public Int16 Id { get; set; }

        public Int16 Lv { get; set; }

        void Load()
        {
            var csvfile = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\data\enchants.csv";
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(csvfile, 
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            list.Clear();
            while (!parser.EndOfData)
            {
                string[] values = parser.ReadFields();
                Enchant enchant = new Enchant();
                // Int16.Parse throws on any non-numeric first column, such as a header, and on
                // values outside -32768..32767.
                enchant.Id = Int16.Parse(values[0]);
                enchant.Name = values[1];
                list.Add(enchant);
            }

            parser.Close();
        }

        public Int16[] GetEnchantIDs()
        {
            Load();
            var addList = new List<Int16>();
            foreach (var item in list)
            {
                addList.Add(item.Id);
            }
            return addList.ToArray();
        }

        public string[] GetEnchantNames()
        {
            Load();
            var addList = new List<string>();
            foreach (var item in list)
            {
                addList.Add(item.Name);
            }
            return addList.ToArray();
        }

        /// <summary>
        /// Returns the name of the first row with an equal id, or an empty string.
        /// </summary>
        public string GetEnchantName(Int16 id)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Id == id)
                {
                    return item.Name;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the id of the first row whose name matches exactly.
        /// </summary>
        public Int16 GetEnchantId(string name)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Name == name)
                {
                    return item.Id;
                }
            }
            // Returns -1 for an unknown name. Effect returns 0 in the same case.
            return -1;
        }
    }
}
