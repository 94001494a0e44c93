using System.Drawing;
using System.Windows.Forms;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>Keeps a form's place, size, window state and splitter distance under a key.</summary>
    public static class LayoutManager
    {
        public static void LoadFormLayout(string key, SplitContainer splitContainer, Form form)
        {
            if (!Storage.Exists("Layout" + key + ".xml"))
            {
                return;
            }
            FormLayout layout = Storage.Load<FormLayout>("Layout" + key + ".xml");
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = layout.Bounds;
            form.WindowState = layout.WindowState;
            splitContainer.SplitterDistance = layout.SplitterDistance;
        }
        public static void SaveFormLayout(string key, SplitContainer splitContainer, Form form)
        {
            FormLayout layout = new FormLayout();
            layout.Bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            layout.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal;
            layout.SplitterDistance = splitContainer.SplitterDistance;
            Storage.Save("Layout" + key + ".xml", layout);
        }
    }
    public class FormLayout
    {
        public Rectangle Bounds;
        public FormWindowState WindowState;
        public int SplitterDistance;
    }
}
