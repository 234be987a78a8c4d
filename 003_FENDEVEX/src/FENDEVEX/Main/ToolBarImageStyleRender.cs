/*
 * Sets the main form's toolbar icons to match the current UI style. Register is the only way to
 * create an instance: it hands the instance to the UI style service, which calls RenderStyle.
 * RenderStyle turns the style into a resource-name prefix. RenderImage joins that prefix with each
 * button's image name and looks the result up, first in the branch resource manager and then in
 * this assembly's resources, or in the library resources for BarPlotList items. Buttons whose
 * resource is missing keep their current image.
 */
using DevExpress.XtraBars;
using FENDEVEX.Hosting;
using FENDEVEX.Main.Properties;
using System.Collections.Generic;

namespace FENDEVEX.Main
{
    public class ToolBarImageStyleRender : IUIStyleRender
    {
        /// <summary>
        /// The form whose toolbar buttons are re-imaged; it is set once in the constructor.
        /// </summary>
        private MainForm mainForm;

        public static void Register(MainForm mainForm)
        {
            AppHost.Default.UIStyleService.RegisterRender(new ToolBarImageStyleRender(mainForm));
        }

        private ToolBarImageStyleRender(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }


        /// <summary>
        /// Each prefix is prepended to an image name to form a resource key, so every style needs a
        /// full set of resources named prefix plus image name, such as black_Trade_.
        /// </summary>
        const string white_file_prefix = "s_white_";
        const string black_file_prefix = "black_";
        const string gray_file_prefix = "lightgray_";
        const string whiteblue_file_prefix = "whiteblue_";
        const string red_black_file_prefix = "r_black_";
        const string red_white_file_prefix = "r_white_";
        const string s_black_file_prefix = "s_black_";
        const string s_white_file_prefix = "s_white_";     //St247
        const string s_white180_file_prefix = "s_white180_";      //XGJ
        const string xgj_white_file_prefix = "xgj_white_";      //XGJ

        /// <summary>
        /// 应用工具栏皮肤
        /// </summary>
        /// <param name="style"></param>
        public void RenderStyle(EnumUIStyle style)
        {
            // Without a form there are no buttons to update, so the style change is ignored.
            if (mainForm == null) return;

            string resourceFilePrefix = UIStyleNmaeSuffixMapping(style);
            RenderImage(resourceFilePrefix);
        }


        private string UIStyleNmaeSuffixMapping(EnumUIStyle b)
        {
            // Styles that the switch does not list keep this white prefix.
            string result = white_file_prefix;

            //优先使用 BranchResource.ToolbarIconNamePrefix
            var dictionaryTIP = AppHost.BranchResource?.ToolbarIconNamePrefix;
            if (dictionaryTIP != null)
            {
                if (dictionaryTIP.ContainsKey(b))
                {
                    return dictionaryTIP[b];
                }
            }

            switch (b)
            {
                case EnumUIStyle.St247White:
                    result = s_white_file_prefix;
                    break;
                case EnumUIStyle.St247Black:
                    result = s_black_file_prefix;
                    break;
                case EnumUIStyle.XGJ:
                    result = xgj_white_file_prefix;
                    break;
                case EnumUIStyle.Unsetted:
                    // Unsetted uses this literal prefix, so it loads keys such as
                    // DefaultToolbarIcon_Trade_.
                    result = "DefaultToolbarIcon_";
                    break;
                case EnumUIStyle.WhiteStyle:
                    result = white_file_prefix;
                    break;
                case EnumUIStyle.WhiteBlueStyle:
                    result = white_file_prefix;
                    break;
                case EnumUIStyle.BlackStyle:
                    result = black_file_prefix;
                    break;
                case EnumUIStyle.BlueStyle:
                case EnumUIStyle.GreenStyle:
                case EnumUIStyle.GrayStyle:
                case EnumUIStyle.RedStyle:
                case EnumUIStyle.BrownStyle:
                case EnumUIStyle.YellowStyle:
                case EnumUIStyle.OrangeStyle:
                    result = white_file_prefix;
                    break;
                case EnumUIStyle.RedBlackStyle:
                    result = red_black_file_prefix;
                    break;
                case EnumUIStyle.RedWhiteStyle:
                    result = red_white_file_prefix;
                    break;
                case EnumUIStyle.BlueWhiteStyle:
                    result = s_white180_file_prefix;
                    break;
            }
            return result;
        }

        private void RenderImage(string loadImagePrefix)
        {
            var mf = mainForm;
            // Each call builds its key from the prefix and a fixed image name; with BlackStyle the
            // trade button looks up black_Trade_. zoomInButton uses the Cut_ image and infoButton
            // uses UserPassword_, as written.
            CorrectSkin(mf.newWindowButton, loadImagePrefix, "NewWindow_");
            CorrectSkin(mf.resetLayoutButton, loadImagePrefix, "ResetLayout_");
            CorrectSkin(mf.tradeButton, loadImagePrefix, "Trade_");
            CorrectSkin(mf.saveLayoutButton, loadImagePrefix, "SaveLayout_");
            CorrectSkin(mf.loadLayoutButton, loadImagePrefix, "LoadLayout_");
            CorrectSkin(mf.marketButton, loadImagePrefix, "Market_");
            CorrectSkin(mf.commandButton, loadImagePrefix, "MarketList_");
            CorrectSkin(mf.orderButton, loadImagePrefix, "Order_");
            CorrectSkin(mf.positionButton, loadImagePrefix, "Position_");
            CorrectSkin(mf.accountButton, loadImagePrefix, "Account_");
            CorrectSkin(mf.alarmButton, loadImagePrefix, "Alarm_");
            CorrectSkin(mf.chartButton, loadImagePrefix, "Chart_");
            CorrectSkin(mf.reportButton, loadImagePrefix, "Report_");
            CorrectSkin(mf.contractButton, loadImagePrefix, "Contract_");
            CorrectSkin(mf.priceButton, loadImagePrefix, "Price_");
            CorrectSkin(mf.depthButton, loadImagePrefix, "Depth_");
            CorrectSkin(mf.historyButton, loadImagePrefix, "History_");
            CorrectSkin(mf.noticeButton, loadImagePrefix, "Notice_");
            CorrectSkin(mf.logButton, loadImagePrefix, "Log_");
            CorrectSkin(mf.userButton, loadImagePrefix, "User_");
            CorrectSkin(mf.infoButton, loadImagePrefix, "UserPassword_");
            CorrectSkin(mf.transferButton, loadImagePrefix, "Transfer_");
            CorrectSkin(mf.bankButton, loadImagePrefix, "Bank_");
            CorrectSkin(mf.quoteButton, loadImagePrefix, "Quote_");
            CorrectSkin(mf.stopButton, loadImagePrefix, "Stop_");
            CorrectSkin(mf.cancelButton, loadImagePrefix, "Cancel_");
            CorrectSkin(mf.closeButton, loadImagePrefix, "Close_");
            CorrectSkin(mf.printButton, loadImagePrefix, "Print_");
            CorrectSkin(mf.exportButton, loadImagePrefix, "Export_");
            CorrectSkin(mf.clearCacheButton, loadImagePrefix, "ClearCache_");
            CorrectSkin(mf.zoomInButton, loadImagePrefix, "Cut_");
            CorrectSkin(mf.copyButton, loadImagePrefix, "Copy_");
            CorrectSkin(mf.undoButton, loadImagePrefix, "Undo_");
            CorrectSkin(mf.pasteButton, loadImagePrefix, "Paste_");
            CorrectSkin(mf.redoButton, loadImagePrefix, "Redo_");
            CorrectSkin(mf.searchButton, loadImagePrefix, "Search_");
            CorrectSkin(mf.filterButton, loadImagePrefix, "Filter_");
            CorrectSkin(mf.trayButton, loadImagePrefix, "Tray_");
            CorrectSkin(mf.aboutAppButton, loadImagePrefix, "AboutApp_");

            // BarPlotList items carry their own image names and are resolved against the library
            // resources instead of this assembly's.
            Dictionary<BarButtonItem, string> barPlotList = mf.BarPlotList;
            foreach (var item in barPlotList)
            {
                ShowImages(item.Key, loadImagePrefix, item.Value);
            }
        }

        private DevExpress.Utils.Svg.SvgImage GetSvgIamge(string loadImagePrefixb, string imageName)
        {
            var obj = Properties.Resources.ResourceManager.GetObject(loadImagePrefixb + imageName, Properties.Resources.Culture);
            var result = (DevExpress.Utils.Svg.SvgImage)obj;
            return result;
        }


        private System.Drawing.Image GetImage(string loadImagePrefixb, string imageName)
        {
            var obj = Properties.Resources.ResourceManager.GetObject(loadImagePrefixb + imageName, Properties.Resources.Culture);
            var result = (System.Drawing.Image)obj;
            return result;
        }

        private object GetResourceImage(string loadImagePrefixb, string defaultName)
        {
            // Branch resources are tried first, so a branch can replace any toolbar image by
            // supplying a resource with the same key; a null branch ResourceManager goes straight
            // to the local resources.
            var objBrand = AppHost.BranchResource.ResourceManager?.GetObject(loadImagePrefixb + defaultName, Properties.Resources.Culture);
            if (objBrand != null) return objBrand;

            var obj = Properties.Resources.ResourceManager.GetObject(loadImagePrefixb + defaultName, Resources.Culture);
            return obj;
        }


        /// <summary>
        /// Same lookup order as GetResourceImage, but the fallback is the FENDEVEX.Lib resources.
        /// </summary>
        private object GetLibResourceImage(string loadImagePrefixb, string defaultName)
        {
            var objBrand = AppHost.BranchResource.ResourceManager?.GetObject(loadImagePrefixb + defaultName, Properties.Resources.Culture);
            if (objBrand != null) return objBrand;

            var obj = FENDEVEX.Lib.Properties.Resources.ResourceManager.GetObject(loadImagePrefixb + defaultName, Resources.Culture);
            return obj;
        }


        private void ShowImages(BarItem item, string preFix, string imgName)
        {
            var o = GetLibResourceImage(preFix, imgName);
            // Setting one image kind clears the other, so the item never shows both; a missing
            // resource, or one of any other type, leaves the item unchanged.
            if (o is System.Drawing.Image)
            {
                item.ImageOptions.Image = (System.Drawing.Image)o;
                item.ImageOptions.SvgImage = null;
                return;
            }
            if (o is DevExpress.Utils.Svg.SvgImage)
            {
                item.ImageOptions.Image = null;
                item.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)o;
                double width = item.ImageOptions.SvgImage.Width;
                double height = item.ImageOptions.SvgImage.Height;
                // The SVG is scaled to a height of 18 with its aspect ratio kept; a 36 by 24 image
                // becomes 27 by 18, with the width truncated to an int.
                item.ImageOptions.SvgImageSize = new System.Drawing.Size((int)(width * 18 / height), 18);
                return;
            }
        }


        /// <summary>
        /// Same assignment as ShowImages, but the lookup goes through GetResourceImage, with this
        /// assembly's resources as the fallback.
        /// </summary>
        private void CorrectSkin(BarItem item, string preFix, string imgName)
        {
            var o = GetResourceImage(preFix, imgName);
            if (o is System.Drawing.Image)
            {
                item.ImageOptions.Image = (System.Drawing.Image)o;
                item.ImageOptions.SvgImage = null;
                return;
            }
            if (o is DevExpress.Utils.Svg.SvgImage)
            {
                item.ImageOptions.Image = null;
                item.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)o;
                double width = item.ImageOptions.SvgImage.Width;
                double height = item.ImageOptions.SvgImage.Height;
                item.ImageOptions.SvgImageSize = new System.Drawing.Size((int)(width * 18 / height), 18);
                return;
            }
        }
    }
}
