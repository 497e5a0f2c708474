// 替身：代替产品混淆版本内部携带的字符串存储。
// 按用户的规则，隐藏的字符串不予还原：DecryptString(offset) 只把偏移量作为文本返回，别无其他。
namespace ProcessMemory
{
    /// <summary>
    /// 隐藏字符串存储的替身类
    /// </summary>
    public static class MemoryAccess
    {
        /// <summary>
        /// 返回偏移量本身的文本，不解码任何字符串
        /// </summary>
        /// <param name="offset">字符串在存储中的偏移量</param>
        /// <returns>偏移量的文本</returns>
        public static string DecryptString(int offset)
        {
            return offset.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
