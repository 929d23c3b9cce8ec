// Fingerprints and exempted cards, and their groups, kept in dbConsoleData through
// DatabaseManager.SqlHelper, on this machine's PostgreSQL (db/create.sh; the test assembly's
// .config names it under "MelriNix.PostgreSql", as the program's does). Each test starts the
// console (CConsole, tests/UiTest.cs) over empty tables; records are received from a stand-in
// device or put in the tables beforehand, and the management window is opened by its button.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DeviceServer;
using PADeviceClient;
using Xunit;
using static MelriNix.Tests.UiTest;

using Cmd = PADeviceClient.CCalviTroPacket.CalviTroCommand;

namespace MelriNix.Tests
{
    public class DatabaseTests
    {
        private const ushort usGate = 1024;
        private const CDeviceCommands.ERunOption Run1 = CDeviceCommands.ERunOption.CashAndRunCommand;

        /// <summary>Runs a test body on an STA thread, with a console (not yet connected) beside a stand-in gate, over empty tables.</summary>
        private static void Sta(Action<CConsole> body)
        {
            UiTest.Sta(() => new CConsole(new StandInDevice(usGate, DeviceType.CalviTro_CalviTro_RS485_RS232_CF_Version_2001, "Front gate")), c =>
            {
                Sql(c, "TRUNCATE tblFingerprintGroupMembersData, tblExemptedCardGroupMembersData, tblFingerprintGroupData, " +
                       "tblExemptedCardGroupData, tblFingerprintData, tblExemptedCardData RESTART IDENTITY");
                body(c);
                Assert.DoesNotContain(c.modal.lstSeen, s => s.StartsWith("failed:"));
            }, 180000);
        }

        /// <summary>Runs SQL on the database the program's connection string leads to; answers its rows, if any.</summary>
        private static DataTable Sql(CConsole c, string sql, params SqlParameter[] parameters)
        {
            MelriNix.SqlConnection connection = new MelriNix.SqlConnection(c.form.GetRuningConnectionString().Replace("master", "dbConsoleData"));
            return DatabaseManager.SqlHelper.ExecuteDataset(connection, CommandType.Text, sql, parameters).Tables.Cast<DataTable>().FirstOrDefault();
        }

        /// <summary>Inserts one row: "table (columns)" and its values, as parameters.</summary>
        private static void Insert(CConsole c, string sInto, params object[] values)
        {
            Sql(c, "Insert Into " + sInto + " Values (" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")",
                values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray());
        }

        /// <summary>Opens fingerprint management by its button on the device page.</summary>
        private static frmFingerPrintManagement Management(CConsole c)
        {
            c.Click("btnFingerPrintTaskFingerPrintManagement");
            Pump(200);
            return Application.OpenForms.OfType<frmFingerPrintManagement>().Single(x => !x.InvokeRequired);
        }

        private static void Menu(Form form, string sItem)
        {
            ((ToolStripMenuItem)Field(form, sItem)).PerformClick();
            Pump(200);
        }

        /// <summary>A menu item that opens the group dialog: it is given a name and a description and OK pressed.</summary>
        private static void Group(CConsole c, Form form, string sItem, string sName, string sDescription)
        {
            c.modal.dcOnModal[typeof(frmGroupManagement)] = d =>
            {
                Find<TextBox>(d, "txtGroupName").Text = sName;
                Find<TextBox>(d, "txtGroupDescription").Text = sDescription;
                CModalDriver.Press(d, "btnOk");
            };
            Menu(form, sItem);
        }

        /// <summary>The next group selection dialog ticks the groups with these ids and presses OK.</summary>
        private static void Choose(CConsole c, params int[] groupIds)
        {
            c.modal.dcOnModal[typeof(frmGroupSelection)] = d =>
            {
                foreach (ListViewItem item in Find<ListView>(d, "lsvGroupList").Items)
                    item.Checked = groupIds.Contains(int.Parse(item.SubItems[0].Text));
                CModalDriver.Press(d, "btnOk");
            };
        }

        /// <summary>Ticks the Selection box of the rows whose column holds one of these values, and only those.</summary>
        private static void Tick(DataGridView grid, string sColumn, params string[] values)
        {
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells["Selection"].Value = values.Contains(Convert.ToString(row.Cells[sColumn].Value).Trim());
        }

        /// <summary>Makes the group row current, as a click on it does.</summary>
        private static void MakeCurrent(DataGridView groups, int groupId)
        {
            groups.CurrentCell = groups.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["GroupID"].Value == groupId).Cells["GroupName"];
            Pump(50);
        }

        /// <summary>The named cells of each grid row, trimmed and joined by '|', in order.</summary>
        private static IEnumerable<string> Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", columns.Select(s => Convert.ToString(r.Cells[s].Value).Trim()))).OrderBy(s => s).ToList();
        }

        // ---------------------------------------------------------------- received records

        [Fact]
        public void ReceivedFingerprintsAndExemptedCardsGoIntoTheDatabase()
        {
            Sta(c =>
            {
                c.Connect();
                c.Find<CheckBox>("chkFingerPrintTaskIntoDatabase").Checked = true;
                c.Find<CheckBox>("chkMixedModeIntoDatabase").Checked = true;
                byte[] print = DeviceRecordTests.FingerPrint(1234, 2);
                c.Send(usGate, Cmd.CMD_DEVICE_FINGERPRINT_DATA, () => c.cCommands.SendFingerPrintData(Run1, usGate, new CARRAYLIST(new[] { print })));
                c.Send(usGate, Cmd.CMD_DEVICE_SET_MIXED_MODE_CARD_IDS, () => c.cCommands.SendMixedModeCardIDs(Run1, usGate, new CARRAYLIST(new[] { DeviceRecordTests.Digits("0000000077", false) })));

                // Into the database, not the device's list.
                Assert.Empty(DeviceRecordTests.Records(c, usGate, Cmd.PA_GET_FINGER_PRINT_DATA, () => c.cCommands.GetFingerPrintData(Run1, usGate, null)));
                Assert.Empty(DeviceRecordTests.Records(c, usGate, Cmd.CMD_DEVICE_GET_MIXED_MODE_CARD_IDS, () => c.cCommands.GetMixedModeCardIDs(Run1, usGate)));
                DataRow row = Sql(c, "Select * From vewFingerprintDataAll").Rows.Cast<DataRow>().Single();
                Assert.Equal(1234L, row["CardID"]);
                Assert.Equal(2, Convert.ToInt32(row["NumberOfFingerprint"]));
                Assert.Equal(print, (byte[])row["FingerprintData"]);
                Assert.Equal("Front gate", row["DeviceName"].ToString().Trim());
                Assert.Equal(DBNull.Value, row["GroupID"]);
                row = Sql(c, "Select * From vewExemptedCardDataAll").Rows.Cast<DataRow>().Single();
                Assert.Equal(77L, row["CardID"]);
                Assert.Equal("Front gate", row["DeviceName"].ToString().Trim());
            });
        }

        // ------------------------------------------------------ the fingerprint management window

        [Fact]
        public void ManagementWindowOpensByItsButtonAndItsCloseClosesIt()
        {
            Sta(c =>
            {
                frmFingerPrintManagement f = Management(c);
                Assert.Equal(Text("btnMixedModeFingerPrintManagement"), f.Text);
                Menu(f, "cmnFingerPrintManagementViewClose");
                Assert.True(f.IsDisposed);

                // Group tables that can't be read: each of the four loads shows its error, and the window still opens.
                Sql(c, "ALTER TABLE tblFingerprintGroupData RENAME TO tblFingerprintGroupGone; ALTER TABLE tblExemptedCardGroupData RENAME TO tblExemptedCardGroupGone");
                try
                {
                    f = Management(c);
                    Assert.Equal(2, c.modal.lstSeen.Count(s => s.Contains("tblfingerprintgroupdata")));
                    Assert.Equal(2, c.modal.lstSeen.Count(s => s.Contains("tblexemptedcardgroupdata")));
                    Assert.Empty(Rows(Find<DataGridView>(f, "grdFingerPrintGroups"), "GroupID"));
                }
                finally
                {
                    Sql(c, "ALTER TABLE tblFingerprintGroupGone RENAME TO tblFingerprintGroupData; ALTER TABLE tblExemptedCardGroupGone RENAME TO tblExemptedCardGroupData");
                }
            });
        }

        [Fact]
        public void FingerprintGroupsCreateEditAddRemoveAndDeleteInTheManagementWindow()
        {
            Sta(c =>
            {
                Insert(c, "tblFingerprintData (CardID, NumberOfFingerprint, FingerprintData)", 1001L, (short)1, new byte[] { 1 });
                Insert(c, "tblFingerprintData (CardID, NumberOfFingerprint, FingerprintData)", 1002L, (short)2, new byte[] { 2 });
                frmFingerPrintManagement f = Management(c);
                DataGridView groups = Find<DataGridView>(f, "grdFingerPrintGroups"), data = Find<DataGridView>(f, "grdFingerPrintData"),
                             members = Find<DataGridView>(f, "grdFingerPrintGroupMembers");

                // Each new group takes the next free id.
                Group(c, f, "cmnFingerPrintGroupsCreateGroup", "Staff", "All staff");
                Group(c, f, "cmnFingerPrintGroupsCreateGroup", "Guests", "");
                MakeCurrent(groups, 2);
                Group(c, f, "cmnFingerPrintGroupsEditGroup", "Visitors", "Day passes");
                Assert.Equal(new[] { "1|Staff|All staff", "2|Visitors|Day passes" }, Rows(groups, "GroupID", "GroupName", "GroupDescription"));

                // Add to group: OK with no group ticked is refused; then both records go into group 1.
                Tick(data, "CardID", "1001", "1002");
                c.modal.dcOnModal[typeof(frmGroupSelection)] = d =>
                {
                    CModalDriver.Press(d, "btnOk");
                    Assert.Contains(c.modal.lstSeen, s => s.Contains(Text("message_no_group_is_selected")));
                    Choose(c, 1);
                    c.modal.dcOnModal[typeof(frmGroupSelection)](d);
                };
                Menu(f, "cmnFingerPrintDataAddToGroup");
                Assert.Equal(new[] { "1001|1|Staff", "1002|1|Staff" }, Rows(data, "CardID", "GroupID", "GroupName"));
                Assert.Equal(new[] { "1001|1", "1002|2" }, Rows(members, "CardID", "NumberOfFingerPrint"));

                // A group with members is not deleted.
                Menu(f, "cmnFingerPrintGroupsDeleteGroup");
                Assert.Contains(c.modal.lstSeen, s => s.Contains(Text("message_group_is_not_empty")));
                // Delete from group takes a ticked record out, Delete all from group the rest; then the group goes.
                Tick(data, "CardID", "1002");
                Menu(f, "cmnFingerPrintDataDeleteFromGroup");
                Assert.Equal(new[] { "1001" }, Rows(members, "CardID"));
                Tick(groups, "GroupID", "1");
                Menu(f, "cmnFingerPrintGroupsDeleteAllFromGroup");
                Assert.Empty(Rows(members, "CardID"));
                Menu(f, "cmnFingerPrintGroupsDeleteGroup");
                Assert.Equal(new[] { "2" }, Rows(groups, "GroupID"));
                // The records stay, in no group.
                Assert.Equal(new[] { "1001|", "1002|" }, Rows(data, "CardID", "GroupID"));
            });
        }

        [Fact]
        public void FindThenNextMoveToTheMatchingRows()
        {
            Sta(c =>
            {
                foreach (long l in new long[] { 5, 1001, 1002, 1003 })
                    Insert(c, "tblFingerprintData (CardID, NumberOfFingerprint, FingerprintData)", l, (short)1, new byte[] { 1 });
                frmFingerPrintManagement f = Management(c);
                DataGridView data = Find<DataGridView>(f, "grdFingerPrintData");
                // The search starts after the current row; the view's order is not fixed.
                int[] matches = data.Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Index > data.CurrentRow.Index && r.Cells["CardID"].Value.ToString().Contains("100")).Select(r => r.Index).ToArray();
                c.modal.dcOnModal[typeof(frmSearchFingerPrint)] = d =>
                {
                    Find<TextBox>(d, "txtTextToFind").Text = "100";
                    CModalDriver.Press(d, "btnFind");
                };
                Menu(f, "cmnFingerPrintDataFind");
                Assert.Equal(matches[0], data.CurrentRow.Index);
                Menu(f, "cmnFingerPrintDataNext");
                Assert.Equal(matches[1], data.CurrentRow.Index);
            });
        }

        [Fact]
        public void ExemptedCardGroupsCreateEditAddRemoveAndDeleteInTheManagementWindow()
        {
            Sta(c =>
            {
                Insert(c, "tblExemptedCardData (CardID)", 501L);
                Insert(c, "tblExemptedCardData (CardID)", 502L);
                frmFingerPrintManagement f = Management(c);
                DataGridView groups = Find<DataGridView>(f, "grdExemptedCardGroups"), data = Find<DataGridView>(f, "grdExemptedCardData"),
                             members = Find<DataGridView>(f, "grdExemptedCardGroupMembers");

                Group(c, f, "cmnExemptedCardGroupsCreateGroup", "VIP", "Front door");
                MakeCurrent(groups, 1);
                Group(c, f, "cmnExemptedCardGroupsEditGroup", "VIPs", "Any door");
                Assert.Equal(new[] { "1|VIPs|Any door" }, Rows(groups, "GroupID", "GroupName", "GroupDescription"));

                Tick(data, "CardID", "501", "502");
                Choose(c, 1);
                Menu(f, "cmnExemptedCardDataAddToGroup");
                Assert.Equal(new[] { "501", "502" }, Rows(members, "CardID"));
                // Delete from group, in the members grid.
                Tick(members, "CardID", "501");
                Menu(f, "cmnExemptedCardGroupMembersDeleteFromGroup");
                Assert.Equal(new[] { "502" }, Rows(members, "CardID"));
                Tick(groups, "GroupID", "1");
                Menu(f, "cmnExemptedCardGroupsDeleteAllFromGroup");
                MakeCurrent(groups, 1);
                Menu(f, "cmnExemptedCardGroupsDeleteGroup");
                Assert.Empty(Rows(groups, "GroupID"));
                Assert.Equal(new[] { "501|", "502|" }, Rows(data, "CardID", "GroupID"));
            });
        }

        // ------------------------------------------ records imported from the database, sent to a device

        /// <summary>
        /// A Select button of the device page, then Import from database in the selection dialog:
        /// the groups with these ids are chosen, and Select takes every imported row. Answers the
        /// count the page then shows.
        /// </summary>
        private static string ImportFromDatabase(CConsole c, string sSelect, string sCount, params int[] groupIds)
        {
            Choose(c, groupIds);
            c.modal.dcOnModal[typeof(frmSelectFingerPrintData)] = d =>
            {
                CModalDriver.Press(d, "btnImportFromDatabase");
                DeviceRecordTests.SelectAll(d);
            };
            c.Click(sSelect);
            Assert.Contains(c.modal.lstSeen, s => s.Contains(Text("message_import_from_database_done_successfully")));
            return c.Find<TextBox>(sCount).Text;
        }

        [Fact]
        public void FingerprintsImportedFromTheDatabaseAreSentToADevice()
        {
            Sta(c =>
            {
                for (int i = 1; i <= 3; i++)
                {
                    Insert(c, "tblFingerprintData (CardID, NumberOfFingerprint, FingerprintData)", 11L * i, (short)i, DeviceRecordTests.FingerPrint((uint)(11 * i), i));
                    Insert(c, "tblFingerprintGroupData", i, "group " + i, "");
                    Insert(c, "tblFingerprintGroupMembersData", i, (long)i);
                }
                c.Connect();
                Assert.Equal("2", ImportFromDatabase(c, "btnSelectFingerPrintData", "txtSendFingerPrintDataSelected", 1, 3));
                c.Select(usGate);
                c.Run("btnSetFingerPrintData");
                Assert.Equal(new[] { "11", "33" }, DeviceRecordTests.Records(c, usGate, Cmd.CMD_DEVICE_FINGERPRINT_ID_LIST,
                    () => c.cCommands.GetFingerPrintIDs(Run1, usGate)).Select(r => r.sCardID));
            });
        }

        [Fact]
        public void ExemptedCardsImportedFromTheDatabaseAreSentToADevice()
        {
            Sta(c =>
            {
                foreach (int i in new[] { 8, 9 })
                {
                    Insert(c, "tblExemptedCardData (CardID)", 111L * i);
                    Insert(c, "tblExemptedCardGroupData", i, "group " + i, "");
                    Insert(c, "tblExemptedCardGroupMembersData", i, i - 7L);
                }
                c.Connect();
                Assert.Equal("1", ImportFromDatabase(c, "btnSelectExemptCards", "txtSendExemptCardsSelected", 9));
                c.Select(usGate);
                c.Run("btnSetExemptCards");
                c.Find<CheckBox>("chkMixedModeIntoDatabase").Checked = false;
                Assert.Equal(new[] { "0000000999" }, DeviceRecordTests.Records(c, usGate, Cmd.CMD_DEVICE_GET_MIXED_MODE_CARD_IDS,
                    () => c.cCommands.GetMixedModeCardIDs(Run1, usGate)).Select(r => r.sMixedModeCardID));
            });
        }
    }
}
