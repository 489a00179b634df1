// SilverNBTLibrary の代替（スタブ）: Minecraft 1.12 のコマンドで使うタグ文字列の読み書き
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SilverNBTLibrary.Serialization;

namespace SilverNBTLibrary
{
    public static class NBTFile
    {
        static readonly Regex PlainWord = new Regex(@"^[A-Za-z0-9._+\-]+$");

        /// <summary>
        /// タグ文字列を読み、書かれたコンパウンドを返す。読めない文字列は例外
        /// </summary>
        public static NBTTagCompound FromJson(string json)
        {
            var reader = new Reader(json);
            var compound = reader.ReadValue() as NBTTagCompound;
            reader.SkipSpace();
            if (compound == null || reader.pos != json.Length)
            {
                throw new FormatException("タグを読み込めません: " + json);
            }
            return compound;
        }

        /// <summary>
        /// タグを文字列にする。名前のあるタグは「名前:値」で書く
        /// </summary>
        public static string ToJson(NBTTag tag, JsonOptions options)
        {
            var body = Write(tag, options);
            return string.IsNullOrEmpty(tag.Name) ? body : Key(tag.Name, options) + ":" + body;
        }

        static string Write(NBTTag tag, JsonOptions options)
        {
            switch (tag)
            {
                case NBTTagCompound compound:
                    return "{" + string.Join(",", compound.Select(t => Key(t.Name, options) + ":" + Write(t, options))) + "}";
                case NBTTagList list:
                    return "[" + string.Join(",", list.Select(t => Write(t, options))) + "]";
                case NBTTagString s:
                    return Quote(s.Value, options);
                case NBTTagByte b:
                    return b.Value.ToString(CultureInfo.InvariantCulture) + "b";
                case NBTTagShort s:
                    return s.Value.ToString(CultureInfo.InvariantCulture) + "s";
                case NBTTagInt i:
                    return i.Value.ToString(CultureInfo.InvariantCulture);
                case NBTTagLong l:
                    return l.Value.ToString(CultureInfo.InvariantCulture) + "L";
                case NBTTagFloat f:
                    return Decimal(f.Value.ToString("R", CultureInfo.InvariantCulture)) + "f";
                case NBTTagDouble d:
                    return Decimal(d.Value.ToString("R", CultureInfo.InvariantCulture)) + "d";
            }
            throw new ArgumentException("書き出せないタグです: " + tag.GetType().Name);
        }

        // 小数点のない数値には .0 を付ける
        static string Decimal(string number)
        {
            return number.IndexOfAny(new[] { '.', 'E' }) == -1 ? number + ".0" : number;
        }

        static string Key(string name, JsonOptions options)
        {
            return PlainWord.IsMatch(name) ? name : Quote(name, options);
        }

        static string Quote(string text, JsonOptions options)
        {
            var q = options.Quotation;
            return q + text.Replace(@"\", @"\\").Replace(q, @"\" + q) + q;
        }

        /// <summary>
        /// タグ文字列を先頭から読む
        /// </summary>
        class Reader
        {
            readonly string text;
            public int pos;

            public Reader(string text)
            {
                this.text = text;
            }

            public void SkipSpace()
            {
                while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
            }

            char Next()
            {
                SkipSpace();
                if (pos >= text.Length) throw new FormatException("タグが途中で終わっています");
                return text[pos];
            }

            void Expect(char c)
            {
                if (Next() != c) throw new FormatException("'" + c + "' がありません: " + pos + "文字目");
                pos++;
            }

            public NBTTag ReadValue()
            {
                char c = Next();
                if (c == '{')
                {
                    var compound = new NBTTagCompound();
                    pos++;
                    if (Next() == '}') { pos++; return compound; }
                    do
                    {
                        string key = ReadString();
                        Expect(':');
                        var value = ReadValue();
                        value.Name = key;
                        compound.Add(value);
                    } while (TryComma());
                    Expect('}');
                    return compound;
                }
                if (c == '[')
                {
                    var list = new NBTTagList("");
                    pos++;
                    if (Next() == ']') { pos++; return list; }
                    do
                    {
                        list.Add(ReadValue());
                    } while (TryComma());
                    Expect(']');
                    return list;
                }
                if (c == '"' || c == '\'')
                {
                    return new NBTTagString("", ReadString());
                }
                return Number(ReadString());
            }

            bool TryComma()
            {
                if (Next() != ',') return false;
                pos++;
                return true;
            }

            // 引用符付きまたは裸の文字列を読む
            string ReadString()
            {
                char c = Next();
                var sb = new StringBuilder();
                if (c == '"' || c == '\'')
                {
                    pos++;
                    while (true)
                    {
                        if (pos >= text.Length) throw new FormatException("文字列が閉じていません");
                        char x = text[pos++];
                        if (x == c) return sb.ToString();
                        if (x == '\\')
                        {
                            if (pos >= text.Length) throw new FormatException("文字列が閉じていません");
                            x = text[pos++];
                        }
                        sb.Append(x);
                    }
                }
                while (pos < text.Length && PlainWord.IsMatch(text[pos].ToString()))
                {
                    sb.Append(text[pos++]);
                }
                if (sb.Length == 0) throw new FormatException("値がありません: " + pos + "文字目");
                return sb.ToString();
            }

            // 接尾辞で数値の型を決める。数値でなければ文字列
            static NBTTag Number(string word)
            {
                var m = Regex.Match(word, @"^([+-]?(?:\d+\.?\d*|\.\d+)(?:[eE][+-]?\d+)?)([bBsSlLfFdD]?)$");
                if (!m.Success) return new NBTTagString("", word);
                string n = m.Groups[1].Value;
                var inv = CultureInfo.InvariantCulture;
                bool integer = Regex.IsMatch(n, @"^[+-]?\d+$");
                switch (char.ToLowerInvariant(m.Groups[2].Value.FirstOrDefault()))
                {
                    case 'b': return new NBTTagByte("", sbyte.Parse(n, inv));
                    case 's': return new NBTTagShort("", short.Parse(n, inv));
                    case 'l': return new NBTTagLong("", long.Parse(n, inv));
                    case 'f': return new NBTTagFloat("", float.Parse(n, inv));
                    case 'd': return new NBTTagDouble(double.Parse(n, inv));
                }
                return integer ? (NBTTag)new NBTTagInt("", int.Parse(n, inv)) : new NBTTagDouble(double.Parse(n, inv));
            }
        }
    }
}
