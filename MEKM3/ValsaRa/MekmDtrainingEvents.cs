using System;
using System.Data.SqlClient;
using ValsaRa.DataSetTrainingEventsTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The training events as their view shows them (with the counts of their participants) and
    /// the PDF forms printed for the participants.
    /// </summary>
    public class MekmDtrainingEvents : IDisposable
    {
        public readonly TrainingEventsViewTableAdapter taTrainingEventsView = new TrainingEventsViewTableAdapter();
        public readonly MinMaxTableAdapter taMinMax = new MinMaxTableAdapter();
        public readonly TrainingEventPdfFormsListTableAdapter taTrainigEventPdfFormList = new TrainingEventPdfFormsListTableAdapter();
        public readonly TrainingEventPdfFormsTableAdapter taTrainingEventPdfForms = new TrainingEventPdfFormsTableAdapter();

        public MekmDtrainingEvents(SqlConnection Connection)
        {
            taTrainingEventsView.Connection = Connection;
            taMinMax.Connection = Connection;
            taTrainigEventPdfFormList.Connection = Connection;
            taTrainingEventPdfForms.Connection = Connection;
        }

        public void Dispose()
        {
            taTrainingEventsView.Dispose();
            taMinMax.Dispose();
            taTrainigEventPdfFormList.Dispose();
            taTrainingEventPdfForms.Dispose();
        }
    }
}
