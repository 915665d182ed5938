/*
 * Exception raised by ErrorRecordItemFactory.Fatal, carrying the fatal item's rendered text as its
 * message.
 */
using System;
using System.Runtime.Serialization;

namespace Vector.DaVinci.A2L.ErrorHandling
{
  [Serializable]
  public sealed class FatalErrorException : Exception
  {
    public FatalErrorException()
    {
    }

    public FatalErrorException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Deserialization constructor that serializable Exception subclasses provide.
    /// </summary>
    private FatalErrorException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public FatalErrorException(string message, Exception exception)
      : base(message, exception)
    {
    }
  }
}
