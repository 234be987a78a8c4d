/*
 * Defines a caption control that adds no members of its own to the ApplicationCaption base it
 * inherits, so an instance looks and behaves just as that base class does.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.LookAndFeelHelpers;
using FENDEVEX.Hosting;
using FENDEVEX.Model;
using IXROREL.IFutureTrade;
using FENDEVEX.UI.CoreUI.Doc;
using FENDEVEX.UI.CoreUI.Doc.Sys;
using FENDEVEX.UI.CoreUI.Frm;
using FENDEVEX.UI.Properties;
using FENDEVEX.UI.Services;
using FENDEVEX.UI.Utils;
using Autofac;
using Microsoft.Win32;
using FENDEVEX.Api.Biz;
using FENDEVEX.Biz.Account.Active;
using FENDEVEX.Hosting.Impl;
using FENDEVEX.Lib.Collections;
using FENDEVEX.Api.Model;
using IXROREL.IFutureTrade.Api;


namespace FENDEVEX.UI
{
    public class AppCaption : ApplicationCaption
    {
        /// <summary>
        /// The empty body adds no setup; the base class constructor still runs first, and the class
        /// declares no fields, so every setting an instance starts with comes from the base.
        /// </summary>
        public AppCaption()
        {
        }
    }
}
