using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.Functions.Interfaces;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>A trade signal given by a formula on a bar.</summary>
    public class TradeSignal
    {
        public int Index { get; set; }
        public string Instruction { get; set; }
    }

    /// <summary>
    /// <see cref="ITradeFunctions"/>: collects the signals. With AUTOFILTER a signal counts only
    /// when it fits the position (open when flat, close when holding); unless MULTSIG, a bar keeps
    /// one signal.
    /// </summary>
    public class TradeFunctions : FunctionsBase, ITradeFunctions
    {
        private readonly List<TradeSignal> _signals = new List<TradeSignal>();

        public bool AutoFilterEnabled { get; private set; }

        public bool MultipleSignals { get; private set; }

        public IList<TradeSignal> Signals => _signals.ToList();

        public void Bk(FunctionContext<ITradeFunctions> context) => Signal(context, "BK");
        public void Sk(FunctionContext<ITradeFunctions> context) => Signal(context, "SK");
        public void Bp(FunctionContext<ITradeFunctions> context) => Signal(context, "BP");
        public void Sp(FunctionContext<ITradeFunctions> context) => Signal(context, "SP");
        public void Bpk(FunctionContext<ITradeFunctions> context) => Signal(context, "BPK");
        public void Spk(FunctionContext<ITradeFunctions> context) => Signal(context, "SPK");
        public void CloseOut(FunctionContext<ITradeFunctions> context) => Signal(context, "CLOSEOUT");
        public void AutoFilter(FunctionContext<ITradeFunctions> context) => AutoFilterEnabled = true;
        public void MultSig(FunctionContext<ITradeFunctions> context) => MultipleSignals = true;

        private void Signal(IFunctionContext context, string instruction)
        {
            // A run over a bar again (new tick) replaces that bar's signals.
            _signals.RemoveAll(s => s.Index > context.Index || (s.Index == context.Index && s.Instruction == instruction));
            if (!MultipleSignals && _signals.Any(s => s.Index == context.Index))
                return;
            if (AutoFilterEnabled)
            {
                var position = 0;
                foreach (var s in _signals)
                    position = Position(position, s.Instruction);
                if (Position(position, instruction) == position)
                    return;
            }
            _signals.Add(new TradeSignal { Index = context.Index, Instruction = instruction });
        }

        /// <summary>Position after an instruction: 1 long, -1 short, 0 flat (filter rule).</summary>
        private static int Position(int position, string instruction)
        {
            switch (instruction)
            {
                case "BK": return position == 0 ? 1 : position;
                case "SK": return position == 0 ? -1 : position;
                case "SP": return position == 1 ? 0 : position;
                case "BP": return position == -1 ? 0 : position;
                case "BPK": return position == -1 ? 1 : position;
                case "SPK": return position == 1 ? -1 : position;
                default: return 0;
            }
        }
    }
}
