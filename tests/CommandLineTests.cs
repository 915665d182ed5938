/*
 * Checks how the base parser splits arguments and response files into tokens, and which value
 * counts satisfy each occurrence type. The helper parser tokenizes in its constructor and exposes
 * the resulting tokens, so each test only builds arguments and compares lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Vector.DaVinci.Framework.Common;
using Xunit;

namespace Vector.DaVinci.Tests
{
  public class CommandLineTests
  {
    /// <summary>
    /// Derived as each tool derives it: parses in its constructor.
    /// </summary>
    private sealed class ToolCmdLineParser : AbstractCmdLineParser
    {
      public ToolCmdLineParser(string[] args, ComandLineParserDelegate report)
        : base(args)
      {
        ParseCmdLine(report);
      }

      public List<string> Parsed
      {
        get { return Tokens; }
      }

      public override bool Check()
      {
        return Tokens.Count > 0;
      }
    }

    private static List<string> Tokenize(string responseFile, List<Exception> reported)
    {
      // An option joined to its value by "=" splits into two tokens, "@" names a response file
      // whose contents are spliced in, and the blank argument yields no token.
      string[] args = { "--name=value", "@" + responseFile, "  ", "last" };
      return new ToolCmdLineParser(args, delegate(string filename, Exception exception)
      {
        // The reported name is the text after the "@" sign.
        Assert.Equal(responseFile, filename);
        reported.Add(exception);
      }).Parsed;
    }

    [Fact]
    public void TokenizesArgumentsAndResponseFiles()
    {
      string file = Path.GetTempFileName();
      // Quotes keep a space inside a single token and are themselves removed; tabs and newlines
      // separate tokens just as spaces do.
      File.WriteAllText(file, "-o \"out dir/x.a2l\" -m\t-n\n--flag\t-v\n");
      List<Exception> reported = new List<Exception>();

      Assert.Equal(new[] { "--name", "value", "-o", "out dir/x.a2l", "-m", "-n", "--flag", "-v", "last" }, Tokenize(file, reported));
      Assert.Empty(reported);

      // FileShare.None keeps the file from being read, so its tokens vanish and one IOException
      // reaches the delegate; Single also proves that the first, readable pass reported nothing.
      using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
      {
        Assert.Equal(new[] { "--name", "value", "last" }, Tokenize(file, reported));
      }
      Assert.IsAssignableFrom<IOException>(Assert.Single(reported));
      // The file is deleted only after the lock has been released.
      File.Delete(file);
    }

    private static bool Matches(CommandLineParameterOccurrenceType occurrence, int count)
    {
      CommandLineParameterInstance parameter = new CommandLineParameterInstance("-i", "--input", occurrence, true);
      // The values differ, so dropping repeated values cannot lower the count.
      for (int i = 0; i < count; ++i)
      {
        parameter.Add("value" + i);
      }
      return parameter.MatchesMultiplicity;
    }

    [Fact]
    public void ParametersMatchTheirMultiplicity()
    {
      Assert.False(Matches(CommandLineParameterOccurrenceType.eOne, 0));
      Assert.True(Matches(CommandLineParameterOccurrenceType.eOne, 1));
      Assert.False(Matches(CommandLineParameterOccurrenceType.eOne, 2));
      Assert.True(Matches(CommandLineParameterOccurrenceType.eZeroToOne, 1));
      Assert.False(Matches(CommandLineParameterOccurrenceType.eZeroToOne, 2));
      Assert.True(Matches(CommandLineParameterOccurrenceType.eZeroToStar, 0));
      Assert.False(Matches(CommandLineParameterOccurrenceType.eOneToStar, 0));
      Assert.True(Matches(CommandLineParameterOccurrenceType.eOneToStar, 1));

      CommandLineParameterInstance input = new CommandLineParameterInstance("-i", "--input", CommandLineParameterOccurrenceType.eZeroToStar, true);
      input.Add("a.arxml");
      input.Add("a.arxml");
      input.Add("b.arxml");
      input.Add(3);
      // The repeated name and the non-string 3 are both left out of StringCollection.
      Assert.Equal(new[] { "a.arxml", "b.arxml" }, input.StringCollection());
    }
  }
}
