using System.Windows.Forms;

namespace ValdaLor.Controls;

/// <summary>The tree view of the user-rights form; its callers use only TreeView's members.</summary>
public class EasyTreeView : TreeView
{
}
