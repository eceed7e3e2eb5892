/*
 * Lets a crash profile's settings be edited, imported, saved and restored, converting between the
 * dialog controls and the profile row. The setters SetText, Para1 and Para2 parse
 * semicolon-separated key:value strings into the controls; GetSetText, GetPara1 and GetPara2
 * rebuild those strings from the controls. btnSaveCSIII_Click writes the rebuilt strings, the
 * three level bytes and several times to SelectedProfileRow, and btnCancelCSIII_Click reapplies
 * the last stored strings. Control event handlers set IsChanged and refresh the Para1/Para2
 * preview labels, but only while Updating is false. Para1 must be applied before Para2, because
 * Para2 picks its axis threshold key from the axis boxes that Para1 sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MEKM3;
using MEKM3;

namespace MEKM3
{
    public partial class ctrlProfileCrashModularPlus : MEKM3.InitTransProfile
    {
        /// <summary>
        /// Imports description, settings and/or teach values from another profile through a dialog,
        /// then always saves the control state back to the profile row.
        /// </summary>
        private void btnImportFrom_Click(object sender, EventArgs e)
        {
            // The button's top-left corner in screen coordinates is passed to the dialog as its
            // position.
            Point pt = btnImportFrom.PointToScreen(new Point(0, 0));

            // The dialog is disposed by the using block whatever the result; nothing is applied
            // unless it returns OK.
            using (frmProfileCrash2RC3ImportFrom2 dlg = new frmProfileCrash2RC3ImportFrom2(Database, SelectedProfileRow.ProfileID, SelectedProfileType, pt))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    if (dlg.DoDescription)
                    {
                        this.SetText = SelectedProfileRow.CS_SetTextDescription =
                            dlg.SetTextValue;
                    }

                    // Para1 is assigned before Para2 because the Para2 setter reads the axis boxes
                    // that Para1 sets to choose which threshold key to load.
                    if (dlg.DoSettings)
                    {
                        this.Para1 = SelectedProfileRow.CS_Para1 =
                            dlg.Para1Value;
                        this.Para2 = SelectedProfileRow.CS_Para2 =
                            dlg.Para2Value;
                    }

                    // The teach string and date go into the fields that ShowTeachValues reads, as
                    // well as into the row.
                    if (dlg.DoTeachValues)
                    {
                        this.teach = SelectedProfileRow.CS_Para2Teach =
                            dlg.TeachValue;

                        this.teachdate = SelectedProfileRow.CS_Para2TeachDate =
                            dlg.TeachDate;

                        // The row's CS_Description takes the teach source description;
                        // ShowTeachValues prints it next to the teach date.
                        SelectedProfileRow.CS_Description = dlg.TeachDescription;

                        ShowTeachValues();
                    }

                    // When anything was imported, the control is flagged as changed at its owner
                    // through SetChanged, and the local unsaved-changes indicators are cleared.
                    if (dlg.DoDescription || dlg.DoSettings || dlg.DoTeachValues)
                    {
                        this.SetChanged(true);
                        this.IsChanged = false;
                        btnCancelCSIII.Enabled = false;
                        btnSaveCSIII.Enabled = false;
                        picChangesNotSaved.Visible = false;
                        lblChangesNotSaved.Visible = false;
                    }

                    // The save runs after every OK, even when no section was chosen. It rebuilds
                    // Para1 and Para2 from the controls and overwrites the row values just
                    // imported with those rebuilt strings.
                    btnSaveCSIII_Click(null, null);
                }//if
            }//using
        }

        /// <summary>
        /// Copies the taught axis threshold shown in the label into the threshold control, and does
        /// nothing when they already match.
        /// </summary>
        private void btnCopyAxisTeachToProfile_Click(object sender, EventArgs e)
        {
            int th;

            // An empty or non-numeric label fails TryParse, so the button has no effect when there
            // is no teach value.
            if (int.TryParse(lblAxisTeachValue.Text, out th) && numAxisThreshold.Value != th)
            {
                numAxisThreshold.SaveSetValueBetweenMinMax(th);
                // Called directly to recompute the level labels, mark the profile changed and
                // refresh the previews; it does nothing while Updating is true.
                CalculatedValues_Changed(null, null);
            }
        }

        private void btnCopyMicTeachToProfile_Click(object sender, EventArgs e)
        {
            int th;

            if (int.TryParse(lblMicTeachValue.Text, out th) && numMicThreshold.Value != th)
            {
                numMicThreshold.SaveSetValueBetweenMinMax(th);
                CalculatedValues_Changed(null, null);
            }
        }

        #region byte functions
        /// <summary>
        /// Packs the level-1 crash check boxes into one byte: passive crash 0x1, temporary flash
        /// 0x2, permanent flash 0x4, relay 0x8, and the same four in the high nibble for active.
        /// </summary>
        private byte CV1
        {
            get
            {
                byte cv;

                cv = 0;
                if (this.chkPassiveCrash1.Checked) cv |= 0x1;
                // Permanent flash takes precedence, so the getter never sets both flash bits. For
                // example, passive crash with temporary flash plus active relay gives 0x1|0x2|0x80
                // = 0x83.
                if (this.chkPassiveFlashPermanent1.Checked) cv |= 0x4;
                else if (this.chkPassiveFlashTemp1.Checked) cv |= 0x2;
                if (this.chkPassiveRelais1.Checked) cv |= 0x8;
                if (this.chkActiveCrash1.Checked) cv |= 0x10;
                if (this.chkActiveFlashPermanent1.Checked) cv |= 0x40;
                else if (this.chkActiveFlashTemp1.Checked) cv |= 0x20;
                if (this.chkActiveRelais1.Checked) cv |= 0x80;

                return cv;
            }
            // Each bit sets its own box, so a stored byte with both flash bits set ticks both
            // flash boxes; the getter would then keep only the permanent bit.
            set
            {
                this.chkPassiveCrash1.Checked = (value & 0x1) != 0;
                this.chkPassiveFlashTemp1.Checked = (value & 0x2) != 0;
                this.chkPassiveFlashPermanent1.Checked = (value & 0x4) != 0;
                this.chkPassiveRelais1.Checked = (value & 0x8) != 0;
                this.chkActiveCrash1.Checked = (value & 0x10) != 0;
                this.chkActiveFlashTemp1.Checked = (value & 0x20) != 0;
                this.chkActiveFlashPermanent1.Checked = (value & 0x40) != 0;
                this.chkActiveRelais1.Checked = (value & 0x80) != 0;
            }
        }

        /// <summary>
        /// Same bit layout as CV1, for the level-2 check boxes.
        /// </summary>
        private byte CV2
        {
            get
            {
                byte cv;

                cv = 0;
                if (this.chkPassiveCrash2.Checked) cv |= 0x1;
                if (this.chkPassiveFlashPermanent2.Checked) cv |= 0x4;
                else if (this.chkPassiveFlashTemp2.Checked) cv |= 0x2;
                if (this.chkPassiveRelais2.Checked) cv |= 0x8;
                if (this.chkActiveCrash2.Checked) cv |= 0x10;
                if (this.chkActiveFlashPermanent2.Checked) cv |= 0x40;
                else if (this.chkActiveFlashTemp2.Checked) cv |= 0x20;
                if (this.chkActiveRelais2.Checked) cv |= 0x80;

                return cv;
            }
            set
            {
                this.chkPassiveCrash2.Checked = (value & 0x1) != 0;
                this.chkPassiveFlashTemp2.Checked = (value & 0x2) != 0;
                this.chkPassiveFlashPermanent2.Checked = (value & 0x4) != 0;
                this.chkPassiveRelais2.Checked = (value & 0x8) != 0;
                this.chkActiveCrash2.Checked = (value & 0x10) != 0;
                this.chkActiveFlashTemp2.Checked = (value & 0x20) != 0;
                this.chkActiveFlashPermanent2.Checked = (value & 0x40) != 0;
                this.chkActiveRelais2.Checked = (value & 0x80) != 0;
            }
        }

        /// <summary>
        /// Same bit layout as CV1, for the level-3 check boxes.
        /// </summary>
        private byte CV3
        {
            get
            {
                byte cv;

                cv = 0;
                if (this.chkPassiveCrash3.Checked) cv |= 0x1;
                if (this.chkPassiveFlashPermanent3.Checked) cv |= 0x4;
                else if (this.chkPassiveFlashTemp3.Checked) cv |= 0x2;
                if (this.chkPassiveRelais3.Checked) cv |= 0x8;
                if (this.chkActiveCrash3.Checked) cv |= 0x10;
                if (this.chkActiveFlashPermanent3.Checked) cv |= 0x40;
                else if (this.chkActiveFlashTemp3.Checked) cv |= 0x20;
                if (this.chkActiveRelais3.Checked) cv |= 0x80;

                return cv;
            }
            set
            {
                this.chkPassiveCrash3.Checked = (value & 0x1) != 0;
                this.chkPassiveFlashTemp3.Checked = (value & 0x2) != 0;
                this.chkPassiveFlashPermanent3.Checked = (value & 0x4) != 0;
                this.chkPassiveRelais3.Checked = (value & 0x8) != 0;
                this.chkActiveCrash3.Checked = (value & 0x10) != 0;
                this.chkActiveFlashTemp3.Checked = (value & 0x20) != 0;
                this.chkActiveFlashPermanent3.Checked = (value & 0x40) != 0;
                this.chkActiveRelais3.Checked = (value & 0x80) != 0;
            }
        }
        #endregion

        #region para
        /// <summary>
        /// Hidden from the designer so the form designer neither shows nor serializes this
        /// runtime-only text.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SetText
        {
            get
            {
                // An empty field means no text is stored yet, so it is built from the description
                // box and kept.
                if (this.setText == "")
                {
                    this.setText = GetSetText();
                }

                return this.setText;
            }
            set
            {
                // An empty value clears the description box and stores the rebuilt form of the
                // empty box, "TEXT:;".
                if (value == "")
                {
                    this.txtDescription.Text = "";
                    setText = GetSetText();
                    return;
                }

                string txt;

                txt = this.setText = value;

                // The prefix is matched case-insensitively and trailing semicolons are dropped, so
                // "TEXT:Front;" shows "Front" in the box.
                if (txt.ToUpperInvariant().StartsWith("TEXT:"))
                {
                    this.txtDescription.Text = txt.Substring(5).TrimEnd(';');
                }
                else
                {
                    this.txtDescription.Text = txt.TrimEnd(';');
                }
            }
        }

        /// <summary>
        /// Wraps the description box text as TEXT:&lt;text&gt;; without escaping, so a ';' or ':'
        /// typed by the user stays in the string.
        /// </summary>
        string GetSetText()
        {
            return "TEXT:" + txtDescription.Text + ";";
        }

        /// <summary>
        /// Holds the sensor selection, the summed axes, the per-level thresholds and the level
        /// count as a key:value list. The setter parses the list into the controls.
        /// </summary>
        private string Para1
        {
            get
            {
                // Lazily built from the controls when the field is empty.
                if (this.para1 == "")
                {
                    this.para1 = GetPara1();
                }

                return this.para1;
            }
            set
            {
                if (value == "")
                {
                    // With an empty value a fixed default is stored and then parsed like any other
                    // string. It ticks the mic box, leaves vibration unticked, sums X and Y but
                    // not Z, sets level offsets 0, 30 and 70, and sets CO to 3.
                    this.para1 = "S:9;X:4;Y:4;Z:0;M:9;V:0;C1:0|0|0|0|0;C2:30|30|30|30|30;C3:70|70|70|70|70;CO:3|3|3|3|3;";
                }
                else
                {
                    this.para1 = value;
                }

                // Entries without a ':' are skipped. Keys not listed below, such as M and V, are
                // ignored when read because GetPara1 derives them from the same boxes as S.
                string[] paras = para1.Split(';');

                foreach (string p in paras)
                {
                    string[] px = p.Split(':');

                    if (px.Length > 1)
                    {
                        // Every value is first read as a hex byte for the flag keys. The threshold
                        // keys reparse their own text as decimal, so this byte is unused for them.
                        byte b = ParseHexByte(px[1]);

                        switch (px[0])
                        {

                            case "S":
                                // The S byte is hex, so "19" is 0x19 and sets both mic (0x08) and
                                // vibration (0x10). "9" sets only mic, "11" only vibration, and
                                // "1" neither.
                                this.chkMic.Checked = (b & 0x08) > 0;
                                this.chkVib.Checked = (b & 0x10) > 0;
                                break;
                            case "X":
                                // The same 0x04 flag marks an axis as included in the sum for X, Y
                                // and Z, matching the "4" or "0" that GetPara1 writes.
                                this.chkSumX.Checked = (b & 0x04) > 0;
                                break;
                            case "Y":
                                this.chkSumY.Checked = (b & 0x04) > 0;
                                break;
                            case "Z":
                                this.chkSumZ.Checked = (b & 0x04) > 0;
                                break;
                            // A level value is a '|'-separated list: the first part sets the axis
                            // threshold, the fifth (or last) part sets the mic threshold.
                            case "C1":
                                numAxisTh1.SaveSetValueBetweenMinMax(ParsSumPart(px[1]));
                                numMicTh1.SaveSetValueBetweenMinMax(ParsMicPart(px[1]));
                                break;
                            case "C2":
                                numAxisTh2.SaveSetValueBetweenMinMax(ParsSumPart(px[1]));
                                numMicTh2.SaveSetValueBetweenMinMax(ParsMicPart(px[1]));
                                break;
                            case "C3":
                                numAxisTh3.SaveSetValueBetweenMinMax(ParsSumPart(px[1]));
                                numMicTh3.SaveSetValueBetweenMinMax(ParsMicPart(px[1]));
                                break;
                            case "CO":
                                // Only the first part of CO is used, parsed as decimal. Stufe
                                // clamps it to 1 to 3.
                                Stufe = ParsSumPart(px[1]);
                                break;
                        }
                    }//if
                }//foreach

                // The vibration group is shown when vibration is on or when Shift and Ctrl are
                // both held while the string is applied.
                if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control) || chkVib.Checked)
                {
                    groupBoxVib.Visible = true;
                }
                else
                {
                    groupBoxVib.Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds the Para1 string from the controls in the fixed key order S, X, Y, Z, M, V, C1,
        /// C2, C3, CO, each entry ending with ';'.
        /// </summary>
        private string GetPara1()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("S:");
            // Writes the S byte in hex form, which the setter decodes back to the same two boxes:
            // mic and vibration give "19".
            if (chkMic.Checked)
            {
                if (chkVib.Checked) sb.Append("19");
                else sb.Append("9");
            }
            else
            {
                if (chkVib.Checked) sb.Append("11");
                else sb.Append("1");
            }

            sb.Append(";X:");
            sb.Append(chkSumX.Checked ? "4" : "0");

            sb.Append(";Y:");
            sb.Append(chkSumY.Checked ? "4" : "0");

            sb.Append(";Z:");
            sb.Append(chkSumZ.Checked ? "4" : "0");

            sb.Append(";M:");
            sb.Append(chkMic.Checked ? "9" : "0");

            sb.Append(";V:");
            sb.Append(chkVib.Checked ? "11" : "0");

            sb.Append(";C1:");
            // The axis threshold is repeated in the first four parts and the mic threshold is
            // written last. Reading back takes part one and part five, so "30|30|30|30|50" gives
            // axis 30, mic 50.
            sb.Append(numAxisTh1.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh1.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh1.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh1.LValue.ToString()); sb.Append("|");
            sb.Append(numMicTh1.LValue.ToString());

            sb.Append(";C2:");
            sb.Append(numAxisTh2.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh2.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh2.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh2.LValue.ToString()); sb.Append("|");
            sb.Append(numMicTh2.LValue.ToString());

            sb.Append(";C3:");
            sb.Append(numAxisTh3.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh3.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh3.LValue.ToString()); sb.Append("|");
            sb.Append(numAxisTh3.LValue.ToString()); sb.Append("|");
            sb.Append(numMicTh3.LValue.ToString());

            // The level count is written in hex five times. For the values 1 to 3 that Stufe can
            // return, hex and decimal text are the same, so the decimal parse in the setter reads
            // it back unchanged.
            sb.Append(";CO:");
            sb.Append(Stufe.ToString("X")); sb.Append("|");
            sb.Append(Stufe.ToString("X")); sb.Append("|");
            sb.Append(Stufe.ToString("X")); sb.Append("|");
            sb.Append(Stufe.ToString("X")); sb.Append("|");
            sb.Append(Stufe.ToString("X"));

            sb.Append(";");

            Console.WriteLine(sb.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// Holds the base thresholds, mic gain, sensor position, mode, power-save time and event
        /// times as a key:value list of mostly hex values. The setter loads them into the controls.
        /// </summary>
        private string Para2
        {
            get
            {

                if (this.para2 == "")
                {
                    this.para2 = GetPara2();
                }



                return this.para2;
            }
            set
            {
                if (value == "")
                {
                    // With an empty value a fixed default list is stored and parsed like any other
                    // string.
                    this.para2 = "TX:1388;TY:1388;TZ:1388;TM:C8;SXYZ:2255100;SXY:17D7840;SXZ:17D7840;SYZ:17D7840;MG:9;POS:1;MOD:1;SDT:DBBA0;EVTO:1388;EVTR:1F4;";
                }
                else
                {
                    this.para2 = value;
                }

                string[] paras = para2.Split(';');

                // The axis threshold is reset first, so it stays 0 when no key matches the current
                // axis combination.
                numAxisThreshold.Value = 0;

                foreach (string p in paras)
                {
                    string[] px = p.Split(':');

                    if (px.Length > 1)
                    {
                        switch (px[0])
                        {
                            case "TX":

                                // Only the key matching the ticked axes is loaded. A single axis
                                // uses TX, TY or TZ, and two or three axes use the matching S key.
                                // This relies on Para1 having set the axis boxes already.
                                if (chkSumX.Checked && !chkSumY.Checked && !chkSumZ.Checked)
                                {
                                    numAxisThreshold.SaveSetValueBetweenMinMax(ParseHexUInt32(px[1]));
                                }
                                break;
                            case "TY":
                                if (!chkSumX.Checked && chkSumY.Checked && !chkSumZ.Checked)
                                {
                                    numAxisThreshold.SaveSetValueBetweenMinMax(ParseHexUInt32(px[1]));
                                }
                                break;
                            case "TZ":
                                if (!chkSumX.Checked && !chkSumY.Checked && chkSumZ.Checked)
                                {
                                    numAxisThreshold.SaveSetValueBetweenMinMax(ParseHexUInt32(px[1]));
                                }
                                break;
                            case "TM":
                                numMicThreshold.SaveSetValueBetweenMinMax(ParseHexUInt32(px[1]));
                                break;
                            // Sum keys hold the square of the threshold: "2710" is 10000, whose
                            // square root gives 100. ParseHexUInt32Sqr truncates roots that are
                            // not whole.
                            case "SXYZ":
                                if (chkSumX.Checked && chkSumY.Checked && chkSumZ.Checked)
                                {
                                    numAxisThreshold.SaveSetValueBetweenMinMax(ParseHexUInt32Sqr(px[1]));
                                }
                                break;
                            case "SXY":
                                if (chkSumX.Checked && chkSumY.Checked && !chkSumZ.Checked)
                                {
                                    numAxisThreshold.SaveSetValueBetweenMinMax(ParseHexUInt32Sqr(px[1]));
                                }
                                break;
                            case "SXZ":
                                if (chkSumX.Checked && !chkSumY.Checked && chkSumZ.Checked)
                                {
                                    numAxisThreshold.SaveSetValueBetweenMinMax(ParseHexUInt32Sqr(px[1]));
                                }
                                break;
                            case "SYZ":
                                if (!chkSumX.Checked && chkSumY.Checked && chkSumZ.Checked)
                                {
                                    numAxisThreshold.SaveSetValueBetweenMinMax(ParseHexUInt32Sqr(px[1]));
                                }
                                break;
                            case "MG":
                                // MG and POS are decimal; MOD and the time keys are hex.
                                numMicGain.SaveSetValueBetweenMinMax(ParseDezByte(px[1]));
                                break;

                            case "POS":
                                numSensorPos.SaveSetValueBetweenMinMax(ParseDezByte(px[1]));
                                break;
                            case "MOD":
                                // An unparseable or out-of-range byte reads as 0 here, as in every
                                // parse helper.
                                numMode.SaveSetValueBetweenMinMax(ParseHexByte(px[1]));
                                break;

                            case "SDT":

                                // SDT is a total second count split into hours, minutes and
                                // seconds. For example, "E8D" is 3725 s: 3725 % 60 = 5 s, 62 % 60
                                // = 2 min, leaving 1 h.
                                uint sec = ParseHexUInt32(px[1]);

                                long secs = sec % 60;
                                long y = (sec - secs) / 60;
                                long mins = y % 60;
                                long x = (y - mins) / 60;

                                numPowerSaveHours.SaveSetValueBetweenMinMax(x);
                                numPowerSaveMinutes.SaveSetValueBetweenMinMax(mins);
                                numPowerSaveSeconds.SaveSetValueBetweenMinMax(secs);

                                break;

                            case "EVTO":
                                numEventTimeOutValue.SaveSetValueBetweenMinMax(ParseHexUInt32(px[1]));
                                break;
                            case "EVTR":
                                numEventTimeReadyDelay.SaveSetValueBetweenMinMax(ParseHexUInt32(px[1]));
                                break;


                        }
                    }//if
                }//foreach

                // The gain control is shown when the gain differs from 9 or when Shift and Ctrl
                // are both held.
                if (numMicGain.Value != 9 ||
                    ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control)))
                {
                    this.lblMicGain.Visible = this.numMicGain.Visible = true;
                }
                else
                {
                    this.lblMicGain.Visible = this.numMicGain.Visible = false;
                }

            }
        }

        /// <summary>
        /// Builds Para2 from the controls. Every axis key gets the same threshold, so whichever key
        /// the setter later picks for the ticked axes yields that value.
        /// </summary>
        private string GetPara2()
        {
            StringBuilder sb = new StringBuilder();

            // With a threshold of 100, TX, TY and TZ are written as "64".
            sb.Append("TX:"); sb.Append(numAxisThreshold.LValue.ToString("X")); sb.Append(";");
            sb.Append("TY:"); sb.Append(numAxisThreshold.LValue.ToString("X")); sb.Append(";");
            sb.Append("TZ:"); sb.Append(numAxisThreshold.LValue.ToString("X")); sb.Append(";");
            sb.Append("TM:"); sb.Append(numMicThreshold.LValue.ToString("X")); sb.Append(";");

            // The sum keys hold the squared threshold, so 100 is written as 10000 = "2710" and the
            // setter's square root restores 100.
            sb.Append("SXYZ:"); sb.Append((numAxisThreshold.LValue * numAxisThreshold.LValue).ToString("X")); sb.Append(";");
            sb.Append("SXY:"); sb.Append((numAxisThreshold.LValue * numAxisThreshold.LValue).ToString("X")); sb.Append(";");
            sb.Append("SXZ:"); sb.Append((numAxisThreshold.LValue * numAxisThreshold.LValue).ToString("X")); sb.Append(";");
            sb.Append("SYZ:"); sb.Append((numAxisThreshold.LValue * numAxisThreshold.LValue).ToString("X")); sb.Append(";");

            // MG and POS are written in decimal, matching the decimal parse in the setter.
            sb.Append("MG:"); sb.Append(numMicGain.Value.ToString()); sb.Append(";");

            sb.Append("POS:"); sb.Append(numSensorPos.LValue.ToString()); sb.Append(";");
            sb.Append("MOD:"); sb.Append(numMode.LValue.ToString("X")); sb.Append(";");

            // Hours, minutes and seconds are folded into one second count in hex: 1 h 2 min 5 s
            // gives 3725 = "E8D".
            sb.Append("SDT:"); sb.Append(((numPowerSaveHours.LValue * 3600) + (numPowerSaveMinutes.LValue * 60) + numPowerSaveSeconds.LValue).ToString("X")); sb.Append(";");

            sb.Append("EVTO:"); sb.Append(numEventTimeOutValue.LValue.ToString("X")); sb.Append(";");
            sb.Append("EVTR:"); sb.Append(numEventTimeReadyDelay.LValue.ToString("X")); sb.Append(";");

            return sb.ToString();
        }


        #endregion

        #region parse para-text

        /// <summary>
        /// Parses hex text as a byte; TryParse leaves 0 on failure, so empty, non-hex or
        /// overflowing text such as "1FF" gives 0.
        /// </summary>
        private byte ParseHexByte(string str)
        {
            byte cv = 0;

            // No format provider is passed, so the current culture's number format applies.
            byte.TryParse(str,
                System.Globalization.NumberStyles.HexNumber,
                null,
                out cv);

            return cv;
        }

        /// <summary>
        /// Decimal counterpart of ParseHexByte; anything outside 0 to 255 or unparseable gives 0.
        /// </summary>
        private byte ParseDezByte(string str)
        {
            byte cv = 0;

            byte.TryParse(str,
                out cv);

            return cv;
        }

        /// <summary>
        /// Decimal parse into a short; text outside -32768 to 32767 or unparseable gives 0.
        /// </summary>
        private short ParseInt16Dez(string str)
        {
            short cv = 0;

            short.TryParse(str,
                out cv);

            return cv;
        }

        /// <summary>
        /// Hex parse into a 32-bit unsigned value; failure or overflow gives 0.
        /// </summary>
        private uint ParseHexUInt32(string str)
        {
            uint cv = 0;

            uint.TryParse(str,
                System.Globalization.NumberStyles.HexNumber,
                null,
                out cv);

            return cv;
        }

        /// <summary>
        /// Parses a hex value up to 64 bits and returns its integer square root, which is how the
        /// sum keys store a threshold.
        /// </summary>
        private uint ParseHexUInt32Sqr(string str)
        {
            ulong cv = 0;

            ulong.TryParse(str,
                System.Globalization.NumberStyles.HexNumber,
                null,
                out cv);

            // The root is truncated toward zero, so "2711" (10001) also gives 100.
            return (uint)Math.Sqrt(cv);
        }

        /// <summary>
        /// Reads a hex level count and only accepts 1 to 3.
        /// </summary>
        private byte ParseStufeHex(string str)
        {
            byte cv = 2;

            byte.TryParse(str,
                System.Globalization.NumberStyles.HexNumber,
                null,
                out cv);

            // TryParse overwrites the initial 2 with 0 on failure; 0 is out of range, so
            // unparseable text also returns 2, as does "4".
            if (cv >= 0x1 && cv <= 0x3)
            {
                return cv;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the first '|' part as a decimal; "30|30|30|30|50" gives 30, and a value without
        /// '|' is taken whole.
        /// </summary>
        private int ParsSumPart(string th)
        {
            string[] ths = th.Split('|');
            return ParseInt16Dez(ths[0]);

        }

        /// <summary>
        /// Returns the fifth '|' part when there are at least five, otherwise the last part.
        /// </summary>
        private int ParsMicPart(string th)
        {
            string[] ths = th.Split('|');

            // With a single value such as "70" the last part is also the first, so axis and mic
            // both get 70.
            if (ths.Length > 4)
            {
                return ParseInt16Dez(ths[4]);
            }
            else
            {
                return ParseInt16Dez(ths[ths.Length - 1]);
            }
        }

        /// <summary>
        /// Maps the combo box's index 0 to 2 to the level counts 1 to 3.
        /// </summary>
        private int Stufe
        {
            get
            {
                // With no selection the index is -1, which yields 0.
                return (byte)(cmbTh.SelectedIndex + 1);
            }
            set
            {
                // Values are clamped into 1 to 3 before they become an index, so 0 selects the
                // first entry and 5 selects the third.
                if (value <= 1)
                {
                    cmbTh.SelectedIndex = 0;
                }
                else if (value >= 3)
                {
                    cmbTh.SelectedIndex = 2;
                }
                else
                {
                    cmbTh.SelectedIndex = value - 1;
                }

            }
        }

        #endregion

        #region group changed
        /// <summary>
        /// Reacts to an axis box change by refreshing teach values and previews, and keeps the
        /// preset option buttons and the axis panel in step with the boxes.
        /// </summary>
        private void chkSum_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                this.IsChanged = true;
                // Teach values depend on which axes are ticked, so the shown teach threshold is
                // rechosen.
                ShowTeachValues();

                lblPara1.Text = "Para1 = " + GetPara1();
                lblPara2.Text = "Para2 = " + GetPara2();
            }

            // X and Y without Z selects Standard, and Y and Z without X selects Edgewise; any
            // other mix selects Individually. This part runs even while Updating is true.
            if (this.chkSumX.Checked == true && this.chkSumY.Checked == true && this.chkSumZ.Checked == false)
            {
                this.optStandard.Checked = true;
            }
            else if (this.chkSumX.Checked == false && this.chkSumY.Checked == true && this.chkSumZ.Checked == true)
            {
                this.optEdgewise.Checked = true;
            }
            else
            {
                this.optIndividually.Checked = true;
            }

            // The axis panel stays usable as long as at least one axis is ticked.
            this.tableLayoutPanelAxisInner.Enabled = this.chkSumX.Checked || this.chkSumY.Checked || this.chkSumZ.Checked;
        }

        /// <summary>
        /// Marks a change and refreshes the previews, and always enables the mic panel to match the
        /// mic box.
        /// </summary>
        private void chkMic_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {

                this.IsChanged = true;

                lblPara1.Text = "Para1 = " + GetPara1();
                lblPara2.Text = "Para2 = " + GetPara2();
            }

            // Runs even while Updating is true, so loaded data also sets the panel state.
            this.tableLayoutPanelMic.Enabled = this.chkMic.Checked;
        }

        private void chkVib_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {

                this.IsChanged = true;

                lblPara1.Text = "Para1 = " + GetPara1();
                lblPara2.Text = "Para2 = " + GetPara2();
            }
        }

        /// <summary>
        /// Shared handler for threshold inputs: recomputes the level labels, marks a change and
        /// refreshes the previews.
        /// </summary>
        private void CalculatedValues_Changed(object sender, EventArgs e)
        {
            if (!Updating)
            {
                this.IsChanged = true;
                CaclulateThValues();

                lblPara1.Text = "Para1 = " + GetPara1();
                lblPara2.Text = "Para2 = " + GetPara2();
            }
        }

        /// <summary>
        /// Shows each level's absolute threshold as the base plus that level's offset taken as a
        /// percentage of the base.
        /// </summary>
        private void CaclulateThValues()
        {
            // Base 200 with a level offset of 30 gives 200 + 30 * 200 / 100 = 260.
            this.lblAxisTh1Value.Text = (numAxisThreshold.LValue + (numAxisTh1.LValue * numAxisThreshold.LValue / 100)).ToString();
            this.lblAxisTh2Value.Text = (numAxisThreshold.LValue + (numAxisTh2.LValue * numAxisThreshold.LValue / 100)).ToString();
            this.lblAxisTh3Value.Text = (numAxisThreshold.LValue + (numAxisTh3.LValue * numAxisThreshold.LValue / 100)).ToString();

            this.lblMicTh1Value.Text = (numMicThreshold.LValue + (numMicTh1.LValue * numMicThreshold.LValue / 100)).ToString();
            this.lblMicTh2Value.Text = (numMicThreshold.LValue + (numMicTh2.LValue * numMicThreshold.LValue / 100)).ToString();
            this.lblMicTh3Value.Text = (numMicThreshold.LValue + (numMicTh3.LValue * numMicThreshold.LValue / 100)).ToString();

            // A copy button is enabled only when the current value's text differs from the teach
            // label and the matching sensor is in use; an empty teach label always counts as
            // different.
            btnCopyAxisTeachToProfile.Enabled = this.numAxisThreshold.Value.ToString() != lblAxisTeachValue.Text && (chkSumX.Checked || chkSumY.Checked || chkSumZ.Checked);
            btnCopyMicTeachToProfile.Enabled = this.numMicThreshold.Value.ToString() != lblMicTeachValue.Text && chkMic.Checked;

        }

        /// <summary>
        /// Fills the teach labels from the stored teach string, using the same key selection by
        /// ticked axes as the Para2 setter.
        /// </summary>
        void ShowTeachValues()
        {
            // An empty teach string blanks all three labels.
            if (teach == "")
            {
                lblAxisTeachValue.Text = "";
                lblMicTeachValue.Text = "";
                lblTeachFrom.Text = "";
            }
            else
            {

                //TX:912C;TY:4A1F;TZ:1BD7;

                lblAxisTeachValue.Text = "";

                // Sum keys hold squared values and are shown as their square root, like in Para2.
                string[] paras = teach.Split(';');
                foreach (string p in paras)
                {
                    string[] px = p.Split(':');

                    if (px.Length > 1)
                    {
                        switch (px[0])
                        {
                            case "TX":
                                if (chkSumX.Checked && !chkSumY.Checked && !chkSumZ.Checked)
                                {
                                    lblAxisTeachValue.Text = ParseHexUInt32(px[1]).ToString();
                                }
                                break;

                            case "TY":
                                if (!chkSumX.Checked && chkSumY.Checked && !chkSumZ.Checked)
                                {
                                    lblAxisTeachValue.Text = ParseHexUInt32(px[1]).ToString();
                                }
                                break;

                            case "TZ":
                                if (!chkSumX.Checked && !chkSumY.Checked && chkSumZ.Checked)
                                {
                                    lblAxisTeachValue.Text = ParseHexUInt32(px[1]).ToString();
                                }
                                break;

                            case "TM":
                                lblMicTeachValue.Text = ParseHexUInt32(px[1]).ToString();
                                break;

                            case "SXYZ":
                                if (chkSumX.Checked && chkSumY.Checked && chkSumZ.Checked)
                                {
                                    lblAxisTeachValue.Text = (ParseHexUInt32Sqr(px[1])).ToString();
                                }
                                break;

                            case "SXY":
                                if (chkSumX.Checked && chkSumY.Checked && !chkSumZ.Checked)
                                {
                                    lblAxisTeachValue.Text = ParseHexUInt32Sqr(px[1]).ToString();
                                }
                                break;

                            case "SXZ":
                                if (chkSumX.Checked && !chkSumY.Checked && chkSumZ.Checked)
                                {
                                    lblAxisTeachValue.Text = ParseHexUInt32Sqr(px[1]).ToString();
                                }
                                break;

                            case "SYZ":
                                if (!chkSumX.Checked && chkSumY.Checked && chkSumZ.Checked)
                                {
                                    lblAxisTeachValue.Text = (ParseHexUInt32Sqr(px[1])).ToString();
                                }
                                break;

                        }//switch
                    }//if
                }//foreach


                // The source line needs a date after the year 2000 and a mic teach value.
                // Otherwise it is blanked, which also covers a default-valued date.
                if (teachdate.Year > 2000)
                {
                    if (this.lblMicTeachValue.Text.Trim() != "")
                    {
                        // Formats the text returned by Translate for the key "ReadAt" with the
                        // teach date as {0} and the row's description as {1}.
                        lblTeachFrom.Text = string.Format(Translate("ReadAt", "ausgelesen am {0} aus {1}"), teachdate, SelectedProfileRow.CS_Description);
                    }
                    else
                    {
                        lblTeachFrom.Text = "";

                    }
                }
                else
                {
                    lblTeachFrom.Text = "";
                }
            }
        }

        #endregion

        #region textChanged

        /// <summary>
        /// Marks a change and refreshes the previews. The stored setText field is updated only when
        /// saving.
        /// </summary>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                this.IsChanged = true;

                lblPara1.Text = "Para1 = " + GetPara1();
                lblPara2.Text = "Para2 = " + GetPara2();
            }
        }

        /// <summary>
        /// Shared handler for controls without their own logic; it only marks a change and
        /// refreshes the previews.
        /// </summary>
        private void invisibleParts_Changed(object sender, EventArgs e)
        {
            if (!Updating)
            {
                this.IsChanged = true;

                lblPara1.Text = "Para1 = " + GetPara1();
                lblPara2.Text = "Para2 = " + GetPara2();
            }
        }


        /// <summary>
        /// Discards edits by reapplying the last stored strings to the controls; the properties'
        /// setters re-parse them.
        /// </summary>
        private void btnCancelCSIII_Click(object sender, EventArgs e)
        {
            // The fields hold the strings last saved, loaded or imported, because the save writes
            // them back.
            this.SetText = this.setText;
            // Para1 must run before Para2, since Para2 chooses its axis key from the boxes Para1
            // restores.
            this.Para1 = this.para1;
            this.Para2 = this.para2;

            this.IsChanged = false;
            btnCancelCSIII.Enabled = false;
            btnSaveCSIII.Enabled = false;
            picChangesNotSaved.Visible = false;
            lblChangesNotSaved.Visible = false;
            // Ends by reloading through RefreshDataInternal after the unsaved-changes indicators
            // are cleared.
            RefreshDataInternal(null, false);
        }

        /// <summary>
        /// Writes every edited value from the controls into SelectedProfileRow and clears the
        /// unsaved-changes state.
        /// </summary>
        private void btnSaveCSIII_Click(object sender, EventArgs e)
        {
            // The unfiltered description is kept in CS_SetTextDescription; the filtered form built
            // below goes to CS_SetText.
            SelectedProfileRow.CS_SetTextDescription = this.setText = GetSetText();

            string n = this.setText.TrimEnd(';'); ;

            if (n.ToUpperInvariant().StartsWith("TEXT:"))
            {
                n = n.Substring(5);
            }

            // The description without prefix and trailing semicolons is cut to 57 characters.
            if (n.Length > 57) n = n.Substring(0, 57);

            StringBuilder sb = new StringBuilder();
            sb.Append("TEXT:");
            for (int i = 0; i < n.Length; i++)
            {
                // Characters 1 to 32 (controls and space) and anything above 127 become '_', so
                // "Front left" is stored as "TEXT:Front_left;".
                if ((n[i] > 0 && n[i] <= ' ') || (n[i] > 127))
                {
                    sb.Append('_');
                }
                else if (n[i] == ';' || n[i] == ':')
                {
                    sb.Append('_');
                }
                else
                {
                    sb.Append(n[i]);
                }

            }
            sb.Append(';');

            // The single-level boxes are stored as flags alongside the three level bytes below.
            SelectedProfileRow.R2ActiveFlash = chkActiveFlash.Checked;
            SelectedProfileRow.R2ActiveRelais = chkActiveRelais.Checked;

            SelectedProfileRow.PassiveCrash = chkPassiveCrash.Checked;
            SelectedProfileRow.R2PassiveFlash = chkPassiveFlash.Checked;
            SelectedProfileRow.R2PassiveRelais = chkPassiveRelais.Checked;

            SelectedProfileRow.DM_T2 = (int)numLockAfterFlash.Value;
            // Only the filtered text is written here, so ';' and ':' in the description cannot
            // break the key:value format.
            SelectedProfileRow.CS_SetText = sb.ToString();
            // The rebuilt strings are also kept in the fields, so a later cancel restores exactly
            // this saved state.
            SelectedProfileRow.CS_Para1 = para1 = GetPara1();
            SelectedProfileRow.CS_Para2 = para2 = GetPara2();

            // The level bytes come from the CV getters, where a permanent flash always wins over a
            // temporary one.
            SelectedProfileRow.CrashCV1 = CV1;
            SelectedProfileRow.CrashCV2 = CV2;
            SelectedProfileRow.CrashCV3 = CV3;

            SelectedProfileRow.DM_T7 = (int)numActiveFlashTime1.Value;
            SelectedProfileRow.DM_T8 = (int)numActiveFlashTime2.Value;
            SelectedProfileRow.DM_T9 = (int)numActiveFlashTime3.Value;

            // Notifies the owner through SetChanged, then clears the local unsaved indicators,
            // mirroring the import path.
            this.SetChanged(true);
            this.IsChanged = false;
            btnCancelCSIII.Enabled = false;
            btnSaveCSIII.Enabled = false;
            picChangesNotSaved.Visible = false;
            lblChangesNotSaved.Visible = false;
        }

        /// <summary>
        /// Before focus leaves the control, offers to save pending edits.
        /// </summary>
        private void ctrlProfileCrash2RC3_Validating(object sender, CancelEventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Does nothing without pending edits; otherwise asks whether to save or discard.
        /// </summary>
        public void SaveChanges()
        {
            if (this.IsChanged)
            {
                // Only an explicit No discards; any other result from the dialog saves.
                if (frmQuestionBox.ShowTwoButtonDialog(
                    this,
                    SelectedProfileRow.Name,
                    Translate("CSNotSaved", "Die Änderungen im Crash-Profil sind noch nicht gespeichert!") + "\n" + Translate("CSSaveNow", "Änderungen jetzt speichern?"),
                    btnSaveCSIII.Text,
                    btnCancelCSIII.Text) == DialogResult.No)
                {
                    btnCancelCSIII_Click(null, null);
                }
                else
                {
                    btnSaveCSIII_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Enables dependent controls for the single-level active crash: the relay needs the flash,
        /// and the lock time needs crash, flash and relay together.
        /// </summary>
        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                this.chkActiveRelais.Enabled = this.chkActiveFlash.Checked;
                // The same property is assigned twice in one chain, so only one value is set.
                this.numLockAfterFlash.Enabled = this.numLockAfterFlash.Enabled = this.chkActiveCrash.Checked && this.chkActiveFlash.Checked && this.chkActiveRelais.Checked;
                this.lblSeconds.Enabled = this.chkActiveFlash.Checked && this.chkActiveRelais.Checked;
                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Single-level passive crash: the flash needs the crash, the relay needs both the crash
        /// and the flash.
        /// </summary>
        private void chkPassive_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                this.chkPassiveFlash.Enabled = this.chkPassiveCrash.Checked;
                // The relay's enabled state uses the flash box's Checked value even while that box
                // is disabled.
                this.chkPassiveRelais.Enabled = this.chkPassiveCrash.Checked && this.chkPassiveFlash.Checked;

                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Keeps the main lock time and the three per-level lock times at the same value.
        /// </summary>
        private void numLockAfterFlash_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                // The sender must be that numeric control type; otherwise the cast yields null and
                // reading Value throws.
                int val = (int)(sender as IxleRia.SolreLin.RwNumericUpDown).Value;

                // Assigning the same value to the control that raised the event does not raise
                // ValueChanged again, so the copying does not loop.
                numLockAfterFlash.SaveSetValueBetweenMinMax(val);
                numLockAfterFlash1.SaveSetValueBetweenMinMax(val);
                numLockAfterFlash2.SaveSetValueBetweenMinMax(val);
                numLockAfterFlash3.SaveSetValueBetweenMinMax(val);

                this.IsChanged = true;
            }
        }

        /// <summary>
        /// The axis presets set the axis boxes: standard is X and Y, edgewise Y and Z.
        /// chkSum_CheckedChanged keeps the option buttons in step with the boxes.
        /// </summary>
        private void optStandard_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the boxes raises chkSum_CheckedChanged for each box that actually changes,
            // and that handler reselects this option.
            if (this.optStandard.Checked)
            {
                this.chkSumX.Checked = true;
                this.chkSumY.Checked = true;
                this.chkSumZ.Checked = false;
            }
        }

        private void optEdgewise_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optEdgewise.Checked)
            {
                this.chkSumX.Checked = false;
                this.chkSumY.Checked = true;
                this.chkSumZ.Checked = true;
            }
        }

        /// <summary>
        /// Individual keeps the axes as they are ticked; only the axis boxes change them, so the
        /// option itself never counts as an unsaved change.
        /// </summary>
        private void optIndividually_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optIndividually.Checked)
            {
                this.tableLayoutPanelAxisInner.Enabled = this.chkSumX.Checked || this.chkSumY.Checked || this.chkSumZ.Checked;
            }
        }

        /// <summary>
        /// 3-level crash behaviour (from F-50), active crash: flash and relay of a level need that
        /// level's crash; the flash time needs the temporary flash, the lock time the relay.
        /// </summary>
        private void chkActiveCrashNewLogic_CheckedChanged(object sender, EventArgs e)
        {
            EnableActiveLevel(chkActiveCrash1, chkActiveFlashTemp1, chkActiveFlashPermanent1, numActiveFlashTime1, lblSeconds4, chkActiveRelais1, numLockAfterFlash1, lblSeconds1);
            EnableActiveLevel(chkActiveCrash2, chkActiveFlashTemp2, chkActiveFlashPermanent2, numActiveFlashTime2, lblSeconds5, chkActiveRelais2, numLockAfterFlash2, lblSeconds2);
            EnableActiveLevel(chkActiveCrash3, chkActiveFlashTemp3, chkActiveFlashPermanent3, numActiveFlashTime3, lblSeconds6, chkActiveRelais3, numLockAfterFlash3, lblSeconds3);
            // The enabling above runs even while Updating is true, so loaded data also sets
            // control states; only the change flag is held back.
            if (!Updating)
            {
                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Applies one level's enabling rules; the crash box gates the flash and relay boxes. Each
        /// time control is enabled together with its unit label.
        /// </summary>
        private void EnableActiveLevel(CheckBox crash, CheckBox flashTemp, CheckBox flashPermanent, Control flashTime, Control flashTimeUnit, CheckBox relais, Control lockTime, Control lockTimeUnit)
        {
            flashTemp.Enabled = flashPermanent.Enabled = relais.Enabled = crash.Checked;
            // A permanent flash wins over the temporary one (see CV1), so its time is then unused.
            flashTime.Enabled = flashTimeUnit.Enabled = crash.Checked && flashTemp.Checked && !flashPermanent.Checked;
            // The lock time depends only on the relay box, independent of the flash choice.
            lockTime.Enabled = lockTimeUnit.Enabled = crash.Checked && relais.Checked;
        }

        /// <summary>
        /// 3-level crash behaviour, passive crash: flash and relay of a level need that level's
        /// passive crash.
        /// </summary>
        private void chkPassiveCrashNewLogic_CheckedChanged(object sender, EventArgs e)
        {
            this.chkPassiveFlashTemp1.Enabled = this.chkPassiveFlashPermanent1.Enabled = this.chkPassiveRelais1.Enabled = this.chkPassiveCrash1.Checked;
            this.chkPassiveFlashTemp2.Enabled = this.chkPassiveFlashPermanent2.Enabled = this.chkPassiveRelais2.Enabled = this.chkPassiveCrash2.Checked;
            this.chkPassiveFlashTemp3.Enabled = this.chkPassiveFlashPermanent3.Enabled = this.chkPassiveRelais3.Enabled = this.chkPassiveCrash3.Checked;
            // Enabling runs in every state; only user edits, outside Updating, mark the profile
            // changed.
            if (!Updating)
            {
                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Flash times are read only at save time, so a change only needs to mark the profile as
        /// changed.
        /// </summary>
        private void numActiveFlashTime_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Shows what the 3-level crash behaviour requires (module, hardware and crash sensor
        /// versions).
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            frmInfoBoxRtf.ShowDialog(this, Translate("CrashverhaltenHeader", "Voraussetzung für 3-Stufiges Crashverhalten"),
                Translate("CrashverhaltenHint", "<size2><b>Voraussetzung</b>:\r\n\r\n<size1>- Modulversion: mindestens <b>F-50</b>\r\n- Hardware Version: mindestens <b>IP-1a35</b>\r\n- Crash Sensor Remote: mindestens Version <b>CS-III-1a24</b>\r\n\r\nIst einer dieser Firmwarestände nicht vorhanden, werden die\r\noberen Einstellungen '<b><i>bis F-49</i></b>' vom Modul verwendet."));
        }

        #endregion
    }
}
