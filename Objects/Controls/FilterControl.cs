using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.Forms;
using CompanyName1.ProgramName1.Objects.Text;
using CompanyName1.ProgramName1.Objects.Text.FormsAndControls;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>
    /// The screenshot display filters: a screenshot whose window title contains a filter's text is
    /// shown with the filter's name, and auto add books it for the filter's project and category.
    /// </summary>
    public class FilterControl : UserControl
    {
        private TaskManager TM;
        private RemindMeManager RemindMeManager;
        private RemindMeConfiguration RemindMe;
        private RunTypeManager RunTypeManager;
        private ListBox FilterList;
        private TextBox NameBox, TitleTextBox;
        private ComboBox ProjectBox, CategoryBox;
        private Button AddFilterButton, SaveButton, DeleteButton;

        public FilterControl()
        {
            FilterList = FormHelper.Place(this, new ListBox { BackColor = System.Drawing.SystemColors.Window, Height = 250, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left }, 5, 5, 130);
            NameBox = FormHelper.AddRow(this, 145, 5, "Name", new TextBox(), 180);
            TitleTextBox = FormHelper.AddRow(this, 145, 35, "Title contains", new TextBox(), 180);
            ProjectBox = FormHelper.AddRow(this, 145, 65, "Project", new ComboBox(), 180);
            CategoryBox = FormHelper.AddRow(this, 145, 95, "Task category", new ComboBox(), 180);
            AddFilterButton = FormHelper.AddButton(this, 145, 130, "Add", delegate { AddFilter(); });
            SaveButton = FormHelper.AddButton(this, 230, 130, "Save", delegate { SaveFilter(); });
            DeleteButton = FormHelper.AddButton(this, 315, 130, "Delete", delegate { DeleteFilter(); });
            // With no selection SelectedItem is null, and ShowFilter clears the fields.
            FilterList.SelectedIndexChanged += delegate { ShowFilter(FilterList.SelectedItem as RemindMeScreenShotDisplayFilter); };
        }
        public void Set(TaskManager tm, RemindMeManager remindMeManager, RemindMeConfiguration remindMe, RunTypeManager runTypeManager, TextManager text)
        {
            TM = tm;
            RemindMeManager = remindMeManager;
            RemindMe = remindMe;
            RunTypeManager = runTypeManager;
            AddFilterButton.Text = text.GetText(General.AddButton);
            SaveButton.Text = text.GetText(General.SaveButton);
            DeleteButton.Text = text.GetText(General.DeleteButton);
            Fill();
        }
        private void Fill()
        {
            FilterList.Items.Clear();
            FilterList.Items.AddRange(RemindMeManager.GetScreenShotFilters().ToArray());
            // Refilling drops the selection, so the fields are cleared to match.
            ShowFilter(null);
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The projects may have changed while another option was shown.
            base.OnVisibleChanged(e);
            // Before Set there is no task manager to fill the project list from.
            if (Visible && TM != null)
            {
                ShowFilter(FilterList.SelectedItem as RemindMeScreenShotDisplayFilter);
            }
        }
        private void ShowFilter(RemindMeScreenShotDisplayFilter filter)
        {
            NameBox.Text = filter?.Name;
            TitleTextBox.Text = filter?.Text;
            // A null filter passes 0 for both the project id and the category id.
            FormHelper.LinkProjectAndCategory(ProjectBox, CategoryBox, TM.GetAllProjects(), TM, filter?.ProjectId ?? 0, filter?.TaskCategoryId ?? 0);
        }
        private bool ReadFilter(RemindMeScreenShotDisplayFilter filter)
        {
            // An empty name or no chosen category returns false and leaves the filter unchanged.
            if (NameBox.Text.Trim() == "" || CategoryBox.SelectedItem == null)
            {
                MessageBox.Show("A filter needs a name, a project and a task category.");
                return false;
            }
            filter.Name = NameBox.Text.Trim();
            // The title text is kept untrimmed because it is matched as contained text in window
            // titles.
            filter.Text = TitleTextBox.Text;
            filter.ProjectId = FormHelper.SelectedId(ProjectBox);
            filter.TaskCategoryId = FormHelper.SelectedId(CategoryBox);
            return true;
        }
        private void AddFilter()
        {
            // The limit is checked before the fields are read, so a full list refuses even a valid
            // filter.
            if (!RunTypeManager.IsWithinLightLimit(RemindMeManager.GetScreenShotFilters().Count, RunTypeManager.LightNroffScreenshotFilters))
            {
                MessageBox.Show("The light version allows " + RunTypeManager.LightNroffScreenshotFilters + " filters.");
                return;
            }
            RemindMeScreenShotDisplayFilter filter = new RemindMeScreenShotDisplayFilter();
            if (ReadFilter(filter))
            {
                RemindMeManager.AddScreenShotFilter(filter);
                Fill();
            }
        }
        private void SaveFilter()
        {
            RemindMeScreenShotDisplayFilter filter = FilterList.SelectedItem as RemindMeScreenShotDisplayFilter;
            // ReadFilter writes into the listed object itself, so saving the list file stores the
            // edit.
            if (filter != null && ReadFilter(filter))
            {
                RemindMeManager.SaveScreenShotDisplayFilterListFileName();
                Fill();
            }
        }
        private void DeleteFilter()
        {
            RemindMeScreenShotDisplayFilter filter = FilterList.SelectedItem as RemindMeScreenShotDisplayFilter;
            if (filter != null)
            {
                RemindMeManager.DeleteScreenShotFilter(filter.id);
                Fill();
            }
        }
    }
}
