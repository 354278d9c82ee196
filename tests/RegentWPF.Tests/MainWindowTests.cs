/*
 * Tests the native regex helpers in Module1 through raw pointers. A sample string is turned into a
 * pattern, and that pattern is then written as a string literal for a chosen language code. The
 * language list and the element list are each walked with begin and end iterators. Native strings
 * are 28-byte blocks and iterators are 16-byte blocks, and the call each one is passed to fills it
 * before it is read back with to_managed_string.
 */
using System.Text.RegularExpressions;
using RegentWPF;
using std;
using Xunit;

public unsafe class MainWindowTests
{
    /// <summary>
    /// Allocates a 28-byte native string block and fills it from the managed text, returning the
    /// filled pointer.
    /// </summary>
    internal static basic_string* NewString(string text)
    {
        return Module1.to_native_string((basic_string*)Module1.@new(28u), text);
    }

    /// <summary>
    /// Iterator blocks are 16 bytes whatever T is, and the Begin and End calls fill them.
    /// </summary>
    internal static T* NewIterator<T>() where T : unmanaged
    {
        return (T*)Module1.@new(16u);
    }

    [Fact]
    public void ActionBuildsPatternAndCurrentLanguageCode()
    {
        basic_string* pattern = (basic_string*)Module1.@new(28u);
        basic_string* code = (basic_string*)Module1.@new(28u);
        // Each run of letters becomes [A-Za-z]+, each run of whitespace becomes \s+ and each run
        // of digits becomes \d+, while ':' stays literal and the final '.' is escaped.
        Module1.BuildRegex(pattern, NewString("Order 66 at 10:30."));
        Assert.Equal(@"[A-Za-z]+\s+\d+\s+[A-Za-z]+\s+\d+:\d+\.", Module1.to_managed_string(pattern));
        // Code 0 wraps the pattern as a verbatim literal with a leading @.
        Module1.WriteRegexCode(code, 0, pattern);
        Assert.Equal(@"@""[A-Za-z]+\s+\d+\s+[A-Za-z]+\s+\d+:\d+\.""", Module1.to_managed_string(code));
    }

    [Fact]
    public void BuiltPatternMatchesItsSample()
    {
        string sample = "a+b=(c) [x]?\t*^$|\\ \"q\" é # 1.5";
        basic_string* pattern = (basic_string*)Module1.@new(28u);
        Module1.BuildRegex(pattern, NewString(sample));
        // Anchoring with ^ and $ makes the pattern cover the whole sample, including the tab,
        // quotes, backslash and é.
        Assert.Matches("^" + Module1.to_managed_string(pattern) + "$", sample);
        // Swapping the dot for x must fail, which shows the dot is matched literally and not as
        // any character.
        Assert.DoesNotMatch("^" + Module1.to_managed_string(pattern) + "$", sample.Replace("1.5", "1x5"));
    }

    [Fact]
    public void EachLanguageQuotesThePatternItsOwnWay()
    {
        basic_string* pattern = NewString("\"\\d\"");
        basic_string* code = (basic_string*)Module1.@new(28u);
        // For a quoted \d, code 0 doubles the quotes and adds @, code 1 only doubles the quotes,
        // and code 2 escapes both the quotes and the backslash with backslashes.
        Assert.Equal("@\"\"\"\\d\"\"\"", Module1.to_managed_string(Module1.WriteRegexCode(code, 0, pattern)));
        Assert.Equal("\"\"\"\\d\"\"\"", Module1.to_managed_string(Module1.WriteRegexCode(code, 1, pattern)));
        Assert.Equal("\"\\\"\\\\d\\\"\"", Module1.to_managed_string(Module1.WriteRegexCode(code, 2, pattern)));
    }

    [Fact]
    public void LanguageFactoryMakesTheMenuLanguagesAndVisualStudioTakesCSharpAndBasic()
    {
        LanguageVector* languages = (LanguageVector*)Module1.@new(24u);
        Module1.CreateLanguages(languages);
        LanguageConstIterator* language = NewIterator<LanguageConstIterator>();
        LanguageConstIterator* end = NewIterator<LanguageConstIterator>();
        // The const iterators are cast to the mutable iterator type that these calls take.
        Module1.LanguagesBegin(languages, (LanguageIterator*)language);
        Module1.LanguagesEnd(languages, (LanguageIterator*)end);
        basic_string* name = (basic_string*)Module1.@new(28u);
        string names = "";
        string visualStudio = "";
        while (Module1.LanguageIteratorsDiffer(language, end))
        {
            // Each element is an int language value, which is passed to both the name lookup and
            // the Visual Studio check.
            int value = *(int*)Module1.DereferenceLanguageIterator(language);
            names += Module1.to_managed_string(Module1.LanguageName(name, value)) + ";";
            // A zero result is counted as usable inside Visual Studio.
            visualStudio += Module1.LanguageOutsideVisualStudio(value) == 0 ? "VS;" : "no;";
            Module1.IncrementLanguageIterator(language);
        }
        Assert.Equal("C#;Visual Basic;Java;", names);
        Assert.Equal("VS;VS;no;", visualStudio);
        Assert.Equal(3u, Module1.LanguageCount(languages));
    }

    [Fact]
    public void ElementListHoldsTheCommonElements()
    {
        ElementVector* elements = (ElementVector*)Module1.@new(24u);
        Module1.CreateElements(elements);
        ElementConstIterator* element = NewIterator<ElementConstIterator>();
        ElementConstIterator* end = NewIterator<ElementConstIterator>();
        Module1.ElementsBegin(elements, element);
        Module1.ElementsEnd(elements, end);
        string texts = "";
        while (Module1.ElementIteratorsDiffer(element, end))
        {
            LanguageElementDescription* description = Module1.DereferenceElementIterator(element);
            // A description holds a second native string at byte offset 28, right after the
            // 28-byte first one, and that string must not be empty.
            Assert.NotEqual("", Module1.to_managed_string((basic_string*)((byte*)description + 28)));
            texts += Module1.to_managed_string((basic_string*)description) + " ";
            Module1.IncrementElementIterator(element);
        }
        Assert.Equal(". \\d \\w \\s ^ $ * + ? [] () | ", texts);
    }
}
