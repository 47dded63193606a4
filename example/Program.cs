using System;
using System.Drawing;
using System.Windows.Forms;

namespace VSProject.Example
{
    /// <summary>
    /// Opens the controls in one form, standing in for the program's main form.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form form = new Form { Text = "VSProject", ClientSize = new Size(640, 380) };
            HintTextBox name = new HintTextBox { Hint = "Project name", Location = new Point(16, 12), Width = 362 };
            TemplatePanel panel = new TemplatePanel { Location = new Point(0, 44) };
            // A tile's click looks for the combo box by this name in its panel's parent, this form.
            CustomComboBox aspNetTemplates = new CustomComboBox { Name = "customcbASPNETtemplate", Location = new Point(416, 12), Width = 200 };
            aspNetTemplates.Items.AddRange(new object[] { "Empty", "Web Forms", "MVC" });
            form.Controls.AddRange(new Control[] { name, panel, aspNetTemplates });
            // Under Mono the mouse wheel goes to the focused control, so the panel takes the focus.
            form.Shown += (sender, e) => panel.Focus();
            Application.Run(form);
        }
    }
}
