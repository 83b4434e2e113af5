using System;

namespace Gartetix.GartetixX.Log
{
  public enum ErrorLogLevel
  {
    Critical
  }

  /// <summary>
  /// Writes each entry as one line to standard error.
  /// </summary>
  public class ErrorLogger
  {
    public static readonly ErrorLogger StaticLogger = new ErrorLogger();

    public void Log(ErrorLogLevel aLevel, string aSource, string aMessage, Exception aException)
    {
      Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} {2}: {3} {4}", DateTime.Now, aLevel, aSource, aMessage,
        aException?.Message);
    }
  }
}
