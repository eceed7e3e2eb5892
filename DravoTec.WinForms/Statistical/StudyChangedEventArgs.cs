using System;

namespace DravoTec.WinForms.Statistical
{
#region StudyChangedEventArgs

   /// <summary>

      /// Values for <see cref="Statistics.OnStudyChanged"/> event.

      /// </summary>

      /// <remarks>

      /// Consult <see cref="Statistics.StudyChanged"/> documentation for all remarks valid for the given event.

      /// </remarks>

      public sealed class StudyChangedEventArgs : EventArgs

   {
      // fields

      private Study s;

      // constructors

      internal StudyChangedEventArgs(Study study)
      {
         // The study may be null; consumers must check before use.
         this.s = study;
      }

      /// <summary>

      /// Study for which this event is reported. May be null.

      /// </summary>

      public Study Study
      {

         get
         {
            return s;
         }
      }
   }

   #endregion
   
}
