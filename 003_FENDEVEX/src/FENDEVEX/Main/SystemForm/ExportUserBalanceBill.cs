/*
 * Writes a fixed-width, plain-text futures settlement bill for one account to a file, laid out as
 * pipe-separated tables. GenerateFile works through the model in a fixed order: the title and
 * account funds first, then current positions, per-contract statistics, trade history and closed
 * trades, and finally a closing notice. Each table section is printed only when it has rows. Each
 * table comes from a local list of ExportColumn entries sorted by Order. Their property names are
 * read by reflection on every row, and their header texts also pick the per-cell formatting and
 * the summary-row totals. Static helpers pad text to column widths, and two of them count every
 * character as two columns wide.
 */
using IXROREL.IFutureTrade.Models.Trade;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace FENDEVEX.Main.SystemForm
{
    /// <summary>
    /// 导出账单：格式化文本
    /// </summary>
    public class ExportUserBalanceBill
    {
        /// <summary>
        /// Total line width in character columns. GetFourParting and the one-argument
        /// GetCenterCharacter count each character of their text as two columns, so a text of n
        /// characters gets (116 - 2n) / 2 columns of padding on each side.
        /// </summary>
        static readonly int PageWidth = 116;//宽
        /// <summary>
        /// 生成账单文件
        /// </summary>
        /// <param name="model"></param>
        /// <param name="filePath"></param>
        public void GenerateFile(RspBalanceBillField model, string filePath)
        {
            // The whole bill is written in one pass, so the order of the blocks below is the order
            // of lines in the file. Any existing file is deleted before a new one is created.
            // Exceptions from Delete, Create or the formatting below reach the caller and can
            // leave the file empty or partly written.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            // This one builder is reused for every table row in every section. Each later row
            // clears it first, but the first position header relies on it still being empty from
            // here.
            var text = new StringBuilder();
            using (var fs = File.Create(filePath))
            {
                // The writer is never disposed. The Flush at the end of the block is what moves
                // its buffered text into the file. With this constructor the text is encoded as
                // UTF-8.
                var writer = new StreamWriter(fs);

                // The nine-character title is indented by (116 - 2 * 9) / 2 = 49 spaces and gets
                // no trailing padding.
                writer.WriteLine(GetCenterCharacter("示例期货交易结算单"));

                writer.WriteLine();

                writer.WriteLine("投资者帐号：" + model.UserID);
                // CreateTime is printed in its default string form, not through the yy-MM-dd
                // formats used inside the tables.
                writer.WriteLine(string.Format("账单生成时间：{0}", model.CreateTime));

                // This is a two-part heading. The first label is indented (116 - 8) / 2 = 54
                // spaces. Then 116 / 2 - 14 = 44 spaces come from the two-argument overload before
                // the second label.
                writer.WriteLine(GetCenterCharacter("账号资金") + GetCenterCharacter("", (PageWidth / 2 - 14)) + "保证金账户");
                writer.WriteLine(GetFourParting(""));

                // Only the first account entry is printed. The collection must hold at least one
                // entry, or this index fails and nothing after it is written.
                var userAccount = model.UserAccounts[0];
                // Each fund row holds two label/value pairs. Each label is padded by
                // GetFixedLength and each value is right-aligned in 18 columns, with a gap of 116
                // - 56 - 10 = 50 spaces between the pairs. GetFixedLength adds fieldLength -
                // cLength spaces, so (10, 10) adds none and (8, 10) adds two.
                writer.WriteLine(GetFixedLength("上日账面总值", 10, 10) + GetCenterCharacter((object)userAccount.PreDeposit, 18) + GetCenterCharacter("", PageWidth - 56 - 10) + GetFixedLength("可用保证金", 8, 10) + GetCenterCharacter((object)userAccount.CurrBalance, 18));
                // Here (6, 10) adds four spaces after the label. The middle argument is the width
                // the label is taken to occupy, not its character count.
                writer.WriteLine(GetFixedLength("上日出入金合计", 6, 10) + GetCenterCharacter((object)userAccount.Deposit, 18) + GetCenterCharacter("", PageWidth - 56 - 10) + GetFixedLength("交易账面总值", 10, 10) + GetCenterCharacter((object)userAccount.CurrDeposit, 18));
                writer.WriteLine(GetFixedLength("上日佣金合计", 6, 10) + GetCenterCharacter((object)userAccount.Commission, 18) + GetCenterCharacter("", PageWidth - 56 - 10) + GetFixedLength("保证金账户总值", 8, 10) + GetCenterCharacter((object)userAccount.CurrMargin, 18));
                writer.WriteLine(GetFixedLength("平仓盈亏合计", 10, 10) + GetCenterCharacter((object)userAccount.CloseProfit, 18) + GetCenterCharacter("", PageWidth - 56 - 10) + GetFixedLength("保证金占用合计", 10, 10) + GetCenterCharacter((object)userAccount.CurrUse, 18));
                // The risk ratio gets 17 columns so that the appended percent sign brings the cell
                // back to 18.
                writer.WriteLine(GetFixedLength("持仓盈亏合计", 10, 10) + GetCenterCharacter((object)userAccount.FloatingProfit, 18) + GetCenterCharacter("", PageWidth - 56 - 10) + GetFixedLength("风险度", 8, 10) + GetCenterCharacter((object)userAccount.RiskRatio, 17) + "%");

                // Each table section is skipped when it has no rows, so a bill can hold only the
                // header, the fund rows and the closing text. Each collection must be non-null,
                // because Count is read on it directly.
                if (model.PositionDetails.Count > 0)
                {
                    writer.WriteLine();
                    writer.WriteLine();

                    writer.WriteLine(GetFourParting("当前持仓"));
                    writer.WriteLine();

                    // These are the current-position columns. Order sets left-to-right placement
                    // and Width sizes the data cells. FormatCode is both the header text and the
                    // key the row switch uses. 多空 and 买卖 both read Direction, and 开仓价格 reads
                    // OpenDate and prints it as a date.
                    List<ExportColumn> positionDetailTitles = new List<ExportColumn>();

                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "合约", Order = 0, Indent = 8, Width = 12, PropertyName = "InstrumentID" });
                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "多空", Order = 1, Indent = 6, Width = 10, PropertyName = "Direction" });
                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "开仓价格", Order = 2, Indent = 8, Width = 12, PropertyName = "OpenDate" });
                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "买卖", Order = 3, Indent = 5, Width = 9, PropertyName = "Direction" });
                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "手数", Order = 4, Indent = 4, Width = 8, PropertyName = "Volume" });
                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "成交价", Order = 5, Indent = 6, Width = 14, PropertyName = "OpenPrice" });
                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "开仓净值", Order = 6, Indent = 6, Width = 14, PropertyName = "OpenDateNetValue" });
                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "持仓盈亏", Order = 7, Indent = 8, Width = 14, PropertyName = "PositionProfit" });
                    positionDetailTitles.Add(new ExportColumn() { FormatCode = "保证金", Order = 8, Indent = 6, Width = 13, PropertyName = "Margin" });
                    // OrderBy is deferred, so every foreach over sortTitles sorts the list again.
                    // With distinct Order values 0 to 8 the result matches insertion order.
                    var sortTitles = positionDetailTitles.OrderBy(c => c.Order);
                    text.Append("|");
                    foreach (var item in sortTitles)
                    {
                        // A header cell is (Width - Indent) / 2 spaces, then the text, then the
                        // remaining spaces. For 合约 with Indent 8 and Width 12 that is 2 spaces,
                        // the text and 2 spaces.
                        text.Append(GetCenterCharacter(item.FormatCode, item.Indent, item.Width));
                        text.Append("|");
                    }
                    writer.WriteLine(text.ToString());

                    writer.WriteLine(GetFourParting(""));

                    // One output line per position, in the collection's own order.
                    foreach (var item in model.PositionDetails)
                    {
                        text.Clear();
                        text.Append("|");

                        // Properties are looked up on each row's runtime type and matched to
                        // PropertyName by exact, case-sensitive name. A name that matches nothing,
                        // including an empty one, leaves value null.
                        var modelType = item.GetType();
                        PropertyInfo[] modelProperties = modelType.GetProperties();
                        foreach (var item1 in sortTitles)
                        {
                            var columnInfo = item1;
                            PropertyInfo pi = modelProperties.FirstOrDefault(c => c.Name == columnInfo.PropertyName);
                            object value = null;
                            if (pi != null)
                            {
                                value = pi.GetValue(item, null);
                            }

                            // A null value becomes a blank cell of Width spaces before the switch,
                            // so the unboxing casts below never see null.
                            if (value == null)
                            {
                                text.Append(GetCenterCharacter("", item1.Width));
                                text.Append("|");
                                continue;
                            }

                            switch (item1.FormatCode)
                            {
                                case "开仓价格":
                                    // The value goes to text and is parsed back with the current
                                    // culture, so anything DateTime.Parse rejects throws
                                    // FormatException and stops the export. The 14-character
                                    // result is followed by Width - 8 = 4 spaces.
                                    value = DateTime.Parse(value.ToString()).ToString("yy-MM-dd HH:mm");
                                    text.Append(GetFixedLength(value, 8, item1.Width));
                                    break;
                                case "多空":
                                case "买卖":
                                    // Unboxing to int succeeds only if the property holds an int
                                    // or an enum whose underlying type is int. Anything else
                                    // throws InvalidCastException. Values other than 1 and 2 print
                                    // as blank.
                                    switch ((int)value)
                                    {
                                        case 1:
                                            value = "买";
                                            break;

                                        case 2:
                                            value = "卖";
                                            break;

                                        default:
                                            value = "";
                                            break;
                                    }

                                    // The mapped label uses the same (Indent, Width) padding as
                                    // its header, not right alignment.
                                    text.Append(GetCenterCharacter(value, item1.Indent, item1.Width));
                                    break;

                                default:
                                    // Every other column is right-aligned in Width columns through
                                    // ToString. A longer value is not cut, and it shifts the rest
                                    // of the row to the right.
                                    text.Append(GetCenterCharacter(value, item1.Width));
                                    break;
                            }
                            text.Append("|");

                        }

                        writer.WriteLine(text.ToString());
                    }

                    // A dashed rule separates the data rows from the summary row.
                    writer.WriteLine(GetFourParting(""));
                    //汇总
                    text.Clear();
                    text.Append("|");
                    foreach (var item1 in sortTitles)
                    {
                        if (item1.FormatCode == "合约")
                        {
                            // The summary row's first cell is a fixed label and spacing around the
                            // row count. The count is left-padded to Width - 8 = 4 columns, so a
                            // count of 3 prints as three spaces followed by 3.
                            text.Append("合计           " + model.PositionDetails.Count.ToString().PadLeft(item1.Width - 8, ' ') + "       ");
                            text.Append("|");
                        }
                        else if (item1.FormatCode == positionDetailTitles[4].FormatCode)//手数统计
                        {
                            // Volume is summed over every position and right-aligned in the
                            // column.
                            text.Append(GetCenterCharacter(model.PositionDetails.Sum(c => c.Volume).ToString(), item1.Width));
                            text.Append("|");
                        }
                        else if (item1.FormatCode == positionDetailTitles[7].FormatCode)//持仓盈亏
                        {
                            // The sum's own ToString decides how many decimals appear.
                            text.Append(GetCenterCharacter(model.PositionDetails.Sum(c => c.PositionProfit), item1.Width));
                            text.Append("|");
                        }
                        else if (item1.FormatCode == positionDetailTitles[8].FormatCode)//保证金统计
                        {
                            text.Append(GetCenterCharacter(model.PositionDetails.Sum(c => c.Margin), item1.Width));
                            text.Append("|");
                        }
                        else
                        {
                            text.Append(GetCenterCharacter("", item1.Width));
                            text.Append("|");
                        }
                    }
                    writer.WriteLine(text.ToString());
                }

                if (model.PositionStatis.Count > 0)
                {
                    writer.WriteLine();
                    writer.WriteLine();

                    writer.WriteLine(GetFourParting("下单期货统计"));
                    writer.WriteLine();

                    // These are the per-contract statistics columns. 多头 and 空头 have empty property
                    // names, so their data cells are always blank and only the summary row fills
                    // them. 平均开仓净值 and 开仓净值 both read OpenDateNetValue.
                    List<ExportColumn> positionStatisTitles = new List<ExportColumn>();

                    positionStatisTitles.Add(new ExportColumn() { FormatCode = "合约", Order = 0, Indent = 8, Width = 12, PropertyName = "ContractNo" });
                    positionStatisTitles.Add(new ExportColumn() { FormatCode = "多头", Order = 1, Indent = 6, Width = 10, PropertyName = "" });
                    positionStatisTitles.Add(new ExportColumn() { FormatCode = "空头", Order = 2, Indent = 6, Width = 10, PropertyName = "" });
                    positionStatisTitles.Add(new ExportColumn() { FormatCode = "平均开仓价", Order = 3, Indent = 12, Width = 18, PropertyName = "OpenPrice" });
                    positionStatisTitles.Add(new ExportColumn() { FormatCode = "平均开仓净值", Order = 4, Indent = 12, Width = 18, PropertyName = "OpenDateNetValue" });
                    positionStatisTitles.Add(new ExportColumn() { FormatCode = "开仓净值", Order = 5, Indent = 6, Width = 10, PropertyName = "OpenDateNetValue" });
                    positionStatisTitles.Add(new ExportColumn() { FormatCode = "持仓盈亏", Order = 6, Indent = 8, Width = 14, PropertyName = "PositionProfit" });
                    positionStatisTitles.Add(new ExportColumn() { FormatCode = "保证金", Order = 7, Indent = 6, Width = 15, PropertyName = "Margin" });

                    // Same deferred sort as before; Orders 0 to 7 follow insertion order.
                    var sortTitles = positionStatisTitles.OrderBy(c => c.Order);
                    // The clear is needed here because the builder may still hold the position
                    // section's summary row.
                    text.Clear();
                    text.Append("|");
                    foreach (var item in sortTitles)
                    {
                        text.Append(GetCenterCharacter(item.FormatCode, item.Indent, item.Width));
                        text.Append("|");
                    }
                    writer.WriteLine(text.ToString());

                    writer.WriteLine(GetFourParting(""));

                    foreach (var item in model.PositionStatis)
                    {
                        text.Clear();
                        text.Append("|");

                        var modelType = item.GetType();
                        PropertyInfo[] modelProperties = modelType.GetProperties();
                        foreach (var item1 in sortTitles)
                        {
                            var columnInfo = item1;
                            // This table has no null check and no formatting switch. Every value,
                            // null included, goes to the two-argument GetCenterCharacter, which
                            // turns null into spaces and right-aligns everything else.
                            PropertyInfo pi = modelProperties.FirstOrDefault(c => c.Name == columnInfo.PropertyName);
                            object value = null;
                            if (pi != null)
                            {
                                value = pi.GetValue(item, null);
                            }

                            text.Append(GetCenterCharacter(value, item1.Width));
                            text.Append("|");
                        }

                        writer.WriteLine(text.ToString());
                    }
                    writer.WriteLine(GetFourParting(""));

                    //汇总
                    text.Clear();
                    text.Append("|");
                    foreach (var item1 in sortTitles)
                    {
                        if (item1.FormatCode == "合约")
                        {
                            // Same total-label layout as the position table, with Width - 8 = 4
                            // columns for the count.
                            text.Append("合计           " + model.PositionStatis.Count.ToString().PadLeft(item1.Width - 8, ' ') + "       ");
                            text.Append("|");
                        }
                        else if (item1.FormatCode == positionStatisTitles[1].FormatCode)//多仓统计
                        {
                            text.Append(GetCenterCharacter(model.PositionStatis.Sum(c => c.HoldBuyVolume), item1.Width));
                            text.Append("|");
                        }
                        else if (item1.FormatCode == positionStatisTitles[2].FormatCode)//空仓统计
                        {
                            text.Append(GetCenterCharacter(model.PositionStatis.Sum(c => c.HoldSaleVolume), item1.Width));
                            text.Append("|");
                        }
                        else if (item1.FormatCode == positionStatisTitles[6].FormatCode)//持仓盈亏
                        {
                            text.Append(GetCenterCharacter(model.PositionStatis.Sum(c => c.PositionProfit), item1.Width));
                            text.Append("|");
                        }
                        else if (item1.FormatCode == positionStatisTitles[7].FormatCode)//保证金统计
                        {
                            text.Append(GetCenterCharacter(model.PositionStatis.Sum(c => c.Margin), item1.Width));
                            text.Append("|");
                        }
                        else
                        {
                            text.Append(GetCenterCharacter("", item1.Width));
                            text.Append("|");
                        }
                    }
                    writer.WriteLine(text.ToString());
                }

                //交易记录
                if (model.Trades.Count > 0)
                {
                    writer.WriteLine();
                    writer.WriteLine();

                    writer.WriteLine(GetFourParting("交易历史"));
                    writer.WriteLine();

                    // These are the trade-history columns. 多空 reads OffsetFlag but has no case in
                    // the switch below, so it prints through the default branch. 备注 has no
                    // property and stays blank. 成交时间 keeps the date and minutes, and 账单时间 keeps
                    // only the date.
                    List<ExportColumn> trades = new List<ExportColumn>();

                    trades.Add(new ExportColumn() { FormatCode = "合约", Order = 0, Indent = 8, Width = 12, PropertyName = "InstrumentID" });
                    trades.Add(new ExportColumn() { FormatCode = "多空", Order = 1, Indent = 6, Width = 10, PropertyName = "OffsetFlag" });
                    trades.Add(new ExportColumn() { FormatCode = "成交时间", Order = 2, Indent = 8, Width = 10, PropertyName = "TradeTime" });
                    trades.Add(new ExportColumn() { FormatCode = "账单时间", Order = 3, Indent = 8, Width = 10, PropertyName = "CreateTime" });
                    trades.Add(new ExportColumn() { FormatCode = "买卖", Order = 4, Indent = 5, Width = 9, PropertyName = "Direction" });
                    trades.Add(new ExportColumn() { FormatCode = "平仓盈亏", Order = 5, Indent = 6, Width = 12, PropertyName = "CloseProfit" });
                    trades.Add(new ExportColumn() { FormatCode = "手数", Order = 6, Indent = 4, Width = 6, PropertyName = "Volume" });
                    trades.Add(new ExportColumn() { FormatCode = "类别", Order = 7, Indent = 4, Width = 6, PropertyName = "PositionEffect" });
                    trades.Add(new ExportColumn() { FormatCode = "手续费", Order = 8, Indent = 6, Width = 12, PropertyName = "PriceFree" });
                    trades.Add(new ExportColumn() { FormatCode = "备注", Order = 9, Indent = 8, Width = 18, PropertyName = "" });

                    var sortTitles = trades.OrderBy(c => c.Order);
                    // Clearing drops whatever summary row an earlier section left in the builder.
                    text.Clear();
                    text.Append("|");
                    foreach (var item in sortTitles)
                    {
                        text.Append(GetCenterCharacter(item.FormatCode, item.Indent, item.Width));
                        text.Append("|");
                    }
                    writer.WriteLine(text.ToString());

                    writer.WriteLine(GetFourParting(""));

                    foreach (var item in model.Trades)
                    {
                        text.Clear();
                        text.Append("|");

                        var modelType = item.GetType();
                        PropertyInfo[] modelProperties = modelType.GetProperties();
                        foreach (var item1 in sortTitles)
                        {
                            var columnInfo = item1;
                            PropertyInfo pi = modelProperties.FirstOrDefault(c => c.Name == columnInfo.PropertyName);
                            object value = null;
                            if (pi != null)
                            {
                                value = pi.GetValue(item, null);
                            }

                            // The null check comes before the switch, just as in the position
                            // table, so the casts below never unbox null.
                            if (value == null)
                            {
                                text.Append(GetCenterCharacter("", item1.Width));
                                text.Append("|");
                                continue;
                            }

                            switch (item1.FormatCode)
                            {
                                case "成交时间":
                                    // The 14-character text is followed by Width - 8 = 2 spaces.
                                    value = DateTime.Parse(value.ToString()).ToString("yy-MM-dd HH:mm");
                                    text.Append(GetFixedLength(value, 8, item1.Width));
                                    break;
                                case "账单时间":
                                    // yy-MM-dd gives 8 characters, followed by 10 - 8 = 2 spaces.
                                    value = DateTime.Parse(value.ToString()).ToString("yy-MM-dd");
                                    text.Append(GetFixedLength(value, 8, item1.Width));
                                    break;
                                case "买卖":
                                    // Direction is decoded the same way as in the position table.
                                    // All copies of this mapping in the method must change
                                    // together.
                                    switch ((int)value)
                                    {
                                        case 1:
                                            value = "买";
                                            break;

                                        case 2:
                                            value = "卖";
                                            break;

                                        default:
                                            value = "";
                                            break;
                                    }

                                    text.Append(GetCenterCharacter(value, item1.Indent, item1.Width));
                                    break;
                                case "类别":
                                    // The same int-unboxing rule applies here. Codes 1 to 4 map to
                                    // the four labels, and anything else prints as blank.
                                    switch ((int)value)
                                    {
                                        case 1:
                                            value = "开仓";
                                            break;
                                        case 2:
                                            value = "平仓";
                                            break;
                                        case 4:
                                            value = "平今";
                                            break;
                                        case 3:
                                            value = "平昨";
                                            break;
                                        default:
                                            value = "";
                                            break;
                                    }

                                    // The category label uses its header's padding: with Indent 4
                                    // and Width 6, one space on each side.
                                    text.Append(GetCenterCharacter(value, item1.Indent, item1.Width));
                                    break;
                                default:
                                    // Volume, CloseProfit, PriceFree and OffsetFlag fall through
                                    // to here and are right-aligned.
                                    text.Append(GetCenterCharacter(value, item1.Width));
                                    break;
                            }

                            text.Append("|");

                        }

                        writer.WriteLine(text.ToString());
                    }

                    writer.WriteLine(GetFourParting(""));
                    //汇总
                    text.Clear();
                    text.Append("|");
                    foreach (var item1 in sortTitles)
                    {
                        if (item1.FormatCode == "合约")
                        {
                            // The count gets Width - 8 = 4 columns.
                            text.Append("合计           " + model.Trades.Count.ToString().PadLeft(item1.Width - 8, ' ') + "       ");
                            text.Append("|");
                        }
                        else if (item1.FormatCode == trades[6].FormatCode)//手数统计
                        {
                            text.Append(GetCenterCharacter(model.Trades.Sum(c => c.Volume), item1.Width));
                            text.Append("|");
                        }
                        else if (item1.FormatCode == trades[8].FormatCode)//手续费
                        {
                            text.Append(GetCenterCharacter(model.Trades.Sum(c => c.PriceFree), item1.Width));
                            text.Append("|");
                        }
                        else
                        {
                            text.Append(GetCenterCharacter("", item1.Width));
                            text.Append("|");
                        }
                    }
                    writer.WriteLine(text.ToString());
                }

                //平仓汇总
                var closeTrade = model.Trades.Where(c => c.PositionEffect == IXROREL.IFutureTrade.Models.Enums.MLPositionEffectType.ML_PositionEffect_COVER_TODAY ||
                c.PositionEffect == IXROREL.IFutureTrade.Models.Enums.MLPositionEffectType.ML_PositionEffect_COVER || c.PositionEffect == IXROREL.IFutureTrade.Models.Enums.MLPositionEffectType.ML_PositionEffect_COVER_OPEN);
                // closeTrade is a deferred filter over model.Trades that keeps trades whose
                // PositionEffect is one of the three cover values. Count(), the row loop and each
                // Sum scan Trades again. When Trades is empty the filter yields nothing and this
                // section is skipped.
                if (closeTrade.Count() > 0)
                {
                    writer.WriteLine();
                    writer.WriteLine();

                    writer.WriteLine(GetFourParting("平仓历史"));
                    writer.WriteLine();

                    // These columns differ from trade history: 多空 is absent, 成交价 reads Price, and
                    // 手数 reads CloseCount instead of Volume.
                    List<ExportColumn> closeTrades = new List<ExportColumn>();

                    closeTrades.Add(new ExportColumn() { FormatCode = "合约", Order = 0, Indent = 8, Width = 12, PropertyName = "InstrumentID" });
                    closeTrades.Add(new ExportColumn() { FormatCode = "成交时间", Order = 1, Indent = 8, Width = 10, PropertyName = "TradeTime" });
                    closeTrades.Add(new ExportColumn() { FormatCode = "账单时间", Order = 2, Indent = 8, Width = 10, PropertyName = "CreateTime" });
                    // With Width 7 and Indent 5, the header and the mapped buy/sell labels get one
                    // space on each side.
                    closeTrades.Add(new ExportColumn() { FormatCode = "买卖", Order = 3, Indent = 5, Width = 7, PropertyName = "Direction" });
                    closeTrades.Add(new ExportColumn() { FormatCode = "成交价", Order = 4, Indent = 6, Width = 12, PropertyName = "Price" });
                    closeTrades.Add(new ExportColumn() { FormatCode = "平仓盈亏", Order = 5, Indent = 6, Width = 12, PropertyName = "CloseProfit" });
                    closeTrades.Add(new ExportColumn() { FormatCode = "手数", Order = 6, Indent = 4, Width = 6, PropertyName = "CloseCount" });
                    closeTrades.Add(new ExportColumn() { FormatCode = "类别", Order = 7, Indent = 4, Width = 6, PropertyName = "PositionEffect" });
                    closeTrades.Add(new ExportColumn() { FormatCode = "手续费", Order = 8, Indent = 8, Width = 12, PropertyName = "PriceFree" });
                    closeTrades.Add(new ExportColumn() { FormatCode = "备注", Order = 9, Indent = 8, Width = 18, PropertyName = "" });

                    var sortTitles = closeTrades.OrderBy(c => c.Order);
                    text.Clear();
                    text.Append("|");
                    foreach (var item in sortTitles)
                    {
                        text.Append(GetCenterCharacter(item.FormatCode, item.Indent, item.Width));
                        text.Append("|");
                    }
                    writer.WriteLine(text.ToString());

                    writer.WriteLine(GetFourParting(""));

                    // Rows come from the filtered sequence in the same order they have in
                    // model.Trades.
                    foreach (var item in closeTrade)
                    {
                        text.Clear();
                        text.Append("|");

                        var modelType = item.GetType();
                        PropertyInfo[] modelProperties = modelType.GetProperties();
                        foreach (var item1 in sortTitles)
                        {
                            var columnInfo = item1;
                            PropertyInfo pi = modelProperties.FirstOrDefault(c => c.Name == columnInfo.PropertyName);
                            object value = null;
                            if (pi != null)
                            {
                                value = pi.GetValue(item, null);
                            }

                            if (value == null)
                            {
                                text.Append(GetCenterCharacter("", item1.Width));
                                text.Append("|");
                                continue;
                            }

                            switch (item1.FormatCode)
                            {
                                case "成交时间":
                                    // Same date rule as in trade history: a parse failure throws,
                                    // and 2 trailing spaces follow.
                                    value = DateTime.Parse(value.ToString()).ToString("yy-MM-dd HH:mm");
                                    text.Append(GetFixedLength(value, 8, item1.Width));
                                    break;
                                case "账单时间":
                                    value = DateTime.Parse(value.ToString()).ToString("yy-MM-dd");
                                    text.Append(GetFixedLength(value, 8, item1.Width));
                                    break;
                                case "买卖":
                                    switch ((int)value)
                                    {
                                        case 1:
                                            value = "买";
                                            break;

                                        case 2:
                                            value = "卖";
                                            break;

                                        default:
                                            value = "";
                                            break;
                                    }

                                    text.Append(GetCenterCharacter(value, item1.Indent, item1.Width));
                                    break;
                                // This category mapping is a copy of the trade-history switch.
                                // Both copies must stay in step.
                                case "类别":
                                    switch ((int)value)
                                    {
                                        case 1:
                                            value = "开仓";
                                            break;
                                        case 2:
                                            value = "平仓";
                                            break;
                                        case 4:
                                            value = "平今";
                                            break;
                                        case 3:
                                            value = "平昨";
                                            break;
                                        default:
                                            value = "";
                                            break;
                                    }

                                    text.Append(GetCenterCharacter(value, item1.Indent, item1.Width));
                                    break;
                                default:
                                    text.Append(GetCenterCharacter(value, item1.Width));
                                    break;
                            }

                            text.Append("|");

                        }

                        writer.WriteLine(text.ToString());
                    }

                    writer.WriteLine(GetFourParting(""));
                    //汇总
                    text.Clear();
                    text.Append("|");
                    foreach (var item1 in sortTitles)
                    {
                        if (item1.FormatCode == "合约")
                        {
                            // Count() runs the filter over Trades once more.
                            text.Append("合计           " + closeTrade.Count().ToString().PadLeft(item1.Width - 8, ' ') + "       ");
                            text.Append("|");
                        }
                        else if (item1.FormatCode == closeTrades[6].FormatCode)//手数统计
                        {
                            text.Append(GetCenterCharacter(closeTrade.Sum(c => c.CloseCount), item1.Width));
                            text.Append("|");
                        }
                        else if (item1.FormatCode == closeTrades[5].FormatCode)//平仓盈亏
                        {
                            text.Append(GetCenterCharacter(closeTrade.Sum(c => c.CloseProfit), item1.Width));
                            text.Append("|");
                        }
                        else
                        {
                            text.Append(GetCenterCharacter("", item1.Width));
                            text.Append("|");
                        }
                    }

                    writer.WriteLine(text.ToString());
                }

                // This rule and the closing text are written whether or not any table was printed.
                writer.WriteLine(GetFourParting(""));
                writer.WriteLine();
                writer.WriteLine();

                writer.WriteLine("投资者盈亏情况");
                writer.WriteLine();
                writer.WriteLine("如投资者在账单生成日尚未进行交易，则没有相关交易情况");
                writer.WriteLine();
                // The notice is one long line built by concatenation. Nothing wraps it to
                // PageWidth.
                writer.WriteLine("立会完成对投资者股权等衍生品交易的结算或结算准备实操过程，本结算单的重要内容已经复查和核实，"
                    + "敬请投资者在收到结算单后认真核实，如果对本结算单有任何异议（不论任何原因未能核实也视为异议），请在结算单生成后3个工作日内反馈本公司，"
                    + "否则，视为投资者确认本结算单。");

                // This is required. Without it the writer's buffered text never reaches the file
                // before the using block closes the stream.
                writer.Flush();

            }
        }

        #region 文件格式化处理
        /// <summary>
        /// Builds a PageWidth rule of dashes, with an optional title in the middle. For 当前持仓, (116
        /// - 8) / 2 = 54 dashes go on each side, and 54 + 8 + 54 = 116 columns in total. An empty
        /// title gives 116 dashes. A title longer than 58 characters makes the count negative, so
        /// PadLeft throws.
        /// </summary>
        static string GetFourParting(string b)
        {
            if (b.Length > 0)
            {
                var tole = (PageWidth - b.Length * 2) / 2;
                return "".PadLeft(tole, '-') + b + "".PadRight(tole, '-');
            }
            else
                return "".PadLeft(PageWidth, '-');
        }


        /// <summary>
        /// Appends fieldLength - cLength spaces after the value and never pads before it or cuts
        /// it. A null value concatenates as empty text. A cLength greater than fieldLength makes
        /// PadRight throw ArgumentOutOfRangeException.
        /// </summary>
        static string GetFixedLength(object b, int cLength, int fieldLength)
        {
            int query = fieldLength - cLength;
            return b + "".PadRight(query, ' ');
        }

        /// <summary>
        /// Right-aligns the value's text in length columns by padding on the left. Null gives
        /// length spaces, and text already at least length long comes back unchanged. Calls with a
        /// value and one int, including a string value, resolve to this overload.
        /// </summary>
        static string GetCenterCharacter(object b, int length)
        {
            if (b == null)
                return "".PadLeft(length, ' ');
            else
                return b.ToString().PadLeft(length, ' ');
        }

        /// <summary>
        /// Indents a page title by (PageWidth - 2 * length) / 2 spaces and adds nothing after it. A
        /// title longer than 58 characters makes the count negative, so PadLeft throws.
        /// </summary>
        static string GetCenterCharacter(string b)
        {
            int tole = (PageWidth - b.Length * 2) / 2;
            return "".PadLeft(tole, ' ') + b;
        }

        /// <summary>
        /// Places a value of assumed width cLength inside lengthTo columns. It puts tole =
        /// (lengthTo - cLength) / 2 spaces before the value and the rest after, so an odd
        /// difference leaves the extra space on the right. For example, Indent 6 and Width 15 give
        /// 4 spaces before and 5 after. A cLength above lengthTo makes the padding negative, and
        /// the call throws.
        /// </summary>
        static string GetCenterCharacter(object b, int cLength, int lengthTo)
        {
            int tole = (lengthTo - cLength) / 2;
            return "".PadLeft(tole, ' ') + b + "".PadRight(lengthTo - tole - cLength, ' ');
        }

        /// <summary>
        /// One table column, used for the header cell, the reflected data cells and the summary-row
        /// lookup. Each table keeps its own list of these, sorted by Order before use.
        /// </summary>
        private class ExportColumn
        {
            /// <summary>
            /// Header text. It is also matched by the row switches and the summary-row checks, so
            /// renaming it changes the formatting and the totals too.
            /// </summary>
            public string FormatCode { get; set; }
            public int Order { get; set; }
            /// <summary>
            /// The width the header text, or a mapped label, is taken to occupy. It is passed as
            /// cLength to the three-argument GetCenterCharacter.
            /// </summary>
            public int Indent { get; set; }
            public int Width { get; set; }
            /// <summary>
            /// Name of the row property to read by reflection. An empty or unmatched name leaves
            /// every data cell in the column blank.
            /// </summary>
            public string PropertyName { get; set; }
        }
        #endregion
    }
}
