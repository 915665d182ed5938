namespace Vector.DaVinci.Framework.Common
{
  /// <summary>
  /// How often a command line parameter may be given.
  /// </summary>
  public enum CommandLineParameterOccurrenceType
  {
    /// <summary>
    /// eOne needs exactly one value and eOneToStar at least one; a second value breaks eOne and
    /// eZeroToOne.
    /// </summary>
    eOne,
    eZeroToOne,
    eZeroToStar,
    eOneToStar
  }
}
