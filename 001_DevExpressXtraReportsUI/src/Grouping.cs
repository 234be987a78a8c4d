/*
 * Describes how a band groups or sorts its data and which band a sort action targets. GroupField
 * pairs a field name with a sort order and finds its band through the GroupFieldCollection that
 * owns it. Through IGroupField it gives the data layer a property descriptor built from the name
 * over a data browser. Its XR serialization writes the name and order; reading falls back to empty
 * text and ascending, the same values ShouldSerialize treats as nothing to save. SortingOptions
 * simply holds a target band and a field name, each edited through its own converter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Browsing;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Native.Data;
using DevExpress.XtraReports.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Utils.Serializing;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UserDesigner;
namespace DevExpress.XtraReports.UI {
    [
    DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupField"),
    TypeConverter("DevExpress.XtraReports.Design.GroupFieldConverter,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
    ]
    public class GroupField : IXRSerializable, IGroupField {
        const XRColumnSortOrder defaultSortOrder = XRColumnSortOrder.Ascending;
        private string fieldName = "";
        private XRColumnSortOrder sortOrder = XRColumnSortOrder.Ascending;
        GroupFieldCollection owner;
        #region Interface
        /// <summary>
        /// The explicit interface members forward to internal or protected virtual members, so
        /// subclasses change behaviour by overriding those rather than the interface.
        /// </summary>
        bool IGroupField.IsApplied { get { return IsApplied; } set { IsApplied = value; } }
        Band IGroupField.Band { get { return Band; } }
        IGroupField[] IGroupField.GroupFields { get { return GroupFields; } }
        /// <summary>
        /// The base field has no nested fields and returns null; subclasses can override this to
        /// supply some.
        /// </summary>
        protected virtual IGroupField[] GroupFields { get { return null; } }
        PropertyDescriptor IGroupField.CretePropertyDescriptor(DataBrowser dataBrowser) { return CretePropertyDescriptor(dataBrowser); }
        /// <summary>
        /// The descriptor is built from FieldName, so a stored null name reaches it as empty text.
        /// </summary>
        protected virtual PropertyDescriptor CretePropertyDescriptor(DataBrowser dataBrowser) {
            return RelatedPropertyDescriptor.CreateInstance(dataBrowser, FieldName);
        }
        #endregion
        internal virtual bool IsApplied { get; set; }
        /// <summary>
        /// Null until an owning collection is assigned, and also null when that collection has no
        /// band.
        /// </summary>
        internal virtual Band Band { get { return owner == null ? null : owner.Band; } }
        internal GroupFieldCollection Owner { get { return owner; } set { owner = value; } }
        /// <summary>
        /// Gives -1 when there is no band; otherwise gives whatever the band's
        /// SortFieldsInternal.IndexOf returns for this instance.
        /// </summary>
        internal int Index {
            get {
                if ((Band) == null)
                    return -1;
                else
                    return Band.SortFieldsInternal.IndexOf(this);
            }
        }
        /// <summary>
        /// The getter turns a stored null into empty text, while serialization and ShouldSerialize
        /// read the raw field.
        /// </summary>
        [DevExpressXtraReportsLocalizedDescription("GroupFieldFieldName"),
        SRCategory(ReportStringId.CatBehavior),
        Editor("DevExpress.XtraReports.Design.FieldNameEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(FieldNameConverter)), XtraSerializableProperty,
        RefreshProperties(RefreshProperties.All),
        DefaultValue(""),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupField.FieldName")]
        public string FieldName { get { return fieldName == null ? string.Empty : fieldName; } set { fieldName = value; } }
        [DevExpressXtraReportsLocalizedDescription("GroupFieldSortOrder"),
        XtraSerializableProperty,
        DefaultValue(XRColumnSortOrder.Ascending),
        SRCategory(ReportStringId.CatBehavior),
        RefreshProperties(RefreshProperties.All),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupField.SortOrder")]
        public XRColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; } }
        public GroupField() {
        }
        public GroupField(string fieldName) {
            this.fieldName = fieldName;
        }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) {
            this.fieldName = fieldName;
            this.sortOrder = sortOrder;
        }
        /// <summary>
        /// Copies only the name and sort order; the copy starts with no owner and with IsApplied
        /// false.
        /// </summary>
        public GroupField(GroupField item) {
            this.fieldName = item.fieldName;
            this.sortOrder = item.sortOrder;
        }
        #region IXRSerializable Members
        /// <summary>
        /// Writes the raw field, so a null name reaches the serializer as null rather than as empty
        /// text.
        /// </summary>
        void IXRSerializable.SerializeProperties(XRSerializer serializer) {
            serializer.SerializeString("FieldName", fieldName);
            serializer.SerializeEnum("SortOrder", sortOrder);
        }
        /// <summary>
        /// Missing entries fall back to "" and Ascending, the values ShouldSerialize treats as
        /// defaults, so a field skipped on save reads back unchanged.
        /// </summary>
        void IXRSerializable.DeserializeProperties(XRSerializer serializer) {
            fieldName = serializer.DeserializeString("FieldName", "");
            sortOrder = (XRColumnSortOrder)serializer.DeserializeEnum("SortOrder", typeof(XRColumnSortOrder), XRColumnSortOrder.Ascending);
        }
        /// <summary>
        /// An empty array means no child objects take part in serialization.
        /// </summary>
        IList IXRSerializable.SerializableObjects { get { return new object[0]; } }
        #endregion
        /// <summary>
        /// True when a name is set or the order is not Ascending: ("", Descending) gives true,
        /// while (null, Ascending) gives false.
        /// </summary>
        internal bool ShouldSerialize() {
            return !string.IsNullOrEmpty(this.fieldName) || !(SortOrder == XRColumnSortOrder.Ascending);
        }
    }
    /// <summary>
    /// Stores a band and a field name without checking either. TargetBand is marked for
    /// serialization as a reference to a band rather than as its contents, and it is listed before
    /// FieldName in the property grid.
    /// </summary>
    [
    DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SortingOptions"),
    TypeConverter(typeof(SortingOptionsConverter))
    ]
    public class SortingOptions {
        private string fieldName = string.Empty;
        private Band targetBand;
        [
        DevExpressXtraReportsLocalizedDescription("SortingOptionsTargetBand"), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SortingOptions.TargetBand"),
        XtraSerializableProperty(XtraSerializationVisibility.Reference), DefaultValue(null),
        PropertyOrder(0), RefreshProperties(RefreshProperties.All), TypeConverter(typeof(SortingOptionsBandConverter))
        ]
        public Band TargetBand {
            get { return targetBand; }
            set { targetBand = value; }
        }
        [
        DevExpressXtraReportsLocalizedDescription("SortingOptionsFieldName"), DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SortingOptions.FieldName"),
        XtraSerializableProperty, DefaultValue(""), TypeConverter(typeof(SortingOptionsNameConverter)), PropertyOrder(1)
        ]
        public string FieldName {
            get { return fieldName; }
            set { fieldName = value; }
        }
    }
}
