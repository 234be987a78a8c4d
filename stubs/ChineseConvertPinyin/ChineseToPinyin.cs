// Stand-in for ChineseConvertPinyin.ChineseToPinyin: only GetInitialPinyin, which 008's institution
// picker (UcSelectServer) calls. A character of the PinYinConverter stand-in's table gives the first
// letter of its reading; any other character is kept as it is.
using System.Text;
using Microsoft.International.Converters.PinYinConverter;

namespace ChineseConvertPinyin
{
    public class ChineseToPinyin
    {
        /// <summary>
        /// 取汉字拼音首字母（小写）
        /// </summary>
        public string GetInitialPinyin(string text)
        {
            var sb = new StringBuilder();
            foreach (char ch in text ?? string.Empty)
            {
                if (ChineseChar.IsValidChar(ch))
                    sb.Append(char.ToLowerInvariant(new ChineseChar(ch).Pinyins[0][0]));
                else
                    sb.Append(char.ToLowerInvariant(ch));
            }
            return sb.ToString();
        }
    }
}
