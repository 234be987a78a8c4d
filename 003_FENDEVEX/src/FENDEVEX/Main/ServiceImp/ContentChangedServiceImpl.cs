/*
 * Asks the user whether to save changed floating-layout pages and reports the outcome as an
 * EnumChangedHandleResult. The result is Error when saving threw and Cancel when the user
 * cancelled. It is Nothing when there was nothing to save, when the user declined, or when the
 * save succeeded.
 */
using FENDEVEX.Hosting;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENDEVEX.Main.ServiceImp
{
    public class ContentChangedServiceImpl : IContentChangedService
    {
        public IContentChanged CustomPages { get; set; }
        public EnumChangedHandleResult TrySaveAllChanged()
        {
            var result = TrySaveCustomPages();
            if (result == EnumChangedHandleResult.Cancel) return result;
            if (result == EnumChangedHandleResult.Error) return result;

            return result;
        }

        EnumChangedHandleResult TrySaveCustomPages()
        {
            EnumChangedHandleResult result = EnumChangedHandleResult.Nothing;
            // A null CustomPages counts as unchanged, so no prompt is shown and Nothing is
            // returned.
            if (CustomPages?.HasChanged??false)
            {
             var dr=   XtraMessageBox.Show("浮动布局信息变化，是否保存？", "询问",  MessageBoxButtons.YesNoCancel);
             if (dr==DialogResult.Yes)
             {
                 // A successful save leaves the result at Nothing. A thrown exception is shown to
                 // the user and turned into Error instead of propagating.
                 try
                 {
                     CustomPages?.SaveChanged();
                 }
                 catch (System.Exception ex)
                 {
                     XtraMessageBox.Show("保存经纪机布局时出现错误：" + ex.Message);
                     result = EnumChangedHandleResult.Error;
                 }
             }
             else if (dr==DialogResult.Cancel)
             {
                 result = EnumChangedHandleResult.Cancel;
             }
            }

            return result;
        }
   
    }
}
