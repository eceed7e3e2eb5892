/*
 * Holds the program's fixed identifiers as static Guid fields and Guid arrays, all parsed from
 * string literals when the type initializes, plus a few helpers that turn numbers into those
 * identifiers and back. GetShiftNr turns one of four shift GUIDs into a 1-based number by
 * searching the GuidShiftNrs array. GetGuidAlarmProfileUvvIcon and GetGuidAlarmProfileBtrIcon turn
 * any integer into one of 17 or 20 numbered icon fields by taking a remainder.
 * GuidAlarmProfileDefaultUvv1 picks its value from GlobalVersion.LightMode each time it is read.
 * GuidShiftNrs and GuidCustomMenueEntry copy fields declared above them, so they rely on static
 * initializers running in textual order.
 */
using System;

namespace MEKM3
{
  /// <summary>
  /// As a static class it has no instances, and every member is reached through the type name. No
  /// field is readonly, so any code can assign a new value, and later readers of that field see it.
  /// The two arrays built from other fields keep the copies they took at initialization, because
  /// Guid is a value type.
  /// </summary>
  public static class MekmGuids
  {
    /// <summary>
    /// Returns the 1-based position of ShiftGuid in GuidShiftNrs, or 0 when it is absent. Matching
    /// uses Guid value equality, so a Guid parsed elsewhere from the same text also matches. With
    /// the array as initialized, only the four GuidShiftNr fields are recognised; the lettered
    /// shift fields such as GuidShiftA or GuidShiftB2 give 0. The array is read at call time, so a
    /// replaced element is honoured at once.
    /// </summary>
    public static byte GetShiftNr(Guid ShiftGuid)
    {
      // A linear scan from index 0 in which the first equal element wins. If two elements ever
      // held the same value, the lower number would always be returned and the higher one could
      // never be reached.
      for (int i = 0; i < GuidShiftNrs.Length; i++)
      {
        // Moves the 0-based index to 1-based so that 0 stays free to mean not found. Example:
        // GuidShiftNr3 sits at index 2 and returns 3. With four entries the result is 1 to 4. In
        // the default unchecked context the byte cast would wrap only if the array grew past 255
        // entries.
        if (ShiftGuid == GuidShiftNrs[i]) return (byte)(i+1);
      }
      // Reached whenever nothing matched, which includes an empty array. Callers must treat 0 as
      // no shift number, not as a valid shift.
      return 0;
    }

    /// <summary>
    /// Computed on each read rather than stored. It therefore follows the current
    /// GlobalVersion.LightMode and the current value of GuidAlarmProfileDefaultUvvForSmart.
    /// </summary>
    public static Guid GuidAlarmProfileDefaultUvv1
    {
      get
      {
        // When LightMode is true, the result is whatever GuidAlarmProfileDefaultUvvForSmart holds
        // at this moment, so a later assignment to that field changes what this property returns.
        if (GlobalVersion.LightMode) return GuidAlarmProfileDefaultUvvForSmart;
        // In every other case the caller gets Guid.Empty instead of one of the fields here, so a
        // default profile exists only while LightMode is on.
        return Guid.Empty;
      }
    }

    /// <summary>
    /// Maps any integer onto the seventeen GuidAlarmProfileUvvNIcon fields by remainder: 0 gives
    /// Uvv1, 16 gives Uvv17, and 17 wraps back to Uvv1, so large values cycle instead of failing.
    /// Each case returns the field's current value, not a copy taken earlier. Adding an eighteenth
    /// icon means changing both the modulus and the case list; otherwise the new field is never
    /// returned.
    /// </summary>
    public static Guid GetGuidAlarmProfileUvvIcon(int nr)
    {
      // The C# remainder keeps the sign of the dividend, so a negative nr gives -1 to -16 here,
      // and none of those match a case. Examples: nr = 5 gives case 5 and Uvv6, nr = 35 gives 1
      // and Uvv2, and nr = -1 gives -1 and falls to default.
      switch (nr % 17)
      {
        case 0: return GuidAlarmProfileUvv1Icon;
        case 1: return GuidAlarmProfileUvv2Icon;
        case 2: return GuidAlarmProfileUvv3Icon;
        case 3: return GuidAlarmProfileUvv4Icon;
        case 4: return GuidAlarmProfileUvv5Icon;
        case 5: return GuidAlarmProfileUvv6Icon;
        case 6: return GuidAlarmProfileUvv7Icon;
        case 7: return GuidAlarmProfileUvv8Icon;
        case 8: return GuidAlarmProfileUvv9Icon;
        case 9: return GuidAlarmProfileUvv10Icon;
        case 10: return GuidAlarmProfileUvv11Icon;
        case 11: return GuidAlarmProfileUvv12Icon;
        case 12: return GuidAlarmProfileUvv13Icon;
        case 13: return GuidAlarmProfileUvv14Icon;
        case 14: return GuidAlarmProfileUvv15Icon;
        case 15: return GuidAlarmProfileUvv16Icon;
        case 16: return GuidAlarmProfileUvv17Icon;
        // Reached only for negative nr, because every non-negative remainder from 0 to 16 has its
        // own case. Such input always gets the first icon, and no exception is raised.
        default: return GuidAlarmProfileUvv1Icon;
      }
    }

    /// <summary>
    /// Uses the same wrap-around scheme as the Uvv lookup, but over the twenty
    /// GuidAlarmProfileBtrNIcon fields. The modulus and the case list have to stay at twenty
    /// together.
    /// </summary>
    public static Guid GetGuidAlarmProfileBtrIcon(int nr)
    {
      // Examples: nr = 0 gives Btr1, nr = 19 gives Btr20, nr = 20 wraps to 0 and gives Btr1 again,
      // and nr = 47 gives 7 and Btr8. A negative nr gives a remainder from -19 to -1.
      switch (nr % 20)
      {
        case 0: return GuidAlarmProfileBtr1Icon;
        case 1: return GuidAlarmProfileBtr2Icon;
        case 2: return GuidAlarmProfileBtr3Icon;
        case 3: return GuidAlarmProfileBtr4Icon;
        case 4: return GuidAlarmProfileBtr5Icon;
        case 5: return GuidAlarmProfileBtr6Icon;
        case 6: return GuidAlarmProfileBtr7Icon;
        case 7: return GuidAlarmProfileBtr8Icon;
        case 8: return GuidAlarmProfileBtr9Icon;
        case 9: return GuidAlarmProfileBtr10Icon;
        case 10: return GuidAlarmProfileBtr11Icon;
        case 11: return GuidAlarmProfileBtr12Icon;
        case 12: return GuidAlarmProfileBtr13Icon;
        case 13: return GuidAlarmProfileBtr14Icon;
        case 14: return GuidAlarmProfileBtr15Icon;
        case 15: return GuidAlarmProfileBtr16Icon;
        case 16: return GuidAlarmProfileBtr17Icon;
        case 17: return GuidAlarmProfileBtr18Icon;
        case 18: return GuidAlarmProfileBtr19Icon;
        case 19: return GuidAlarmProfileBtr20Icon;
        // Catches only those negative remainders and returns Btr1. Bad input is absorbed here
        // rather than thrown.
        default: return GuidAlarmProfileBtr1Icon;
      }
    }

    #region Konstanten

    #region Guids

    #region NM Konstanten

    /// <summary>
    /// Each field below gets its value from a string literal during type initialization. Braced and
    /// unbraced forms both parse, and hex digits are read without regard to case. A literal that
    /// fails to parse throws inside the type initializer; after that, every use of MekmGuids,
    /// including its methods, fails with TypeInitializationException.
    /// </summary>
    public static Guid GuidMekm = new Guid("{1F2542EB-75CA-4ffb-AC85-7EF26F17846D}");

    /// <summary>
    /// The database and service configuration identifiers are separate values. A comparison against
    /// one never matches the other, so code that accepts both has to test each.
    /// </summary>
    public static Guid GuidMekmDatabaseConfig = new Guid("{67F09051-B567-4e2b-9CE7-059BE3E7B0C5}");
    public static Guid GuidMekmServiceConfig = new Guid("{15B74063-A34F-405F-9DA6-F01144CAE062}");

    /// <summary>
    /// A standalone value with no icon counterpart. Like every field here, its identity is its
    /// value, so editing the literal makes any comparison against the old value stop matching.
    /// </summary>
    public static Guid GuidDifferentSettings = new Guid("{E10AA9B6-888F-4492-9E5D-FC0C3B4C6634}");

    #endregion

    /// <summary>
    /// Pairs such as GuidPc and GuidPcIcon keep an identifier and its icon as unrelated values.
    /// Neither can be derived from the other, and changing one literal leaves its partner
    /// unchanged.
    /// </summary>
    public static Guid GuidPc = new Guid("{8ECAA0F4-E5FF-46A4-9984-322677DF8DDF}");
    public static Guid GuidPcIcon = new Guid("{7F1F200B-3DF7-4D87-8E77-8EA049B787C6}");

    /// <summary>
    /// GuidPcMaster and GuidAppMaster are distinct from each other and from GuidPc, each with its
    /// own icon field. A test for one of them does not cover the others.
    /// </summary>
    public static Guid GuidPcMaster = new Guid("{AB93DD3C-C6B9-483e-8748-A59D266BBD1D}");
    public static Guid GuidPcMasterIcon = new Guid("{9345897D-2F57-497b-BD1B-0A110099471F}");

    public static Guid GuidAppMaster = new Guid("{2D75C777-B1D0-406E-9057-B9FCE5FE2226}");
    public static Guid GuidAppMasterIcon = new Guid("{1C575C9E-011F-447D-88A0-9F53E3CE7BC8}");

    /// <summary>
    /// The digit-led parts of these names follow the Guid prefix, which is what makes them legal C#
    /// identifiers. Each transponder value again comes with a separate icon value.
    /// </summary>
    public static Guid Guid0815Transponder = new Guid("{B341C40B-6ACC-4C59-A27B-C361044E1135}");
    public static Guid Guid0815TransponderIcon = new Guid("{2E04F629-B662-4A3A-A20B-62C02943963B}");
    public static Guid Guid115Transponder = new Guid("{BB90A339-9D77-4C49-8871-76C8EF9AB317}");
    public static Guid Guid115TransponderIcon = new Guid("{F5FC5BE1-B2E3-4793-B733-CBB59C6E61AA}");

    public static Guid GuidSeatContact = new Guid("{D1C8841A-9629-4559-9E76-0E3C0446310E}");
    public static Guid GuidSeatContactIcon = new Guid("{E07792E6-B24E-45bd-BF3E-8D34E45AD3FF}");

    /// <summary>
    /// Another identifier and icon pair. The icon field is not looked up from the identifier
    /// anywhere in this class, so both names have to be referenced directly.
    /// </summary>
    public static Guid GuidLogoffByPowerOff = new Guid("{BA37D8B4-35AB-41A6-84A1-D7FCFB6C611B}");
    public static Guid GuidLogoffByPowerOffIcon = new Guid("{4B4C72EE-E80A-456D-B64E-B0226FE14AF9}");

    /// <summary>
    /// Icon-only values with no matching identifier field.
    /// </summary>
    public static Guid GuidLockedIcon = new Guid("{03587FDF-A3CD-4f8f-8EFC-442865112E8B}");

    public static Guid GuidDataprotectionIcon = new Guid("{9C6F5033-EFA8-4BB7-9913-83F67180B4A3}");

    public static Guid GuidUnknownIcon = new Guid("{1CA6556F-F46F-4ca9-BFF9-9F7C005EB8E5}");

    /// <summary>
    /// GuidInvalid and GuidInvalidButMayDrive are different values. A check for one does not match
    /// the other, so code that treats both alike has to compare against each.
    /// </summary>
    public static Guid GuidInvalid = new Guid("{71B6B657-CCF2-42a4-B34C-4FEA896B2D61}");
    public static Guid GuidInvalidButMayDrive = new Guid("{2317777D-5DE8-4302-98D6-4A743A067D2D}");

    /// <summary>
    /// Single state values with no icon pair. Each differs from the icon fields, so it cannot be
    /// used where an icon GUID is compared.
    /// </summary>
    public static Guid GuidBatReaderError = new Guid("{5ABB3643-D8C5-4344-AE95-0F512BF907EF}");

    public static Guid GuidBatMissing = new Guid("{342C981E-5F6E-4AC2-8D7D-21A450E6D20B}");

    public static Guid GuidSpecialEventEffective = new Guid("{345FEE45-D718-4d4d-8305-B511FDD24772}");

    /// <summary>
    /// Plain identifiers, not icons. Their names carry no Icon suffix, unlike most neighbouring
    /// fields.
    /// </summary>
    public static Guid GuidAnonymized = new Guid("{A37A05DA-BBAD-4CD8-990A-D29CE4280EEF}");

    public static Guid GuidParseError = new Guid("{3188B849-D3C5-4AD4-BEB2-839345E7C5F5}");

    /// <summary>
    /// Two icons and one plain identifier for the AutoImport group. Only GuidAutoImportUserGroup
    /// lacks the Icon suffix.
    /// </summary>
    public static Guid GuidAutoImportUserDriverIcon = new Guid("{C650B5A7-8ADA-4AD4-A100-E7EB5E3B29C1}");
    public static Guid GuidAutoImportUserGroupEmptyIcon = new Guid("{33E0FFA4-5ED1-4BF0-84F5-E071698087BD}");
    public static Guid GuidAutoImportUserGroup = new Guid("{FFDCF8ED-4379-4E33-B88C-455FA38AF77B}");

    /// <summary>
    /// Separate icon values; none of them has a Link or Group variant.
    /// </summary>
    public static Guid GuidDatabaseIcon = new Guid("{C99C21BE-0B0B-495b-BEEF-98BD10941591}");

    /// <summary>
    /// A single marker value with no icon pair.
    /// </summary>
    public static Guid GuidMultipleSelections = new Guid("{C4A238FC-03AF-4436-B40D-B251F1033CC7}");

    /// <summary>
    /// The Modul, Master, User, Battery and SwUsers families come as an item icon with a Link icon,
    /// a Group icon or both; Master has no Link icon. The values are unrelated, so a Link or Group
    /// icon must be referenced by its own field.
    /// </summary>
    public static Guid GuidModulIcon = new Guid("{A56072DB-0581-4ed2-9FD4-7C5BA627EBCA}");
    public static Guid GuidModulLinkIcon = new Guid("{D9E6CDC9-D3E9-4c51-AEEC-E1BEEB47E533}");
    public static Guid GuidModulGroupIcon = new Guid("{94A49ED4-A9FF-4b29-AE42-ED7E0D0FF632}");

    public static Guid GuidMasterIcon = new Guid("{A4488112-7CDB-4808-BF55-C4595F9EDA2F}");
    public static Guid GuidMasterGroupIcon = new Guid("{35DAC37E-5222-4f02-B732-8F0680D8FD5A}");

    public static Guid GuidUserIcon = new Guid("{1CF7E6CF-B16A-4e6f-AC00-E706F5C10891}");
    public static Guid GuidUserLinkIcon = new Guid("{69BAE63F-C332-4a21-954D-0D9D0CC4DD8A}");
    public static Guid GuidUserGroupIcon = new Guid("{853852CE-76A3-4359-AA04-453AC11CF1E0}");

    public static Guid GuidBatteryIcon = new Guid("{2DD766B4-5D8A-4662-8AB6-43CC6FA5AA78}");
    public static Guid GuidBatteryLinkIcon = new Guid("{EADFB699-FFA1-4c6c-879B-7EDFB6926246}");
    public static Guid GuidBatteryGroupIcon = new Guid("{A44E70A1-B07B-4fd4-9AE1-93FEE183E0A6}");

    /// <summary>
    /// The SwUsers icons are separate from the GuidSwUsers identifier declared near the end of the
    /// class. Comparing one against the other never matches.
    /// </summary>
    public static Guid GuidSwUsersIcon = new Guid("{75FD5B08-EF23-49F4-AAF5-A7D0E6740D15}");
    public static Guid GuidSwUsersLinkIcon = new Guid("{42CA1A20-4AE8-46A3-BD41-1510379823A6}");
    public static Guid GuidSwUsersGroupIcon = new Guid("{94771470-2858-4B5D-99AE-67E9B4062220}");

    /// <summary>
    /// A single icon value with no Link or Group counterpart.
    /// </summary>
    public static Guid GuidTransponderIcon = new Guid("{F7A1E506-8A5F-4DC5-8A4E-E25BFFA851A2}");

    /// <summary>
    /// The general profile icon and its group icon. The type-specific profile icons below are
    /// separate values, so a test for GuidProfileIcon does not match them.
    /// </summary>
    public static Guid GuidProfileIcon = new Guid("{D0E0A2A1-A0AA-47ec-A622-4F5878C5D13B}");
    public static Guid GuidProfileGroupIcon = new Guid("{3947716E-34BB-4f48-A710-A1074266B86B}");

    /// <summary>
    /// Profile icons named after module types. The GuidModulType identifiers further down have
    /// different values, and no method here maps a type to its icon.
    /// </summary>
    public static Guid GuidProfileSmartLockIcon = new Guid("{99E14988-FF7E-4F3A-91BC-1DC936BA30D8}");
    public static Guid GuidProfileBasicSmart3Icon = new Guid("{15CAA1FA-2629-46b2-8FBF-868B2B1A00F1}");
    public static Guid GuidProfileCrash2RIcon = new Guid("{E9C19298-6060-48c2-8521-12B1D620E35E}");
    public static Guid GuidProfileCrash2RC3Icon = new Guid("{810FECB7-DF42-4fe4-8789-AB1CF8F3081C}");

    /// <summary>
    /// Single icons with no group counterpart.
    /// </summary>
    public static Guid GuidKpiProfileIcon = new Guid("{995561EF-579F-47FD-8CD1-AF8C0344A12A}");

    public static Guid GuidAccessPointIcon = new Guid("{8D4785F1-E6D3-4466-93A1-0AC3683584F8}");

    /// <summary>
    /// The V2 and V3 SmartLock profile icons are separate from GuidProfileSmartLockIcon above. The
    /// same holds for BasicSmart2 beside BasicSmart3 and for Crash beside Crash2R.
    /// </summary>
    public static Guid GuidProfileSmartLockV2Icon = new Guid("{68A8E2F1-752D-4C64-B4B1-F4CF3ED08000}");
    public static Guid GuidProfileSmartLockV3Icon = new Guid("{DAF97932-B7A7-4C85-B434-32225C5C19AC}");
    public static Guid GuidProfileBasicSmart2Icon = new Guid("{1E5874E6-19A6-4c84-8229-E652CE6EC2E7}");
    public static Guid GuidProfileBasicIcon = new Guid("{22B22872-6411-443e-BE5B-E514BA9D1EF5}");
    public static Guid GuidProfileCrashIcon = new Guid("{37786720-6222-4e71-991B-4AC606D2290F}");

    /// <summary>
    /// ModularPlus and ModularPro profile icons. Each is independent of the GuidModularPro
    /// connection value declared later.
    /// </summary>
    public static Guid GuidProfileModularPlusBasicIcon = new Guid("{A02E3F17-A082-4DDC-9C3B-932E06022298}");
    public static Guid GuidProfileModularPlusCrashIcon = new Guid("{4AF17050-7B5F-4EE9-B3EB-9629D4B3B840}");
    public static Guid GuidProfileModularProIcon = new Guid("{8D4EC6BA-07EF-4F0C-8C11-DFE2EE19960C}");

    /// <summary>
    /// Fleet profile icons. Each is independent of GuidFleet and of the Fleet module type values.
    /// </summary>
    public static Guid GuidProfileFleetCrashIcon = new Guid("{18766ED7-F515-4511-9E46-A9809DF6239D}");
    public static Guid GuidProfileFleetIcon = new Guid("{4AA62BFA-D10E-4a7c-A9B2-367BB6F661C8}");

    /// <summary>
    /// A group icon plus four numbered group icons, then a profile icon plus four numbered profile
    /// icons. Unlike the Uvv and Btr icons, no method here selects one by number, so each is
    /// reached by field name.
    /// </summary>
    public static Guid GuidFinanceProfileGroupIcon = new Guid("{B7784CDD-F054-4268-B141-C429FB476867}");
    public static Guid GuidFinanceProfileGroup1Icon = new Guid("{70E9E928-9AB8-4E05-9E57-9198D573347A}");
    public static Guid GuidFinanceProfileGroup2Icon = new Guid("{38AE005E-3DD0-484F-B02C-8CEE23F9B657}");
    public static Guid GuidFinanceProfileGroup3Icon = new Guid("{F5841114-4ED4-4BC8-AFC3-26751C36F9BC}");
    public static Guid GuidFinanceProfileGroup4Icon = new Guid("{2A3BDC96-A3DC-417B-BA45-1B69ADA232E5}");
    public static Guid GuidFinanceProfileIcon = new Guid("{CC420F61-110E-4094-B68B-193A18AD7AF5}");
    public static Guid GuidFinanceProfile1Icon = new Guid("{156B849E-8590-4FF2-8E80-B4A5E1E68A0E}");
    public static Guid GuidFinanceProfile2Icon = new Guid("{3AD98219-9E4A-4DE9-8CF1-EE9BFA2C223B}");
    public static Guid GuidFinanceProfile3Icon = new Guid("{A37BC5D1-70D7-41BA-B5D5-A407B9D0F1B3}");
    public static Guid GuidFinanceProfile4Icon = new Guid("{697CD842-7E8F-401E-9E29-B77D113E239F}");

    /// <summary>
    /// A group icon and an item icon for locations, with no numbered variants.
    /// </summary>
    public static Guid GuidLocationGroupIcon = new Guid("{68E345F6-0284-43C6-85C1-C04EAB168249}");
    public static Guid GuidLocationIcon = new Guid("{B0E0E5FF-17B7-4606-ABAB-08BBAC7E38CE}");

    /// <summary>
    /// Icons for the shift model root and a shift model. The shift identifiers below are not icons
    /// and differ from both.
    /// </summary>
    public static Guid GuidShiftModelRootIcon = new Guid("{7C2EAC15-4980-44B8-8ECE-AB4CA524806B}");
    public static Guid GuidShiftModelIcon = new Guid("{96DA6A78-603E-47BD-9537-1ABEAF3DAED3}");

    /// <summary>
    /// Each lettered shift from A to D has a base value and four numbered variants. GetShiftNr does
    /// not search these and returns 0 for every one of them; it knows only the GuidShiftNr values
    /// further down.
    /// </summary>
    public static Guid GuidShiftA = new Guid("{A4EB1294-CACA-46B5-988E-DF2DA291DF31}");
    public static Guid GuidShiftA1 = new Guid("{22CD9F3E-A66B-4A5C-9CD2-BA59DCCE0AE7}");
    public static Guid GuidShiftA2 = new Guid("{5E35DC98-EEED-4C97-BC7D-C44D7FAD3B87}");
    public static Guid GuidShiftA3 = new Guid("{02BA8F1F-46A8-4ADD-9AD7-9ADCF9F09FC8}");
    public static Guid GuidShiftA4 = new Guid("{BFE6D5D9-83FD-4106-8FB1-D8DDD50BD1D3}");

    /// <summary>
    /// The B group follows the same layout as A: a base value and variants 1 to 4, all distinct.
    /// </summary>
    public static Guid GuidShiftB = new Guid("{AE73D6AB-D229-4663-A3F4-5A9544DDD172}");
    public static Guid GuidShiftB1 = new Guid("{6C5A5FD2-C60C-45C3-BE97-A17E9DAD2687}");
    public static Guid GuidShiftB2 = new Guid("{7E6C759F-A97F-45B4-9935-D041DBA409E0}");
    public static Guid GuidShiftB3 = new Guid("{02B98C82-EC36-4942-A751-E069DF50C0B7}");
    public static Guid GuidShiftB4 = new Guid("{BE0E7C56-C871-4CD4-88C4-B905E0C7380A}");

    /// <summary>
    /// The C group follows the same layout, and GetShiftNr still returns 0 for each of its values.
    /// </summary>
    public static Guid GuidShiftC = new Guid("{17A9C65B-D620-4730-BAD9-79DD8DDFFDCB}");
    public static Guid GuidShiftC1 = new Guid("{56DEA371-0FF8-4C23-BE53-5B70FEC708EC}");
    public static Guid GuidShiftC2 = new Guid("{3E26EC15-7B55-4BB7-A863-AA00ECBFE167}");
    public static Guid GuidShiftC3 = new Guid("{0B93CD4E-44E2-4B3C-AE85-128A24D8DED5}");
    public static Guid GuidShiftC4 = new Guid("{6C90DD7F-FDCA-4239-855C-DBE9EEC92E82}");

    /// <summary>
    /// The D group follows the same layout, with the same behaviour in GetShiftNr.
    /// </summary>
    public static Guid GuidShiftD = new Guid("{6A25782B-2F52-4499-AF8D-C354CADA3A64}");
    public static Guid GuidShiftD1 = new Guid("{E40A98F2-FDE7-4F72-8FF7-88A05DF0D516}");
    public static Guid GuidShiftD2 = new Guid("{3D58F55C-84C9-4667-868E-6E6F28647244}");
    public static Guid GuidShiftD3 = new Guid("{C0ADCAC1-1C08-4FC1-8EC7-FCBDE585863F}");
    public static Guid GuidShiftD4 = new Guid("{5C335409-F5C5-4270-AB10-B9506331C7C1}");

    /// <summary>
    /// These four values are the ones GetShiftNr recognises. Their order in GuidShiftNrs fixes the
    /// returned number, from 1 for GuidShiftNr1 to 4 for GuidShiftNr4. The four values differ, so
    /// each maps to exactly one number.
    /// </summary>
    public static Guid GuidShiftNr1 = new Guid("{02812EB6-C4EE-4593-B1D7-E477BAE559E1}");
    public static Guid GuidShiftNr2 = new Guid("{02812EB6-C4EE-4593-B1D7-E477BAE559E2}");
    public static Guid GuidShiftNr3 = new Guid("{02812EB6-C4EE-4593-B1D7-E477BAE559E3}");
    public static Guid GuidShiftNr4 = new Guid("{02812EB6-C4EE-4593-B1D7-E477BAE559E4}");

    /// <summary>
    /// Must stay below the four fields it lists, because static initializers run in textual order.
    /// Moved above them, it would capture their default values, and GetShiftNr would return 0 for
    /// the real shift GUIDs. The array holds copies: assigning to GuidShiftNr2 later leaves element
    /// 1 unchanged, while assigning to GuidShiftNrs[1] changes the lookup.
    /// </summary>
    public static Guid[] GuidShiftNrs = new Guid[] { GuidShiftNr1, GuidShiftNr2, GuidShiftNr3, GuidShiftNr4 };

    /// <summary>
    /// Check-in and check-out are two distinct values, so each direction has to be tested
    /// separately.
    /// </summary>
    public static Guid GuidCheckIn = new Guid("{603DA388-53A7-498A-96E3-EE94C5BF69E3}");
    public static Guid GuidCheckOut = new Guid("{1EB405EB-0FA7-4C9D-BE13-6880ECA81B9E}");

    /// <summary>
    /// Two separate training event values. A test for GuidTrainingEvent does not match
    /// GuidTrainingEventAllExTypes.
    /// </summary>
    public static Guid GuidTrainingEvent = new Guid("{23788D12-4266-4BEB-A95E-A85372426EF8}");

    public static Guid GuidTrainingEventAllExTypes = new Guid("{4982C94D-9208-4D2B-B2E3-0CBAEAAE2883}");

    /// <summary>
    /// Document and invoice icons, independent of each other.
    /// </summary>
    public static Guid GuidDocumentsIcon = new Guid("{034DD9F7-013D-4D52-A8EC-61396151189A}");
    public static Guid GuidInvoiceIcon = new Guid("{52963662-9239-4F5B-9C06-EB1DCF4264CD}");

    /// <summary>
    /// Fi profile, Fi profile group and Fi import filter icons. They are separate from the Finance
    /// icons above, and no method links the two sets.
    /// </summary>
    public static Guid GuidFiProfileIcon = new Guid("{1EBB308E-DFB1-418F-B74D-FC80DEC40316}");
    public static Guid GuidFiProfileGroupIcon = new Guid("{AF8A81DC-6B66-4472-8576-D1D365A402FB}");
    public static Guid GuidFiImportFilterIcon = new Guid("{7888CEBC-E6C8-4579-8538-950E7CF69C57}");

    /// <summary>
    /// A list icon plus four numbered holiday icons. The extra spaces before the equals signs only
    /// align the text and do not affect the values.
    /// </summary>
    public static Guid GuidHolidayListIcon = new Guid("{3BF13D25-B0AB-42FD-B8E9-839B8C5333CA}");
    public static Guid GuidHoliday1Icon    = new Guid("{69ED8E52-6898-4195-89F8-8228F2A4AC20}");
    public static Guid GuidHoliday2Icon    = new Guid("{FCF8F1CE-0E45-4113-B993-9937F7568176}");
    public static Guid GuidHoliday3Icon    = new Guid("{F4A5DD86-7060-4E32-9E0F-424A06BED385}");
    public static Guid GuidHoliday4Icon    = new Guid("{8D90255A-3B5A-4DC3-85A8-95960CE0C84D}");

    /// <summary>
    /// A parent value plus eight numbered module class values. No array collects them, so nothing
    /// in this class can enumerate them by index.
    /// </summary>
    public static Guid GuidModulClasses = new Guid("{5D102988-0CB0-4937-A868-0616283225D5}");
    public static Guid GuidModulClass1 = new Guid("{32BE65A8-8658-4EF0-984F-54E658E542E9}");
    public static Guid GuidModulClass2 = new Guid("{5164F562-0B3B-4D3A-8D37-1F06CCEABFEA}");
    public static Guid GuidModulClass3 = new Guid("{F8B657C1-695D-48DD-A48C-2284E6D94B0E}");
    public static Guid GuidModulClass4 = new Guid("{434FDC04-9BDB-496B-9DE2-202A47B9C7CD}");
    public static Guid GuidModulClass5 = new Guid("{425A2CC5-592C-45B5-818D-7BF9FE64E8E2}");
    public static Guid GuidModulClass6 = new Guid("{823BD8D8-9C8B-435D-8C2F-B577B93AD671}");
    public static Guid GuidModulClass7 = new Guid("{F2F01971-601D-461A-BB37-994EBFADC7E6}");
    public static Guid GuidModulClass8 = new Guid("{0A89BF6C-59E4-4A32-97AF-457B155FE995}");

    /// <summary>
    /// A single class identifier, unrelated to the eight numbered module classes above.
    /// </summary>
    public static Guid GuidNmUserClass = new Guid("{EC25B452-F01C-450C-B6B7-E217EDA0E849}");

    /// <summary>
    /// Five numbered load type values. No array or lookup method covers them, so each is referenced
    /// by name.
    /// </summary>
    public static Guid GuidKpiLoadTypes1 = new Guid("{F64BB7A0-B998-434A-8013-0B95DB66BF2F}");
    public static Guid GuidKpiLoadTypes2 = new Guid("{EA3440C2-265A-4190-9C96-A8571317A508}");
    public static Guid GuidKpiLoadTypes3 = new Guid("{BA1FA334-B765-4BC7-A084-EB1B1D97C471}");
    public static Guid GuidKpiLoadTypes4 = new Guid("{2FA7C1C7-E490-4395-9B39-583123897339}");
    public static Guid GuidKpiLoadTypes5 = new Guid("{5CC54FCF-0B00-4B4C-84CE-201A13F250A0}");

    /// <summary>
    /// Four numbered login type values, handled the same way as the load types: by field name only.
    /// </summary>
    public static Guid GuidKpiLoginTypes1 = new Guid("{61F79C01-2B29-4B7F-B31D-59CAB805B84F}");
    public static Guid GuidKpiLoginTypes2 = new Guid("{1BF67DFF-7364-4398-AEC7-17678C561E1C}");
    public static Guid GuidKpiLoginTypes3 = new Guid("{A5502FE7-6EC8-48BB-8B8D-AC1F0A0BF8F8}");
    public static Guid GuidKpiLoginTypes4 = new Guid("{AA40D6DD-D7C4-4313-BFDD-E59E43098D69}");

    /// <summary>
    /// Service partner identifiers, including a separate value for the deleted state and numbered
    /// values 2 to 4. The deleted value differs from the others, so it never matches a live partner
    /// identifier.
    /// </summary>
    public static Guid GuidServicePartner = new Guid("{83F87960-1C90-460E-AD3D-8FCBBB3C675F}");
    public static Guid GuidServicePartnerDeleted = new Guid("{8FC9067E-00AC-4D5F-87AA-EA10E2F3DB80}");
    public static Guid GuidServicePartner2 = new Guid("{C0A79860-F28B-4F90-BA63-C37D41288041}");
    public static Guid GuidServicePartner3 = new Guid("{51D1A22E-936F-46D8-9378-B2862E2BC2F8}");
    public static Guid GuidServicePartner4 = new Guid("{4C24DD31-20E5-4A50-B5E8-0562E73F1022}");

    /// <summary>
    /// A scope icon plus five numbered scope icons. All of them differ from the GuidScope
    /// identifier declared later.
    /// </summary>
    public static Guid GuidScopeIcon = new Guid("{088B8E77-FCF8-4151-9274-999AC10E46F1}");
    public static Guid GuidScope1Icon = new Guid("{10022B88-9E9F-4e49-AFC3-056E0AFF68E8}");
    public static Guid GuidScope2Icon = new Guid("{24867FA1-16CA-4325-83CD-CF9B36CB9F49}");
    public static Guid GuidScope3Icon = new Guid("{38880711-7318-49b1-8B05-B7E8317623EB}");
    public static Guid GuidScope4Icon = new Guid("{475FC593-A586-46f0-B3AF-E1BA4DBBC37E}");
    public static Guid GuidScope5Icon = new Guid("{57ECC683-E4FA-43f7-8B72-CE0EC62293DB}");

    /// <summary>
    /// Item icons for profile variants, some of which come in coloured forms. Each colour is its
    /// own value, so a test for GuidProfile3Icon does not match GuidProfile3_redIcon.
    /// </summary>
    public static Guid GuidProfile0aIcon = new Guid("{C3662968-27D3-41bf-A308-02DF6C02CF20}");
    public static Guid GuidProfile0a_blueIcon = new Guid("{7B2D0F56-BD75-4a21-9584-6F90E69D600B}");
    public static Guid GuidProfile0a_greenIcon = new Guid("{9233C446-7FFE-400a-AAC4-AF715DFB4F93}");
    public static Guid GuidProfile0a_redIcon = new Guid("{37C8AC77-3136-462f-B278-A1EF55CEA476}");
    public static Guid GuidProfile0b_blueIcon = new Guid("{175EE804-27B1-4ded-B6C4-5F4D8EF2654C}");
    public static Guid GuidProfile0b_redIcon = new Guid("{FD131A6F-C695-4ab5-84A3-E7646CF4CDBD}");
    public static Guid GuidProfile3Icon = new Guid("{41B0336D-FD4B-4134-95E6-31E1BC636EA1}");
    public static Guid GuidProfile3_blueIcon = new Guid("{A9BEC37F-884D-4205-A32E-1F4992B46268}");
    public static Guid GuidProfile3_greenIcon = new Guid("{B48CF4F9-05CC-4d46-9712-0E946BE9EAD7}");
    public static Guid GuidProfile3_redIcon = new Guid("{4C517441-C6A6-4de1-B036-4F1992919D57}");
    public static Guid GuidProfile2Icon = new Guid("{6A29D7FC-9F8B-46d1-95A5-62831C3348E7}");
    public static Guid GuidProfile2_blueIcon = new Guid("{5B16A111-D4D9-4e91-A608-11D7A60B3611}");
    public static Guid GuidProfile2_grayIcon = new Guid("{AB0498AE-552F-4e75-AEB2-8BBB3FDF3E74}");
    public static Guid GuidProfile2_redIcon = new Guid("{3CCB6F78-7586-424b-8AB6-61A2DA7A5258}");
    public static Guid GuidProfile4Icon = new Guid("{B230A0EB-88F2-4dbf-A02B-EF0361ABCADF}");
    public static Guid GuidProfile4_blueIcon = new Guid("{CED42C03-2A10-4935-B079-49D94C75EA54}");
    public static Guid GuidProfile4_redIcon = new Guid("{CB305E60-08B5-4c86-A3AD-54F65C68DEF9}");
    public static Guid GuidProfile5Icon = new Guid("{F4335897-5CDC-40d5-8B61-E041F13C1AB5}");
    public static Guid GuidProfile6Icon = new Guid("{021BD6CE-7CA1-47b4-94FF-7FA63E6907C8}");
    public static Guid GuidProfile7Icon = new Guid("{AE97E852-56DA-4d26-B1CA-B4639D546E89}");
    public static Guid GuidProfile8Icon = new Guid("{D8B9264C-3428-412c-B96E-0FBD07B2AA66}");
    public static Guid GuidProfile9Icon = new Guid("{761DF22B-9BA1-4678-9238-47B3F298B37D}");
    public static Guid GuidProfile1Icon = new Guid("{444BDA4F-D14C-4a55-B4BD-55BE16440B9B}");

    /// <summary>
    /// The matching group icons are written as lowercase, unbraced literals. Parsing is
    /// case-insensitive and braces are optional, so the format has no effect on the resulting
    /// values.
    /// </summary>
    public static Guid GuidProfile0aGroupIcon = new Guid("13873b0e-61f1-4a1e-a5e6-26c4e2a4db9f");
    public static Guid GuidProfile0a_blueGroupIcon = new Guid("7f7d54b7-77c5-44df-810f-a78ac24a9aee");
    public static Guid GuidProfile0a_greenGroupIcon = new Guid("78eb26a7-49fe-4981-b7f6-f101f893967b");
    public static Guid GuidProfile0a_redGroupIcon = new Guid("5c190c0c-551c-4f04-a28b-7a8459811832");
    public static Guid GuidProfile0b_blueGroupIcon = new Guid("3420b560-7133-4b6c-9c49-84f34cebb425");
    public static Guid GuidProfile0b_redGroupIcon = new Guid("05e6382f-2ae7-46de-9542-c15e87a35f47");
    public static Guid GuidProfile3GroupIcon = new Guid("0fddc3da-c017-4d65-ad10-12c19ed86145");
    public static Guid GuidProfile3_blueGroupIcon = new Guid("e0fc8206-3ac1-4a5b-b9de-c6dd274f4b32");
    public static Guid GuidProfile3_greenGroupIcon = new Guid("77ad578f-f188-4b51-8eac-6d7f376d9385");
    public static Guid GuidProfile3_redGroupIcon = new Guid("28cede19-c473-441a-9ba1-7fc1cbf288fc");
    public static Guid GuidProfile2GroupIcon = new Guid("84970bb5-f94e-45c5-a508-56ebb24d1cb5");
    public static Guid GuidProfile2_blueGroupIcon = new Guid("dd432923-4b4c-4b68-a222-a21de7d0ed63");
    public static Guid GuidProfile2_grayGroupIcon = new Guid("1883c7e9-f0df-4f02-8545-0526db281309");
    public static Guid GuidProfile2_redGroupIcon = new Guid("2e856950-fda4-4cb1-bbcd-15d4ee2a262a");
    public static Guid GuidProfile4GroupIcon = new Guid("6c1fb0c5-be7c-42c0-9a39-40aa5a2c41b7");
    public static Guid GuidProfile4_blueGroupIcon = new Guid("6c3d63a1-3e45-4a6c-8230-c4cd4430501a");
    public static Guid GuidProfile4_redGroupIcon = new Guid("2859ad4f-f941-490a-92cc-de0a6bc6fda3");
    public static Guid GuidProfile5GroupIcon = new Guid("ee2bc3b1-9640-4625-9f67-12db09b7904e");
    public static Guid GuidProfile6GroupIcon = new Guid("0cc9453c-103c-406e-978f-66a0af471e6a");
    public static Guid GuidProfile7GroupIcon = new Guid("fb590033-80d3-4cce-a66c-8a867117b231");
    public static Guid GuidProfile8GroupIcon = new Guid("a15fd3f2-2da5-4239-865e-8a814593dc59");
    public static Guid GuidProfile9GroupIcon = new Guid("7fc7d1a1-e915-4231-a573-8df366d3cc90");
    public static Guid GuidProfile1GroupIcon = new Guid("db8dee91-51aa-456c-9eb9-8cb4ca65ec6b");

    /// <summary>
    /// The general alarm profile icon, separate from every specific alarm icon below.
    /// </summary>
    public static Guid GuidAlarmProfileIcon = new Guid("{D674B8AA-D8A6-43ec-A397-4CF7DD9D4D91}");

    /// <summary>
    /// Group icons for alarm categories. Each differs from the item icon of the same category
    /// further down, so group and item icons cannot be swapped in comparisons.
    /// </summary>
    public static Guid GuidAlarmGroupIcon = new Guid("{52B53473-F466-48e8-857F-3D9E9C7F770B}");
    public static Guid GuidAlarmProfileEventGroupIcon = new Guid("{10EBC821-847E-449f-A8D8-9054E847F077}");
    public static Guid GuidAlarmProfileEvent2GroupIcon = new Guid("{FB90EAA1-7DEF-4fdf-930C-1CFC57DA45E9}");
    public static Guid GuidAlarmProfileCrashGroupIcon = new Guid("{2866C19C-110A-4aee-8A32-02397CED2837}");
    public static Guid GuidAlarmProfileCrashCountGroupIcon = new Guid("{9E39EFCB-D0AC-4E7A-94D8-11860EB3BEAB}");
    public static Guid GuidAlarmProfileRelCrashCountGroupIcon = new Guid("{83BDBDAC-7DC0-4D6D-B9EA-3D9B54EC4A95}");
    public static Guid GuidAlarmProfileBtrGroupIcon = new Guid("{301007CB-0A29-4295-AAF5-6CAC70908154}");
    public static Guid GuidAlarmProfileEffGroupIcon = new Guid("{BA141491-126A-4557-8D9C-8AAD8F333119}");
    public static Guid GuidAlarmProfileRelBtrGroupIcon = new Guid("{3D895D1D-4335-450a-A60B-BB074C57F444}");
    public static Guid GuidAlarmProfileRelEffGroupIcon = new Guid("{5E499172-2673-4c6d-BE57-6C1C82A273EB}");
    public static Guid GuidAlarmProfileUvvGroupIcon = new Guid("{543A6E93-02B3-458a-A468-820E18605E2B}");
    public static Guid GuidAlarmProfileHwClockAccuracyGroupIcon = new Guid("{841DCD57-4C8A-4701-916F-BC8E512470D7}");
    public static Guid GuidAlarmProfileExpirationGroupIcon = new Guid("{FB87775B-7764-45d0-AFE9-7EDD5C1D436F}");
    public static Guid GuidAlarmProfileBatExpirationGroupIcon = new Guid("{5EA806B2-A1DB-40b6-8C9E-BDF1F9E89BED}");
    public static Guid GuidAlarmProfileClassGroupIcon = new Guid("{DAF2D48F-5F96-400E-B166-543894F05D21}");
    public static Guid GuidAlarmProfileGarageGroupIcon = new Guid("{0BB6B325-6952-4BFA-AB4A-A03B7A53DAED}");
    public static Guid GuidAlarmProfileBatLoadGroupIcon = new Guid("{EEC71900-8C21-4268-A455-D6EB35033DA6}");
    public static Guid GuidAlarmProfileBatChangeGroupIcon = new Guid("{8FBB89A3-B285-465B-93C0-E1C1FD016281}");
    public static Guid GuidAlarmProfileWorkloadGroupIcon = new Guid("{40D98AD9-7D00-4637-B690-F51C94FB6095}");
    /// <summary>
    /// This value is what GuidAlarmProfileDefaultUvv1 returns while LightMode is on. The property
    /// reads it on each access, so a reassignment here takes effect immediately.
    /// </summary>
    public static Guid GuidAlarmProfileDefaultUvvForSmart = new Guid("{BF1206F5-E24B-4E6F-B900-EDE5E6C0B7D8}");

    /// <summary>
    /// Three general marker values, unrelated to the icon fields.
    /// </summary>
    public static Guid GuidNew = new Guid("{0E2253DC-0C6A-4370-9972-C328CC26F9A3}");
    public static Guid GuidDelete = new Guid("{362C59E7-F313-4250-A1C2-22713AFA7D32}");
    public static Guid GuidAverage = new Guid("{BE655DB8-DAA4-407A-844E-098CE1D36E4A}");

    /// <summary>
    /// Item icons for alarm categories, matching the group icons above by name but not by value.
    /// </summary>
    public static Guid GuidAlarmProfileEventIcon = new Guid("{1360B55F-C5EC-403f-928E-D16AC5BA1B34}");
    public static Guid GuidAlarmProfileEvent2Icon = new Guid("{B4E230FD-4558-44ed-9A06-949971412DAC}");
    public static Guid GuidAlarmProfileCrashIcon = new Guid("{C3075752-B24C-48bc-9EEC-A4F5F427011C}");
    /// <summary>
    /// The crash count and relative crash count icons each have a base form and variants 1 and 2.
    /// All are independent values.
    /// </summary>
    public static Guid GuidAlarmProfileCrashCountIcon = new Guid("{3DCF49CC-340C-445A-AF68-A0F66AEE11F6}");
    public static Guid GuidAlarmProfileCrashCount1Icon = new Guid("{F6A224D2-4923-4379-859B-33B61B25F3DA}");
    public static Guid GuidAlarmProfileCrashCount2Icon = new Guid("{5F1B164C-BCED-4111-851C-CB31D3A232AB}");
    public static Guid GuidAlarmProfileRelCrashCountIcon = new Guid("{7A4EDCB4-F7A4-48E2-8D29-9E0B8542DF16}");
    public static Guid GuidAlarmProfileRelCrashCount1Icon = new Guid("{79F2B1BC-5A97-44A3-B94B-056D4D3F228C}");
    public static Guid GuidAlarmProfileRelCrashCount2Icon = new Guid("{9BE08695-8220-4FAF-93BE-A0FF6CE6B7AF}");
    /// <summary>
    /// GuidAlarmProfileBtrIcon and GuidAlarmProfileUvvIcon are single icons, separate from the
    /// numbered Btr and Uvv icons that the lookup methods return. Neither helper ever yields these
    /// two.
    /// </summary>
    public static Guid GuidAlarmProfileBtrIcon = new Guid("{97F1A6E7-34E4-41d2-B054-F5B62AF62E42}");
    public static Guid GuidAlarmProfileRelBtrIcon = new Guid("{A00A8CFB-9681-4fa9-A12B-58534AA637C5}");
    public static Guid GuidAlarmProfileEffIcon = new Guid("{F851E28A-FC40-47ca-B288-29C37F798431}");
    public static Guid GuidAlarmProfileRelEffIcon = new Guid("{CEA90009-FBDC-448f-BD09-47A91D9B7522}");
    public static Guid GuidAlarmProfileUvvIcon = new Guid("{A27EDD15-8F01-476f-B855-87427BC8AE71}");
    public static Guid GuidAlarmProfileHybridBatIcon = new Guid("{322AC0EB-F68A-49AD-BB11-1503204ABB57}");
    public static Guid GuidAlarmProfileHwClockAccuracyIcon = new Guid("{16909FD5-95AD-4b6f-9A4A-724889EFE6EF}");
    public static Guid GuidAlarmProfileGPSIcon = new Guid("{8025CCAA-9D64-4B08-935E-26F2748A1C9E}");
    public static Guid GuidAlarmProfileStateIcon = new Guid("{42EBD8A2-DF27-4F53-87F3-4E8A3FE3868B}");
    public static Guid GuidAlarmProfileLoadSensorBatteryCapacityIcon = new Guid("{709CB75F-322B-4D1E-B6BC-B441478736CF}");
    public static Guid GuidAlarmProfileLongPowerIcon = new Guid("{7A07B22D-F61F-4FF8-80E4-431B1E8BB3A3}");
    public static Guid GuidAlarmProfileLongLoginIcon = new Guid("{A04AABE3-663D-4B8B-8640-E95BEC799D17}");
    public static Guid GuidAlarmProfileFinanceAlarmIcon = new Guid("{D9B540FA-AD3F-4855-9262-650B6619878E}");
    /// <summary>
    /// The departure control icon has warning and alarm variants, and the Elektrolyt icon has an OK
    /// variant. Each variant is its own value.
    /// </summary>
    public static Guid GuidAlarmProfileDepartureControlIcon = new Guid("{C5066F39-1D11-4827-920F-6DEE629F00F2}");
    public static Guid GuidAlarmProfileDepartureControlWarningIcon = new Guid("{B062B0D8-7DAE-4DC2-93BF-7752C45D5FFB}");
    public static Guid GuidAlarmProfileDepartureControlAlarmIcon = new Guid("{46C69A88-A19A-4CB9-B36F-EB7B6D7AA013}");
    public static Guid GuidAlarmProfileElektrolytIcon = new Guid("{F913AB43-EBDD-4724-8607-D37FD205104C}");
    public static Guid GuidAlarmProfileElektrolytOKIcon = new Guid("{70A07E87-60BE-4746-B872-8444C368D16A}");

    /// <summary>
    /// Eleven numbered expiration group icons. No method maps a number to them; unlike the Uvv and
    /// Btr item icons, each has to be named directly.
    /// </summary>
    public static Guid GuidAlarmProfileExpiration1GroupIcon = new Guid("431dd93a-8372-47c1-9c91-40b5e985a836");
    public static Guid GuidAlarmProfileExpiration2GroupIcon = new Guid("5e53f38b-f385-4cb4-b497-806761409bba");
    public static Guid GuidAlarmProfileExpiration3GroupIcon = new Guid("33c16d00-c6a1-423c-a57c-65930e0a8d86");
    public static Guid GuidAlarmProfileExpiration4GroupIcon = new Guid("4acde6ac-fef2-45a3-bd07-6ed677c39df0");
    public static Guid GuidAlarmProfileExpiration5GroupIcon = new Guid("f8fa302e-4fe6-409b-89ff-9d24c37de61d");
    public static Guid GuidAlarmProfileExpiration6GroupIcon = new Guid("dbf276f8-5f23-4e49-bf93-53991b47023c");
    public static Guid GuidAlarmProfileExpiration7GroupIcon = new Guid("e6afd12f-0b58-45b8-959a-b8a3ed20eb03");
    public static Guid GuidAlarmProfileExpiration8GroupIcon = new Guid("5904c767-ec46-4165-bbba-dad3d6d15ad1");
    public static Guid GuidAlarmProfileExpiration9GroupIcon = new Guid("79a7ef37-67a7-4a1a-8df5-ab6cb6413e4c");
    public static Guid GuidAlarmProfileExpiration10GroupIcon = new Guid("b6599e80-9cbd-406f-bf12-f9b0859776c7");
    public static Guid GuidAlarmProfileExpiration11GroupIcon = new Guid("d2d893e4-dec7-4626-b0e1-e38e80fde2d6");
    /// <summary>
    /// Eleven numbered battery expiration group icons. The first eight use lowercase unbraced
    /// literals and the last three use braced uppercase ones, which parse to values the same way.
    /// </summary>
    public static Guid GuidAlarmProfileBatExpiration1GroupIcon = new Guid("5fa6e50f-30e8-4fa9-8828-dd40b9e4bb51");
    public static Guid GuidAlarmProfileBatExpiration2GroupIcon = new Guid("42a7e3d3-ce93-4ede-935c-89c4aa0405ca");
    public static Guid GuidAlarmProfileBatExpiration3GroupIcon = new Guid("a52c4204-9ffe-4fbf-85fd-a43b18d6edc1");
    public static Guid GuidAlarmProfileBatExpiration4GroupIcon = new Guid("afb63397-58c9-4f5e-81ac-3d5b5704cd99");
    public static Guid GuidAlarmProfileBatExpiration5GroupIcon = new Guid("7a57a7c1-1630-4bdb-83d1-b977fde72fb8");
    public static Guid GuidAlarmProfileBatExpiration6GroupIcon = new Guid("d12aaf82-b384-42c6-a80e-8f4b19340264");
    public static Guid GuidAlarmProfileBatExpiration7GroupIcon = new Guid("bbfcecfe-500d-4f40-8d8a-9bd628edd852");
    public static Guid GuidAlarmProfileBatExpiration8GroupIcon = new Guid("47a393cf-28e4-4702-857e-3aee4b9b2f93");
    public static Guid GuidAlarmProfileBatExpiration9GroupIcon = new Guid("{889890E4-3CAB-4281-A6BE-A0137AFAF91F}");
    public static Guid GuidAlarmProfileBatExpiration10GroupIcon = new Guid("{01F89C74-A742-401d-BC1C-7552DADAC8B8}");
    public static Guid GuidAlarmProfileBatExpiration11GroupIcon = new Guid("{BEB37E61-8F21-4aad-8020-150BAC07C457}");
    /// <summary>
    /// Seventeen numbered Uvv group icons, matching the count of Uvv item icons.
    /// GetGuidAlarmProfileUvvIcon returns only the item icons, never these.
    /// </summary>
    public static Guid GuidAlarmProfileUvv1GroupIcon = new Guid("c5412244-d521-4ae8-a3d5-526b2decfc1f");
    public static Guid GuidAlarmProfileUvv2GroupIcon = new Guid("5c58f85e-9a10-4869-b2fe-b1c62f95ea1e");
    public static Guid GuidAlarmProfileUvv3GroupIcon = new Guid("0e347207-8d99-4370-8f86-a2d08111054b");
    public static Guid GuidAlarmProfileUvv4GroupIcon = new Guid("782783ea-62bb-4745-843c-b58ba96e75a4");
    public static Guid GuidAlarmProfileUvv5GroupIcon = new Guid("195e6eb7-4fa9-46a4-b758-d6cce3e44cb5");
    public static Guid GuidAlarmProfileUvv6GroupIcon = new Guid("1f820ff8-84fa-49bf-8c2b-49eb8d405fea");
    public static Guid GuidAlarmProfileUvv7GroupIcon = new Guid("67e39923-51aa-4171-b688-6932ec38de0e");
    public static Guid GuidAlarmProfileUvv8GroupIcon = new Guid("e5dcb6dd-08ac-415c-8788-b6d82e3ad6e4");
    public static Guid GuidAlarmProfileUvv9GroupIcon = new Guid("d7eab91b-84d9-4cf3-aee5-84f90ef8e3b1");
    public static Guid GuidAlarmProfileUvv10GroupIcon = new Guid("ccd0bd8f-21f3-489e-acdc-1ac1d698c41d");
    public static Guid GuidAlarmProfileUvv11GroupIcon = new Guid("f6d76775-ca4e-43af-a1d1-99991525e35d");
    public static Guid GuidAlarmProfileUvv12GroupIcon = new Guid("e385c0c9-2f2e-4c16-a70f-46d81d7ce476");
    public static Guid GuidAlarmProfileUvv13GroupIcon = new Guid("480c03d1-5f57-4d0c-81a1-e8c0d34d203e");
    public static Guid GuidAlarmProfileUvv14GroupIcon = new Guid("8e120847-2770-4885-9127-4b6398f657c2");
    public static Guid GuidAlarmProfileUvv15GroupIcon = new Guid("e870336b-ac60-4069-ae75-c4b95a49b2ca");
    public static Guid GuidAlarmProfileUvv16GroupIcon = new Guid("92f77584-b38f-4cba-bdef-4de06eae1a8e");
    public static Guid GuidAlarmProfileUvv17GroupIcon = new Guid("5ef81e14-83ad-4dc9-86fe-ec1c20f641a8");

    /// <summary>
    /// Eleven numbered expiration item icons. No helper selects them by number.
    /// </summary>
    public static Guid GuidAlarmProfileExpiration1Icon = new Guid("{AE43DB2F-624E-4ffe-AD5F-E89758F854A5}");
    public static Guid GuidAlarmProfileExpiration2Icon = new Guid("{50080D6B-B6D6-452e-969E-B6621D0CE43E}");
    public static Guid GuidAlarmProfileExpiration3Icon = new Guid("{BBE72BA4-079C-4126-9426-F5985A2590E4}");
    public static Guid GuidAlarmProfileExpiration4Icon = new Guid("{033F6ADD-AA31-4761-A874-AFDA81BBC599}");
    public static Guid GuidAlarmProfileExpiration5Icon = new Guid("{1A220432-748F-4a16-90A5-DBE288858511}");
    public static Guid GuidAlarmProfileExpiration6Icon = new Guid("{4860F147-9E94-4880-838D-CE879DD728D9}");
    public static Guid GuidAlarmProfileExpiration7Icon = new Guid("{F3F85F65-534F-4e97-A5FF-B9013E721B1A}");
    public static Guid GuidAlarmProfileExpiration8Icon = new Guid("{E4D639BC-624C-4fee-BB7E-3FFB8B3814CC}");
    public static Guid GuidAlarmProfileExpiration9Icon = new Guid("{8B765E07-B873-41c4-96F7-6083FB9E2124}");
    public static Guid GuidAlarmProfileExpiration10Icon = new Guid("{9652001C-D909-4465-935F-940F75D5DD89}");
    public static Guid GuidAlarmProfileExpiration11Icon = new Guid("{9C8B5F4D-BAD5-4b74-90D6-02D46D8E210B}");

    /// <summary>
    /// Eleven numbered battery expiration item icons, again written in two literal styles that
    /// parse alike.
    /// </summary>
    public static Guid GuidAlarmProfileBatExpiration1Icon = new Guid("fe313619-90ae-48bf-8b75-b0f4f975c75a");
    public static Guid GuidAlarmProfileBatExpiration2Icon = new Guid("0441261f-5578-4286-85e0-2041445c4767");
    public static Guid GuidAlarmProfileBatExpiration3Icon = new Guid("884954e2-be4c-4a77-b9a7-ab1c017f7980");
    public static Guid GuidAlarmProfileBatExpiration4Icon = new Guid("0aa03c28-2ec6-4c2f-8643-336f5b91c6d4");
    public static Guid GuidAlarmProfileBatExpiration5Icon = new Guid("ef15110a-056d-48df-bdb5-33faff3e1569");
    public static Guid GuidAlarmProfileBatExpiration6Icon = new Guid("66bfa8a9-91ea-4b31-b1c5-7f0dc7e4b9f0");
    public static Guid GuidAlarmProfileBatExpiration7Icon = new Guid("e6dfde7f-7f72-45c9-9066-35b7d953cc72");
    public static Guid GuidAlarmProfileBatExpiration8Icon = new Guid("7f7c37cb-a327-422d-8fa6-f36202bd45bd");
    public static Guid GuidAlarmProfileBatExpiration9Icon = new Guid("{559B15FA-5435-4b6b-9F96-B8BCD374536C}");
    public static Guid GuidAlarmProfileBatExpiration10Icon = new Guid("{54FC793E-AE1E-43e4-A692-EA2B04F76BBB}");
    public static Guid GuidAlarmProfileBatExpiration11Icon = new Guid("{C54032A4-73B0-4203-8F9D-F1201388EE6A}");

    /// <summary>
    /// Each of these seventeen is what GetGuidAlarmProfileUvvIcon returns for remainder N-1; Uvv1
    /// is also its default for negative input. Renaming or removing one breaks that method at
    /// compile time, while changing a literal changes what it returns.
    /// </summary>
    public static Guid GuidAlarmProfileUvv1Icon = new Guid("{6E1ABB55-70BD-4143-9B2B-22533BE391C7}");
    public static Guid GuidAlarmProfileUvv2Icon = new Guid("{2E56299B-513B-45b1-A3F8-00D0ACEF8B82}");
    public static Guid GuidAlarmProfileUvv3Icon = new Guid("{A97A11F5-FBFE-434c-88D4-C6ABC6DB9B6B}");
    public static Guid GuidAlarmProfileUvv4Icon = new Guid("{6F003BCC-CF04-4ed3-B2D3-B3443F84F36F}");
    public static Guid GuidAlarmProfileUvv5Icon = new Guid("{56CADAC6-BA31-4345-8128-FCB7EF5508CF}");
    public static Guid GuidAlarmProfileUvv6Icon = new Guid("{017650A0-62C0-4aac-AC06-77EC485CE804}");
    public static Guid GuidAlarmProfileUvv7Icon = new Guid("{416675F7-8840-4a09-A498-E9E19E327128}");
    public static Guid GuidAlarmProfileUvv8Icon = new Guid("{89E662A3-1BE2-4c8c-8F8F-CA52C39757DD}");
    public static Guid GuidAlarmProfileUvv9Icon = new Guid("{01798E14-8D06-465c-85F7-AF3FC26649BD}");
    public static Guid GuidAlarmProfileUvv10Icon = new Guid("{A3C3D273-37CD-4a7c-9A0A-B8AEA914C4DD}");
    public static Guid GuidAlarmProfileUvv11Icon = new Guid("{37782A01-871F-42bc-9C4E-BC9674AD12DF}");
    public static Guid GuidAlarmProfileUvv12Icon = new Guid("{2F61178C-97B1-4cb4-BDC4-2B61334A1FF1}");
    public static Guid GuidAlarmProfileUvv13Icon = new Guid("{70FB6D71-879F-41c7-AA51-0CBC9ABDE28F}");
    public static Guid GuidAlarmProfileUvv14Icon = new Guid("{8A939465-1C5B-4f22-B2FE-17882BF34DDB}");
    public static Guid GuidAlarmProfileUvv15Icon = new Guid("{611C8EC2-3046-4fa3-86DB-E11006D51779}");
    public static Guid GuidAlarmProfileUvv16Icon = new Guid("{4FD03DF7-B41E-4c93-A578-4D775A9254EF}");
    public static Guid GuidAlarmProfileUvv17Icon = new Guid("{F3DBAC94-BECB-4600-85A5-D96B7C711D66}");

    /// <summary>
    /// Each of these twenty is what GetGuidAlarmProfileBtrIcon returns for remainder N-1, with Btr1
    /// also serving as its default. Adding Btr21 would need a new case and a modulus of 21 there.
    /// </summary>
    public static Guid GuidAlarmProfileBtr1Icon = new Guid("{7078D9F5-4B8C-4C01-A45F-1B5920BA675F}");
    public static Guid GuidAlarmProfileBtr2Icon = new Guid("{A9075536-74DD-4DDA-A1C4-A9E938FFE427}");
    public static Guid GuidAlarmProfileBtr3Icon = new Guid("{A32F2495-7F6E-4102-A15C-29E75F2D8423}");
    public static Guid GuidAlarmProfileBtr4Icon = new Guid("{DE0E763E-A64B-4573-B1E2-F9F12B3D2C93}");
    public static Guid GuidAlarmProfileBtr5Icon = new Guid("{858D9488-473B-45BD-8D40-69214FFB88C9}");
    public static Guid GuidAlarmProfileBtr6Icon = new Guid("{086FAA45-977B-4BB2-8152-E9CE728D2200}");
    public static Guid GuidAlarmProfileBtr7Icon = new Guid("{EDAA6124-5CE9-458C-B152-61AD8C794C37}");
    public static Guid GuidAlarmProfileBtr8Icon = new Guid("{368D7A61-0625-49E3-925A-3643069BAA3C}");
    public static Guid GuidAlarmProfileBtr9Icon = new Guid("{5BEC8864-7C5A-4EE4-8A9F-D0FC2E1B7711}");
    public static Guid GuidAlarmProfileBtr10Icon = new Guid("{9CA38EF2-29EC-42BB-A306-CF46D47542C1}");
    public static Guid GuidAlarmProfileBtr11Icon = new Guid("{436CC896-5B30-42CD-ADDE-5D75BAF2E098}");
    public static Guid GuidAlarmProfileBtr12Icon = new Guid("{30E1BFAB-2AC5-4792-9FCB-BE6067B0E963}");
    public static Guid GuidAlarmProfileBtr13Icon = new Guid("{FC48C9C0-47FA-4B5B-BE87-62C3615E331C}");
    public static Guid GuidAlarmProfileBtr14Icon = new Guid("{4A48A465-BA44-4804-9BB4-C51626C775C3}");
    public static Guid GuidAlarmProfileBtr15Icon = new Guid("{77B4A999-DE48-4461-BF66-E110C2D7A46A}");
    public static Guid GuidAlarmProfileBtr16Icon = new Guid("{503FD94B-BCE1-4531-90A2-5FE1F733045D}");
    public static Guid GuidAlarmProfileBtr17Icon = new Guid("{049366E7-8B83-4E55-AF71-8DCC13FA0AF0}");
    public static Guid GuidAlarmProfileBtr18Icon = new Guid("{9371E48E-2C4D-4585-8583-644C0E67C343}");
    public static Guid GuidAlarmProfileBtr19Icon = new Guid("{4E5E53D3-83E7-4001-A756-3A35BF13A31F}");
    public static Guid GuidAlarmProfileBtr20Icon = new Guid("{1B84470F-96DF-4756-AA04-361C649A615C}");

    /// <summary>
    /// Class, garage, battery load and battery change icons. The garage icon has a separate off
    /// variant.
    /// </summary>
    public static Guid GuidAlarmProfileClassIcon         = new Guid("{687AA726-6A2A-4258-AC42-2C023408BD17}");
    public static Guid GuidAlarmProfileGarageIcon        = new Guid("{CF760075-E305-44AC-B292-351520A266F2}");
    public static Guid GuidAlarmProfileGarageOffIcon     = new Guid("{D423166A-EE9E-40F1-AD2D-F2DB603ABE41}");
    public static Guid GuidAlarmProfileBatLoadIcon       = new Guid("{7336C6A9-428D-4E8B-9CEA-956CD8FA525A}");
    public static Guid GuidAlarmProfileBatChangeIcon     = new Guid("{85F39F3F-F93F-447E-948D-6ADD412BD727}");

    /// <summary>
    /// A workload icon plus its power, login and efficiency variants, each independent.
    /// </summary>
    public static Guid GuidAlarmProfileWorkloadIcon      = new Guid("{C6941093-250A-4EB9-88A3-6E8C8E3E88ED}");
    public static Guid GuidAlarmProfileWorkloadPowerIcon = new Guid("{BEEB3A2D-4C79-4BE0-91C6-3A2F5428FDC8}");
    public static Guid GuidAlarmProfileWorkloadLoginIcon = new Guid("{11BC042B-74EC-4F17-B56E-7CBA43BCF4C3}");
    public static Guid GuidAlarmProfileWorkloadEffIcon   = new Guid("{B4473295-AB24-42AE-860F-DCDED00F12E8}");

    /// <summary>
    /// A KPI icon with power, login, used, Bls and total variants.
    /// </summary>
    public static Guid GuidAlarmProfileKpiIcon      = new Guid("{A4A506C0-2EC1-4968-8BEB-BF89DDA3C5AB}");
    public static Guid GuidAlarmProfileKpiPowerIcon = new Guid("{F3C180D0-116E-40F2-B822-13C2B8EB2697}");
    public static Guid GuidAlarmProfileKpiLoginIcon = new Guid("{4BB12083-3CF7-4E9B-A7DF-024F3E6AAB0F}");
    public static Guid GuidAlarmProfileKpiUsedIcon  = new Guid("{AEFE62DB-CC08-4673-9442-656142B7838A}");
    public static Guid GuidAlarmProfileKpiBlsIcon   = new Guid("{2914B21A-F570-4A3E-8774-D0DCCAA98ED0}");
    public static Guid GuidAlarmProfileKpiTotalIcon = new Guid("{A4A506C0-2EC1-4968-8BEB-BF89DDA3C5AB}");

    /// <summary>
    /// Two sets of seven level icons: Gray, OK, Warning, Alarm, Orange, Overdue and OverdueBlink.
    /// The first set has no number in its names and the second has a 2. The sets share no values,
    /// so code must choose the set before it chooses the level.
    /// </summary>
    public static Guid GuidAlarmLevelGrayIcon   = new Guid("{6F95A825-E39C-477f-84E4-D70451373160}");
    public static Guid GuidAlarmLevelOKIcon     = new Guid("{D14CC25A-0F68-431e-8E5F-1C0BFFEE30C2}");
    public static Guid GuidAlarmLevelWarningIcon = new Guid("{6E40FA22-749B-45dc-BECE-50E263BE091E}");
    public static Guid GuidAlarmLevelAlarmIcon  = new Guid("{3F612CC2-CEB8-4be6-A87C-49E2E3F7A32E}");
    public static Guid GuidAlarmLevelOrangeIcon = new Guid("{5C151989-2D00-4395-B432-C957797956AD}");
    public static Guid GuidAlarmLevelOverdueIcon = new Guid("{8FB76DF2-0B21-470c-958A-2DB20826C78B}");
    public static Guid GuidAlarmLevelOverdueBlinkIcon = new Guid("{3A16FA2F-278B-44f4-BBA1-2531BBBFEE27}");

    public static Guid GuidAlarmLevel2GrayIcon   = new Guid("{EE60DD65-EA2B-4624-92CC-F8FAD8B2F7E0}");
    public static Guid GuidAlarmLevel2OKIcon     = new Guid("{1BB30281-87FB-463c-94D4-B464704EE3C9}");
    public static Guid GuidAlarmLevel2WarningIcon = new Guid("{B980A8A3-0174-456c-8ECB-1AAAAA866B4F}");
    public static Guid GuidAlarmLevel2AlarmIcon  = new Guid("{06D17CE9-0646-47ec-980B-EDC6527946A4}");
    public static Guid GuidAlarmLevel2OrangeIcon = new Guid("{C7B9CD25-B45C-4bde-A4E5-62C01C24ED26}");
    public static Guid GuidAlarmLevel2OverdueIcon = new Guid("{D683342E-3885-4a53-80C9-8ABECCEB5726}");
    public static Guid GuidAlarmLevel2OverdueBlinkIcon = new Guid("{CDF14D43-0453-42a8-AD63-AC5C7E0468B8}");

    /// <summary>
    /// Report icons come in three sets of five: plain, Changed and New. Each set has Table, Detail,
    /// DetailedTable, Pdf and Special. Matching names across sets do not share values.
    /// </summary>
    public static Guid GuidReportTableIcon = new Guid("{CE65ECB4-F4D9-44be-AD06-A7D97EFC96F8}");
    public static Guid GuidReportDetailIcon = new Guid("{33A6D335-92C3-4c52-8E86-6719C0C6D917}");
    public static Guid GuidReportDetailedTableIcon = new Guid("{F7DFA805-342A-46f2-9A5A-EA3BCE9833D1}");
    public static Guid GuidReportPdfIcon = new Guid("{B77D6639-D8DC-4F0F-BFBD-596D8808E8B0}");
    public static Guid GuidReportSpecialIcon = new Guid("{13A14AA9-96AC-4ED2-AEF9-AC9AF4112F87}");
    
    public static Guid GuidReportChangedTableIcon = new Guid("{647DBFB2-D2DA-4081-82CE-E1766D8F2470}");
    public static Guid GuidReportChangedDetailIcon = new Guid("{6F8A5958-0AD9-4b5d-8A3D-30905F70C156}");
    public static Guid GuidReportChangedDetailedTableIcon = new Guid("{B457ACE1-B27A-47a7-BE47-BFD449ABFE75}");
    public static Guid GuidReportChangedSpecialIcon = new Guid("{211EA8AF-0E71-4018-9104-CD6E8C14AE5F}");
    public static Guid GuidReportChangedPdfIcon = new Guid("{2ECC3A6E-76F8-4B11-8574-CF8FF0F25811}");

    public static Guid GuidReportNewTableIcon = new Guid("{DDDAF5E9-932F-4e74-8D2C-0E2A26A50F70}");
    public static Guid GuidReportNewDetailIcon = new Guid("{6DDEA0B7-08FE-4ccf-BEFC-578072499C50}");
    public static Guid GuidReportNewDetailedTableIcon = new Guid("{2A836F30-6E9A-4539-8EC9-FE01B38FC8D2}");
    public static Guid GuidReportNewSpecialIcon = new Guid("{4B86F468-4EEF-4702-98B4-6AD87FAA8590}");
    public static Guid GuidReportNewPdfIcon = new Guid("{F7BFACD6-D317-4B6F-9B3E-7DAAF3D3A80B}");

    /// <summary>
    /// On and off log entry icons as two separate values.
    /// </summary>
    public static Guid GuidLogEntryOnIcon = new Guid("{C1680E5F-682E-4892-9264-779A20702B9F}");
    public static Guid GuidLogEntryOffIcon = new Guid("{407C02F7-3AE5-4dc8-A827-F77C1238E457}");

    /// <summary>
    /// Active and passive crash icons, each with a base form and variants I, II and III, plus a
    /// reset icon. The eight crash state icons and the reset icon all differ.
    /// </summary>
    public static Guid GuidCrashActiveIcon  = new Guid("{82EB5CBC-F156-4e5f-8586-91E9CDFFC06A}");
    public static Guid GuidCrashActiveI_Icon = new Guid("{9179C814-1FAD-4c0d-AF80-EFFAC47210FF}");
    public static Guid GuidCrashActiveII_Icon = new Guid("{8D3099C2-E0C2-4eea-B53E-1D17E86A7431}");
    public static Guid GuidCrashActiveIII_Icon = new Guid("{D6029C9F-BCD6-46e2-9211-BCDBD83B127D}");
    public static Guid GuidCrashPassiveIcon = new Guid("{90FDB800-B6DA-423d-A277-E203C3BE6919}");
    public static Guid GuidCrashPassiveI_Icon = new Guid("{C1BF59F6-D00A-486d-B864-857C15052CD2}");
    public static Guid GuidCrashPassiveII_Icon = new Guid("{09B8F7C7-53E1-4a16-8E63-92767C9BC8EB}");
    public static Guid GuidCrashPassiveIII_Icon = new Guid("{2DECE1EA-7E2B-46b6-B7B0-EB4E079B90DE}");
    public static Guid GuidCrashResetIcon = new Guid("{74CA3D80-D013-4b6a-AB6E-D109F98BC842}");
    /// <summary>
    /// Thirteen event icon values with valid indexes 0 to 12; index 13 or higher throws
    /// IndexOutOfRangeException. Guid.Parse accepts the same formats as the Guid constructor used
    /// elsewhere. Any code can replace an element, and later readers see the replacement.
    /// </summary>
    public static Guid[] GuidEventIcon = new Guid[] {
            Guid.Parse("{BF158CB0-E12F-41b1-99DD-462270E476A5}"),
            Guid.Parse("{566FA1E7-F614-4719-AEB4-F779214D2B37}"),
            Guid.Parse("{73223B27-2088-47be-B8E8-9CAC26E95B9C}"),
            Guid.Parse("{4B4FBBE3-0861-4384-8E09-50F672A2A330}"),
            Guid.Parse("{5C1376E9-16E1-4f90-8F7E-F35986214B45}"),
            Guid.Parse("{62348837-64C1-4221-BEC1-CEB1951232B3}"),
            Guid.Parse("{6B317930-67E1-4a15-B5BC-A8CF56607F9B}"),
            Guid.Parse("{CA19C02C-46DD-4ca9-8C66-70608549DF24}"),
            Guid.Parse("{3F077DF9-14E2-4787-9021-7E79E57C9B84}"),
            Guid.Parse("{E2052778-E43C-428c-BBF7-6CBAE0663A61}"),
            Guid.Parse("{A539EA0D-437D-4c2c-8B0F-88E0D1A35FE8}"),
            Guid.Parse("{01B6B92A-023D-48be-9984-8ADC1BF52681}"),
            Guid.Parse("{2EFF06ED-D40D-4379-A141-B8E5532F9F21}")
    };
    /// <summary>
    /// Six values, indexes 0 to 5. The array is built directly from literals, so it does not depend
    /// on the order of other fields.
    /// </summary>
    public static Guid[] GuidSmsActionOnIcon = new Guid[] {
            Guid.Parse("{4718CE40-6677-4eb7-884B-1838FEEBB84E}"),
            Guid.Parse("{05D9440E-F6EA-49f0-AE6C-34BEBC011C1C}"),
            Guid.Parse("{285D1D55-C6E6-4671-B1EE-3AFFDB7910E4}"),
            Guid.Parse("{565FAEED-98E7-4e67-AD77-89348860F8E7}"),
            Guid.Parse("{0E85564E-B452-48a6-B2B9-4C5E43778CE7}"),
            Guid.Parse("{863468A6-B11E-4128-A0AB-00AD147EB7E7}")
    };
    /// <summary>
    /// Also six entries, so any index valid for GuidSmsActionOnIcon is valid here. Each entry is a
    /// separate value from its counterpart in the on array.
    /// </summary>
    public static Guid[] GuidSmsActionOffIcon = new Guid[] {
            Guid.Parse("{C2E47BF1-F1C1-4f1f-A4A1-525E7F7445BF}"),
            Guid.Parse("{6726A2EF-A607-49dc-A22E-F6B7BB33D9F3}"),
            Guid.Parse("{5B9EC4DB-AE93-4b1b-94D9-A9A7F36743A7}"),
            Guid.Parse("{4361A8CC-2003-480f-B32E-B4F55328358A}"),
            Guid.Parse("{5F539BDA-A8A6-4aae-B179-45F8B9CEDEDC}"),
            Guid.Parse("{261E948B-0075-439c-B546-C1E6C59B685F}")
    };
    /// <summary>
    /// Action icons. CombineSms6, Latched and Delay each have a Disabled counterpart declared just
    /// below; RisingEdge, FallingEdge and SendToBase have none.
    /// </summary>
    public static Guid GuidActionRisingEdgeIcon      = new Guid("{128E01F4-C3F6-4937-8BF5-EC228A017F8B}");
    public static Guid GuidActionFallingEdgeIcon     = new Guid("{F3B553CB-98DB-4679-9FF0-74DFA61F3FAF}");
    public static Guid GuidActionCombineSms6Icon     = new Guid("{D5AA8498-77CD-4f3b-B029-7609D9485956}");
    public static Guid GuidActionLatchedIcon         = new Guid("{EF602B72-D6E0-4db5-886C-D16FAC586B65}");
    public static Guid GuidActionDelayIcon           = new Guid("{06D3DA25-B862-4751-8C8C-801DE541D32C}");
    public static Guid GuidActionSendToBaseIcon       = new Guid("{C18A7EF4-D4F4-4f1f-9B7E-BC20FE63DBBB}");
    public static Guid GuidActionCombineSms6DisabledIcon = new Guid("{27A99951-9058-4033-AAFA-AE156500A14A}");
    public static Guid GuidActionLatchedDisabledIcon     = new Guid("{1D0269D3-0DD0-45e7-838A-2145EF5C0912}");
    public static Guid GuidActionDelayDisabledIcon       = new Guid("{52CF4B78-2984-482a-8697-37B68709C172}");

    /// <summary>
    /// Row state icons for new, changed and deleted rows.
    /// </summary>
    public static Guid GuidRowNewIcon = new Guid("{0B0F364F-B01E-4f14-BAAD-14001B33EDE3}");
    public static Guid GuidRowChangeIcon = new Guid("{F2DA6066-9F9D-4503-A90C-B5971B4D5B4B}");
    public static Guid GuidRowDeleteIcon = new Guid("{3B6D0364-1EAB-476a-80F8-0125062C18E5}");

    /// <summary>
    /// A single icon with no variants.
    /// </summary>
    public static Guid GuidRtcIcon = new Guid("{51F3FE41-6C31-4e36-9C2C-012929A71E2C}");

    /// <summary>
    /// Module item icons whose names follow the profile icon names above, including the colour
    /// variants. The values differ from the profile ones, so a module icon never equals a profile
    /// icon of the same name.
    /// </summary>
    public static Guid GuidModul0a_blueIcon = new Guid("{1BC38B44-94A6-4581-8EBE-823ED85D717B}");
    public static Guid GuidModul0a_greenIcon = new Guid("{92ACA660-951E-4a48-B434-8FECF112EE47}");
    public static Guid GuidModul0a_redIcon = new Guid("{34670A2F-6AC5-44fe-86F4-32F24562601D}");
    public static Guid GuidModul0b_blueIcon = new Guid("{0EA570F3-46A7-4ccf-825A-C3B3257B9779}");
    public static Guid GuidModul0b_redIcon = new Guid("{40288938-CD56-456a-BB19-777328A09697}");
    public static Guid GuidModul3Icon = new Guid("{BDFAA138-CCEF-4dbe-A52C-4B0A1928F1F6}");
    public static Guid GuidModul3_blueIcon = new Guid("{AAE002FE-6B4D-4988-ABFE-A60F32652390}");
    public static Guid GuidModul3_greenIcon = new Guid("{654BD7FD-CD9E-4717-BB15-EA953AF7BB60}");
    public static Guid GuidModul3_redIcon = new Guid("{DF815ADC-C303-4b60-926E-15213EECF0EB}");
    public static Guid GuidModul2Icon = new Guid("{6226A678-89A1-4161-9E69-E42357376064}");
    public static Guid GuidModul2_blueIcon = new Guid("{8888A29C-3C9D-4978-B093-B07994F4A855}");
    public static Guid GuidModul2_grayIcon = new Guid("{80C713DD-B686-4675-BC6E-39C08E9BC402}");
    public static Guid GuidModul2_redIcon = new Guid("{9B92D883-8211-4ea7-99BF-5D77E7564069}");
    public static Guid GuidModul4Icon = new Guid("{C4E93DFC-8703-40f5-86C1-9721DB370EAD}");
    public static Guid GuidModul4_blueIcon = new Guid("{698ED1C5-787D-41fa-ADCA-A956C8EE10B5}");
    public static Guid GuidModul4_redIcon = new Guid("{AA35F010-0E74-4aa6-925A-3B38C0BD2BF8}");
    public static Guid GuidModul5Icon = new Guid("{F5838143-95FE-443a-9F64-52A69C6ED693}");
    public static Guid GuidModul6Icon = new Guid("{29516A61-0E85-45d8-97AB-2E3EA1513CB1}");
    public static Guid GuidModul7Icon = new Guid("{CB8A97F6-2D52-43cf-BFF8-E7E110DEAB1F}");
    public static Guid GuidModul8Icon = new Guid("{BEA1C49E-1BDE-4733-8E72-8A20DE447176}");
    public static Guid GuidModul9Icon = new Guid("{EEFC698A-4F4A-4381-84D2-32EC8FDB2006}");
    public static Guid GuidModul1Icon = new Guid("{262871C2-60EA-490a-B246-D2442137F7BD}");

    /// <summary>
    /// Icons for deleted and anonymous users. GuidUserInfoSupressed has no Icon suffix and is a
    /// plain identifier.
    /// </summary>
    public static Guid GuidUserDeletedIcon = new Guid("{2588BCAD-8FB1-461B-8808-9EF4F9BD65BB}");
    public static Guid GuidUserAnonymIcon = new Guid("{F7578B72-8150-4358-BDC0-5612A06D4E3F}");
    public static Guid GuidUserInfoSupressed = new Guid("{853434F2-60EB-4452-81A0-60E23E10A763}");

    /// <summary>
    /// Five numbered user icons, each with plain, blue, green and red forms, which gives twenty
    /// independent values.
    /// </summary>
    public static Guid GuidUser1Icon = new Guid("{E3227EEE-4CDF-4ef7-B568-780E87CD1336}");
    public static Guid GuidUser1_blueIcon = new Guid("{589FD249-3DB9-4760-A237-80B46B47DD8B}");
    public static Guid GuidUser1_greenIcon = new Guid("{E7B385CC-3770-4ef8-893C-8B2FF48C17ED}");
    public static Guid GuidUser1_redIcon = new Guid("{35718548-EE0E-4b46-899C-38E875A5E9D8}");
    public static Guid GuidUser2Icon = new Guid("{AEC30C27-5229-4955-8688-EFB773DA947D}");
    public static Guid GuidUser2_blueIcon = new Guid("{EB063788-6757-447a-B60A-BE9AEDAF9436}");
    public static Guid GuidUser2_greenIcon = new Guid("{4B1AAC0D-9B8A-42ce-8368-A684E9766D9B}");
    public static Guid GuidUser2_redIcon = new Guid("{6857478A-64FD-4e61-A926-14B68B8E1848}");
    public static Guid GuidUser3Icon = new Guid("{3F3BA5B3-1CA2-4c77-B485-A367C819A4E0}");
    public static Guid GuidUser3_blueIcon = new Guid("{74454D65-D914-41d8-B3FD-F71FA233BD72}");
    public static Guid GuidUser3_greenIcon = new Guid("{7B5CE823-339D-40de-9194-082A84CC8D64}");
    public static Guid GuidUser3_redIcon = new Guid("{B1BDB72A-0A91-4949-BC72-0E094E29CE32}");
    public static Guid GuidUser4Icon = new Guid("{493E1375-5C00-43f2-8DD3-AEB63CFFB150}");
    public static Guid GuidUser4_blueIcon = new Guid("{7A2182FC-DE4C-4162-96DD-E62A1B596525}");
    public static Guid GuidUser4_greenIcon = new Guid("{4C3D371E-5297-413c-B140-8B4D545BACD9}");
    public static Guid GuidUser4_redIcon = new Guid("{8DD1CFDC-56C4-44e6-A513-6029473AAB8F}");
    public static Guid GuidUser5Icon = new Guid("{2F45BA27-E849-4bd9-B94F-6387A352BA96}");
    public static Guid GuidUser5_blueIcon = new Guid("{AAE7C0A8-2251-41de-989E-C1E38AE3E010}");
    public static Guid GuidUser5_greenIcon = new Guid("{DDC3DC9D-A4A0-4fb0-8698-A5C8DD742125}");
    public static Guid GuidUser5_redIcon = new Guid("{46A4029A-EA44-4d08-996F-798B4FA57C48}");

    /// <summary>
    /// Team member icons in a normal and a deleted form.
    /// </summary>
    public static Guid GuidUserTeamMemberIcon = new Guid("{BE904EB6-5A32-4CA8-BE8D-079E03009388}");
    public static Guid GuidUserDeletedTeamMemberIcon = new Guid("{29738F5E-ADF4-4DC2-BE9D-D1603D819326}");

    /// <summary>
    /// The unknown battery icon stands apart from the numbered battery icons below.
    /// </summary>
    public static Guid GuidBatteryUnknownIcon       = new Guid("{2384AD86-0120-4FBA-9705-E32C4F5138B9}");

    /// <summary>
    /// Battery icons numbered 14 to 20, in lowercase unbraced literals that parse the same as the
    /// braced form.
    /// </summary>
    public static Guid GuidBattery14Icon = new Guid("836007cd-ca06-4cdb-8a0b-33fe1afecde3");
    public static Guid GuidBattery15Icon = new Guid("7d033b00-6750-47da-b689-0d3e1ce0a27f");
    public static Guid GuidBattery16Icon = new Guid("c77d92cb-2838-4624-8613-043774a1773c");
    public static Guid GuidBattery17Icon = new Guid("151e042d-deb2-48c4-a23d-845be31e0e7f");
    public static Guid GuidBattery18Icon = new Guid("13853de2-e1a7-4c57-88da-a268766bd0cf");
    public static Guid GuidBattery19Icon = new Guid("c61fd8aa-a775-43a4-8ff4-fcfb0efa4f15");
    public static Guid GuidBattery20Icon = new Guid("3351db2d-9186-46a8-824a-300cfe3cd0b9");

    /// <summary>
    /// Module group icons whose names mirror the module item icons above with Group added. No group
    /// value equals its item counterpart.
    /// </summary>
    public static Guid GuidModul0a_blueGroupIcon = new Guid("{250B931A-48A2-4adc-9F1D-E587C30A556F}");
    public static Guid GuidModul0a_greenGroupIcon = new Guid("{8ECB612B-D5F0-4ed7-8DF5-E9E23C3EEAC5}");
    public static Guid GuidModul0a_redGroupIcon = new Guid("{4022D366-F75A-49d8-8338-69E2C28E6435}");
    public static Guid GuidModul0b_blueGroupIcon = new Guid("{B2985555-714D-425c-8187-1ADB68FA4CC3}");
    public static Guid GuidModul0b_redGroupIcon = new Guid("{10B39DD4-BC91-4353-B098-DA4AC7CDACA0}");
    public static Guid GuidModul3GroupIcon = new Guid("{ACD154A7-5F86-4eec-AF53-2C7E18DFDECF}");
    public static Guid GuidModul3_blueGroupIcon = new Guid("{2652F96E-EEB2-441a-9FCD-1410507649AD}");
    public static Guid GuidModul3_greenGroupIcon = new Guid("{7AF13E9E-72FC-4ccc-875D-B8B53D5D0641}");
    public static Guid GuidModul3_redGroupIcon = new Guid("{6218235C-11FB-404e-B60D-F98720F482E9}");
    public static Guid GuidModul2GroupIcon = new Guid("{28560053-28B0-4e31-A0F3-169A41E57F28}");
    public static Guid GuidModul2_blueGroupIcon = new Guid("{FBDD0D34-608B-48ba-A1EC-2C4E91B012A5}");
    public static Guid GuidModul2_grayGroupIcon = new Guid("{74530EC5-93C5-4973-A5AD-E05D3D4C3FD0}");
    public static Guid GuidModul2_redGroupIcon = new Guid("{BA23588A-557B-432d-A75A-92BC1CB3911C}");
    public static Guid GuidModul4GroupIcon = new Guid("{071C8715-7343-4e6d-B70F-B9CF13E2E5D1}");
    public static Guid GuidModul4_blueGroupIcon = new Guid("{E2DBAFD8-CF7A-49c6-9F0F-F05F9D9027CA}");
    public static Guid GuidModul4_redGroupIcon = new Guid("{F6BE652D-9CF9-4279-9A40-5AF5A1527EA3}");
    public static Guid GuidModul5GroupIcon = new Guid("{C673D75F-DB7D-4788-A1A4-51D2619FA553}");
    public static Guid GuidModul6GroupIcon = new Guid("{72237D40-275A-47d9-BC3F-D07CE2AE3C3E}");
    public static Guid GuidModul7GroupIcon = new Guid("{6C839564-F8C3-43d8-B3F9-0C1B3EA9CF5D}");
    public static Guid GuidModul8GroupIcon = new Guid("{B4EC232A-20D3-4e9e-BD3E-34DE58E3C542}");
    public static Guid GuidModul9GroupIcon = new Guid("{C7DBA9BF-87BE-4a16-A5A1-00CFBB2A21D0}");
    public static Guid GuidModul1GroupIcon = new Guid("{F210A630-F418-4743-9561-78535A7A6B04}");

    /// <summary>
    /// User group icons mirroring the twenty user item icons: five numbers, each in plain, blue,
    /// green and red.
    /// </summary>
    public static Guid GuidUser1GroupIcon = new Guid("{3282D305-6052-40c3-90C0-934CA42F5BF6}");
    public static Guid GuidUser1_blueGroupIcon = new Guid("{0F29A0E5-2D7A-474c-9891-D4BC8F94E94A}");
    public static Guid GuidUser1_greenGroupIcon = new Guid("{AC556A69-455A-4cc5-A362-EC54E8026E5E}");
    public static Guid GuidUser1_redGroupIcon = new Guid("{8A8945FC-2068-4634-9DE1-7CEC2D423598}");
    public static Guid GuidUser2GroupIcon = new Guid("{A4769240-7E3B-44c5-958C-77945AC928B4}");
    public static Guid GuidUser2_blueGroupIcon = new Guid("{17D290D8-A8B5-45cb-986E-455B85927010}");
    public static Guid GuidUser2_greenGroupIcon = new Guid("{3A719C83-5629-45ba-850D-6FF671EE7519}");
    public static Guid GuidUser2_redGroupIcon = new Guid("{0774002A-7CB7-4a59-A8FE-0A742758FA18}");
    public static Guid GuidUser3GroupIcon = new Guid("{14340F85-39F3-43a2-9436-8815280F5B81}");
    public static Guid GuidUser3_blueGroupIcon = new Guid("{9D3F6A30-9259-4548-BA5A-7E454205A354}");
    public static Guid GuidUser3_greenGroupIcon = new Guid("{8AA495E2-B925-442b-A195-753C41AFAF2E}");
    public static Guid GuidUser3_redGroupIcon = new Guid("{30B7ADAD-CBA3-4cb8-A0CC-6C7E4BC5F0DC}");
    public static Guid GuidUser4GroupIcon = new Guid("{4102F0A2-AF30-41d9-82D5-F638D777760A}");
    public static Guid GuidUser4_blueGroupIcon = new Guid("{298E147C-436F-4a0c-BF17-87A57B31E785}");
    public static Guid GuidUser4_greenGroupIcon = new Guid("{20FD5337-E6A8-4954-A86F-94C8B6F06E93}");
    public static Guid GuidUser4_redGroupIcon = new Guid("{A9437609-6CF2-4417-82BA-3EC08844A2A9}");
    public static Guid GuidUser5GroupIcon = new Guid("{16678032-0AF3-458c-B744-4803831E0325}");
    public static Guid GuidUser5_blueGroupIcon = new Guid("{E431304E-C637-496b-A401-C696320B4380}");
    public static Guid GuidUser5_greenGroupIcon = new Guid("{DFB85016-338A-4ce6-8DC9-A4091365A235}");
    public static Guid GuidUser5_redGroupIcon = new Guid("{8CC4ABF3-50F5-4691-99A6-3A91194280C8}");

    /// <summary>
    /// Twenty numbered battery group icons. No method here maps a number to them as
    /// GetGuidAlarmProfileBtrIcon does for the Btr icons.
    /// </summary>
    public static Guid GuidBatteryGroup1Icon = new Guid("dabcfc0a-778a-473d-b868-4cc3df33870f");
    public static Guid GuidBatteryGroup2Icon = new Guid("7d334149-24e7-4b9e-a331-24624f320d2d");
    public static Guid GuidBatteryGroup3Icon = new Guid("02916207-4163-405c-92e3-50213bdef0e7");
    public static Guid GuidBatteryGroup4Icon = new Guid("cb457185-2d7d-403d-8cad-156ded41a5fc");
    public static Guid GuidBatteryGroup5Icon = new Guid("15dc7c78-91d5-4e6f-9047-47647262790a");
    public static Guid GuidBatteryGroup6Icon = new Guid("ad70d8e4-830e-403e-b3e6-f1dcd0171cf6");
    public static Guid GuidBatteryGroup7Icon = new Guid("cb715db9-d53b-416d-807a-a639747d16eb");
    public static Guid GuidBatteryGroup8Icon = new Guid("65bfd2b5-042b-4a28-acee-850532bd3f49");
    public static Guid GuidBatteryGroup9Icon = new Guid("593cc0f5-a9d4-41d6-8287-c789551d56e3");
    public static Guid GuidBatteryGroup10Icon = new Guid("da1eff3f-45bf-4acb-9037-dc9126f007c9");
    public static Guid GuidBatteryGroup11Icon = new Guid("7fe32aef-94c7-4784-92f9-c1b671bf539f");
    public static Guid GuidBatteryGroup12Icon = new Guid("cc203a26-ee83-48e2-9940-994ec1784f11");
    public static Guid GuidBatteryGroup13Icon = new Guid("ea73d8c6-6c60-4bb9-905d-be6b31776c65");
    public static Guid GuidBatteryGroup14Icon = new Guid("d0ed369e-13f5-4dac-8cc6-0aa4c754ab3f");
    public static Guid GuidBatteryGroup15Icon = new Guid("deded250-03a9-484e-8f9f-ba61a8957133");
    public static Guid GuidBatteryGroup16Icon = new Guid("90f84db7-8f07-48d4-8dcc-431b28d1edce");
    public static Guid GuidBatteryGroup17Icon = new Guid("3ef4d235-521e-4537-ac1e-107b689986b4");
    public static Guid GuidBatteryGroup18Icon = new Guid("5d914f5f-c179-47f0-8fee-e4b8afe976c6");
    public static Guid GuidBatteryGroup19Icon = new Guid("dfbb581f-f222-466c-8d03-667037810d30");
    public static Guid GuidBatteryGroup20Icon = new Guid("d3a6d084-37ee-4881-93f9-35bf88ba1734");

    /// <summary>
    /// A single rights icon.
    /// </summary>
    public static Guid GuidNmRightsIcon = new Guid("{706B321E-0903-45ca-9B67-821DA32CC91D}");

    /// <summary>
    /// GuidShedulerTasks followed by nineteen individual task values. No array lists them, so code
    /// that handles every task has to name each field.
    /// </summary>
    public static Guid GuidShedulerTasks                     = new Guid("{4873E8EA-9037-4adc-8BA4-F8E3FE934317}");
    public static Guid GuidShedulerTaskNone                  = new Guid("{A1288A2C-6C78-43ca-91C4-A426F1A0D09A}");
    public static Guid GuidShedulerTaskReadLogBtr            = new Guid("{4B500746-5983-4e0c-A5E6-953666584C9F}");
    public static Guid GuidShedulerTaskSetUserBtr            = new Guid("{48E68E8A-CCAE-4292-A033-6FFDFC5D30BC}");
    public static Guid GuidShedulerTaskUpdateFull            = new Guid("{2479C1FF-B4AF-42a1-A0BC-CD0B4CD77EA8}");
    public static Guid GuidShedulerTaskUpdateQuick           = new Guid("{B192DB10-254B-47a9-9056-01D29BD972D3}");
    public static Guid GuidShedulerTaskTimeSync              = new Guid("{34AA6688-C261-48d8-BE80-BBC7333924C8}");
    public static Guid GuidShedulerTaskExportLogBtr          = new Guid("{B25AA7A6-9AE6-4462-A6BB-8C0D951FD562}");
    public static Guid GuidShedulerTaskExportBtr             = new Guid("{881F58C0-1ACE-4364-B98A-0120997B32C4}");
    public static Guid GuidShedulerTaskExportGps             = new Guid("{B3743C7C-456D-4879-B75F-69C4E3FDFB2D}");
    public static Guid GuidShedulerTaskExportDB              = new Guid("{11E3D663-6CCF-4c48-BFF6-DCCD7E9DCC77}");
    public static Guid GuidShedulerTaskDelLog                = new Guid("{30661202-60B8-401f-8E24-246778A047E3}");
    public static Guid GuidShedulerTaskAnonymizateLog        = new Guid("{33C401D7-57FE-4118-AAD6-3932103923D0}");
    public static Guid GuidShedulerTaskAnonymizeModulAlarms  = new Guid("{CE3B8CBD-7C7D-4F44-B60F-55A60234B3EF}");
    public static Guid GuidShedulerTaskAnonymizeUserAlarms   = new Guid("{CCEA714D-A058-4B16-9B96-D6D38734CA8B}");
    public static Guid GuidShedulerTaskReport                = new Guid("{717DBA1B-4783-4430-8E05-93CEBC6429B5}");
    public static Guid GuidShedulerTaskVellara                 = new Guid("{B6D66E0B-96AD-4124-BDA4-CF873039B872}");
    public static Guid GuidShedulerTaskStatisticModules      = new Guid("{7390DD06-48B9-48C1-B3E9-7F85E0377432}");
    public static Guid GuidShedulerTaskStatisticUsers        = new Guid("{6B0E17B6-E90F-495C-A3B3-78FE2110077E}");
    public static Guid GuidShedulerTaskStatisticBatteries    = new Guid("{76E903F6-1D3E-4D6A-AB9F-CEB30A7D2B42}");


    /// <summary>
    /// Sixteen module type identifiers. They are separate from the profile icons of similar names,
    /// and nothing here maps a type to an icon.
    /// </summary>
    public static Guid GuidModulTypeBasic = new Guid("{53C98A7F-31F0-4b22-815B-856F7AE73094}");
    public static Guid GuidModulTypeSmartLock = new Guid("{68CFD084-EF27-4599-B987-7A6D403B5CEE}");
    public static Guid GuidModulTypeSmartLockV2 = new Guid("{7DB3BA1A-6E8B-47DE-AD47-C86AB9A1FFB9}");
    public static Guid GuidModulTypeSmartLockV3 = new Guid("{C0037812-83A4-4075-9983-92D139806C56}");
    public static Guid GuidModulTypeBasicSmart2 = new Guid("{2E62FC81-7687-4287-8903-A0B4ACB85492}");
    public static Guid GuidModulTypeBasicSmart3 = new Guid("{986E1311-51D4-426e-AD0A-1FD83DF8B563}");
    public static Guid GuidModulTypeCrash = new Guid("{1D42FB56-3EEE-4b02-A5D6-FF3C449271CA}");
    public static Guid GuidModulTypeCrash2R = new Guid("{3F34C534-0D6A-4ae5-BB99-C32C8D1F0728}");
    public static Guid GuidModulTypeCrash2RC3 = new Guid("{57DC52A0-CE62-41f4-8262-052B703CAD7A}");
    public static Guid GuidModulTypeModularPlusBasic = new Guid("{56E67C55-091D-4D36-9A91-144FC0D90E3D}");
    public static Guid GuidModulTypeModularPlusCrash = new Guid("{5CB96196-AEF6-4EAF-A021-01B16265267A}");
    public static Guid GuidModulTypeModularX = new Guid("{A3B0978B-10EA-4522-B354-3FDA08AC3A5D}");
    public static Guid GuidModulTypeFleetCrash = new Guid("{67E13C93-6667-4665-8A55-A05EEB06251D}");
    public static Guid GuidModulTypeFleet = new Guid("{5FCDA3A7-ECA4-4415-B10E-E942A739C591}");
    public static Guid GuidModulTypeEasyKeyOffline = new Guid("{7220E535-439E-4434-8235-30C193133ED6}");
    public static Guid GuidModulTypeNoEasyKey = new Guid("{D216E279-1673-47c5-AE6A-E6AB78958BB0}");

    /// <summary>
    /// Five drive type identifiers, independent of one another.
    /// </summary>
    public static Guid GuidDriveTypeBatLoad = new Guid("{77EB0F84-0EDA-4A65-B41D-6200EA04887C}");
    public static Guid GuidDriveTypeBatChange = new Guid("{2F06CD69-F9D1-44F0-A111-045F7C399FC5}");
    public static Guid GuidDriveTypeFuel = new Guid("{05CF76CB-661D-40C0-B4BB-BD9EBDFB776E}");
    public static Guid GuidDriveTypeHydrogen = new Guid("{B5302D42-8F90-45D7-BE28-9E62A28CFFDD}");
    public static Guid GuidDriveTypeOther = new Guid("{7B89F25A-8B49-4909-9D06-42049E815394}");

    /// <summary>
    /// Connection values. The OptionalConnector Bluetooth and WLAN values differ from GuidBluetooth
    /// and GuidWLAN, so a test for one does not match the other.
    /// </summary>
    public static Guid GuidPolling = new Guid("{13518C91-A23E-4949-80AE-374B184C5DC9}");
    public static Guid GuidCable = new Guid("{620C0F56-882F-4b7d-B8CB-A21DE5C5B74C}");
    public static Guid GuidInfrared = new Guid("{DB75115D-B198-49BC-9CBD-C589F7AC36B7}");
    public static Guid GuidWLAN = new Guid("{0FF2FA04-3F04-401a-8B0A-6194844CC664}");
    public static Guid Guid3G = new Guid("{1FEB4A09-71DC-4388-A347-7280A7420672}");
    public static Guid GuidBluetooth = new Guid("{397A6A26-51D8-464d-9D06-E2211A82BBC0}");
    public static Guid GuidModularPro = new Guid("{A08B8E15-75D4-42E8-8F7C-B10767C9933D}");
    public static Guid GuidEvroLin = new Guid("{0CC9DA46-A8BC-4BB3-B252-5E69B4E7DE52}");
    public static Guid GuidFleet = new Guid("{4C9B6221-C3E7-4dec-AAA7-E4FB3DCEA321}");
    public static Guid GuidOptionalConnectorNone = new Guid("{C5770BA0-C83B-419f-B808-2DBA54738412}");
    public static Guid GuidOptionalConnectorBluetooth = new Guid("{92D7C546-EF52-4f1c-ACA4-A6A6B329311C}");
    public static Guid GuidOptionalConnectorWLAN = new Guid("{1CE80D9A-9766-43fb-ACED-2BFD3E53FF4F}");

    /// <summary>
    /// Software settings, scope and administrator identifiers. The deleted administrator has its
    /// own value, which never matches GuidSwAdmin.
    /// </summary>
    public static Guid GuidSwSettings = new Guid("{73E2DAD9-8831-4b5f-8BB0-A0F5EC37BCA4}");
    public static Guid GuidScope = new Guid("{71CCDCB5-2376-482e-AEA1-7DC8AC5A8B06}");
    public static Guid GuidServiceAdmin = new Guid("{816F2A9E-13B9-40D2-BB79-66F4A973C0BF}");
    public static Guid GuidSwAdmin = new Guid("{5C44E42A-A7AF-4370-8771-1763B35C7F04}");
    public static Guid GuidSwAdminDeleted = new Guid("{36BC27A4-D9CA-45BA-9D8D-7CF19FFA4A9A}");
    public static Guid GuidSwUsers = new Guid("{4B66FC82-7D6A-4B06-AAA0-87AD9808D365}");

    /// <summary>
    /// Five rights identifiers. The scope and scope-all values are distinct, so one does not imply
    /// the other in a comparison.
    /// </summary>
    public static Guid GuidSwRightsGlobal = new Guid("{F087B92C-09AA-4182-8ED3-27C9500A9100}");
    public static Guid GuidSwRightsScope = new Guid("{218DB773-44FD-4821-A36A-9FFC0CB8D633}");
    public static Guid GuidSwRightsScopeAll = new Guid("{9DDD62B7-402F-4D33-90A5-2423D911D197}");
    public static Guid GuidSwRightsUser = new Guid("{8B970A2E-9200-4088-92EA-58934E5CDC52}");
    public static Guid GuidSwRightsNm = new Guid("{0872D327-9708-49bc-98B4-A6E9311F86DC}");

    /// <summary>
    /// Login, logout, login failure, database open and close, and confidential-data identifiers.
    /// The viewing and its logout are separate values.
    /// </summary>
    public static Guid GuidSwLogin = new Guid("{9A82998C-21AC-400b-8CB7-2EE55FBD3FB2}");
    public static Guid GuidSwLogout = new Guid("{661DB01F-759F-4e57-A1F0-B2A99F8F5B3E}");
    public static Guid GuidSwLoginFailure = new Guid("{7E3425F5-5012-455b-BDA0-732E88B3D350}");
    public static Guid GuidSwOpenDb = new Guid("{5B9A0875-4B8A-4510-8A11-48A1BC6D9D5C}");
    public static Guid GuidSwCloseDb = new Guid("{D3E4B329-A2DA-47C3-BC2D-DA4AF2FF9026}");
    public static Guid GuidSwViewConfidentialData = new Guid("{4826E0DC-F7EA-4ac7-83B3-ECBCE782431C}");
    public static Guid GuidSwViewConfidentialDataLogout = new Guid("{B556E2AC-D609-4EC8-877B-84B28EC03517}");
    public static Guid GuidSwConfidentialLog = new Guid("{954908DD-4DD3-4acd-A9CA-94316CDD8A41}");
    public static Guid GuidSwConfidentialStatistic = new Guid("{982C960E-8CAE-44b8-A7C2-474CBF00CA60}");
    public static Guid GuidSwConfidentialInfoCenter = new Guid("{50E08FCA-FC8F-43DB-B42B-0BB4657E939C}");
    public static Guid GuidSwConfidentialAlarm = new Guid("{8D60B87F-044B-4387-97A9-13740932F043}");

    /// <summary>
    /// Database-related identifiers, each independent.
    /// </summary>
    public static Guid GuidDbBtr = new Guid("{0C8F89E7-1C45-45c9-B24E-199285A1D74C}");
    public static Guid GuidDbError = new Guid("{707B38BA-0757-4bfb-8A02-1247724F4AEA}");
    public static Guid GuidDbBtrAlarm = new Guid("{1BED7A1A-9E54-4069-BA4F-B9AE038670CC}");
    public static Guid GuidDbUvvAlarm = new Guid("{8EE837D2-3A99-4227-8877-EA53A3488C8E}");
    public static Guid GuidDbGps = new Guid("{33EC17D5-6549-4BCA-ACDF-BC48AE6865B5}");
    public static Guid GuidDbConfig = new Guid("{28D433F1-C9E5-420e-8054-222EFD8D6F69}");

    /// <summary>
    /// The modules identifier followed by five numbered custom menu entries, numbered 0 to 4.
    /// </summary>
    public static Guid GuidSwModules = new Guid("{AEEB7676-FB8D-4B1C-A31A-E3A3C5D0314A}");
    public static Guid GuidCustomMenueEntry0 = new Guid("{2FAF65DF-5B07-486F-8858-B778E2406084}");
    public static Guid GuidCustomMenueEntry1 = new Guid("{FA883514-2371-4BA2-A381-C270CED4B57D}");
    public static Guid GuidCustomMenueEntry2 = new Guid("{BA28D096-F2E9-4741-94A0-462DD03CAA6C}");
    public static Guid GuidCustomMenueEntry3 = new Guid("{B67157B8-A01F-49D4-9646-4E9B6B54A0C1}");
    public static Guid GuidCustomMenueEntry4 = new Guid("{11424637-02FD-4DA8-B38D-131EFA1E21C3}");
    /// <summary>
    /// Built from the five fields above in order, so GuidCustomMenueEntry[i] starts equal to
    /// GuidCustomMenueEntryi for i from 0 to 4. Like GuidShiftNrs, it must stay below those fields.
    /// It keeps its own copies, so later assignments to either side do not reach the other.
    /// </summary>
    public static Guid[] GuidCustomMenueEntry = new Guid[] { GuidCustomMenueEntry0, GuidCustomMenueEntry1, GuidCustomMenueEntry2, GuidCustomMenueEntry3, GuidCustomMenueEntry4 };

    #endregion

    #endregion
  }
}
