/*
 * Static numeric helpers for chart scales. The CreateSequence overloads each allocate a fresh
 * array of count + 1 elements: count evenly stepped values plus one trailing extra slot. The
 * start-and-end forms compute the step and delegate to the start-and-step forms. The three tail
 * helpers move values between a plain scale and a wrap-around base given by system.
 */
using System;

namespace FENDEVEX.Lib.ChartExt
{
	internal static class MathTools
	{
		/// <summary>
		/// count must be at least 2, since the extra slot reads sequence[count - 2]; begin 0, span
		/// 2, count 4 gives 0, 2, 4, 6 and extra 0 + 6 - 4 = 2.
		/// </summary>
		public static void CreateSequence(double begin, double span, int count, ref double[] sequence)
		{
			sequence = new double[count + 1];
			for (int i = 0; i < count; i++)
			{
				sequence[i] = begin + span * (double)i;
			}
			sequence[count] = sequence[0] + sequence[count - 1] - sequence[count - 2];
		}

		/// <summary>
		/// The step is chosen so that index count - 1 lands on end: begin 0, count 5, end 10 gives
		/// span 2.5.
		/// </summary>
		public static void CreateSequence(double begin, int count, double end, ref double[] sequence)
		{
			double span = end - begin;
			span /= (count - 1);
			MathTools.CreateSequence(begin, span, count, ref sequence);
		}

		public static void CreateSequence(int begin, int count, int end, ref uint[] sequence)
		{
			float span = end - begin;
			span /= count - 1;
			MathTools.CreateSequence(begin, span, count, ref sequence);
		}

		/// <summary>
		/// begin is rounded after each step, so rounding carries forward: begin 0, span 10/3, count
		/// 4 gives 0, 3, 6, 9.
		/// </summary>
		public static void CreateSequence(int begin, float span, int count, ref uint[] sequence)
		{
			sequence = new uint[count + 1];
			for (int i = 0; i < count; i++)
			{
				sequence[i] = (uint)begin;
				begin = (int)Math.Round(begin + span);
			}
			sequence[count] = (uint)(sequence[0] + sequence[count - 1] - sequence[count - 2]);
		}

		public static void CreateSequence(float begin, int count, float end, ref float[] sequence)
		{
			float num = end - begin;
			num /= (count - 1);
			MathTools.CreateSequence(begin, num, count, ref sequence);
		}

		public static void CreateSequence(float begin, float span, int count, ref float[] sequence)
		{
			sequence = new float[count + 1];
			for (int i = 0; i < count; i++)
			{
				sequence[i] = begin + span * (float)i;
			}
			sequence[count] = sequence[0] + sequence[count - 1] - sequence[count - 2];
		}

		/// <summary>
		/// True only for a whole number in [0, system); with system 60, 59 passes, while 59.5 and
		/// 60 fail.
		/// </summary>
		public static bool IsACorrectTail(double value, double system)
		{
			return 0.0 <= value && value < system && (double)(int)Math.Round(value) == value;
		}

		/// <summary>
		/// A valid tail shifts down by one with wrap, so with system 10, 0 becomes 9. Any other
		/// value is snapped to a tick multiple and reduced modulo system, and negatives are raised
		/// by system: -3 with tick 1 gives 7.
		/// </summary>
		public static double TailToCustomSystem(double value, double tick, double system)
		{
			double result;
			if (MathTools.IsACorrectTail(value, system))
			{
				result = (value = (value + (system - 1.0)) % system);
			}
			else
			{
				value = Math.Round(value / tick) * tick;
				double num = (double)((int)(value / tick) % (int)system);
				if (num < 0.0)
				{
					num += system;
				}
				result = num;
			}
			return result;
		}

		/// <summary>
		/// Values above (system - 1) / 2 map to negative multiples of tick: system 10, tick 0.5,
		/// value 7 gives (1 - 10 + 7) * 0.5 = -1, while 3 gives 1.5.
		/// </summary>
		public static double TailToDecimalSystem(double value, double tick, double system)
		{
			double num = (system - 1.0) / 2.0;
			double result;
			if (num < value)
			{
				result = ((1.0 - system + value) * tick);
			}
			else
			{
				result = (value * tick);
			}
			return result;
		}
	}
}
