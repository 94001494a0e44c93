using System.Linq;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.Forms;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>Clients, their projects and each project's task categories, with add, rename and delete.</summary>
    public class ClientProjectTaskCatTreeControl : UserControl
    {
        public delegate void ClientorProjectorTaskChangedHandler();
        public delegate void TaskChangedHandler();

        public event ClientorProjectorTaskChangedHandler ClientorProjectorTaskCategoryChanged;
        public event TaskChangedHandler TaskChanged;

        private TaskManager TM;
        private RunTypeManager RunTypeManager;
        private Configuration Configuration;
        private TreeView Tree;
        private TextBox NameBox;

        public ClientProjectTaskCatTreeControl()
        {
            NameBox = FormHelper.Place(this, new TextBox(), 5, 6, 170);
            FormHelper.AddButton(this, 180, 5, "Rename", delegate { Rename(); });
            FormHelper.AddButton(this, 265, 5, "Delete", delegate { Delete(); });
            FormHelper.AddButton(this, 5, 33, "Add client", delegate { Add(0); });
            FormHelper.AddButton(this, 90, 33, "Add project", delegate { Add(1); });
            FormHelper.AddButton(this, 175, 33, "Add category", delegate { Add(2); }).Width = 90;
            Tree = FormHelper.Place(this, new TreeView { HideSelection = false, Height = 270, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right }, 5, 63, 440);
            // Copying the node's text into the box lets Rename start from the current name.
            Tree.AfterSelect += delegate { NameBox.Text = Tree.SelectedNode.Text; };
        }
        public void Set(TaskManager tm, RunTypeManager runTypeManager, Configuration configuration)
        {
            TM = tm;
            RunTypeManager = runTypeManager;
            Configuration = configuration;
            Fill(null);
        }
        /// <summary>
        /// Rebuilds the whole tree and reselects the node whose Tag is the same object as selected.
        /// Item does not override Equals, so the match is by reference. With null, nothing is
        /// selected.
        /// </summary>
        private void Fill(Item selected)
        {
            // Without BeginUpdate and EndUpdate the tree would repaint after every node added.
            Tree.BeginUpdate();
            Tree.Nodes.Clear();
            foreach (Client client in TM.GetAllClients())
            {
                TreeNode clientNode = AddNode(Tree.Nodes, client, selected);
                foreach (Project project in TM.GetAllProjects().Where(p => p.ClientId == client.id))
                {
                    TreeNode projectNode = AddNode(clientNode.Nodes, project, selected);
                    foreach (TaskCategory category in TM.GetTaskCategorys(project.id))
                    {
                        AddNode(projectNode.Nodes, category, selected);
                    }
                }
            }
            Tree.ExpandAll();
            Tree.EndUpdate();
        }
        private TreeNode AddNode(TreeNodeCollection nodes, Item item, Item selected)
        {
            TreeNode node = nodes.Add(item.Name);
            node.Tag = item;
            if (item == selected)
            {
                Tree.SelectedNode = node;
            }
            return node;
        }
        /// <summary>The selected item of type T, or the one of type T above the selected node.</summary>
        private T GetSelected<T>() where T : Item
        {
            // Walks from the selection up to the root. With T = Item, the selected node's own item
            // is returned.
            for (TreeNode node = Tree.SelectedNode; node != null; node = node.Parent)
            {
                if (node.Tag is T)
                {
                    return (T)node.Tag;
                }
            }
            return null;
        }
        /// <summary>Adds a client (level 0), a project to the selected client (1) or a category to the selected project (2).</summary>
        private void Add(int level)
        {
            string name = NameBox.Text.Trim();
            // Level 2 takes the project above the selection, so selecting a category adds a
            // sibling category. Level 0 ignores parent.
            Item added, parent = level == 1 ? GetSelected<Client>() : (Item)GetSelected<Project>();
            // An empty trimmed name, or a missing parent for levels 1 and 2, stops with a message
            // and adds nothing.
            if (name == "" || (level > 0 && parent == null))
            {
                MessageBox.Show(level == 0 ? "Type the name first." : "Select the " + (level == 1 ? "client" : "project") + " and type the name first.");
                return;
            }
            if (level == 0)
            {
                added = TM.AddClient(name);
            }
            else if (parent is Client)
            {
                // The light limit counts all projects of every client, not only those of the
                // selected client.
                if (!RunTypeManager.IsWithinLightLimit(TM.GetAllProjects().Count, RunTypeManager.LightNroffProjects))
                {
                    MessageBox.Show("The light version allows " + RunTypeManager.LightNroffProjects + " projects.");
                    return;
                }
                added = TM.AddProject(parent.id, name);
            }
            else
            {
                // This limit counts only the categories of the selected project.
                if (!RunTypeManager.IsWithinLightLimit(TM.GetTaskCategorys(parent.id).Count, RunTypeManager.lightNroffTaskCategorys))
                {
                    MessageBox.Show("The light version allows " + RunTypeManager.lightNroffTaskCategorys + " task categories a project.");
                    return;
                }
                added = TM.AddTaskCategory(parent.id, name);
            }
            // Passing the new item selects its node after the rebuild.
            Fill(added);
            ClientorProjectorTaskCategoryChanged?.Invoke();
        }
        private void Rename()
        {
            Item item = GetSelected<Item>();
            // A blank name is ignored, so an item is never renamed to empty.
            if (item != null && NameBox.Text.Trim() != "")
            {
                TM.Rename(item, NameBox.Text.Trim());
                Fill(item);
                ClientorProjectorTaskCategoryChanged?.Invoke();
            }
        }
        /// <summary>Deletes the selected item with everything under it, its tasks included.</summary>
        private void Delete()
        {
            Item item = GetSelected<Item>();
            if (item == null || MessageBox.Show("Delete \"" + item.Name + "\" with everything in it and its tasks?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The count is taken before deleting, so TaskChanged fires only when the delete
            // actually removed tasks.
            int tasks = TM.GetAllTasks().Count;
            if (item is Client)
            {
                TM.DeleteClient(item.id);
            }
            else if (item is Project)
            {
                TM.DeleteProject(item.id);
            }
            else
            {
                // A category is deleted through its project's id as well as its own.
                TM.DeleteTaskCategory(((TaskCategory)item).ProjectId, item.id);
            }
            // The deleted item no longer exists, so nothing is reselected.
            Fill(null);
            ClientorProjectorTaskCategoryChanged?.Invoke();
            if (TM.GetAllTasks().Count != tasks)
            {
                TaskChanged?.Invoke();
            }
        }
    }
}
