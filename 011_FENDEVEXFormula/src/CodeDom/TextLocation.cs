/*
 * Represents a mutable 1-based line and column pair with value equality. Line -1 marks a missing
 * location.
 */
using System;

namespace FENDEVEX.Formula.CodeDom
{
    /// <summary>Line and column in formula text (1-based); Line -1 means no location.</summary>
    [Serializable]
    public struct TextLocation : IEquatable<TextLocation>
    {
        /// <summary>
        /// IsEmpty looks only at Line, so any location with Line -1 counts as empty.
        /// </summary>
        public static readonly TextLocation Empty = new TextLocation(-1, -1);

        public TextLocation(int line, int column)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; set; }

        public int Column { get; set; }

        public bool IsEmpty => Line == -1;

        public bool Equals(TextLocation other) => Line == other.Line && Column == other.Column;
        public override bool Equals(object obj) => obj is TextLocation t && Equals(t);
        /// <summary>
        /// For example, (2,5) hashes to 2*4099+5 = 8203.
        /// </summary>
        public override int GetHashCode() => Line * 4099 + Column;
        public static bool operator ==(TextLocation a, TextLocation b) => a.Equals(b);
        public static bool operator !=(TextLocation a, TextLocation b) => !a.Equals(b);
        public override string ToString() => $"({Line},{Column})";
    }
}
