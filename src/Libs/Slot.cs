/*
 * Looks up slot ids and names in data\slot.csv, in the folder of the executing assembly. Every
 * call reruns Load, which clears the list and rereads the file. GetId and GetName return the first
 * exact, case-sensitive match and an empty string when none is found.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace talranex.Libs
{
    class Slot : HaruPlugin.Slot
    {
        private List<Slot> list = new List<Slot>();

        /// <summary>
        /// Set only on the row objects that Load creates. The instance used for lookups leaves them
        /// unset.
        /// </summary>
        string Id { get; set; }
        string Name { get; set; }

        void Load()
        {
            var csvfile = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\data\slot.csv";
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(csvfile, 
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            // Clearing first stops repeated calls from adding the same rows again.
            list.Clear();
            while (!parser.EndOfData)
            {
                string[] values = parser.ReadFields();
                Slot slot = new Slot();
                slot.Id = values[0];
                slot.Name = values[1];
                list.Add(slot);
            }

            parser.Close();
        }

        public string GetId(string Name)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Name == Name)
                {
                    return item.Id;
                }
            }
            return "";
        }

        public string GetName(string Id)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Id == Id)
                {
                    return item.Name;
                }
            }
            return "";
        }
    }
}
