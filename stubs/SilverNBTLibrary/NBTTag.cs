// SilverNBTLibrary の代替（スタブ）: talranex が呼ぶメンバーだけを持つ NBT タグの型
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SilverNBTLibrary
{
    /// <summary>
    /// すべてのタグの基底
    /// </summary>
    public abstract class NBTTag
    {
        public string Name { get; set; } = "";

        /// <summary>
        /// 深いコピーを返す
        /// </summary>
        public virtual NBTTag Clone()
        {
            return (NBTTag)MemberwiseClone();
        }
    }

    /// <summary>
    /// 値を一つ持つタグ
    /// </summary>
    public abstract class NBTTagValue<T> : NBTTag
    {
        public T Value { get; set; }

        protected NBTTagValue(string name, T value)
        {
            Name = name;
            Value = value;
        }
    }

    public class NBTTagString : NBTTagValue<string>
    {
        public NBTTagString(string name, string value) : base(name, value) { }
    }

    public class NBTTagByte : NBTTagValue<sbyte>
    {
        public NBTTagByte(string name, sbyte value) : base(name, value) { }
    }

    public class NBTTagShort : NBTTagValue<short>
    {
        public NBTTagShort(string name, short value) : base(name, value) { }
    }

    public class NBTTagInt : NBTTagValue<int>
    {
        public NBTTagInt(string name, int value) : base(name, value) { }
    }

    public class NBTTagLong : NBTTagValue<long>
    {
        public NBTTagLong(string name, long value) : base(name, value) { }
    }

    public class NBTTagFloat : NBTTagValue<float>
    {
        public NBTTagFloat(string name, float value) : base(name, value) { }
    }

    public class NBTTagDouble : NBTTagValue<double>
    {
        public NBTTagDouble(double value) : base("", value) { }
    }

    /// <summary>
    /// 子タグを並べて持つタグ（コンパウンドとリストの共通部分）
    /// </summary>
    public abstract class NBTTagContainer : NBTTag, IEnumerable<NBTTag>
    {
        protected List<NBTTag> tags = new List<NBTTag>();

        public int Count
        {
            get { return tags.Count; }
        }

        public void Clear()
        {
            tags.Clear();
        }

        public override NBTTag Clone()
        {
            var copy = (NBTTagContainer)MemberwiseClone();
            copy.tags = tags.Select(t => t.Clone()).ToList();
            return copy;
        }

        /// <summary>
        /// 下にある T 型のタグで条件に合うものを、深さを問わず文書順に返す
        /// </summary>
        public IEnumerable<T> Search<T>(Func<T, bool> predicate) where T : NBTTag
        {
            foreach (var tag in tags)
            {
                if (tag is T found && predicate(found))
                {
                    yield return found;
                }
                if (tag is NBTTagContainer container)
                {
                    foreach (var inner in container.Search(predicate))
                    {
                        yield return inner;
                    }
                }
            }
        }

        public IEnumerator<NBTTag> GetEnumerator()
        {
            return tags.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class NBTTagList : NBTTagContainer
    {
        public NBTTagList(string name)
        {
            Name = name;
        }

        public void Add(NBTTag tag)
        {
            tags.Add(tag);
        }
    }

    public class NBTTagCompound : NBTTagContainer
    {
        public NBTTagCompound() { }

        public NBTTagCompound(string name)
        {
            Name = name;
        }

        /// <summary>
        /// 同じ名前のタグがあれば置き換える。null は何もしない
        /// </summary>
        public void Add(NBTTag tag)
        {
            if (tag == null)
            {
                return;
            }
            int index = tags.FindIndex(t => t.Name == tag.Name);
            if (index == -1)
            {
                tags.Add(tag);
            }
            else
            {
                tags[index] = tag;
            }
        }

        public bool ContainsKey(string name)
        {
            return GetTag(name) != null;
        }

        public void Remove(string name)
        {
            tags.RemoveAll(t => t.Name == name);
        }

        public NBTTag GetTag(string name)
        {
            return tags.Find(t => t.Name == name);
        }

        public NBTTagString GetTagString(string name)
        {
            return (NBTTagString)GetTag(name);
        }

        public NBTTagByte GetTagByte(string name)
        {
            return (NBTTagByte)GetTag(name);
        }

        public NBTTagShort GetTagShort(string name)
        {
            return (NBTTagShort)GetTag(name);
        }

        public NBTTagInt GetTagInt(string name)
        {
            return (NBTTagInt)GetTag(name);
        }
    }
}
