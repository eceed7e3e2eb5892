/*
 * Keeps password-reset state per ID in the PWLocked table through a table adapter bound to a
 * connection the caller supplies. Each row carries its own key2, created by a new MekmCrypt when
 * the row is first inserted. The reset key is stored encrypted with key2. The LockedTill moment is
 * also stored as encrypted hex ticks in LockedCrypt, using key2 plus a 32-byte value built from
 * the row's Timestamp. Readers check that copy against LockedTill and fall back to 60 seconds on
 * any mismatch. Writers first insert a missing row, then update it, then re-read it before writing
 * the derived fields.
 */
using ElviLix;
using System;
namespace ValsaRa
{
    public class ZalriLin :IDisposable
    {
        #region connection

        /// <summary>
        /// Kept only as the caller passed it; Dispose does not dispose it, so the caller keeps
        /// ownership of the connection.
        /// </summary>
        private System.Data.SqlClient.SqlConnection connection;

        private DataSetDpwrTableAdapters.PWLockedTableAdapter taPwLocked;
        #endregion connection

        #region constructor, destructor

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="Connection">подключение initial catalog=valsaRa2019.1</param>
        public ZalriLin(System.Data.SqlClient.SqlConnection Connection)
        {
            connection = Connection;
            // Every query in this class goes through this adapter, and it runs on the caller's
            // connection rather than on the one in the settings file.
            taPwLocked = new DataSetDpwrTableAdapters.PWLockedTableAdapter();
            taPwLocked.Connection = Connection;
        }
        /// <summary>
        /// Деструктор 
        /// </summary>
        public void Dispose()
        {
            // Only the adapter is released here; the shared connection stays open or closed as the
            // caller left it.
            this.taPwLocked.Dispose();
        }
        #endregion constructor, destructor

        #region private

        /// <summary>
        /// очистить запрещения
        /// </summary>
        public void ResetAll()
        {
            // Deletes every row in the table, for all IDs, not only the rows of a single ID.
            this.taPwLocked.DeleteAll();
        }
        public void Delete(System.Guid ID1,System.Guid ID2)
        {
            this.taPwLocked.DeleteByID(ID1, ID2);
        }
        /// <summary>
        /// вернуть строку
        /// </summary>
        /// <param name="ID">идентификатор</param>
        /// <returns>строка</returns>
        DataSetDpwr.PWLockedRow GetPwLockedRow(System.Guid ID)
        {
            using (DataSetDpwr.PWLockedDataTable t = taPwLocked.GetData(ID))
            {
                // Returns null when no row matches the ID; if several rows match, only the first
                // one is used.
                return t.Count > 0 ? t[0] : null;
            }
        }

        /// <summary>
        /// получить ключ сброса пароля
        /// </summary>
        /// <param name="ID">идентификатор</param>
        /// <returns>ключ сброса пароля</returns>
        public string GetPwResetRnd(System.Guid ID)
        {
            DataSetDpwr.PWLockedRow row = GetPwLockedRow(ID);
            // A missing row and a row with no stored reset key both give null, so callers cannot
            // tell these two cases apart.
            if (row == null || row.IsEmailResetPasswordRndNull())
            {
                return null;
            }
            using (MekmCrypt K = new MekmCrypt(row.key2))
            {
                string s = K.Decrypt(row.EmailResetPasswordRnd, false);
                return s;
            }
        }

        /// <summary>
        /// задать ключ сброса пароля
        /// </summary>
        /// <param name="ID">идентификатор</param>
        /// <param name='rnd'>ключ</param>
        public void SetPwResetRnd(System.Guid ID, string rnd)
        {
            DataSetDpwr.PWLockedRow row = GetPwLockedRow(ID);
            if (row == null)
            {
                // For a new row, the key of this fresh MekmCrypt becomes the row's key2, and the
                // reset key is encrypted with that same instance.
                using (MekmCrypt K = new MekmCrypt(true))
                {
                    byte[] key = K.Key;
                    taPwLocked.InsertPWReset(ID, key, K.Encrypt(rnd, true), null);
                }
                // Writes LockedTill and LockedCrypt for the new row with a zero wait, so later
                // calls to GetPwResetLockedSeconds find a consistent row.
                SetPwResetLockedSeconds(ID, 0);
            }
            else
            {
                // An existing row keeps its key2, so any value encrypted earlier with that key can
                // still be decrypted.
                using (MekmCrypt crypt = new MekmCrypt(row.key2))
                {
                    string EmailResetPasswordRnd = crypt.Encrypt(rnd, true);
                    taPwLocked.SetEmailResetPasswordRnd(EmailResetPasswordRnd, ID);
                }
            }
        }

        /// <summary>
        /// удалить сброс пароля
        /// </summary>
        /// <param name="ID">идентификатор</param>
        public void ResetPwResetRnd(System.Guid ID)
        {
            this.taPwLocked.ResetEmailResetPasswordRnd(ID);
        }

        /// <summary>
        /// получить кол-во минут для сброса пароля
        /// </summary>
        /// <param name="ID">идентификатор</param>
        /// <returns>кол-во минут</returns>
        public int GetPwResetTimeMinutes(System.Guid ID)
        {
            int? ts = taPwLocked.GetEmailResetPasswordTimeMinutes(ID);
            // When the query returns null, the result is int.MaxValue rather than 0.
            return ts != null ? ts.GetValueOrDefault() : int.MaxValue;
        }

        /// <summary>
        /// получить кол-во сек. задержки сброса пароля
        /// </summary>
        /// <param name="ID">идентификатор</param>
        /// <returns>кол-во сек.</returns>
        public int GetPwResetLockedSeconds(System.Guid ID)
        {
            DataSetDpwr.PWLockedRow row = GetPwLockedRow(ID);
            if (row == null)
            {
                // With no row for the ID there is no wait at all: the result is 0 seconds.
                return 0;
            }
            try
            {
                if (!row.IsLockedTillNull())
                {
                    // The 32 bytes are the first 8 bytes of the row Timestamp followed by 24 zero
                    // bytes. SetPwResetLockedSeconds and IncPwResetLockedSeconds build this value
                    // the same way.
                    byte[] buffer = new byte[] { row.Timestamp[0], row.Timestamp[1], row.Timestamp[2], row.Timestamp[3], row.Timestamp[4], row.Timestamp[5], row.Timestamp[6], row.Timestamp[7], 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    using (MekmCrypt crypt = new MekmCrypt(row.key2, buffer))
                    {
                        string timeTicks = crypt.Decrypt(row.LockedCrypt, false);
                        // LockedCrypt holds LockedTill.Ticks written as uppercase hex, so ticks of
                        // 255 give "FF". If the stored text does not equal the current LockedTill,
                        // the 60-second fallback is returned.
                        if (row.LockedTill.Ticks.ToString("X") != timeTicks)
                        {
                            return 60;
                        }
                        if (row.IsPWLockedTillSecondsNull())
                        {
                            return 60;
                        }
                        return row.PWLockedTillSeconds;
                    }
                }
                return 60;
            }
            catch
            {
                return 60;
            }
        }

        /// <summary>
        /// задать кол-во секунд ожидания для сброса пароля
        /// </summary>
        /// <param name="ID">идентификатор</param>
        /// <param name="Seconds">кол-во секунд</param>
        public void SetPwResetLockedSeconds(System.Guid ID, int Seconds)
        {
            DataSetDpwr.PWLockedRow row = GetPwLockedRow(ID);
            if (row == null)
            {
                // Creates the row, with a new key2, before the lock-time update below, which needs
                // the row to exist.
                using (MekmCrypt K = new MekmCrypt(true))
                {
                    taPwLocked.InsertPWReset(ID, K.Key, null, null);
                }
            }
            // When the update changes no rows, the lock-time value is inserted instead.
            if (taPwLocked.UpdateLockedTill(Seconds, ID) == 0)
            {
                taPwLocked.InsertLockedTill(ID, Seconds);
            }
            // The row is read again so that LockedTill and Timestamp hold the values the update
            // just wrote.
            row = GetPwLockedRow(ID);
            byte[] ba = row.Timestamp;
            using (MekmCrypt crypt = new MekmCrypt(taPwLocked.GetKey2(ID), new byte[] { ba[0], ba[1], ba[2], ba[3], ba[4], ba[5], ba[6], ba[7], 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }))
            {
                string LokedCrypt = crypt.Encrypt(row.LockedTill.Ticks.ToString("X"), true);
                taPwLocked.UpdateLokedCrypt(LokedCrypt, ID);
            }
        }

        /// <summary>
        /// увеличить кол-во минут ожидания для сброса пароля
        /// </summary>
        /// <param name="ID">идентификатор</param>
        /// <returns>кол-во секунд</returns>
        public int IncPwResetLockedSeconds(System.Guid ID)
        {
            DataSetDpwr.PWLockedRow row = GetPwLockedRow(ID);
            // With no row or no LockedTill there is nothing to increase, so the wait starts at 60
            // seconds.
            if (row == null || row.IsLockedTillNull())
            {
                SetPwResetLockedSeconds(ID, 60);
                return 60;
            }
            // The increase is computed inside the database. The row is then re-read, and
            // LockedCrypt is rewritten so that it matches the new LockedTill.
            this.taPwLocked.IncLockedTill(ID);
            row = GetPwLockedRow(ID);
            byte[] ba = row.Timestamp;
            using (MekmCrypt crypt = new MekmCrypt(this.taPwLocked.GetKey2(ID), new byte[] { ba[0], ba[1], ba[2], ba[3], ba[4], ba[5], ba[6], ba[7], 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }))
            {
                string LokedCrypt = crypt.Encrypt(row.LockedTill.Ticks.ToString("X"), true);
                this.taPwLocked.UpdateLokedCrypt(LokedCrypt, ID);
            }
            return row.PWLockedTillSeconds;
        }

        #endregion private
    }
}
