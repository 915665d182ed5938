/*
 * Reads input and output file names from the command line, prints them and derives the exit code
 * from the error records gathered along the way. The parser's constructor tokenizes the arguments
 * and collects the option values, and Main must call Check before it reads any value.
 */
using System;
using Vector.DaVinci.A2L.ErrorHandling;
using Vector.DaVinci.Framework.Common;

namespace Vector.DaVinci.Example
{
  /// <summary>
  /// The command line of an example tool: -i/--input once or more, -o/--output once.
  /// </summary>
  public sealed class ExampleCmdLineParser : AbstractCmdLineParser
  {
    private readonly CommandLineParameterInstance[] m_parameters;

    /// <summary>
    /// Set when a token is not an option name, or when an option is the last token with no value
    /// after it; it is never cleared, so Check then fails.
    /// </summary>
    private bool m_unknownToken;

    public ExampleCmdLineParser(string[] args)
      : base(args)
    {
      Input = new CommandLineParameterInstance("-i", "--input", CommandLineParameterOccurrenceType.eOneToStar, true);
      Output = new CommandLineParameterInstance("-o", "--output", CommandLineParameterOccurrenceType.eOne, true);
      m_parameters = new CommandLineParameterInstance[] { Input, Output };

      ParseCmdLine(delegate(string filename, Exception exception)
      {
        ErrorRecordStore.Instance.Add(ErrorRecordItemFactory.Error(ErrorId.G1001, new object[] { exception, filename }));
      });

      // Each matched option consumes the next token as its value, so "-i a -i b -o c" gives Input
      // the values a and b and Output the value c.
      for (int i = 0; i < Tokens.Count; ++i)
      {
        CommandLineParameterInstance parameter = Array.Find(m_parameters, p => Tokens[i] == p.Id.ShortName || Tokens[i] == p.Id.LongName);

        if (parameter != null && i + 1 < Tokens.Count)
        {
          parameter.Add(Tokens[++i]);
        }
        else
        {
          m_unknownToken = true;
        }
      }
    }

    public CommandLineParameterInstance Input
    {
      get;
      private set;
    }

    public CommandLineParameterInstance Output
    {
      get;
      private set;
    }

    public override bool Check()
    {
      return !m_unknownToken && Array.TrueForAll(m_parameters, p => p.MatchesMultiplicity);
    }
  }

  public static class Program
  {
    public static int Main(string[] args)
    {
      ErrorRecordStore.Instance.ProgramName = "Example";
      ExampleCmdLineParser parser = new ExampleCmdLineParser(args);

      // Fatal throws FatalErrorException instead of returning, so the catch is what ends the run
      // with exit code 1.
      if (!parser.Check())
      {
        try
        {
          ErrorRecordItemFactory.Fatal(ErrorId.G1003, null);
        }
        catch (FatalErrorException)
        {
          return 1;
        }
      }

      foreach (string name in parser.Input.StringCollection())
      {
        Console.WriteLine("input: " + name);
      }
      Console.WriteLine("output: " + parser.Output.Values[0]);

      // This is read before the loop, because NextError removes errors and Failed turns false once
      // they are gone.
      bool failed = ErrorRecordStore.Instance.Failed();
      while (ErrorRecordStore.Instance.NumberOfErrors > 0)
      {
        ErrorUtil.Complain(ErrorRecordStore.Instance.NextError().ToString());
      }

      return failed ? 1 : 0;
    }
  }
}
