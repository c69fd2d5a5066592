/// <summary>
/// Runs the program's entry point with the given arguments, captures its console output and checks
/// how that text starts or ends.
/// </summary>
[TestClass]
public class ProgramTests
{
    private static string Run(params string[] args)
    {
        StringWriter output = new();
        Console.SetOut(output);
        // Wrapping args keeps the string array as the entry point's single parameter instead of
        // spreading it.
        typeof(ProgramTests).Assembly.EntryPoint.Invoke(null, [args]);
        return output.ToString();
    }

    [TestMethod]
    public void CycleTurnsActiveXenogenesIntoEndogenes()
    {
        StringAssert.EndsWith(Run("Ann", "2", "1"), "Success Ann 2\n1 xenogenes, 2 endogenes\n");
        StringAssert.EndsWith(Run("Bo", "0", "1"), "NoXenogenes Bo\n1 xenogenes, 0 endogenes\n");
    }

    [TestMethod]
    public void DescriptionPreviewsTheCount()
    {
        StringAssert.StartsWith(Run("Ann", "2", "1"), "\n\nXenoToEndoConverter_WillConvert 2\n");
    }
}
