namespace ValdaLor.Controls;

/// <summary>Which cell borders the multi-column combo box's grid draws.</summary>
public enum GridLines
{
    None,
    Vertical,
    Horizontal,
    Both
}
