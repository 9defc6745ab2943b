/*
 * A Windows Forms tool that sweeps old files off the user's desktop into per-extension folders,
 * with an optional dated weekly archive folder. Rules pairing extensions with target folders live
 * in extensionList, are shown in olv_Main and persisted to an INI file under the roaming
 * application data folder, while the checkbox, radio buttons, text box and combo box are persisted
 * to a second INI file. Form1_Load resolves both file paths, loads both files and then, depending
 * on command-line switches, runs ExecuteCleanup at once, so a scheduled task created by the
 * schedule button can run a cleanup unattended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Diagnostics;
using IniParser;
using System.Drawing.Drawing2D;
using Microsoft.Win32.TaskScheduler;
using System.Reflection;
using System.Windows.Forms.VisualStyles;
using System.Text.RegularExpressions;
using IniParser.Model;

namespace MyDesktopOrganizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Command-line switches, read only in Form1_Load to decide whether a cleanup runs
        /// automatically.
        /// </summary>
        private readonly string[] _args;  // store the args

        /// <summary>
        /// Rules in display and save order; olv_Main is re-bound to this list after each change,
        /// and SaveExtensionSettings writes it out as the extensions INI.
        /// </summary>
        private List<Extensions> extensionList = new List<Extensions>();
        /// <summary>
        /// These three paths stay null until Form1_Load sets them, so the save and load methods
        /// depend on the form having loaded first.
        /// </summary>
        string appFolder;
        string ExtensionsConfigIniFile;
        string SettingsConfigIniFile;

        public Form1(string[] args)
        {
            InitializeComponent();
            _args = args;  // store the args
        }

        /// <summary>
        /// Runs a cleanup with the current rules and the current state of the weekly-folder and
        /// mode controls.
        /// </summary>
        private void button_CleanUp_Click(object sender, EventArgs e)
        {
            ExecuteCleanup(extensionList);
        }
        /// <summary>
        /// Processes one rule at a time: it splits the rule's extension list, picks the desktop
        /// files older than the Sunday cutoff that match it, and handles them in copy mode or link
        /// mode. If neither radio button is checked, no file is touched.
        /// </summary>
        private void ExecuteCleanup(List<Extensions> extensionList)
        {
            string sourceFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            DateTime lastSundaysDate = GetLastSundaysDate();

            var oldFilesInDirectory = new List<string>();
            // Accumulates across all rules, so the label ends up showing the total for the run;
            // with an empty rule list the label is left unchanged.
            int filesMoved = 0;

            foreach (var extension in extensionList)
            {
                // Normalises each entry to a lower-case extension with a leading dot, e.g.
                // "PDF;.Docx" becomes ".pdf" and ".docx", so it compares equal to
                // Path.GetExtension lowered.
                var splitExtensions = extension.ExtensionName
                    .Split(';') // Split by ';'
                    .Select(ext => ext.StartsWith(".") ? ext.ToLower() : "." + ext.ToLower()).ToList(); // Ensure starting with '.'

                // Only top-level desktop files are scanned, and a file qualifies only when its
                // last write time is strictly before the cutoff midnight.
                var oldFilesWithExtension = Directory.GetFiles(sourceFolderPath)
                    .Where(f => File.GetLastWriteTime(f) < lastSundaysDate && splitExtensions.Any(ext => Path.GetExtension(f)?.ToLower() == ext)).ToList();

                oldFilesInDirectory.Clear();
                oldFilesInDirectory.AddRange(oldFilesWithExtension);
                oldFilesInDirectory = oldFilesInDirectory.Distinct().ToList();

                bool isWeeklyFolder = checkBox_CreateWeeklyFolder.Checked;
                // The dated folder is created here for each rule while the checkbox is ticked,
                // even when no file ends up matching that rule.
                string weeklyFolderCopyPath = isWeeklyFolder ? GetWeeklyFolderCopyPath(lastSundaysDate) : null;

                // Move files based on user preference
                if (radioButton_CreateCopies.Checked)
                {
                    // Copy mode: each file is first copied into the weekly folder, replacing any
                    // same-named copy, then moved into the rule's folder, replacing any same-named
                    // file there.
                    foreach (string file in oldFilesInDirectory)
                    {
                        try
                        {
                            string fileName = Path.GetFileName(file);

                            if (isWeeklyFolder)
                            {
                                if (File.Exists(Path.Combine(weeklyFolderCopyPath, fileName)))
                                {
                                    File.Delete(Path.Combine(weeklyFolderCopyPath, fileName));
                                }
                                File.Copy(file, Path.Combine(weeklyFolderCopyPath, fileName));
                            }

                            if (File.Exists(Path.Combine(extension.FolderPath, fileName)))
                            {
                                File.Delete(Path.Combine(extension.FolderPath, fileName));
                            }
                            File.Move(file, Path.Combine(extension.FolderPath, fileName));
                        }
                        catch
                        {
                            // Any exception leaves this file where it was and keeps it out of the
                            // count, and the loop moves on to the next file.
                            continue;
                        }
                        filesMoved++;
                    }
                }
                else if (radioButton_CreateLinks.Checked)
                {
                    // Link mode: the file is moved to the rule's folder and a shortcut to its new
                    // location is placed on the desktop.
                    foreach (string file in oldFilesInDirectory)
                    {
                        try
                        {
                            string fileName = Path.GetFileName(file);

                            // A file whose name already exists in the weekly folder is skipped and
                            // stays on the desktop.
                            if (isWeeklyFolder && File.Exists(Path.Combine(weeklyFolderCopyPath, fileName)))
                                continue;

                            if (File.Exists(Path.Combine(extension.FolderPath, fileName)))
                            {
                                File.Delete(Path.Combine(extension.FolderPath, fileName));
                            }
                            string newPath = Path.Combine(extension.FolderPath, fileName);
                            File.Move(file, newPath);
                            // The shortcut takes the file's name without its extension, so
                            // "report.pdf" on the desktop becomes "report.lnk".
                            CreateShortcut(sourceFolderPath, fileName, "Shortcut to " + fileName, newPath);
                        }
                        catch
                        {
                            continue;
                        }
                        filesMoved++;
                    }
                }
                label_Files_Moved.Text = filesMoved.ToString() + " Files Moved";
            }
        }

        /// <summary>
        /// The cutoff is midnight on the Sunday of the week before the current one, between 7 and
        /// 13 days back. Since DayOfWeek counts Sunday as 0, a Wednesday goes back 7 days and then
        /// 3 more (10 in total), a Sunday goes back exactly 7, and a Saturday goes back 7 plus 6
        /// (13).
        /// </summary>
        private static DateTime GetLastSundaysDate()
        {
            // Get current date
            DateTime currentDate = DateTime.Today;

            // Go back one week
            DateTime oneWeekAgo = currentDate.AddDays(-7);

            // Calculate the offset required to get to the last Sunday
            int offset = (int)oneWeekAgo.DayOfWeek;

            // Subtract the offset to get to the last Sunday
            return oneWeekAgo.AddDays(-offset);
        }

        /// <summary>
        /// Builds the archive folder name from the combo box text by formatting the date inside the
        /// first pair of braces, and creates the folder if it is missing. The Open button also
        /// calls this, so clicking Open can create the folder.
        /// </summary>
        private string GetWeeklyFolderCopyPath(DateTime lastSunday)
        {
            string weeklyFolderPath = textBox_WeeklyFolderMain.Text;
            string folderNameFormat = comboBox_FolderNameMatrix.Text;

            // Replace the {format} part with the formatted date
            var dateFormatMatch = System.Text.RegularExpressions.Regex.Match(folderNameFormat, @"\{(.*?)\}");
            // With "Desktop - {yyyy-MM-dd}" the braced part is replaced by the Sunday's year,
            // month and day. Text without braces is used as the folder name unchanged, and only
            // the first braced group is formatted.
            if (dateFormatMatch.Success)
            {
                string dateFormat = dateFormatMatch.Groups[1].Value;
                string formattedDate = lastSunday.ToString(dateFormat);
                folderNameFormat = folderNameFormat.Replace(dateFormatMatch.Value, formattedDate);
            }

            // Create the folder with the formatted name
            string weeklyFolderCopyPath = Path.Combine(weeklyFolderPath, folderNameFormat);
            Directory.CreateDirectory(weeklyFolderCopyPath);
            return weeklyFolderCopyPath;
        }

        /// <summary>
        /// Writes a Windows shell shortcut through the Windows Script Host COM object; the name's
        /// original extension is swapped for ".lnk".
        /// </summary>
        private static void CreateShortcut(string shortcutDirectory, string shortcutName, string description, string targetPath)
        {
            //ensure the shortcut is a .lnk file
            var shortcutFileName = Path.GetFileNameWithoutExtension(shortcutName);
            var shortcutPath = Path.Combine(shortcutDirectory, shortcutFileName + ".lnk");

            //create the shell object
            var shell = new IWshRuntimeLibrary.WshShell();
            var shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutPath);

            //set the shortcut properties
            shortcut.Description = description;
            shortcut.TargetPath = targetPath;

            //extract the working directory from the targetPath and set it
            var workingDirectory = Path.GetDirectoryName(targetPath);
            // A working directory is set only when the target path has a parent directory.
            if (!string.IsNullOrEmpty(workingDirectory))
            {
                shortcut.WorkingDirectory = workingDirectory;
            }

            shortcut.Save();
        }

        /// <summary>
        /// Adds a rule only when both fields are non-blank after trimming, then refreshes the list
        /// and rewrites the extensions INI straight away.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            string extensionName = textBox_Extension.Text.Trim();
            if (string.IsNullOrEmpty(extensionName)) { return; }
            string folderPath = textBox_MoveToFolder.Text.Trim();
            if (string.IsNullOrEmpty(folderPath)) { return; }

            extensionList.Add(new Extensions(extensionName, folderPath));
            olv_Main.SetObjects(extensionList);
            SaveExtensionSettings();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            textBox_Extension.Text = string.Empty;
            textBox_MoveToFolder.Text = string.Empty;
        }

        /// <summary>
        /// Fills the target folder box only when the dialog is confirmed; cancelling keeps the
        /// previous text.
        /// </summary>
        private void button_OpenFolderBrowser_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_MoveToFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Settings have to be loaded before either switch triggers a cleanup, because
        /// ExecuteCleanup reads the checkbox, radio buttons, text box and combo box as they are at
        /// that moment.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            var roamingPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            appFolder = Path.Combine(roamingPath, "MyDesktopOrganizer");
            // CreateDirectory does nothing if the folder already exists, so this is safe to run on
            // every start.
            Directory.CreateDirectory(appFolder);

            ExtensionsConfigIniFile = Path.Combine(appFolder, "ExtensionsConfig.ini");
            SettingsConfigIniFile = Path.Combine(appFolder, "SettingsConfig.ini");

            // Check and load other configurations
            if (File.Exists(ExtensionsConfigIniFile))
            {
                LoadIniFileFromAppData(ExtensionsConfigIniFile);
            }

            if (File.Exists(SettingsConfigIniFile))
            {
                LoadSettings();
            }
            // "/QuitAfterRun" cleans up and closes the form; "/StayOpenAfterRun" cleans up and
            // leaves it open. Scheduled tasks created by this form pass the latter.
            if (_args.Contains("/QuitAfterRun"))
            {
                ExecuteCleanup(extensionList);
                Close();
            }
            if (_args.Contains("/StayOpenAfterRun"))
            {
                ExecuteCleanup(extensionList);
            }
        }

        /// <summary>
        /// Writes a new [Preferences] section over the settings file. The combo box is stored by
        /// index, which is -1 when the shown text matches none of its items.
        /// </summary>
        private void SaveSettings()
        {
            var parser = new FileIniDataParser();
            IniData settings = new IniData();

            // Save settings from checkboxes, radio buttons, and text boxes
            settings["Preferences"]["CreateWeeklyFolder"] = checkBox_CreateWeeklyFolder.Checked.ToString();
            settings["Preferences"]["WeeklyFolderMain"] = textBox_WeeklyFolderMain.Text;
            settings["Preferences"]["RadioButton_Files"] = radioButton_CreateCopies.Checked.ToString();
            settings["Preferences"]["RadioButton_Links"] = radioButton_CreateLinks.Checked.ToString();
            settings["Preferences"]["FolderMatrix"] = comboBox_FolderNameMatrix.SelectedIndex.ToString();

            // Save settings to file
            parser.WriteFile(SettingsConfigIniFile, settings);
        }


        /// <summary>
        /// Each of the five keys must be present and parse, because bool.Parse and int.Parse throw
        /// otherwise; an index of -1 clears the combo selection.
        /// </summary>
        private void LoadSettings()
        {
            var parser = new IniParser.FileIniDataParser();
            var config = parser.ReadFile(SettingsConfigIniFile);

            checkBox_CreateWeeklyFolder.Checked = bool.Parse(config["Preferences"]["CreateWeeklyFolder"]);
            textBox_WeeklyFolderMain.Text = config["Preferences"]["WeeklyFolderMain"];
            radioButton_CreateCopies.Checked = bool.Parse(config["Preferences"]["RadioButton_Files"]);
            radioButton_CreateLinks.Checked = bool.Parse(config["Preferences"]["RadioButton_Links"]);
            comboBox_FolderNameMatrix.SelectedIndex = int.Parse(config["Preferences"]["FolderMatrix"]);
        }
        /// <summary>
        /// Appends each key/value in the [Extensions] section to the rule list, with the key as the
        /// extension string and the value as the folder. The list is not cleared first, so repeated
        /// calls would add duplicates.
        /// </summary>
        private void LoadIniFileFromAppData(string iniFilePath)
        {
            var parser = new FileIniDataParser();
            var parsedData = parser.ReadFile(ExtensionsConfigIniFile);

            foreach (var entry in parsedData["Extensions"])
            {
                Extensions extension = new Extensions
                {
                    ExtensionName = entry.KeyName,
                    FolderPath = entry.Value
                };
                extensionList.Add(extension);
            }

            parser.WriteFile(iniFilePath, parsedData);
            olv_Main.SetObjects(extensionList);
        }
        /// <summary>
        /// Rebuilds the whole extensions INI from the list. Rules that share the same extension
        /// string collapse into a single key, and the folder written is that of the last such rule.
        /// </summary>
        private void SaveExtensionSettings()
        {
            var parser = new FileIniDataParser();
            IniData data = new IniData();

            foreach (var Pair in extensionList)
            {
                data["Extensions"][Pair.ExtensionName] = Pair.FolderPath;
            }
            parser.WriteFile(ExtensionsConfigIniFile, data);
        }

        private void button_SaveSettings_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        private void button_LoadSettings_Click(object sender, EventArgs e)
        {
            LoadSettings();
        }

        /// <summary>
        /// Moves the selected rule into the edit boxes and deletes it from the list and the file at
        /// once; it comes back only if Save is pressed afterwards.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (olv_Main.SelectedObject != null)
            {
                Extensions selectedObject = (Extensions)olv_Main.SelectedObject;

                textBox_Extension.Text = selectedObject.ExtensionName;
                textBox_MoveToFolder.Text = selectedObject.FolderPath;

                olv_Main.RemoveObject(selectedObject);
                extensionList.Remove(selectedObject);
                SaveExtensionSettings();
            }
        }


        private void button_OpenDesktopFolderName_Click(object sender, EventArgs e)
        {
            var lastSunday = GetLastSundaysDate();

            Process.Start("explorer", "\"" + GetWeeklyFolderCopyPath(lastSunday) + "\"");
        }
        private void openFolderPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (olv_Main.SelectedObject != null)
            {
                Extensions selectedObject = (Extensions)olv_Main.SelectedObject;
                Process.Start("explorer", "\"" + selectedObject.FolderPath + "\"");
            }
        }

        /// <summary>
        /// Opens the task editor on the existing "MyDesktopOrganizer" scheduled task, or first adds
        /// one that runs this executable with "/StayOpenAfterRun" every Monday at 10:00.
        /// RegisterTaskOnAccept saves any edits when the dialog is accepted.
        /// </summary>
        private void button_CreateSchedule_Click(object sender, EventArgs e)
        {
            string taskName = "MyDesktopOrganizer";
            Task task = TaskService.Instance.GetTask(taskName);

            if (task != null)
            {
                TaskEditDialog tsed = new TaskEditDialog();
                tsed.Editable = true;
                tsed.RegisterTaskOnAccept = true;
                tsed.Initialize(task);
                tsed.ShowDialog();
            }
            else
            {
                // Define the task action
                string path = Assembly.GetEntryAssembly().Location;
                string arguments = "/StayOpenAfterRun";

                // Define the trigger (10:00 AM every Monday)
                WeeklyTrigger trigger = new WeeklyTrigger
                {
                    StartBoundary = DateTime.Today.AddDays((1 - (int)DateTime.Today.DayOfWeek + 7) % 7).AddHours(10),
                    DaysOfWeek = DaysOfTheWeek.Monday,
                    Enabled = true
                };

                // Create the task
                task = TaskService.Instance.AddTask(taskName, trigger, new ExecAction(path, arguments, null));

                TaskEditDialog tsed = new TaskEditDialog();
                tsed.Editable = true;
                tsed.RegisterTaskOnAccept = true;
                tsed.Initialize(task);
                tsed.ShowDialog();

            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
