using System;

namespace Vector.DaVinci.Framework.Common
{
  /// <summary>
  /// Reports a response file that could not be read while the command line is parsed.
  /// </summary>
  public delegate void ComandLineParserDelegate(string filename, Exception exception);
}
