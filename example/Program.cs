/*
 * Prints the points that split 0 to 1 in steps of 0.25, then tables for x squared and for a
 * two-variable product.
 */
using System;
using NumericalFunctions;

Console.WriteLine(string.Join(" ", FunctionValues.SplitIntervalWithPresicion(0, 1, 0.25)));
foreach (var row in FunctionValues.CreateFunctionValuesTable(x => x * x, 0, 1, 0.25))
  Console.WriteLine(row);
foreach (var row in FunctionValues.CreateFunctionValuesTable(p => p.Item1 * p.Item2, 0, 1, 1, 2, 0.25))
  Console.WriteLine(row);
