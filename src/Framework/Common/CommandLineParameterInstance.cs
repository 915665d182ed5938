using System.Collections.Generic;

namespace Vector.DaVinci.Framework.Common
{
  /// <summary>
  /// Pairs a parameter definition with the values collected for it. Values can hold any count,
  /// which MatchesMultiplicity checks against the occurrence.
  /// </summary>
  public sealed class CommandLineParameterInstance
  {    
    private readonly CommandLineParameter m_param;

    public List<object> Values
    {
      get;
      private set;
    }

    public CommandLineParameterInstance(string shortName, string longName, CommandLineParameterOccurrenceType occurrence, bool expectsValue)
    : this(shortName, longName, occurrence, expectsValue, null)
    { }

    public CommandLineParameterInstance(string shortName, string longName, CommandLineParameterOccurrenceType occurrence, bool expectsValue, object defaultValue)
    {
      m_param = new CommandLineParameter(shortName, longName, occurrence, expectsValue, defaultValue);
      Values = new List<object>();
    }

    /// <summary>
    /// There is no count check here, so too many values show up only through MatchesMultiplicity.
    /// </summary>
    public void Add(object item)
    {
      Values.Add(item);
    }

    public CommandLineParameterId Id
    {
      get { return m_param.Id; }
    }

    public bool MatchesMultiplicity
    {
      get
      {
        // For example, eZeroToOne accepts 0 or 1 values. An occurrence not listed here always
        // fails.
        switch (m_param.Occurrence)
        {
          case CommandLineParameterOccurrenceType.eOne:
            return (Values.Count == 1);
          case CommandLineParameterOccurrenceType.eZeroToOne:
            return (Values.Count <= 1);
          case CommandLineParameterOccurrenceType.eZeroToStar:
            // 0..
            return true;
          case CommandLineParameterOccurrenceType.eOneToStar:
            return (Values.Count >= 1);
          default:
            return false;
        }
      }
    }

    /// <summary>
    /// Assume all values are strings and copies them into a HashSet.
    /// A Hashset has the advantage that the elements are sorted
    /// in a very efficient way and that the property of being unique
    /// is enforced.
    /// </summary>
    /// <returns>A HashSet aggregating all the values of the parameter.</returns>
    public HashSet<string> StringCollection()
    {
      // Non-string values are skipped and repeated strings collapse into one. No values gives an
      // empty set.
      HashSet<string> collection = new HashSet<string>();

      foreach (object o in Values)
      {
        string value = o as string;
        if (value != null)
        {
          collection.Add(value);
        }
      }
      return collection;
    }   
  }
}
