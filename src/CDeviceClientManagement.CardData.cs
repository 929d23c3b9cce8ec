/*
 * These handlers read filter values from the form, encode them as bytes and send card-data,
 * synchronization, card-ID-length and fingerprint commands to devices. Most of them return at once
 * while IsApplicationBusy is true, check their input with a MessageBox warning on failure, and
 * call SetApplicationBusy before sending. With chkSendToAllDevice checked, each entry of
 * htDeviceProperty gets a CashCommandOnly call, followed by one RunCommandOnly call without a
 * device ID. Otherwise each checked grid row is looked up by its DeviceID and gets a
 * CashAndRunCommand call. If no row is checked, the busy state is cleared again and a warning is
 * shown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Reflection;

using PADeviceClient;

using LicenseManager;
using DatabaseManager;
namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
        #region تابع اجرای دکمه گرفتن اطلاعات کارت
        /// <summary>
        /// Builds a filter byte from the date and time options and a card-type mask, then requests
        /// either totals or card records. Date options set bit 1 (any), 2 (single date) or 4
        /// (range), and time options add 16, 32 or 64, so "this date, any time" gives 2 | 16 = 18.
        /// Each later block runs only while bResult is still true, so the first invalid field stops
        /// the rest and nothing is sent.
        /// </summary>
        private void btnGetCardData_Click(object sender, EventArgs e)
        {
            // The guard also blocks a second request while one is running. Busy is set before the
            // send loops, and DoEvents pumps messages during them, so a repeated click returns
            // here without effect.
            if (IsApplicationBusy() == false)
            {
                // Message texts come from this resource set. IgnoreCase false makes lookups of
                // keys such as "message_invalid_date" case-sensitive.
                ResourceManager mrsManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                mrsManager.IgnoreCase = false;

                // bFilter collects the date and time mode bits and bCardTypes collects the
                // card-type mask. Both start at zero and are only ORed into.
                byte bFilter = 0, bCardTypes = 0;

                #region تعیین فیلترها

                bool bResult = true;

                string[] arrDate;
                DateTime dtDate;

                string[] arrTime;

                // 255 (0xFF) stays in every date and time byte whose field does not apply, so "any
                // date" or "any time" sends 0xFF in those positions. The suffix-1 set holds the
                // end of a range, and single-value modes copy the first set into it.
                byte bYear = 255;
                byte bMonth = 255;
                byte bDay = 255;
                byte bHour = 255;
                byte bMinute = 255;
                byte bSecond = 255;

                byte bYear1 = 255;
                byte bMonth1 = 255;
                byte bDay1 = 255;
                byte bHour1 = 255;
                byte bMinute1 = 255;
                byte bSecond1 = 255;

                if (optCardDataAnyDate.Checked == true)
                {
                    // هر تاریخی
                    bFilter |= 1;
                }
                else if (optCardDataThisDate.Checked == true)
                {
                    // در تاریخ خاصل
                    bFilter |= 2;

                    // Any failure in parsing or conversion lands in the catch, which warns and
                    // clears bResult. This includes text with fewer than three slash-separated
                    // parts, which fails on the array index.
                    try
                    {
                        #region تاریخ

                        // The typed date is split on '/' and its three parts are passed in order
                        // to the conversion helper.
                        arrDate = mtxGetCardDataThisDate.Text.Trim().Split('/');

                        dtDate = DateTime.Now;
                        // Under a Persian ("fa") UI culture the typed date is read as a Persian
                        // date and converted to Gregorian. In any other culture it goes through
                        // ConvertGregorianToPersianDateTime, is split again on '/' and converted
                        // back, so both branches take dtDate from the same Persian-to-Gregorian
                        // call.
                        if (Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower().Equals("fa") == true)
                        {
                            dtDate = General.CDateTimeUtility.ConvertPersianToGregorianDateTime(arrDate[0], arrDate[1], arrDate[2], 0, 0, 0, 0);
                        }
                        else
                        {
                            string[] arrDate1 = General.CDateTimeUtility.ConvertGregorianToPersianDateTime(arrDate[0], arrDate[1], arrDate[2], 0, 0, 0, 0).Trim().Split('/');
                            dtDate = General.CDateTimeUtility.ConvertPersianToGregorianDateTime(arrDate1[0], arrDate1[1], arrDate1[2], 0, 0, 0, 0);
                        }

                        // Only the last two digits of the year are kept; for example, 2024 gives
                        // 24.
                        bYear = (byte)(dtDate.Year % 100);
                        bMonth = (byte)dtDate.Month;
                        bDay = (byte)dtDate.Day;

                        // Each value is packed as BCD, with the tens digit in the high nibble and
                        // the units in the low. Year 24 becomes 2*16+4 = 36 (0x24), month 9 stays
                        // 9 (0x09) and day 31 becomes 3*16+1 = 49 (0x31).
                        bYear = (byte)(((bYear / 10) * 16) + (bYear % 10));
                        bMonth = (byte)(((bMonth / 10) * 16) + (bMonth % 10));
                        bDay = (byte)(((bDay / 10) * 16) + (bDay % 10));

                        // A single date is sent as a range whose start and end are the same day.
                        bYear1 = bYear;
                        bMonth1 = bMonth;
                        bDay1 = bDay;

                        #endregion
                    }
                    catch
                    {
                        // The warning takes the date group's caption as its title. With bResult
                        // false, the time, card-type and sending steps are all skipped.
                        MessageBox.Show(mrsManager.GetObject("message_invalid_date").ToString(), grpGetCardDataDate.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        bResult = false;
                    }
                }
                else
                {
                    // در بازه تاریخی
                    bFilter |= 4;

                    try
                    {
                        #region از تاریخ

                        // The from-date fills the first set of bytes; the to-date below fills the
                        // suffix-1 set.
                        arrDate = mtxGetCardDataFromDate.Text.Trim().Split('/');

                        dtDate = DateTime.Now;
                        if (Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower().Equals("fa") == true)
                        {
                            dtDate = General.CDateTimeUtility.ConvertPersianToGregorianDateTime(arrDate[0], arrDate[1], arrDate[2], 0, 0, 0, 0);
                        }
                        else
                        {
                            string[] arrDate1 = General.CDateTimeUtility.ConvertGregorianToPersianDateTime(arrDate[0], arrDate[1], arrDate[2], 0, 0, 0, 0).Trim().Split('/');
                            dtDate = General.CDateTimeUtility.ConvertPersianToGregorianDateTime(arrDate1[0], arrDate1[1], arrDate1[2], 0, 0, 0, 0);
                        }

                        bYear = (byte)(dtDate.Year % 100);
                        bMonth = (byte)dtDate.Month;
                        bDay = (byte)dtDate.Day;

                        bYear = (byte)(((bYear / 10) * 16) + (bYear % 10));
                        bMonth = (byte)(((bMonth / 10) * 16) + (bMonth % 10));
                        bDay = (byte)(((bDay / 10) * 16) + (bDay % 10));

                        #endregion

                        #region تا تاریخ

                        // Uses the same parse, conversion and BCD steps as the start date, but
                        // writes into the end-of-range bytes.
                        arrDate = mtxGetCardDataToDate.Text.Trim().Split('/');

                        dtDate = DateTime.Now;
                        if (Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower().Equals("fa") == true)
                        {
                            dtDate = General.CDateTimeUtility.ConvertPersianToGregorianDateTime(arrDate[0], arrDate[1], arrDate[2], 0, 0, 0, 0);
                        }
                        else
                        {
                            string[] arrDate1 = General.CDateTimeUtility.ConvertGregorianToPersianDateTime(arrDate[0], arrDate[1], arrDate[2], 0, 0, 0, 0).Trim().Split('/');
                            dtDate = General.CDateTimeUtility.ConvertPersianToGregorianDateTime(arrDate1[0], arrDate1[1], arrDate1[2], 0, 0, 0, 0);
                        }

                        bYear1 = (byte)(dtDate.Year % 100);
                        bMonth1 = (byte)dtDate.Month;
                        bDay1 = (byte)dtDate.Day;

                        bYear1 = (byte)(((bYear1 / 10) * 16) + (bYear1 % 10));
                        bMonth1 = (byte)(((bMonth1 / 10) * 16) + (bMonth1 % 10));
                        bDay1 = (byte)(((bDay1 / 10) * 16) + (bDay1 % 10));

                        #endregion
                    }
                    catch
                    {
                        // A failure at either end of the range shows a single warning and stops
                        // the request.
                        MessageBox.Show(mrsManager.GetObject("message_invalid_date").ToString(), grpGetCardDataDate.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        bResult = false;
                    }
                }

                // Time is parsed only if the date succeeded, so at most one warning appears per
                // click.
                if (bResult == true)
                {
                    if (optCardDataAnyTime.Checked == true)
                    {
                        // هر زمانی
                        bFilter |= 16;
                    }
                    else if (optCardDataThisTime.Checked == true)
                    {
                        // در زمان خاصل
                        bFilter |= 32;

                        try
                        {
                            #region زمان

                            // Expects "hh:mm:ss". byte.Parse throws on non-digit text or values
                            // above 255, and a missing part throws on the array index; all of
                            // these reach the catch.
                            arrTime = mtxGetCardDataThisTime.Text.Trim().Split(':');

                            bHour = byte.Parse(arrTime[0]);
                            bMinute = byte.Parse(arrTime[1]);
                            bSecond = byte.Parse(arrTime[2]);

                            // Keeps hours in 0..23 and minutes and seconds in 0..59. Any other
                            // value is turned into an exception so it shares the invalid-time
                            // warning.
                            if (bHour < 0 || bHour > 23 || bMinute < 0 || bMinute > 59 || bSecond < 0 || bSecond > 59)
                            {
                                throw new Exception();
                            }

                            // Uses the same BCD packing as the date, so 14:05:30 becomes 0x14,
                            // 0x05, 0x30 (20, 5, 48).
                            bHour = (byte)(((bHour / 10) * 16) + (bHour % 10));
                            bMinute = (byte)(((bMinute / 10) * 16) + (bMinute % 10));
                            bSecond = (byte)(((bSecond / 10) * 16) + (bSecond % 10));

                            // A single time is sent as a range with equal start and end.
                            bHour1 = bHour;
                            bMinute1 = bMinute;
                            bSecond1 = bSecond;

                            #endregion
                        }
                        catch
                        {
                            // Same pattern as the date warning, but titled with the time group's
                            // caption.
                            MessageBox.Show(mrsManager.GetObject("message_invalid_time").ToString(), grpGetCardDataTime.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bResult = false;
                        }
                    }
                    else
                    {
                        // در بازه زمانی
                        bFilter |= 64;

                        try
                        {
                            #region از زمان

                            // The start time fills bHour, bMinute and bSecond, and the end time
                            // below fills the suffix-1 bytes. An error in either reaches the same
                            // catch.
                            arrTime = mtxGetCardDataFromTime.Text.Trim().Split(':');

                            bHour = byte.Parse(arrTime[0]);
                            bMinute = byte.Parse(arrTime[1]);
                            bSecond = byte.Parse(arrTime[2]);

                            if (bHour < 0 || bHour > 23 || bMinute < 0 || bMinute > 59 || bSecond < 0 || bSecond > 59)
                            {
                                throw new Exception();
                            }

                            bHour = (byte)(((bHour / 10) * 16) + (bHour % 10));
                            bMinute = (byte)(((bMinute / 10) * 16) + (bMinute % 10));
                            bSecond = (byte)(((bSecond / 10) * 16) + (bSecond % 10));

                            #endregion

                            #region تا زمان

                            // Uses the same parse, range check and BCD steps as the start time.
                            arrTime = mtxGetCardDataToTime.Text.Trim().Split(':');

                            bHour1 = byte.Parse(arrTime[0]);
                            bMinute1 = byte.Parse(arrTime[1]);
                            bSecond1 = byte.Parse(arrTime[2]);

                            if (bHour1 < 0 || bHour1 > 23 || bMinute1 < 0 || bMinute1 > 59 || bSecond1 < 0 || bSecond1 > 59)
                            {
                                throw new Exception();
                            }

                            bHour1 = (byte)(((bHour1 / 10) * 16) + (bHour1 % 10));
                            bMinute1 = (byte)(((bMinute1 / 10) * 16) + (bMinute1 % 10));
                            bSecond1 = (byte)(((bSecond1 / 10) * 16) + (bSecond1 % 10));

                            #endregion
                        }
                        catch
                        {
                            MessageBox.Show(mrsManager.GetObject("message_invalid_time").ToString(), grpGetCardDataTime.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bResult = false;
                        }
                    }
                }

                #endregion

                #region تعیین نوع کارت

                // Card types are Marked = 1, Unmarked = 2 and Shifted = 4, so "all" sends 7.
                if (bResult == true)
                {
                    if (chkGetCardDataCardTypeAll.Checked == true)
                    {
                        bCardTypes = (byte)(1 | 2 | 4);
                    }
                    else
                    {
                        // bResult is reset here and set back to true by any checked type, so it
                        // ends true only if at least one box is ticked. For example, Marked plus
                        // Shifted gives 1 | 4 = 5.
                        bResult = false;

                        if (chkGetCardDataCardTypeMarked.Checked == true)
                        {
                            bCardTypes |= 1;
                            bResult = true;
                        }
                        if (chkGetCardDataCardTypeUnmarked.Checked == true)
                        {
                            bCardTypes |= 2;
                            bResult = true;
                        }
                        if (chkGetCardDataCardTypeShifted.Checked == true)
                        {
                            bCardTypes |= 4;
                            bResult = true;
                        }

                        if (bResult == false)
                        {
                            // With no type selected bResult stays false, so nothing is sent and
                            // busy is never set.
                            MessageBox.Show(mrsManager.GetObject("message_no_card_type_is_selected").ToString(), grpGetCardDataCardType.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                #endregion

                // Busy is set before any command so that the DoEvents calls below cannot start
                // another request. This handler does not clear it after a successful send.
                if (bResult == true)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked == true)
                    {
                        #region ارسال به همه دستگاه های موجود

                        // The total option sends GetTotalCardData; any other option sends
                        // GetCardData with the same filter bytes.
                        if (optCardDataTaskGetTotal.Checked == true)
                        {
                            // Every device in htDeviceProperty gets a CashCommandOnly call first.
                            // A single RunCommandOnly call with no device ID follows the loop.
                            foreach (DictionaryEntry de in htDeviceProperty)
                            {
                                SDeviceProperty dp = (SDeviceProperty)de.Value;
                                cCommands.GetTotalCardData(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID, bFilter, bCardTypes, bYear, bMonth, bDay, bYear1, bMonth1, bDay1, bHour, bMinute, bSecond, bHour1, bMinute1, bSecond1);
                            }
                            cCommands.GetTotalCardData(CDeviceCommands.ERunOption.RunCommandOnly, bFilter, bCardTypes, bYear, bMonth, bDay, bYear1, bMonth1, bDay1, bHour, bMinute, bSecond, bHour1, bMinute1, bSecond1);
                            // The busy state was set before the commands were issued. The DoEvents
                            // call keeps the form responsive while the send loop runs on the UI
                            // thread.
                            Application.DoEvents();
                        }
                        else
                        {
                            foreach (DictionaryEntry de in htDeviceProperty)
                            {
                                SDeviceProperty dp = (SDeviceProperty)de.Value;
                                // The received-data list is emptied before each record request is
                                // queued. The totals path above does not clear it.
                                dp.aReceivedData.Clear();
                                cCommands.GetCardData(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID, bFilter, bCardTypes, bYear, bMonth, bDay, bYear1, bMonth1, bDay1, bHour, bMinute, bSecond, bHour1, bMinute1, bSecond1);
                            }
                            cCommands.GetCardData(CDeviceCommands.ERunOption.RunCommandOnly, bFilter, bCardTypes, bYear, bMonth, bDay, bYear1, bMonth1, bDay1, bHour, bMinute, bSecond, bHour1, bMinute1, bSecond1);
                            Application.DoEvents();
                        }
                        // Pumps messages once more after either branch, before busy handling is
                        // left to other code.
                        Application.DoEvents();

                        #endregion
                    }
                    else
                    {
                        #region ارسال به دستگاه های انتخاب شده

                        bool bOK = false;
                        // Only rows whose Selection cell holds true are sent. The unboxing cast
                        // needs that cell to hold a bool, because a null value throws.
                        foreach (DataGridViewRow dgvr in grdDeviceList.Rows)
                        {
                            if ((bool)dgvr.Cells["Selection"].Value == true)
                            {
                                bOK = true;

                                // The grid's DeviceID becomes a trimmed string key. A key missing
                                // from htDeviceProperty is skipped, but the row still counts as
                                // selected for bOK.
                                object objKey = dgvr.Cells["DeviceID"].Value.ToString().Trim();
                                object objValue = null;
                                if (htDeviceProperty.Value(objKey, ref objValue) == true)
                                {
                                    if (optCardDataTaskGetTotal.Checked == true)
                                    {
                                        // Selected devices each get a CashAndRunCommand call, with
                                        // no trailing RunCommandOnly call.
                                        cCommands.GetTotalCardData(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, bFilter, bCardTypes, bYear, bMonth, bDay, bYear1, bMonth1, bDay1, bHour, bMinute, bSecond, bHour1, bMinute1, bSecond1);
                                    }
                                    else
                                    {
                                        ((SDeviceProperty)objValue).aReceivedData.Clear();
                                        cCommands.GetCardData(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, bFilter, bCardTypes, bYear, bMonth, bDay, bYear1, bMonth1, bDay1, bHour, bMinute, bSecond, bHour1, bMinute1, bSecond1);
                                    }
                                }
                            }
                            // DoEvents runs after every row, selected or not, so the form keeps
                            // painting while the grid is walked.
                            Application.DoEvents();
                        }

                        // Busy stays set only if at least one row was selected. With none selected,
                        // it is cleared, a warning is shown and nothing is sent.
                        if (bOK == false)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(mrsManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }

                        #endregion
                    }
                }
            }
        }
        #endregion

        #region تابع اجرای دکمه گرفتن وضعیت هماهنگی
        /// <summary>
        /// Requests synchronization status with no filters. It uses the same busy guard and the
        /// same all-devices or selected-rows dispatch as the card-data handler.
        /// </summary>
        private void btnGetSynchronizationStatus_Click(object sender, EventArgs e)
        {
            if (IsApplicationBusy() == false)
            {
                ResourceManager mrsManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                mrsManager.IgnoreCase = false;

                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    #region ارسال به همه دستگاه های موجود

                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        SDeviceProperty dp = (SDeviceProperty)de.Value;
                        cCommands.GetSynchronizationStatus(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID);
                    }
                    // After the per-device CashCommandOnly calls comes one RunCommandOnly call
                    // without a device ID.
                    cCommands.GetSynchronizationStatus(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();

                    #endregion
                }
                else
                {
                    #region ارسال به دستگاه های انتخاب شده

                    bool bOK = false;
                    foreach (DataGridViewRow dgvr in grdDeviceList.Rows)
                    {
                        // Same Selection rule as before: the cell must hold a bool, and only true
                        // rows are sent.
                        if ((bool)dgvr.Cells["Selection"].Value == true)
                        {
                            bOK = true;

                            object objKey = dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object objValue = null;
                            if (htDeviceProperty.Value(objKey, ref objValue) == true)
                            {
                                cCommands.GetSynchronizationStatus(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }

                    // If nothing was sent, busy is cleared again so the form is usable after the
                    // warning.
                    if (bOK == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(mrsManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }

                    #endregion
                }
            }
        }
        #endregion

        #region تابع اجرای دکمه گرفتن شماره بازه
        private void btnRangeNumberGetExist_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region تابع اجرای دکمه حذف تمام شماره بازه
        private void btnRangeNumberDeleteAll_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region تابع اجرای دکمه حذف شماره بازه
        private void btnRangeNumberDelete_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region تابع اجرای دکمه ثبت شماره بازه
        private void btnRangeNumberAdd_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region تابع اجرای دکمه دریافت اعتبار کارت از مرکز داده
        private void btnCardIDValidationGet_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region تابع اجرای دکمه ارسال اعتبار کارت به مرکز داده
        private void btnCardIDValidationSet_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region تابع اجرای چک باکس استفاده از طول شماره کارت
        /// <summary>
        /// Keeps both range fields' masks in step with the chosen length. A value of 5 yields
        /// "99999", five positions where a MaskedTextBox '9' accepts an optional digit. The int
        /// cast drops any fractional part of the NumericUpDown value.
        /// </summary>
        private void nudCardIDLength_ValueChanged(object sender, EventArgs e)
        {
            mtxRangeNumberFrom.Mask = "".PadLeft((int)nudCardIDLength.Value, '9');
            mtxRangeNumberTo.Mask = "".PadLeft((int)nudCardIDLength.Value, '9');
        }
        #endregion

        #region تابع اجرای دکمه گرفتن طول شماره کارت
        /// <summary>
        /// Queries the card ID length from all devices or from the checked rows. No input is read,
        /// so nothing can fail before busy is set.
        /// </summary>
        private void btnCardIDLengthGet_Click(object sender, EventArgs e)
        {
            if (IsApplicationBusy() == false)
            {
                ResourceManager objResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                objResourceManager.IgnoreCase = false;

                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    #region ارسال به همه دستگاه های موجود

                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        SDeviceProperty objMyValue = (SDeviceProperty)de.Value;
                        cCommands.GetCardIDLength(CDeviceCommands.ERunOption.CashCommandOnly, objMyValue.usDeviceID);
                    }
                    // As in the other handlers, the trailing RunCommandOnly call carries no device
                    // ID.
                    cCommands.GetCardIDLength(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();

                    #endregion
                }
                else
                {
                    #region ارسال به دستگاه هایی که انتخاب شده اند

                    bool bOK = false;
                    foreach (DataGridViewRow dgvrMyDeviceList in grdDeviceList.Rows)
                    {
                        if ((bool)dgvrMyDeviceList.Cells["Selection"].Value == true)
                        {
                            bOK = true;
                            object objKey = dgvrMyDeviceList.Cells["DeviceID"].Value.ToString().Trim();
                            object objValue = null;
                            if (htDeviceProperty.Value(objKey, ref objValue) == true)
                            {
                                cCommands.GetCardIDLength(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    // Without a checked row, busy is cleared and the warning is titled with the
                    // device list group's caption.
                    if (bOK == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(objResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }

                    #endregion
                }
            }
        }
        #endregion

        #region تابع اجرای دکمه ثبت طول شماره کارت
        private void btnCardIDLengthSet_Click(object sender, EventArgs e)
        {
            if (IsApplicationBusy() == false)
            {
                ResourceManager objResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                objResourceManager.IgnoreCase = false;

                // The NumericUpDown value is cast to byte, and that byte is what the range check
                // below tests.
                byte bCardIDLength = (byte)nudCardIDLength.Value;
                bool bResult = true;

                #region بررسی معتبر بودن طول شماره کارت
                // Lengths outside 3..10 are refused with a warning before busy is set, and nothing
                // is sent.
                if (bCardIDLength < 3 || bCardIDLength > 10)
                {
                    MessageBox.Show(objResourceManager.GetObject("message_invalid_card_id_length").ToString(), grpDataCenter.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bResult = false;
                }
                #endregion

                if (bResult == true)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked == true)
                    {
                        #region ارسال به همه دستگاه های موجود

                        foreach (DictionaryEntry de in htDeviceProperty)
                        {
                            SDeviceProperty objMyValue = (SDeviceProperty)de.Value;
                            // The same length byte is queued for every device.
                            cCommands.SetCardIDLength(CDeviceCommands.ERunOption.CashCommandOnly, objMyValue.usDeviceID, bCardIDLength);
                        }
                        // The trailing call repeats bCardIDLength but has no device ID.
                        cCommands.SetCardIDLength(CDeviceCommands.ERunOption.RunCommandOnly, bCardIDLength);
                        Application.DoEvents();

                        #endregion
                    }
                    else
                    {
                        #region ارسال به دستگاه هایی که انتخاب شده اند

                        bool bOK = false;
                        foreach (DataGridViewRow dgvrMyDeviceList in grdDeviceList.Rows)
                        {
                            if ((bool)dgvrMyDeviceList.Cells["Selection"].Value == true)
                            {
                                bOK = true;
                                object objKey = dgvrMyDeviceList.Cells["DeviceID"].Value.ToString().Trim();
                                object objValue = null;
                                if (htDeviceProperty.Value(objKey, ref objValue) == true)
                                {
                                    cCommands.SetCardIDLength(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, bCardIDLength);
                                }
                            }
                            Application.DoEvents();
                        }
                        if (bOK == false)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(objResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }

                        #endregion
                    }
                }
            }
        }
        #endregion

        #region تابع اجرای رادیو باتن های وظایفی که با انگشت مرتبط هستند
        /// <summary>
        /// These radio handlers decide which fingerprint inputs are usable. Only the specific-ID
        /// task unlocks the ID text and the registered-check button. The into-database checkbox is
        /// enabled only by the data task and the specific-ID task.
        /// </summary>
        private void optFingerPrintTaskGetTotalIDs_CheckedChanged(object sender, EventArgs e)
        {
            mtxFingerPrintSpecificIDGet.ReadOnly = true;
            btnIsFingerPrintIDRegistered1.Enabled = false;
            chkFingerPrintTaskIntoDatabase.Enabled = false;
        }
        private void optFingerPrintTaskGetTotal_CheckedChanged(object sender, EventArgs e)
        {
            mtxFingerPrintSpecificIDGet.ReadOnly = true;
            btnIsFingerPrintIDRegistered1.Enabled = false;
            chkFingerPrintTaskIntoDatabase.Enabled = false;
        }
        /// <summary>
        /// Keeps the ID field locked but enables the into-database checkbox.
        /// </summary>
        private void optFingerPrintTaskGetData_CheckedChanged(object sender, EventArgs e)
        {
            mtxFingerPrintSpecificIDGet.ReadOnly = true;
            btnIsFingerPrintIDRegistered1.Enabled = false;
            chkFingerPrintTaskIntoDatabase.Enabled = true;
        }
        private void optFingerPrintTaskGetIDs_CheckedChanged(object sender, EventArgs e)
        {
            mtxFingerPrintSpecificIDGet.ReadOnly = true;
            btnIsFingerPrintIDRegistered1.Enabled = false;
            chkFingerPrintTaskIntoDatabase.Enabled = false;
        }
        /// <summary>
        /// The ID field unlocked here is read and encoded by btnGetFingerPrintData_Click when this
        /// task is chosen.
        /// </summary>
        private void optFingerPrintTaskGetSpecificID_CheckedChanged(object sender, EventArgs e)
        {
            mtxFingerPrintSpecificIDGet.ReadOnly = false;
            btnIsFingerPrintIDRegistered1.Enabled = true;
            chkFingerPrintTaskIntoDatabase.Enabled = true;

        }
        #endregion

        #region تابع اجرای دکمه متوقف کردن داده های انگشت
        /// <summary>
        /// Sends an abort to all devices or to the checked rows. It has no IsApplicationBusy guard,
        /// so it can run while another request keeps the form busy, and it sets busy only after the
        /// commands have been issued.
        /// </summary>
        private void btnAbortFingerPrintData_Click(object sender, EventArgs e)
        {
            ResourceManager mrsManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            mrsManager.IgnoreCase = false;

            if (chkSendToAllDevice.Checked == true)
            {
                #region ارسال به همه دستگاه های موجود

                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    SDeviceProperty dp = (SDeviceProperty)de.Value;
                    cCommands.AbortFingerPrintData(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID);
                }
                // After the per-device queue calls comes one RunCommandOnly call without a device
                // ID.
                cCommands.AbortFingerPrintData(CDeviceCommands.ERunOption.RunCommandOnly);
                Application.DoEvents();
                // Busy is set after the abort is sent, with DoEvents on both sides so the form
                // repaints.
                SetApplicationBusy();
                Application.DoEvents();

                #endregion
            }
            else
            {
                #region ارسال به دستگاه های انتخاب شده

                bool bOK = false;
                foreach (DataGridViewRow dgvr in grdDeviceList.Rows)
                {
                    if ((bool)dgvr.Cells["Selection"].Value == true)
                    {
                        bOK = true;

                        object objKey = dgvr.Cells["DeviceID"].Value.ToString().Trim();
                        object objValue = null;
                        if (htDeviceProperty.Value(objKey, ref objValue) == true)
                        {
                            cCommands.AbortFingerPrintData(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                        }
                    }
                    Application.DoEvents();
                }

                // With no row checked only the warning is shown. Busy is left as it was, since
                // this handler had not set it.
                if (bOK == false)
                {
                    MessageBox.Show(mrsManager.GetObject("message_no_device_is_selected").ToString(), grpGetFingerPrint.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    SetApplicationBusy();
                    Application.DoEvents();
                }

                #endregion
            }
        }
        #endregion

        #region تابع اجرای دکمه گرفتن داده های انگشت از دستگاه
        /// <summary>
        /// Requests fingerprint totals, total IDs, all data, IDs, or data for one card ID,
        /// depending on the task option. Only the specific-ID task reads the ID field, so that
        /// field is the only input that can fail.
        /// </summary>
        private void btnGetFingerPrintData_Click(object sender, EventArgs e)
        {
            if (IsApplicationBusy() == false)
            {
                ResourceManager mrsManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                mrsManager.IgnoreCase = false;

                // Stays null for every task except the specific-ID one.
                byte[] bCardID = null;

                #region تعیین شماره کارت

                bool bResult = true;
                string strCardID;
                byte bIndex;

                if (optFingerPrintTaskGetSpecificID.Checked == true)
                {
                    // مربوط به یک آیدی خاص
                    try
                    {
                        #region شماره کارت

                        // ulong.Parse is used only as a check and its result is discarded. It
                        // throws on empty text, non-digit text or values beyond the ulong range.
                        strCardID = mtxFingerPrintSpecificIDGet.Text.Trim();
                        ulong.Parse(strCardID);
                        // Short IDs get leading zeros up to three digits, so "42" becomes "042".
                        // Longer IDs keep their full length.
                        strCardID = strCardID.PadLeft(3, '0');

                        // The ID is encoded as a length byte followed by one byte per decimal
                        // digit. For example, "042" gives {3, 0, 4, 2} and "12345" gives {5, 1, 2,
                        // 3, 4, 5}.
                        bCardID = new byte[strCardID.Length + 1];
                        bCardID[0] = (byte)strCardID.Length;
                        // bIndex is a byte, which is enough because a ulong-valid ID has at most
                        // 20 digits.
                        for (bIndex = 0; bIndex < strCardID.Length; bIndex++)
                        {
                            bCardID[bIndex + 1] = byte.Parse(strCardID[bIndex].ToString());
                        }

                        #endregion
                    }
                    catch
                    {
                        MessageBox.Show(mrsManager.GetObject("message_invalid_card_id").ToString(), grpGetFingerPrint.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        bResult = false;
                    }
                }

                #endregion

                if (bResult == true)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked == true)
                    {
                        #region ارسال به همه دستگاه های موجود

                        // In the all-devices path the total task returns straight after sending.
                        // The other tasks fall through to the DoEvents after the chain, which has
                        // the same effect.
                        if (optFingerPrintTaskGetTotal.Checked == true)
                        {
                            foreach (DictionaryEntry de in htDeviceProperty)
                            {
                                SDeviceProperty dp = (SDeviceProperty)de.Value;
                                cCommands.GetTotalFingerPrintData(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID);
                            }
                            // Each fingerprint task follows the same pattern: per-device
                            // CashCommandOnly calls, then one RunCommandOnly call without a device
                            // ID.
                            cCommands.GetTotalFingerPrintData(CDeviceCommands.ERunOption.RunCommandOnly);
                            Application.DoEvents();
                            return;
                        }
                        else if (optFingerPrintTaskGetTotalIDs.Checked == true)
                        {
                            foreach (DictionaryEntry de in htDeviceProperty)
                            {
                                SDeviceProperty dp = (SDeviceProperty)de.Value;
                                cCommands.GetTotalFingerPrintID(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID);
                            }
                            cCommands.GetTotalFingerPrintID(CDeviceCommands.ERunOption.RunCommandOnly);
                            Application.DoEvents();
                        }
                        else if (optFingerPrintTaskGetData.Checked == true)
                        {
                            foreach (DictionaryEntry de in htDeviceProperty)
                            {
                                SDeviceProperty dp = (SDeviceProperty)de.Value;
                                // The data and IDs tasks clear each device's received-data list
                                // before queuing; the two total tasks do not.
                                dp.aReceivedData.Clear();
                                cCommands.GetFingerPrintData(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID, null);
                            }
                            // The all-data task passes null as the card ID, while the final branch
                            // passes bCardID.
                            cCommands.GetFingerPrintData(CDeviceCommands.ERunOption.RunCommandOnly, null);
                            Application.DoEvents();
                        }
                        else if (optFingerPrintTaskGetIDs.Checked == true)
                        {
                            foreach (DictionaryEntry de in htDeviceProperty)
                            {
                                SDeviceProperty dp = (SDeviceProperty)de.Value;
                                dp.aReceivedData.Clear();
                                cCommands.GetFingerPrintIDs(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID);
                            }
                            cCommands.GetFingerPrintIDs(CDeviceCommands.ERunOption.RunCommandOnly);
                            Application.DoEvents();
                        }
                        else
                        {
                            // This last branch is the specific-ID task, so bCardID here holds the
                            // encoded ID built above.
                            foreach (DictionaryEntry de in htDeviceProperty)
                            {
                                SDeviceProperty dp = (SDeviceProperty)de.Value;
                                dp.aReceivedData.Clear();
                                cCommands.GetFingerPrintData(CDeviceCommands.ERunOption.CashCommandOnly, dp.usDeviceID, bCardID);
                            }
                            cCommands.GetFingerPrintData(CDeviceCommands.ERunOption.RunCommandOnly, bCardID);
                            Application.DoEvents();
                        }
                        Application.DoEvents();

                        #endregion
                    }
                    else
                    {
                        #region ارسال به دستگاه های انتخاب شده

                        bool bOK = false;
                        foreach (DataGridViewRow dgvr in grdDeviceList.Rows)
                        {
                            if ((bool)dgvr.Cells["Selection"].Value == true)
                            {
                                bOK = true;

                                object objKey = dgvr.Cells["DeviceID"].Value.ToString().Trim();
                                object objValue = null;

                                // Uses the same task choice as the all-devices path, but each
                                // selected device gets its own CashAndRunCommand call.
                                if (htDeviceProperty.Value(objKey, ref objValue) == true)
                                {
                                    if (optFingerPrintTaskGetTotal.Checked == true)
                                    {
                                        cCommands.GetTotalFingerPrintData(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                                    }
                                    else if (optFingerPrintTaskGetTotalIDs.Checked == true)
                                    {
                                        cCommands.GetTotalFingerPrintID(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                                    }
                                    else if (optFingerPrintTaskGetData.Checked == true)
                                    {
                                        ((SDeviceProperty)objValue).aReceivedData.Clear();
                                        cCommands.GetFingerPrintData(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, null);
                                    }
                                    else if (optFingerPrintTaskGetIDs.Checked == true)
                                    {
                                        ((SDeviceProperty)objValue).aReceivedData.Clear();
                                        cCommands.GetFingerPrintIDs(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                                    }
                                    else
                                    {
                                        ((SDeviceProperty)objValue).aReceivedData.Clear();
                                        // Reached only for the specific-ID task, so bCardID is not
                                        // null here.
                                        cCommands.GetFingerPrintData(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, bCardID);
                                    }
                                }
                            }
                            Application.DoEvents();
                        }
                        // With no row selected, busy is cleared and a warning is shown.
                        if (bOK == false)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(mrsManager.GetObject("message_no_device_is_selected").ToString(), grpGetFingerPrint.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }

                        #endregion
                    }
                }
            }
        }
        #endregion
    }
}
