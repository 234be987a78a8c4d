/*
 * Converts a string to full pinyin and to initials with the PinYinConverter library, taking the
 * first reading of each Chinese character. Any other character, or one the library fails on, is
 * copied unchanged to both outputs. A null input throws at the length check.
 */
using Microsoft.International.Converters.PinYinConverter;

namespace System
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// 将汉字转换为全拼
        /// </summary>
        /// <param name="chineseWords">需要转换的汉字</param>
        /// <param name="fullPY">返回的全拼</param>
        /// <param name="abbrPY">返回的缩写</param>
        public static void ToPinYin(this string chineseWords, out string fullPY, out string abbrPY)
        {
            fullPY = string.Empty;
            abbrPY = string.Empty;

            for (int i = 0; i < chineseWords.Length; i++)
            {
                char chineseChar = chineseWords[i];

                try
                {
                    if (ChineseChar.IsValidChar(chineseChar))
                    {
                        ChineseChar cc = new ChineseChar(chineseChar);

                        string tempPinyin = cc.Pinyins[0].ToString();

                        // Pinyins entries end in a tone digit, which is cut off here; for example,
                        // a reading ZHONG1 adds ZHONG to fullPY and Z to abbrPY.
                        fullPY += tempPinyin.Substring(0, tempPinyin.Length - 1);

                        abbrPY += tempPinyin.Substring(0, 1);
                    }
                    else
                    {
                        string tempString = chineseChar.ToString();

                        fullPY += tempString;
                        abbrPY += tempString;
                    }
                }
                catch
                {
                    string tempString = chineseChar.ToString();

                    fullPY += tempString;
                    abbrPY += tempString;
                }
            }
        }
    }
}
