/*
 * Holds the objects that report controls, bands, group bands, reports and summaries use to carry
 * event-handler script text. TruncatedControlScripts overrides a set of inherited event script
 * properties so that reads still return the inherited backing fields but writes are discarded.
 * Attributes on those overrides hide them from the property grid, IntelliSense, designer code
 * generation and Xtra layout serialization. Page-break and band subclasses hide more events the
 * same way. The group, report and summary classes add settable, serialized string properties, each
 * tagged with an EventScript or MethodScript attribute naming the event or method its text belongs
 * to. Each class inherits all members above it, so a report's scripts carry both the band-level
 * hidden overrides and the report-level additions.
 */
namespace DevExpress.XtraReports.UI {
    using System;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Native;
    using DevExpress.XtraReports;
    using DevExpress.Utils.Serializing;
    using System.ComponentModel.Design;
    using DevExpress.XtraReports.ControlDesigners;
    using System.Drawing.Design;
    using DevExpress.XtraReports.Design;
    using DevExpress.XtraReports.Native;

#pragma warning disable 0618

    /// <summary>
    /// Script holder for controls that expose only part of the usual event list. Each override
    /// keeps a read-only view of the inherited field and swallows assignments, so giving a script
    /// to one of these events through this object has no effect.
    /// </summary>
    public class TruncatedControlScripts : XRControlScripts {
        /// <summary>
        /// The control is handed to XRControlScripts unchanged; this class keeps no state of its
        /// own and reads only fields declared by the base.
        /// </summary>
        public TruncatedControlScripts(XRControl control) : base(control) { }

        /// <summary>
        /// Browsable(false) removes the property from the property grid, and
        /// DesignerSerializationVisibility.Hidden keeps it out of designer-generated code.
        /// EditorBrowsable.Never hides it from IntelliSense, and the Xtra Hidden visibility keeps
        /// it out of saved layouts. The same block is repeated on every hidden override below.
        /// </summary>
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnEvaluateBinding {
            // Reads the inherited evaluateBinding field directly, so any value the base class
            // stored there is still returned.
            get {
                return evaluateBinding;
            }
            // The empty setter drops the value: after OnEvaluateBinding = "x" the getter still
            // returns whatever evaluateBinding held before.
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnHtmlItemCreated {
            // Same pattern for the HTML-item event: the read comes from the inherited
            // htmlItemCreated field.
            get {
                return htmlItemCreated;
            }
            // Assignment is ignored, as for every hidden override in this class.
            set {
            }
        }

        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnDraw {
            // Returns the inherited draw field; OnDraw cannot be changed through this type.
            get {
                return draw;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnPreviewClick {
            // The preview click, double-click and mouse overrides that follow each return their
            // matching inherited field and ignore writes.
            get {
                return previewClick;
            }
            set {
            }
        }

        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnPreviewDoubleClick {
            get {
                return previewDoubleClick;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnPreviewMouseDown {
            get {
                return previewMouseDown;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnPreviewMouseMove {
            get {
                return previewMouseMove;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnPreviewMouseUp {
            get {
                return previewMouseUp;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnTextChanged {
            // Text-change scripts are also blocked; the getter exposes only the inherited
            // textChanged value.
            get {
                return textChanged;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnPrintOnPage {
            // OnPrintOnPage is hidden here and again in BandScripts, which overrides this getter.
            get {
                return printOnPage;
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Adds nothing, so subreport controls get exactly the hidden set above. The internal
    /// constructor limits creation to this assembly, and its SubreportBase parameter admits only
    /// subreport controls.
    /// </summary>
    public class SubreportBaseScripts : TruncatedControlScripts {
        internal SubreportBaseScripts(SubreportBase control) : base(control) { }
    }

    /// <summary>
    /// Page-break scripts also hide the size-change event on top of the inherited hidden set.
    /// </summary>
    public class XRPageBreakScripts : TruncatedControlScripts {
        /// <summary>
        /// Only an XRPageBreak can be passed, and the control goes straight to
        /// TruncatedControlScripts.
        /// </summary>
        internal XRPageBreakScripts(XRPageBreak control) : base(control) { }

        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnSizeChanged {
            // Returns the inherited sizeChanged field; the empty setter below discards writes.
            get {
                return sizeChanged;
            }
            set {
            }
        }
    }

    /// <summary>
    /// DXDisplayName looks up a localized display name for the type through ResFinder resources.
    /// Bands additionally hide location, parent, print-on-page and size events.
    /// </summary>
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.BandScripts")]
    public class BandScripts : TruncatedControlScripts {
        /// <summary>
        /// Unlike its siblings, this constructor accepts any XRControl, which lets the report
        /// script classes below pass report objects through it.
        /// </summary>
        internal BandScripts(XRControl control) : base(control) { }


        /// <summary>
        /// These attributes are written as separate brackets, but their effect is the same as the
        /// combined block used elsewhere.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DXHelpExclude(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        public override string OnLocationChanged {
            // Reads the inherited locationChanged field; writes are discarded like the other
            // hidden members.
            get {
                return locationChanged;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnParentChanged {
            // Parent-change scripts are hidden for bands, and the getter only exposes the
            // inherited parentChanged field.
            get {
                return parentChanged;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnPrintOnPage {
            get {
                return parentChanged;
            }
            set {
            }
        }
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DXHelpExclude(true), EditorBrowsable(EditorBrowsableState.Never),
        XtraSerializableProperty(XtraSerializationVisibility.Hidden)
        ]
        public override string OnSizeChanged {
            // Overrides the same base member as XRPageBreakScripts, with the same read-only
            // behaviour for bands.
            get {
                return sizeChanged;
            }
            set {
            }
        }
    }


    /// <summary>
    /// Reverses the hiding pattern for one event: group bands get a visible, editable, serialized
    /// script property for band-level changes.
    /// </summary>
    public class GroupBandScripts : BandScripts {
        /// <summary>
        /// Initialised to string.Empty to match DefaultValue(""), so a new object has nothing to
        /// persist for this property until script text is assigned.
        /// </summary>
        private string bandLevelChanged = string.Empty;
        internal GroupBandScripts(GroupBand control) : base(control) { }

        /// <summary>
        /// DefaultValue("") lets the designer and grid treat empty text as the default. Browsable
        /// and EditorBrowsable.Always make the property visible again. EventScript links the text
        /// to GroupBand's BandLevelChanged event. The Editor names the script editor by an
        /// assembly-qualified string, so no compile-time reference to that assembly is needed.
        /// </summary>
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]

        [EventScript(typeof(GroupBand), "BandLevelChanged")]

        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("GroupBandScriptsOnBandLevelChanged"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupBandScripts.OnBandLevelChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public virtual string OnBandLevelChanged {
            // Virtual, so a derived script class can replace both accessors.
            get { return bandLevelChanged; }
            // Stores the value as given; a null assignment is kept as null rather than turned back
            // into string.Empty.
            set { bandLevelChanged = value; }
        }
    }

    /// <summary>
    /// Group headers add three scripts tied to the sorting-summary events of GroupHeaderBand, on
    /// top of the band-level-change script they inherit.
    /// </summary>
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupHeaderBandScripts")]
    public class GroupHeaderBandScripts : GroupBandScripts {
        /// <summary>
        /// Each backing field starts empty to match its DefaultValue(""), so unset scripts are
        /// treated as defaults.
        /// </summary>
        private string sortingSummaryGetResult = string.Empty;
        private string sortingSummaryReset = string.Empty;
        private string sortingSummaryRowChanged = string.Empty;
        /// <summary>
        /// Only a GroupHeaderBand can be passed; it flows through GroupBandScripts and BandScripts
        /// to the base.
        /// </summary>
        internal GroupHeaderBandScripts(GroupHeaderBand control) : base(control) { }
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(GroupHeaderBand), "SortingSummaryGetResult")]

        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("GroupHeaderBandScriptsOnSortingSummaryGetResult"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupHeaderBandScripts.OnSortingSummaryGetResult"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnSortingSummaryGetResult {
            get {
                // Plain field read; no lookup or validation takes place here.
                return sortingSummaryGetResult;
            }
            set {
                // No checking is done: the script text is stored verbatim and compiled or resolved
                // elsewhere.
                sortingSummaryGetResult = value;
            }
        }

        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(GroupHeaderBand), "SortingSummaryReset")]

        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("GroupHeaderBandScriptsOnSortingSummaryReset"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupHeaderBandScripts.OnSortingSummaryReset"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnSortingSummaryReset {
            get {
                // Returns the text for the SortingSummaryReset event, or string.Empty if it was
                // never set.
                return sortingSummaryReset;
            }
            set {
                sortingSummaryReset = value;
            }
        }


        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(GroupHeaderBand), "SortingSummaryRowChanged")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("GroupHeaderBandScriptsOnSortingSummaryRowChanged"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.GroupHeaderBandScripts.OnSortingSummaryRowChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnSortingSummaryRowChanged {
            get {
                return sortingSummaryRowChanged;
            }
            set {
                // The three sorting-summary setters share this direct-store pattern, so any
                // string, including null, is accepted.
                sortingSummaryRowChanged = value;
            }
        }
    }

    /// <summary>
    /// Its DXDisplayName key is the same one used by XtraReportScripts below, so both types show
    /// the same localized name.
    /// </summary>
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts")]
    public class XtraReportBaseScripts : BandScripts {
        /// <summary>
        /// These two fields are protected, unlike dataSourceDemanded, so derived classes can read
        /// or write them without going through the properties.
        /// </summary>
        protected string bandHeightChanged = string.Empty;
        protected string dataSourceRowChanged = string.Empty;
        private string dataSourceDemanded = string.Empty;
        /// <summary>
        /// Takes a general XRControl and passes it on through BandScripts, which also accepts any
        /// XRControl.
        /// </summary>
        internal XtraReportBaseScripts(XRControl control) : base(control) { }
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(XtraReportBase), "DataSourceDemanded")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnDataSourceDemanded"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnDataSourceDemanded {
            get {
                // Returns the script bound to XtraReportBase's DataSourceDemanded event.
                return dataSourceDemanded;
            }
            set {
                dataSourceDemanded = value;
            }
        }
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(XtraReportBase), "BandHeightChanged")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("XtraReportBaseScriptsOnBandHeightChanged"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnBandHeightChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnBandHeightChanged {
            get {
                return bandHeightChanged;
            }
            set {
                // Writing here and writing the protected field from a subclass have the same
                // effect, because the setter does nothing else.
                bandHeightChanged = value;
            }
        }
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(XtraReportBase), "DataSourceRowChanged")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("XtraReportBaseScriptsOnDataSourceRowChanged"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnDataSourceRowChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnDataSourceRowChanged {
            get {
                return dataSourceRowChanged;
            }
            set {
                // Stores the script for the DataSourceRowChanged event with no normalization.
                dataSourceRowChanged = value;
            }
        }
    }

    /// <summary>
    /// Full report scripts: adds fill-space, print-progress and the three parameter-request events
    /// to the data and band-height scripts inherited from XtraReportBaseScripts.
    /// </summary>
    [DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts")]
    public class XtraReportScripts : XtraReportBaseScripts {
        /// <summary>
        /// Protected, like the inherited band-height and row-changed fields, so subclasses can
        /// reach it directly.
        /// </summary>
        protected string fillEmptySpace = string.Empty;
        private string printProgress = string.Empty;
        private string parametersRequestBeforeShow = string.Empty;
        private string parametersRequestValueChanged = string.Empty;
        private string parametersRequestSubmit = string.Empty;
        /// <summary>
        /// The control goes through XtraReportBaseScripts and BandScripts unchanged; the band-level
        /// hidden members stay in force for reports too.
        /// </summary>
        internal XtraReportScripts(XRControl control) : base(control) { }

        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(XtraReport), "FillEmptySpace")]

        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnFillEmptySpace"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnFillEmptySpace"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnFillEmptySpace {
            get {
                // Returns the script bound to XtraReport's FillEmptySpace event.
                return fillEmptySpace;
            }
            set {
                fillEmptySpace = value;
            }
        }

        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(XtraReport), "PrintProgress")]

        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnPrintProgress"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnPrintProgress"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnPrintProgress {
            get {
                // PrintProgress script text; empty until assigned.
                return printProgress;
            }
            set {
                printProgress = value;
            }
        }
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(XtraReport), "ParametersRequestBeforeShow")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnParametersRequestBeforeShow"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnParametersRequestBeforeShow"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnParametersRequestBeforeShow {
            // The three parameter-request scripts use compact accessors, but they behave exactly
            // like the longer forms above.
            get { return parametersRequestBeforeShow; }
            set { parametersRequestBeforeShow = value; }
        }
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(XtraReport), "ParametersRequestValueChanged")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnParametersRequestValueChanged"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnParametersRequestValueChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnParametersRequestValueChanged {
            get { return parametersRequestValueChanged; }
            set { parametersRequestValueChanged = value; }
        }
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [EventScript(typeof(XtraReport), "ParametersRequestSubmit")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DevExpressXtraReportsLocalizedDescription("XtraReportScriptsOnParametersRequestSubmit"),
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XtraReportScripts.OnParametersRequestSubmit"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnParametersRequestSubmit {
            get { return parametersRequestSubmit; }
            // The setter stores the value with no side effect, so changing it does not notify the
            // report itself.
            set { parametersRequestSubmit = value; }
        }
    }

    /// <summary>
    /// Summary scripts derive from XRScriptsBase rather than XRControlScripts and are bound to
    /// methods, not control events. UniversalTypeConverterEx governs how the object converts for
    /// the designer.
    /// </summary>
    [TypeConverter(typeof(DevExpress.Utils.Design.UniversalTypeConverterEx))]
    public class XRSummaryEvents : XRScriptsBase {
        /// <summary>
        /// All three fields start empty, matching their DefaultValue("") attributes.
        /// </summary>
        private string rowChanged = string.Empty;
        private string getResult = string.Empty;
        private string reset = string.Empty;
        /// <summary>
        /// The language is fixed to C#, whatever other setting might apply, for every summary
        /// script object.
        /// </summary>
        internal override DevExpress.XtraReports.ScriptLanguage ScriptLanguage {
            get { return DevExpress.XtraReports.ScriptLanguage.CSharp; }
        }
        /// <summary>
        /// Always returns an empty component name, because there is no owning control for this
        /// object to name.
        /// </summary>
        internal override string ComponentName {
            get { return string.Empty; }
        }

        /// <summary>
        /// MethodScript ties this text to the RowChanged method declared in XRSummary.EventMethods,
        /// rather than to an event as the band and report scripts do.
        /// </summary>
        [DefaultValue("")]
        [MethodScript(typeof(XRSummary.EventMethods), "RowChanged")]

        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRSummaryEvents.OnRowChanged"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnRowChanged {
            get {
                return rowChanged;
            }
            set {
                // Direct store; the value is kept exactly as assigned.
                this.rowChanged = value;
            }
        }

        [DefaultValue("")]
        [MethodScript(typeof(XRSummary.EventMethods), "GetResult")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRSummaryEvents.OnGetResult"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))
        ]
        public string OnGetResult {
            // Script for the GetResult method; empty unless assigned.
            get { return getResult; }
            set { this.getResult = value; }
        }

        [DefaultValue("")]
        [MethodScript(typeof(XRSummary.EventMethods), "Reset")]
        [
        NotifyParentProperty(true), XtraSerializableProperty,
        DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.XRSummaryEvents.OnReset"),
        Editor("DevExpress.XtraReports.Design.ScriptEditor,DevExpress.XtraReports.v17.1.Extensions, Version=17.1.3.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string OnReset {
            get {
                // Script for the Reset method, the third of the methods named by the MethodScript
                // attributes.
                return reset;
            }
            set {
                this.reset = value;
            }
        }
    }

    /// <summary>
    /// Adds no members. Its only difference is ExpandableObjectConverter, which lets a property
    /// grid show the summary's script properties as expandable sub-properties.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class XRSummaryScripts : XRSummaryEvents { }
}
