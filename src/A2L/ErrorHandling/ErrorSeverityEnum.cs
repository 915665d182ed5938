namespace Vector.DaVinci.A2L.ErrorHandling
{
  /// <summary>
  /// The severity of an error record item.
  /// </summary>
  public enum ErrorSeverityEnum
  {
    /// <summary>
    /// This is the severity of the empty item the store returns once it has no record left.
    /// </summary>
    eNothing,
    eFatal,
    eError,
    eWarning,
    eInformation
  }
}
