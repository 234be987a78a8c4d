// Stand-in for Microsoft.International.Converters.PinYinConverter.ChineseChar: only the members
// 005 StringExtension.ToPinYin calls. It converts the characters of its own small table (common
// characters of exchange, commodity and contract names); any other character is not valid and is
// copied unchanged by the caller.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        private static readonly Dictionary<char, string> s_Table = BuildTable(
            "A1:阿 AN4:安按 BAI2:白 BAO3:保宝 BEI3:北 BI4:币 BO1:玻 BU4:布 CAI2:材 CAN2:蚕 CHANG2:长 CHE1:车 " +
            "CHENG2:成城 CHU1:出 CHUN2:纯 DA4:大 DAO4:稻 DAN1:单 DI4:地 DIAN4:电 DONG1:东 DOU4:豆 DUAN3:短 " +
            "ER4:二 FANG1:方 FEI1:非 FEN3:粉 FENG1:丰 GANG1:钢港 GAO1:高 GE2:格 GONG1:工 GU3:谷股 GUO2:国 " +
            "HAI3:海 HAN2:韩 HE2:合 HENG2:恒 HUA4:化 HUANG2:黄 HUO4:货 JI1:基机鸡 JIA4:价 JIAO1:胶焦交 " +
            "JIN1:金 JING1:精 JIU3:九 JU2:局 KAI1:开 KUANG4:矿 LA1:拉 LI3:理 LIANG2:粮 LIN2:林 LU3:铝 " +
            "LV4:绿 MAI4:麦 MEI3:美煤 MIAN2:棉 NIAN2:年 NIE4:镍 NONG2:农 OU1:欧 PING2:平 PU3:普 QI1:期 " +
            "QIAN1:铅 QING1:青 RI4:日 RU3:乳 SHANG4:上 SHEN1:深 SHI2:石 SHU4:数 SI1:丝 SUO3:所 TANG2:糖 " +
            "TIAN1:天 TIE3:铁 TONG2:铜 WAI4:外 XI1:锡 XIAN4:线 XIANG1:香 XIN1:新 YANG2:洋 YI1:一 YIN2:银 " +
            "YOU2:油 YU4:玉 YUAN2:元原 ZHENG4:证 ZHI3:指纸 ZHONG1:中 ZHOU1:州 ZHU3:主 ZI1:资 XIN1:锌");

        private readonly char m_Char;

        public ChineseChar(char ch)
        {
            if (!IsValidChar(ch))
                throw new NotSupportedException("字符不在拼音表中");
            m_Char = ch;
            // Each character gets only its single reading from the table, so 长 yields CHANG2
            // alone, while the library's ChineseChar lists every reading of a character with
            // several, such as CHANG2 and ZHANG3 for 长.
            Pinyins = new ReadOnlyCollection<string>(new[] { s_Table[ch] });
        }

        /// <summary>
        /// 读音（大写拼音加声调数字）
        /// </summary>
        public ReadOnlyCollection<string> Pinyins { get; }

        public static bool IsValidChar(char ch)
        {
            return s_Table.ContainsKey(ch);
        }

        private static Dictionary<char, string> BuildTable(string entries)
        {
            var table = new Dictionary<char, string>();
            foreach (string entry in entries.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(':');
                foreach (char ch in parts[1])
                    table[ch] = parts[0];
            }
            return table;
        }
    }
}
