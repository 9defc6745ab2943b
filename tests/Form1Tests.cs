/*
 * Drives Form1 only through its controls, found by name, and checks what it leaves behind: list
 * rows, the ExtensionsConfig.ini text, files on disk and the registered task. The constructor
 * points XDG_DESKTOP_DIR and XDG_CONFIG_HOME at a new folder under the temp path before any form
 * is built, so each test starts with an empty desktop and configuration, and Dispose deletes that
 * whole tree. Each Start builds a new form, so a second Start in one test rereads what an earlier
 * form stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using Xunit;

namespace MyDesktopOrganizer.Tests
{
    /// <summary>
    /// Drives Form1 as Program starts it, with the desktop and the application-data folder in a
    /// fresh temporary folder for each test.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format has no hyphens; xUnit creates a new instance for each test, so
        /// every test gets its own root folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "mdo-" + Guid.NewGuid().ToString("N"));
        private readonly string desktop;
        private readonly string configFolder;

        public Form1Tests()
        {
            desktop = Directory.CreateDirectory(Path.Combine(root, "Desktop")).FullName;
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(root, "config")).FullName);
            // This is where the tests expect Form1 to write its configuration, beneath the
            // XDG_CONFIG_HOME set just above.
            configFolder = Path.Combine(root, "config", "MyDesktopOrganizer");
        }

        public void Dispose()
        {
            // Recursive, so it also removes the archive, rule and configuration folders the form
            // created.
            Directory.Delete(root, true);
        }

        private static Form1 Start(params string[] args)
        {
            var form = new Form1(args);
            // Showing the form, not only constructing it, creates its handle and raises Load, as
            // running the program does.
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searching all children reaches controls inside nested containers; Single throws when
            // the name is missing or repeated, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string buttonName)
        {
            Find<Button>(form, buttonName).PerformClick();
        }

        private static ListView List(Form form)
        {
            return Find<ListView>(form, "olv_Main");
        }

        private static void AddRule(Form form, string extension, string folder)
        {
            Find<TextBox>(form, "textBox_Extension").Text = extension;
            Find<TextBox>(form, "textBox_MoveToFolder").Text = folder;
            Click(form, "button_Save");
        }

        private static void ClickMenuItem(Form form, string text)
        {
            // The item is matched by its exact text; Single throws when none or several match.
            List(form).ContextMenuStrip.Items.Cast<ToolStripItem>().Single(item => item.Text == text).PerformClick();
        }

        private string ExtensionsIni()
        {
            return File.ReadAllText(Path.Combine(configFolder, "ExtensionsConfig.ini"));
        }

        private string DesktopFile(string name, DateTime lastWrite)
        {
            string path = Path.Combine(desktop, name);
            // Each file holds its own name, so after a move the tests can tell which file landed
            // where; the last write time sets the age the clean-up judges.
            File.WriteAllText(path, name);
            File.SetLastWriteTime(path, lastWrite);
            return path;
        }

        [Fact]
        public void SavedRuleIsListedStoredAndLoadedAtStart()
        {
            using (var form = Start())
            {
                AddRule(form, "pdf;docx", "/tmp/documents");
                // A rule with an empty extension; the assertions below expect it not to be listed
                // or stored.
                AddRule(form, "", "/tmp/nothing");

                Assert.Equal(new[] { "pdf;docx", "/tmp/documents" },
                    List(form).Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Single(List(form).Items);
                // Spaces are removed so the check holds whether the ini writes "key=value" or "key
                // = value".
                Assert.Contains("pdf;docx=/tmp/documents", ExtensionsIni().Replace(" ", ""));
            }
            // The first form is disposed, so this form can only show the rule by loading it from
            // the ini.
            using (var form = Start())
            {
                Assert.Equal("pdf;docx", List(form).Items.Cast<ListViewItem>().Single().Text);
            }
        }

        [Fact]
        public void EditRemoveFillsFieldsAndRemovesRuleAndCancelClearsThem()
        {
            using (var form = Start())
            {
                AddRule(form, "txt", "/tmp/texts");
                Click(form, "button_Cancel");
                Assert.Equal("", Find<TextBox>(form, "textBox_Extension").Text);
                Assert.Equal("", Find<TextBox>(form, "textBox_MoveToFolder").Text);

                List(form).Items[0].Selected = true;
                // Expected to move the rule back into both text boxes and drop it from the list
                // and the ini.
                ClickMenuItem(form, "Edit / Remove");

                Assert.Equal("txt", Find<TextBox>(form, "textBox_Extension").Text);
                Assert.Equal("/tmp/texts", Find<TextBox>(form, "textBox_MoveToFolder").Text);
                Assert.Empty(List(form).Items);
                Assert.DoesNotContain("txt", ExtensionsIni());
            }
        }

        [Fact]
        public void SaveSettingsThenLoadSettingsBringsBackAllFive()
        {
            using (var form = Start())
            {
                Find<CheckBox>(form, "checkBox_CreateWeeklyFolder").Checked = false;
                Find<TextBox>(form, "textBox_WeeklyFolderMain").Text = "/tmp/archive";
                Find<RadioButton>(form, "radioButton_CreateLinks").Checked = true;
                Find<ComboBox>(form, "comboBox_FolderNameMatrix").SelectedIndex = 2;
                Click(form, "button_SaveSettings");

                // Every setting is changed away from the saved values, so the assertions can only
                // pass if loading restores them.
                Find<CheckBox>(form, "checkBox_CreateWeeklyFolder").Checked = true;
                Find<TextBox>(form, "textBox_WeeklyFolderMain").Text = "";
                // Radio buttons in one container are exclusive, so this unchecks CreateLinks and
                // the later pair of assertions checks both buttons.
                Find<RadioButton>(form, "radioButton_CreateCopies").Checked = true;
                Find<ComboBox>(form, "comboBox_FolderNameMatrix").SelectedIndex = 0;
                Click(form, "button_LoadSettings");

                Assert.False(Find<CheckBox>(form, "checkBox_CreateWeeklyFolder").Checked);
                Assert.Equal("/tmp/archive", Find<TextBox>(form, "textBox_WeeklyFolderMain").Text);
                Assert.True(Find<RadioButton>(form, "radioButton_CreateLinks").Checked);
                Assert.False(Find<RadioButton>(form, "radioButton_CreateCopies").Checked);
                Assert.Equal(2, Find<ComboBox>(form, "comboBox_FolderNameMatrix").SelectedIndex);
            }
        }

        private Form1 StartWithArchive(string mode, string extensions, string ruleFolder)
        {
            var form = Start();
            AddRule(form, extensions, Directory.CreateDirectory(ruleFolder).FullName);
            Find<TextBox>(form, "textBox_WeeklyFolderMain").Text = Path.Combine(root, "archive");
            // With index 1 the tests expect the weekly folder to be named "Desktop - " followed by
            // the date in yyyy-MM-dd form.
            Find<ComboBox>(form, "comboBox_FolderNameMatrix").SelectedIndex = 1;
            Find<RadioButton>(form, mode).Checked = true;
            return form;
        }

        private static DateTime LastButOneSunday()
        {
            DateTime weekAgo = DateTime.Today.AddDays(-7);
            // Goes back a week, then back to that week's Sunday: on a Wednesday, DayOfWeek is 3,
            // so the result is the Sunday ten days ago; on a Sunday the offset is 0, giving
            // exactly seven days ago.
            return weekAgo.AddDays(-(int)weekAgo.DayOfWeek);
        }

        [Fact]
        public void CleanUpInCopiesModeMovesOldFilesAndCopiesThemIntoTheWeeklyFolder()
        {
            string rules = Path.Combine(root, "documents");
            // The rule lists "PDF" in upper case while the desktop files end in ".pdf", so a
            // passing test shows matching ignores case.
            using (var form = StartWithArchive("radioButton_CreateCopies", "txt;PDF", rules))
            {
                DesktopFile("report.pdf", DateTime.Now.AddMonths(-1));
                // One minute after that Sunday began, this file is expected to stay on the desktop
                // while the month-old one moves.
                string recent = DesktopFile("recent.pdf", LastButOneSunday().AddMinutes(1));

                Click(form, "button_CleanUp");

                string weekly = Path.Combine(root, "archive", "Desktop - " + LastButOneSunday().ToString("yyyy-MM-dd"));
                Assert.Equal("report.pdf", File.ReadAllText(Path.Combine(rules, "report.pdf")));
                Assert.Equal("report.pdf", File.ReadAllText(Path.Combine(weekly, "report.pdf")));
                // Only the recent file may remain; both the rule folder and the weekly folder get
                // a copy of the old one.
                Assert.Equal(new[] { recent }, Directory.GetFiles(desktop));
                Assert.Equal("1 Files Moved", Find<Label>(form, "label_Files_Moved").Text);
            }
        }

        [Fact]
        public void CleanUpInLinksModeMovesOldFilesAndLeavesShortcutsOnTheDesktop()
        {
            string rules = Path.Combine(root, "images");
            using (var form = StartWithArchive("radioButton_CreateLinks", "png", rules))
            {
                DesktopFile("photo.png", DateTime.Now.AddMonths(-1));

                Click(form, "button_CleanUp");

                Assert.True(File.Exists(Path.Combine(rules, "photo.png")));
                // The moved file is expected to be replaced by a shortcut of the same base name
                // with a .lnk extension.
                Assert.Equal(new[] { Path.Combine(desktop, "photo.lnk") }, Directory.GetFiles(desktop));
                Assert.Contains("TargetPath=" + Path.Combine(rules, "photo.png"), File.ReadAllLines(Path.Combine(desktop, "photo.lnk")));
                Assert.Equal("1 Files Moved", Find<Label>(form, "label_Files_Moved").Text);
            }
        }

        [Fact]
        public void QuitAfterRunCleansUpWithSavedRulesAndSettingsAndCloses()
        {
            string rules = Path.Combine(root, "sheets");
            using (var form = StartWithArchive("radioButton_CreateCopies", "xlsx", rules))
            {
                // Saved inside the using block so the settings outlive this form; the rule was
                // already stored by AddRule.
                Click(form, "button_SaveSettings");
            }
            DesktopFile("budget.xlsx", DateTime.Now.AddMonths(-1));

            // No button is pressed: with /QuitAfterRun the form is expected to clean up and
            // dispose itself during Start, so it is not wrapped in using.
            var quitting = Start("/QuitAfterRun");

            Assert.True(File.Exists(Path.Combine(rules, "budget.xlsx")));
            Assert.True(quitting.IsDisposed);
        }

        [Fact]
        public void OpenCreatesTheWeeklyFolderAndHandsItToExplorer()
        {
            using (var form = StartWithArchive("radioButton_CreateCopies", "txt", Path.Combine(root, "texts")))
            {
                Click(form, "button_OpenDesktopFolderName");

                Assert.True(Directory.Exists(Path.Combine(root, "archive", "Desktop - " + LastButOneSunday().ToString("yyyy-MM-dd"))));
            }
        }

        /// <summary>
        /// Presses Create / Edit Schedule and cancels the modal dialog from a timer; returns what
        /// the dialog showed.
        /// </summary>
        private static string PressScheduleAndCancel(Form form)
        {
            string shown = null;
            // A Windows Forms timer ticks on the UI thread through the message loop, and the modal
            // dialog runs its own loop, so Tick fires while Click is still waiting in it; ticks
            // before the dialog opens find nothing and do nothing.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<TaskEditDialog>().FirstOrDefault();
                    if (dialog != null)
                    {
                        shown = string.Join("\n", dialog.Controls.OfType<Label>().Select(label => label.Text));
                        // Setting DialogResult on a modal form closes it and returns control to
                        // the click handler.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                Click(form, "button_CreateSchedule");
            }
            return shown;
        }

        [Fact]
        public void CreateScheduleRegistersWeeklyMondayTaskAndThenEditsIt()
        {
            using (var form = Start())
            {
                string shown = PressScheduleAndCancel(form);

                // The task exists although the dialog was cancelled, so Form1 must register it
                // before showing the dialog, not on OK.
                Task task = TaskService.Instance.GetTask("MyDesktopOrganizer");
                Assert.Equal(DaysOfTheWeek.Monday, task.Trigger.DaysOfWeek);
                Assert.Equal(DayOfWeek.Monday, task.Trigger.StartBoundary.DayOfWeek);
                Assert.Equal(10, task.Trigger.StartBoundary.Hour);
                // The start must be the next Monday at ten, no more than seven days after today.
                Assert.InRange((task.Trigger.StartBoundary - DateTime.Today).TotalDays, 0, 7);
                Assert.Equal(Assembly.GetEntryAssembly().Location, task.Action.Path);
                Assert.Equal("/StayOpenAfterRun", task.Action.Arguments);
                Assert.Contains("/StayOpenAfterRun", shown);

                Assert.Contains("MyDesktopOrganizer", PressScheduleAndCancel(form));
                // AddTask always makes a new Task object, so Assert.Same shows the second press
                // found and showed the existing task instead of registering another.
                Assert.Same(task, TaskService.Instance.GetTask("MyDesktopOrganizer"));
            }
        }
    }
}
