/*
 * Tracks the application's current UI style, maps each EnumUIStyle value to a DevExpress skin
 * name, applies it through a DefaultLookAndFeel, saves the choice in application settings and
 * pushes each change to registered renderers. The constructor builds the look-and-feel component,
 * then SetCustomStyle restores the saved style. It falls back to the branch default, or Black,
 * when the stored value is negative or not among the branch's allowed options. CurrentStyle and
 * SetCurrentStyle both go through ChangeStyle, which sets the skin names in UpdateStyle and then
 * calls RenderStyle on every renderer.
 */
using DevExpress.LookAndFeel;
using FENDEVEX.Hosting;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public class UIStyleServiceImp : Control, IUIStyleService
    {
        string _currentStyleName = string.Empty;
        string _currentSpecialStyleName = string.Empty;
        DefaultLookAndFeel _defaultLookAndFeel;
        private IContainer components;
        bool ignoreSettingOld = false;
        EnumUIStyle _currentStyle;
        /// <summary>
        /// The keys act as the set of renderers, and the bool value is always true; TryAdd ignores
        /// a renderer that is already present.
        /// </summary>
        ConcurrentDictionary<IUIStyleRender, bool> _renders = new ConcurrentDictionary<IUIStyleRender, bool>();
        public UIStyleServiceImp()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because UpdateStyle writes to
            // _defaultLookAndFeel.
            SetCustomStyle();
        }

        private void SetCustomStyle()
        {
            // Makes the CurrentStyle setter apply the restored style even when it equals the
            // field's current value, and keeps the setter from saving it back.
            ignoreSettingOld = true;
            EnumUIStyle styleTmp;
            try
            {
                int style = Properties.Settings.Default.UIStyle;
                // A negative stored value, like any exception while reading, goes to the catch
                // block, which writes the fallback style into settings and saves it.
                if (style < 0)
                {
                    throw new ApplicationException("当前皮肤为0，则直接提示修复皮肤");
                }
                styleTmp = (FENDEVEX.Hosting.EnumUIStyle)style;
                if (styleTmp != EnumUIStyle.RuntimePlugin)
                {
                    // A null result, meaning no branch resource or no option list, counts as
                    // allowed through the ?? true below.
                    var contain = AppHost.BranchResource?.UIStyleOptions?.Contains(styleTmp);
                    if (!(contain ?? true))
                    {
                        styleTmp = AppHost.BranchResource?.DefaultUIStyle ?? EnumUIStyle.Black;
                    }
                }

            }
            catch (Exception ex)
            {
                var styleTmp2 = AppHost.BranchResource?.DefaultUIStyle ?? EnumUIStyle.Black;
                Properties.Settings.Default.UIStyle = (int)styleTmp2;
                styleTmp = styleTmp2;
                Properties.Settings.Default.Save();
            }
            CurrentStyle = styleTmp;
            ignoreSettingOld = false;
        }

        public EnumUIStyle CurrentStyle
        {
            get => _currentStyle;
            set
            {
                // Outside a restore, assigning the style already held, such as Black while Black,
                // does nothing.
                if (_currentStyle != value || ignoreSettingOld)
                {
                    _currentStyle = value;
                    ChangeStyle(value);

                    if (!ignoreSettingOld)
                    {
                        Properties.Settings.Default.UIStyle = (int)value;
                        Properties.Settings.Default.Save();
                    }

                }
            }
        }

        public void SetCurrentStyle(EnumUIStyle style, bool force = false)
        {
            // Unlike the property setter, force reapplies an unchanged style and saves it even
            // during a restore, and this path also stores the skin name.
            if ((force || _currentStyle != style) || ignoreSettingOld)
            {
                _currentStyle = style;
                ChangeStyle(style);

                if (force || !ignoreSettingOld)
                {
                    Properties.Settings.Default.UIStyle = (int)style;
                    // Read after ChangeStyle, so it holds the name that was just applied.
                    Properties.Settings.Default.UIStyle_SkinName = CurrentStyleName;
                    Properties.Settings.Default.Save();
                }
            }
        }

        public string CurrentStyleName => _currentStyleName;
        public string CurrentSpecialStyleName => _currentSpecialStyleName;

        public DefaultLookAndFeel DefaultLookAndFeel => _defaultLookAndFeel;
      

        /// <summary>
        /// For example, UpdateStyle("Lilian") gives the special name "Lilian/deepred". With
        /// updateSpecial false and no nameSpecial, the special name equals the main name. Only the
        /// main name reaches the look-and-feel.
        /// </summary>
        private void UpdateStyle(string name, bool updateSpecial = true, string nameSpecial = null)
        {
            _currentStyleName = name;
            if (updateSpecial)
                nameSpecial = name + $"/deepred";
            if (string.IsNullOrEmpty(nameSpecial))
                nameSpecial = name;
            _currentSpecialStyleName = nameSpecial;
            _defaultLookAndFeel.LookAndFeel.SkinName = name;
        }
        private void ChangeStyle(EnumUIStyle style)
        {
            if (style == EnumUIStyle.White)
            {
                UpdateStyle("Office 2019 Colorful");
            }
            else if (style == EnumUIStyle.WhiteBlue)
            {
                UpdateStyle("Lilian");
            }
            else if (style == EnumUIStyle.SpringTime)
            {
                UpdateStyle($"{ThemeNameConst.SpringTime}");
            }
            else if (style == EnumUIStyle.Black)
            {
                UpdateStyle("Office 2019 Dark Gray");
            }
            else if (style == EnumUIStyle.Silver)
            {
                UpdateStyle("Office 2010 Silver");
            }
            else if (style == EnumUIStyle.TianShi)
            {
                UpdateStyle("新天使", false);
            }
            else if (style == EnumUIStyle.TianShi_Black)
            {
                UpdateStyle("新天使_黑色", false);
            }
            else if (style == EnumUIStyle.Blue)
            {
                UpdateStyle("McSkin New", false);
            }
            else if (style == EnumUIStyle.Vs2010Dark)
            {
                UpdateStyle($"{ThemeNameConst.Vs2010Dark}", updateSpecial: false);
            }
            else if (style == EnumUIStyle.Office2010Blue1)
            {
                UpdateStyle("Office 2010 Blue(1)");
            }
            else if (style == EnumUIStyle.RuntimePlugin)
            {
                var pluginSkin = AppHost.CurrentPluginSkin;
                // If no plugin skin is set, both names are null.
                UpdateStyle(pluginSkin?.SkinName, updateSpecial: false, pluginSkin?.SkinNameSpecial);
            }
            else if (AppHost.BranchResource?.BranchConfig.IsMasterBranch ?? true)
                UpdateStyle("Office 2019 Dark Gray");
            else
                UpdateStyle("McSkin New", false);
            // Renderers are notified only after the skin name has been set.
            EmitChanged(style);
        }

        private void EmitChanged(EnumUIStyle currentStyle)
        {
            // Takes a snapshot so that renderers registered or removed during notification do not
            // change this loop.
            var renders = _renders.Keys.ToArray();

            foreach (var item in renders)
            {
                item.RenderStyle(currentStyle);
            }
        }



        public void RegisterRender(IUIStyleRender render)
        {
            if (render == null) return;
            _renders.TryAdd(render, true);
            // The new renderer gets the current style at once, even if it was already registered.
            render.RenderStyle(CurrentStyle);
        }

        public void UnregisterRender(IUIStyleRender render)
        {
            if (render == null) return;
            _renders.TryRemove(render, out _);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.SuspendLayout();
            // 
            // _defaultLookAndFeel
            // 
            this._defaultLookAndFeel.LookAndFeel.SkinName = "DevExpress Style";
            this.ResumeLayout(false);

        }
    }
}
