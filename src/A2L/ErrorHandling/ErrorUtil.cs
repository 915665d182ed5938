using System;

namespace Vector.DaVinci.A2L.ErrorHandling
{
  public sealed class ErrorUtil
  {
    /// <summary>
    /// Private constructor in order the block instantiation attempts.
    /// </summary>
    private ErrorUtil() { }

    /// <summary>
    /// Prints an error message to standard error stream.
    /// </summary>
    public static void Complain(string why, string what)
    {
      // Nothing is written when why is null or empty, even if what is set.
      if (string.IsNullOrEmpty(why))
      {
        return;
      }
      System.IO.TextWriter writer = Console.Error;
      writer.WriteLine(why);

      if (!string.IsNullOrEmpty(what))
      {
        writer.WriteLine(what);
      }

      // Flushed so the message is out before the caller goes on. Fatal throws right after its
      // writes.
      writer.Flush();
    }

    public static void Complain(string why)
    {
      Complain(why, "");
    }
  }
}
