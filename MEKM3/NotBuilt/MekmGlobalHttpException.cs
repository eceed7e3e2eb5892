/*
 * Exception type that only passes a message and inner exception to Exception.
 */
using System;

namespace MEKM3
{
  public class MekmGlobalHttpException : Exception
  {
    public MekmGlobalHttpException( string message, Exception innerException )
      : base( message, innerException )
    {
    }
  }
}
