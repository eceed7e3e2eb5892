using System;
using System.Collections.ObjectModel;

namespace DravoTec.WinForms.Statistical
{
   /// <remarks>

   /// This class is a collection of items part of which are studies and part is custom text. In general, only some 

   /// statistic studies were added in collection. Use <b>Add...</b>

   /// methods to add studies in this collection. You can add all studies available for the specific study group. Refer

   /// to <see cref="Statistics.Studies"/> documentation on how to remove studies from collection.

   /// </remarks>

   /// <example>

   /// This example adds studies from T-Test group.

   /// <code><br/>

   /// statx.Studies.Clear();       // Removes all studies<br/>

   /// statx.Studies.Add(StudyGroup.TwoPopulations);      // these two commands add studies from specific 

   /// statx.Studies.Add(StudyGroup.CentralTendencyMean); // study group<br/>

   /// </code>

   /// </example>

   public sealed partial class StudiesCollection : Collection<Study>

   {

      #region Fields

      private Statistics statistics;

      #endregion

      #region Constructors

      /// <exclude/>
      public StudiesCollection() {}
      internal StudiesCollection(Statistics statistics)
      {
         this.statistics = statistics;
      }

      #endregion

      #region Private

      internal void ApplyTexts()
      {
         foreach (Study study in Items)
            study.ApplyText();
      }
      internal void Invalidate()
      {
         foreach (Study study in Items)
            study.OnStudyChanged();
      }
      internal void AttachStatistics(Statistics statistics)
      {
         this.statistics = statistics;
         foreach (Study study in Items)
            study.AttachStatistics(statistics);
      }

      #endregion

      #region Protected

      // manages events.

      /// <summary>

      /// Called when a new element is added in collection. Manages statistics and events for inserted object.

      /// </summary>

      /// <param name="index">Index of inserted element.</param>

      /// <param name="item">Item being added.</param>

      protected override void InsertItem(int index, Study item)

      {

         // Items whose ID is -1 are silently dropped: they never enter the collection and no
         // invalidation happens.
         if (item.ID == -1)
            return;
         base.InsertItem(index, item);
         // The collection's statistics may still be null here; it is passed to the study as is.
         item.AttachStatistics(statistics);
         if (statistics != null)
            statistics.Invalidate();
      }
      /// <summary>

      /// Called when an items is removed from collection. Manages statistics and events for inserted object.

      /// </summary>

      /// <param name="index">Index of removed element.</param>

      protected override void RemoveItem(int index)

      {

         // The study is notified before removal, while it still belongs to the collection.
         Study study = Items[index];
         if (study != null)
            study.OnStudyChanged();
         base.RemoveItem(index);
         if (statistics != null)
            statistics.Invalidate();
      }
      /// <summary>

      /// Called when collection is cleared. Manages statistics and events for inserted object.

      /// </summary>

      protected override void ClearItems()

      {

         // Invalidate runs after clearing, so it iterates an empty list; only the statistics
         // object is refreshed.
         base.ClearItems();
         Invalidate();
         if (statistics != null)
         {
            // Clearing re-shows the legend box only when its settings would be serialized.
            if (statistics.ShouldSerializeLegendBox())
               statistics.LegendBox.SetVisible(true);
            statistics.Invalidate();
         }
      }

      #endregion

     

      #region Public

      /// <summary>

      /// Adds custom text in collection that will be shown as is. Warning: be carefull when handling any 

      /// parts of collection as arbitrary values unlike studies that have indexer and predicting index will result in 

      /// display of studies in collection.

      /// </summary>

      /// <param name="text">Text to be added to collection.</param>

      /// <returns>The study containing only the specified text.</returns>

      public StudyCustom AddTitle(string text)

      {

         // A title is a custom study with ID 0, so InsertItem keeps it; its text is displayed as
         // is.
         StudyCustom d = new StudyCustom(0, text);
         Add(d);
         return d;

      }
      /// <summary>

      /// Adds all studies from specific study group.

      /// </summary>

      /// <param name="group">Group of studies to add.</param>

      public void Add(StudyGroup group)

      {

         // Holds the last added study so its caption or indentation can be adjusted right after
         // adding.
         Study s;
         switch (group)
         {

            case StudyGroup.TwoPopulations:

               #region TwoPopulations

               // Every group needs a non-null statistics object, because captions are read from it
               // before adding.
               AddTitle(statistics.GetCaption("2p"));
               Add(TestMulti.FTestEqual);
               Add(TestMulti.TTestMeans);
               break;

            #endregion

            case StudyGroup.XYCorrelation:

               #region XYCorrelation

               AddTitle(statistics.GetCaption("xy"));
               Add(Analysis.RegressionLine);
               Add(Analysis.PearsonCorrelationCoefficient);
               Add(Analysis.CoefficientOfDetermination);
               Add(Analysis.StandardErrorOfEstimate);
               Add(Test.RegressionFTest);
               Add(Test.RegressionTTest);
               break;

            #endregion

            case StudyGroup.CentralTendencyMean:

               #region CentralTendencyMean

               AddTitle(statistics.GetCaption("ct"));
               // CentralTendencyMean and CentralTendencyMedian share the "ct" caption but add
               // different studies.
               Add(Analysis.Mean);
               Add(Analysis.Range);
               Add(Analysis.StandardDeviation);
               Add(Analysis.Variance);
               Add(Analysis.StandardError);
               Add(Analysis.Skewness);
               Add(Analysis.Kurtosis);
               Add(Analysis.ZScores);
               Add(Analysis.ErrorBars);
               break;

            #endregion

            case StudyGroup.Anova:

               #region ANOVA

               AddTitle(statistics.GetCaption("anova"));
               // ANOVA adds nested titles: the group title, then one sub-title per block of
               // treatments, error and total rows.
               AddTitle(statistics.GetCaption("sos"));
               s = Add(AnalysisMulti.AnovaSSTR);
               s.Text = statistics.GetCaption("treatments");
               s = Add(AnalysisMulti.AnovaSSE);
               s.Text = statistics.GetCaption("error");
               s = Add(AnalysisMulti.AnovaSST);
               s.Text = statistics.GetCaption("total");
               AddTitle(statistics.GetCaption("dof"));
               s = Add(AnalysisMulti.AnovaDFNumerator);
               s.Text = statistics.GetCaption("treatments");
               s = Add(AnalysisMulti.AnovaDFDenominator);
               s.Text = statistics.GetCaption("error");
               s = Add(AnalysisMulti.AnovaDFTotal);
               s.Text = statistics.GetCaption("total");
               AddTitle(statistics.GetCaption("ms"));
               s = Add(AnalysisMulti.AnovaMSTR);
               s.Text = statistics.GetCaption("treatments");
               s = Add(AnalysisMulti.AnovaMSE);
               s.Text = statistics.GetCaption("error");
               // The F analysis and the F test are not indented, setting them apart from the rows
               // above.
               s = Add(AnalysisMulti.AnovaF);
               s.Indented = false;
               s = Add(TestMulti.AnovaF);
               s.Indented = false;
               break;

            #endregion

            case StudyGroup.MatchedPopulations:

               #region MatchedPopulations

               AddTitle(statistics.GetCaption("mp"));
               Add(TestMulti.FTestEqual);
               Add(TestMulti.TTestMatched);
               break;

            #endregion

            case StudyGroup.CentralTendencyMedian:

               #region CentralTendencyMedian

               AddTitle(statistics.GetCaption("ct"));
               Add(Analysis.Median);
               Add(Analysis.Range);
               Add(Analysis.LowerQuartile);
               Add(Analysis.UpperQuartile);
               Add(Analysis.IQR);
               break;

            #endregion

            case StudyGroup.Spc:

               #region Spc

               AddTitle(statistics.GetCaption("spc"));
               Add(Analysis.Mean);
               Add(Analysis.Sigma1);
               Add(Analysis.Sigma2);
               Add(Analysis.Sigma3);
               Add(Analysis.Usl);
               Add(Analysis.Lsl);
               Add(Analysis.Cpk);
               Add(Test.Weco);
               break;

                     #endregion

         }
      }
      /// <summary>

      /// Adds particular study in this collection.

      /// </summary>

      /// <param name="analysis">Type of the study to add</param>

      /// <returns>Added object.</returns>

      public Study Add(Analysis analysis)
      {

         Study study = Study.CreateStudy(analysis);
         // Goes through InsertItem, so a study created with ID -1 is not stored but is still
         // returned.
         base.Add(study);
         return study;
      }
      /// <summary>

      /// Adds particular study in this collection.

      /// </summary>

      /// <param name="analysis">Type of the study to add</param>

      /// <returns>Added object.</returns>

      public Study Add(AnalysisMulti analysis)
      {

         Study study = Study.CreateStudy(analysis);
         base.Add(study);
         return study;
      }
      /// <summary>

      /// Adds particular study in this collection.

      /// </summary>

      /// <param name="test">Type of the study to add</param>

      /// <returns>Added object.</returns>

      public StudyTest Add(Test test)

      {

         StudyTest study = Study.CreateStudy(test);
         Add(study);
         return study;
      }

      /// <summary>

      /// Adds particular study in this collection.

      /// </summary>

      /// <param name="test">Type of the study to add</param>

      /// <returns>Added object.</returns>

      public StudyTest Add(TestMulti test)
      {
         StudyTest study = Study.CreateStudy(test);
         Add(study);
         return study;
      }
      /// <summary>

      /// Adds particular study in this collection.

      /// </summary>

      /// <param name="distribution">Type of the study to add</param>

      /// <returns>Added object.</returns>

      public StudyFormula Add(DistributionFormula distribution)
      {

         StudyFormula study = Study.CreateStudy(distribution);
         Add(study);
         return study;
      }

      #endregion

      #region Helpers

      /// <summary>

      /// Finds a study by its type and identifier.

      /// </summary>

      /// <param name="studyType">Type of the study to search for.</param>

      /// <param name="id">Identifier of study to find.</param>

      public Study Find(StudyType studyType, int id)

      {

         // IDs are encoded as type times 100 plus the local id; for example type 2 with id 5
         // searches for ID 205.
         id += (int)studyType * 100;
         return FindByID(id);
      }

      #endregion

      internal Study FindByID(int ID)
      {
         // Returns the first match, so with duplicate IDs later studies are never found.
         foreach (Study study in Items)
            if (study.ID == ID)
               return study;
         return null;
      }
   }


}
