using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using ValsaRa.DataSetDsysTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The access points of the indoor locating (DsysAccessPoints: a number for each MAC address)
    /// and the names of the locations they belong to.
    /// </summary>
    public class MekmDsysAccessPoints : IDisposable
    {
        private readonly SqlConnection Connection;
        private readonly DsysAccessPointsTableAdapter taAccessPoints = new DsysAccessPointsTableAdapter();
        private DataSetDsys.DsysAccessPointsDataTable accessPoints;

        private readonly bool ownConnection;

        /// <summary>The indoor locator is licensed: the access points are shown with the names of their locations (else by their MAC address).</summary>
        public readonly bool IndoorLocatorValid = true;

        public MekmDsysAccessPoints(SqlConnection Connection)
        {
            this.Connection = Connection;
            taAccessPoints.Connection = Connection;
        }

        /// <summary>On a connection of its own.</summary>
        public MekmDsysAccessPoints(string SqlConnectionString, bool IndoorLocatorValid) : this(MEKM3.SqlEx.NewSqlConnection(SqlConnectionString))
        {
            this.IndoorLocatorValid = IndoorLocatorValid;
            ownConnection = true;
        }

        private DataSetDsys.DsysAccessPointsDataTable AccessPoints
        {
            get
            {
                if (accessPoints == null)
                    accessPoints = taAccessPoints.GetData();
                return accessPoints;
            }
        }

        /// <summary>The MAC address of the access point with this number, 0 when unknown.</summary>
        public long GetMac(int MacNr)
        {
            DataSetDsys.DsysAccessPointsRow row = AccessPoints.FindByMacNr(MacNr);
            if (row == null)
            {
                accessPoints = null;
                row = AccessPoints.FindByMacNr(MacNr);
            }
            return row == null ? 0 : row.Mac;
        }

        /// <summary>The number of the access point with this MAC address; a new access point gets one.</summary>
        public int GetMacNr(long Mac)
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                int? nr = taAccessPoints.GetMacNr(Mac) ?? taAccessPoints.InsertMac(Mac);
                accessPoints = null;
                return nr ?? -1;
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>The MAC address given as text (hexadecimal, with or without separators).</summary>
        public int GetMacNr(string Mac)
        {
            return GetMacNr(long.Parse(Mac.Replace(":", "").Replace("-", "").Trim(), NumberStyles.HexNumber));
        }

        /// <summary>The access points that belong to no location.</summary>
        public DataSetDsys.DsysAccessPointsDataTable GetUnnattachedMac()
        {
            return taAccessPoints.GetDataUnattached();
        }

        /// <summary>The name of the location of the access point with this MAC address, else the address.</summary>
        public string GetAccessPointName(long Mac)
        {
            if (!IndoorLocatorValid)
                return Mac.ToString("X12");
            foreach (DataSetDsys.DsysAccessPointsRow row in AccessPoints)
            {
                if (row.Mac == Mac && !row.IsNameNull() && row.Name.Length > 0)
                    return row.Name;
            }
            return Mac.ToString("X12");
        }

        /// <summary>The name of the location of the access point.</summary>
        public string GetAccessPointName(Guid LocationID)
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT Name FROM Locations WHERE (LocationID = @LocationID)", Connection))
                {
                    cmd.Parameters.Add("@LocationID", SqlDbType.UniqueIdentifier).Value = LocationID;
                    return cmd.ExecuteScalar() as string ?? "";
                }
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>
        /// A position as the modules store it: "M,&lt;MAC hex&gt;" for an access point (shown with
        /// its location's name), anything else as it is (GPS).
        /// </summary>
        public string FormatPositionX(byte[] PositionX)
        {
            if (PositionX == null || PositionX.Length == 0)
                return "";
            string text = Encoding.ASCII.GetString(PositionX).TrimEnd('\0');
            long mac;
            if (text.StartsWith("M,") && long.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out mac))
                return GetAccessPointName(mac);
            return text;
        }

        public void Dispose()
        {
            taAccessPoints.Dispose();
            if (ownConnection)
                Connection.Dispose();
        }
    }
}
