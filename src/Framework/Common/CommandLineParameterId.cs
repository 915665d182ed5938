/*
 * Immutable description of one command line option: short and long name, whether a value follows,
 * and a default value.
 */
namespace Vector.DaVinci.Framework.Common
{
  public sealed class CommandLineParameterId
  {
    public CommandLineParameterId(string shortName, string longName, bool expectsValue, object defaultValue)
    {
      ShortName = shortName;
      LongName = longName;
      DefaultValue = defaultValue;
      ExpectsValue = expectsValue;
    }

    /// <summary>
    /// This overload uses an empty string as default, whereas CommandLineParameter passes null when
    /// none is given.
    /// </summary>
    public CommandLineParameterId(string shortName, string longName, bool expectsValue)
      : this(shortName, longName, expectsValue, "")
    {}

    public string LongName
    {
      get;
      private set;
    }

    public string ShortName
    {
      get;
      private set;
    }

    public object DefaultValue
    {
      get;
      private set;
    }

    public bool ExpectsValue
    {
      get;
      private set;
    }
  }
}
