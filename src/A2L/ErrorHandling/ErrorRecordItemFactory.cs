/*
 * Creates error items of each severity. Fatal alone stores its item, prints every queued error to
 * standard error and then aborts with a FatalErrorException; the other methods just return the
 * item, which the caller passes to ErrorRecordStore.Add.
 */
namespace Vector.DaVinci.A2L.ErrorHandling
{
  public static class ErrorRecordItemFactory
  {
    public static void Fatal(ErrorId item, object[] context)
    {
      ErrorRecordItem errorItem = new ErrorRecordItem(item, ErrorSeverityEnum.eFatal, context);
      ErrorRecordStore.Instance.Add(errorItem);

      // The fatal item is queued with the other errors, so it is printed in arrival order among
      // them, and the loop leaves the error queue empty.
      while (ErrorRecordStore.Instance.NumberOfErrors > 0)
      {
        ErrorRecordItem error = ErrorRecordStore.Instance.NextError();

        if (error.Severity != ErrorSeverityEnum.eNothing)
        {
          ErrorUtil.Complain(error.ToString());
        }
      }

      throw new FatalErrorException(errorItem.ToString());
    }

    public static ErrorRecordItem Error(ErrorId id, object[] context)
    {
      return new ErrorRecordItem(id, ErrorSeverityEnum.eError, context);
    }

    public static ErrorRecordItem Warning(ErrorId id, object[] context)
    {
      return new ErrorRecordItem(id, ErrorSeverityEnum.eWarning, context);
    }

    public static ErrorRecordItem Information(ErrorId id, object[] context)
    {
      // When information output is off this returns null, which ErrorRecordStore.Add ignores.
      if (OutputInformation == false)
      {
        return null;
      }

      return new ErrorRecordItem(id, ErrorSeverityEnum.eInformation, context);
    }

    /// <summary>
    /// Property to toggle whether or not infomation messages shall be printed 
    /// </summary>
    public static bool OutputInformation
    {
      get;
      set;
    }
  }
}
