/*
 * Holds the identity of a logged-in API user and hands it to Nancy as IUserIdentity. Validity has
 * two deadlines: an absolute one fixed at construction and a sliding one that IsValidAndRenew
 * moves forward on each successful check. Scope and global rights are loaded lazily on first read
 * and kept until ResetActualRights clears them.
 */
using ValsaRa;

namespace EvvaRex
{
  /// <summary>
  /// our own class for the client-side
  /// Serializer converts string to Guid automatically
  /// </summary>
  public class RestUser : Nancy.Security.IUserIdentity
  {
    // these elements are constant during an object
    public readonly System.Guid id;
    public readonly string ipAddress;

    public readonly string userName;
    public readonly string firstName;
    public readonly string lastName;
    public readonly string languageCode;
    public readonly string language;
    public readonly int    languageNr;

    /// <summary>
    /// A fresh random Guid per instance; validUntil and validTimeoutSeconds are fixed at
    /// construction as well.
    /// </summary>
    public readonly System.Guid          token;
    public readonly System.DateTime      validUntil;
    public readonly int                  validTimeoutSeconds;


    /// <summary>
    /// for optimizing the dynamic validation
    /// </summary>
    private System.DateTime dynValid;

    /// <returns>true if the user is valid</returns>
    public bool IsValid()
    {
      // Both deadlines are compared with local time, and passing either makes the user invalid;
      // renewing cannot extend validity beyond validUntil, because this check still applies.
      if (System.DateTime.Now > validUntil)
        return false;

      if (System.DateTime.Now > dynValid)
        return false;

      return true;
    }

    public bool IsValidAndRenew()
    {
      if (IsValid() == false)
        return false;

      // Example: with a 30 minute token timeout, validTimeoutSeconds is 1800, so each successful
      // call moves the sliding deadline to 1800 seconds from now.
      dynValid = System.DateTime.Now.AddSeconds(validTimeoutSeconds); // renew

      return true;
    }

    // -----------------------------------------------------------
    // ------------ LDAP Claims

    private System.Collections.Generic.List<string> claims = new System.Collections.Generic.List<string>();


    // ----------------------------------------
    // ---------------- actual rights cache

    private DataSetDg.DgRightsScopeViewDataTable   actualScopeRights;
    private DataSetDg.DgRightsGlobalRow            actualGlobalRights;

    public DataSetDg.DgRightsScopeViewDataTable ActualScopeRights
    {
      get
      {
        // Loaded once per instance for this user's id; later reads reuse the same table until
        // ResetActualRights.
        if (actualScopeRights == null)
          actualScopeRights = Api2.Data.Dg.GetScopeRightsFromSwUser(id);

        return actualScopeRights;
      }
    }

    public DataSetDg.DgRightsGlobalRow ActualGlobalRights
    {
      get
      {
        if (actualGlobalRights == null)
          actualGlobalRights = Api2.Data.Dg.GetGlobalRightsFromSwUser(id);

        return actualGlobalRights;
      }
    }

    /// <summary>
    /// Clearing both caches makes the next property read load fresh rights.
    /// </summary>
    public void ResetActualRights()
    {
      actualGlobalRights = null;
      actualScopeRights = null;
    }


    public RestUser(System.Guid SoftwareUserID, string IPAddress, string LanguageCode, 
                    int LanguageNr, string Firstname,
                    string Lastname,
                    bool IsSwUserApi, 
                    bool IsSwUserSoftware)
    {
      id            = SoftwareUserID;
      ipAddress     = IPAddress;
      // A space is inserted only when both names are non-blank; otherwise the two are joined as
      // given, so First with an empty last name gives First.
      userName      = string.IsNullOrWhiteSpace(Firstname) || string.IsNullOrWhiteSpace(Lastname) ? Firstname + Lastname : Firstname + " " + Lastname;
      firstName     = Firstname;
      lastName      = Lastname;
      // LanguageCode must not be null, since ToLower is called on it; LanguageNr is used as an
      // index into the language name table.
      languageCode  = LanguageCode.ToLower();
      language      = ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNamesToLower[LanguageNr];
      languageNr    = LanguageNr;
      token         = System.Guid.NewGuid();
      validTimeoutSeconds   = Api2.TokenTimeoutMinutes * 60;
      validUntil    = System.DateTime.Now.AddHours(Api2.TokenMaxTimeHours); // absolute timeout of the login
      dynValid           = System.DateTime.Now.AddSeconds(validTimeoutSeconds);

      // The two flags only add claim strings, so a user may carry both, one or none.
      if (IsSwUserApi == true)
        claims.Add("ApiUser");

      if (IsSwUserSoftware == true)
        claims.Add("SoftwareUser");
    }




    // -------------------------------------------------------------------------
    // ----------------------------------- IUserIdentity, Claims Interface StartUp

    public string UserName
    {
      get { return userName; }
    }

    public System.Collections.Generic.IEnumerable<string> Claims
    {
      get { return claims; }
    }

  }
}
