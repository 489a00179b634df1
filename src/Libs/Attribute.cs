/*
 * Reads attribute rows from data\attributes.csv, in the folder of the executing assembly, and
 * answers id and name lookups over them. Every public method calls Load first. Load clears the
 * private list and rebuilds it from the file, so each call rereads the whole CSV. Only columns 0
 * and 1 are read, as id and Name. The other properties keep their defaults on the loaded rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;

namespace talranex.Libs
{
    class Attribute : HaruPlugin.Attribute
    {
        /// <summary>
        /// Holds the rows from the most recent Load. Every public method refills it, so nothing is
        /// kept between calls.
        /// </summary>
        private List<Attribute> list = new List<Attribute>();

        public string id { get; set; }
        public string Name { get; set; }
        public double Lv { get; set; }
        public Int32 op { get; set; }
        public string slot { get; set; }

        void Load()
        { 
            var csvfile = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\data\attributes.csv";
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(csvfile, 
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            // Clearing first stops repeated calls from appending a second copy of every row.
            list.Clear();
            while (!parser.EndOfData)
            {
                string[] values = parser.ReadFields();
                Attribute attribute = new Attribute();
                attribute.id = values[0];
                attribute.Name = values[1];
                this.list.Add(attribute);
            }

            parser.Close();
        }

        public string[] GetAttributeIDs()
        {
            Load();
            var addList = new List<string>();
            foreach (var item in list)
            {
                addList.Add(item.id);
            }
            return addList.ToArray();
        }

        public string[] GetAttributeNames()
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
        /// Returns the Name of the first row whose id matches by exact, case-sensitive comparison.
        /// Returns an empty string when no row matches.
        /// </summary>
        public string GetAttributeName(string id)
        {
            Load();
            foreach (var item in list)
            {
                if (item.id == id)
                {
                    return item.Name;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the id of the first row whose Name matches exactly, or an empty string.
        /// </summary>
        public string GetAttributeId(string name)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Name == name)
                {
                    return item.id;
                }
            }
            return "";
        }
    }
}
