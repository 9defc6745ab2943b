// Stand-in for the Task Scheduler's task editor (TaskEditDialog): a small modal form that shows a
// task's name, trigger and action; OK registers the task again when RegisterTaskOnAccept is set.
using System.Windows.Forms;

namespace Microsoft.Win32.TaskScheduler
{
    public class TaskEditDialog : Form
    {
        private readonly Label label_Task = new Label { Dock = DockStyle.Fill };
        private readonly Button button_OK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button button_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        private Task task;

        public TaskEditDialog()
        {
            Text = "Task";
            ClientSize = new System.Drawing.Size(420, 140);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(button_Cancel);
            buttons.Controls.Add(button_OK);
            Controls.Add(label_Task);
            Controls.Add(buttons);
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }

        /// <summary>
        /// A dialog that is not editable only shows the task: OK is disabled.
        /// </summary>
        public bool Editable { get; set; }

        public bool RegisterTaskOnAccept { get; set; }

        public void Initialize(Task task)
        {
            this.task = task;
            button_OK.Enabled = Editable;
            label_Task.Text = "Name: " + task.Name
                + "\r\nTrigger: every " + task.Trigger.DaysOfWeek + " from " + task.Trigger.StartBoundary + (task.Trigger.Enabled ? "" : " (disabled)")
                + "\r\nProgram: " + task.Action.Path
                + "\r\nArguments: " + task.Action.Arguments;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK && RegisterTaskOnAccept)
            {
                TaskService.Instance.AddTask(task.Name, task.Trigger, task.Action);
            }
            base.OnFormClosed(e);
        }
    }
}
