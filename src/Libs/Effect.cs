/*
 * Reads effect rows from data\effects.csv, in the folder of the executing assembly, and answers id
 * and name lookups. Every public method reruns Load, which clears the list and rereads the whole
 * file. Column 0 is parsed as a signed-byte id and column 2 is the name. Column 1 and the other
 * properties are not set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;

namespace talranex.Libs
{
    class Effect : HaruPlugin.Effect
    {
        /// <summary>
        /// Holds the rows from the most recent Load, refilled on every public call.
        /// </summary>
        private List<Effect> list = new List<Effect>();

        public sbyte Id { get; set; }
        public string Name { get; set; }
        public sbyte Amplifier { get; set; }
        public Int32 Duration { get; set; }
        public sbyte ShowParticles { get; set; }

        void Load()
        {
            var csvfile = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\data\effects.csv";
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(csvfile, 
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            list.Clear();
            while (!parser.EndOfData)
            {
                string[] values = parser.ReadFields();
                Effect effect = new Effect();
                // sbyte.Parse throws on any non-numeric first column, such as a header line, and
                // on values outside -128..127.
                effect.Id = sbyte.Parse(values[0]);
                effect.Name = values[2];
                list.Add(effect);
            }

            parser.Close();
        }

        public sbyte[] GetEffectIDs()
        {
            Load();
            var addList = new List<sbyte>();
            foreach (var item in list)
            {
                addList.Add(item.Id);
            }
            return addList.ToArray();
        }

        public string[] GetEffectNames()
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
        /// Returns the name of the first row whose id is equal, or an empty string when none is.
        /// </summary>
        public string GetEffectName(sbyte id)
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
        public sbyte GetEffectId(string name)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Name == name)
                {
                    return item.Id;
                }
            }
            // Returns 0 when no name matches, which is the same result as a row whose id is 0.
            return 0;
        }
    }
}
