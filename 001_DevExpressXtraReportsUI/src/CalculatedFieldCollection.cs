/*
 * Keeps a report's calculated fields as an ordered list with no duplicates, makes the collection
 * the owner of each field, and supplies a data context for a report. CalculatedFieldCollection is
 * tied to one XtraReport when it is built. Add, AddRange and CopyFrom all pass through InsertItem,
 * so ownership is set the same way on every path. DataContextProvider either borrows a context
 * from the report's design-time site or builds its own over a calculated-field collection, and it
 * disposes only a context it built itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Native.Data;
using DevExpress.XtraReports.Serialization;
using DevExpress.Utils.Design;
namespace DevExpress.XtraReports.UI {
    [ListBindable(BindableSupport.No)]
    [TypeConverter(typeof(CollectionTypeConverter))]
    public class CalculatedFieldCollection : Collection<CalculatedField>, IEnumerable<ICalculatedField>, IDisposable {
        readonly XtraReport report;
        internal XtraReport Report { get { return report; } }
        public CalculatedFieldCollection(XtraReport report) {
            this.report = report;
        }
        /// <summary>
        /// The loop only ends if disposing the first field takes it out of this collection; Clear
        /// then empties whatever is left.
        /// </summary>
        public void Dispose() {
            while(Count > 0) {
                this[0].Dispose();
            }
            Clear();
        }
        public void AddRange(CalculatedField[] items) {
            foreach(CalculatedField cf in items) {
                Add(cf);
            }
        }
        /// <summary>
        /// Returns the first field whose Name equals the given text by case-sensitive ordinal
        /// comparison, or null when nothing matches or the collection is empty.
        /// </summary>
        internal CalculatedField GetByName(string calculatedFieldName) {
            foreach(CalculatedField item in this) {
                if(item.Name == calculatedFieldName) {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// The same field objects are added, not copies, and InsertItem points each one's Owner at
        /// this collection.
        /// </summary>
        internal void CopyFrom(CalculatedFieldCollection source) {
            Clear();
            AddRange(source.ToArray());
        }
        /// <summary>
        /// An item already in the list is silently ignored, so adding it twice keeps one entry at
        /// its first position. Owner is set only after the base insert has succeeded.
        /// </summary>
        protected override void InsertItem(int index, CalculatedField item) {
            if(Contains(item)) return;
            base.InsertItem(index, item);
            item.Owner = this;
        }
        protected CalculatedField[] ToArray() {
            CalculatedField[] array = new CalculatedField[Count];
            CopyTo(array, 0);
            return array;
        }
        IEnumerator<ICalculatedField> IEnumerable<ICalculatedField>.GetEnumerator() {
            foreach(CalculatedField calculatedField in this) {
                yield return calculatedField;
            }
        }
    }
}
namespace DevExpress.XtraReports.Native {
    using DevExpress.Data.Browsing;
    using DevExpress.Data.Browsing.Design;
    using DevExpress.XtraPrinting.Native;
    using DevExpress.XtraReports.Native.Data;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    class DataContextProvider : IDisposable {
        XRDataContextBase dataContext;
        readonly bool shouldDisposeContext;
        public XRDataContextBase DataContext { get { return dataContext; } }
        public DataContextProvider(XtraReportBase report)
            : this(report, report.ReportCalculatedFields) {
        }
        /// <summary>
        /// A context from the site's service belongs to that service and is not disposed here; a
        /// context built here is flagged so that Dispose releases it. The `as` cast leaves
        /// DataContext null when the service returns some other type.
        /// </summary>
        public DataContextProvider(XtraReportBase report, CalculatedFieldCollection calculatedFieldCollection) {
            IDataContextService dataContextService = (report != null && report.Site != null) ? report.Site.GetService<IDataContextService>() : null;
            if(dataContextService != null) {
                DataContextOptions context = new DataContextOptions(true, true);
                dataContext = dataContextService.CreateDataContext(context) as XRDataContextBase;
            }
            else {
                dataContext = new XRDataContextBase(calculatedFieldCollection, true);
                shouldDisposeContext = true;
            }
        }
        /// <summary>
        /// Setting the field to null makes a second call do nothing.
        /// </summary>
        public void Dispose() {
            if(shouldDisposeContext && dataContext != null) {
                dataContext.Dispose();
                dataContext = null;
            }
        }
    }
}
