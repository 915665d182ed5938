/*
 * Represents one diagnostic: a severity, an id, its own copy of the id's text template from
 * ErrorTextRegistry, and an optional context object. The first context entry is kept to name the
 * source of the problem, while each later entry is turned into a string and fills the template's
 * numbered placeholders. ToString builds the printed line from these parts plus the program name
 * held by ErrorRecordStore.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Vector.DaVinci.A2L.ErrorHandling
{
  public sealed class ErrorRecordItem
  {
    private ErrorSeverityEnum m_severity;

    private ErrorTextItem m_text;

    private ErrorId m_id;

    private Object m_context;

    /// <summary>
    /// Constructor
    /// </summary>
    public ErrorRecordItem(ErrorId id, ErrorSeverityEnum sev, Object[] context)
    {
      m_id = id;
      m_severity = sev;
      // Item returns a fresh copy, so the AddContext calls below never change the text of other
      // items with the same id.
      m_text = ErrorTextRegistry.Instance.Item(id);

      if (context != null)
      {
        if (context.Length > 0)
        {
          m_context = context[0];
        }

        if (context.Length > 1)
        {
          // Example: context { obj, "A", "2" } keeps obj as the source and fills {0} with "A" and
          // {1} with "2".
          for (int i = 1; i < context.Length; ++i)
            m_text.AddContext(context[i].ToString());
        }
      }
    }

    public ErrorSeverityEnum Severity
    {
      get { return m_severity; }
    }

    public string ToString(IFormatProvider formatter)
    {
      // eNothing items, such as the one an empty ErrorRecord returns, print as an empty string.
      if (m_severity == ErrorSeverityEnum.eNothing)
      {
        return "";
      }

      StringBuilder str = new StringBuilder();
      string name;

      switch (m_severity)
      {
        case ErrorSeverityEnum.eFatal:
          {
            str.Append("[FatalError] ");
          }
          break;

        case ErrorSeverityEnum.eError:
          {
            str.Append("[Error] ");
          }
          break;

        case ErrorSeverityEnum.eWarning:
          {
            str.Append("[Warning] ");
          }
          break;

        case ErrorSeverityEnum.eInformation:
          {
            str.Append("[Information] ");
          }
          break;
      }

      // Example: an eError item for X1012 in a program named Gen starts "[Error] Gen: X1012".
      str.AppendFormat(formatter, "{0}: {1}",
      ErrorRecordStore.Instance.ProgramName, m_id.ToString());

      if (m_context != null)
      {
        name = ExtractName(m_context);

        if (!string.IsNullOrEmpty(name))
        {
          str.AppendFormat(formatter, " (Context: {0}) ", name);
        }
      }

      str.AppendFormat(" {0}", m_text.Text);

      if (!string.IsNullOrEmpty(m_text.Advice))
      {
        str.AppendFormat(formatter, "/ {0} ", m_text.Advice);
      }

      str.Append(";");      

      return str.ToString();
    }

    public override string ToString()
    {
      return ToString(CultureInfo.InvariantCulture);
    }

    private static string ExtractName(Object context)
    {
      string name = "";
      PropertyInfo[] propInfo = context.GetType().GetProperties();
      foreach (PropertyInfo pInfo in propInfo)
      {
        MethodInfo method = pInfo.GetGetMethod();

        // A property counts as the name only if its getter is get_Name; when the context is an
        // Exception, its Message is returned instead of any name found.
        if (method.Name.Equals ("get_Name"))
        {
          name = (string)method.Invoke(context, null);
          break;
        }
      }

      Exception exc = context as Exception;

      if (exc != null)
      {
        return exc.Message;
      }
            
      if ((name == null) || (name.Length<= 0))
      {
        return "";
      }
   

      return name;
    }
  }
}
