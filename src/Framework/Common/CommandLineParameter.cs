/*
 * Couples a parameter's identity with how often it may occur on the command line.
 */
namespace Vector.DaVinci.Framework.Common
{
  public sealed class CommandLineParameter
  {
    public CommandLineParameter(string shortName, string longName, CommandLineParameterOccurrenceType occurence, bool expectsValue, object defaultValue = null)
    {
      // Default is set first because the Id constructor below reads it; a default of null is
      // passed on as null.
      Default = defaultValue;
      Occurrence = occurence;
      Id = new CommandLineParameterId(shortName, longName, expectsValue, this.Default);
    }
    
    private object Default
    {
      get;
      set;
    }

    public CommandLineParameterOccurrenceType Occurrence
    {
      get;
      private set;
    }

    public CommandLineParameterId Id
    {
      get;
      private set;
    }
  }
}
