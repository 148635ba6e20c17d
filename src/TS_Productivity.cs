/*
 * Builds an Excel report of failed files from an Access task-scheduler log database, behind a
 * small Windows Forms dialog. The user first picks the .mdb file, which enables the task type
 * list. Opening that list (cbTaskTypeName_DropDown) fills it from the database. Choosing a type
 * (cbTaskTypeName_SelectedIndexChanged) fills the task name list and stores the type's ID in
 * TaskTypeID. Pressing Report (btnFilter_Click) queries the detailed log rows for that type and
 * task, files each row by its text error code onto a worksheet kept for that code, saves the
 * workbook to the chosen path, and then closes the Excel processes that were not running before it
 * began. Each of the three database handlers opens its own OLE DB connection and closes it in a
 * finally block, so no connection is held between clicks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace TS_Productivity
{
	/// <summary>
	/// The form holds all the state the handlers share: the chosen task type ID, the error code
	/// constants that drive the report switch, and two fields that carry split path parts while log
	/// rows are processed.
	/// </summary>
	public class TS_Productivity : System.Windows.Forms.Form
	{
		/// <summary>
		/// Task type filter spliced into the report query. It starts at 1.
		/// cbTaskTypeName_SelectedIndexChanged overwrites it with the TaskTypeID of the last
		/// matching row, or with 10 for "Sequential Task". Because it is an int, its text can only
		/// ever be digits inside the SQL.
		/// </summary>
		public int TaskTypeID = 1;
		/// <summary>
		/// btnFilter_Click declares a local variable of the same name that hides this field for the
		/// whole method, so the task names read from the log are never stored here.
		/// </summary>
		public string TaskName = " ";
        /// <summary>
        /// Error codes in the form the log stores them. They are strings because each row's code is
        /// read with ToString() and matched by a string switch, so a stored value such as "02" or "
        /// 2" matches no case. Codes with a case in btnFilter_Click get their own worksheet. The
        /// rest, including every *_successfully code and codes 1, 11 and 22, still advance the
        /// progress bar but write nothing to the workbook.
        /// </summary>
        public const string No_Error = "1";
        public const string File_does_not_exist = "2";
        public const string File_is_read_only = "3";
        public const string File_has_unresolved_references = "4";
        public const string Failed_to_open_file = "5";
        public const string Failed_OpenUsing_ApprenticeServer = "6";
        public const string Failed_to_save_file = "7";
        public const string Failed_to_close_file = "8";
        public const string Failed_to_set_the_currently_active_Inventor_project = "9";
        public const string Unknown_Exception = "10";
        public const string File_is_already_migrated = "11";
        public const string Failed_to_Set_Defer_Update_flag = "12";
        public const string Failed_to_compact_model_history = "13";
        public const string Failed_to_rebuild_file = "14";
        public const string Failed_to_update_file = "15";
        public const string Mass_Properties_check_error = "16";
        public const string Failed_to_submit_print_job = "17";
        public const string Failed_to_print_file = "18";
        public const string Failed_to_import_file = "19";
        public const string Failed_to_export_file = "20";
        public const string The_output_type_is_incorrect = "21";
        public const string File_already_checked_out = "22";
        public const string Failed_to_check_out_file = "23";
        public const string Failed_to_check_out_associated_files = "24";
        public const string Failed_to_check_in_file = "25";
        public const string Failed_to_download_file_from_Vault = "26";
        public const string Failed_to_upload_file_to_Vault = "27";
        public const string File_is_migrated_successfully = "28";
        public const string File_is_updated_successfully = "29";
        public const string File_is_printed_successfully = "30";
        public const string File_is_imported_successfully = "31";
        public const string File_is_exported_successfully = "32";
        public const string Failed_to_create_Inventor_API_object = "33";
        public const string File_downloaded_successfully = "34";
        public const string File_checked_out_successfully = "35";
        public const string File_checked_into_Vault_successfully = "36";
        public const string File_added_to_Vault_successfully = "37";
        public const string File_has_unresolved_libraries = "38";
        public const string Failed_to_delete_file = "39";
        public const string File_checked_out_by_others = "40";
        public const string Server_error = "41";
        public const string File_is_unsupported = "42";

        /// <summary>
        /// Continues the same numbering. In this block only 45, 48, 49, 50, 52, 53, 55 and 57 have
        /// a case in the report switch. The removal, undo check-out, already-in-vault,
        /// already-checked-in, download-without-checkout and *_SUCCESS codes therefore produce no
        /// report rows.
        /// </summary>
        public const string FILE_REMOVE_FROM_VAULT_SUCESS = "43";
        public const string FILE_UNDOCHECKOUT_SUCCESS = "44";
        public const string ERR_VAULT_CHILD_UNRESOLVED = "45";
        public const string FILE_ALREADY_IN_VAULT = "46";
        public const string FILE_ALREADY_CHECKEDIN = "47";
        public const string ERR_FAILED_LOGIN_TO_VAULT = "48";
        public const string ERR_FILE_ACCESS_DENIED = "49";
        public const string ERR_FILE_CONVERT_FAILED = "50";
        public const string FILE_CONVERT_SUCCESS = "51";
        public const string ERR_FILE_SAVE_OWNER = "52";
        public const string ERR_FILE_CCRSC_FAILED = "53";
        public const string FILE_CCRSC_SUCCESS = "54";
        public const string ERR_FILE_NOT_LATEST_DONOTHING = "55";
        public const string FILE_DOWNLOAD_NO_CHECKOUT = "56";
        public const string ERR_FILE_SHRINKWRAP_FAILED = "57";
        public const string FILE_SHRINKWRAP_SUCCESS = "58";

		/// <summary>
		/// Container filled by the designer. Dispose releases it only when it was created, so it
		/// can stay null without harm.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Path of the log database. The designer marks it read-only, so it changes only through
		/// btnMdbFile_Click. Its text is used as the Data Source of every connection string in the
		/// form.
		/// </summary>
		private System.Windows.Forms.TextBox txtMdbFile;
		/// <summary>
		/// The Report button. It stays disabled until a task type has produced at least one task
		/// name, and it is disabled again when a type or the database yields none.
		/// </summary>
		private System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Destination workbook path, set only from the save dialog. btnFilter_Click passes it to
		/// SaveAs and, after a successful run, to Process.Start to open the result.
		/// </summary>
		private System.Windows.Forms.TextBox txtExcel;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnMdbFile;
		private System.Windows.Forms.Button btnExcelFile;
		/// <summary>
		/// Used only by btnMdbFile_Click, which resets its filter, directory and file name before
		/// every showing.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Used only by btnExcelFile_Click. The chosen name is copied into txtExcel and is not
		/// checked further.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Its Maximum is set from a first counting pass over the query. Each row of the second
		/// pass adds one, so the bar fills exactly when the last row is processed.
		/// </summary>
		private System.Windows.Forms.ProgressBar progressBar1;
		/// <summary>
		/// DropDownList style, so its text is always one of its items or empty. Its items are
		/// rebuilt every time the list opens, and choosing one loads the task names.
		/// </summary>
		private System.Windows.Forms.ComboBox cbTaskTypeName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Editable combo box. btnFilter_Click reads its Text, not its selected item, so a typed
		/// value is used as the task name filter unless it is exactly "All Tasks".
		/// </summary>
		private System.Windows.Forms.ComboBox cbTaskName;

        /// <summary>
        /// Parts of a File_does_not_exist row after splitting. As fields they keep their values
        /// between rows until the next row of that code overwrites them.
        /// </summary>
        private string MissingFile = " ";
        private string ReferenceFile = " ";

        public string a=" ";
        
        /// <summary>
        /// Opens with Report and both task lists disabled. btnMdbFile_Click enables the lists once
        /// a database is chosen, and cbTaskTypeName_SelectedIndexChanged enables Report once a type
        /// has tasks.
        /// </summary>
        public TS_Productivity()
		{
//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// A fixed dialog border stops the window from being resized. Together with MaximizeBox
			// turned off in the designer, the layout stays as placed.
			FormBorderStyle = FormBorderStyle.FixedDialog;
			// Reporting needs both a database and a task type that has tasks, so the button starts
			// off and is enabled only from cbTaskTypeName_SelectedIndexChanged.
			btnFilter.Enabled = false;
			cbTaskName.Enabled = false;
			cbTaskTypeName.Enabled = false;
		}

		/// <summary>
		/// Builds and saves the report in one run on the UI thread. It checks both paths, snapshots
		/// the running Excel processes, starts Excel with a one-sheet workbook, queries the log,
		/// counts the rows, then reads them again and routes each to the worksheet for its code.
		/// The finally block closes the connection, closes and quits Excel, and ends the leftover
		/// Excel processes. Only a completed SaveAs sets reportSaved, which decides whether the
		/// user is offered to open the file.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{ 
            // Stays false when a path is blank or when anything in the try block throws, so the
            // prompt to open the result appears only after SaveAs has returned.
            bool reportSaved = false;
            // Both paths must be non-blank after trimming. The task selections are not checked
            // here; the Report button is only enabled once a task type has produced task names.
            if (txtExcel.Text.Trim().Length > 0 && txtMdbFile.Text.Trim().Length > 0)
            {
                // Per-row values from the reader, overwritten on every row. A row whose code
                // matches no case still overwrites them.
                string ErrorCode = " ";
                string originalFileName = " ";
                // This local hides the TaskName field for the rest of the method, so every
                // TaskName below is the value from the current row.
                string TaskName = " ";

                // Each error sheet has its own next free row. Every counter starts at 2 because
                // row 1 holds the headers. Since each code has its own counter, rows for one code
                // stay contiguous on its sheet however codes are interleaved. For example, codes
                // 3, 5, 3 fill rows 2 and 3 of the read-only sheet and row 2 of the open-failure
                // sheet.
                int ChkMFileExistExcel = 2;
                int ChkMFileRdOnlyExcel = 2;
                int ChkMFileExistRefOtherFilesExcel = 2;
                int ChkMFileFailedOpenExcel = 2;
                int ChkMFileFailedOpenUsindApprenticeExcel = 2;
                int ChkMFileFailedSaveExcel = 2;
                int ChkMFileFailedCloseExcel = 2;
                int ChkMFileFailedSetInvProjExcel = 2;
                int ChkMFileUnknownExceptionExcel = 2;
                int ChkMFileFailedSetFlagExcel = 2;
                int ChkMFileFailedCompactModelHistoryExcel = 2;
                int ChkMFileFailedRebuildFileExcel = 2;
                int ChkMFileFailedUpdateFileExcel = 2;
                int ChkMFileFailedMassProppertyCheckExcel = 2;
                int ChkMFileFailedSubmitPrintingJobExcel = 2;
                int ChkMFileFailedPrintingExcel = 2;
                int ChkMFileFailedImportFileExcel = 2;
                int ChkMFileFailedExportFileExcel = 2;
                int ChkMFileFailedOutputTypeInCorrectExcel = 2;
                int ChkMFileFailedCheckOutFileExcel = 2;
                int ChkMFileFailedCheckOutAssociateFileExcel = 2;
                int ChkMFileFailedCheckInFile = 2;
                int ChkMFileFailedDownloadFileInFile = 2;
                int ChkMFileFailedUploadFileInFile = 2;
                int ChkMFileFailedCreateInvApiObjInFile = 2;
                int ChkMFileFailedUnsolvedLibInFile = 2;
                int ChkMFileFailedToDeleteFileInFile = 2;
                int ChkMFileFailedServerError = 2;
                int ChkMFileCheckedOutByOthers = 2;
                // The counter names do not always follow the codes they serve.
                // ChkMFileFailedConvertDwgFile serves ERR_FILE_CONVERT_FAILED,
                // ChkMFileFailedNoSaveFileOwnerExist serves ERR_FILE_SAVE_OWNER, and
                // ChkMFileFailedUpdateStandardComponent serves ERR_FILE_CCRSC_FAILED. Check the
                // case body before reusing one.
                int ChkMFileUnresolvedVaultChild = 2;
                int ChkMFileFailedLoginToVault = 2;
                int ChkMFileAccessDenied = 2;
                int ChkMFileNotLatestVault = 2;
                int ChkMFileFailedNoSaveFileOwnerExist = 2;
                int ChkMFileFailedUpdateStandardComponent = 2;
                int ChkMFileFailedConvertDwgFile = 2;
                int ChkMFileFailedShrinkWrapAssembly = 2;
                int ChkMFileFailedIsUnsupportedInFile = 2;

                // Reset to the default only in the finally block below. The whole report runs
                // inside this click handler on the UI thread, so the form takes no other input
                // until it returns.
                this.Cursor = Cursors.WaitCursor;

                // Excel processes already running are the user's own and are left alone below.
                int[] userExcelIds = System.Array.ConvertAll(System.Diagnostics.Process.GetProcessesByName("Excel"), prs => prs.Id);

                // New instance of Excel.Application.
                Microsoft.Office.Interop.Excel.Application myExcelApplication = new Microsoft.Office.Interop.Excel.ApplicationClass();

                // Adds a workbook to the Excel.
                object myObject = Missing.Value;

                // xlWBATWorksheet creates a workbook with exactly one worksheet, whatever the
                // user's default sheet count is. So Worksheets[1] is that single sheet, and it is
                // the active one.
                Microsoft.Office.Interop.Excel.Workbook myWorkBook = myExcelApplication.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);

                // myWorkSheet only ever holds the most recently created sheet. Every cell write
                // goes through Worksheets[index], so this variable is not what decides where data
                // lands.
                Microsoft.Office.Interop.Excel.Worksheet myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1];

                // Named before any row is read, so File_does_not_exist rows always find their
                // sheet, and the sheet exists even when the query returns nothing. It is the only
                // sheet with three columns; every other sheet gets FileName and TaskName.
                myWorkSheet.Name = "File_does_not_exist";
                ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "Missing File";
                ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "Referencing File";
                ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 3] = "TaskName";

                /*---------- Code for reterive Data From Access using ADO.NET ----------*/

                string myConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = " + txtMdbFile.Text;

                // The Jet 4.0 OLE DB provider is available only to 32-bit processes, so the
                // program must run as a 32-bit process to open the .mdb file.
                OleDbConnection myConnection = new OleDbConnection(myConnectionString);
                
                // Reset before the new Maximum is set, so a second report in the same session
                // starts the bar from empty.
                progressBar1.Value = 0;

                // One handler covers everything from opening the database to SaveAs. Any failure
                // shows its message and leaves reportSaved false, and the finally block still
                // shuts Excel down.
                try
                {
                    // A missing, locked or non-Access file fails here and goes straight to the
                    // message box. In that case the saved workbook is never written.
                    myConnection.Open();
                    string command = "";

                    OleDbCommand myCommand;
                    OleDbDataReader myReader = null;

                    // Counts every returned row, not only rows with a handled code, so the
                    // progress bar reaches its maximum after the last row either way.
                    int NoOfError=0;

                    // "All Tasks" is the item cbTaskTypeName_SelectedIndexChanged appends when a
                    // type has two or more tasks. Choosing it drops the task name condition so
                    // every task of the type is reported.
                    if (cbTaskName.Text == "All Tasks")
                    {
                        // Joins each detailed log row to its log entry and task, keeping only
                        // tasks of TaskTypeID. The reader below uses column positions, so ordinals
                        // 2, 3 and 4 must be the file text, the error code and TS_Task.TaskName.
                        // Adding, removing or reordering TS_DetailedLog columns would shift them.
                        command = "select TS_DetailedLog.*, TS_Task.TaskName from TS_DetailedLog, TS_Task, TS_Log Where (TS_Task.TaskID = TS_Log.TaskID) AND (TS_Task.TaskType = " + TaskTypeID.ToString() + ") AND (TS_DetailedLog.LogID = TS_Log.LogID)";
                    }
                    else
                    {
                        // Same join with one extra condition on the task name. Its ? placeholder
                        // is filled from cbTaskName.Text by the parameter added just below.
                        command = "select TS_DetailedLog.*, TS_Task.TaskName from TS_DetailedLog, TS_Task, TS_Log Where (TS_Task.TaskID = TS_Log.TaskID) AND (TS_Task.TaskType = " + TaskTypeID.ToString() + ") AND (TS_Task.TaskName = ?) AND (TS_DetailedLog.LogID = TS_Log.LogID)";
                    }
                    
                    myCommand = new OleDbCommand(command, myConnection);
                    // The parameter is added only when the query text holds a ? placeholder. OLE
                    // DB binds parameters by position, not by name, so "@TaskName" is only a label
                    // and this single value fills the single placeholder.
                    if (cbTaskName.Text != "All Tasks")
                    {
                        myCommand.Parameters.AddWithValue("@TaskName", cbTaskName.Text);
                    }

                    // The first pass only counts rows for the progress bar. The same command runs
                    // again below, so the data is read twice from the database file.
                    myReader = myCommand.ExecuteReader();

                    NoOfError=0;
                    while (myReader.Read())
                    {
                        NoOfError ++;
                    }

                    // Must be closed before the command executes again, because an OLE DB
                    // connection allows only one open data reader at a time.
                    myReader.Close(); 

                    // With zero rows, Maximum becomes 0 and the loop below does nothing. The
                    // workbook is then saved with only the empty File_does_not_exist sheet.
                    progressBar1.Maximum = NoOfError;

                    // The second execution returns the same rows in a fresh reader. Rows added to
                    // the database between the two passes would make the count and the bar differ.
                    myReader = myCommand.ExecuteReader();

                    // Shared by every case below. Each case's search loop assigns both before they
                    // are read. The workbook always has at least one sheet, so the loop runs at
                    // least once and sheetFound is always reassigned. sheetNo is only meaningful
                    // when sheetFound is true.
                    bool sheetFound = false;
                    int sheetNo = 1;

                    while (myReader.Read())
                    {
                        // Row values by position: 2 is the file text, 3 the error code and 4 the
                        // task name. ToString() turns a database null into an empty string, which
                        // matches no case and so leaves the workbook unchanged.
                        originalFileName = myReader.GetValue(2).ToString();
                        ErrorCode = myReader.GetValue(3).ToString();
                        TaskName = myReader.GetValue(4).ToString();

                        // Every case follows the same pattern. It looks for the sheet with its
                        // fixed name and appends a row at that sheet's counter if the sheet
                        // exists. Otherwise it adds a sheet, names it, and writes the headers and
                        // the first data row. The searched name and the assigned name must be
                        // identical, or every row adds another sheet and the second rename throws,
                        // because Excel rejects duplicate sheet names.
                        switch (ErrorCode)
                        {
                            // This sheet is created and named before the loop, so the search below
                            // finds it. The else branch is reached only if no sheet with this
                            // exact name exists.
                            case File_does_not_exist:
                                // Excel sheet indexes are 1-based, so i runs from 1 to Count
                                // inclusive. The search stops at the first sheet whose name
                                // matches.
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    // The C# comparison is case-sensitive while Excel treats sheet
                                    // names that differ only in case as the same name. The search
                                    // text and the name assigned below must therefore match in
                                    // case as well.
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "File_does_not_exist")
                                    {
                                        sheetFound = true;
                                        // Records the 1-based position of the match. The writes
                                        // below use it, because this sheet is not always at
                                        // position 1 once other sheets have been inserted in front
                                        // of it.
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        // Cleared on every sheet that does not match, so a true
                                        // left over from an earlier row or case cannot survive a
                                        // search that ends without a match.
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    // Text containing a backslash is split into the missing file
                                    // and the file that refers to it. Text without one is reported
                                    // whole as the missing file, with a blank reference.
                                    if (originalFileName.Contains("\\"))
                                    {
                                        char[] chrArr1 = { '\\' };
                                        // Only the first segment, everything before the first
                                        // backslash, decides how the text is split. The remaining
                                        // segments are not used directly.
                                        string[] m_split = originalFileName.Trim().Split(chrArr1);
                                        // A first segment of at most 5 characters means there is
                                        // no missing-file name in front of the path. MissingFile
                                        // becomes a single blank, and since its trimmed length is
                                        // 0, ReferenceFile drops the first 3 characters. For
                                        // example, "C:\dir\a.iam" becomes "dir\a.iam".
                                        if (m_split[0].Length <= 5)
                                        {
                                            MissingFile = " ";
                                            ReferenceFile = originalFileName.Substring(MissingFile.Trim().Length + 3);
                                        }
                                        else
                                        {
                                            // A longer first segment loses its last 6 characters
                                            // to form MissingFile, and ReferenceFile starts 4
                                            // characters after MissingFile's trimmed length. For
                                            // example, "bolt.ipt in C:\dir\asm.iam" has first
                                            // segment "bolt.ipt in C:" (14 characters), so
                                            // MissingFile is "bolt.ipt" (8) and ReferenceFile
                                            // starts at index 12, giving "C:\dir\asm.iam". A first
                                            // segment of exactly 6 characters gives an empty
                                            // MissingFile.
                                            MissingFile = m_split[0].Substring(0, m_split[0].Length - 6);
                                            ReferenceFile = originalFileName.Substring(MissingFile.Trim().Length + 4);
                                        }
                                    }
                                    else
                                    {
                                        // Without a backslash the whole text is the missing file,
                                        // so the Referencing File column gets a single blank.
                                        MissingFile = originalFileName;
                                        ReferenceFile = " ";
                                    }
                                    
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileExistExcel, 1] = MissingFile;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileExistExcel, 2] = ReferenceFile;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileExistExcel, 3] = TaskName;
                                    // Only this code's counter advances. The next
                                    // File_does_not_exist row goes one row lower, and the other
                                    // sheets are not affected.
                                    ChkMFileExistExcel++;
                                }
                                else
                                {
                                    // Sheets.Add with every argument missing inserts the new sheet
                                    // before the active sheet and makes it active. Each added
                                    // sheet therefore becomes the active one, and every new sheet
                                    // lands at index 1, which is why the writes that follow use
                                    // Worksheets[1] instead of searching again.
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    // Gets the same three headers as the sheet created before the
                                    // loop, so both versions of this sheet share one column
                                    // layout.
                                    myWorkSheet.Name = "File_does_not_exist";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "Missing File";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "Referencing File";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 3] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileExistExcel, 1] = MissingFile;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileExistExcel, 2] = ReferenceFile;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileExistExcel, 3] = TaskName;
                                    // After the headers, the first data row goes at the counter's
                                    // current value, which is 2 unless earlier rows for this code
                                    // were written to a sheet that is gone.
                                    ChkMFileExistExcel++;
                                }
                                break;
                            // Read-only files go to a two-column sheet, FileName and TaskName,
                            // created the first time code 3 appears and filled through
                            // ChkMFileRdOnlyExcel. From here on no case splits the file text; it
                            // is written exactly as stored.
                            case File_is_read_only:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "File_is_read_only")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileRdOnlyExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileRdOnlyExcel, 2] = TaskName;
                                    // Appends below the last read-only row. The counter lives for
                                    // this one report only, so every run starts again at row 2 on
                                    // a fresh workbook.
                                    ChkMFileRdOnlyExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    // Renaming right after Add is safe here because the search
                                    // just proved no sheet has this name. Otherwise the assignment
                                    // would throw and end the report without saving.
                                    myWorkSheet.Name = "File_is_read_only";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileRdOnlyExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileRdOnlyExcel, 2] = TaskName;
                                    // Here the counter is still 2, so the first read-only row sits
                                    // directly under the headers written just above.
                                    ChkMFileRdOnlyExcel++;
                                }
                                break;

                            // Code 4 rows go to a sheet named exactly like the constant, filled
                            // through ChkMFileExistRefOtherFilesExcel. The sheet only exists in
                            // the output if at least one row carries code 4.
                            case File_has_unresolved_references:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "File_has_unresolved_references")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileExistRefOtherFilesExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileExistRefOtherFilesExcel, 2] = TaskName;
                                    ChkMFileExistRefOtherFilesExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "File_has_unresolved_references";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileExistRefOtherFilesExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileExistRefOtherFilesExcel, 2] = TaskName;
                                    ChkMFileExistRefOtherFilesExcel++;
                                }
                                break;

                            // Sheets are created only on first use and each new one is inserted at
                            // the front. The tab order therefore runs from the most recently
                            // first-seen code on the left to the File_does_not_exist sheet on the
                            // right.
                            case Failed_to_open_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_open_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedOpenExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedOpenExcel, 2] = TaskName;
                                    ChkMFileFailedOpenExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_open_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedOpenExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedOpenExcel, 2] = TaskName;
                                    ChkMFileFailedOpenExcel++;
                                }
                                break;

                            // The sheet name uses OpenBy while the constant says OpenUsing. The
                            // search and the rename below both use the OpenBy spelling, and that
                            // shared spelling is what lets later rows find the sheet.
                            case Failed_OpenUsing_ApprenticeServer:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_OpenBy_ApprenticeServer")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedOpenUsindApprenticeExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedOpenUsindApprenticeExcel, 2] = TaskName;
                                    ChkMFileFailedOpenUsindApprenticeExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    // Must stay character-for-character equal to the name searched
                                    // for a few lines above. Editing only one of the two makes the
                                    // second code-6 row add a duplicate sheet, and that rename
                                    // throws.
                                    myWorkSheet.Name = "Failed_OpenBy_ApprenticeServer";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedOpenUsindApprenticeExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedOpenUsindApprenticeExcel, 2] = TaskName;
                                    ChkMFileFailedOpenUsindApprenticeExcel++;
                                }
                                break;

                            // Every row triggers a fresh scan of all sheet names, so the time
                            // spent per row grows with the number of error sheets already added.
                            case Failed_to_save_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_save_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedSaveExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedSaveExcel, 2] = TaskName;
                                    ChkMFileFailedSaveExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_save_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedSaveExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedSaveExcel, 2] = TaskName;
                                    ChkMFileFailedSaveExcel++;
                                }
                                break;

                            // Code 8 rows, counted by ChkMFileFailedCloseExcel. The row layout is
                            // the same two columns as every sheet except File_does_not_exist.
                            case Failed_to_close_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_close_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCloseExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCloseExcel, 2] = TaskName;
                                    ChkMFileFailedCloseExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_close_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCloseExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCloseExcel, 2] = TaskName;
                                    ChkMFileFailedCloseExcel++;
                                }
                                break;

                            // The constant's name is longer than the 31 characters Excel allows in
                            // a sheet name. A 31-character shortened name is used in both the
                            // search and the rename, and any replacement longer than 31 characters
                            // would make the rename throw.
                            case Failed_to_set_the_currently_active_Inventor_project:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Fail_Set_Current_Active_InvProj")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedSetInvProjExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedSetInvProjExcel, 2] = TaskName;
                                    ChkMFileFailedSetInvProjExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    // Exactly 31 characters, the most Excel accepts for a sheet
                                    // name, so this name cannot grow.
                                    myWorkSheet.Name = "Fail_Set_Current_Active_InvProj";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedSetInvProjExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedSetInvProjExcel, 2] = TaskName;
                                    ChkMFileFailedSetInvProjExcel++;
                                }
                                break;

                            // Handles code 10 as stored in the log. Exceptions raised while
                            // building this report do not come here; they go to the catch block
                            // and stop the run.
                            case Unknown_Exception:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Unknown_Exception")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileUnknownExceptionExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileUnknownExceptionExcel, 2] = TaskName;
                                    ChkMFileUnknownExceptionExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Unknown_Exception";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileUnknownExceptionExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileUnknownExceptionExcel, 2] = TaskName;
                                    ChkMFileUnknownExceptionExcel++;
                                }
                                break;

                            // The sheet name is exactly 31 characters, Excel's limit, so it can be
                            // kept equal to the constant's name only because it fits.
                            case Failed_to_Set_Defer_Update_flag:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_Set_Defer_Update_flag")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedSetFlagExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedSetFlagExcel, 2] = TaskName;
                                    ChkMFileFailedSetFlagExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_Set_Defer_Update_flag";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedSetFlagExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedSetFlagExcel, 2] = TaskName;
                                    ChkMFileFailedSetFlagExcel++;
                                }
                                break;

                            // Also exactly 31 characters. The search name and the rename must both
                            // stay within the limit for the sheet to be created.
                            case Failed_to_compact_model_history:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_compact_model_history")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCompactModelHistoryExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCompactModelHistoryExcel, 2] = TaskName;
                                    ChkMFileFailedCompactModelHistoryExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_compact_model_history";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCompactModelHistoryExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCompactModelHistoryExcel, 2] = TaskName;
                                    ChkMFileFailedCompactModelHistoryExcel++;
                                }
                                break;

                            // Code 14 rows, kept apart from code 15 (Failed_to_update_file) on a
                            // sheet of their own, counted by ChkMFileFailedRebuildFileExcel.
                            case Failed_to_rebuild_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_rebuild_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedRebuildFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedRebuildFileExcel, 2] = TaskName;
                                    ChkMFileFailedRebuildFileExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_rebuild_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedRebuildFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedRebuildFileExcel, 2] = TaskName;
                                    ChkMFileFailedRebuildFileExcel++;
                                }
                                break;

                            // Code 15 only. The matching success code 29 has no case, so files
                            // that updated successfully never appear in the report.
                            case Failed_to_update_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_update_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedUpdateFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedUpdateFileExcel, 2] = TaskName;
                                    ChkMFileFailedUpdateFileExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_update_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedUpdateFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedUpdateFileExcel, 2] = TaskName;
                                    ChkMFileFailedUpdateFileExcel++;
                                }
                                break;

                            // Code 16 rows, counted by ChkMFileFailedMassProppertyCheckExcel. The
                            // counter's spelling differs from the constant's, so search for it as
                            // written.
                            case Mass_Properties_check_error:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Mass_Properties_check_error")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedMassProppertyCheckExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedMassProppertyCheckExcel, 2] = TaskName;
                                    ChkMFileFailedMassProppertyCheckExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Mass_Properties_check_error";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedMassProppertyCheckExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedMassProppertyCheckExcel, 2] = TaskName;
                                    ChkMFileFailedMassProppertyCheckExcel++;
                                }
                                break;

                            // Code 17, a failed print submission. This is a separate sheet from
                            // code 18, so one file can appear on both if the log holds a row for
                            // each.
                            case Failed_to_submit_print_job:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_submit_print_job")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedSubmitPrintingJobExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedSubmitPrintingJobExcel, 2] = TaskName;
                                    ChkMFileFailedSubmitPrintingJobExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_submit_print_job";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedSubmitPrintingJobExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedSubmitPrintingJobExcel, 2] = TaskName;
                                    ChkMFileFailedSubmitPrintingJobExcel++;
                                }
                                break;

                            // Code 18 rows. The success code 30 for printing has no case, so only
                            // failures are listed.
                            case Failed_to_print_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_print_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedPrintingExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedPrintingExcel, 2] = TaskName;
                                    ChkMFileFailedPrintingExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_print_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedPrintingExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedPrintingExcel, 2] = TaskName;
                                    ChkMFileFailedPrintingExcel++;
                                }
                                break;
                            // Code 19 rows, counted by ChkMFileFailedImportFileExcel. The success
                            // code 31 is not reported.
                            case Failed_to_import_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_import_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedImportFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedImportFileExcel, 2] = TaskName;
                                    ChkMFileFailedImportFileExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_import_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedImportFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedImportFileExcel, 2] = TaskName;
                                    ChkMFileFailedImportFileExcel++;
                                }
                                break;

                            // Code 20 rows, counted by ChkMFileFailedExportFileExcel. The success
                            // code 32 is not reported.
                            case Failed_to_export_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_export_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedExportFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedExportFileExcel, 2] = TaskName;
                                    ChkMFileFailedExportFileExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_export_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedExportFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedExportFileExcel, 2] = TaskName;
                                    ChkMFileFailedExportFileExcel++;
                                }
                                break;

                            // Code 21 rows. The sheet name equals the constant's name and is
                            // within Excel's 31-character limit.
                            case The_output_type_is_incorrect:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "The_output_type_is_incorrect")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedOutputTypeInCorrectExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedOutputTypeInCorrectExcel, 2] = TaskName;
                                    ChkMFileFailedOutputTypeInCorrectExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "The_output_type_is_incorrect";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedOutputTypeInCorrectExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedOutputTypeInCorrectExcel, 2] = TaskName;
                                    ChkMFileFailedOutputTypeInCorrectExcel++;
                                }
                                break;

                            // Code 23 only. Code 22 (File_already_checked_out) has no case, so
                            // rows carrying it are counted by the progress bar but not written
                            // anywhere.
                            case Failed_to_check_out_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_check_out_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCheckOutFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCheckOutFileExcel, 2] = TaskName;
                                    ChkMFileFailedCheckOutFileExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_check_out_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCheckOutFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCheckOutFileExcel, 2] = TaskName;
                                    ChkMFileFailedCheckOutFileExcel++;
                                }
                                break;

                            // The constant's name runs past 31 characters, so the sheet is named
                            // Fail_check_out_AssociatedFiles here and in the rename below.
                            // Searching by the constant's name would never find it.
                            case Failed_to_check_out_associated_files:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Fail_check_out_AssociatedFiles")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCheckOutAssociateFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCheckOutAssociateFileExcel, 2] = TaskName;
                                    ChkMFileFailedCheckOutAssociateFileExcel++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    // Same text as the search above. This pairing is the only
                                    // thing linking code 24 rows to their sheet.
                                    myWorkSheet.Name = "Fail_check_out_AssociatedFiles";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCheckOutAssociateFileExcel, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCheckOutAssociateFileExcel, 2] = TaskName;
                                    ChkMFileFailedCheckOutAssociateFileExcel++;
                                }
                                break;

                            // Code 25 rows, counted by ChkMFileFailedCheckInFile. The success
                            // codes 36 and 37 and the already-checked-in code 47 have no case.
                            case Failed_to_check_in_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_check_in_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCheckInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCheckInFile, 2] = TaskName;
                                    ChkMFileFailedCheckInFile++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_check_in_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCheckInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCheckInFile, 2] = TaskName;
                                    ChkMFileFailedCheckInFile++;
                                }
                                break;

                            // Code 26 rows. The constant's name is longer than Excel allows, so
                            // the sheet uses the shorter Fail_DownloadFile_From_Vault in both
                            // places.
                            case Failed_to_download_file_from_Vault:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Fail_DownloadFile_From_Vault")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedDownloadFileInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedDownloadFileInFile, 2] = TaskName;
                                    ChkMFileFailedDownloadFileInFile++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    // Must match the search text exactly, including the capital
                                    // letters, as the C# comparison is case-sensitive.
                                    myWorkSheet.Name = "Fail_DownloadFile_From_Vault";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedDownloadFileInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedDownloadFileInFile, 2] = TaskName;
                                    ChkMFileFailedDownloadFileInFile++;
                                }
                                break;

                            // Code 27 rows. The sheet name differs from the constant's name even
                            // though that name would fit, so searching by the constant's name
                            // finds nothing.
                            case Failed_to_upload_file_to_Vault:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Fail_UploadFile_to_Vault")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedUploadFileInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedUploadFileInFile, 2] = TaskName;
                                    ChkMFileFailedUploadFileInFile++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    // The name assigned here and the name searched above must
                                    // remain identical for later code-27 rows to reuse this sheet.
                                    myWorkSheet.Name = "Fail_UploadFile_to_Vault";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedUploadFileInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedUploadFileInFile, 2] = TaskName;
                                    ChkMFileFailedUploadFileInFile++;
                                }
                                break;

                            // Code 33 rows. The constant's name exceeds Excel's sheet name limit,
                            // so the sheet is named Fail_Create_InvAPI_Object.
                            case Failed_to_create_Inventor_API_object:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Fail_Create_InvAPI_Object")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCreateInvApiObjInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedCreateInvApiObjInFile, 2] = TaskName;
                                    ChkMFileFailedCreateInvApiObjInFile++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Fail_Create_InvAPI_Object";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCreateInvApiObjInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedCreateInvApiObjInFile, 2] = TaskName;
                                    ChkMFileFailedCreateInvApiObjInFile++;
                                }
                                break;

                            // Code 38, unresolved libraries, is kept apart from code 4, unresolved
                            // references. Each has its own sheet and counter.
                            case File_has_unresolved_libraries:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "File_has_unresolved_libraries")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedUnsolvedLibInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedUnsolvedLibInFile, 2] = TaskName;
                                    ChkMFileFailedUnsolvedLibInFile++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "File_has_unresolved_libraries";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedUnsolvedLibInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedUnsolvedLibInFile, 2] = TaskName;
                                    ChkMFileFailedUnsolvedLibInFile++;
                                }
                                break;

                            // Code 39 rows, counted by ChkMFileFailedToDeleteFileInFile. Like all
                            // two-column sheets, row 1 holds FileName and TaskName.
                            case Failed_to_delete_file:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Failed_to_delete_file")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedToDeleteFileInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedToDeleteFileInFile, 2] = TaskName;
                                    ChkMFileFailedToDeleteFileInFile++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Failed_to_delete_file";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedToDeleteFileInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedToDeleteFileInFile, 2] = TaskName;
                                    ChkMFileFailedToDeleteFileInFile++;
                                }
                                break;

                            // Code 40 rows, counted by ChkMFileCheckedOutByOthers. These differ
                            // from code 22 (already checked out), which is not reported.
                            case File_checked_out_by_others:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "File_checked_out_by_others")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileCheckedOutByOthers, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileCheckedOutByOthers, 2] = TaskName;
                                    ChkMFileCheckedOutByOthers++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "File_checked_out_by_others";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileCheckedOutByOthers, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileCheckedOutByOthers, 2] = TaskName;
                                    ChkMFileCheckedOutByOthers++;
                                }
                                break;

                            // Code 41 rows. A server error for a file is listed like any other
                            // failure, one row per log entry, so repeated entries for one file
                            // give repeated rows.
                            case Server_error:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Server_error")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedServerError, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedServerError, 2] = TaskName;
                                    ChkMFileFailedServerError++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Server_error";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedServerError, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedServerError, 2] = TaskName;
                                    ChkMFileFailedServerError++;
                                }
                                break;

                            // Code 42 rows, the last code of the first constant block, counted by
                            // ChkMFileFailedIsUnsupportedInFile.
                            case File_is_unsupported:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "File_is_unsupported")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedIsUnsupportedInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedIsUnsupportedInFile, 2] = TaskName;
                                    ChkMFileFailedIsUnsupportedInFile++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "File_is_unsupported";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedIsUnsupportedInFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedIsUnsupportedInFile, 2] = TaskName;
                                    ChkMFileFailedIsUnsupportedInFile++;
                                }
                                break;

                            // Code 45 rows. The sheet name drops the ERR_ prefix of the constant,
                            // and both the search and the rename use the shorter form.
                            case ERR_VAULT_CHILD_UNRESOLVED:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "VAULT_CHILD_UNRESOLVED")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileUnresolvedVaultChild, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileUnresolvedVaultChild, 2] = TaskName;
                                    ChkMFileUnresolvedVaultChild++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "VAULT_CHILD_UNRESOLVED";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileUnresolvedVaultChild, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileUnresolvedVaultChild, 2] = TaskName;
                                    ChkMFileUnresolvedVaultChild++;
                                }
                                break;

                            // Code 48 rows. The sheet name again drops the ERR_ prefix, so
                            // searching by the constant's name would miss it.
                            case ERR_FAILED_LOGIN_TO_VAULT:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "FAILED_LOGIN_TO_VAULT")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedLoginToVault, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedLoginToVault, 2] = TaskName;
                                    ChkMFileFailedLoginToVault++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "FAILED_LOGIN_TO_VAULT";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedLoginToVault, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedLoginToVault, 2] = TaskName;
                                    ChkMFileFailedLoginToVault++;
                                }
                                break;

                            // Code 49 rows. Unlike the two cases before it, this sheet keeps the
                            // full ERR_ constant name.
                            case ERR_FILE_ACCESS_DENIED:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "ERR_FILE_ACCESS_DENIED")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileAccessDenied, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileAccessDenied, 2] = TaskName;
                                    ChkMFileAccessDenied++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "ERR_FILE_ACCESS_DENIED";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileAccessDenied, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileAccessDenied, 2] = TaskName;
                                    ChkMFileAccessDenied++;
                                }
                                break;

                            // Code 50 rows, counted by ChkMFileFailedConvertDwgFile. The success
                            // code 51 has no case.
                            case ERR_FILE_CONVERT_FAILED:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "ERR_FILE_CONVERT_FAILED")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedConvertDwgFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedConvertDwgFile, 2] = TaskName;
                                    ChkMFileFailedConvertDwgFile++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "ERR_FILE_CONVERT_FAILED";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedConvertDwgFile, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedConvertDwgFile, 2] = TaskName;
                                    ChkMFileFailedConvertDwgFile++;
                                }
                                break;

                            // Code 52 rows go to a sheet named File_Belong_To_SaveUnit, counted by
                            // ChkMFileFailedNoSaveFileOwnerExist. Neither name follows the
                            // constant's, so keep both spellings in step.
                            case ERR_FILE_SAVE_OWNER:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "File_Belong_To_SaveUnit")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedNoSaveFileOwnerExist, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedNoSaveFileOwnerExist, 2] = TaskName;
                                    ChkMFileFailedNoSaveFileOwnerExist++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "File_Belong_To_SaveUnit";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedNoSaveFileOwnerExist, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedNoSaveFileOwnerExist, 2] = TaskName;
                                    ChkMFileFailedNoSaveFileOwnerExist++;
                                }
                                break;

                            // Code 53 rows go to Fail_Refresh_StandardComponent, counted by
                            // ChkMFileFailedUpdateStandardComponent. The success code 54 has no
                            // case.
                            case ERR_FILE_CCRSC_FAILED:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "Fail_Refresh_StandardComponent")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedUpdateStandardComponent, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedUpdateStandardComponent, 2] = TaskName;
                                    ChkMFileFailedUpdateStandardComponent++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "Fail_Refresh_StandardComponent";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedUpdateStandardComponent, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedUpdateStandardComponent, 2] = TaskName;
                                    ChkMFileFailedUpdateStandardComponent++;
                                }
                                break;

                            // Code 55 rows. The code 56 (download without check-out) has no case
                            // and writes nothing.
                            case ERR_FILE_NOT_LATEST_DONOTHING:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "ERR_FILE_NOT_LATEST_DONOTHING")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileNotLatestVault, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileNotLatestVault, 2] = TaskName;
                                    ChkMFileNotLatestVault++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "ERR_FILE_NOT_LATEST_DONOTHING";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileNotLatestVault, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileNotLatestVault, 2] = TaskName;
                                    ChkMFileNotLatestVault++;
                                }
                                break;

                            // Code 57 is the last handled code. Its success counterpart 58, and
                            // any code not listed, falls through the switch without touching the
                            // workbook.
                            case ERR_FILE_SHRINKWRAP_FAILED:
                                for (int i = 1; i <= myWorkBook.Worksheets.Count; i++)
                                {
                                    if (((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[i]).Name == "ERR_FILE_SHRINKWRAP_FAILED")
                                    {
                                        sheetFound = true;
                                        sheetNo = i;
                                        break;
                                    }
                                    else
                                    {
                                        sheetFound = false;
                                        continue;
                                    }
                                }
                                //Move to destination worksheet according to different checked file with failing code
                                if (sheetFound)
                                {
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedShrinkWrapAssembly, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[sheetNo]).Cells[ChkMFileFailedShrinkWrapAssembly, 2] = TaskName;
                                    ChkMFileFailedShrinkWrapAssembly++;
                                }
                                else
                                {
                                    myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets.Add(myObject, myObject, myObject, myObject);
                                    myWorkSheet.Name = "ERR_FILE_SHRINKWRAP_FAILED";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 1] = "FileName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[1, 2] = "TaskName";
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedShrinkWrapAssembly, 1] = originalFileName;
                                    ((Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Worksheets[1]).Cells[ChkMFileFailedShrinkWrapAssembly, 2] = TaskName;
                                    ChkMFileFailedShrinkWrapAssembly++;
                                }
                                break;
                        }
                        // Runs after the switch for every row, whether or not a case matched, so
                        // the bar ends exactly at the Maximum counted earlier.
                        progressBar1.Increment(1);
                    }
                    //close all instances of reading
                    myReader.Close();

                    //close the MDB File
                    myConnection.Close();

                    //Save Excel File as xlsx type
                    myWorkBook.SaveAs(txtExcel.Text, myObject, myObject, myObject, myObject,
                        myObject, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, myObject, myObject, myObject, myObject, myObject);
                    // Set only once SaveAs has returned. Any exception from the loop or from
                    // SaveAs skips this line and suppresses the prompt to open the result.
                    reportSaved = true;
                }
                catch (System.Exception ex)
                {
                    // Shows only the message text. The cursor, the connection and Excel are all
                    // dealt with by the finally block that follows.
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Task Scheduler Error Reporting");
                }
                finally
                {
                    // Also closes a reader left open by an error, so the file is released.
                    myConnection.Close();
                    // Dropping the reference lets the connection be collected together with the
                    // COM wrappers during the collection below.
                    myConnection = null;

                    // SaveChanges is false, so the workbook closes without saving again or
                    // prompting. The file already written by SaveAs is left as it is, and on the
                    // error path the unsaved workbook is discarded. The file name argument is not
                    // used when changes are not saved.
                    myWorkBook.Close(false, "ok", null);
                    // Closes any workbook still open in this Excel instance, so Quit below meets
                    // no open documents.
                    myExcelApplication.Workbooks.Close();
                    myWorkBook = null;
                    myWorkSheet = null;

                    // Asks this Excel instance to exit. Leftover processes are then found by
                    // comparing process IDs against the snapshot taken at the start.
                    myExcelApplication.Quit();
                    myExcelApplication = null;

                    // Garbage collection will release all unreferenced COM objects.
                    System.GC.Collect();

                    // Exit Excel	
                    try
                    {
                        // For each of Excel processes started by this report that are still running.
                        foreach (System.Diagnostics.Process prs in System.Diagnostics.Process.GetProcessesByName("Excel"))
                        {
                            // Skips every process whose ID was in the snapshot taken before this
                            // report started Excel, so Excel windows the user had open stay
                            // running.
                            if (System.Array.IndexOf(userExcelIds, prs.Id) >= 0)
                            {
                                continue;
                            }
                            // Close process by sending a close message to its main window.
                            if (prs.CloseMainWindow() == false)
                            {
                                // Kill process
                                // Note for Excel: Excel does not terminate if it shows a message box with a text and 
                                // the OK button that has no relation to saving procedure.
                                prs.Kill();
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        // A process that exits between being listed and being closed, or one this
                        // account may not end, throws here. Only a message is shown and the rest
                        // of the cleanup still runs.
                        System.Windows.Forms.MessageBox.Show("Excel.exe can't be killed as " + exp.Message, "Task Scheduler Error Reporting");
                    }

                    // Restores the cursor on every path through the try block, including after an
                    // error.
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // Reached before Excel or the database is touched, so there is nothing to clean up
                // and the handler returns at once.
                System.Windows.Forms.MessageBox.Show("Please set the proper file for *.mdb and *.xlsx", "Task Scheduler Error Reporting");
                return;
            }
            //Check if process is completed
            if (reportSaved)
            {
                // Shown only after a successful save. Answering No leaves the saved file unopened.
                DialogResult result = MessageBox.Show("Reporting task finished! Do you want to see the reporting result?", "Task Scheduler Error Reporting", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Starting a process with a file path opens the file with the program
                    // registered for its extension.
                    System.Diagnostics.Process.Start(txtExcel.Text);
                }
            }
		}

		/// <summary>
		/// Lets the user pick the log database and enables both task lists. If a task type had
		/// already been chosen from the old file, its lists are refreshed so they no longer show
		/// data from the previous database.
		/// </summary>
		private void btnMdbFile_Click(object sender, System.EventArgs e)
		{
			//Now we use the Initial Dircetory for standard Microsoft windows Open File Dialog Box.
			openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
			//Setting the filter for the files that we need to load from selecting folders or drive.
			openFileDialog1.Filter = "mdb files (*.mdb)|*.mdb|All files (*.*)|*.*" ;
			// FilterIndex is 1-based, so the .mdb filter is preselected.
			openFileDialog1.FilterIndex = 1 ;
			// Puts the process's current directory back after the dialog closes, so browsing here
			// does not change where relative paths resolve later.
			openFileDialog1.RestoreDirectory = true ;
			// Clears the designer's default file name so the dialog opens with an empty name box.
			openFileDialog1.FileName = "";
			//Mechanism to get result of clicked button on Open File Box.
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
			    // Both lists are enabled only after a file is confirmed. Cancelling leaves them as
			    // they were, disabled on a first attempt.
			    txtMdbFile.Text = openFileDialog1.FileName;    
				cbTaskName.Enabled = true;
				cbTaskTypeName.Enabled = true;
			}
			// Runs whether or not the dialog was confirmed. When a type was already chosen, the
			// task name text is blanked and cbTaskTypeName_DropDown is called directly to rebuild
			// the type list from the path now in txtMdbFile.
			if (cbTaskTypeName.Text.Trim().Length != 0)
			{
				cbTaskName.Text = "";
				cbTaskTypeName_DropDown(sender, e);
			}
		}

		/// <summary>
		/// Exit closes every form and ends the message loop, so no report can still be running when
		/// it takes effect, since the handlers run on the same thread.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Picks where the report will be saved. Only the path is stored here; the file itself is
		/// written later by SaveAs.
		/// </summary>
		private void btnExcelFile_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath ;
			saveFileDialog1.Filter = "xlsx files (*.xlsx)|*.xlsx|xls files (*.xls)|*.xls|All files (*.*)|*.*" ;
			// FilterIndex 1 preselects the .xlsx filter. The dialog may still return any extension
			// the user types.
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.RestoreDirectory = true ;
			// A cancelled dialog leaves txtExcel unchanged, so an earlier path or a blank stays in
			// place.
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				txtExcel.Text = saveFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Loads the task names for the chosen type into cbTaskName and records the type's ID in
		/// TaskTypeID for the report query. It finishes by enabling or disabling Report according
		/// to whether any task was found.
		/// </summary>
		private void cbTaskTypeName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Old names are removed first so the list never mixes tasks of two types.
			if (cbTaskName.Items.Count > 0)
			{
				cbTaskName.Items.Clear();
			}

			// Opens a connection of its own to the path in txtMdbFile and closes it in finally,
			// like the other database handlers.
			string myConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = " + txtMdbFile.Text;
			OleDbConnection myConnection = new OleDbConnection(myConnectionString);
			try
			{
				myConnection.Open();

				//code for reterive Data from TS_Task Table(select table from Access Database)

				string command = "";

                OleDbCommand myCommand = null;
                OleDbDataReader myReader = null;
                // "Sequential Task" is the entry cbTaskTypeName_DropDown adds when TS_Task holds
                // rows of type 10. It is not a TaskTypeName in the database, so it takes the
                // separate branch.
                if (cbTaskTypeName.SelectedItem.ToString() != "Sequential Task")
				{
				    // Looks up the tasks whose type has this name and returns the type's ID
				    // alongside each task name.
				    command = "select TS_Task.TaskName, TS_TaskType.TaskTypeID from TS_Task, TS_TaskType Where TS_TaskType.TaskTypeName=? AND TS_Task.TaskType=TS_TaskType.TaskTypeID";

					myCommand = new OleDbCommand(command, myConnection);
					// Bound by position to the single ? in the query. The "@TaskTypeName" name is
					// only a label for OLE DB.
					myCommand.Parameters.AddWithValue("@TaskTypeName", cbTaskTypeName.SelectedItem.ToString());

					myReader = myCommand.ExecuteReader();

					while (myReader.Read())
					{
					    cbTaskName.Items.Add(myReader.GetValue(0).ToString());
						// Overwritten on every row, so TaskTypeID ends as the ID on the last row.
						// When no rows come back it keeps its previous value.
						TaskTypeID = Convert.ToInt32(myReader.GetValue(1).ToString());
					}

				}
				else
				{
					// Tasks of type 10 are listed directly by number, without joining the type
					// table.
					command = "select TS_Task.TaskName from TS_Task Where TS_Task.TaskType = 10";

					myCommand = new OleDbCommand(command, myConnection);

					myReader = myCommand.ExecuteReader();

					while (myReader.Read())
					{
					    cbTaskName.Items.Add(myReader.GetValue(0).ToString());
					}

					// Set to 10 even when no tasks came back; in that case Report is disabled
					// below anyway.
					TaskTypeID = 10; 
				}

				// At least one task is needed before a report can be built.
				if (cbTaskName.Items.Count > 0)
				{
					if (cbTaskName.Items.Count > 1)
					{
						// "All Tasks" is added only when there are two or more tasks. With a
						// single task, that task is the whole selection.
						cbTaskName.Items.Add("All Tasks");
					}
					// Selects the last item: "All Tasks" when it was added, otherwise the single
					// task. For example, tasks A and B give the items A, B, All Tasks, and index 2
					// is selected.
					cbTaskName.SelectedIndex = cbTaskName.Items.Count - 1;
					// This is the only place Report becomes enabled.
					btnFilter.Enabled = true;
				}
				else
				{
					// Empties the editable text so no stale task name is left for the report
					// query.
					cbTaskName.Text = "";
					MessageBox.Show("There is no task related to this task type", "Task Scheduler Error Reporting");
					// Disabled so Report cannot run against a type with no tasks.
					btnFilter.Enabled = false;
				}
				//close all instances of reading
				myReader.Close();

				//close the MDB File
				myConnection.Close();
			}
			catch (System.Exception ex)
			{
				// Errors such as an unreadable file, or no selected item when the list was
				// emptied, end up here as a message box. The task list then stays as far as it
				// got.
				System.Windows.Forms.MessageBox.Show(ex.Message, "Task Scheduler Error Reporting");
			}
			finally
			{
				// Also closes a reader left open by an error, so the file is released.
				myConnection.Close();
			}
		}

		/// <summary>
		/// Wired to the form's Load event. It does nothing; the initial enabled states are set in
		/// the constructor.
		/// </summary>
		private void TS_Productivity_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Rebuilds the task type list each time it drops down, so types added to the database
		/// since the last opening appear without restarting the form.
		/// </summary>
		private void cbTaskTypeName_DropDown(object sender, System.EventArgs e)
		{
			// The list is cleared before refilling, so the previously shown type is removed along
			// with its entry.
			if (cbTaskTypeName.Items.Count > 0)
			{
				cbTaskTypeName.Items.Clear();
			}
			string myConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = " + txtMdbFile.Text;
			OleDbConnection myConnection = new OleDbConnection(myConnectionString);
			try
			{
				myConnection.Open();

				//code for reterive Data from TS_Task Table(select table from Access Database)

				string command = "select distinct TS_TaskType.TaskTypeName from TS_Task, TS_TaskType Where TS_Task.TaskType=TS_TaskType.TaskTypeID";

				// The distinct join lists only types that have at least one task, so every listed
				// type yields task names in cbTaskTypeName_SelectedIndexChanged, apart from ID
				// clashes across names.
				OleDbCommand myCommand = new OleDbCommand(command, myConnection);

				OleDbDataReader myReader = myCommand.ExecuteReader();

				while (myReader.Read())
				{
					cbTaskTypeName.Items.Add(myReader.GetValue(0).ToString());
				}
				// Closed before the second command runs, because the connection allows only one
				// open reader.
				myReader.Close();

				// Checks whether any task of type 10 exists. Only the existence of a row matters,
				// not its columns.
				command = "select * from TS_Task Where TS_Task.TaskType=10";

				myCommand = new OleDbCommand(command, myConnection);

				myReader = myCommand.ExecuteReader();

				while (myReader.Read())
				{
					// Adds "Sequential Task" at most once; the break stops after the first type-10
					// row.
					cbTaskTypeName.Items.Add("Sequential Task");
					break;
				}

				// An empty list means no task has a listed type and no type-10 task exists, so
				// Report is disabled.
				if (cbTaskTypeName.Items.Count == 0)
				{
					cbTaskTypeName.Text = "";
					MessageBox.Show("There is no task!", "Task Scheduler Error Reporting");
					btnFilter.Enabled = false;
				}
				//close all instances of reading
				myReader.Close();

				//close the MDB File
				myConnection.Close();
			}
			catch (System.Exception ex)
			{
				// Any database error is shown as a message, and the list keeps whatever was added
				// before the failure.
				System.Windows.Forms.MessageBox.Show(ex.Message, "Task Scheduler Error Reporting");
			}
			finally
			{
				// Also closes a reader left open by an error, so the file is released.
				myConnection.Close();
			}
		}
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created it. Disposing it releases what
            // it owns before the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TS_Productivity));
            this.txtMdbFile = new System.Windows.Forms.TextBox();
            this.btnFilter = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtExcel = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnMdbFile = new System.Windows.Forms.Button();
            this.btnExcelFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cbTaskTypeName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbTaskName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMdbFile
            // 
            this.txtMdbFile.Location = new System.Drawing.Point(62, 20);
            this.txtMdbFile.Name = "txtMdbFile";
            this.txtMdbFile.ReadOnly = true;
            this.txtMdbFile.Size = new System.Drawing.Size(216, 20);
            this.txtMdbFile.TabIndex = 0;
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(366, 149);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 1;
            this.btnFilter.Text = "Report";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mdb File:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Excel File:";
            // 
            // txtExcel
            // 
            this.txtExcel.Location = new System.Drawing.Point(62, 62);
            this.txtExcel.Name = "txtExcel";
            this.txtExcel.ReadOnly = true;
            this.txtExcel.Size = new System.Drawing.Size(216, 20);
            this.txtExcel.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(493, 149);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Exit";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMdbFile
            // 
            this.btnMdbFile.Location = new System.Drawing.Point(284, 17);
            this.btnMdbFile.Name = "btnMdbFile";
            this.btnMdbFile.Size = new System.Drawing.Size(27, 23);
            this.btnMdbFile.TabIndex = 6;
            this.btnMdbFile.Text = ">>";
            this.btnMdbFile.UseVisualStyleBackColor = true;
            this.btnMdbFile.Click += new System.EventHandler(this.btnMdbFile_Click);
            // 
            // btnExcelFile
            // 
            this.btnExcelFile.Location = new System.Drawing.Point(284, 60);
            this.btnExcelFile.Name = "btnExcelFile";
            this.btnExcelFile.Size = new System.Drawing.Size(27, 23);
            this.btnExcelFile.TabIndex = 7;
            this.btnExcelFile.Text = ">>";
            this.btnExcelFile.UseVisualStyleBackColor = true;
            this.btnExcelFile.Click += new System.EventHandler(this.btnExcelFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 178);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(599, 15);
            this.progressBar1.TabIndex = 8;
            // 
            // cbTaskTypeName
            // 
            this.cbTaskTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTaskTypeName.FormattingEnabled = true;
            this.cbTaskTypeName.Location = new System.Drawing.Point(73, 17);
            this.cbTaskTypeName.Name = "cbTaskTypeName";
            this.cbTaskTypeName.Size = new System.Drawing.Size(179, 21);
            this.cbTaskTypeName.TabIndex = 9;
            this.cbTaskTypeName.SelectedIndexChanged += new System.EventHandler(this.cbTaskTypeName_SelectedIndexChanged);
            this.cbTaskTypeName.DropDown += new System.EventHandler(this.cbTaskTypeName_DropDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Task Type:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtExcel);
            this.groupBox1.Controls.Add(this.txtMdbFile);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnExcelFile);
            this.groupBox1.Controls.Add(this.btnMdbFile);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(318, 88);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File Path";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbTaskName);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbTaskTypeName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(336, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(258, 86);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Task";
            // 
            // cbTaskName
            // 
            this.cbTaskName.FormattingEnabled = true;
            this.cbTaskName.Location = new System.Drawing.Point(73, 60);
            this.cbTaskName.Name = "cbTaskName";
            this.cbTaskName.Size = new System.Drawing.Size(179, 21);
            this.cbTaskName.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Task Name:";
            // 
            // TS_Productivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 195);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFilter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TS_Productivity";
            this.Text = "Task Scheduler Error Reporting";
            this.Load += new System.EventHandler(this.TS_Productivity_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
