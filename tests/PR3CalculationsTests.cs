/*
 * xUnit tests that call Program.Main through Run and also call PR3Calculations directly. They
 * check the output format, the +25 reserve, rejection of bad input before any good is printed, the
 * unknown-good markers, and resetting the cargo total.
 */
using System;
using System.IO;
using Port_Royale_3___City_Needs;
using Xunit;

public class PR3CalculationsTests
{
    static (int, string) Run(params string[] args)
    {
        // Console output is captured in a StringWriter, and the original writer is restored in the
        // finally block even if Main throws, so later tests still write to the real console.
        StringWriter output = new StringWriter();
        TextWriter original = Console.Out;
        Console.SetOut(output);
        try
        {
            // Line endings are normalised so the expected strings can use "\n" on every platform.
            return (Program.Main(args), output.ToString().Replace("\r\n", "\n"));
        }
        finally
        {
            Console.SetOut(original);
        }
    }

    [Fact]
    public void GoodsAndCargoTotal()
    {
        var (code, output) = Run("2000", "10", "Wood", "Bricks");
        Assert.Equal(0, code);
        // Cargo is the sum of the printed goods: 28 + 55 = 83.
        Assert.Equal("Wood: 28\nBricks: 55\nCargo: 83\n", output);
    }

    [Fact]
    public void GoodsWithReserve()
    {
        var (code, output) = Run("2000", "10", "+25", "Wood");
        Assert.Equal(0, code);
        Assert.Equal("Wood: 35\nCargo: 35\n", output);
        // Rounded once, after the reserve: 2.2 * 1.25 = 2.75 gives 3, not 4.
        Assert.Equal("3", new PR3Calculations().CalculateNeededGoods25("Fruit", 1000, 1));
    }

    [Fact]
    public void BadInputComputesNothing()
    {
        var (code, output) = Run("2000x", "10", "Wood");
        Assert.Equal(1, code);
        Assert.Contains("POPULATION", output);
        Assert.DoesNotContain("Cargo", output);
        (code, output) = Run("2000");
        Assert.Equal(1, code);
        Assert.StartsWith("Usage", output);
    }

    [Fact]
    public void UnknownGoodGivesMarkerAndLeavesTotal()
    {
        PR3Calculations calculations = new PR3Calculations();
        calculations.CalculateNeededGoods("Wood", 2000, 10);
        // Good names are matched case-sensitively, and the two methods return different markers
        // for unknown goods.
        Assert.Equal("Fehler!", calculations.CalculateNeededGoods("wood", 2000, 10));
        Assert.Equal("Error!", calculations.CalculateNeededGoods25("Gold", 2000, 10));
        // Only the earlier Wood result counts, so unknown goods add nothing to the total.
        Assert.Equal("28", calculations.getCargoNeeded());
    }

    [Fact]
    public void ResetClearsEarlierRound()
    {
        PR3Calculations calculations = new PR3Calculations();
        calculations.CalculateNeededGoods("Wood", 2000, 10);
        calculations.resetCargoNeeded();
        calculations.CalculateNeededGoods25("Wood", 2000, 10);
        // Without the reset the total would include both results; after it, only the reserve
        // result of 35 remains.
        Assert.Equal("35", calculations.getCargoNeeded());
    }

    [Fact]
    public void IsNumericAcceptsOnlyDigits()
    {
        PR3Calculations calculations = new PR3Calculations();
        Assert.True(calculations.IsNumeric("2000"));
        Assert.False(calculations.IsNumeric(""));
        Assert.False(calculations.IsNumeric("-5"));
        Assert.False(calculations.IsNumeric("1.5"));
        Assert.False(calculations.IsNumeric(" 12"));
    }
}
