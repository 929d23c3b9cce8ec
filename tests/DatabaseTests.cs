// Issue 5: received fingerprints and exempted cards, and their groups, kept in dbConsoleData
// through DatabaseManager.SqlHelper, on this machine's PostgreSQL (db/create.sh; the test
// assembly's .config names it under "MelriNix.PostgreSql", as the program's does).
// The forms' own code runs; dialogs are answered by a timer (DialogAnswerer), and where a
// dialog of another form stands in the way, the method below it is called.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;
using System.Windows.Forms;
using PADeviceClient;
using Xunit;
using static MelriNix.Tests.UiTest;

namespace MelriNix.Tests
{
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection { }

    [Collection("Database")]
    public class DatabaseTests : IDisposable
    {
        // The string the program builds in frmMain (standalone): its server is never contacted.
        private const string ProgramConnectionString = "Server=db-host.example\\sqlserver2000;" + "Database=master;" +
                                                       "User=sa;" + "Password=<password>;" + "Integrated Security=False;";

        private readonly List<Form> forms = new List<Form>();

        public DatabaseTests()
        {
            // Empty tables for each test. Failing here (no PostgreSQL, no database) fails the test.
            DatabaseManager.SqlHelper.ExecuteNonQuery(Connection(), CommandType.Text,
                "TRUNCATE tblFingerprintGroupMembersData, tblExemptedCardGroupMembersData, tblFingerprintGroupData, " +
                "tblExemptedCardGroupData, tblFingerprintData, tblExemptedCardData RESTART IDENTITY");
        }

        public void Dispose()
        {
            foreach (Form form in forms) form.Dispose();
        }

        // ---------------------------------------------------------------- (a) received records

        [Fact]
        public void ReceivedFingerprintIntoDatabaseIsInsertedByTheProcedure()
        {
            CDeviceClientManagement manager = DeviceManager(true, false, 7, "Gate 7");
            byte[] print = { 1, 2, 3, 250, 0, 9 };

            Receive(manager, FingerprintRecord(7, "0000001234", 2, print));
            Receive(manager, FingerprintRecord(7, "42", 1, new byte[] { 5 }));

            DataTable rows = Query("Select * From vewFingerprintDataAll Order By FingerprintID");
            Assert.Equal(2, rows.Rows.Count);
            DataRow first = rows.Rows[0];
            Assert.Equal(1L, first["FingerprintID"]);
            Assert.Equal(1234L, first["CardID"]);
            Assert.Equal(2, Convert.ToInt32(first["NumberOfFingerprint"]));
            Assert.Equal(print, (byte[])first["FingerprintData"]);
            Assert.Equal("Gate 7", first["DeviceName"].ToString().Trim());
            Assert.IsType<DateTime>(first["ReceivedOn"]);          // set by the database
            Assert.Equal(DBNull.Value, first["GroupID"]);            // in no group yet
            Assert.Equal(42L, rows.Rows[1]["CardID"]);
            Assert.Equal(2L, rows.Rows[1]["FingerprintID"]);
        }

        [Fact]
        public void ReceivedExemptedCardIntoDatabaseIsInsertedByTheProcedure()
        {
            CDeviceClientManagement manager = DeviceManager(false, true, 3, "Door");

            Receive(manager, MixedModeRecord(3, "0000000077"));

            DataTable rows = Query("Select * From vewExemptedCardDataAll");
            Assert.Single(rows.Rows);
            Assert.Equal(77L, rows.Rows[0]["CardID"]);
            Assert.Equal(1L, rows.Rows[0]["ExemptedCardID"]);
            Assert.Equal("Door", rows.Rows[0]["DeviceName"].ToString().Trim());
            Assert.IsType<DateTime>(rows.Rows[0]["ReceivedOn"]);
        }

        [Fact]
        public void ReceivedRecordsWithoutIntoDatabaseStayInTheDeviceList()
        {
            CARRAYLIST received = new CARRAYLIST();
            CDeviceClientManagement manager = DeviceManager(false, false, 7, "Gate 7", received);

            Receive(manager, FingerprintRecord(7, "1", 1, new byte[] { 1 }));
            Receive(manager, MixedModeRecord(7, "2"));

            Assert.Equal(2, received.Count);
            Assert.Equal(0, Query("Select * From tblFingerprintData").Rows.Count);
            Assert.Equal(0, Query("Select * From tblExemptedCardData").Rows.Count);
        }

        // ------------------------------------------------- (b) fingerprint management window

        [Fact]
        public void FingerprintGroupsCreateEditDeleteAndMembersInTheManagementWindow()
        {
            InsertFingerprint(1001, 1, new byte[] { 1 }, "A");   // FingerprintID 1
            InsertFingerprint(1002, 2, new byte[] { 2 }, "A");   // FingerprintID 2
            frmFingerPrintManagement form = ManagementWindow();

            Call(form, "CreateFingerPrintGroup", 1, "Staff", "All staff");
            Call(form, "CreateFingerPrintGroup", 2, "Guests", "");
            Call(form, "UpdateFingerprintGroupData");
            DataGridView groups = Grid(form, "grdFingerPrintGroups");
            Assert.Equal(new[] { "1|Staff|All staff", "2|Guests|" },
                         Rows(groups, "GroupID", "GroupName", "GroupDescription").OrderBy(s => s));

            Call(form, "EditFingerPrintGroup", 2, "Visitors", "Day passes");
            Call(form, "UpdateFingerprintGroupData");
            Assert.Equal(new[] { "1|Staff|All staff", "2|Visitors|Day passes" },
                         Rows(groups, "GroupID", "GroupName", "GroupDescription").OrderBy(s => s));

            // Add to group: the procedure answers 1 once, 0 for a repeat or an unknown record.
            Assert.True((bool)Call(form, "AddFingerPrintToGroup", 1, 1L));
            Assert.True((bool)Call(form, "AddFingerPrintToGroup", 1, 2L));
            Assert.True((bool)Call(form, "AddFingerPrintToGroup", 2, 2L));
            Assert.False((bool)Call(form, "AddFingerPrintToGroup", 1, 2L));
            Assert.False((bool)Call(form, "AddFingerPrintToGroup", 1, 99L));

            // The data list shows each record once per group, the members grid the current group's.
            Call(form, "cmnFingerPrintDataRefresh_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "1|1001|1|Staff", "2|1002|1|Staff", "2|1002|2|Visitors" },
                         Rows(Grid(form, "grdFingerPrintData"), "FingerprintID", "CardID", "GroupID", "GroupName").OrderBy(s => s));
            Call(form, "UpdateFingerprintGroupData");
            MakeCurrent(groups, 1);
            DataGridView members = Grid(form, "grdFingerPrintGroupMembers");
            Assert.Equal(new[] { "1|1001|1", "2|1002|2" }, Rows(members, "FingerprintID", "CardID", "NumberOfFingerPrint").OrderBy(s => s));

            // A group with members is refused; the window's handler reads exactly this false.
            Assert.False((bool)Call(form, "RemoveFingerPrintGroup", 1));
            Assert.Equal(2, Query("Select * From tblFingerprintGroupData").Rows.Count);

            // Delete from group (;2) removes one member only.
            Assert.True((bool)Call(form, "RemoveFingerPrintFromGroup", 2, 2L));
            Assert.False((bool)Call(form, "RemoveFingerPrintFromGroup", 2, 2L));
            Assert.Equal(new[] { "1|1", "1|2" }, MemberPairs("vewFingerprintGroupDataAll", "FingerprintID"));

            // Now empty, group 2 can go.
            Assert.True((bool)Call(form, "RemoveFingerPrintGroup", 2));
            Assert.False((bool)Call(form, "RemoveFingerPrintGroup", 2));

            // Delete all from group (;1) empties group 1; then it can be deleted as well.
            Assert.True((bool)Call(form, "RemoveAllFingerPrintFromGroup", 1));
            Assert.Empty(MemberPairs("vewFingerprintGroupDataAll", "FingerprintID"));
            Assert.True((bool)Call(form, "RemoveFingerPrintGroup", 1));

            Call(form, "cmnFingerPrintGroupsRefresh_Click", null, EventArgs.Empty);
            Assert.Empty(Rows(groups, "GroupID"));
            Call(form, "cmnFingerPrintDataRefresh_Click", null, EventArgs.Empty);
            // The records themselves stay, now in no group.
            Assert.Equal(new[] { "1|", "2|" }, Rows(Grid(form, "grdFingerPrintData"), "FingerprintID", "GroupID").OrderBy(s => s));
        }

        [Fact]
        public void FindThenNextMovesToTheSecondMatchingRow()
        {
            foreach (long card in new long[] { 5, 1001, 1002, 1003 }) InsertFingerprint(card, 1, new byte[] { 1 }, "A");
            frmFingerPrintManagement form = ManagementWindow();
            DataGridView grid = Grid(form, "grdFingerPrintData");
            // The search starts after the current row; the view's order is not fixed.
            int[] matches = grid.Rows.Cast<DataGridViewRow>()
                .Where(r => r.Index > grid.CurrentRow.Index && r.Cells["CardID"].Value.ToString().Contains("100"))
                .Select(r => r.Index).ToArray();
            Assert.True(matches.Length >= 2);

            Call(form, "FindText", grid, "100");   // Find
            Assert.Equal(matches[0], grid.CurrentRow.Index);
            Call(form, "FindText", grid, "100");   // Next
            Assert.Equal(matches[1], grid.CurrentRow.Index);
        }

        [Fact]
        public void ExemptedCardGroupsCreateEditDeleteAndMembersInTheManagementWindow()
        {
            InsertExemptedCard(501, "B");   // ExemptedCardID 1
            InsertExemptedCard(502, "B");   // ExemptedCardID 2
            frmFingerPrintManagement form = ManagementWindow();

            Call(form, "CreateExemptedCardGroup", 5, "VIP", "Front door");
            Call(form, "EditExemptedCardGroup", 5, "VIPs", "Any door");
            Call(form, "UpdateExemptedCardGroupData");
            Assert.Equal(new[] { "5|VIPs|Any door" }, Rows(Grid(form, "grdExemptedCardGroups"), "GroupID", "GroupName", "GroupDescription").OrderBy(s => s));

            Assert.True((bool)Call(form, "AddExemptedCardToGroup", 5, 1L));
            Assert.True((bool)Call(form, "AddExemptedCardToGroup", 5, 2L));
            Assert.False((bool)Call(form, "AddExemptedCardToGroup", 5, 2L));
            Call(form, "UpdateExemptedCardGroupData");
            MakeCurrent(Grid(form, "grdExemptedCardGroups"), 5);
            Assert.Equal(new[] { "1|501", "2|502" }, Rows(Grid(form, "grdExemptedCardGroupMembers"), "ExemptedCardID", "CardID").OrderBy(s => s));
            Call(form, "cmnExemptedCardDataRefresh_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "1|5|VIPs", "2|5|VIPs" },
                         Rows(Grid(form, "grdExemptedCardData"), "ExemptedCardID", "GroupID", "GroupName").OrderBy(s => s));

            Assert.False((bool)Call(form, "RemoveExemptedCardGroup", 5));          // not empty
            Assert.True((bool)Call(form, "RemoveExemptedCardFromGroup", 5, 1L));   // ;2
            Assert.Equal(new[] { "5|2" }, MemberPairs("vewExemptedCardGroupDataAll", "ExemptedCardID"));
            Assert.False((bool)Call(form, "RemoveExemptedCardGroup", 5));
            Assert.True((bool)Call(form, "RemoveAllExemptedCardFromGroup", 5));    // ;1
            Assert.True((bool)Call(form, "RemoveExemptedCardGroup", 5));
            Call(form, "cmnExemptedCardGroupsRefresh_Click", null, EventArgs.Empty);
            Assert.Empty(Rows(Grid(form, "grdExemptedCardGroups"), "GroupID"));
            Assert.Equal(2, Query("Select * From tblExemptedCardData").Rows.Count);
        }

        // --------------------------------------------- (c) import chosen groups from the database

        [Fact]
        public void SelectFingerPrintDataImportsTheChosenGroupsFromTheDatabase()
        {
            byte[] printA = { 10, 20, 30 }, printB = { 40 }, printC = { 50, 60 };
            InsertFingerprint(11, 1, printA, "A");
            InsertFingerprint(22, 2, printB, "A");
            InsertFingerprint(33, 3, printC, "A");
            Procedure("sp_InsertFingerprintGroupData;1", Int("@GroupID", 1), NChar("@GroupName", "one", 50), NChar("@GroupDescription", "", 100));
            Procedure("sp_InsertFingerprintGroupData;1", Int("@GroupID", 2), NChar("@GroupName", "two", 50), NChar("@GroupDescription", "", 100));
            Procedure("sp_InsertFingerprintGroupData;1", Int("@GroupID", 3), NChar("@GroupName", "three", 50), NChar("@GroupDescription", "", 100));
            Member("sp_InsertFingerprintGroupMembersData;1", "@FingerprintID", 1, 1);
            Member("sp_InsertFingerprintGroupMembersData;1", "@FingerprintID", 2, 2);
            Member("sp_InsertFingerprintGroupMembersData;1", "@FingerprintID", 3, 3);

            frmSelectFingerPrintData form = new frmSelectFingerPrintData(ProgramConnectionString);
            Keep(form);
            string[] offered = null;
            Exception error = RunWithDialogs(() => Call(form, "btnImportFromDatabase_Click", null, EventArgs.Empty),
                                             selection => { offered = Tick(selection, 1, 3); });

            Assert.Equal(new[] { "1|one", "2|two", "3|three" }, offered);
            List<object[]> records = ((CARRAYLIST)Field(form, "records")).Cast<object[]>().OrderBy(r => (string)r[0]).ToList();
            Assert.Equal(2, records.Count);
            Assert.Equal("0000000011", records[0][0]);
            Assert.Equal((byte)1, records[0][1]);
            Assert.Equal(printA, (byte[])records[0][2]);
            Assert.Equal("0000000033", records[1][0]);
            Assert.Equal((byte)3, records[1][1]);
            Assert.Equal(printC, (byte[])records[1][2]);
            Assert.Equal(2, Grid(form, "grdFingerPrintData").Rows.Count);
            // The closing "import done" message needs its text from the resources.
            AssertOnlyMissingResource(error, "message_import_from_database_done_successfully");
        }

        [Fact]
        public void SelectMixedModeDataImportsTheChosenExemptedCardGroups()
        {
            InsertExemptedCard(123, "B");
            InsertExemptedCard(456, "B");
            Procedure("sp_InsertExemptedCardGroupData;1", Int("@GroupID", 8), NChar("@GroupName", "eight", 50), NChar("@GroupDescription", "d", 100));
            Procedure("sp_InsertExemptedCardGroupData;1", Int("@GroupID", 9), NChar("@GroupName", "nine", 50), NChar("@GroupDescription", "d", 100));
            Member("sp_InsertExemptedCardGroupMembersData;1", "@ExemptedCardID", 8, 1);
            Member("sp_InsertExemptedCardGroupMembersData;1", "@ExemptedCardID", 9, 2);

            frmSelectFingerPrintData form = new frmSelectFingerPrintData(ProgramConnectionString);
            Keep(form);
            Field(form, "enInformationType", Enum.Parse(FieldInfo(form, "enInformationType").FieldType, "MixedModeData"));
            Exception error = RunWithDialogs(() => Call(form, "btnImportFromDatabase_Click", null, EventArgs.Empty),
                                             selection => Tick(selection, 9));

            object[] record = Assert.Single(((CARRAYLIST)Field(form, "records")).Cast<object[]>());
            Assert.Equal("0000000456", record[0]);
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 4, 5, 6 }, (byte[])record[1]);
            AssertOnlyMissingResource(error, "message_import_from_database_done_successfully");
        }

        [Fact]
        public void ANewGroupTakesTheNextFreeIdOfItsTable()
        {
            Procedure("sp_InsertExemptedCardGroupData;1", Int("@GroupID", 4), NChar("@GroupName", "four", 50), NChar("@GroupDescription", "", 100));
            frmGroupManagement form = new frmGroupManagement(ProgramConnectionString, frmGroupManagement.ETaskType.Create, frmGroupManagement.EGroupType.ExemptedCardGroup);
            Keep(form);
            form.GroupID = 0;
            form.GroupName = "five";
            form.DialogResult = DialogResult.OK;
            FormClosingEventArgs ok = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Call(form, "frmGroupManagement_FormClosing", form, ok);
            Assert.False(ok.Cancel);
            Assert.Equal(5, form.GroupID);
        }

        // ------------------------------------------------ (d) group selection refuses empty OK

        [Fact]
        public void GroupSelectionRefusesOkWhenNothingIsTicked()
        {
            Procedure("sp_InsertFingerprintGroupData;1", Int("@GroupID", 4), NChar("@GroupName", "four", 50), NChar("@GroupDescription", "desc", 100));
            frmGroupSelection form = new frmGroupSelection(ProgramConnectionString, frmGroupSelection.EGroupType.FingerprintGroup);
            Keep(form);
            ListView list = (ListView)Field(form, "lsvGroupList");
            Assert.Equal(new[] { "4|four|desc" }, list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));

            form.DialogResult = DialogResult.OK;
            FormClosingEventArgs nothingTicked = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Exception error = RunWithDialogs(() => Call(form, "frmGroupSelection_FormClosing", form, nothingTicked), null);
            Assert.True(nothingTicked.Cancel);
            AssertOnlyMissingResource(error, "message_no_group_is_selected");

            list.Items[0].Checked = true;
            FormClosingEventArgs oneTicked = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Call(form, "frmGroupSelection_FormClosing", form, oneTicked);
            Assert.False(oneTicked.Cancel);
            Call(form, "frmGroupSelection_FormClosed", form, new FormClosedEventArgs(CloseReason.UserClosing));
            Assert.Equal(new object[] { 4 }, form.SelectedGroupID.Cast<object>().ToArray());
        }

        // ----------------------------------------------------------------------- the rules

        [Fact]
        public void ProceduresKeepTheirNumberedFormsAndResults()
        {
            InsertFingerprint(1, 1, new byte[] { 1 }, "x");
            Procedure("sp_InsertFingerprintGroupData;1", Int("@GroupID", 1), NChar("@GroupName", "g", 50), NChar("@GroupDescription", "", 100));
            Assert.Equal(1, Member("sp_InsertFingerprintGroupMembersData;1", "@FingerprintID", 1, 1));

            // ;2 takes one member and answers whether it was there; ;1 takes the whole group.
            Assert.Equal(1, Member("sp_DeleteFingerprintGroupMembersData;2", "@FingerprintID", 1, 1));
            Assert.Equal(0, Member("sp_DeleteFingerprintGroupMembersData;2", "@FingerprintID", 1, 1));
            Member("sp_InsertFingerprintGroupMembersData;1", "@FingerprintID", 1, 1);
            Assert.Equal(1, Procedure("sp_DeleteFingerprintGroupMembersData;1", Int("@GroupID", 1)));
            Assert.Empty(MemberPairs("vewFingerprintGroupDataAll", "FingerprintID"));

            // The numbers are part of the names: there is no ";2" of the group insert.
            Assert.ThrowsAny<Exception>(() => Procedure("sp_InsertFingerprintGroupData;2", Int("@GroupID", 2), NChar("@GroupName", "g", 50), NChar("@GroupDescription", "", 100)));
            // A taken GroupID is not created again.
            Assert.Equal(0, Procedure("sp_InsertFingerprintGroupData;1", Int("@GroupID", 1), NChar("@GroupName", "again", 50), NChar("@GroupDescription", "", 100)));
            Assert.Equal("g", Query("Select * From tblFingerprintGroupData").Rows[0]["GroupName"].ToString().Trim());
        }

        [Fact]
        public void NonEmptyGroupsAreRefusedAndMembersBelongToExistingGroupsAndRecords()
        {
            InsertExemptedCard(9, "x");
            Procedure("sp_InsertExemptedCardGroupData;1", Int("@GroupID", 1), NChar("@GroupName", "g", 50), NChar("@GroupDescription", "", 100));
            Assert.Equal(0, Member("sp_InsertExemptedCardGroupMembersData;1", "@ExemptedCardID", 2, 1));  // no group 2
            Assert.Equal(0, Member("sp_InsertExemptedCardGroupMembersData;1", "@ExemptedCardID", 1, 7));  // no card 7
            Assert.Equal(1, Member("sp_InsertExemptedCardGroupMembersData;1", "@ExemptedCardID", 1, 1));

            Assert.Equal(0, Procedure("sp_DeleteExemptedCardGroupData;1", Int("@GroupID", 1)));
            Assert.Equal(1, Query("Select * From tblExemptedCardGroupData").Rows.Count);

            // The database itself keeps the relation: a group with members cannot be deleted,
            // and a member must name an existing group.
            Assert.ThrowsAny<Exception>(() => Query("Delete From tblExemptedCardGroupData"));
            Assert.ThrowsAny<Exception>(() => Query("Insert Into tblExemptedCardGroupMembersData Values (5, 1)"));

            Assert.Equal(1, Procedure("sp_DeleteExemptedCardGroupMembersData;1", Int("@GroupID", 1)));
            Assert.Equal(1, Procedure("sp_DeleteExemptedCardGroupData;1", Int("@GroupID", 1)));
            Assert.Equal(0, Procedure("sp_DeleteExemptedCardGroupData;1", Int("@GroupID", 1)));   // gone
        }

        // ---------------------------------------------------------------------------- helpers

        private static MelriNix.SqlConnection Connection()
        {
            return new MelriNix.SqlConnection(ProgramConnectionString.Replace("master", "dbConsoleData"));
        }

        private static DataTable Query(string sql, params System.Data.SqlClient.SqlParameter[] parameters)
        {
            return DatabaseManager.SqlHelper.ExecuteDataset(Connection(), CommandType.Text, sql, parameters).Tables[0];
        }

        /// <summary>Calls a procedure as the program does; answers its ReturnValue.</summary>
        private static int Procedure(string name, params System.Data.SqlClient.SqlParameter[] parameters)
        {
            System.Data.SqlClient.SqlParameter result = new System.Data.SqlClient.SqlParameter("@Result", SqlDbType.Int);
            result.Direction = ParameterDirection.ReturnValue;
            result.Value = -1;
            DatabaseManager.SqlHelper.ExecuteNonQuery(Connection(), CommandType.StoredProcedure, name,
                                                      parameters.Concat(new[] { result }).ToArray());
            return (int)result.Value;
        }

        private static int Member(string procedure, string memberParameter, int groupId, long memberId)
        {
            System.Data.SqlClient.SqlParameter member = new System.Data.SqlClient.SqlParameter(memberParameter, SqlDbType.BigInt);
            member.Value = memberId;
            return Procedure(procedure, Int("@GroupID", groupId), member);
        }

        private static System.Data.SqlClient.SqlParameter Int(string name, int value)
        {
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter(name, SqlDbType.Int);
            parameter.Value = value;
            return parameter;
        }

        private static System.Data.SqlClient.SqlParameter NChar(string name, string value, int size)
        {
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter(name, SqlDbType.NChar, size);
            parameter.Value = value;
            return parameter;
        }

        private void InsertFingerprint(long cardId, byte count, byte[] print, string device)
        {
            Receive(DeviceManager(true, true, 1, device), FingerprintRecord(1, cardId.ToString(), count, print));
        }

        private void InsertExemptedCard(long cardId, string device)
        {
            Receive(DeviceManager(true, true, 1, device), MixedModeRecord(1, cardId.ToString()));
        }

        private static IEnumerable<string> MemberPairs(string view, string idColumn)
        {
            return Query("Select * From " + view).Rows.Cast<DataRow>()
                .Select(r => r["GroupID"] + "|" + r[idColumn]).OrderBy(s => s).ToList();
        }

        /// <summary>
        /// The device manager as far as its received-record handler needs it: the connection
        /// string, the "into database" boxes and one device.
        /// </summary>
        private static CDeviceClientManagement DeviceManager(bool fingerprintsIntoDatabase, bool cardsIntoDatabase,
                                                             ushort deviceId, string deviceName, CARRAYLIST received = null)
        {
            CDeviceClientManagement manager = (CDeviceClientManagement)FormatterServices.GetUninitializedObject(typeof(CDeviceClientManagement));
            Field(manager, "sConnectionString", ProgramConnectionString);
            Field(manager, "chkFingerPrintTaskIntoDatabase", new CheckBox { Checked = fingerprintsIntoDatabase });
            Field(manager, "chkMixedModeIntoDatabase", new CheckBox { Checked = cardsIntoDatabase });
            Type propertyType = typeof(CDeviceClientManagement).GetNestedType("SDeviceProperty", BindingFlags.NonPublic);
            object property = Activator.CreateInstance(propertyType);
            Field(property, "usDeviceID", deviceId);
            Field(property, "sDeviceName", deviceName);
            Field(property, "aReceivedData", received ?? new CARRAYLIST());
            CHASHTABLE devices = new CHASHTABLE();
            devices.Add(deviceId.ToString().Trim(), property);
            Field(manager, "htDeviceProperty", devices);
            return manager;
        }

        private static CRunCommands.CReceivedRecord FingerprintRecord(ushort deviceId, string cardId, byte count, byte[] print)
        {
            CRunCommands.CReceivedRecord record = new CRunCommands.CReceivedRecord(CCalviTroPacket.CalviTroCommand.GetFingerprintData);
            record.usDeviceID = deviceId;
            record.sCardID = cardId;
            record.byNumberOfFingerPrint = count;
            record.byFingerPrint = print;
            return record;
        }

        private static CRunCommands.CReceivedRecord MixedModeRecord(ushort deviceId, string cardId)
        {
            CRunCommands.CReceivedRecord record = new CRunCommands.CReceivedRecord(CCalviTroPacket.CalviTroCommand.GetMixedModeData);
            record.usDeviceID = deviceId;
            record.sMixedModeCardID = cardId;
            return record;
        }

        private static void Receive(CDeviceClientManagement manager, CRunCommands.CReceivedRecord record)
        {
            Call(manager, "cCommands_ReceivedRecordEvent", record);
        }

        /// <summary>Opens the management window, on group tables that may well be empty.</summary>
        private frmFingerPrintManagement ManagementWindow()
        {
            frmFingerPrintManagement form = new frmFingerPrintManagement(ProgramConnectionString);
            Keep(form);
            form.PrepareFingerPrintManagement();
            Application.DoEvents();
            return form;
        }

        private void Keep(Form form)
        {
            forms.Add(form);
            form.ShowInTaskbar = false;
            form.Show();
            Application.DoEvents();
        }

        private static DataGridView Grid(Form form, string name)
        {
            Application.DoEvents();
            return (DataGridView)Field(form, name);
        }

        /// <summary>Makes the group row current, as a click on it does; the members grid follows.</summary>
        private static void MakeCurrent(DataGridView groups, int groupId)
        {
            DataGridViewRow row = groups.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["GroupID"].Value == groupId);
            groups.CurrentCell = row.Cells["GroupName"];
            Application.DoEvents();
        }

        /// <summary>The named cells of each grid row, trimmed and joined by '|'.</summary>
        private static IEnumerable<string> Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].Value).Trim()))).ToList();
        }

        /// <summary>Ticks the groups with these IDs in the selection dialog; answers what it offered.</summary>
        private static string[] Tick(frmGroupSelection selection, params int[] groupIds)
        {
            ListView list = (ListView)Field(selection, "lsvGroupList");
            foreach (ListViewItem item in list.Items)
                item.Checked = groupIds.Contains(int.Parse(item.SubItems[0].Text));
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// Runs code that may open dialogs: a timer answers frmGroupSelection with OK after
        /// letting <paramref name="choose"/> tick its groups, and closes message boxes with OK/Yes.
        /// Answers what the code threw, if anything.
        /// </summary>
        private static Exception RunWithDialogs(Action action, Action<frmGroupSelection> choose)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!open.Modal) continue;
                    frmGroupSelection selection = open as frmGroupSelection;
                    if (selection != null)
                    {
                        if (choose != null) choose(selection);
                        selection.DialogResult = DialogResult.OK;
                    }
                    else if (open.GetType().Name.IndexOf("MessageBox", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        open.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                return null;
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException;
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// The forms take a message's text from the resource set MelriNix.Properties.MelriNix
        /// (written on another branch); until it holds the key, showing that message throws
        /// NullReferenceException (MissingManifestResourceException while the set is absent).
        /// Anything else thrown fails the test.
        /// </summary>
        private static void AssertOnlyMissingResource(Exception error, string key)
        {
            if (error == null) return;
            bool missing;
            try
            {
                missing = new ResourceManager("MelriNix.Properties.MelriNix", typeof(frmFingerPrintManagement).Assembly).GetObject(key) == null;
            }
            catch (MissingManifestResourceException)
            {
                missing = true;
            }
            if (!(missing && (error is NullReferenceException || error is MissingManifestResourceException)))
                throw new Exception("The form's code threw", error);
        }

        /// <summary>Calls a private method, then lets the windows handle what it posted.</summary>
        private static object Call(object target, string name, params object[] arguments)
        {
            object result = UiTest.Call(target, name, arguments);
            Application.DoEvents();
            return result;
        }
    }
}
