// Stand-in for the ICSharpCode.TextEditor control: only the members the formula studio calls, over a plain
// multi-line TextBox (no syntax colouring, no folding).
using System.Windows.Forms;

namespace ICSharpCode.TextEditor
{
    /// <summary>Code editor control: a multi-line text box that the actions below work on.</summary>
    public class TextEditorControl : UserControl
    {
        readonly TextArea textArea;
        int updateLevel;

        public TextEditorControl()
        {
            var box = new TextBox { Multiline = true, AcceptsTab = true, AcceptsReturn = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(box);
            textArea = new TextArea(box);
            ActiveTextAreaControl = new TextAreaControl(textArea);
        }

        public TextBox TextBox => textArea.Box;
        public TextAreaControl ActiveTextAreaControl { get; }
        public Document.IDocument Document => textArea.Document;
        public bool IsReadOnly { get => textArea.Box.ReadOnly; set => textArea.Box.ReadOnly = value; }
        /// <summary>
        /// Only stored in this stub, so no vertical ruler is ever drawn, unlike the library's
        /// control.
        /// </summary>
        public bool ShowVRuler { get; set; }
        public override string Text { get => textArea.Box.Text; set => textArea.Box.Text = value; }
        public bool IsInUpdate => updateLevel > 0;
        /// <summary>
        /// Only counts nesting here. The text box keeps repainting between BeginUpdate and
        /// EndUpdate, while the library's control holds back painting until the outermost
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { updateLevel++; }
        public void EndUpdate() { if (updateLevel > 0) updateLevel--; }
    }

    public class TextAreaControl
    {
        public TextAreaControl(TextArea area) { TextArea = area; }
        public TextArea TextArea { get; }
    }

    public class TextArea
    {
        internal TextArea(TextBox box)
        {
            Box = box;
            SelectionManager = new Document.SelectionManager(box);
            Document = new Document.DefaultDocument(box);
            Caret = new Caret();
        }

        internal TextBox Box { get; }
        public Document.SelectionManager SelectionManager { get; }
        public Document.IDocument Document { get; }
        public Caret Caret { get; }
        public bool AutoClearSelection { get; set; } = true;
    }

    public class Caret
    {
        /// <summary>
        /// Does nothing in this stub, unlike ICSharpCode.TextEditor, whose caret recomputes its
        /// on-screen position here.
        /// </summary>
        public void UpdateCaretPosition() { }
    }
}

namespace ICSharpCode.TextEditor.Document
{
    public enum DocumentSelectionMode { Normal, Additive }

    public interface ITextEditorProperties { DocumentSelectionMode DocumentSelectionMode { get; set; } }

    public interface IDocument
    {
        ITextEditorProperties TextEditorProperties { get; }
        string TextContent { get; set; }
    }

    class DefaultTextEditorProperties : ITextEditorProperties
    {
        public DocumentSelectionMode DocumentSelectionMode { get; set; }
    }

    class DefaultDocument : IDocument
    {
        readonly TextBox box;
        public DefaultDocument(TextBox box) { this.box = box; }
        public ITextEditorProperties TextEditorProperties { get; } = new DefaultTextEditorProperties();
        public string TextContent { get => box.Text; set => box.Text = value; }
    }

    public class SelectionManager
    {
        readonly TextBox box;
        public SelectionManager(TextBox box) { this.box = box; }
        public bool HasSomethingSelected => box.SelectionLength > 0;
        public void ClearSelection() { box.SelectionLength = 0; }
    }
}

namespace ICSharpCode.TextEditor.Actions
{
    public interface IEditAction { void Execute(TextArea textArea); }

    public class Undo : IEditAction { public void Execute(TextArea t) { t.Box.Undo(); } }
    public class Redo : IEditAction { public void Execute(TextArea t) { t.Box.Undo(); } }
    public class Cut : IEditAction { public void Execute(TextArea t) { t.Box.Cut(); } }
    public class Copy : IEditAction { public void Execute(TextArea t) { t.Box.Copy(); } }
    public class Paste : IEditAction { public void Execute(TextArea t) { t.Box.Paste(); } }
    public class Delete : IEditAction { public void Execute(TextArea t) { t.Box.SelectedText = ""; } }
    public class SelectWholeDocument : IEditAction { public void Execute(TextArea t) { t.Box.SelectAll(); } }
}
