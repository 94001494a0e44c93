using System;
using System.Drawing;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>Places the controls of the forms that are built in code.</summary>
    public static class FormHelper
    {
        public static void SetupDialog(Form form, string title, int width, int height)
        {
            form.Text = title;
            form.ClientSize = new Size(width, height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
        }
        public static T Place<T>(Control parent, T control, int x, int y, int width, string text = null) where T : Control
        {
            control.Location = new Point(x, y);
            control.Width = width;
            control.ForeColor = SystemColors.ControlText;
            if (text != null)
            {
                control.Text = text;
            }
            parent.Controls.Add(control);
            return control;
        }
        /// <summary>A label at x and the control beside it.</summary>
        public static T AddRow<T>(Control parent, int x, int y, string label, T control, int width = 200) where T : Control
        {
            Place(parent, new Label(), x, y + 3, 110, label);
            return Place(parent, control, x + 115, y, width);
        }
        public static Button AddButton(Control parent, int x, int y, string text, EventHandler click)
        {
            Button button = Place(parent, new Button(), x, y, 80, text);
            button.Click += click;
            return button;
        }
        /// <summary>OK runs ok, which sets DialogResult when it accepts; Cancel closes.</summary>
        public static void AddOkCancel(Form form, int y, EventHandler ok)
        {
            form.AcceptButton = AddButton(form, form.ClientSize.Width - 175, y, "OK", ok);
            Button cancel = AddButton(form, form.ClientSize.Width - 90, y, "Cancel", null);
            cancel.DialogResult = DialogResult.Cancel;
            form.CancelButton = cancel;
        }
        /// <summary>
        /// Fills the project box and, for the chosen project, the category box. Called again for the
        /// same boxes, it only fills them anew.
        /// </summary>
        public static void LinkProjectAndCategory(ComboBox projectBox, ComboBox categoryBox, ProjectList projects, TaskManager tm, int projectId, int taskCategoryId)
        {
            projectBox.DropDownStyle = categoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            if (projectBox.Tag == null)
            {
                projectBox.Tag = tm;
                projectBox.SelectedIndexChanged += delegate
                {
                    categoryBox.Items.Clear();
                    categoryBox.Items.AddRange(tm.GetTaskCategorys(SelectedId(projectBox)).ToArray());
                    categoryBox.SelectedItem = tm.GetTaskCategory(SelectedId(projectBox), (int)categoryBox.Tag);
                };
            }
            categoryBox.Tag = taskCategoryId;
            projectBox.Items.Clear();
            categoryBox.Items.Clear();
            projectBox.Items.AddRange(projects.ToArray());
            projectBox.SelectedItem = projects.Find(p => p.id == projectId);
        }
        /// <summary>The id of the chosen client, project, category or filter, else 0.</summary>
        public static int SelectedId(ComboBox box)
        {
            Item item = box.SelectedItem as Item;
            return item == null ? 0 : item.id;
        }
    }
}
