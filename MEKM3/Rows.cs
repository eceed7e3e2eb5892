/*
 * Defines two view-side collections that filter and cache data-set rows and expose sorted lists of
 * distinct field values for grouping. ViewableTrainingEventRowCollection keeps the training events
 * a user may see and builds its distinct trainer lists lazily on first read. GroupByXTrainerName
 * also fills the per-trainer title, phone and mail lookups used by the GetDefault methods.
 * ViewableUserRowCollection holds users keyed by ID, and Clear drops every cached list so that the
 * next read rebuilds it.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.Windows.Forms;
using ElviLix;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using static MEKM3.DataSetMekm3;
using static ValsaRa.MekmDg;


namespace MEKM3
{
   /// <summary>
   /// Each GroupBy list is built once and then kept, so later reads return the same list instance.
   /// </summary>
   public class ViewableTrainingEventRowCollection : IDisposable
   {
      List<TrainingEventsRow> rows;
      /// <summary>
      /// Deferred LINQ sequence over rows, re-evaluated on each enumeration and ordered by
      /// TrainerLastChange ascending.
      /// </summary>
      IEnumerable<TrainingEventsRow> query;
      List<string> xTrainerName;
      List<string> xTrainerTitle;
      List<string> xTrainerPhone;
      List<string> xTrainerMail;

      readonly List<string> xCrypted = new List<string>(new string[] { CommonTranslations.Crypted });
      readonly List<string> xServiceMode = new List<string>(new string[] { CommonTranslations.ServiceMode });

      /// <summary>
      /// Filled only by GroupByXTrainerName and keyed by trainer name.
      /// </summary>
      Dictionary<string, string> TrainerTitels = new Dictionary<string, string>();
      Dictionary<string, string> TrainerPhones = new Dictionary<string, string>();
      Dictionary<string, string> TrainerEmails = new Dictionary<string, string>();

      /// <summary>
      /// Admins get every row; other users get only rows whose ParentScope is in viewableScopes, so
      /// an empty scope list gives a non-admin no rows.
      /// </summary>
      public ViewableTrainingEventRowCollection(SoftwareUser softwareUser, List<Guid> viewableScopes, DataSetMekm3.TrainingEventsDataTable dtTrainingEvents)
      {
         rows = new List<TrainingEventsRow>();
         foreach (TrainingEventsRow row in dtTrainingEvents)
         {
            if (softwareUser.IsAdmin || viewableScopes.Contains(row.ParentScope))
            {
               rows.Add(row);
            }
         }
         query = rows
            .OrderBy
               (row => row.TrainerLastChange);
      }
      public void Dispose()
      {
         if (xTrainerName != null)
         {
            xTrainerName.Clear();
         }
         if (xTrainerTitle != null)
         {
            xTrainerTitle.Clear();
         }
         if (xTrainerPhone != null)
         {
            xTrainerPhone.Clear();
         }
         if (xTrainerMail != null)
         {
            xTrainerMail.Clear();
         }
         if (rows != null)
         {
            rows.Clear();
         }
         rows = null;
      }
      /// <summary>
      /// Returns "" for an unknown name, and also for every name until GroupByXTrainerName has been
      /// read, because that getter is what fills the lookup.
      /// </summary>
      public string GetDefaultTitle(string TrainerName)
      {
         string Result;
         if (TrainerTitels.TryGetValue(TrainerName, out Result))
         { return Result; }
         return "";
      }
      public string GetDefaultPhone(string TrainerName)
      {
         string Result;
         if (TrainerPhones.TryGetValue(TrainerName, out Result))
         { return Result; }
         return "";
      }
      public string GetDefaultEmail(string TrainerName)
      {
         string Result;
         if (TrainerEmails.TryGetValue(TrainerName, out Result))
         { return Result; }
         return "";
      }
      public List<string> GroupByXTrainerName
      {
         get
         {
            // The key check comes first, so with no key the crypted list is returned even in
            // service mode, and no cache is built.
            if (MekmCrypt.K == null)
            { return xCrypted; }
            if (ServiceMode.Active)
            { return xServiceMode; }


            if (xTrainerName == null)
            {
               // Clearing before the rebuild keeps the lookups matching the name list that is
               // about to be cached.
               TrainerTitels.Clear();
               TrainerPhones.Clear();
               TrainerEmails.Clear();
               Dictionary<string, string> d = new Dictionary<string, string>();
               // Rows are visited oldest TrainerLastChange first, so each later row overwrites the
               // lookups and the most recently changed row wins. For example, if "A" has rows
               // changed at t1 then t2, the lookups hold the t2 row's title, phone and mail.
               foreach (TrainingEventsRow row in query)
               {
                  string NewName = row.XTrainerName;
                  // The dictionary acts as a set, so repeated names collapse to one key.
                  d[NewName] = NewName;
                  TrainerTitels[NewName] = row.XTrainerTitle;
                  TrainerPhones[NewName] = row.XTrainerPhone;
                  TrainerEmails[NewName] = row.XTrainerMail;
               }
               // The list is sorted with the default string comparer, so its order does not depend
               // on the order of the rows.
               xTrainerName = new List<string>(d.Keys);
               xTrainerName.Sort();
            }
            return xTrainerName;
         }
      }

      public List<string> GroupByXTrainerTitle
      {
         get
         {
            if (MekmCrypt.K == null)
            { return xCrypted; }
            if (ServiceMode.Active)
            { return xServiceMode; }
            if (xTrainerTitle == null)
            {
               {
                  Dictionary<string, string> d = new Dictionary<string, string>();
                  // Enumerates rows directly, because order does not matter when only the sorted
                  // distinct values are kept.
                  foreach (TrainingEventsRow row in rows)
                  {
                     string NewName = row.XTrainerTitle;
                     d[NewName] = NewName;
                  }
                  xTrainerTitle = new List<string>(d.Keys);
                  xTrainerTitle.Sort();
               }

            }
            return xTrainerTitle;
         }
      }

      public List<string> GroupByXTrainerPhone
      {
         get
         {
            if (MekmCrypt.K == null)
            { return xCrypted; }
            if (ServiceMode.Active)
            { return xServiceMode; }
            if (xTrainerPhone == null)
            {
               {
                  Dictionary<string, string> d = new Dictionary<string, string>();
                  foreach (TrainingEventsRow row in rows)
                  {
                     string NewName = row.XTrainerPhone;
                     d[NewName] = NewName;
                  }
                  xTrainerPhone = new List<string>(d.Keys);
                  xTrainerPhone.Sort();
               }

            }
            return xTrainerPhone;
         }
      }
      public List<string> GroupByXTrainerMail
      {
         get
         {
            if (MekmCrypt.K == null)
            { return xCrypted; }
            if (ServiceMode.Active)
            { return xServiceMode; }

            if (xTrainerMail == null)
            {

               {
                  Dictionary<string, string> d = new Dictionary<string, string>();
                  foreach (TrainingEventsRow row in rows)
                  {
                     string NewName = row.XTrainerMail;
                     d[NewName] = NewName;
                  }
                  xTrainerMail = new List<string>(d.Keys);
                  xTrainerMail.Sort();
               }

            }
            return xTrainerMail;
         }
      }
   }


   /// <summary>
   /// User rows are keyed by UserID, so adding a row with an existing ID replaces the stored row.
   /// </summary>
   public class ViewableUserRowCollection : IDisposable
   {
      Dictionary<Guid, UsersRow> rows;
      List<string> xDepartment;
      List<string> xCompany;
      /// <summary>
      /// One cache slot per extra field, sized once when the instance is created: 1 if no database
      /// settings are loaded, otherwise the larger of the user and battery field counts. For
      /// example, 3 user fields and 5 battery fields give 5 slots.
      /// </summary>
      List<string>[] xU = new List<string>[
            MekmDatabaseSettings.DatabaseSettins == null ? 1:
               Math.Max(
                  MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length,
                  MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length
                  )
             ];
      public ViewableUserRowCollection()
      {
         rows = new Dictionary<Guid, UsersRow>();
         // Clear needs rows to exist already, which is why the dictionary is created first.
         Clear();
      }
      public void Dispose()
      {
         if (rows != null)
         {
            rows.Clear();
         }
         rows = null;
      }
      public IEnumerable<UsersRow> Rows
      {
         get { return rows.Values; }
      }

      /// <summary>
      /// A null row is ignored. A new row does not reset cached lists, so call Clear before
      /// refilling if the lists have already been read.
      /// </summary>
      public void Add(UsersRow row)
      {
         if (row != null)
         {
            rows[row.UserID] = row;
         }
      }
      public void Clear()
      {
         rows.Clear();
         xCompany = null;
         xDepartment = null;
         // Resets every extra-field slot so that each GroupByXU index rebuilds on its next call.
         for (int i = 0; i < xU.Length; i++)
         {
            xU[i] = null;
         }
      }

      public List<string> GroupByXDepartment
      {
         get
         {
            if (xDepartment == null)
            {
               Dictionary<string, string> c = new Dictionary<string, string>();
               foreach (KeyValuePair<Guid, UsersRow> rec in rows)
               {
                  // Rows whose key2 column is null add no value to any of the user grouping lists.
                  if (!rec.Value.Iskey2Null())
                  {
                     string NewName = rec.Value.XDepartment;
                     c[NewName] = NewName;
                  }
               }
               xDepartment = new List<string>(c.Keys);
               xDepartment.Sort();
            }

            return xDepartment;
         }
      }

      public List<string> GroupByXCompany
      {
         get
         {
            if (xCompany == null)
            {
               Dictionary<string, string> c = new Dictionary<string, string>();
               foreach (KeyValuePair<Guid, UsersRow> rec in rows)
               {
                  if (!rec.Value.Iskey2Null())
                  {
                     string NewName = rec.Value.XCompany;
                     c[NewName] = NewName;
                  }
               }
               xCompany = new List<string>(c.Keys);
               xCompany.Sort();
            }
            return xCompany;
         }
      }
      /// <summary>
      /// The index must be below the slot count fixed at construction, otherwise the array access
      /// throws IndexOutOfRangeException. Each index is cached separately.
      /// </summary>
      public List<string> GroupByXU(int index)
      {
         if (xU[index] == null)
         {
            Dictionary<string, string> c = new Dictionary<string, string>();
            foreach (KeyValuePair<Guid, UsersRow> rec in rows)
            {
               if (!rec.Value.Iskey2Null())
               {
                  string NewName = rec.Value.XU[index];
                  c[NewName] = NewName;
               }
            }
            xU[index] = new List<string>(c.Keys);
            xU[index].Sort();
         }
         return xU[index];
      }
   }


}
