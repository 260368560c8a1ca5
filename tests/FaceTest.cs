using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class FaceTest {
    [Fact]
    public void DrawsTheFaceAndWalksOffWithoutALine() {
        var output = new StringWriter();
        Console.SetOut(output);
        _SmallBasicProgram.Main();
        var ends = Regex.Matches(output.ToString(), "x2=\"([^\"]+)\" y2=\"([^\"]+)\"");
        // 200 for the head, 83 for the smile, 3 x 4 for the squares, none for the walk off.
        Assert.Equal(295, ends.Count);
        // The head's circle closes on its start.
        Assert.Equal(100, double.Parse(ends[199].Groups[1].Value, CultureInfo.InvariantCulture), 6);
        Assert.Equal(180, double.Parse(ends[199].Groups[2].Value, CultureInfo.InvariantCulture), 6);
    }
}
