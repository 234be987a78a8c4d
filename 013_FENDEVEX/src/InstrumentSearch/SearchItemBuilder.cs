/*
 * Builds the fixed set of eighteen chart-opening search entries for one instrument, one per candle
 * period from 5 seconds to a year. BuildCandleSearchItems calls CreateSearchItem once per period,
 * which fills code, display name, a fixed type label, command C2000, the period as CmdArg and the
 * instrument as Tag. BuildAllSearchItems reuses that list and only swaps each entry's SysCmd to
 * C102000, so both lists carry the same codes and arguments. A null instrument yields an empty
 * list on both paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using FENDEVEX.Model;
using FENDEVEX.Lib;
using FENDEVEX.Hosting;

namespace InstrumentSearch
{
    class SearchItemBuilder
    {
        public static List<DefaultSearchItem> BuildCandleSearchItems(InstrumentKey kInstrument)
        {
            if (kInstrument == null)
            {
                return new List<DefaultSearchItem>(0);
            }

            // Capacity 18 equals exactly the number of entries added below, so the list never has
            // to grow.
            List<DefaultSearchItem> kLstDft = new List<DefaultSearchItem>(18);

            kLstDft.Add(CreateSearchItem("分钟1", "1分钟K线", CmdArgForCandle.K分1, kInstrument));
            kLstDft.Add(CreateSearchItem("分钟3", "3分钟K线", CmdArgForCandle.K分3, kInstrument));
            kLstDft.Add(CreateSearchItem("分钟5", "5分钟K线", CmdArgForCandle.K分5, kInstrument));
            kLstDft.Add(CreateSearchItem("分钟10", "10分钟K线", CmdArgForCandle.K分10, kInstrument));
            kLstDft.Add(CreateSearchItem("分钟15", "15分钟K线", CmdArgForCandle.K分15, kInstrument));
            kLstDft.Add(CreateSearchItem("分钟30", "30分钟K线", CmdArgForCandle.K分30, kInstrument));
            kLstDft.Add(CreateSearchItem("小时1", "1小时K线", CmdArgForCandle.K时1, kInstrument));
            // Each hour entry carries its own code, so the code alone tells the entries apart.
            kLstDft.Add(CreateSearchItem("小时2", "2小时K线", CmdArgForCandle.K时2, kInstrument));
            kLstDft.Add(CreateSearchItem("小时3", "3小时K线", CmdArgForCandle.K时3, kInstrument));
            kLstDft.Add(CreateSearchItem("小时4", "4小时K线", CmdArgForCandle.K时4, kInstrument));
            kLstDft.Add(CreateSearchItem("日线", "日K线", CmdArgForCandle.K日, kInstrument));
            kLstDft.Add(CreateSearchItem("周线", "周K线", CmdArgForCandle.K周, kInstrument));
            kLstDft.Add(CreateSearchItem("月线", "月K线", CmdArgForCandle.K月, kInstrument));
            kLstDft.Add(CreateSearchItem("年线", "年K线", CmdArgForCandle.K年, kInstrument));

            // The second-based periods are added last, after the yearly entry, so they sit at the
            // end of the returned order.
            kLstDft.Add(CreateSearchItem("秒5", "5秒K线", CmdArgForCandle.K秒5, kInstrument));
            kLstDft.Add(CreateSearchItem("秒10", "10秒K线", CmdArgForCandle.K秒10, kInstrument));
            kLstDft.Add(CreateSearchItem("秒15", "15秒K线", CmdArgForCandle.K秒15, kInstrument));
            kLstDft.Add(CreateSearchItem("秒30", "30秒K线", CmdArgForCandle.K秒30, kInstrument));

            return kLstDft;
        }

        private static DefaultSearchItem CreateSearchItem(string sCode, string sName, CmdArgForCandle eKType, object kInstrument)
        {
            DefaultSearchItem kitem;

            kitem = new DefaultSearchItem();

            kitem.Code = sCode;
            kitem.Name = sName;
            kitem.Type = "打开图表";

            kitem.SysCmd = EnumUICommand.C2000;

            String sPinYin, sNamePinYin;

            // ToPinYin fills two romanized forms of the display name, and both go into the search
            // text alongside the code and name.
            sName.ToPinYin(out sPinYin, out sNamePinYin);

            // Fields are joined with '@': for the 5-minute entry this gives 分钟5@, then both pinyin
            // forms, then @5分钟K线.
            kitem.SearchContent = sCode + "@" + sNamePinYin + "@" + sPinYin + "@" + sName;
            kitem.CmdArg = eKType;
            // Tag holds the same InstrumentKey reference passed to BuildCandleSearchItems, widened
            // to object.
            kitem.Tag = kInstrument;
            return kitem;
        }
        
        public static List<DefaultSearchItem> BuildAllSearchItems(InstrumentKey kInstrument)
        {
            List<DefaultSearchItem> kLstDft = SearchItemBuilder.BuildCandleSearchItems(kInstrument);

            foreach (var kitem in kLstDft)
            {
                // The entries are freshly built by the call above, so replacing C2000 here changes
                // only this returned list.
                kitem.SysCmd = EnumUICommand.C102000;
            }

            return kLstDft;
        }
    }
}
