/*
 * Pairs a file path with a length value; nothing here reads the file.
 */
namespace 画像リサイズ君4
{
    /// <summary>
    /// 画像情報＋キャッシュ
    /// </summary>
    public class ImageInfoCache
    {
        public string FilePath { get; set; }

        /// <summary>
        /// Set separately from FilePath; nothing here keeps the two consistent.
        /// </summary>
        public long FileLength { get; set; }
    }
}
