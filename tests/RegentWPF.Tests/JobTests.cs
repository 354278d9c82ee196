using RegentWPF;
using std;
using Xunit;

public unsafe class JobTests
{
    [Fact]
    public void ActionBuildsPatternAndCode()
    {
        er* text = (er*)Module1.@new(28u);
        er* pattern = (er*)Module1.@new(28u);
        er* code = (er*)Module1.@new(28u);
        Module1.bws(text, "Order 66 at 10:30.");
        Module1.BuildRegex(pattern, text);
        Assert.Equal(@"[A-Za-z]+\s+\d+\s+[A-Za-z]+\s+\d+:\d+\.", Module1.bws(pattern));
        Module1.WriteRegexCode(code, 2, pattern);
        Assert.Equal("\"[A-Za-z]+\\\\s+\\\\d+\\\\s+[A-Za-z]+\\\\s+\\\\d+:\\\\d+\\\\.\"", Module1.bws(code));
    }
}
