/*
 * Defines three named choices, numbered 0 to 2, for showing combo box error values.
 */
namespace IxleRia.RwDataGridView
{
    public enum RwDataGridViewComboBoxErrorValueTypes
    {
        ShowDefaultValue = 0,
        ShowValueToString = 1,
        ShowValueToStringInBrackets = 2
    }
}
