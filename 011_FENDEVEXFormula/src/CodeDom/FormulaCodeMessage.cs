using System.Collections.Generic;

namespace FENDEVEX.Formula.CodeDom
{
    /// <summary>Diagnostic of a grammar check, with its place in the formula text.</summary>
    public class FormulaCodeMessage
    {
        public FormulaCodeMessage(MessageType type, string description, TextLocation location)
        {
            Type = type;
            Description = description;
            Location = location;
        }

        public MessageType Type { get; set; }

        /// <summary>Same value as <see cref="Type"/> (the studio reads this name).</summary>
        public MessageType MessageType { get => Type; set => Type = value; }

        public string Description { get; set; }

        public TextLocation Location { get; set; }

        public override string ToString() => $"{Type} {Location}: {Description}";
    }

    public class FormulaCodeMessageList : List<FormulaCodeMessage>
    {
        public void AddError(string description, TextLocation location) =>
            Add(new FormulaCodeMessage(MessageType.Error, description, location));
    }
}
