/*
 * Process-wide singleton that sorts error items into three queues by severity, with fatal and
 * ordinary errors sharing one queue. Producers call Add; consumers drain each queue with its Next
 * method while checking its count. Failed reports whether unconsumed errors remain, and the
 * program name kept here is read by every item's ToString.
 */
namespace Vector.DaVinci.A2L.ErrorHandling
{
  public sealed class ErrorRecordStore
  {
    private static ErrorRecordStore TheInstance = new ErrorRecordStore();

    private ErrorRecord m_errors;

    private ErrorRecord m_warnings;

    private ErrorRecord m_information;

    private string m_programName;

    private ErrorRecordStore()
    {
      m_errors = new ErrorRecord();
      m_warnings = new ErrorRecord();
      m_information = new ErrorRecord();
    }

    /// <summary>
    /// Use as the entry pointt of the Singleton
    /// </summary>
    public static ErrorRecordStore Instance
    {
      get 
      {
        if (TheInstance == null)
        {
          TheInstance = new ErrorRecordStore();
        }

        return TheInstance;
      }
    }

    public void Add(ErrorRecordItem item)
    {
      if (item == null)
      {
        return;
      }

      switch (item.Severity)
      {
        case ErrorSeverityEnum.eFatal:
          {
            m_errors.AddItem(item);
          }
          break;

        case ErrorSeverityEnum.eError:
          {
            m_errors.AddItem(item);
          }
          break;

        case ErrorSeverityEnum.eWarning:
          {
            m_warnings.AddItem(item);
          }
          break;

        case ErrorSeverityEnum.eInformation:
          {
            m_information.AddItem(item);
          }
          break;

        // eNothing and any other severity are silently discarded.
        default:
          {
          }
          break;
      }
    }

    public ErrorRecordItem NextError()
    {
      return m_errors.NextItem();
    }

    public ErrorRecordItem NextWarning()
    {
      return m_warnings.NextItem();
    }

    public ErrorRecordItem NextInformation()
    {
      return m_information.NextItem();
    }

    public int NumberOfErrors
    {
      get { return m_errors.NumberOfItems; }
    }

    public int NumberOfWarnings
    {
      get { return m_warnings.NumberOfItems; }
    }

    public int NumberOfInformation
    {
      get { return m_information.NumberOfItems; }
    }

    /// <summary>
    /// After Teardown the next Instance read builds an empty store, so queued items and ProgramName
    /// are lost.
    /// </summary>
    public static void Teardown()
    {
      TheInstance = null;
    }

    /// <summary>
    /// Draining the errors with NextError also makes this return false.
    /// </summary>
    public bool Failed()
    {
      return NumberOfErrors > 0;
    }

    public string ProgramName
    {
      get { return m_programName; }
      set { m_programName = value; }
    }
  }
}
