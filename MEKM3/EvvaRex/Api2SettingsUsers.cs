using System;
using System.Globalization;
using System.Linq.Expressions;
using ValsaRa;
using Nancy;
using Nancy.Extensions;

namespace EvvaRex
{
	/// <summary>
	/// Representates multiple user rows bundled into one object.
	/// </summary>
	public class NewUser
	{
		// NOTE: If any default values are set here, the 'firstname' parameter of users is no longer required.
		// (Compare with 'AddFullUser()')

		public string firstname;
		public string lastname;

		public NewUser()
		{
			// See NOTE above.
			firstname = "";
			lastname = "";
		}
	}

	public class UserAlarmType
	{
		public readonly string id;
		public readonly string name;
		public UserAlarmType() { }
		public UserAlarmType(string id, string name)
		{
			this.id = id;
			this.name = name;
		}
	}

	/// <summary>
	/// User model class for <see cref="Api2Users.GetUserClasses"/>
	/// </summary>
	public class UserModulclass
	{
		/// <summary>
		/// modClass guid
		/// </summary>
		public Guid id;
		/// <summary>
		/// The UTC-expiration-date
		/// </summary>
		public DateTime? expirationDate;
	}

	/// <summary>
	/// User output model class for <see cref="Api2Users.GetUserClasses"/>
	/// </summary>
	public class UserModulclassValue
	{
		public readonly Guid id;
		public readonly string name;
		public readonly string icon;
		public readonly bool assigned;
		public readonly DateTime? expirationDate;

		public UserModulclassValue(Guid Id, string Name, string Icon, DateTime? ExpirationDate)
		{
			id = Id;
			name = Name;
			icon = Icon;
			// A module class counts as assigned only when an expiry date is given, so a null date
			// means unassigned here.
			assigned = ExpirationDate != null;
			expirationDate = ExpirationDate;
		}

		public UserModulclassValue(DataSetDsys.ModulClassesRow modulClass, MEKM3.DataSetMekm3.nmUserClassRow nmUserClassRow)
		{
			id = modulClass.ID;
			name = modulClass.Name;
			icon = modulClass.Icon.ToString();
			// Unlike the other constructor, assignment follows the existence of the link row, so
			// an assigned class may still have a null expiry.
			assigned = nmUserClassRow != null;
			expirationDate = nmUserClassRow?.ValidUntil;
		}
	}


	public class UserNewAlarm
	{
		DateTime? _newDate;
		/// <exception cref="System.ArgumentNullException"></exception>
		/// <exception cref="System.ArgumentException"></exception>
		public DateTime newDate
		{
			get
			{
				// The parsed date is cached after the first successful read, so changing
				// newThreshold afterwards has no effect on newDate.
				if (!_newDate.HasValue)
				{
					// Null, empty and whitespace-only text all raise ArgumentNullException instead
					// of a parse error.
					if (string.IsNullOrWhiteSpace(newThreshold))
					{
						throw new 
							ArgumentNullException(nameof(newThreshold),
												  language == "de"
													  ? "newThreshold darf nicht leer sein."
													  : "newThreshold must not be empty.");
					}
					try
					{
						// Parsed with the invariant culture regardless of language, and the time
						// of day is dropped, so "2024-03-05 17:30" becomes midnight of that day.
						_newDate = DateTime.Parse(newThreshold, CultureInfo.InvariantCulture).Date;
					}
					catch (Exception e)
					{
						// Any parse failure is rethrown as ArgumentException with the original
						// kept as inner exception; only the message follows language.
						throw new ArgumentException(language == "de"
														? $"Der Wert '{newThreshold}' für newThreshold konnte nicht als gültiges Datum interpretiert werden"
														: $"The value '{newThreshold}' of newThreshold could not be interpreted as a valid date",
													e);
					}
				}
                
				return _newDate.Value;
			}
		}
        
		public string newThreshold;
		/// <summary>
		/// Every value other than "de" yields English messages.
		/// </summary>
		public string language = "de";
	}

    /// <summary>
    /// Used to serialize a user group into a JSON object
    /// </summary>
    /// <seealso cref="Api2Users.GetUserGroup"/>
    /// <seealso cref="Api2Users.GetUserGroups"/>
    public class UserGroup
    {
        public readonly Guid id;
        public readonly string name;
        public readonly string icon;
        public readonly string description;
        public readonly bool isArea;
        public readonly bool mayView;
        
        public readonly Element parentGroup; // NOTE: 'area' is a subset of this; however this property is here in case the parentGroup is deeper into the folder-tree.
        public readonly Element area;

        public UserGroup()
        {
        }
        
        /// <summary>
        /// Uses the information of a row object to set its member values.
        /// </summary>
        /// <param name="row">The <see cref="MEKM3.DataSetMekm3.UserGroupsRow"/> row to work with.</param>
        /// <param name="mayView">NOTE: Is expected to be false at this point, when it doesn't fall under the viewable groups.</param>
        public UserGroup(MEKM3.DataSetMekm3.UserGroupsRow row, bool mayView)
        {
            // A null row stands for the root group, which counts as an area and has itself as area
            // root.
            if (row is null)
            {
                // root
                id = Guid.Empty;
                name = "Root";
                icon = Guid.Empty.ToString();
                parentGroup = null;
                description = null;
                area = Element.NewElementWithRoot(null);
                isArea = true;
            }
            else
            {
                id = row.GroupID;
                name = row.Name;
                icon = row.Icon.ToString();
                // FindByGroupID returns null for a missing parent, so NewElementWithRoot receives
                // null for top-level groups.
                parentGroup = Element.NewElementWithRoot(Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(row.Parent)); // NOTE: might return null when row is root element and has no parent
                description = row.Description;
                area = Element.NewElementWithRoot(Api2.Data.Database.dsLannezo3.ScopesReadonly.FindByScopeID(row.Scope));
                isArea = row.IsScope;
            }

            // Set in both branches, so the root group also follows the caller's mayView.
            this.mayView = mayView;
        }
    }
}
