/*
 * Bill file format held as a char code: 'T' text, 'F' PDF.
 */
namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// 账单文件类型
    /// </summary>
    public enum BillFileTypeType
    {
        BILL_FILE_TXT = 'T',
        BILL_FILE_PDF = 'F'
    }
}
