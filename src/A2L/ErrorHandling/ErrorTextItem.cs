/*
 * Holds a message template, an optional advice text and context strings that fill the template's
 * numbered placeholders when Text is read.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Vector.DaVinci.A2L.ErrorHandling
{
  public sealed class ErrorTextItem
  {
    private string m_text;

    private string m_advice;

    private List<string> m_context;

    public ErrorTextItem(string text, string advise)
    {
      m_context = new List<string>();

      Text = text;
      Advice = advise;
    }

    public ErrorTextItem(string text)
      : this(text, "")
    {
    }

    public string Advice
    {
      get { return m_advice; }
      private set { m_advice = value; }
    }

    public string Text
    {
      get
      {
        // Placeholders are filled only once context exists; without it the template comes back
        // with its braces, e.g. "Item {0} was already processed".
        if (m_context != null && m_context.Count > 0)
        {
          System.Text.StringBuilder str = new System.Text.StringBuilder();
          str.AppendFormat(CultureInfo.InvariantCulture, m_text, m_context.ToArray());
          return str.ToString();
        }

        return m_text;
      }
      private set { m_text = value; }
    }

    public void AddContext(string context)
    {
      m_context.Add(context);
    }

    public string[] Context
    {
      get { return m_context.ToArray(); }
    }
  }
}
