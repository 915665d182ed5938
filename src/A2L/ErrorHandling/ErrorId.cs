namespace Vector.DaVinci.A2L.ErrorHandling
{
  /// <summary>
  /// The ids of the texts in the ErrorTextRegistry: G generator, X XML,
  /// M model and F framework errors.
  /// </summary>
  public enum ErrorId
  {
    /// <summary>
    /// eUndefined is the default value 0 of an ErrorId; the registry gives it an empty text.
    /// </summary>
    eUndefined,
    G1001, G1002, G1003, G1004, G1005, G1006, G1007, G1008, G1009, G1010,
    G1011, G1012, G1013, G1014, G1015, G1016, G1017, G1018, G1019, G1020,
    G1021, G1022, G1023,
    X1001, X1002, X1003, X1004, X1006, X1007, X1008, X1009, X1010, X1011,
    X1012, X1013,
    M1001, M1002,
    F1001, F1002, F1003
  }
}
