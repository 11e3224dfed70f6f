/*
 * Checks with xUnit that splits include both ends and that tables pair each point with its value,
 * with two-variable tables pairing points in order.
 */
using System;
using Xunit;

namespace NumericalFunctions.Tests
{
  public class FunctionValuesTests
  {
    [Fact]
    public void SplitsIntervalWithStep()
    {
      Assert.Equal(new[] { 0, 0.25, 0.5, 0.75, 1 }, FunctionValues.SplitIntervalWithPresicion(0, 1, 0.25));
    }

    [Fact]
    public void TabulatesFunctionOfOneVariable()
    {
      Assert.Equal(new[] { Tuple.Create(0.0, 0.0), Tuple.Create(0.5, 0.25), Tuple.Create(1.0, 1.0) },
        FunctionValues.CreateFunctionValuesTable(x => x * x, 0, 1, 0.5));
    }

    [Fact]
    public void TabulatesFunctionOfTwoVariablesAlongPairedPoints()
    {
      // The points 0, 0.5 and 1, 1.5 pair up, giving 2*0+1=1 and 2*0.5+1.5=2.5.
      Assert.Equal(new[] { Tuple.Create(0.0, 1.0, 1.0), Tuple.Create(0.5, 1.5, 2.5) },
        FunctionValues.CreateFunctionValuesTable(p => 2 * p.Item1 + p.Item2, 0, 0.5, 1, 1.5, 0.5));
    }

    [Fact]
    public void RejectsSplitsOfDifferentLengths()
    {
      // A step of 0.5 gives three points over 0..1 but only two over 0..0.5.
      Assert.Throws<ArgumentException>(() => FunctionValues.CreateFunctionValuesTable(p => p.Item1, 0, 1, 0, 0.5, 0.5));
    }
  }
}
