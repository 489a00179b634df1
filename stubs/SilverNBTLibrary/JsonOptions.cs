// SilverNBTLibrary の代替（スタブ）: タグ文字列を書き出すときの設定
namespace SilverNBTLibrary.Serialization
{
    public class JsonOptions
    {
        /// <summary>
        /// 文字列を囲む引用符
        /// </summary>
        public string Quotation { get; set; } = "\"";
    }
}
