/*
 * Reads entity rows from data\entities.csv, in the folder of the executing assembly, and answers
 * lookups of id, display name and three flags. Each public method calls Load, which clears the
 * list and rereads the whole file, so every lookup is a full read. Columns 0 and 1 are the id and
 * display name, and columns 2 to 4 hold the flags as numbers. Id and name lookups match both ways.
 * The flag lookups take the display name, not the id. TagCompoundToNode in CommandToNBT uses
 * GetEntityName to label each tree node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;

namespace talranex.Libs
{
    class Entity : HaruPlugin.Entity
    {
        /// <summary>
        /// Holds the rows from the most recent Load, refilled on each public call.
        /// </summary>
        private List<Entity> list = new List<Entity>();

        public string id { get; set; }
        public string Name { get; set; }
        public Boolean mobflag { get; set; }
        public Boolean charsettingflag { get; set; }
        public Boolean equipmentflag { get; set; }

        void Load()
        {
            var csvfile = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\data\entities.csv";
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(csvfile, 
                Encoding.GetEncoding("Shift_jis"));
            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(",");
            list.Clear();
            while (!parser.EndOfData)
            {
                string[] values = parser.ReadFields();
                Entity entity = new Entity();
                entity.id = values[0];
                entity.Name = values[1];
                // Each flag is parsed as a signed byte and converted: 0 gives false and any other
                // value true. A missing or non-numeric field throws, so every row needs at least
                // five columns.
                entity.mobflag = Convert.ToBoolean(sbyte.Parse(values[2]));
                entity.charsettingflag = Convert.ToBoolean(sbyte.Parse(values[3]));
                entity.equipmentflag = Convert.ToBoolean(sbyte.Parse(values[4]));
                list.Add(entity);
            }

            parser.Close();
        }

        //IDの一覧を取得
        public string[] GetEntityIDs()
        {
            Load();
            var addList = new List<string>();
            foreach (var item in list)
            {
                addList.Add(item.id);
            }
            return addList.ToArray();
        }

        public string[] GetEntityNames()
        {
            Load();
            var addList = new List<string>();
            foreach (var item in list)
            {
                addList.Add(item.Name);
            }
            return addList.ToArray();
        }

        //idのエネミーネームを取得
        public string GetEntityName(string id)
        {
            // Returns the first exact id match, or an empty string. TagCompoundToNode calls this
            // once per node, so a tree reads the file once for each entity.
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

        //名前と一致するIDを取得
        public string GetEntityId(string name)
        {
            // Returns the id of the first row with an exactly matching display name, or an empty
            // string.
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

        /// <summary>
        /// False is returned both for an unknown name and for a row whose flag is 0, so the two
        /// cases look the same.
        /// </summary>
        public bool GetEntityMobFlag(string name)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Name == name)
                {
                    return item.mobflag;
                }
            }
            return false;
        }

        public bool GetEntityCharSettingFlag(string name)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Name == name)
                {
                    return item.charsettingflag;
                }
            }
            return false;
        }

        public bool GetEntityEquipmentFlag(string name)
        {
            Load();
            foreach (var item in list)
            {
                if (item.Name == name)
                {
                    return item.equipmentflag;
                }
            }
            return false;
        }
    }
}
