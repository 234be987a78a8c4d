/*
 * A calculated field whose value is an aggregate over the rows of its data source, built as "[]",
 * an optional filter, then ".Function(argument)". The filter joins the optional Condition with one
 * equality test per group field, and each test compares a row field with the same field of the
 * outer row through "^.". The Expression and Condition setters turn null into an empty string and
 * validate only in design mode, while ValidateExpressionInternal checks both stored strings.
 * GroupFields is saved as Item1..ItemN properties through ContentCollection.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Scripting;
using DevExpress.XtraReports.Native;
using System.Linq;
using DevExpress.XtraReports.Localization;
using DevExpress.Data.Filtering;
using System.ComponentModel.Design.Serialization;

namespace DevExpress.XtraReports.UI {
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.ComponentModel.DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SummaryCalculatedField")]
	class SummaryCalculatedField : CalculatedField {
		string expression = string.Empty;
		string condition = string.Empty;
		SummaryCalculatedFieldFunction function;
		Collection<string> groupFields = new ContentCollection();
		SummaryCalculatedFieldScripts scripts;
		/// <summary>
		/// Serialize names entries with one-based indexes (Item1, Item2, ...), and Deserialize
		/// clears the list and then adds the values back in the order they are given.
		/// </summary>
		class ContentCollection : Collection<string>, IXtraSerializable2 {
			#region IXtraSerializable2  Members

			public XtraPropertyInfo[] Serialize() {
				XtraPropertyInfo[] props = new XtraPropertyInfo[Count];
				for(int i = 0; i < Count; i++)
					props[i] = new XtraPropertyInfo("Item" + (i + 1).ToString(), null, null, false) { Value = this[i] };
				return props;
			}
			public void Deserialize(IList props) {
				Clear();
				foreach(XtraPropertyInfo prop in props) {
					// Properties whose names don't start with "Item" are skipped, and each kept
					// value is cast to string.
					if(prop.Name.StartsWith("Item"))
						Add((string)prop.Value);
				}
			}

			#endregion
		}
		[
		SRCategory(ReportStringId.CatData),
		DefaultValue(""),
		XtraSerializableProperty,
		Editor("DevExpress.XtraReports.Design.SummaryCalculatedFieldExpressionEditor," + AssemblyInfo.SRAssemblyReportsExtensionsFull, typeof(UITypeEditor))
		]
		public string Expression {
			get { return expression; }
			set {
				// Turning null into an empty string keeps the comparison below and the "" default
				// consistent.
				if(value == null)
					value = string.Empty;
				if(expression != value) {
					// Validation runs before the assignment, so when it throws, the previous
					// expression stays in place.
					if(DesignMode)
						ValidateExpression(value);
					expression = value;
				}
			}
		}
		[
		SRCategory(ReportStringId.CatData),
		DefaultValue(""),
		XtraSerializableProperty,
		Editor("DevExpress.XtraReports.Design.SummaryCalculatedFieldConditionEditor," + AssemblyInfo.SRAssemblyReportsExtensionsFull, typeof(UITypeEditor)),
		System.ComponentModel.DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SummaryCalculatedField.Condition")
		]
		public string Condition {
			get { return condition; }
			set {
				if(value == null)
					value = string.Empty;
				if(condition != value) {
					if(DesignMode)
						ValidateCondition(value);
					condition = value;
				}
			}
		}
		[
		SRCategory(ReportStringId.CatData),
		Editor("DevExpress.XtraReports.Design.SummaryFieldGroupFieldCollectionEditor, " + AssemblyInfo.SRAssemblyReportsExtensionsFull, typeof(UITypeEditor)),
		System.ComponentModel.DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SummaryCalculatedField.GroupFields"),
		TypeConverter(typeof(DevExpress.Utils.Design.CollectionTypeConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		XtraSerializableProperty(XtraSerializationVisibility.Content)
		]
		public IList<string> GroupFields {
			get { return groupFields; }
		}
		[
		SRCategory(ReportStringId.CatData),
		XtraSerializableProperty,
		DefaultValue(SummaryCalculatedFieldFunction.Count),
		System.ComponentModel.DXDisplayName(typeof(ResFinder), "DevExpress.XtraReports.UI.SummaryCalculatedField.Function")
		]
		public SummaryCalculatedFieldFunction Function {
			get { return function; }
			set {
				if(function != value) {
					function = value;
				}
			}
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		[XtraSerializableProperty(XtraSerializationFlags.None)]
		public SummaryCalculatedFieldScripts Scripts {
			get {
				// Created lazily on first access and bound to this field.
				if(scripts == null)
					scripts = new SummaryCalculatedFieldScripts(this);
				return scripts;
			}
		}
		internal override string ExpressionInternal {
			get { return GetBaseExpression(); }
			// Assignments are ignored, because the expression is always rebuilt from Condition,
			// GroupFields, Function and Expression.
			set { }
		}
		string GetBaseExpression() {
			// For example, with Function Sum, Expression "[Price]", no condition and one group
			// field Cat, this gives "[][[Cat]=[^.Cat]].Sum([Price])".
			return "[]" + GetCondition() + "." + function.ToString() + "(" + GetActualExpression() + ")";
		}
		string GetActualExpression() {
			// Count takes no argument, so Expression is dropped and the result ends in "Count()".
			return Function == SummaryCalculatedFieldFunction.Count ? "" : expression;
		}
		string GetCondition() {
			if(string.IsNullOrEmpty(condition)) {
				if(groupFields.Count == 0)
					return "";
				return "[" + GetGroupingCondition() + "]";
			} else {
				if(groupFields.Count == 0)
					return "[" + condition + "]";
				// The user condition is put in parentheses so that its own operators can't regroup
				// with the grouping "&&" terms.
				return "[" + GetGroupingCondition() + "&&(" + condition + ")]";
			}
		}
		string GetGroupingCondition() {
			// With group fields A and B, this gives "[A]=[^.A]&&[B]=[^.B]".
			return string.Join("&&", groupFields.Select(gf => "[" + gf + "]=[^." + gf + "]").ToArray());
		}
		void ValidateCondition(string value) {
			// An empty condition means no filter, so there is nothing to parse.
			if(string.IsNullOrEmpty(value))
				return;
			CriteriaOperator op = ConditionBooleanTypeValidator.Parse(value);
			FunctionNameValidator.Validate(op);
			// The condition is checked against the effective data source and data member, and a
			// failed check throws InvalidOperationException with a localized message.
			ConditionBooleanTypeValidator visitor = new ConditionBooleanTypeValidator(GetEffectiveDataSource(), GetEffectiveDataMember());
			if(!visitor.ValidateCondition(op))
				throw new InvalidOperationException(ReportLocalizer.GetString(ReportStringId.Msg_InvalidCondition));
		}
		void ValidateExpression(string value) {
			CriteriaOperator op = ConditionBooleanTypeValidator.Parse(value);
			FunctionNameValidator.Validate(op);
		}
		internal override void ValidateExpressionInternal() {
			ValidateCondition(condition);
			ValidateExpression(expression);
			base.ValidateExpressionInternal();
		}
		static int GetCharCount(string source, char c) {
			int count = 0;
			int pos = 0;
			while((pos = source.IndexOf(c, pos)) > 0) {
				pos++;
				count++;
			}
			return count;
		}
		/// <summary>
		/// Returning false keeps Scripts out of designer serialization.
		/// </summary>
		bool ShouldSerializeScripts() {
			return false;
		}
		[Browsable(false)]
		public new event GetValueEventHandler GetValue {
			add { }
			remove { }
		}
		public SummaryCalculatedField() { }
		public SummaryCalculatedField(object dataSource, string dataMember) : base(dataSource, dataMember) { }
	}
}
