/*
 * Turns raw configuration values shown in the trace log grid into readable text while a cell is
 * being formatted. FormatDbConfig takes a column key and the grid's formatting event arguments. It
 * picks a rendering by exact key in one switch, and falls back to prefix and suffix tests when no
 * case matches. Each branch rewrites e.Value, and sometimes the cell style, and sets
 * FormattingApplied once it has produced display text. Afterwards a value with more than one line
 * turns on wrapping for its row. Any exception is swallowed, so the cell keeps whatever value it
 * held at that point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Media;
using System.Text;

using MEKM3;
using MEKM3;
using MEKM3;
using MekmTranslator;
using static ValsaRa.MekmDsys;
using static ValsaRa.MekmDg;
using RenveTix;
using ElviLix;


namespace MEKM3
{
	public partial class ctrlTraceLog : InitTransMulti
	{
		/// <summary>
		/// Does nothing when manualColumnName is null. e.RowIndex must point at a row of
		/// dgvTraceLog, because some branches read or style that row directly.
		/// </summary>
		private void FormatDbConfig(string manualColumnName, DataGridViewCellFormattingEventArgs e)
		{
			// This outer catch covers every branch, including those that parse without a local
			// try. A malformed value therefore leaves the cell partly formatted or raw instead of
			// breaking the grid.
			try
			{
				if (manualColumnName != null)
				{
					string[] szSplit;
					// Set only by the default case, so the prefix rules below run only for keys
					// that no exact case matched.
					bool bFormatByPrefix = false;
					switch (manualColumnName)
					{
						case "DbConfig.DsysLogPasswordUser_EmailChanged":
						case "DbConfig.DsysLogPasswordUser_Email2Changed":
							// An empty cipher text returns at once, which also skips the wrap step
							// at the end.
							if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
							{
								return;
							}
							try
							{
								// Finds the log user by the Guid in the colLogID1 cell of the same
								// row. If no row is found, the null it gets makes the next line
								// throw NullReferenceException, which the catch below shows as a
								// deleted key.
								ValsaRa.DataSetDsys.DsysLogPasswordUserRow logUserRow = Database.DsysPassword.GetLogUserDataTable(false).FindByID1((Guid)this.dgvTraceLog.Rows[e.RowIndex].Cells[this.colLogID1.Index].Value);
								// The order of these checks sets the precedence: a missing
								// per-user key wins over a missing global key, which wins over
								// service mode. Only when all three pass is the text decrypted
								// with that row's key2.
								if (logUserRow.Iskey2Null())
								{
									e.Value = CommonTranslations.KeyDeleted;
								}
								else if (MekmCrypt.K == null)
								{
									e.Value = CommonTranslations.Crypted;
								}
								else if (ServiceMode.Active)
								{
									e.Value = CommonTranslations.ServiceMode;
								}
								else
								{
									using (MekmCrypt crypt = new MekmCrypt(logUserRow.key2))
									{
										e.Value = crypt.Decrypt(e.Value.ToString(), false);
									}
								}
							}
							catch (NullReferenceException)
							{
								e.Value = CommonTranslations.KeyDeleted;
							}
							e.FormattingApplied = true;
							break;

						case "DbConfig_BatNewUserDefaultExpirationDate1":
						case "DbConfig_BatNewUserDefaultExpirationDate2":
						case "DbConfig_BatNewUserDefaultExpirationDate3":
						case "DbConfig_BatNewUserDefaultExpirationDate4":
						case "DbConfig_BatNewUserDefaultExpirationDate5":
						case "DbConfig_NewUserDefaultExpirationDate":
						case "DbConfig_NewUserDefaultExpirationDate2":
						case "DbConfig_NewUserDefaultExpirationDate3":
						case "DbConfig_NewUserDefaultExpirationDate4":
						case "DbConfig_NewUserDefaultExpirationDate5":
							{
								// Comma-separated fields: field 0 selects the mode. "0" means a
								// fixed date built from fields 3, 4 and 5 as year, month and day.
								// Any other value means a relative period of field 1 units, with
								// the unit in field 2. For example "1,3,1" becomes "+ 3 " followed
								// by the weeks text. A short array or a bad number throws to the
								// outer catch.
								string[] szParts = e.Value.ToString().Split(',');
								if (szParts[0] == "0")
								{
									DateTime dtExpiration = new DateTime(int.Parse(szParts[3]), int.Parse(szParts[4]), int.Parse(szParts[5]));
									e.Value = dtExpiration.ToShortDateString();
								}
								else
								{
									// Unit codes: 0 days, 1 weeks, 2 months; any other code, not
									// just 3, is shown as years.
									switch (szParts[2])
									{
										case "0":
											e.Value = "+ " + szParts[1] + " " + CommonTranslations.Days;
											break;
										case "1":
											e.Value = "+ " + szParts[1] + " " + CommonTranslations.Weeks;
											break;
										case "2":
											e.Value = "+ " + szParts[1] + " " + CommonTranslations.Months;
											break;
										default:
											e.Value = "+ " + szParts[1] + " " + CommonTranslations.Years;
											break;
									}
								}
								e.FormattingApplied = true;
							}
							break;

						case "DbConfigStr_FinanceReCalcDelayMiliseconds":
							if (e.Value != null)
							{
								try
								{
									// Integer division drops the fraction, so 2500 is shown as 2
									// seconds and 999 as 0 seconds. A value that does not parse
									// stays raw.
									int nDelayMS = int.Parse(e.Value.ToString());
									nDelayMS /= 1000;
									e.Value = nDelayMS.ToString() + " " + CommonTranslations.Seconds;
									e.FormattingApplied = true;
								}
								catch
								{
								}
							}
							break;

						case "DbConfigStr_DepartureControlLanguageCode1":
						case "DbConfigStr_DepartureControlLanguageCode2":
						case "DbConfigStr_DepartureControlLanguageCode3":
						case "DbConfigStr_DepartureControlLanguageCode4":
							if (e.Value != null)
							{
								// Only the code "xx" is replaced; every other language code keeps
								// its raw text and FormattingApplied stays false.
								if (e.Value.ToString() == "xx")
								{
									e.Value = CommonTranslations.Other;
									e.FormattingApplied = true;
								}
							}
							break;

						case "DepartureControlList_MEK_KonfigByte1":
							// PowerOn        = Bit 0x0004
							// Crash          = Bit 0x0040
							// HangarFlight   = Bit 0x0020
							// UdrChanges     = Bit 0x0008
							// ByTime         = Bit 0x0010
							try
							{
								StringBuilder runStatement = new StringBuilder();
								// Each set bit adds its label in a fixed order, joined by " + ".
								// For example 36 (0x0024) yields PowerOn then Garage. TrimEnd
								// strips the separator left after the last label. When no listed
								// bit is set, the result is an empty string.
								int nStateByte1 = int.Parse(e.Value.ToString());
								if ((nStateByte1 & 0x0004) > 0)
									runStatement.Append(CommonTranslations.PowerOn + " + ");
								if ((nStateByte1 & 0x0040) > 0)
									runStatement.Append(CommonTranslations.Crash + " + ");
								if ((nStateByte1 & 0x0020) > 0)
									runStatement.Append(CommonTranslations.Garage + " + ");
								if ((nStateByte1 & 0x0008) > 0)
									runStatement.Append(CommonTranslations.UserChange + " + ");
								if ((nStateByte1 & 0x0010) > 0)
									runStatement.Append(CommonTranslations.AfterTime);

								e.Value = runStatement.ToString().TrimEnd(' ', '+');
								e.FormattingApplied = true;
							}
							catch
							{
							}
							break;

						case "DepartureControlList_DM_T10":
							try
							{
								// The number is split as minutes first: the remainder mod 60 is
								// minutes, then hours mod 24, and the rest is days. For example
								// 1505 gives 5 minutes, 25 hours so 1 hour, and 1 day, shown as
								// day, hour and minute in that order. Singular labels are used for
								// exactly 1, and zero parts are left out.
								int nSeconds = int.Parse(e.Value.ToString());

								int nMinutes = nSeconds % 60;
								nSeconds -= nMinutes;
								nSeconds /= 60;
								int nHours = nSeconds % 24;
								nSeconds -= nHours;
								nSeconds /= 24;
								int nDays = nSeconds;

								StringBuilder sbStr = new StringBuilder();
								if (nDays > 1)
								{
									sbStr.Append(nDays.ToString() + " " + CommonTranslations.Days + ", ");
								}
								else if (nDays > 0)
								{
									sbStr.Append(nDays.ToString() + " " + CommonTranslations.Day+ ", ");
								}
								if (nHours > 1)
								{
									sbStr.Append(nHours.ToString() + " " + CommonTranslations.Hours + ", ");
								}
								else if (nHours > 0)
								{
									sbStr.Append(nHours.ToString() + " " + CommonTranslations.Hour + ", ");
								}
								if (nMinutes > 1)
								{
									sbStr.Append(nMinutes.ToString() + " " + CommonTranslations.Minutes + ", ");
								}
								else if (nMinutes > 0)
								{
									sbStr.Append(nMinutes.ToString() + " " + CommonTranslations.Minute + ", ");
								}

								// Removes the ", " after the last part. A value of 0 becomes an
								// empty string.
								e.Value = sbStr.ToString().TrimEnd(' ', ',');
								e.FormattingApplied = true;
							}
							catch
							{
							}
							break;

						case "DepartureControlText_Login":
							if (e.Value != null)
							{
								// "0" is shown as No; any other text, numeric or not, is shown as
								// that many seconds.
								if (e.Value.ToString() != "0")
								{
									e.Value = e.Value.ToString() + " " + CommonTranslations.Seconds;
								}
								else
								{
									e.Value = CommonTranslations.No;
								}
								e.FormattingApplied = true;
							}
							break;

						case "DbConfig_ViewCounterType":
							if (e.Value != null)
							{
								// 1 and 3 have their own labels; 2 and every other code fall to
								// the default label.
								switch (e.Value.ToString())
								{
									case "1":
										e.Value = CommonTranslations.ViewCounterBtr;
										break;
									case "3":
										e.Value = CommonTranslations.ViewCounterBoth;
										break;
									default:
										e.Value = CommonTranslations.ViewCounterEff;
										break;
								}

								e.FormattingApplied = true;
							}
							break;

						case "DbConfig_AutoDeleteAtTimeOfDay":
							if (e.Value != null)
							{
								try
								{
									int nAutoDeleteAtTimeOfDay;
									// The value is minutes after midnight. For example 125 gives 2
									// and 5, shown as 02:05 inside the DailyAt text. Any negative
									// value means hourly. Text that does not parse is left
									// untouched.
									if (int.TryParse(e.Value.ToString(), out nAutoDeleteAtTimeOfDay))
									{
										if (nAutoDeleteAtTimeOfDay <= -1)
										{
											e.Value = CommonTranslations.Hourly;
										}
										else
										{
											int i2, i3;
											i3 = nAutoDeleteAtTimeOfDay % 60;
											i2 = (nAutoDeleteAtTimeOfDay - i3) / 60;

											e.Value = String.Format(CommonTranslations.DailyAt, i2.ToString("00") + ":" + i3.ToString("00"));
										}
										e.FormattingApplied = true;
									}
								}
								catch
								{
								}
							}
							break;

						case "DepartureControlText_ButtonOrder":
							if (e.Value != null)
							{
								// 2 and every unknown code both mean random order.
								switch (e.Value.ToString())
								{
									case "0":
										e.Value = CommonTranslations.DepartureControlAnswerOrientationNegativLeft;
										break;
									case "1":
										e.Value = CommonTranslations.DepartureControlAnswerOrientationPositivLeft;
										break;
									case "2":
										e.Value = CommonTranslations.DepartureControlAnswerOrientationRandom;
										break;
									default:
										e.Value = CommonTranslations.DepartureControlAnswerOrientationRandom;
										break;
								}
								e.FormattingApplied = true;
							}
							break;

						case "DbConfig2_StatLog_LogoffTreashold":
							if (e.Value != null)
							{
								// The minutes suffix is appended, but FormattingApplied is left as
								// it was.
								e.Value = e.Value.ToString() + " " + CommonTranslations.Minutes;
							}
							break;

						case "DbConfigStr_FinanceCalcNextMonthDelayTimeMinutes":
							if (e.Value != null)
							{
								try
								{
									int nDate = int.Parse(e.Value.ToString());
									// The value is minutes from the start of the month, for
									// example 2940 minutes gives day 3 at 1:00. TotalDays is
									// truncated by the cast.
									TimeSpan tsMinutes = new TimeSpan(0, nDate, 0);
									e.Value = String.Format(CommonTranslations.OnDayOfMonth, (int)tsMinutes.TotalDays + 1) + " " + String.Format(CommonTranslations.AtTimeOfDay, tsMinutes.Hours.ToString() + ":" + tsMinutes.Minutes.ToString("00"));
									e.FormattingApplied = true;
								}
								catch
								{
								}
							}
							break;

						case "KpiLoginTypeFactorY":
							if (e.Value != null)
							{
								try
								{
									// Stored as hundredths, so 150 is shown as 1.5; the format
									// keeps one decimal place.
									double dVal = int.Parse(e.Value.ToString()) / 100.0;
									e.Value = dVal.ToString("0.0");
									e.FormattingApplied = true;
								}
								catch
								{
								}
							}
							break;

						case "DbConfig_NoExpirationProfileMayDrive":
						case "DbConfig_NoExpirationProfileMayDrive2":
						case "DbConfig_NoExpirationProfileMayDrive3":
						case "DbConfig_NoExpirationProfileMayDrive4":
						case "DbConfig_NoExpirationProfileMayDrive5":
						case "DbConfig_BatNoExpirationProfileMayDrive1":
						case "DbConfig_BatNoExpirationProfileMayDrive2":
						case "DbConfig_BatNoExpirationProfileMayDrive3":
						case "DbConfig_BatNoExpirationProfileMayDrive4":
						case "DbConfig_BatNoExpirationProfileMayDrive5":
							if (e.Value != null)
							{
								// Any value other than "0", including non-numeric text, means the
								// profile may drive.
								if (e.Value.ToString() != "0")
								{
									e.Value = CommonTranslations.NoExpirationAlarmProfileMayDrive;
									e.FormattingApplied = true;
								}
								else
								{
									e.Value = CommonTranslations.NoExpirationAlarmProfileMayNotDrive;
									e.FormattingApplied = true;
								}
							}
							break;

						case "DbConfig_BtrAlarmType1":
						case "DbConfig_BtrAlarmType2":
						case "DbConfig_BtrAlarmType3":
						case "DbConfig_BtrAlarmType4":
						case "DbConfig_BtrAlarmType5":
						case "DbConfig_BtrAlarmType6":
						case "DbConfig_BtrAlarmType7":
						case "DbConfig_BtrAlarmType8":
						case "DbConfig_BtrAlarmType9":
						case "DbConfig_BtrAlarmType10":
							// Only 0 and 1 are translated. Other values keep their raw text, and
							// FormattingApplied is not set for any of them.
							switch (e.Value.ToString())
							{
								case "0":
									e.Value = CommonTranslations.Einschaltstunden;
									break;
								case "1":
									e.Value = CommonTranslations.Nutzungsstunden;
									break;
							}
							break;

						case "DbConfig2_AutoDeleteServiceCallAfter":
						case "DbConfig2_AutoDeleteDataprotectionDeleteFinallyAfter":
							try
							{
								// Expects "count;unit", for example "30;1" shown as 30 plus the
								// weeks text. A value without a semicolon throws on szSplit[1],
								// and the cell then shows "?".
								szSplit = e.Value.ToString().Split(';');

								switch (szSplit[1])
								{
									case "0":
										e.Value = szSplit[0] + " " + CommonTranslations.Days;
										break;

									case "1":
										e.Value = szSplit[0] + " " + CommonTranslations.Weeks;
										break;

									case "2":
										e.Value = szSplit[0] + " " + CommonTranslations.Months;
										break;

									default: //"3"
										e.Value = szSplit[0] + " " + CommonTranslations.Years;
										break;
								}
							}
							catch
							{
								e.Value = "?";
							}
							break;

						case "DbConfig2_StatLog_1Unit":
						case "DbConfig2_StatLog_PowerUnit":
						case "DbConfig2_StatLog_BtrUnit":
						case "DbConfig2_StatLog_User24Unit":
						case "DbConfig2_StatLog_GarageUnit":
						case "DbConfig2_StatLog_LogoffUnit":
						case "DbConfig2_StatLog_15Unit":
						case "DbConfig2_StatLog_24Unit":
						case "DbConfig2_StatLog_LogbookUnit":
							if (e.Value != null)
							{
								// Unknown unit codes return from the method at once, which keeps
								// the raw text and skips the wrap step.
								switch (e.Value.ToString())
								{
									case "0":
										e.Value = CommonTranslations.Days;
										break;
									case "1":
										e.Value = CommonTranslations.Weeks;
										break;
									case "2":
										e.Value = CommonTranslations.Months;
										break;
									case "3":
										e.Value = CommonTranslations.Years;
										break;
									default:
										return;
								}
								e.FormattingApplied = true;
							}
							break;

						case "DbConfig2_StatLog_Activated":
						case "DbConfig2_StatLog_LogAutoDelete":
						case "DbConfig2_StatLog_BtrAutoDelete":
						case "DbConfig2_StatLog_15AutoDelete":
						case "DbConfig2_StatLog_24AutoDelete":
						case "DbConfig2_StatLog_User24AutoDelete":
						case "DbConfig2_StatLog_GarageAutoDelete":
						case "DbConfig2_StatLog_LogoffAutoDelete":
						case "DbConfig2_StatLog_PowerAutoDelete":
							if (e.Value != null)
							{
								// Compared in lower case, so "False" and "false" both read as No.
								// "0" is also No; everything else, including "true" and "1", is
								// Yes.
								switch (e.Value.ToString().ToLowerInvariant())
								{
									case "0":
										e.Value = CommonTranslations.No;
										break;
									case "false":
										e.Value = CommonTranslations.No;
										break;
									default:
										e.Value = CommonTranslations.Yes;
										break;
								}
								e.FormattingApplied = true;
							}
							break;

						case "DbConfig2_ViewModulAccessoryEquipment":
						case "DbConfig_MaintenanceReorganizeIndizes":
						case "DbConfig2_UseAutoDeleteServiceCallDelete":
						case "DbConfig_AutoDeleteWithFirstOpenDatabase":
						case "DbConfig_ViewUserPhone":
						case "DbConfig_ViewUserEMail":
						case "DbConfig_ViewUserDepartment":
						case "DbConfig2_ViewBatDepartment":
						case "DbConfig2_ViewModulLiftPole":
						case "DbConfig2_ViewModulForkRake":
						case "DbConfig2_ViewModulTireRear":
						case "DbConfig_ViewUserLastName":
						case "DbConfig_ViewUserPkNumber":
						case "DbConfig2_ViewBatIdNumber":
						case "DbConfig_ViewUserFirstName":
						case "DbConfig_UseTraceLogDelete":
						case "DbConfig_UseErrorLogDelete":
						case "DbConfig_ViewUserDescription":
						case "DbConfig2_ViewBatDescription":
						case "DbConfig_ViewUserMobilePhone":
						case "DbConfig2_ViewModulIntNumber":
						case "DbConfig2_ViewModulTireFront":
						case "DbConfig_UseAutoDeleteAlarms":
						case "DbConfig_ViewUserCompany":
						case "DbConfig2_ViewBatCompany":
						case "DbConfig2_ViewModulModel":
						case "DbConfig_ViewUserDescription2":
						case "DbConfig2_ViewBatDescription2":
						case "DbConfig2_ViewModulSerialNumber":
						case "DbConfig2_ViewModulManufacturer":
						case "DbConfig2_ViewModulDescription2":
						case "DbConfig2_ViewModulDescription":
						case "DbConfig_UseExecutedOrdersLogDelete":
						case "DbConfig2_UseAutoDeleteNeedlessBtr":
						case "DbConfig_MaintenancePauseDrivers":
						case "DbConfigStr_chkViewUserDepartmentMainPage":
						case "DbConfigStr_chkViewModulTireFrontMainPage":
						case "DbConfigStr_chkViewUserMobilePhoneMainPage":
						case "DbConfigStr_chkViewBatDescription2MainPage":
						case "DbConfigStr_chkViewUserPhoneMainPage":
						case "DbConfigStr_chkViewUserEMailMainPage":
						case "DbConfigStr_chkViewBatCompanyMainPage":
						case "DbConfigStr_chkViewModulModelMainPage":
						case "DbConfigStr_chkViewBatDepartmentMainPage":
						case "DbConfigStr_chkViewModulLiftPoleMainPage":
						case "DbConfigStr_chkViewModulForkRakeMainPage":
						case "DbConfigStr_chkViewModulTireRearMainPage":
						case "DbConfigStr_chkViewUserCompanyMainPage":
						case "DbConfigStr_chkViewModulManufacturerMainPage":
						case "DbConfigStr_chkViewModulDescription2MainPage":
						case "DbConfigStr_chkViewUserDescription2MainPage":
						case "DbConfigStr_chkViewModulAccessoryEquipmentMainPage":
							if (e.Value != null)
							{
								// Any value other than "0" counts as Yes.
								if (e.Value.ToString() == "0")
								{
									e.Value = CommonTranslations.No;
								}
								else
								{
									e.Value = CommonTranslations.Yes;
								}
								e.FormattingApplied = true;
							}
							break;

						case "DbConfigStr_chkViewBatDepartmentPage":
						case "DbConfigStr_chkViewModulLiftPolePage":
						case "DbConfigStr_chkViewModulForkRakePage":
						case "DbConfigStr_chkViewModulTireRearPage":
						case "DbConfigStr_chkViewUserDepartmentPage":
						case "DbConfigStr_chkViewModulTireFrontPage":
						case "DbConfigStr_chkViewModulManufacturerPage":
						case "DbConfigStr_chkViewModulDescription2Page":
						case "DbConfigStr_chkViewUserMobilePhonePage":
						case "DbConfigStr_chkViewBatDescription2Page":
						case "DbConfigStr_chkViewUserCompanyPage":
						case "DbConfigStr_chkViewUserPhonePage":
						case "DbConfigStr_chkViewUserEMailPage":
						case "DbConfigStr_chkViewBatCompanyPage":
						case "DbConfigStr_chkViewModulModelPage":
						case "DbConfigStr_chkViewUserDescription2Page":
						case "DbConfigStr_chkViewModulAccessoryEquipmentPage":
							if (e.Value != null)
							{
								// 0 means the main page; any other value n is shown as the page
								// label followed by n.
								if (e.Value.ToString() == "0")
								{
									e.Value = CommonTranslations.MainPage;
								}
								else
								{
									e.Value = CommonTranslations.Page + " " + e.Value.ToString();
								}
								e.FormattingApplied = true;
							}
							break;

						case "DbConfigStr_chkViewModulTireFrontRow":
						case "DbConfigStr_chkViewUserDepartmentRow":
						case "DbConfigStr_chkViewUserMobilePhoneRow":
						case "DbConfigStr_chkViewBatDescription2Row":
						case "DbConfigStr_chkViewUserDescription2Row":
						case "DbConfigStr_chkViewUserPhoneRow":
						case "DbConfigStr_chkViewUserEMailRow":
						case "DbConfigStr_chkViewBatDepartmentRow":
						case "DbConfigStr_chkViewModulLiftPoleRow":
						case "DbConfigStr_chkViewModulForkRakeRow":
						case "DbConfigStr_chkViewModulTireRearRow":
						case "DbConfigStr_chkViewBatCompanyRow":
						case "DbConfigStr_chkViewModulModelRow":
						case "DbConfigStr_chkViewUserCompanyRow":
						case "DbConfigStr_chkViewModulManufacturerRow":
						case "DbConfigStr_chkViewModulDescription2Row":
						case "DbConfigStr_chkViewModulAccessoryEquipmentRow":
							if (e.Value != null)
							{
								try
								{
									// Only -1 is blanked; other row numbers keep their raw text.
									// Text that does not parse is also left raw.
									if (int.Parse(e.Value.ToString()) == -1)
									{
										e.Value = "";
										e.FormattingApplied = true;
									}
								}
								catch
								{
								}
							}
							break;

						default:
							bFormatByPrefix = true;
							break;
					}

					if (bFormatByPrefix)
					{
						// The prefix tests run top to bottom and the first match wins. The
						// ShowOnMainPage keys also end in "Page", so their test must come before
						// the generic Page test, or they would be shown as page numbers instead of
						// Yes or No.
						if (manualColumnName.StartsWith("DbConfig.DsysLogPassword_"))
						{
							if (e.Value != null)
							{
								// Codes other than 0, 1, 2 and 4 keep their raw text even though
								// FormattingApplied is still set.
								switch (e.Value.ToString())
								{
									case "0":
										e.Value = CommonTranslations.Yes;
										break;
									case "1":
										e.Value = CommonTranslations.No;
										break;
									case "2":
										e.Value = CommonTranslations.TransponderIdOnly;
										break;
									case "4":
										e.Value = CommonTranslations.YesButReadonly;
										break;
								}
								e.FormattingApplied = true;
							}
						}
						else if (manualColumnName.StartsWith("DbConfig2_UType") || manualColumnName.StartsWith("DbConfig2_BType") || manualColumnName.StartsWith("DbConfig2_MType"))
						{
							if (e.Value != null)
							{
								// Unknown codes are shown the same as 0, plain text.
								switch (e.Value.ToString())
								{
									case "0":
										e.Value = CommonTranslations.UserField_Text;
										break;
									case "1":
										e.Value = CommonTranslations.UserField_ID_CaseInSensitive;
										break;
									case "2":
										e.Value = CommonTranslations.UserField_ID_CaseSensitive;
										break;
									default:
										e.Value = CommonTranslations.UserField_Text;
										break;
								}
								e.FormattingApplied = true;
							}
						}
						else if (manualColumnName.StartsWith("DbConfig2_URequired") || manualColumnName.StartsWith("DbConfig2_BRequired") || manualColumnName.StartsWith("DbConfig2_MRequired"))
						{
							if (e.Value != null)
							{
								if (e.Value.ToString() == "0")
								{
									e.Value = CommonTranslations.No;
								}
								else
								{
									e.Value = CommonTranslations.Yes;
								}
								e.FormattingApplied = true;
							}
						}
						else if (manualColumnName.StartsWith("DbConfig2_MShowOnMainPage") || manualColumnName.StartsWith("DbConfig2_BShowOnMainPage") || manualColumnName.StartsWith("DbConfig2_UShowOnMainPage"))
						{
							if (e.Value != null)
							{
								if (e.Value.ToString() == "0")
								{
									e.Value = CommonTranslations.No;
								}
								else
								{
									e.Value = CommonTranslations.Yes;
								}
								e.FormattingApplied = true;
							}
						}
						else if (manualColumnName.EndsWith("Page") && (manualColumnName.StartsWith("DbConfig2_M") || manualColumnName.StartsWith("DbConfig2_B") || manualColumnName.StartsWith("DbConfig2_U")))
						{
							if (e.Value != null)
							{
								if (e.Value.ToString() == "0")
								{
									e.Value = CommonTranslations.MainPage;
								}
								else
								{
									e.Value = CommonTranslations.Page + " " + e.Value.ToString();
								}

								e.FormattingApplied = true;
							}
						}
						else if (manualColumnName.StartsWith("LannezoColors_"))
						{
							if (e.Value != null)
							{
								try
								{
									// The integer is read as a full ARGB value and painted as the
									// cell's normal and selected background. Text is black when
									// the colour's brightness is above 0.35 and white otherwise.
									// For example 16777215 has brightness 1.0, so it gets black
									// text and is shown as FFFFFF.
									int nColorValue = int.Parse(e.Value.ToString());
									Color cur_color = Color.FromArgb(nColorValue);
									e.CellStyle.BackColor = cur_color;
									e.CellStyle.SelectionBackColor = cur_color;
									if (cur_color.GetBrightness() > 0.35)
									{
										e.CellStyle.ForeColor = Color.Black;
										e.CellStyle.SelectionForeColor = Color.Black;
									}
									else
									{
										e.CellStyle.ForeColor = Color.White;
										e.CellStyle.SelectionForeColor = Color.White;
									}
									e.Value = nColorValue.ToString("X");
									e.FormattingApplied = true;
								}
								catch
								{
								}
							}
						}
						else if (manualColumnName.EndsWith("Row") && (manualColumnName.Length == 17 || manualColumnName.Length == 18) && (manualColumnName.StartsWith("DbConfigStr_U") || manualColumnName.StartsWith("DbConfigStr_B") || manualColumnName.StartsWith("DbConfigStr_M")))
						{
							if (e.Value != null)
							{
								try
								{
									if (int.Parse(e.Value.ToString()) == -1)
									{
										e.Value = "";
										e.FormattingApplied = true;
									}
								}
								catch
								{
								}
							}
						}
						else if (e.Value != null && e.Value.GetType() == typeof(bool))
						{
							e.Value = (((bool)e.Value) ? CommonTranslations.Yes : CommonTranslations.No);
							e.FormattingApplied = true;
						}
					}

					// A null value throws here and is swallowed by the outer catch.
					if (e.Value.ToString().Split('\n').Length > 1)
					{
						// A value with more than one line wraps in its cell, and the whole row is
						// aligned top-left so that its cells line up.
						e.CellStyle.WrapMode = DataGridViewTriState.True;
						this.dgvTraceLog.Rows[e.RowIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
