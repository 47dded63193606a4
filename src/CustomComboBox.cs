using System.Windows.Forms;

namespace VSProject
{
    /// <summary>
    /// Represents the combo box of ASP.NET templates, hidden by a <see cref="ProjectTemplate" /> of another kind when it is clicked.
    /// </summary>
    public class CustomComboBox : ComboBox
    {
    }
}
