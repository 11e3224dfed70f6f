/*
 * Tabulates functions at evenly spaced points: SplitIntervalWithPresicion builds a grid from a
 * start, a step and a stop, and both CreateFunctionValuesTable overloads evaluate the given
 * function at each grid point, returning tuples of the inputs and the result.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;

namespace NumericalFunctions
{
	[Serializable]
  public class FunctionValues
  {
    public static double[] SplitIntervalWithPresicion(double start, double stop, double accuracy)
    {
      // Uses the F# float range with accuracy as the step, so start 0, stop 1 and accuracy 0.25
      // give 0, 0.25, 0.5, 0.75, 1.
      return SeqModule.ToArray<double>(Microsoft.FSharp.Core.Operators.OperatorIntrinsics.RangeDouble(start, accuracy, stop));
    }

    public static Tuple<double, double, double>[] CreateFunctionValuesTable(Func<Tuple<double, double>, double> f, double startX, double endX, double startY, double endY, double accuracy)
    {
      double[] pointsX = SplitIntervalWithPresicion(startX, endX, accuracy);
      double[] pointsY = SplitIntervalWithPresicion(startY, endY, accuracy);

			// X and Y points are paired by index rather than crossed, so the grids must match in
			// length; with step 0.5, x in 0..1 (3 points) and y in 0..2 (5 points) throws.
			if (pointsX.Length != pointsY.Length)
				throw new ArgumentException("The arrays have different lengths.");
			
			var result = new Tuple<double, double, double>[pointsX.Length];

			for (int i = 0; i <= pointsX.Length - 1; i++)
			{
				var x = pointsX[i];
				var y = pointsY[i];
				result[i] = new Tuple<double, double, double>(x, y, f(new Tuple<double, double>(x, y)));
			}

			return result;
		}

    /// <summary>
    /// The single-variable form pairs each grid x with f(x).
    /// </summary>
    public static Tuple<double, double>[] CreateFunctionValuesTable(Func<double, double> f, double startX, double endX, double accuracy)
    {
      double[] array = SplitIntervalWithPresicion(startX, endX, accuracy);
      Tuple<double, double>[] tupleArray = new Tuple<double, double>[array.Length];
      for (int index = 0; index < array.Length; index++)
      {
        double x = array[index];
        tupleArray[index] = new Tuple<double, double>(x, f(x));
      }
      return tupleArray;
    }
  }
}
