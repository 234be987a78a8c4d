/*
 * Defines per-control edit settings: an abstract base with an identifier, an enabled flag and a
 * read-only flag, and two variants. One variant adds a group identifier for check editing and the
 * other an editor name for text editing. The attributes connect each property to the property
 * grid, localized display and XtraSerializer, with defaults of empty text and false.
 * ShouldSerialize reports whether any value differs from those defaults, and each variant extends
 * the base test with its own string. As a result, the options object is written out as soon as any
 * one setting changes.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Serialization;
namespace DevExpress.XtraReports.UI {
    [RefreshProperties(RefreshProperties.All), TypeConverter(typeof(LocalizableObjectConverter))]
    public abstract class EditOptions {
        [DevExpressXtraReportsLocalizedDescription("EditOptionsID"),
        XtraSerializableProperty,
        DefaultValue(""),
        TypeConverter(typeof(EditOptionsIDConverter)),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.EditOptions.ID")]
        public string ID { get; set; }
        [DevExpressXtraReportsLocalizedDescription("EditOptionsEnabled"), XtraSerializableProperty, DefaultValue(false), RefreshProperties(RefreshProperties.All), TypeConverter(typeof(BooleanTypeConverter)), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.EditOptions.Enabled")]
        public bool Enabled { get; set; }
        [DevExpressXtraReportsLocalizedDescription("EditOptionsReadOnly"), XtraSerializableProperty, DefaultValue(false), TypeConverter(typeof(EditOptionsReadOnlyConverter)), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.EditOptions.ReadOnly")]
        public bool ReadOnly { get; set; }
        public EditOptions() {
            ID = string.Empty;
            Enabled = false;
        }
        /// <summary>
        /// Returns true when any setting differs from its default. A null ID compares unequal to
        /// string.Empty, so it also counts as changed: ID = null with both flags false still
        /// returns true.
        /// </summary>
        internal virtual bool ShouldSerialize() {
            return Enabled || ReadOnly || ID != string.Empty;
        }
    }
    [DevExpressXtraReportsLocalizedDescription("UICheckEditOptions"), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.CheckEditOptions")]
    public class CheckEditOptions : EditOptions {
        [DevExpressXtraReportsLocalizedDescription("CheckEditOptionsGroupID"),
        XtraSerializableProperty, DefaultValue(""),
        TypeConverter(typeof(EditOptionsGroupIDConverter)),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.CheckEditOptions.GroupID")]
        public string GroupID { get; set; }
        /// <summary>
        /// Starting GroupID at empty text matches its DefaultValue, so a fresh object reports
        /// nothing to serialize.
        /// </summary>
        public CheckEditOptions() {
            GroupID = string.Empty;
        }
        /// <summary>
        /// For example, base settings all at their defaults but GroupID "g1" gives true.
        /// </summary>
        internal override bool ShouldSerialize() {
            return base.ShouldSerialize() || GroupID != string.Empty;
        }
    }
    [DevExpressXtraReportsLocalizedDescription("UITextEditOptions"), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.TextEditOptions")]
    public class TextEditOptions : EditOptions {
        [DevExpressXtraReportsLocalizedDescription("TextEditOptionsEditorName"),
        XtraSerializableProperty,
        RefreshProperties(RefreshProperties.All),
        DefaultValue(""),
        Editor("DevExpress.XtraReports.Design.EditorNameEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter(typeof(EditOptionsEditorNameConverter)),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.TextEditOptions.EditorName")]
        public string EditorName { get; set; }
        /// <summary>
        /// Matches DefaultValue(""), so a new instance reports nothing to serialize until
        /// EditorName or a base setting is changed.
        /// </summary>
        public TextEditOptions() {
            EditorName = string.Empty;
        }
        internal override bool ShouldSerialize() {
            return base.ShouldSerialize() || EditorName != string.Empty;
        }
    }
}
