// Stand-in for ObjectListView (BrightIdeasSoftware), which no package served here provides:
// a ListView that shows one row per object, with only the members MyDesktopOrganizer uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        public bool CellEditUseWholeCell { get; set; }

        /// <summary>
        /// The object of the selected row, or null when no single row is selected.
        /// </summary>
        public object SelectedObject
        {
            get { return SelectedItems.Count == 1 ? SelectedItems[0].Tag : null; }
        }

        /// <summary>
        /// Shows one row per object; each column's text is the public field its AspectName names.
        /// </summary>
        public void SetObjects(IEnumerable objects)
        {
            BeginUpdate();
            Items.Clear();
            foreach (object modelObject in objects)
            {
                string[] texts = Columns.Cast<OLVColumn>()
                    .Select(column => Convert.ToString(modelObject.GetType().GetField(column.AspectName)?.GetValue(modelObject)))
                    .ToArray();
                Items.Add(new ListViewItem(texts) { Tag = modelObject });
            }
            EndUpdate();
        }

        public void RemoveObject(object modelObject)
        {
            ListViewItem item = Items.Cast<ListViewItem>().FirstOrDefault(i => i.Tag == modelObject);
            if (item != null)
            {
                Items.Remove(item);
            }
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
            ResizeFreeSpaceFillingColumns();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeFreeSpaceFillingColumns();
        }

        /// <summary>
        /// A FillsFreeSpace column takes the width that the other columns leave.
        /// </summary>
        private void ResizeFreeSpaceFillingColumns()
        {
            OLVColumn filling = Columns.OfType<OLVColumn>().FirstOrDefault(column => column.FillsFreeSpace);
            if (filling != null)
            {
                int othersWidth = Columns.Cast<ColumnHeader>().Where(column => column != filling).Sum(column => column.Width);
                filling.Width = Math.Max(0, ClientSize.Width - othersWidth);
            }
        }
    }

    public class OLVColumn : ColumnHeader
    {
        /// <summary>
        /// The name of the model object's field that this column shows.
        /// </summary>
        public string AspectName { get; set; }

        public bool FillsFreeSpace { get; set; }
    }
}
